/*
 * Routes value changes from the projector task panes into property writes on the selected
 * projector, and manages which task pane is shown and for which projector. Parameter_ValueChanged
 * is the shared handler: it maps the control's command to one projector property and then calls
 * BeginWriteParameter for that command. Many smaller handlers only recompute a pane's layout
 * through UpdateTaskPaneUI, or write the TOD, formatter-pattern or colour-space values.
 * SelectTaskView and Reset set _selectedProjector and _selectedView, and every write depends on
 * them. _internalChanging, set by UpdateStatus, keeps programmatic control updates from being
 * written back. _selectedcategory, kept in step with the shown panel, decides whether that panel
 * is enabled.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KDualLaser
{
  [ToolboxItem(false)]
  public partial class TasksControl : UserControl, ITasksControl
  {
    /// <summary>
    /// Every ParameterControl change that reaches here is mapped by pc.Parameter to one projector
    /// property. Each cast must match the runtime type of that control's Value, so a new command
    /// needs both a case here and a control whose Value has the matching type. The property is
    /// assigned first and the write is started after the switch.
    /// </summary>
    private void Parameter_ValueChanged(object sender, EventArgs e)
    {
      // UpdateStatus sets _internalChanging while it copies the projector's power and shutter
      // state into the controls. Without this return, those copies would be sent back to the
      // projector as new writes.
      if (_internalChanging) return;
      if (_selectedProjector != null)
      {
        // dochange becomes false only for an empty gamut and for commands with no case. In those
        // cases no BeginWriteParameter is issued.
        bool dochange = true;
        ParameterControl pc = sender as ParameterControl;
        // Any exception, including a failed cast of pc.Value or a null pc when the sender is not a
        // ParameterControl, is shown by the catch below, and nothing is written.
        try
        {
          switch (pc.Parameter)
          {
            // All three input commands set the same Input property. The write below uses
            // pc.Parameter, so the command sent is that of the control that changed.
            case ProjectorCommand.Input :
            case ProjectorCommand.Input2D :
            case ProjectorCommand.Input3D :
              _selectedProjector.Input = (int)pc.Value;
              break;

            case ProjectorCommand.TestPattern:
              _selectedProjector.TestPattern = (TestPattern)pc.Value;
              break;

            case ProjectorCommand.Brightness:
              _selectedProjector.Brightness = (int)pc.Value;
              break;

            case ProjectorCommand.Contrast:
              _selectedProjector.Contrast = (int)pc.Value;
              break;

            case ProjectorCommand.Gamma:
              _selectedProjector.Gamma = (int)pc.Value;
              break;

            case ProjectorCommand.Hue:
              _selectedProjector.Hue = (int)pc.Value;
              break;

            case ProjectorCommand.Saturation:
              _selectedProjector.Saturation = (int)pc.Value;
              break;

            case ProjectorCommand.BlackLevelOffset:
              _selectedProjector.BlackLevelOffset = (BlackLevelOffset)pc.Value;
              break;

            case ProjectorCommand.Sharpness:
              _selectedProjector.Sharpness = (int)pc.Value;
              break;

            case ProjectorCommand.ColorTemp:
              _selectedProjector.ColorTemp = (ColorTemp)pc.Value;
              break;

            case ProjectorCommand.RedLift :
              _selectedProjector.RedLift = (int)pc.Value;
              break;

            case ProjectorCommand.GreenLift:
              _selectedProjector.GreenLift = (int)pc.Value;
              break;

            case ProjectorCommand.BlueLift:
              _selectedProjector.BlueLift = (int)pc.Value;
              break;

            case ProjectorCommand.RedGain:
              _selectedProjector.RedGain = (int)pc.Value;
              break;

            case ProjectorCommand.GreenGain:
              _selectedProjector.GreenGain = (int)pc.Value;
              break;

            case ProjectorCommand.BlueGain:
              _selectedProjector.BlueGain = (int)pc.Value;
              break;

            case ProjectorCommand.RedDmd:
              _selectedProjector.RedDMD = (bool)pc.Value;
              break;

            case ProjectorCommand.GreenDmd:
              _selectedProjector.GreenDMD = (bool)pc.Value;
              break;

            case ProjectorCommand.BlueDmd:
              _selectedProjector.BlueDMD = (bool)pc.Value;
              break;

            case ProjectorCommand.AspectRatio:
              _selectedProjector.AspectRatio = (AspectRatio)pc.Value;
              break;

            case ProjectorCommand.Horizontal:
              _selectedProjector.HorzPosition = (int)pc.Value;
              break;

            case ProjectorCommand.Vertical:
              _selectedProjector.VertPosition = (int)pc.Value;
              break;


            case ProjectorCommand.ScalerEnabled:
              _selectedProjector.ScalerEnabled = (bool)pc.Value;
              break;

            case ProjectorCommand.ScalerCoordinates:
              _selectedProjector.ScalerCoordinates = (string)pc.Value;
              break;

            case ProjectorCommand.BlankingCoordinates:
              _selectedProjector.BlankingCoordinates = (string)pc.Value;
              break;

            case ProjectorCommand.HKeyStone:
              _selectedProjector.HorzKeystone = (int)pc.Value;
              break;

            case ProjectorCommand.VKeyStone:
              _selectedProjector.VertKeystone = (int)pc.Value;
              break;

            case ProjectorCommand.PinBarrel:
              _selectedProjector.PinBarrel = (int)pc.Value;
              break;

            // X and Y are separate controls but one Point property, so a change to either reads
            // both controls' current values. For example, if ULX changes to 12 while ULY shows 5,
            // Corner4UL becomes (12, 5) and the write uses the Corner4ULX command.
            case ProjectorCommand.Corner4ULX:
            case ProjectorCommand.Corner4ULY:
              _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
              break;

            case ProjectorCommand.Corner4URX :
            case ProjectorCommand.Corner4URY:
              _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
              break;

            case ProjectorCommand.Corner4LLX :
            case ProjectorCommand.Corner4LLY:
              _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
              break;

            case ProjectorCommand.Corner4LRX :
            case ProjectorCommand.Corner4LRY:
              _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
              break;

            case ProjectorCommand.Rotation:
              _selectedProjector.Rotation = (int)pc.Value;
              break;

            case ProjectorCommand.Enable3D:
              _selectedProjector.Enable3D = (bool)pc.Value;
              break;

            case ProjectorCommand.Format3D:
              _selectedProjector.Format3D = (Format3D)pc.Value;
              break;

            case ProjectorCommand.FrameMultiplier3D:
              _selectedProjector.FrameMultiplier3D = (FrameMultiplier3D)pc.Value;
              break;

            case ProjectorCommand.DarkTime3D:
              _selectedProjector.DarkTime3D = (int)pc.Value;
              break;

            case ProjectorCommand.SynchOffset3D:
              _selectedProjector.SynchOffset3D = (int)pc.Value;
              break;

            case ProjectorCommand.SyncOutEnabled3D:
              _selectedProjector.SyncOutEnable3D = (bool)pc.Value;
              break;

            case ProjectorCommand.SyncOutPolarity3D:
              _selectedProjector.SyncOutPolarity3D = (SynchPolarity3D)pc.Value;
              break;

            case ProjectorCommand.SyncInEnabled3D:
              _selectedProjector.SyncInEnable3D = (bool)pc.Value;
              break;

            case ProjectorCommand.SyncInPolarity3D:
              _selectedProjector.SyncInPolarity3D = (SynchPolarity3D)pc.Value;
              break;

            case ProjectorCommand.Dominance3D:
              _selectedProjector.Dominance3D = (Dominance3D)pc.Value;
              break;

            // The three lamp commands all set the single LampMode property. A control value of 0
            // stays 0, and any other value is stored as 3: for example, 1 or 2 becomes 3.
            case ProjectorCommand.LampMode :
            case ProjectorCommand.Lamp2Mode :
            case ProjectorCommand.Lamp3Mode:
              _selectedProjector.LampMode = (int)pc.Value == 0 ? 0 : 3;
              break;

            case ProjectorCommand.LampPower:
              _selectedProjector.LampPower = (int)pc.Value;
              break;

            case ProjectorCommand.Orientation:
              _selectedProjector.Orientation = (Orientation)pc.Value;
              break;

            case ProjectorCommand.DviBoostEq:
              _selectedProjector.DviBoostEq = (bool)pc.Value;
              break;

            case ProjectorCommand.DigitalColorSpace:
              _selectedProjector.DigitalColorSpace = (DigitalColorSpace)pc.Value;
              break;

            case ProjectorCommand.DigitalRange:
              _selectedProjector.DigitalRange = (DigitalRange)pc.Value;
              break;

            case ProjectorCommand.DviPort:
              _selectedProjector.DviPort = (DviPort)pc.Value;
              break;

            case ProjectorCommand.ComponentColorSpace:
              _selectedProjector.ComponentColorSpace = (ComponentColorSpace)pc.Value;
              break;

            case ProjectorCommand.ComponentSyncType:
              _selectedProjector.ComponentSyncType = (ComponentSyncType)pc.Value;
              break;

            case ProjectorCommand.Stream3GSDI :
              _selectedProjector.Stream3GSDI = (Stream3GSDI)pc.Value;
              break;

            case ProjectorCommand.Shutter :
              // The property is assigned only when it differs from the current state. dochange
              // stays true, so the write below is issued even when nothing was assigned.
              bool bshutter = (bool)pc.Value;
              if (bshutter != _selectedProjector.Shutter)
                _selectedProjector.Shutter = bshutter;
              break;

            case ProjectorCommand.Power :
              bool bpower = (bool)pc.Value;
              if (bpower != _selectedProjector.Power)
                _selectedProjector.Power = bpower;
              break;

            case ProjectorCommand.Gamut :
              // An empty gamut neither writes nor triggers the gamut read-back below.
              if ((Gamut)pc.Value == Gamut.Empty)
                dochange = false;
              else
                _selectedProjector.GamutTable = (Gamut)pc.Value;
              break;

            case ProjectorCommand.Freeze:
              _selectedProjector.Freeze = (bool)pc.Value;
              break;

            case ProjectorCommand.EdgeBlendLeft :
              _selectedProjector.EdgeBlendL = (int)pc.Value;
              break;

            case ProjectorCommand.EdgeBlendTop:
              _selectedProjector.EdgeBlendT = (int)pc.Value;
              break;

            case ProjectorCommand.EdgeBlendRight:
              _selectedProjector.EdgeBlendR = (int)pc.Value;
              break;

            case ProjectorCommand.EdgeBlendBottom:
              _selectedProjector.EdgeBlendB = (int)pc.Value;
              break;

            case ProjectorCommand.EdgeBlendBLUBottom:
              _selectedProjector.EdgeBlendBluB = (int)pc.Value;
              break;

            case ProjectorCommand.EdgeBlendBLUBottomLeft:
              _selectedProjector.EdgeBlendBluBL = (int)pc.Value;
              break;

            case ProjectorCommand.EdgeBlendBLUBottomRight:
              _selectedProjector.EdgeBlendBluBR = (int)pc.Value;
              break;

            case ProjectorCommand.EdgeBlendBLUUnBlended:
              _selectedProjector.EdgeBlendBluUnblended = (int)pc.Value;
              break;

            case ProjectorCommand.EdgeBlendBLUMiddleLeft:
              _selectedProjector.EdgeBlendBluMiddleL = (int)pc.Value;
              break;

            case ProjectorCommand.EdgeBlendBLUMiddleRight:
              _selectedProjector.EdgeBlendBluMiddleR = (int)pc.Value;
              break;

            case ProjectorCommand.EdgeBlendBLUTop:
              _selectedProjector.EdgeBlendBluT = (int)pc.Value;
              break;

            case ProjectorCommand.EdgeBlendBLUTopLeft:
              _selectedProjector.EdgeBlendBluTL = (int)pc.Value;
              break;

            case ProjectorCommand.EdgeBlendBLUTopRight:
              _selectedProjector.EdgeBlendBluTR = (int)pc.Value;
              break;

            // Like the corner cases, the X and Y controls of each reduced black-level point are
            // read together into one Point.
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
              _selectedProjector.EdgeBlendBlending = (EdgeBlendBlending)pc.Value;
              break;

            case ProjectorCommand.Segmentation:
              _selectedProjector.Segmentation = (bool)pc.Value;
              break;

            case ProjectorCommand.VGASamples:
              _selectedProjector.VGASamples = (int)pc.Value;
              break;

            case ProjectorCommand.VGAPhase :
              _selectedProjector.VGAPhase = (int)pc.Value;
              break;

            case ProjectorCommand.Overscan:
              _selectedProjector.OverScan = (Overscan)pc.Value;
              break;

            case ProjectorCommand.PipInput:
              _selectedProjector.PipInput = (PipInput)pc.Value;
              break;

            case ProjectorCommand.PipMode:
              _selectedProjector.PipMode = (PipMode)pc.Value;
              break;

            case ProjectorCommand.PipSize:
              _selectedProjector.PipSize = (PipSize)pc.Value;
              break;

            case ProjectorCommand.PipPosition:
              _selectedProjector.PipPosition = (PipPosition)pc.Value;
              break;

            case ProjectorCommand.PipHPosition:
              _selectedProjector.PipHposition = (int)pc.Value;
              break;

            case ProjectorCommand.PipVPosition:
              _selectedProjector.PipVposition = (int)pc.Value;
              break;

            case ProjectorCommand.Detail:
              _selectedProjector.Detail = (int)pc.Value;
              break;

            case ProjectorCommand.LumaSharpness :
              _selectedProjector.LtiLevel = (LumaSharpness)pc.Value;
              break;

            case ProjectorCommand.ChromaSharpness :
              _selectedProjector.CtiLevel = (ChromaSharpness)pc.Value;
              break;

            case ProjectorCommand.RecursiveNR :
              _selectedProjector.TrnrLevel = (RecursiveNR)pc.Value;
              break;

            case ProjectorCommand.MosquitoNR :
              _selectedProjector.MnrLevel = (MosquitoNR)pc.Value;
              break;

            case ProjectorCommand.CCSEnabled :
              _selectedProjector.CcsEnabled = (bool)pc.Value;
              break;

            case ProjectorCommand.Latency :
              _selectedProjector.Latency = (Latency)pc.Value;
              break;

            case ProjectorCommand.SCurvePower:
              _selectedProjector.ScurvePower = (int)pc.Value;
              break;

            // After the configuration is assigned, the view is marked busy and locked with a lock
            // interval of 40 and the current time. While the view is locked, UpdateStatus stops
            // pushing status into the controls. The Setup pane is disabled only when Setup is the
            // current category. The write itself still runs after the switch.
            case ProjectorCommand.SystemConfig:
              _selectedProjector.SystemConfig = (SystemConfig)pc.Value;
              _selectedView.BusyText = "Rebooting...";
              _selectedView.Locked = true;
              _selectedView.LockInterval = 40;
              _selectedView.TimeStamp = DateTime.Now;
              if (_selectedcategory == CommandCategory.Setup)
                panelGroupContainer.SelectedPanel.Enabled = false;
              break;

            case ProjectorCommand.SizePosEnable :
              _selectedProjector.SizePosistionEnable = (bool)pc.Value;
              break;

            case ProjectorCommand.SizePosScope :
              _selectedProjector.SizePositionScope = (SizePosScope)pc.Value;
              break;

            case ProjectorCommand.SizePosAspectLock :
              _selectedProjector.SizePositionAspectLock = (bool)pc.Value;
              break;

            case ProjectorCommand.HSize :
              _selectedProjector.HorzSize = (int)pc.Value;
              break;

            case ProjectorCommand.VSize :
              _selectedProjector.VertSize = (int)pc.Value;
              break;

            case ProjectorCommand.BlankingEnable :
              _selectedProjector.EnableBlanking = (bool)pc.Value;
              break;

            case ProjectorCommand.BlankingTop :
              _selectedProjector.BlankingT = (int)pc.Value;
              break;

            case ProjectorCommand.BlankingBottom :
              _selectedProjector.BlankingB = (int)pc.Value;
              break;

            case ProjectorCommand.BlankingLeft :
              _selectedProjector.BlankingL = (int)pc.Value;
              break;

            case ProjectorCommand.BlankingRight :
              _selectedProjector.BlankingR = (int)pc.Value;
              break;

            case ProjectorCommand.IRAddress :
              _selectedProjector.IrAddress = (int)pc.Value;
              break;

            case ProjectorCommand.CompensationMode:
              _selectedProjector.CompensationMode = (CompensationMode)pc.Value;
              break;

            case ProjectorCommand.Compensation:
              _selectedProjector.Compensation = (int)pc.Value;
              break;

            case ProjectorCommand.Conditioning:
              _selectedProjector.Conditioning = (bool)pc.Value;
              break;

            default:
              dochange = false;
              break;
          }
          // A gamut write is followed at once by a gamut read. Its state carries the
          // ColorMaximizer category, the selected view and taskPaneColorMax, so
          // Projector_ReadParameterAsyncCallback can refresh that pane with the value the
          // projector reports.
          if (dochange)
          {
            _selectedProjector.BeginWriteParameter(pc.Parameter);
            if (pc.Parameter == ProjectorCommand.Gamut)
            {
              AsyncStateData asyncdata = new AsyncStateData(CommandCategory.ColorMaximizer, _selectedView, taskPaneColorMax);
              _selectedProjector.BeginReadParameter(ProjectorCommand.Gamut, new AsyncCallback(Projector_ReadParameterAsyncCallback), asyncdata);
            }
          }
        }
        catch (Exception ex) { MessageBox.Show(this, ex.Message); }
      }
    }

    /// <summary>
    /// IP and subnet become read-only only when the DHCP control is both enabled and on. A disabled
    /// DHCP control leaves them editable whatever its value.
    /// </summary>
    private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
    {
      bool isdhcp = (paramLanDHCP.Enabled && paramLanDHCP.Value) ? true : false;
      paramLanIP.ReadOnly = isdhcp;
      paramLanSubnet.ReadOnly = isdhcp;
    }

    /// <summary>
    /// Selector positions 0 to 5 map to the five native colours and Off. Any other value leaves
    /// FormatterPattern as it was, but the write below is still sent with the control's command.
    /// </summary>
    private void paramFormatterPattern_ValueChanged(object sender, EventArgs e)
    {
      if (_selectedProjector != null)
      {
        ParameterControl pc = sender as ParameterControl;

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
        _selectedProjector.BeginWriteParameter(pc.Parameter);
      }
    }

    /// <summary>
    /// Each TOD handler sets one component and then writes the combined TODSetting command, not the
    /// control's own command.
    /// </summary>
    private void paramTODGlobal_ValueChanged(object sender, EventArgs e)
    {
      if (_selectedProjector != null)
      {
        ParameterControl pc = sender as ParameterControl;
        _selectedProjector.TodGlobal = (int)pc.Value;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
      }
    }

    private void paramTODBlue_ValueChanged(object sender, EventArgs e)
    {
      if (_selectedProjector != null)
      {
        ParameterControl pc = sender as ParameterControl;
        _selectedProjector.TodBlue = (int)pc.Value;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
      }
    }

    private void paramTODGreen_ValueChanged(object sender, EventArgs e)
    {
      if (_selectedProjector != null)
      {
        ParameterControl pc = sender as ParameterControl;
        _selectedProjector.TodGreen = (int)pc.Value;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
      }
    }

    private void paramTODRed_ValueChanged(object sender, EventArgs e)
    {
      if (_selectedProjector != null)
      {
        ParameterControl pc = sender as ParameterControl;
        _selectedProjector.TodRed = (int)pc.Value;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
      }
    }

    private void paramTODIR_ValueChanged(object sender, EventArgs e)
    {
      if (_selectedProjector != null)
      {
        ParameterControl pc = sender as ParameterControl;
        _selectedProjector.TodIR = (int)pc.Value;
        _selectedProjector.BeginWriteParameter(ProjectorCommand.TODSetting);
      }
    }

    /// <summary>
    /// A contrast or brightness change calls ResetCategorySettings for the whole Color category
    /// rather than writing a single value.
    /// </summary>
    private void paramContrast_ValueChanged(object sender, EventArgs e)
    {
      _selectedProjector.ResetCategorySettings(CommandCategory.Color);
    }

    private void paramBrightness_ValueChanged(object sender, EventArgs e)
    {
      _selectedProjector.ResetCategorySettings(CommandCategory.Color);
    }

    /// <summary>
    /// These handlers write nothing to the projector. They only recompute which controls of their
    /// category's pane are shown or enabled, based on the new value.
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

    internal void paramInput_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.Input);
    }

    internal void paramWarpMode_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.WarpMode);
    }

    internal void paramSystemConfig_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.Configuration);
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
      UpdateTaskPaneUI(CommandCategory.SizePos);
    }

    private void paramLampCompMode_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.Lamps);
    }

    private void paramAspectLock_ValueChanged(object sender, EventArgs e)
    {
      UpdateTaskPaneUI(CommandCategory.SizePos);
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
    /// Edge-blend mode and scaler enable use dedicated layout updates instead of the category-based
    /// UpdateTaskPaneUI.
    /// </summary>
    private void paramEBMode_ValueChanged(object sender, EventArgs e)
    {
      UpdateEdgeBlendTaskPaneUI();
    }

    private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
    {
      UpdateGeometryConfigTaskPaneUI();
    }

    /// <summary>
    /// Events raised before the combo box has a window handle are ignored. Index 0 unlocks the
    /// matrix for manual entry. Indexes 1 to 4 load a fixed preset and lock the matrix so the
    /// loaded coefficients stay as loaded. Other indexes change nothing.
    /// </summary>
    private void cboCSPresets_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (cboCSPresets.IsHandleCreated)
      {
        switch (cboCSPresets.SelectedIndex)
        {
          case 0 :
            tableLayoutCSCMatrix.Enabled = true;
            break;

          case 1 :
            LoadCSPreset(_cspreset1);
            tableLayoutCSCMatrix.Enabled = false;
            break;

          case 2 :
            LoadCSPreset(_cspreset2);
            tableLayoutCSCMatrix.Enabled = false;
            break;

          case 3 :
            LoadCSPreset(_cspreset3);
            tableLayoutCSCMatrix.Enabled = false;
            break;

          case 4 :
            LoadCSPreset(_cspreset4);
            tableLayoutCSCMatrix.Enabled = false;
            break;
        }
      }
    }

    /// <summary>
    /// Needs an array of at least 12 floats. Items 0 to 8 fill the nine matrix coefficients, and
    /// items 9, 10 and 11 fill the Y, Cb and Cr fields. A shorter array throws
    /// IndexOutOfRangeException. A value outside a NumericUpDown's Minimum or Maximum throws
    /// ArgumentOutOfRangeException part way through, leaving the earlier fields already set.
    /// </summary>
    internal void LoadCSPreset(float[] csMatrix)
    {
      nudCSC1.Value = (decimal)csMatrix[0];
      nudCSC2.Value = (decimal)csMatrix[1];
      nudCSC3.Value = (decimal)csMatrix[2];
      nudCSC4.Value = (decimal)csMatrix[3];
      nudCSC5.Value = (decimal)csMatrix[4];
      nudCSC6.Value = (decimal)csMatrix[5];
      nudCSC7.Value = (decimal)csMatrix[6];
      nudCSC8.Value = (decimal)csMatrix[7];
      nudCSC9.Value = (decimal)csMatrix[8];
      nudCSy.Value = (decimal)csMatrix[9];
      nudCSCb.Value = (decimal)csMatrix[10];
      nudCSCr.Value = (decimal)csMatrix[11];
    }

    /// <summary>
    /// Walks the control tree depth first, recursing into any child that has children of its own.
    /// This gives every ParameterControl at any depth the same ProjectorParameters.Parameters list.
    /// </summary>
    internal void BindParameterControls(Control parent)
    {
      for (int i = 0; i < parent.Controls.Count ; i++)
      {
        Control childControl = parent.Controls[i];
        if (childControl is ParameterControl)
          (childControl as ParameterControl).ParametersList = ProjectorParameters.Parameters;
        if (childControl.Controls.Count > 0)
          BindParameterControls(childControl);
      }            
    }

    /// <summary>
    /// Detaches the selection and shows the disabled home page. Projector event handlers are
    /// removed here, as in SelectTaskView.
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
      // With the category set to None, Refresh skips RefreshTaskPane until a pane with a category
      // Tag is selected again.
      _selectedcategory = CommandCategory.None;
      panelGroupContainer.SelectedPanel = taskPaneHome;
      // Enabled is set after the home pane is selected, so it applies to the home pane itself.
      panelGroupContainer.SelectedPanel.Enabled = false;
    }

    /// <summary>
    /// Version and board ID are read on every refresh. The selected pane is refreshed only when a
    /// category is active.
    /// </summary>
    public override void Refresh()
    {
      ReadVideoSoftwareVersionAndBoardId();
      if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None)
        RefreshTaskPane(panelGroupContainer.SelectedPanel);
    }

    public void SelectHomeTaskPane()
    {
      panelGroupContainer.SelectedPanel = taskPaneHome;
    }

    /// <summary>
    /// Returns to the stored pane only if one exists and it is not already shown; otherwise it goes
    /// home. The stored pane is then cleared, so a second call in a row always lands on the home
    /// pane.
    /// </summary>
    public void SelectPreviousTaskPane()
    {
      if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
        panelGroupContainer.SelectedPanel = _previousTaskPane;
      else
        panelGroupContainer.SelectedPanel = taskPaneHome;
      _previousTaskPane = null;
    }

    /// <summary>
    /// Maps a category to its panel. Categories without a case, such as Configuration, leave
    /// taskpane null. If such a category is enabled, nothing is displayed; if its pane is disabled,
    /// the home pane is shown instead.
    /// </summary>
    public void SelectTaskPane(CommandCategory category)
    {
      Panel taskpane = null;
      switch (category)
      {
        case CommandCategory.None:
          taskpane = taskPaneHome;
          break;

        case CommandCategory.Input:
          taskpane = taskPaneInput;
          break;

        case CommandCategory.Lens:
          taskpane = taskPaneLens;
          break;

        case CommandCategory.Image:
          taskpane = taskPaneImage;
          break;

        case CommandCategory.Color:
          taskpane = taskPaneColor;
          break;

        case CommandCategory.ColorMaximizer:
          taskpane = taskPaneColorMax;
          break;

        case CommandCategory.Geometry:
          taskpane = taskPaneGeometry;
          break;

        case CommandCategory.SizePos:
          taskpane = taskPaneSizePos;
          break;

        case CommandCategory.Blanking:
          taskpane = taskPaneBlanking;
          break;

        case CommandCategory.EdgeBlend:
          taskpane = taskPaneEB;
          break;

        case CommandCategory.EdgeBlendWidth:
          taskpane = taskPaneEBWidth;
          break;

        case CommandCategory.EdgeBlendBLU:
          taskpane = taskPaneEBBLU;
          break;

        case CommandCategory.EdgeBlendBLUR:
          taskpane = taskPaneEBBLUR;
          break;

        case CommandCategory.WarpMode:
          taskpane = taskPaneWarp;
          break;

        case CommandCategory.PIP:
          taskpane = taskPanePIP;
          break;

        case CommandCategory.ThreeD:
          taskpane = taskPane3D;
          break;

        case CommandCategory.Lamps:
          taskpane = taskPaneLamps;
          break;

        case CommandCategory.Filter:
          taskpane = taskPaneVideoFilters;
          break;

        case CommandCategory.InputConfig:
          taskpane = taskPaneInputConfig;
          break;

        case CommandCategory.Information:
          taskpane = taskPaneInformation;
          break;

        case CommandCategory.VGASetup:
          taskpane = taskPaneVGASetup;
          break;

        case CommandCategory.Diagnostics:
          taskpane = taskPaneDiagnostics;
          break;

        case CommandCategory.Setup:
          taskpane = taskPaneSetup;
          break;

        case CommandCategory.Network:
          taskpane = taskPaneNetworkSetup;
          break;
      }
      // The enabled check runs after the mapping, so a disabled category always falls back to the
      // home pane.
      if (!IsTaskPaneEnabled(category))
        taskpane = taskPaneHome;
      if (taskpane != null)
      {
        // Selecting a pane directly discards any pane remembered for SelectPreviousTaskPane.
        _previousTaskPane = null;
        DisplayTaskPane(taskpane);
      }
    }

    /// <summary>
    /// Only status for the selected view is used. Power and shutter are copied into their controls
    /// only while the projector is connected and not locked, and _internalChanging keeps those
    /// copies from being written back. The panel's enabled state is updated in every case.
    /// </summary>
    public void UpdateStatus(ProjectorViewElement viewElement)
    {
      if (viewElement == _selectedView)
      {
        if (viewElement.IsProjectorConnected && !viewElement.Locked)
        {
          _internalChanging = true;
          paramPower.Value = viewElement.Power;
          paramPicMute.Value = viewElement.Shutter;
          _internalChanging = false;
        }
        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
      }
    }

    /// <summary>
    /// A null view, or a view without a projector, detaches the current projector and disables the
    /// home pane. Unlike Reset, this path leaves _selectedcategory as it was.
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
        // The previous projector's handlers are removed first, so switching directly between two
        // projectors leaves no old subscriptions in place.
        if (_selectedProjector != null)
        {
          _selectedProjector.VideoSoftwareVersionChanged -= _selectedProjector_VideoSoftwareVersionChanged;
          _selectedProjector.VideoBoardIdChanged -= _selectedProjector_VideoBoardIdChanged;
        }
        // The view and projector are stored before subscribing, so the version and board-ID
        // handlers see the new selection when they fire.
        _selectedView = viewElement;
        _selectedProjector = viewElement.Projector as Projector;
        _selectedProjector.VideoSoftwareVersionChanged += _selectedProjector_VideoSoftwareVersionChanged;
        _selectedProjector.VideoBoardIdChanged += _selectedProjector_VideoBoardIdChanged;
        // The enabled state is set before the connection check, so it is updated even when the
        // projector is offline or locked.
        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        // Reading identity data and initialising panes needs a live, unlocked projector. Otherwise
        // the panes keep their previous contents.
        if ((viewElement.IsProjectorConnected && !viewElement.Locked))
        {
          ReadVideoSoftwareVersionAndBoardId();
          InitializeTaskPanes(viewElement);
          // check whether different panel is selected
          if (panelGroupContainer.SelectedPanel != taskPaneHome)
            DisplayTaskPane(panelGroupContainer.SelectedPanel);
        }
      }
    }

    /// <summary>
    /// Each category panel stores its CommandCategory in Tag. A panel without a Tag keeps the
    /// previous category, and the enabled check then uses that category.
    /// </summary>
    private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
    {
      if (panelGroupContainer.SelectedPanel.Tag != null)
        _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
      panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
    }

    // get the configurable items for combo boxes as well as ranges
    internal void ReadProjectorConfiguration()
    {
      if (_selectedProjector == null) return;
      AsyncStateData asyncdata = new AsyncStateData(CommandCategory.Configuration, _selectedView, null);
      if (_selectedProjector.BeginReadCategorySettings(CommandCategory.Configuration, Projector_ReadCategoryAsyncCallback, asyncdata))
      {
        DisplayTaskPaneParameters(CommandCategory.Configuration);
        UpdateTaskPaneUI(CommandCategory.Configuration);
      }
    }
  }
}
