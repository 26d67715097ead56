/*
 * Turns operator actions on the projector panel into commands and parameter writes for the
 * selected projector. Lens, focus and zoom buttons send one-shot commands; the press-and-hold
 * buttons start motion on mouse down and send LensStop on mouse up. Apply buttons for the
 * networks, the edge-blend array layout and the colour data copy control values into properties of
 * _selectedProjector, then call BeginWriteParameter with the matching ProjectorCommand values, so
 * each property is always set before it is named in a write. Most other settings go through the
 * shared Paramater_ValueChanged handler, while a second group of handlers only refreshes the task
 * pane through UpdateTaskPaneUI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Linq;
//Windows includes
using System.Windows.Forms;

//Framework includes
using DRATEREX.Controls;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite7403D
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    #region EVENT HANDLERS !

    #region Projector Operations

    #region Zoom

    /// <summary>
    /// Releasing the zoom button sends LensStop, which ends any lens motion started while the
    /// button was held.
    /// </summary>
    private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensStop);
    }

    #endregion

    #region Focus

    /// <summary>
    /// Focus moves only while the button is held: mouse down starts FocusNear, and
    /// buttonFocus_MouseUp sends LensStop on release.
    /// </summary>
    private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.FocusNear);
    }

    /// <summary>
    /// Works like FocusNear but in the far direction; the motion only ends when a LensStop is sent.
    /// </summary>
    private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.FocusFar);
    }

    /// <summary>
    /// This explicit stop sends the same LensStop as releasing any hold button, so it halts zoom,
    /// focus and shift motion alike.
    /// </summary>
    private void buttonFocusStop_Click(object sender, EventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensStop);
    }

    /// <summary>
    /// Shared MouseUp handler for the focus buttons.
    /// </summary>
    private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensStop);
    }
    #endregion

    #endregion

    #region Lens Operations

    #region Commands

    /// <summary>
    /// Sends the same LensStop command as every other stop in this file.
    /// </summary>
    private void buttonZoomStop_Click(object sender, EventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensStop);
    }

    /// <summary>
    /// The calibration commands carry no argument here.
    /// </summary>
    private void buttonZoomCalibrate_Click(object sender, EventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
    }

    private void buttonFocusCalibrate_Click(object sender, EventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
    }

    /// <summary>
    /// Each click moves the lens by the fixed step in _appSettings.LensNudgeSize. The hold buttons
    /// below instead pass LensMoveSpeed and keep moving until LensStop.
    /// </summary>
    private void buttonNudgeUp_Click(object sender, EventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
    }

    private void buttonNudgeLeft_Click(object sender, EventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
    }

    private void buttonNudgeRight_Click(object sender, EventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
    }

    private void buttonNudgeDown_Click(object sender, EventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
    }

    /// <summary>
    /// Sends ProjectorCommand.LensCentre with no argument.
    /// </summary>
    private void buttonLensCentre_Click(object sender, EventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensCentre);
    }

    private void buttonLensStop_Click(object sender, EventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensStop);
    }

    /// <summary>
    /// Mouse down starts continuous shift at _appSettings.LensMoveSpeed. The paired MouseUp handler
    /// must send LensStop, or nothing here ends the motion.
    /// </summary>
    private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
    }

    private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
    }

    private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
    }

    private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
    }

    /// <summary>
    /// Stop button for the lens shift group; sends the same LensStop as releasing a direction
    /// button.
    /// </summary>
    private void buttonLensMoveStop_Click(object sender, EventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensStop);
    }

    /// <summary>
    /// Each direction has its own MouseUp handler, and all of them send the same LensStop.
    /// </summary>
    private void buttonLensUp_MouseUp(object sender, MouseEventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensStop);
    }

    private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensStop);
    }

    private void buttonLensRight_MouseUp(object sender, MouseEventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensStop);
    }

    private void buttonLensDown_MouseUp(object sender, MouseEventArgs e)
    {
      _selectedProjector.SendCommand(ProjectorCommand.LensStop);
    }
    #endregion

    #region Memory Presets

    /// <summary>
    /// Hands off to _appSettings, which holds the lens options that the calibrate, nudge and move
    /// handlers read.
    /// </summary>
    private void buttonLensSettings_Click(object sender, EventArgs e)
    {
      _appSettings.DisplayLensSettings();
    }

    /// <summary>
    /// Runs up to three calibrations, each chosen by its own flag in _appSettings, so any
    /// combination is possible, including none. The enabled ones start in the order focus, zoom,
    /// centre, through BeginSendCommand rather than SendCommand.
    /// </summary>
    private void buttonLensCalibrate_Click(object sender, EventArgs e)
    {
      if (_appSettings.LensCalibrateFocus)
        _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);
      if (_appSettings.LensCalibrateZoom)
        _selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);
      if (_appSettings.LensCalibrateCentre)
        _selectedProjector.BeginSendCommand(ProjectorCommand.LensCenter);
    }

    private void buttonLensSave_Click(object sender, EventArgs e)
    {
      // NumericUpDown.Value is a decimal, and the cast to int drops any fraction; a spinner
      // holding 3 saves to memory 3.
      int _memoryNumber = (int)nudLensMemory.Value;
      _selectedProjector.SendCommand(ProjectorCommand.LensSave, _memoryNumber);
    }

    /// <summary>
    /// Recalls from the same spinner slot that buttonLensSave_Click writes to.
    /// </summary>
    private void buttonLensRecall_Click(object sender, EventArgs e)
    {
      int _memoryNumber = (int)nudLensMemory.Value;
      _selectedProjector.SendCommand(ProjectorCommand.LensRecall, _memoryNumber);
    }

    #endregion

    #endregion Lens Operations

    #region System Configuration

    #region Lan Network

    /// <summary>
    /// Both fields must parse as an IP address before anything changes. On the first failure a
    /// warning is shown and the projector properties stay as they were. The parsed IPAddress is
    /// thrown away and the original strings are stored.
    /// </summary>
    private void buttonApplyLan_Clicked(object sender, EventArgs e)
    {
      IPAddress lanIP;

      // Validate IP Address
      if (!IPAddress.TryParse(paramLanIP.Value, out lanIP) || paramLanIP.Value.Split('.').Length != 4)
      {
        MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else if (!IPAddress.TryParse(paramLanSubnet.Value, out lanIP) || paramLanSubnet.Value.Split('.').Length != 4)
      {
        MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else
      {
        // The properties are set before the write so that BeginWriteParameter sends the new
        // values. The DHCP value is copied from its control without any check.
        _selectedProjector.LanIP = paramLanIP.Value;
        _selectedProjector.LanSubnet = paramLanSubnet.Value;
        _selectedProjector.LanDHCP = paramLanDHCP.Value;

        // All three LAN settings are written together in one call, in the order IP, subnet, DHCP,
        // even when only one was edited.
        ProjectorCommand[] _parameters = { ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP };
        _selectedProjector.BeginWriteParameter(_parameters);
      }
    }

    #endregion

    #region Control Network

    /// <summary>
    /// Works like buttonApplyLan_Clicked but for the control network: it validates the IP, then the
    /// subnet, stops at the first bad value, and otherwise copies all three values and writes them
    /// as one group.
    /// </summary>
    private void buttonApplyControl_Clicked(object sender, EventArgs e)
    {
      IPAddress controlIP;

      // Validate IP Address
      if (!IPAddress.TryParse(paramControlIP.Value, out controlIP))
      {
        MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else if (!IPAddress.TryParse(paramControlSubnet.Value, out controlIP))
      {
        MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else
      {
        // These control-network properties are separate from the LAN properties set in
        // buttonApplyLan_Clicked.
        _selectedProjector.ControlIP = paramControlIP.Value;
        _selectedProjector.ControlSubnet = paramControlSubnet.Value;
        _selectedProjector.ControlDHCP = paramControlDHCP.Value;

        ProjectorCommand[] _parameters = { ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP };
        _selectedProjector.BeginWriteParameter(_parameters);
      }
    }

    #endregion

    #endregion System Configuration

    #region Edge Blending

    #region Edge Blending Values

    /// <summary>
    /// Builds the write list only from values that differ from what _selectedProjector already
    /// holds, updating each property as it goes. For example, with height 2 and width 2 stored and
    /// the width control at 3, only ArrayWidth is set and sent.
    /// </summary>
    private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
    {
      List<ProjectorCommand> _commands = new List<ProjectorCommand>();
      
      if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value)
      {
        _selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
        _commands.Add(ProjectorCommand.ArrayHeight);
      }

      if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value)
      {
        _selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
        _commands.Add(ProjectorCommand.ArrayWidth);
      }

      if (_selectedProjector.ArrayHSet != paramEBHPosition.Value)
      {
        _selectedProjector.ArrayHSet = paramEBHPosition.Value;
        _commands.Add(ProjectorCommand.ArrayHSet);
      }

      if (_selectedProjector.ArrayVSet != paramEBVPosition.Value)
      {
        _selectedProjector.ArrayVSet = paramEBVPosition.Value;
        _commands.Add(ProjectorCommand.ArrayVSet);
      }

      // If nothing changed, nothing is sent, not even the blank-lock pair. Otherwise the order is
      // fixed: BlankLock on, then the batched write, then BlankLock off.
      if (_commands.Count > 0)
      {
        // Lock blanking while applying the change
        _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "on");
        // The changed parameters go out in one call, in the order height, width, horizontal set,
        // vertical set.
        _selectedProjector.BeginWriteParameter(_commands.ToArray());
        _selectedProjector.SendCommand(ProjectorCommand.BlankLock, "off");
      }
    }
    #endregion

    #endregion Edge Blending

    #region Tone Mapping/Grid Adjustment

    /// <summary>
    /// Copies the eight spinner values into Tcgd1Data slots 0 to 7 in the order GX, GY, RX, RY, BX,
    /// BY, WX, WY, converting each decimal to float. It then writes the whole array as the single
    /// TCGD1Data parameter, without asking for confirmation.
    /// </summary>
    private void btnSendTCGD1_Click(object sender, EventArgs e)
    {
      _selectedProjector.Tcgd1Data[0] = (float)nudTCGDGX1.Value;
      _selectedProjector.Tcgd1Data[1] = (float)nudTCGDGY1.Value;
      _selectedProjector.Tcgd1Data[2] = (float)nudTCGDRX1.Value;
      _selectedProjector.Tcgd1Data[3] = (float)nudTCGDRY1.Value;
      _selectedProjector.Tcgd1Data[4] = (float)nudTCGDBX1.Value;
      _selectedProjector.Tcgd1Data[5] = (float)nudTCGDBY1.Value;
      _selectedProjector.Tcgd1Data[6] = (float)nudTCGDWX1.Value;
      _selectedProjector.Tcgd1Data[7] = (float)nudTCGDWY1.Value;

      _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
    }

    /// <summary>
    /// Uses the same slot layout and order as btnSendTCGD1_Click, but fills Tcgd2Data from the
    /// second set of spinners and writes TCGD2Data.
    /// </summary>
    private void btnSendTCGD2_Click(object sender, EventArgs e)
    {
      _selectedProjector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
      _selectedProjector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
      _selectedProjector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
      _selectedProjector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
      _selectedProjector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
      _selectedProjector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
      _selectedProjector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
      _selectedProjector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;      

      _selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
    }

    /// <summary>
    /// Unlike the TCGD buttons, this asks first. Any answer other than Yes, including closing the
    /// box, returns before McgdData is touched, so a cancelled send leaves the stored array
    /// unchanged.
    /// </summary>
    private void btnSendMCGD_Click(object sender, EventArgs e)
    {
      DialogResult _result = MessageBox.Show("Are you sure you want to modify the MCGD for this projector?", "Modify MCGD",
        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
      if(_result != DialogResult.Yes)
        return;

      // Uses the same slot order as the TCGD arrays.
      _selectedProjector.McgdData[0] = (float)nudMCGDGX.Value;
      _selectedProjector.McgdData[1] = (float)nudMCGDGY.Value;
      _selectedProjector.McgdData[2] = (float)nudMCGDRX.Value;
      _selectedProjector.McgdData[3] = (float)nudMCGDRY.Value;
      _selectedProjector.McgdData[4] = (float)nudMCGDBX.Value;
      _selectedProjector.McgdData[5] = (float)nudMCGDBY.Value;
      _selectedProjector.McgdData[6] = (float)nudMCGDWX.Value;
      _selectedProjector.McgdData[7] = (float)nudMCGDWY.Value;      

      _selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
    }

    #endregion

    #region Projector Reset

    /// <summary>
    /// Only Yes goes ahead; No and Cancel both leave everything as it was.
    /// </summary>
    private void buttonResetDefaults_Clicked(object sender, EventArgs e)
    {
      DialogResult _result = MessageBox.Show("Proceed to reset projector factory defaults, are you sure?", "Reset Defaults",
         MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
      if (_result == DialogResult.Yes)
      {
        // The view is locked with busy text, a LockInterval of 40 and the current time before the
        // reset is sent, so the lock is already in place when the command goes out. The Setup
        // panel is also disabled if it is the one showing.
        _selectedView.BusyText = "Factory Reset...";
        _selectedView.Locked = true;
        _selectedView.LockInterval = 40;
        _selectedView.TimeStamp = DateTime.Now;
        if (_selectedcategory == CommandCategory.Setup)
          panelGroupContainer.SelectedPanel.Enabled = false;
        _selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
      }
    }

    #endregion

    #endregion #EVENT HANDLERS

    #region Parameter Event Handling

    /// <summary>
    /// Shared ValueChanged handler for the parameter controls. Each control carries the
    /// ProjectorCommand it stands for; the switch casts the control's Value to the matching
    /// property's type and stores it on _selectedProjector, then one BeginWriteParameter call names
    /// that same command.
    /// </summary>
    private void Paramater_ValueChanged(object sender, EventArgs e)
    {
      // While _internalChanging is true the handler returns at once, so control values changed
      // under that flag are never written to the projector.
      if (_internalChanging)
        return;

      // If no projector is selected, edits are ignored.
      if (_selectedProjector != null)
      {
        bool _handled = true;
        ParameterControl _pc = sender as ParameterControl;

        // Any exception in the casts or the write, including one from a sender that is not a
        // ParameterControl, ends in the catch below, which shows it, and the change is dropped.
        try
        {
          switch (_pc.Parameter)
          {
            // Both input commands set the one Input property; the write still names whichever
            // command the control carries.
            case ProjectorCommand.Input2D:
            case ProjectorCommand.Input3D:
              _selectedProjector.Input = (int)_pc.Value;
              break;
            case ProjectorCommand.TestPattern:
              _selectedProjector.TestPattern = (TestPattern)_pc.Value;
              break;
            case ProjectorCommand.Brightness:
              _selectedProjector.Brightness = (int)_pc.Value;
              break;
            case ProjectorCommand.Contrast:
              _selectedProjector.Contrast = (int)_pc.Value;
              break;
            case ProjectorCommand.Gamma:
              _selectedProjector.Gamma = (Gamma)_pc.Value;
              break;
            case ProjectorCommand.Hue:
              _selectedProjector.Hue = (int)_pc.Value;
              break;
            case ProjectorCommand.Saturation:
              _selectedProjector.Saturation = (int)_pc.Value;
              break;
            case ProjectorCommand.BlackLevelOffset:
              _selectedProjector.BlackLevelOffset = (BlackLevelOffset)_pc.Value;
              break;
            case ProjectorCommand.Sharpness:
              _selectedProjector.Sharpness = (int)_pc.Value;
              break;
            case ProjectorCommand.ColorTemp:
              _selectedProjector.ColorTemp = (ColorTemp)_pc.Value;
              break;
            case ProjectorCommand.RedLift:
              _selectedProjector.RedLift = (int)_pc.Value;
              break;
            case ProjectorCommand.GreenLift:
              _selectedProjector.GreenLift = (int)_pc.Value;
              break;
            case ProjectorCommand.BlueLift:
              _selectedProjector.BlueLift = (int)_pc.Value;
              break;
            case ProjectorCommand.RedGain:
              _selectedProjector.RedGain = (int)_pc.Value;
              break;
            case ProjectorCommand.GreenGain:
              _selectedProjector.GreenGain = (int)_pc.Value;
              break;
            case ProjectorCommand.BlueGain:
              _selectedProjector.BlueGain = (int)_pc.Value;
              break;
            case ProjectorCommand.RedDmd:
              _selectedProjector.RedDMD = (bool)_pc.Value;
              break;
            case ProjectorCommand.GreenDmd:
              _selectedProjector.GreenDMD = (bool)_pc.Value;
              break;
            case ProjectorCommand.BlueDmd:
              _selectedProjector.BlueDMD = (bool)_pc.Value;
              break;
            case ProjectorCommand.AspectRatio:
              _selectedProjector.AspectRatio = (AspectRatio)_pc.Value;
              break;
            case ProjectorCommand.HPosition:
              _selectedProjector.HorzPosition = (int)_pc.Value;
              break;
            case ProjectorCommand.VPosition:
              _selectedProjector.VertPosition = (int)_pc.Value;
              break;
            case ProjectorCommand.GeometryEngine:
              _selectedProjector.GeometryEngine = (GeometryEngine)_pc.Value;
              break;
            case ProjectorCommand.HKeyStone:
              _selectedProjector.HorzKeystone = (int)_pc.Value;
              break;
            case ProjectorCommand.VKeyStone:
              _selectedProjector.VertKeystone = (int)_pc.Value;
              break;
            case ProjectorCommand.PinBarrel:
              _selectedProjector.PinBarrel = (int)_pc.Value;
              break;
            // A change to either coordinate rebuilds the whole corner from both the X and Y
            // controls, so the point sent always pairs the new value with the other control's
            // current value. The other three corners work the same way.
            case ProjectorCommand.Corner4ULX:
            case ProjectorCommand.Corner4ULY:
              _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
              break;
            case ProjectorCommand.Corner4URX:
            case ProjectorCommand.Corner4URY:
              _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
              break;
            case ProjectorCommand.Corner4LLX:
            case ProjectorCommand.Corner4LLY:
              _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
              break;
            case ProjectorCommand.Corner4LRX:
            case ProjectorCommand.Corner4LRY:
              _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
              break;
            case ProjectorCommand.Rotation:
              _selectedProjector.Rotation = (int)_pc.Value;
              break;
            case ProjectorCommand.WarpSlot:
              _selectedProjector.WarpSlot = (WarpSlot)_pc.Value;
              break;
            case ProjectorCommand.Enable3D:
              _selectedProjector.Enable3D = (bool)_pc.Value;
              break;
            // The stored value is one higher than the control's value: a control value of 0 is
            // stored as FrameMultiplier3D value 1, and 2 as 3.
            case ProjectorCommand.FrameMultiplier3D:
              FrameMultiplier3D _frameMultiplier = (FrameMultiplier3D)_pc.Value;
              _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)(_frameMultiplier + 1);
              break;
             case ProjectorCommand.Format3D:
               _selectedProjector.Format3D = (Format3D)_pc.Value;
              break;
            case ProjectorCommand.DarkTime3D:
              _selectedProjector.DarkTime3D = (DarkTime3D)_pc.Value;
              break;
            case ProjectorCommand.SynchOffset3D:
              _selectedProjector.SynchOffset3D = (int)_pc.Value;
              break;
            case ProjectorCommand.SynchPolarity3D:
              _selectedProjector.SynchPolarity3D = (SynchPolarity3D)_pc.Value;
              break;
            case ProjectorCommand.Dominance3D:
              _selectedProjector.Dominance3D = (Dominance3D)_pc.Value;
              break;
            // Both lamp-mode commands share the single LampMode property.
            case ProjectorCommand.Lamp2Mode:
            case ProjectorCommand.Lamp4Mode:
              _selectedProjector.LampMode = (int)_pc.Value;
              break;
            // Any value below a floor is raised to it: 60 for the two model IDs tested here, 85
            // for every other model. For example, 50 becomes 60 or 85, while 90 stays 90.
            case ProjectorCommand.LampPower:
              int _lampDimLevel = (int)_pc.Value;
              if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                _selectedProjector.LampPower = Math.Max(_lampDimLevel, 60);
              else
                _selectedProjector.LampPower = Math.Max(_lampDimLevel, 85);
              break;
            case ProjectorCommand.Orientation:
              _selectedProjector.Orientation = (Orientation)_pc.Value;
              break;
            case ProjectorCommand.DviBoostEq:
              _selectedProjector.DviBoostEq = (bool)_pc.Value;
              break;
            case ProjectorCommand.DigitalColorSpace:
              _selectedProjector.DigitalColorSpace = (DigitalColorSpace)_pc.Value;
              break;
            case ProjectorCommand.DigitalRange:
              _selectedProjector.DigitalRange = (DigitalRange)_pc.Value;
              break;
            case ProjectorCommand.DviPort:
              _selectedProjector.DviPort = (DviPort)_pc.Value;
              break;
            case ProjectorCommand.ComponentColorSpace:
              _selectedProjector.ComponentColorSpace = (ComponentColorSpace)_pc.Value;
              break;
            case ProjectorCommand.ComponentSyncType:
              _selectedProjector.ComponentSyncType = (ComponentSyncType)_pc.Value;
              break;
            case ProjectorCommand.Stream3GSDI:
              _selectedProjector.Stream3GSDI = (Stream3GSDI)_pc.Value;
              break;
            // The property is set only when the requested state differs from the current one, but
            // BeginWriteParameter below runs in both cases.
            case ProjectorCommand.Shutter:
              bool _shutter = (bool)_pc.Value;
              if (_shutter != _selectedProjector.Shutter)
                _selectedProjector.Shutter = _shutter;
              break;
            // Uses the same compare-before-assign as the shutter case.
            case ProjectorCommand.Power:
              bool _power = (bool)_pc.Value;
              if (_power != _selectedProjector.Power)
                _selectedProjector.Power = _power;
              break;
            case ProjectorCommand.Gamut:
              _selectedProjector.GamutTable = (Gamut)_pc.Value;
              break;
            case ProjectorCommand.FormatterPattern:
              _selectedProjector.FormatterPattern = (FormatterPattern)_pc.Value;
              break;
            case ProjectorCommand.Freeze:
              _selectedProjector.Freeze = (bool)_pc.Value;
              break;
            case ProjectorCommand.EdgeBlendLeft:
              _selectedProjector.EdgeBlendL = (int)_pc.Value;
              break;
            case ProjectorCommand.EdgeBlendTop:
              _selectedProjector.EdgeBlendT = (int)_pc.Value;
              break;
            case ProjectorCommand.EdgeBlendRight:
              _selectedProjector.EdgeBlendR = (int)_pc.Value;
              break;
            case ProjectorCommand.EdgeBlendBottom:
              _selectedProjector.EdgeBlendB = (int)_pc.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUBottom:
              _selectedProjector.EdgeBlendBluB = (int)_pc.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUBottomLeft:
              _selectedProjector.EdgeBlendBluBL = (int)_pc.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUBottomRight:
              _selectedProjector.EdgeBlendBluBR = (int)_pc.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUUnBlended:
              _selectedProjector.EdgeBlendBluUnblended = (int)_pc.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUMiddleLeft:
              _selectedProjector.EdgeBlendBluMiddleL = (int)_pc.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUMiddleRight:
              _selectedProjector.EdgeBlendBluMiddleR = (int)_pc.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUTop:
              _selectedProjector.EdgeBlendBluT = (int)_pc.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUTopLeft:
              _selectedProjector.EdgeBlendBluTL = (int)_pc.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUTopRight:
              _selectedProjector.EdgeBlendBluTR = (int)_pc.Value;
              break;
            // As with the four-corner cases, either coordinate rebuilds its point from both
            // controls.
            case ProjectorCommand.EdgeBlendBLUX1:
            case ProjectorCommand.EdgeBlendBLUY1:
              _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(paramEBBLURTLX1.Value, paramEBBLURTLY1.Value);
              break;
            case ProjectorCommand.EdgeBlendBLUX2:
            case ProjectorCommand.EdgeBlendBLUY2:
              _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(paramEBBLURTRX2.Value, paramEBBLURTRY2.Value);
              break;
            case ProjectorCommand.EdgeBlendBLUX3:
            case ProjectorCommand.EdgeBlendBLUY3:
              _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(paramEBBLURBLX3.Value, paramEBBLURBLY3.Value);
              break;
            case ProjectorCommand.EdgeBlendBLUX4:
            case ProjectorCommand.EdgeBlendBLUY4:
              _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(paramEBBLURBRX4.Value, paramEBBLURBRY4.Value);
              break;
            case ProjectorCommand.EdgeBlendBlending:
              _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)_pc.Value;
              break;
            case ProjectorCommand.Segmentation:
              _selectedProjector.Segmentation = (bool)_pc.Value;
              break;
            case ProjectorCommand.VGASamples:
              _selectedProjector.VGASamples = (int)_pc.Value;
              break;
            case ProjectorCommand.VGAPhase:
              _selectedProjector.VGAPhase = (int)_pc.Value;
              break;
            case ProjectorCommand.Overscan:
              _selectedProjector.OverScan = (Overscan)_pc.Value;
              break;
            case ProjectorCommand.PipInput:
              _selectedProjector.PipInput = (PipInput)_pc.Value;
              break;
            case ProjectorCommand.PipMode:
              _selectedProjector.PipMode = (PipMode)_pc.Value;
              break;
            case ProjectorCommand.PipSize:
              _selectedProjector.PipSize = (PipSize)_pc.Value;
              break;
            case ProjectorCommand.PipPosition:
              _selectedProjector.PipPosition = (PipPosition)_pc.Value;
              break;
            case ProjectorCommand.PipHPosition:
              _selectedProjector.PipHposition = (int)_pc.Value;
              break;
            case ProjectorCommand.PipVPosition:
              _selectedProjector.PipVposition = (int)_pc.Value;
              break;
            case ProjectorCommand.Detail:
              _selectedProjector.Detail = (int)_pc.Value;
              break;
            case ProjectorCommand.LumaSharpness:
              _selectedProjector.LtiLevel = (LumaSharpness)_pc.Value;
              break;
            case ProjectorCommand.ChromaSharpness:
              _selectedProjector.CtiLevel = (ChromaSharpness)_pc.Value;
              break;
            case ProjectorCommand.RecursiveNR:
              _selectedProjector.TrnrLevel = (RecursiveNR)_pc.Value;
              break;
            case ProjectorCommand.MosquitoNR:
              _selectedProjector.MnrLevel = (MosquitoNR)_pc.Value;
              break;
            case ProjectorCommand.CCSEnabled:
              _selectedProjector.CcsEnabled = (bool)_pc.Value;
              break;
            case ProjectorCommand.Latency:
              _selectedProjector.Latency = (Latency)_pc.Value;
              break;
            case ProjectorCommand.SCurvePower:
              _selectedProjector.ScurvePower = (int)_pc.Value;
              break;
            // Besides storing the setting, this locks the view with "Rebooting..." text, the same
            // interval of 40 and a fresh time stamp. It also disables the Setup panel if that
            // panel is showing. The write below runs after the lock is set.
            case ProjectorCommand.SystemConfig:
              _selectedProjector.SystemConfig = (SystemConfig)_pc.Value;
              // Need to do after because the UI update
              _selectedView.BusyText = "Rebooting...";
              _selectedView.Locked = true;
              _selectedView.LockInterval = 40;
              _selectedView.TimeStamp = DateTime.Now;
              if (_selectedcategory == CommandCategory.Setup)
                panelGroupContainer.SelectedPanel.Enabled = false;
              break;
            case ProjectorCommand.SizePosEnable:
              _selectedProjector.SizePosistionEnable = (bool)_pc.Value;
              break;
            case ProjectorCommand.SizePosScope:
              _selectedProjector.SizePositionScope = (SizePosScope)_pc.Value;
              break;
            case ProjectorCommand.SizePosAspectLock:
              _selectedProjector.SizePositionAspectLock = (bool)_pc.Value;
              break;
            case ProjectorCommand.HSize:
              _selectedProjector.HorzSize = (int)_pc.Value;
              break;
            case ProjectorCommand.VSize:
              _selectedProjector.VertSize = (int)_pc.Value;
              break;
            case ProjectorCommand.BlankingEnable:
              _selectedProjector.EnableBlanking = (bool)_pc.Value;
              break;
            case ProjectorCommand.BlankingTop:
              _selectedProjector.BlankingT = (int)_pc.Value;
              break;
            case ProjectorCommand.BlankingBottom:
              _selectedProjector.BlankingB = (int)_pc.Value;
              break;
            case ProjectorCommand.BlankingLeft:
              _selectedProjector.BlankingL = (int)_pc.Value;
              break;
            case ProjectorCommand.BlankingRight:
              _selectedProjector.BlankingR = (int)_pc.Value;
              break;
            case ProjectorCommand.IRAddress:
              _selectedProjector.IrAddress = (int)_pc.Value;
              break;
            case ProjectorCommand.CompensationMode:
              _selectedProjector.CompensationMode = (CompensationMode)_pc.Value;
              break;
            case ProjectorCommand.Compensation:
              _selectedProjector.Compensation = (int)_pc.Value;
              break;
            case ProjectorCommand.Conditioning:
              _selectedProjector.Conditioning = (bool)_pc.Value;
              break;
            // Any parameter not listed here leaves _handled false, so nothing is written for it.
            default:
              _handled = false;
              break;
          }

          // Each change makes one write that names the control's own parameter, even when several
          // controls share one property.
          if (_handled)
            _selectedProjector.BeginWriteParameter(_pc.Parameter);
        }
        catch (Exception ex)
        {
          MessageBox.Show(this, ex.Message);
        }
      }
    }

    #endregion

    #region UI Class Parameter Event Triggers

    /// <summary>
    /// The edge-blend position and array controls only refresh the EdgeBlend task pane here. The
    /// shared handler has no case for them; their values reach the projector through
    /// buttonEBApplyDimensions_Clicked.
    /// </summary>
    private void paramEBHPosition_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.EdgeBlend);
    }

    private void paramEBVPosition_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.EdgeBlend);
    }

    private void paramEBArrayHeight_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.EdgeBlend);
    }

    private void paramEBArrayWidth_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.EdgeBlend);
    }

    /// <summary>
    /// Refreshes the Input pane, then clears the projector's category cache. On 3D projectors it
    /// then warns when the selected input is MainDVI, SubHDMI or DualPipe. The warning is for
    /// information only: the input is already chosen and nothing is undone.
    /// </summary>
    internal void paramInput_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.Input);
      _selectedProjector.ResetCategoryCache();

      // Display warning if doing Edgeblend or PIP on unsupported bandwidth inputs
      if (_selectedProjector.Is3DProjector)
      {
        // paramInput.Value is cast to Input3D only on the 3D branch.
        Input3D _input = (Input3D)paramInput.Value;
        if (_input == Input3D.MainDVI || _input == Input3D.SubHDMI || _input == Input3D.DualPipe)
          MessageBox.Show("Warning: Edge blend and PIP mode are not available using this input.", "Input",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    /// <summary>
    /// The warp, system-config, gamut and curve-type controls only trigger a pane refresh for their
    /// own category here.
    /// </summary>
    internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.Warp);
    }
    
    internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.SystemConfig);
    }

    internal void paramGamut_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.Color);
    }

    internal void paramEBCurveType_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.EdgeBlend);
    }

    /// <summary>
    /// The size/position enable and aspect-lock controls both refresh the SizePosition pane.
    /// </summary>
    private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.SizePosition);
    }

    /// <summary>
    /// Refreshes the Lamps pane when the compensation mode changes.
    /// </summary>
    private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.Lamps);
    }

    private void paramAspectLock_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.SizePosition);
    }
    #endregion

  }
}
