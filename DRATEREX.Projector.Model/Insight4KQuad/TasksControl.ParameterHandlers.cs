/*
 * Turns edits in the projector task panes into projector writes, and keeps the panes in step with
 * the selected view and projector. Each ParameterControl change enters Parameter_ValueChanged,
 * which copies the control's value into the matching property of _selectedProjector and then calls
 * BeginWriteParameter with the same command, so the property must be set before the write. A few
 * controls have their own handlers that write a shared command or only relayout a pane through
 * UpdateTaskPaneUI. _selectedView, _selectedProjector and _selectedcategory are the shared
 * selection state: SelectTaskView and Reset set or clear it, and the pane-selection methods and
 * UpdateStatus read it. _internalChanging is raised while UpdateStatus pushes projector state into
 * controls, so those changes are not sent back to the projector.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using DRATEREX.Tools.Properties;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KQuad
{
  public partial class TasksControl : UserControl, ITasksControl
  {

    #region TasksControl Event Methodss

    /// <summary>
    /// Shared ValueChanged handler for the ParameterControls. It switches on the control's
    /// Parameter, casts Value to the type of the matching projector property and assigns it. The
    /// write is then started with the same command, so the projector property is always set before
    /// the write begins.
    /// </summary>
    private void Parameter_ValueChanged(object sender, EventArgs e)
    {
      // UpdateStatus sets this flag while it loads the power and shutter state into paramPower and
      // paramPicMute, so those changes are not written back to the projector they came from.
      if (_internalChanging)
        return;

      // Only process if the projector is selected
      if (_selectedProjector != null)
      {
        // Flag if command was send to Projector
        bool commandSend = true;

        // Any exception here is caught and shown to the user, and no write is
        // started. This covers a sender that is not a ParameterControl, a Value that does not
        // match the cast, or a property setter that throws.
        try
        {
          // Get the ParameterControl
          ParameterControl parameterControl = sender as ParameterControl;

          // Process based on Command
          switch (parameterControl.Parameter)
          {
            // Input
            case ProjectorCommand.Input:
            // All three input commands set the single Input property; the write below still uses
            // whichever of these commands the control carries.
            case ProjectorCommand.Input2D:
            case ProjectorCommand.Input3D:
              _selectedProjector.Input = (int)parameterControl.Value;
              break;

            // Image       
            case ProjectorCommand.TestPattern:
              _selectedProjector.TestPattern = (TestPattern)parameterControl.Value;
              break;
            case ProjectorCommand.Brightness:
              _selectedProjector.Brightness = (int)parameterControl.Value;
              break;
            case ProjectorCommand.Contrast:
              _selectedProjector.Contrast = (int)parameterControl.Value;
              break;
            case ProjectorCommand.Gamma:
              _selectedProjector.Gamma = (int)parameterControl.Value;
              break;
            case ProjectorCommand.Hue:
              _selectedProjector.Hue = (int)parameterControl.Value;
              break;
            case ProjectorCommand.Saturation:
              _selectedProjector.Saturation = (int)parameterControl.Value;
              break;
            // Color
            case ProjectorCommand.BlackLevelOffset:
              _selectedProjector.BlackLevelOffset = (BlackLevelOffset)parameterControl.Value;
              break;
            case ProjectorCommand.Sharpness:
              _selectedProjector.Sharpness = (int)parameterControl.Value;
              break;
            case ProjectorCommand.ColorTemp:
              _selectedProjector.ColorTemp = (ColorTemp)parameterControl.Value;
              break;
            case ProjectorCommand.RedLift:
              _selectedProjector.RedLift = (int)parameterControl.Value;
              break;
            case ProjectorCommand.GreenLift:
              _selectedProjector.GreenLift = (int)parameterControl.Value;
              break;
            case ProjectorCommand.BlueLift:
              _selectedProjector.BlueLift = (int)parameterControl.Value;
              break;
            case ProjectorCommand.RedGain:
              _selectedProjector.RedGain = (int)parameterControl.Value;
              break;
            case ProjectorCommand.GreenGain:
              _selectedProjector.GreenGain = (int)parameterControl.Value;
              break;
            case ProjectorCommand.BlueGain:
              _selectedProjector.BlueGain = (int)parameterControl.Value;
              break;
            case ProjectorCommand.RedDmd:
              _selectedProjector.RedDMD = (bool)parameterControl.Value;
              break;
            case ProjectorCommand.GreenDmd:
              _selectedProjector.GreenDMD = (bool)parameterControl.Value;
              break;
            case ProjectorCommand.BlueDmd:
              _selectedProjector.BlueDMD = (bool)parameterControl.Value;
              break;

            // Geometry (Size & Position)
            case ProjectorCommand.AspectRatio:
              _selectedProjector.AspectRatio = (AspectRatio)parameterControl.Value;
              break;
            case ProjectorCommand.HPosition:
              _selectedProjector.HorzPosition = (int)parameterControl.Value;
              break;
            case ProjectorCommand.VPosition:
              _selectedProjector.VertPosition = (int)parameterControl.Value;
              break;

            // Geometry (Configure)
            case ProjectorCommand.ScalerEnabled:
              _selectedProjector.ScalerEnabled = (bool)parameterControl.Value;
              break;
            case ProjectorCommand.ScalerCoordinates:
              // Coordinates are passed to the projector as the string the control holds, with no
              // parsing here.
              _selectedProjector.ScalerCoordinates = (string)parameterControl.Value;
              break;
            case ProjectorCommand.BlankingCoordinates:
              _selectedProjector.BlankingCoordinates = (string)parameterControl.Value;
              break;

            case ProjectorCommand.HKeyStone:
              _selectedProjector.HorzKeystone = (int)parameterControl.Value;
              break;
            case ProjectorCommand.VKeyStone:
              _selectedProjector.VertKeystone = (int)parameterControl.Value;
              break;
            case ProjectorCommand.PinBarrel:
              _selectedProjector.PinBarrel = (int)parameterControl.Value;
              break;

            // Geometry (4CornerGrid)
            case ProjectorCommand.Corner4ULX:
            case ProjectorCommand.Corner4ULY:
              // An X or a Y change sends the whole corner point, built from both axis controls.
              // For example, if ULX changes to 12 while ULY reads 5, Corner4UL becomes (12, 5).
              // The same pattern applies to the other three corners below.
              _selectedProjector.Corner4UL = new Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
              break;
            case ProjectorCommand.Corner4URX:
            case ProjectorCommand.Corner4URY:
              _selectedProjector.Corner4UR = new Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
              break;
            case ProjectorCommand.Corner4LLX:
            case ProjectorCommand.Corner4LLY:
              _selectedProjector.Corner4LL = new Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
              break;
            case ProjectorCommand.Corner4LRX:
            case ProjectorCommand.Corner4LRY:
              _selectedProjector.Corner4LR = new Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
              break;
            case ProjectorCommand.Rotation:
              _selectedProjector.Rotation = (int)parameterControl.Value;
              break;

            // 3D
            case ProjectorCommand.Enable3D:
              _selectedProjector.Enable3D = (bool)parameterControl.Value;
              break;
            case ProjectorCommand.Format3D:
              _selectedProjector.Format3D = (Format3D)parameterControl.Value;
              break;
            case ProjectorCommand.FrameMultiplier3D:
              _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)parameterControl.Value;
              break;
            case ProjectorCommand.DarkTime3D:
              _selectedProjector.DarkTime3D = (int)parameterControl.Value;
              break;
            case ProjectorCommand.SynchOffset3D:
              _selectedProjector.SynchOffset3D = (int)parameterControl.Value;
              break;
            case ProjectorCommand.SyncOutEnabled3D:
              _selectedProjector.SyncOutEnable3D = (bool)parameterControl.Value;
              break;
            case ProjectorCommand.SyncOutPolarity3D:
              _selectedProjector.SyncOutPolarity3D = (SynchPolarity3D)parameterControl.Value;
              break;
            case ProjectorCommand.SyncInEnabled3D:
              _selectedProjector.SyncInEnable3D = (bool)parameterControl.Value;
              break;
            case ProjectorCommand.SyncInPolarity3D:
              _selectedProjector.SyncInPolarity3D = (SynchPolarity3D)parameterControl.Value;
              break;
            case ProjectorCommand.Dominance3D:
              _selectedProjector.Dominance3D = (Dominance3D)parameterControl.Value;
              break;

            // Lamps
            case ProjectorCommand.Lamp2Mode:
            case ProjectorCommand.Lamp4Mode:
              // The two-lamp and four-lamp mode controls share one LampMode property.
              _selectedProjector.LampMode = (int)parameterControl.Value;
              break;
            case ProjectorCommand.LampPower:
              // The control's value is raised to a floor that depends on the model: at least 60
              // for Lightning2D and Lightning3D, and at least 85 for all other models. For
              // example, a control value of 70 is sent as 70 on a Lightning3D but as 85 on any
              // other model, while 100 passes through unchanged on both.
              int lampPower = (int)parameterControl.Value;
              if ((_selectedProjector.Information.ModelID == ModelType.Lightning2D) ||
                (_selectedProjector.Information.ModelID == ModelType.Lightning3D))
                _selectedProjector.LampPower = Math.Max(lampPower, 60);
              else
                _selectedProjector.LampPower = Math.Max(lampPower, 85);
              break;

            //video filters
            case ProjectorCommand.Orientation:
              _selectedProjector.Orientation = (Orientation)parameterControl.Value;
              break;
            case ProjectorCommand.DviBoostEq:
              _selectedProjector.DviBoostEq = (bool)parameterControl.Value;
              break;         
            case ProjectorCommand.DigitalColorSpace:
              _selectedProjector.DigitalColorSpace = (DigitalColorSpace)parameterControl.Value;
              break;
            case ProjectorCommand.DigitalRange:
              _selectedProjector.DigitalRange = (DigitalRange)parameterControl.Value;
              break;
            case ProjectorCommand.DviPort:
              _selectedProjector.DviPort = (DviPort)parameterControl.Value;
              break;
            case ProjectorCommand.ComponentColorSpace:
              _selectedProjector.ComponentColorSpace = (ComponentColorSpace)parameterControl.Value;
              break;
            case ProjectorCommand.ComponentSyncType:
              _selectedProjector.ComponentSyncType = (ComponentSyncType)parameterControl.Value;
              break;
            case ProjectorCommand.Stream3GSDI:
              _selectedProjector.Stream3GSDI = (Stream3GSDI)parameterControl.Value;
              break;

            // Power Shutter
            case ProjectorCommand.Shutter:
              {
                bool shutter = (bool)parameterControl.Value;
                // The setter is called only when the requested shutter state differs from the
                // projector's current one. commandSend stays true, so the write below is started
                // in both cases.
                if (shutter != _selectedProjector.Shutter)
                {
                  _selectedProjector.Shutter = shutter;
                }
                break;
              }
            case ProjectorCommand.Power:
              {
                bool power = (bool)parameterControl.Value;
                // Same guard as the shutter: the Power property is assigned only on a real change,
                // but the write is still started.
                if (power != _selectedProjector.Power)
                {
                  _selectedProjector.Power = power;
                }
                break;
              }

            // Image
            case ProjectorCommand.Gamut:
              // Gamut.Empty is never written. It clears commandSend, so neither the write nor the
              // follow-up gamut read below is started.
              if ((Gamut)parameterControl.Value != Gamut.Empty)
              {
                _selectedProjector.GamutTable = (Gamut)parameterControl.Value;
              }
              else
              {
                commandSend = false;
              }
              break;
            case ProjectorCommand.Freeze:
              _selectedProjector.Freeze = (bool)parameterControl.Value;
              break;

            // Edge Blend
            case ProjectorCommand.EdgeBlendLeft:
              _selectedProjector.EdgeBlendL = (int)parameterControl.Value;
              break;
            case ProjectorCommand.EdgeBlendTop:
              _selectedProjector.EdgeBlendT = (int)parameterControl.Value;
              break;
            case ProjectorCommand.EdgeBlendRight:
              _selectedProjector.EdgeBlendR = (int)parameterControl.Value;
              break;
            case ProjectorCommand.EdgeBlendBottom:
              _selectedProjector.EdgeBlendB = (int)parameterControl.Value;
              break;

            case ProjectorCommand.EdgeBlendBLUBottom:
              _selectedProjector.EdgeBlendBluB = (int)parameterControl.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUBottomLeft:
              _selectedProjector.EdgeBlendBluBL = (int)parameterControl.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUBottomRight:
              _selectedProjector.EdgeBlendBluBR = (int)parameterControl.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUUnBlended:
              _selectedProjector.EdgeBlendBluUnblended = (int)parameterControl.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUMiddleLeft:
              _selectedProjector.EdgeBlendBluMiddleL = (int)parameterControl.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUMiddleRight:
              _selectedProjector.EdgeBlendBluMiddleR = (int)parameterControl.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUTop:
              _selectedProjector.EdgeBlendBluT = (int)parameterControl.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUTopLeft:
              _selectedProjector.EdgeBlendBluTL = (int)parameterControl.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUTopRight:
              _selectedProjector.EdgeBlendBluTR = (int)parameterControl.Value;
              break;
            case ProjectorCommand.EdgeBlendBLUX1:
            case ProjectorCommand.EdgeBlendBLUY1:
              // Each reduced-area corner of the edge blend is sent as one point built from its
              // paired X and Y controls, so a change on either axis sends both values.
              _selectedProjector.EdgeBlendBluReducedTLXY1 = new Point(this.paramEBBLURTLX1.Value, this.paramEBBLURTLY1.Value);
              break;
            case ProjectorCommand.EdgeBlendBLUX2:
            case ProjectorCommand.EdgeBlendBLUY2:
              _selectedProjector.EdgeBlendBluReducedTRXY2 = new Point(this.paramEBBLURTRX2.Value, this.paramEBBLURTRY2.Value);
              break;
            case ProjectorCommand.EdgeBlendBLUX3:
            case ProjectorCommand.EdgeBlendBLUY3:
              _selectedProjector.EdgeBlendBluReducedBLXY3 = new Point(this.paramEBBLURBLX3.Value, this.paramEBBLURBLY3.Value);
              break;
            case ProjectorCommand.EdgeBlendBLUX4:
            case ProjectorCommand.EdgeBlendBLUY4:
              _selectedProjector.EdgeBlendBluReducedBRXY4 = new Point(this.paramEBBLURBRX4.Value, this.paramEBBLURBRY4.Value);
              break;
            case ProjectorCommand.EdgeBlendBlending:
              _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending) parameterControl.Value;
              break;

            // Segmentation
            case ProjectorCommand.Segmentation:
              _selectedProjector.Segmentation = (bool)parameterControl.Value;
              break;

            // VGA Setup
            case ProjectorCommand.VGASamples:
              _selectedProjector.VGASamples = (int)parameterControl.Value;
              break;
            case ProjectorCommand.VGAPhase:
              _selectedProjector.VGAPhase = (int)parameterControl.Value;
              break;

            // Overscan
            case ProjectorCommand.Overscan:
              _selectedProjector.OverScan = (Overscan)parameterControl.Value;
              break;

            // PIP
            case ProjectorCommand.PipInput:
              _selectedProjector.PipInput = (PipInput)parameterControl.Value;
              break;
            case ProjectorCommand.PipMode:
              _selectedProjector.PipMode = (PipMode)parameterControl.Value;
              break;
            case ProjectorCommand.PipSize:
              _selectedProjector.PipSize = (PipSize)parameterControl.Value;
              break;
            case ProjectorCommand.PipPosition:
              _selectedProjector.PipPosition = (PipPosition)parameterControl.Value;
              break;
            case ProjectorCommand.PipHPosition:
              _selectedProjector.PipHposition = (int)parameterControl.Value;
              break;
            case ProjectorCommand.PipVPosition:
              _selectedProjector.PipVposition = (int)parameterControl.Value;
              break;

            case ProjectorCommand.Detail:
              _selectedProjector.Detail = (int)parameterControl.Value;
              break;

            // Video Filters
            case ProjectorCommand.LumaSharpness:
              _selectedProjector.LtiLevel = (LumaSharpness)parameterControl.Value;
              break;
            case ProjectorCommand.ChromaSharpness:
              _selectedProjector.CtiLevel = (ChromaSharpness)parameterControl.Value;
              break;
            case ProjectorCommand.RecursiveNR:
              _selectedProjector.TrnrLevel = (RecursiveNR)parameterControl.Value;
              break;
            case ProjectorCommand.MosquitoNR:
              _selectedProjector.MnrLevel = (MosquitoNR)parameterControl.Value;
              break;
            case ProjectorCommand.CCSEnabled:
              _selectedProjector.CcsEnabled = (bool)parameterControl.Value;
              break;

            // Diagnostics
            case ProjectorCommand.Latency:
              _selectedProjector.Latency = (Latency)parameterControl.Value;
              break;
            case ProjectorCommand.SCurvePower:
              _selectedProjector.ScurvePower = (int)parameterControl.Value;
              break;

            // Setup
            case ProjectorCommand.SystemConfig:
              _selectedProjector.SystemConfig = (SystemConfig)parameterControl.Value;
              // Besides writing the configuration, this marks the selected view as busy with the
              // text "Rebooting...". It locks the view with a LockInterval of 40, counted from the
              // TimeStamp set here. While the view is Locked, UpdateStatus and SelectTaskView skip
              // loading values from the projector.
              _selectedView.BusyText = "Rebooting...";
              _selectedView.Locked = true;
              _selectedView.LockInterval = 40;
              _selectedView.TimeStamp = DateTime.Now;
              // The open pane is disabled only when it is the Setup pane, so the user cannot send
              // further setup edits while the view is locked.
              if (_selectedcategory == CommandCategory.Setup)
                panelGroupContainer.SelectedPanel.Enabled = false;
              break;

            // SizePos
            case ProjectorCommand.SizePosEnable:
              _selectedProjector.SizePosistionEnable = (bool)parameterControl.Value;
              break;
            case ProjectorCommand.SizePosScope:
              _selectedProjector.SizePositionScope = (SizePosScope)parameterControl.Value;
              break;
            case ProjectorCommand.SizePosAspectLock:
              _selectedProjector.SizePositionAspectLock = (bool)parameterControl.Value;
              break;
            case ProjectorCommand.HSize:
              _selectedProjector.HorzSize = (int)parameterControl.Value;
              break;
            case ProjectorCommand.VSize:
              _selectedProjector.VertSize = (int)parameterControl.Value;
              break;

            // Blanking
            case ProjectorCommand.BlankingEnable:
              _selectedProjector.EnableBlanking = (bool)parameterControl.Value;
              break;
            case ProjectorCommand.BlankingTop:
              _selectedProjector.BlankingT = (int)parameterControl.Value;
              break;
            case ProjectorCommand.BlankingBottom:
              _selectedProjector.BlankingB = (int)parameterControl.Value;
              break;
            case ProjectorCommand.BlankingLeft:
              _selectedProjector.BlankingL = (int)parameterControl.Value;
              break;
            case ProjectorCommand.BlankingRight:
              _selectedProjector.BlankingR = (int)parameterControl.Value;
              break;
            case ProjectorCommand.IRAddress:
              _selectedProjector.IrAddress = (int)parameterControl.Value;
              break;

            case ProjectorCommand.CompensationMode:
              _selectedProjector.CompensationMode = (CompensationMode)parameterControl.Value;
              break;
            case ProjectorCommand.Compensation:
              _selectedProjector.Compensation = (int)parameterControl.Value;
              break;

            case ProjectorCommand.Conditioning:
              _selectedProjector.Conditioning = (bool)parameterControl.Value;
              break;


            // Commands with no case here start no write, so a control bound to a command that is
            // not listed changes nothing on the projector.
            default: //Unknown
              commandSend = false;
              break;
          }
          // Send command to this projector
          if (commandSend)
          {
            // The write takes the command from the control, not from the property set above.
            // Commands that share a property, such as Input2D and Input3D, therefore still go out
            // under their own command.
            _selectedProjector.BeginWriteParameter(parameterControl.Parameter);

            // After a gamut table is written, the TCGD1Data parameter is read back asynchronously
            // for the ColorMax pane. The state object carries the category, the view and
            // taskPaneColorMax, and Projector_ReadParameterAsyncCallback receives it.
            if (parameterControl.Parameter == ProjectorCommand.Gamut)
            {
              // Read the gamut data for the ColorMax task pane
              AsyncStateData state = new AsyncStateData(CommandCategory.ColorMax, _selectedView, taskPaneColorMax);
              _selectedProjector.BeginReadParameter(ProjectorCommand.TCGD1Data, new AsyncCallback(Projector_ReadParameterAsyncCallback), state);
            }
          }
        }
        catch (Exception ex)
        {
          MessageBox.Show(this, ex.Message);
        }
      }
    }

    /// <summary>
    /// Makes the LAN IP and subnet fields read-only while DHCP is both enabled and turned on. If
    /// the DHCP control is disabled, the fields stay editable even when it is checked.
    /// </summary>
    private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
    {
      int disableIP;
      if (paramLanDHCP.Enabled && paramLanDHCP.Value)
      {
        disableIP = 1;
      }
      else
      {
        disableIP = 0;
      }

      // A disableIP value of 1 means read-only; any other path leaves it 0, so the fields become
      // editable.
      paramLanIP.ReadOnly = disableIP == 1;
      paramLanSubnet.ReadOnly = disableIP == 1;
    }

    #region Utility Event Methods

    /// <summary>
    /// Maps the formatter pattern index to the projector's FormatterPattern and starts the write
    /// under the control's own command. Indices 0 to 5 select NativeWhite, NativeBlack,
    /// NativeGreen, NativeRed, NativeBlue and Off. Any other index leaves the projector's current
    /// pattern as it is, but the write is still started.
    /// </summary>
    private void paramFormatterPattern_ValueChanged(object sender, EventArgs e)
    {
      // Only process if the projector is selected
      if (_selectedProjector != null)
      {
        // Get the ParameterControl
        ParameterControl parameterControl = sender as ParameterControl;

        switch (paramFormatterPattern.Value)
        {
          case 0:
            _selectedProjector.FormatterPattern = FormatterPattern.NativeWhite;
            break;
          case 1:
            _selectedProjector.FormatterPattern = FormatterPattern.NativeBlack;
            break;
          case 2:
            _selectedProjector.FormatterPattern = FormatterPattern.NativeGreen;
            break;
          case 3:
            _selectedProjector.FormatterPattern = FormatterPattern.NativeRed;
            break;
          case 4:
            _selectedProjector.FormatterPattern = FormatterPattern.NativeBlue;
            break;
          case 5:
            _selectedProjector.FormatterPattern = FormatterPattern.Off;
            break;
        }
        _selectedProjector.BeginWriteParameter(parameterControl.Parameter);
      }
    }

    /// <summary>
    /// Each of the TOD handlers (global, blue, green, red, IR) sets its own projector field and
    /// then starts a write of the same TODSetting command. The command used does not depend on
    /// which control changed.
    /// </summary>
    private void paramTODGlobal_ValueChanged(object sender, EventArgs e)
    {
      // Only process if the projector is selected
      if (_selectedProjector != null)
      {
        // Get the ParameterControl
        ParameterControl parameterControl = sender as ParameterControl;
        _selectedProjector.TodGlobal = (int)parameterControl.Value;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
      }
    }

    private void paramTODBlue_ValueChanged(object sender, EventArgs e)
    {
      // Only process if the projector is selected
      if (_selectedProjector != null)
      {
        // Get the ParameterControl
        ParameterControl parameterControl = sender as ParameterControl;
        _selectedProjector.TodBlue = (int)parameterControl.Value;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
      }
    }

    private void paramTODGreen_ValueChanged(object sender, EventArgs e)
    {
      // Only process if the projector is selected
      if (_selectedProjector != null)
      {
        // Get the ParameterControl
        ParameterControl parameterControl = sender as ParameterControl;
        _selectedProjector.TodGreen = (int)parameterControl.Value;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
      }
    }

    private void paramTODRed_ValueChanged(object sender, EventArgs e)
    {
      // Only process if the projector is selected
      if (_selectedProjector != null)
      {
        // Get the ParameterControl
        ParameterControl parameterControl = sender as ParameterControl;
        _selectedProjector.TodRed = (int)parameterControl.Value;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
      }
    }

    private void paramTODIR_ValueChanged(object sender, EventArgs e)
    {
      // Only process if the projector is selected
      if (_selectedProjector != null)
      {
        // Get the ParameterControl
        ParameterControl parameterControl = sender as ParameterControl;
        _selectedProjector.TodIR = (int)parameterControl.Value;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
      }
    }

    #endregion

    #region Color Event Methods

    /// <summary>
    /// Contrast and brightness changes reset the projector's Color category settings through
    /// ResetCategorySettings. Unlike the shared handler, this one has no check for a selected
    /// projector.
    /// </summary>
    private void paramContrast_ValueChanged(object sender, EventArgs e)
    {
      _selectedProjector.ResetCategorySettings(CommandCategory.Color);

    }

    private void paramBrightness_ValueChanged(object sender, EventArgs e)
    {
      _selectedProjector.ResetCategorySettings(CommandCategory.Color);
    }

    #endregion

    #region EdgeBlend Event Methods

    /// <summary>
    /// The edge blend position and array-size controls only change the layout of the edge blend
    /// pane; this handler writes nothing to the projector.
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

    #endregion

    #region ParameterControl event methods

    /// <summary>
    /// These handlers recompute the layout of a single pane when a controlling parameter changes,
    /// for example to show or hide dependent controls. They send nothing to the projector
    /// themselves.
    /// </summary>
    internal void paramInput_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.Input);
    }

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

    private void paramSizePosEnable_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.SizePosition);
    }

    private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.Lamps);
    }

    private void paramAspectLock_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.SizePosition);
    }

    private void paramPIPMode_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.PIP);
    }

    private void paramPIPPosition_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.PIP);
    }

    /// <summary>
    /// Edge blend mode and scaler changes use dedicated layout routines instead of the
    /// category-based UpdateTaskPaneUI.
    /// </summary>
    private void paramEBMode_ValueChanged(object sender, EventArgs e)
    {
      UpdateEdgeBlendTaskPaneUI();
    }

    private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
    {
      UpdateGeometryConfigTaskPaneUI();
    }

    #endregion

    #region Matrix ComboBox event methods

    /// <summary>
    /// The C-S matrix selection changed event method
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cboCSPresets_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Selection changes that arrive before the combo box has a window handle are ignored, so
      // loading the list does not overwrite the matrix.
      if (cboCSPresets.IsHandleCreated)
      {
        // Index 0 unlocks the coefficient grid for manual entry. Indices 1 to 4 load the matching
        // stored preset and then lock the grid so the preset values cannot be edited. Any other
        // index changes nothing.
        switch (cboCSPresets.SelectedIndex)
        {
          case 0:
            tableLayoutCSCMatrix.Enabled = true;
            break;
          case 1:
            LoadCSPreset(_cspreset1);
            tableLayoutCSCMatrix.Enabled = false;
            break;
          case 2:
            LoadCSPreset(_cspreset2);
            tableLayoutCSCMatrix.Enabled = false;
            break;
          case 3:
            LoadCSPreset(_cspreset3);
            tableLayoutCSCMatrix.Enabled = false;
            break;
          case 4:
            LoadCSPreset(_cspreset4);
            tableLayoutCSCMatrix.Enabled = false;
            break;
        }
      }
    }

    /// <summary>
    /// Load the C-S matrix preset in the matrix coefficients
    /// </summary>
    /// <param name="csMatrix"></param>
    internal void LoadCSPreset(float[] csMatrix)
    {
      // The array must reach index 9 and both the EBMASK_K and EBMASK_L slots, or indexing throws.
      // Each float is converted to decimal, and NumericUpDown.Value throws
      // ArgumentOutOfRangeException for a value outside the control's Minimum and Maximum. Because
      // there is no catch here, a failure partway leaves the earlier coefficients already changed.
      this.nudCSC1.Value = (decimal)csMatrix[0];
      this.nudCSC2.Value = (decimal)csMatrix[1];
      this.nudCSC3.Value = (decimal)csMatrix[2];
      this.nudCSC4.Value = (decimal)csMatrix[3];
      this.nudCSC5.Value = (decimal)csMatrix[4];
      this.nudCSC6.Value = (decimal)csMatrix[5];
      this.nudCSC7.Value = (decimal)csMatrix[6];
      this.nudCSC8.Value = (decimal)csMatrix[7];
      this.nudCSC9.Value = (decimal)csMatrix[8];
      this.nudCSy.Value = (decimal)csMatrix[9];
      // The last two entries are read from the positions given by EBMASK_K and EBMASK_L rather
      // than from literal indices.
      this.nudCSCb.Value = (decimal)csMatrix[EBMASK_K];
      this.nudCSCr.Value = (decimal)csMatrix[EBMASK_L];
    }

    #endregion

    #endregion

    #region TasksControl Methods

    /// <summary>
    /// Bind parameter controls recursively
    /// </summary>
    /// <param name="parent"></param>
    internal void BindParameterControls(Control parent)
    {
      // Walks the control tree depth first and gives every ParameterControl, at any depth, the
      // shared ProjectorParameters.Parameters list.
      for (int i = 0; i < parent.Controls.Count; i++)
      {
        Control control = parent.Controls[i];
        if (control is ParameterControl)
        {
          // Bind controls to the projector parameter list
          ((ParameterControl)control).ParametersList = ProjectorParameters.Parameters;
        }
        // Recursion is based only on having children, so a ParameterControl that contains other
        // controls is bound and also searched.
        if (control.Controls.Count > 0)
          BindParameterControls(control);
      }
    }

    /// <summary>
    /// Clears the whole selection and shows the home pane disabled, the same end state
    /// SelectTaskView reaches for a null view, the projector's change events unhooked as there.
    /// </summary>
    public void Reset()
    {
      _selectedView = null;
      if (_selectedProjector != null)
      {
        _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
        _selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
      }
      _selectedProjector = null;
      _selectedcategory = CommandCategory.None;
      panelGroupContainer.SelectedPanel = taskPaneHome;
      panelGroupContainer.SelectedPanel.Enabled = false;
    }

    /// <summary>
    /// Reads the video software version and board id, then re-reads the open pane. The re-read only
    /// happens when a pane is shown and the category is not None, which is the case after a
    /// non-home pane has been selected.
    /// </summary>
    public override void Refresh()
    {
      ReadVideoSoftwareVersionAndBoardId();
      // Refresh current
      if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
        RefreshTaskPane(panelGroupContainer.SelectedPanel);
    }

    public void SelectHomeTaskPane()
    {
      panelGroupContainer.SelectedPanel = taskPaneHome;
    }

    /// <summary>
    /// Goes back to the remembered pane once. If there is none, or it is already shown, the home
    /// pane is shown instead. Either way the memory is cleared, so a second call goes to home.
    /// </summary>
    public void SelectPreviousTaskPane()
    {
      if (_previousTaskPane != null && !Equals(_previousTaskPane, panelGroupContainer.SelectedPanel))
      {
        panelGroupContainer.SelectedPanel = _previousTaskPane;
      }
      else
      {
        panelGroupContainer.SelectedPanel = taskPaneHome;
      }
      _previousTaskPane = null;
    }

    /// <summary>
    /// Maps a category to its pane and shows it. A category with no case leaves taskPane null, so
    /// nothing changes unless the category is also disabled.
    /// </summary>
    public void SelectTaskPane(CommandCategory category)
    {
      Panel taskPane = null;
      switch (category)
      {
        case CommandCategory.None:
          taskPane = taskPaneHome;
          break;
        case CommandCategory.Input:
          taskPane = taskPaneInput;
          break;
        case CommandCategory.Lens:
          taskPane = taskPaneLens;
          break;
        case CommandCategory.Image:
          taskPane = taskPaneImage;
          break;
        case CommandCategory.Color:
          taskPane = taskPaneColor;
          break;
        case CommandCategory.ColorMax:
          taskPane = taskPaneColorMax;
          break;
        case CommandCategory.Geometry:
          taskPane = taskPaneGeometry;
          break;
        case CommandCategory.SizePosition:
          taskPane = taskPaneSizePos;
          break;
        case CommandCategory.Blanking:
          taskPane = taskPaneBlanking;
          break;
        case CommandCategory.EdgeBlend:
          taskPane = taskPaneEB;
          break;
        case CommandCategory.EdgeBlendWidth:
          taskPane = taskPaneEBWidth;
          break;
        case CommandCategory.EdgeBlendBLU:
          taskPane = taskPaneEBBLU;
          break;
        case CommandCategory.EdgeBlendBLUR:
          taskPane = taskPaneEBBLUR;
          break;
        case CommandCategory.Warp:
          taskPane = taskPaneWarp;
          break;
        case CommandCategory.PIP:
          taskPane = taskPanePIP;
          break;
        case CommandCategory.Settings3D:
          taskPane = taskPane3D;
          break;
        case CommandCategory.Lamps:
          taskPane = taskPaneLamps;
          break;
        case CommandCategory.VideoFilters:
          taskPane = taskPaneVideoFilters;
          break;
        case CommandCategory.InputConfig:
          taskPane = taskPaneInputConfig;
          break;
        case CommandCategory.Information:
          taskPane = taskPaneInformation;
          break;
        case CommandCategory.VGASetup:
          taskPane = taskPaneVGASetup;
          break;
        case CommandCategory.Diagnostics:
          taskPane = taskPaneDiagnostics;
          break;
        case CommandCategory.Setup:
          taskPane = taskPaneSetup;
          break;
        case CommandCategory.Network:
          taskPane = taskPaneNetworkSetup;
          break;
      }

      // A category that IsTaskPaneEnabled rejects is redirected to the home pane instead of its
      // own pane.
      if (!IsTaskPaneEnabled(category))
        taskPane = taskPaneHome;

      // Selecting a pane directly drops the remembered previous pane, so SelectPreviousTaskPane
      // afterwards goes to home.
      if (taskPane != null)
      {
        _previousTaskPane = null;
        DisplayTaskPane(taskPane);
      }
    }

    /// <summary>
    /// Called for status updates of any view; only the selected view is applied, and updates for
    /// other views are ignored.
    /// </summary>
    public void UpdateStatus(ProjectorViewElement viewElement)
    {
      if (Equals(viewElement, _selectedView))
      {
        // Power and shutter are copied only when the projector is connected and the view is not
        // locked. This keeps values from a projector that is busy rebooting out of the controls.
        if (viewElement.IsProjectorConnected && !viewElement.Locked)
        {
          // Raising _internalChanging around these assignments makes Parameter_ValueChanged return
          // early, so echoing the projector's state does not start new writes.
          _internalChanging = true;
          paramPower.Value = viewElement.Power;
          paramPicMute.Value = viewElement.Shutter;
          _internalChanging = false;
        }
        // Set enabled state
        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
      }
    }

    /// <summary>
    /// Repaints the lamp compensation level control whenever the lamps pane is enabled or disabled.
    /// </summary>
    private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
    {
      paramLampCompLevel.Refresh();

    }

    /// <summary>
    /// Switches the panel to a new view. With no view or no projector, the old projector's change
    /// events are unhooked, the selection is cleared, and the home pane is shown disabled.
    /// </summary>
    internal void SelectTaskView(ProjectorViewElement viewElement)
    {
      if (viewElement == null || viewElement.Projector == null)
      {
        _selectedView = null;
        if (_selectedProjector != null)
        {
          _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
          _selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
        }
        _selectedProjector = null;
        panelGroupContainer.SelectedPanel = taskPaneHome;
        panelGroupContainer.SelectedPanel.Enabled = false;
      }
      else
      {
        _selectedView = viewElement;
        // The view's projector is cast with as, and the version and board-id events are hooked on
        // it after they are unhooked from any projector selected earlier.
        if (_selectedProjector != null)
        {
          _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
          _selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
        }
        _selectedProjector = viewElement.Projector as Projector;
        _selectedProjector.VideoSoftwareVersionChanged += _selectedProjector_VideoSoftwareVersionChanged;
        _selectedProjector.VideoBoardIdChanged += _selectedProjector_VideoBoardIdChanged;


        // Set enabled state
        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        // Panes are filled from the projector only when it is connected and the view is not
        // locked. Otherwise the previous pane content stays and only the enabled state is updated.
        if (viewElement.IsProjectorConnected && !viewElement.Locked)
        {
          ReadVideoSoftwareVersionAndBoardId();
          InitializeTaskPanes(viewElement);
          // The home pane needs no re-display; any other open pane is shown again so it reflects
          // the newly selected projector.
          if (!Equals(panelGroupContainer.SelectedPanel, taskPaneHome))
            DisplayTaskPane(panelGroupContainer.SelectedPanel);
        }
      }
    }

    /// <summary>
    /// Each pane's Tag holds its CommandCategory. A pane with a null Tag keeps the previous
    /// category, and that category then decides whether the pane is enabled.
    /// </summary>
    private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
    {
      if (panelGroupContainer.SelectedPanel.Tag != null)
        _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

      // Set enabled state
      panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
    }

    /// <summary>
    /// Read only the system configuration in order to identify the projector configuration
    /// </summary>
    internal void ReadProjectorConfiguration()
    {
      // Without a selected projector nothing is read.
      if (_selectedProjector == null)
        return;

      AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
      // The state carries no pane. The pane parameters are shown and the layout is updated as soon
      // as the read has started, not when Projector_ReadCategoryAsyncCallback finishes. If the
      // read cannot be started, the pane is left as it is.
      if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
      {
        DisplayTaskPaneParameters(CommandCategory.SystemConfig);
        UpdateTaskPaneUI(CommandCategory.SystemConfig);
      }
    }

    #endregion
  }
}
