using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight4KHead
{
  public partial class TasksControl : UserControl, ITasksControl
  {
    //******************************************************
    #region [ Data Methods ]

    private void ReadVideoSoftwareVersionAndBoardId()
    {
      if (this._selectedProjector == null) return;
      // An empty version or board id means the setup values were never read. Resetting the
      // category makes the following begin-read fetch them instead of reusing cached state.
      if (this._selectedProjector.VideoSoftwareVersion == string.Empty ||
        this._selectedProjector.VideoBoardId == string.Empty)
        this._selectedProjector.ResetCategorySettings(CommandCategory.SetupAndInfo);

      AsyncStateData state = new AsyncStateData(CommandCategory.SetupAndInfo, this._selectedView, null);
      // A true return means the settings are already available, so the pane is filled at once. A
      // false return leaves filling to the async callback.
      if (this._selectedProjector.BeginReadCategorySettings(CommandCategory.SetupAndInfo, Projector_ReadCategoryAsyncCallback, state))
      {
        DisplayTaskPaneParameters(CommandCategory.SetupAndInfo);
        UpdateTaskPaneUI(CommandCategory.SetupAndInfo);
      }
    }

    #endregion

    //******************************************************
    #region [ Task Pane Methods ]

    internal void DisplayTaskPane(Panel taskPane)
    {
      // The pane's Tag must hold a CommandCategory. A null Tag here would throw on unboxing;
      // IsTaskPaneEnabled(Panel) is the only path that handles null.
      CommandCategory category = (CommandCategory)taskPane.Tag;

      this.panelGroupContainer.SelectedPanel = taskPane;

      // Unspecified panes have no projector settings, so they are only selected, and their enabled
      // state is left unchanged.
      if (category != CommandCategory.None)
      {
        AsyncStateData state = new AsyncStateData(category, this._selectedView, taskPane);
        // False means the read is still in progress. The pane stays disabled with a busy message
        // until the callback completes it.
        if (this._selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, state) == false)
        {
          this._selectedView.BusyText = String.Format("Reading {0}...", category.ToString());
          taskPane.Enabled = false;
          return;
        }

        this.DisplayTaskPaneParameters(category);
        this.UpdateTaskPaneUI(category);
        taskPane.Enabled = IsTaskPaneEnabled(category);
      }
    }

    /// <summary>
    /// Unlike DisplayTaskPane, this always goes through the callback. The pane is disabled and
    /// marked busy first, because the values are re-read from the projector even when they are
    /// already cached.
    /// </summary>
    internal void RefreshTaskPane(Panel taskPane)
    {
      if (this._selectedProjector == null) return;
      CommandCategory category = (CommandCategory)taskPane.Tag;
      this.panelGroupContainer.SelectedPanel = taskPane;

      this._selectedView.BusyText = String.Format("Reading {0}...", category.ToString());
      taskPane.Enabled = false;

      AsyncStateData state = new AsyncStateData(category, this._selectedView, taskPane);
      this._selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, state);
    }

    private void InitializeTaskPanes(ProjectorViewElement viewElement)
    {
      // 3D controls follow the projector's 3D capability.
      bool setEnable = viewElement.Projector.Is3DProjector;
      this.taskPane3D.Enabled = setEnable;
      this.link3DSettings.Enabled = setEnable;

      InitializeInput(viewElement);

      // PIP is always disabled here and edge blending always enabled. The shared flag only mirrors
      // that pairing.
      setEnable = false;
      this.linkPIPMode.Enabled = setEnable;
      this.taskPanePIP.Enabled = setEnable;

      this.linkEdgeBlend.Enabled = !setEnable;
      this.taskPaneEB.Enabled = !setEnable;
      this.taskPaneEBBLU.Enabled = !setEnable;
      this.taskPaneEBBLUR.Enabled = !setEnable;
      this.taskPaneEBWidth.Enabled = !setEnable;
      this.linkGeometryBlanking.Enabled = (viewElement.Projector.SupportsBlanking);
      // Gamut table starts at 8 until a GammaAdjustments read overwrites it.
      this.paramGamutTable.Value = 8;
    }

    private void InitializeInput(ProjectorViewElement viewElement)
    {
      bool is3DType = viewElement.Projector.Is3DProjector;
      decimal versio = CommonHelper.GetVideoSoftwareVersion(this._selectedProjector.VideoSoftwareVersion);
      string boardId = CommonHelper.GetVideoBoardId(this._selectedProjector.VideoBoardId);

      // Extended inputs need a video software version of 29 or more, or a board id that sorts at
      // or after "D". The comparison is ordinal-by-culture string ordering, so "E" and "DA"
      // qualify while "C9" does not.
      bool supportsExtendedInputs = (versio >= 29M || boardId.CompareTo("D") >= 0);
      // Dual-pipe inputs need both a version of 11 or more and a board id at or after "D".
      // Dual-pipe support is checked first below, so a board that meets both tests gets the
      // dual-pipe list.
      bool supportsDualPipeInputs = (versio >= 11M && !(boardId.CompareTo("D") < 0));

      string DisplayPortItem = "Display Port DualPipe EW";
      string HDMIItem = "HDMI DualPipe LR";
      if (supportsDualPipeInputs)
      {
        this.paramInput.Parameter = ProjectorCommand.Input;
        List<string> allInputSources = new List<string>(this.paramInput.DisplayNames);
        // The base list is expected to hold up to seven entries. Testing the count before adding
        // keeps repeated calls from appending the same item twice, since this method runs every
        // time the Input pane is displayed.
        if (allInputSources.Count <= 7)
        {
          allInputSources.Add(DisplayPortItem);
          // DisplayNames and Items are updated together so the shown names and the selectable
          // entries stay the same length and in the same order.
          this.paramInput.DisplayNames = allInputSources.ToArray();
          this.paramInput.Items.Add(DisplayPortItem);
        }
        // The count already includes the DisplayPort item added just above, so eight means only
        // that item has been appended. A list that already holds nine entries is left as it is.
        if (allInputSources.Count <= 8)
        {
          allInputSources.Add(HDMIItem);
          this.paramInput.DisplayNames = allInputSources.ToArray();
          this.paramInput.Items.Add(HDMIItem);
        }
      }
      else
      if (supportsExtendedInputs)
      {
        this.paramInput.Parameter = ProjectorCommand.Input;
        List<string> allInputSources = new List<string>(this.paramInput.DisplayNames);
        if (allInputSources.Count <= 7)
        {
          allInputSources.Add(DisplayPortItem);
          this.paramInput.DisplayNames = allInputSources.ToArray();
          this.paramInput.Items.Add(DisplayPortItem);
        }
        // A list longer than eight still carries the HDMI dual-pipe item from an earlier dual-pipe
        // pass. Extended-only hardware keeps the DisplayPort entry but drops the HDMI one.
        if (allInputSources.Count > 8)
        {
          allInputSources.Remove(HDMIItem);
          this.paramInput.DisplayNames = allInputSources.ToArray();
          this.paramInput.Items.Remove(HDMIItem);
        }
      }
      else
      {
        List<string> allInputSources = new List<string>(this.paramInput.DisplayNames);
        // Anything beyond the seven base entries was appended by this method, so both extra items
        // are stripped. Remove is a no-op for an item that is not present.
        if(allInputSources.Count > 7)
        {
          allInputSources.Remove(DisplayPortItem);
          allInputSources.Remove(HDMIItem);
          this.paramInput.DisplayNames = allInputSources.ToArray();
          this.paramInput.Items.Remove(DisplayPortItem);
          this.paramInput.Items.Remove(HDMIItem);
        }
        // Only hardware without extended inputs picks the input command by 3D capability. The
        // other two branches always use the generic Input_Status command.
        if (is3DType)
        {
          this.paramInput.Parameter = ProjectorCommand.Input3D;
        }
        else
        {
          this.paramInput.Parameter = ProjectorCommand.Input2D;
        }
      }
    }

    /// <summary>
    /// Check if a task pane is enabled.
    /// </summary>
    /// <param name="taskPane">The task pane to test.</param>
    /// <returns>Return true if enabled.</returns>

    internal bool IsTaskPaneEnabled(Panel taskPane)
    {
      // A pane without a Tag is treated as Unspecified, which passes the connection and lock
      // checks and is then enabled.
      if (taskPane.Tag == null) return IsTaskPaneEnabled(CommandCategory.None);
      CommandCategory category = (CommandCategory)taskPane.Tag;
      return IsTaskPaneEnabled(category);
    }

    /// <summary>
    /// Check if a task pane category is enabled.
    /// </summary>
    /// <param name="category">The category to check.</param>
    /// <returns>Return true if enabled.</returns>

    public bool IsTaskPaneEnabled(CommandCategory category)
    {
      // Every category is disabled when nothing is selected, the projector is disconnected, or the
      // view is locked.
      if (this._selectedView == null || this._selectedProjector == null) return false;
      if (!this._selectedView.IsProjectorConnected || this._selectedView.Locked) return false;
      switch (category)
      {
        case CommandCategory.Blanking:          
          if (this._selectedProjector.SupportsBlanking == false) return false;
          break;
        case CommandCategory.Settings3D:
          if (this._selectedProjector.Is3DProjector == false) return false;
          break;
        // These categories are always disabled for this model, whatever the projector reports.
        case CommandCategory.EdgeBlending:
        case CommandCategory.EdgeBlendWidth:
        case CommandCategory.EdgeBlendBLU:
        case CommandCategory.EdgeBlendBLUR:
        case CommandCategory.Warp:
        case CommandCategory.PIP:
        case CommandCategory.InputConfig:
        case CommandCategory.EdgeBlendingBlackLevelUniformityBAMLMR:
        case CommandCategory.OutputControl:
        case CommandCategory.VGASetup:
        case CommandCategory.ThermalInformation:
        case CommandCategory.SizePosition:
        case CommandCategory.Boot:
          return false;
      }
      return true;
    }

    /// <summary>
    /// Display the task pane parameters for the selected category.
    /// </summary>
    /// <param name="category">The task pane category whose parameters are to be displayed.</param>
    internal void DisplayTaskPaneParameters(CommandCategory category)
    {
      if (this._selectedProjector == null) return;
      // The flag is set while controls are written from projector data, so change handlers can
      // tell these updates from user edits. Every case must fall through to the reset at the end;
      // an exception in a case would leave the flag set.
      this._internalChanging = true;
      switch (category)
      {
        case CommandCategory.Input:
          InitializeInput(SelectedView);
          this.paramInput.Value = this._selectedProjector.Input;
          this.paramTestPattern.Value = (int)this._selectedProjector.TestPattern;

          // The combo index order is fixed: white 0, black 1, green 2, red 3, blue 4, off 5. Any
          // other pattern leaves the previous selection unchanged.
          switch (this._selectedProjector.FormatterPattern)
          {
            case FormatterPattern.NativeWhite:
              this.paramFormatterPattern.Value = 0;
              break;
            case FormatterPattern.NativeBlack:
              this.paramFormatterPattern.Value = 1;
              break;
            case FormatterPattern.NativeGreen:
              this.paramFormatterPattern.Value = 2;
              break;
            case FormatterPattern.NativeRed:
              this.paramFormatterPattern.Value = 3;
              break;
            case FormatterPattern.NativeBlue:
              this.paramFormatterPattern.Value = 4;
              break;
            case FormatterPattern.Off:
              this.paramFormatterPattern.Value = 5;
              break;
          }

          break;

        case CommandCategory.Lens:
          //Lens Calibration
          switch (this._selectedProjector.Information.ModelID)
          {
#if false
            case ModelType.UserModel:
            case ModelType.WUXGA_DLPCine:
            case ModelType.UWUXGA_DLPCine:
            case ModelType.DWUXGA:
            case ModelType.DWUXGA_120:
            case ModelType.Insight4K:
            case ModelType.Insight4K_3D:
              this.buttonLensCalibrate.Enabled = false;
              break;
#endif
            default:
              this.buttonLensCalibrate.Enabled = true;
              break;
          }
          break;

        case CommandCategory.Image:
          // When brightness or contrast is not enabled on the projector, the control shows the
          // parameter's default instead of the reported value.
          if (this._selectedProjector.IsBrightnessEnabled) this.paramBrightness.Value = this._selectedProjector.Brightness;
          else this.paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
          if (this._selectedProjector.IsContrastEnabled) this.paramContrast.Value = this._selectedProjector.Contrast;
          else this.paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
          this.paramGamma.Value = this._selectedProjector.Gamma;
          this.paramHue.Value = this._selectedProjector.Hue;
          this.paramSaturation.Value = this._selectedProjector.Saturation;
          this.paramBlackLevelOffset.Value = (int)this._selectedProjector.BlackLevelOffset;
          break;

        case CommandCategory.Color:
          this.paramGamutTable.Value = (int)this._selectedProjector.GamutTable;
          this.paramRedLift.Value = this._selectedProjector.RedLift;
          this.paramGreenLift.Value = this._selectedProjector.GreenLift;
          this.paramBlueLift.Value = this._selectedProjector.BlueLift;
          this.paramRedGain.Value = this._selectedProjector.RedGain;
          this.paramGreenGain.Value = this._selectedProjector.GreenGain;
          this.paramBlueGain.Value = this._selectedProjector.BlueGain;
          this.paramRedDMD.Value = this._selectedProjector.RedDMD;
          this.paramGreenDMD.Value = this._selectedProjector.GreenDMD;
          this.paramBlueDMD.Value = this._selectedProjector.BlueDMD;

          // Coefficients are clamped into the control range before the decimal conversion. Setting
          // an out-of-range value on the numeric box would throw. For example, 5.2 shows as 3.9999
          // and -6 shows as -4.
          this.nudCSC1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[0], 3.9999F), -4);
          this.nudCSC2.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[1], 3.9999F), -4);
          this.nudCSC3.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[2], 3.9999F), -4);
          this.nudCSC4.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[3], 3.9999F), -4);
          this.nudCSC5.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[4], 3.9999F), -4);
          this.nudCSC6.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[5], 3.9999F), -4);
          this.nudCSC7.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[6], 3.9999F), -4);
          this.nudCSC8.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[7], 3.9999F), -4);
          this.nudCSC9.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[8], 3.9999F), -4);
          // The last three entries are offsets clamped to the range 0 to 255, so 300 shows as 255.
          this.nudCSy.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[9], 255F), 0);
          this.nudCSCb.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[10], 255F), 0);
          this.nudCSCr.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.CSCMatrix[11], 255F), 0);
          break;

        case CommandCategory.ThermalTables:
          // The chromaticity values are clamped to the range 0 to 1.
          this.nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[0], 1), 0);
          this.nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[1], 1), 0);
          this.nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[2], 1), 0);
          this.nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[3], 1), 0);
          this.nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[4], 1), 0);
          this.nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[5], 1), 0);
          this.nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[6], 1), 0);
          this.nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.Tcgd1Data[7], 1), 0);
          this.nudMCGDGX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[0], 1), 0);
          this.nudMCGDGY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[1], 1), 0);
          this.nudMCGDRX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[2], 1), 0);
          this.nudMCGDRY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[3], 1), 0);
          this.nudMCGDBX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[4], 1), 0);
          this.nudMCGDBY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[5], 1), 0);
          this.nudMCGDWX.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[6], 1), 0);
          this.nudMCGDWY.Value = (decimal)Math.Max(Math.Min(this._selectedProjector.McgdData[7], 1), 0);
          break;

        case CommandCategory.TimeOffDay:
          this.paramTODGlobal.Value = this._selectedProjector.TodGlobal;
          this.paramTODRed.Value = this._selectedProjector.TodRed;
          this.paramTODGreen.Value = this._selectedProjector.TodGreen;
          this.paramTODBlue.Value = this._selectedProjector.TodBlue;
          this.paramTODIR.Value = this._selectedProjector.TodIR;
          break;

        case CommandCategory.Geometry:
          this.paramAspectRatio.Value = (int)this._selectedProjector.AspectRatio;
          this.paramOverscan.Value = (int)this._selectedProjector.OverScan;
          this.paramScalerEnabled.Value = this._selectedProjector.ScalerEnabled;
          this.paramScalerCoords.Value = this._selectedProjector.ScalerCoordinates;
          break;

        case CommandCategory.Blanking:
          this.paramBlankingCoords.Value = this._selectedProjector.BlankingCoordinates;
          break;

        case CommandCategory.SizePosition:
          this.paramHPos.Value = this._selectedProjector.HorzPosition;
          this.paramVPos.Value = this._selectedProjector.VertPosition;
          this.paramHSize.Value = this._selectedProjector.HorzSize;
          this.paramVSize.Value = this._selectedProjector.VertSize;
          this.paramSizePosEnable.Value = this._selectedProjector.SizePosistionEnable;
          this.paramSizePosScope.Value = (int)this._selectedProjector.SizePositionScope;
          this.paramAspectLock.Value = this._selectedProjector.SizePositionAspectLock;
          break;

        case CommandCategory.EdgeBlending:
          this.paramEBMode.Value = (int)this._selectedProjector.EdgeBlendBlending;
          this.paramEBSCurveLevel.Value = this._selectedProjector.ScurvePower;
          this.paramEBSegmentation.Value = this._selectedProjector.Segmentation;
          this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
          this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
          this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
          this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
          break;

        case CommandCategory.EdgeBlendWidth:
          this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
          this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
          this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
          this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
          this.paramEBWidthL.Value = this._selectedProjector.EdgeBlendL;
          this.paramEBWidthT.Value = this._selectedProjector.EdgeBlendT;
          this.paramEBWidthR.Value = this._selectedProjector.EdgeBlendR;
          this.paramEBWidthB.Value = this._selectedProjector.EdgeBlendB;
          break;

        case CommandCategory.EdgeBlendBLU:
          this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
          this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
          this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
          this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
          this.paramEBBLUT.Value = this._selectedProjector.EdgeBlendBluT;
          this.paramEBBLUTL.Value = this._selectedProjector.EdgeBlendBluTL;
          this.paramEBBLUTR.Value = this._selectedProjector.EdgeBlendBluTR;
          this.paramEBBLUUnBlended.Value = this._selectedProjector.EdgeBlendBluUnblended;
          this.paramEBBLUML.Value = this._selectedProjector.EdgeBlendBluMiddleL;
          this.paramEBBLUMR.Value = this._selectedProjector.EdgeBlendBluMiddleR;
          this.paramEBBLUB.Value = this._selectedProjector.EdgeBlendBluB;
          this.paramEBBLUBL.Value = this._selectedProjector.EdgeBlendBluBL;
          this.paramEBBLUBR.Value = this._selectedProjector.EdgeBlendBluBR;
          break;

        case CommandCategory.EdgeBlendBLUR:
          this.paramEBArrayWidth.Value = this._selectedProjector.ArrayWidth;
          this.paramEBArrayHeight.Value = this._selectedProjector.ArrayHeight;
          this.paramEBHPosition.Value = this._selectedProjector.ArrayHSet;
          this.paramEBVPosition.Value = this._selectedProjector.ArrayVSet;
          this.paramEBBLURTLX1.Value = this._selectedProjector.EdgeBlendBluReducedTLXY1.X;
          this.paramEBBLURTLY1.Value = this._selectedProjector.EdgeBlendBluReducedTLXY1.Y;
          this.paramEBBLURTRX2.Value = this._selectedProjector.EdgeBlendBluReducedTRXY2.X;
          this.paramEBBLURTRY2.Value = this._selectedProjector.EdgeBlendBluReducedTRXY2.Y;
          this.paramEBBLURBLX3.Value = this._selectedProjector.EdgeBlendBluReducedBLXY3.X;
          this.paramEBBLURBLY3.Value = this._selectedProjector.EdgeBlendBluReducedBLXY3.Y;
          this.paramEBBLURBRX4.Value = this._selectedProjector.EdgeBlendBluReducedBRXY4.X;
          this.paramEBBLURBRY4.Value = this._selectedProjector.EdgeBlendBluReducedBRXY4.Y;
          break;

        case CommandCategory.Warp:
          this.paramHKeyStone.Value = this._selectedProjector.HorzKeystone;
          this.paramVKeystone.Value = this._selectedProjector.VertKeystone;
          this.paramRotation.Value = this._selectedProjector.Rotation;
          this.paramPincushion.Value = this._selectedProjector.PinBarrel;
          this.param4CornerULX.Value = this._selectedProjector.Corner4UL.X;
          this.param4CornerULY.Value = this._selectedProjector.Corner4UL.Y;
          this.param4CornerURX.Value = this._selectedProjector.Corner4UR.X;
          this.param4CornerURY.Value = this._selectedProjector.Corner4UR.Y;
          this.param4CornerLLX.Value = this._selectedProjector.Corner4LL.X;
          this.param4CornerLLY.Value = this._selectedProjector.Corner4LL.Y;
          this.param4CornerLRX.Value = this._selectedProjector.Corner4LR.X;
          this.param4CornerLRY.Value = this._selectedProjector.Corner4LR.Y;
          break;

        case CommandCategory.PIP:
          this.paramPIPMode.Value = (int)this._selectedProjector.PipMode;
          this.paramPIPInput.Value = (int)this._selectedProjector.PipInput;
          this.paramPIPSize.Value = (int)this._selectedProjector.PipSize;
          this.paramPIPPosition.Value = (int)this._selectedProjector.PipPosition;
          this.paramPIPCustomHPosition.Value = this._selectedProjector.PipHposition;
          this.paramPIPCustomVPosition.Value = this._selectedProjector.PipVposition;
          break;

        case CommandCategory.Settings3D:
          this.param3DEnable.Value = this._selectedProjector.Enable3D;
          this.param3DFormat.Value = (int)this._selectedProjector.Format3D;
          this.param3DFrameRate.Value = (int)this._selectedProjector.FrameMultiplier3D;
          this.param3DDarktime.Value = this._selectedProjector.DarkTime3D;
          this.param3DSyncOffset.Value = this._selectedProjector.SynchOffset3D;
          this.param3DSourceDominance.Value = (int)this._selectedProjector.Dominance3D;
          this.param3DSyncOutEnable.Value = this._selectedProjector.SyncOutEnable3D;
          this.param3DSyncOutPolarity.Value = (int)this._selectedProjector.SyncOutPolarity3D;
          this.param3DSyncInEnable.Value = this._selectedProjector.SyncInEnable3D;
          this.param3DSyncInPolarity.Value = (int)this._selectedProjector.SyncInPolarity3D;
          break;

        case CommandCategory.OutputControl:
          break;

        case CommandCategory.VideoFilters:
          this.paramSharpness.Value = this._selectedProjector.Sharpness;
          this.paramDetail.Value = this._selectedProjector.Detail;
          this.paramLumaFilter.Value = (int)this._selectedProjector.LtiLevel;
          this.paramChromaFilter.Value = (int)this._selectedProjector.CtiLevel;
          this.paramRecursiveNR.Value = (int)this._selectedProjector.TrnrLevel;
          this.paramMpegNR.Value = (int)this._selectedProjector.MnrLevel;
          this.paramCCS.Value = this._selectedProjector.CcsEnabled;
          break;

        case CommandCategory.InputConfig:
          this.paramDigitalColorSpace.Value = (int)this._selectedProjector.DigitalColorSpace;
          this.paramDigitalRange.Value = (int)this._selectedProjector.DigitalRange;
          this.paramDVIPort.Value = (int)this._selectedProjector.DviPort;
          this.paramDVIBoostEQ.Value = this._selectedProjector.DviBoostEq;
          this.paramCompColorSpace.Value = (int)this._selectedProjector.ComponentColorSpace;
          this.paramCompSyncType.Value = (int)this._selectedProjector.ComponentSyncType;
          this.param3GSDI.Value = (int)this._selectedProjector.Stream3GSDI;
          break;

        case CommandCategory.None:
          break;

        case CommandCategory.Network:
          this.paramLanIP.Value = this._selectedProjector.LanIP;
          this.paramLanSubnet.Value = this._selectedProjector.LanSubnet;
          this.paramLanDHCP.Value = this._selectedProjector.LanDHCP;
          this.paramControlIP.Value = this._selectedProjector.ControlIP;
          this.paramControlSubnet.Value = this._selectedProjector.ControlSubnet;
          this.paramControlDHCP.Value = this._selectedProjector.ControlDHCP;
          break;

        case CommandCategory.Information:
          this.paramProjectorModel.Value = this._selectedProjector.ModelName;
          this.paramProjectorSerial.Value = this._selectedProjector.SerialNo;
          this.paramSoftwareVer.Value = this._selectedProjector.SoftwareVersion;
          this.paramFirmwareVer.Value = this._selectedProjector.FirmwareVersion;
          this.paramFactoryROM.Value = this._selectedProjector.ROMVersion;
          this.paramBoardID.Value = this._selectedProjector.BoardID;
          this.paramLensVer.Value = this._selectedProjector.LensVersion;
          this.paramSeqVer.Value = this._selectedProjector.SequenceVersion;
          this.paramVideoSoftwareVersion.Value = this._selectedProjector.VideoSoftwareVersion;
          this.paramVideoBoardId.Value = this._selectedProjector.VideoBoardId;
          // The 3D firmware and board fields are only filled for 3D projectors. Otherwise they
          // keep whatever they showed before.
          if (this._selectedProjector.Is3DProjector)
          {
            this.param3DFirmwareVer.Value = this._selectedProjector.FirmwareVersion3D;
            this.param3DBoardID.Value = this._selectedProjector.BoardID3D;
          }
          break;

        case CommandCategory.VGASetup:
          this.paramVGAPhase.Value = this._selectedProjector.VGAPhase;
          this.paramHSamples.Value = this._selectedProjector.VGASamples;
          break;

        case CommandCategory.ThermalInformation:
          // Temperatures are shown as text with a Celsius suffix, for example "41 °C".
          paramInletTemp.Value = String.Format("{0} °C", this._selectedProjector.InletTemp);
          paramDMDTemp.Value = String.Format("{0} °C", this._selectedProjector.DmdTemp);
          break;

        case CommandCategory.Setup:
          // Casting the enums to int assumes the combo item order matches each enum's numeric
          // values.
          this.paramSetupOrientation.Value = (int)this._selectedProjector.Orientation;
          this.paramSetupDisplayMode.Value = (int)this._selectedProjector.Latency;
          this.paramSystemConfig.Value = (int)this._selectedProjector.SystemConfig;
          this.paramPower.Value = this._selectedProjector.Power;
          this.paramPicMute.Value = this._selectedProjector.Shutter;
          this.paramIRAddress.Value = this._selectedProjector.IrAddress;
          break;

        case CommandCategory.SetupAndInfo:
          this.paramSystemConfig.Value = (int)this._selectedProjector.SystemConfig;
          break;
      }
      this._internalChanging = false;
    }

    /// <summary>
    /// Update the user interface for the selected task pane.
    /// </summary>
    /// <param name="category">The task pane category whose user interface is to be updated.</param>
    internal void UpdateTaskPaneUI(CommandCategory category)
    {
      // Categories without a case here have no dependent controls to update.
      switch (category)
      {
        case CommandCategory.Image:
          UpdateImageTaskPaneUI();
          break;
        case CommandCategory.Warp:
          UpdateWarpTaskPaneUI();
          break;
        case CommandCategory.PIP:
          UpdatePIPTaskPaneUI();
          break;
        case CommandCategory.SizePosition:
          UpdateSizePositionTaskPaneUI();
          break;
        case CommandCategory.EdgeBlending:
        case CommandCategory.EdgeBlendWidth:
        case CommandCategory.EdgeBlendBLU:
        case CommandCategory.EdgeBlendBLUR:
          UpdateEdgeBlendTaskPaneUI();
          break;
        case CommandCategory.SetupAndInfo:
          UpdateSystemConfigTaskPaneUI();
          break;
        case CommandCategory.Geometry:
          UpdateGeometryConfigTaskPaneUI();
          break;
        case CommandCategory.Color:
          break;
        case CommandCategory.ThermalTables:
          break;
        case CommandCategory.ThermalInformation:
          break;
      }
    }

    /// <summary>
    /// This repeats the brightness and contrast fallback from DisplayTaskPaneParameters, guarding
    /// each write with the internal-change flag.
    /// </summary>
    internal void UpdateImageTaskPaneUI()
    {
      if (this._selectedProjector.IsBrightnessEnabled)
      {
        this._internalChanging = true;
        this.paramBrightness.Value = this._selectedProjector.Brightness;
        this._internalChanging = false;
      }
      else
      {
        this._internalChanging = true;
        this.paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
        this._internalChanging = false;
      }
      if (this._selectedProjector.IsContrastEnabled)
      {
        this._internalChanging = true;
        this.paramContrast.Value = this._selectedProjector.Contrast;
        this._internalChanging = false;
      }
      else
      {
        this._internalChanging = true;
        this.paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
        this._internalChanging = false;
      }
    }

    internal void UpdatePIPTaskPaneUI()
    {
      // The PIP controls are only adjusted in PIP system configuration. Otherwise their enabled
      // state is left as it is.
      if (this._selectedProjector.SystemConfig == SystemConfig.PIP)
      {
        // A PIP mode of 0 disables all PIP sub-controls. Custom H and V positions are enabled only
        // when position index 4 is selected.
        bool enableControls = (this.paramPIPMode.Value != 0);
        this.paramPIPInput.Enabled = enableControls;
        this.paramPIPSize.Enabled = enableControls;
        this.paramPIPPosition.Enabled = enableControls;
        this.paramPIPCustomHPosition.Enabled = ((enableControls == true) && (this.paramPIPPosition.Value == 4));
        this.paramPIPCustomVPosition.Enabled = ((enableControls == true) && (this.paramPIPPosition.Value == 4));

      }
    }

    internal void UpdateWarpTaskPaneUI()
    {
      // The warp mode combo value is cast straight to GeometryEngine. Each engine enables its own
      // group of controls, and an unknown value disables them all.
      GeometryEngine warpingType = (GeometryEngine)this.paramWarpMode.Value;
      switch (warpingType)
      {
        case GeometryEngine.Rotation:
          this.paramWarpMap.Enabled = false;
          this.headingKeystone.Enabled = false;
          this.paramHKeyStone.Enabled = false;
          this.paramVKeystone.Enabled = false;
          this.headingRotation.Enabled = true;
          this.paramRotation.Enabled = true;
          this.paramPincushion.Enabled = true;
          this.headingCornerstone.Enabled = false;
          this.param4CornerULX.Enabled = false;
          this.param4CornerULY.Enabled = false;
          this.param4CornerURX.Enabled = false;
          this.param4CornerURY.Enabled = false;
          this.param4CornerLLX.Enabled = false;
          this.param4CornerLLY.Enabled = false;
          this.param4CornerLRX.Enabled = false;
          this.param4CornerLRY.Enabled = false;
          break;
        // In Keystone mode, pincushion stays adjustable and the rotation heading stays on, but the
        // rotation value itself is disabled.
        case GeometryEngine.Keystone:
          this.paramWarpMap.Enabled = false;
          this.headingKeystone.Enabled = true;
          this.paramHKeyStone.Enabled = true;
          this.paramVKeystone.Enabled = true;
          this.headingRotation.Enabled = true;
          this.paramRotation.Enabled = false;
          this.paramPincushion.Enabled = true;
          this.headingCornerstone.Enabled = false;
          this.param4CornerULX.Enabled = false;
          this.param4CornerULY.Enabled = false;
          this.param4CornerURX.Enabled = false;
          this.param4CornerURY.Enabled = false;
          this.param4CornerLLX.Enabled = false;
          this.param4CornerLLY.Enabled = false;
          this.param4CornerLRX.Enabled = false;
          this.param4CornerLRY.Enabled = false;
          break;
        case GeometryEngine.Corner4:
          this.paramWarpMap.Enabled = false;
          this.headingKeystone.Enabled = false;
          this.paramHKeyStone.Enabled = false;
          this.paramVKeystone.Enabled = false;
          this.headingRotation.Enabled = false;
          this.paramRotation.Enabled = false;
          this.paramPincushion.Enabled = false;
          this.headingCornerstone.Enabled = true;
          this.param4CornerULX.Enabled = true;
          this.param4CornerULY.Enabled = true;
          this.param4CornerURX.Enabled = true;
          this.param4CornerURY.Enabled = true;
          this.param4CornerLLX.Enabled = true;
          this.param4CornerLLY.Enabled = true;
          this.param4CornerLRX.Enabled = true;
          this.param4CornerLRY.Enabled = true;
          break;
        case GeometryEngine.Warp:
          this.paramWarpMap.Enabled = true;
          this.headingKeystone.Enabled = false;
          this.paramHKeyStone.Enabled = false;
          this.paramVKeystone.Enabled = false;
          this.headingRotation.Enabled = false;
          this.paramRotation.Enabled = false;
          this.paramPincushion.Enabled = false;
          this.headingCornerstone.Enabled = false;
          this.param4CornerULX.Enabled = false;
          this.param4CornerULY.Enabled = false;
          this.param4CornerURX.Enabled = false;
          this.param4CornerURY.Enabled = false;
          this.param4CornerLLX.Enabled = false;
          this.param4CornerLLY.Enabled = false;
          this.param4CornerLRX.Enabled = false;
          this.param4CornerLRY.Enabled = false;
          break;
        default:
          this.paramWarpMap.Enabled = false;
          this.headingKeystone.Enabled = false;
          this.paramHKeyStone.Enabled = false;
          this.paramVKeystone.Enabled = false;
          this.headingRotation.Enabled = false;
          this.paramRotation.Enabled = false;
          this.paramPincushion.Enabled = false;
          this.headingCornerstone.Enabled = false;
          this.param4CornerULX.Enabled = false;
          this.param4CornerULY.Enabled = false;
          this.param4CornerURX.Enabled = false;
          this.param4CornerURY.Enabled = false;
          this.param4CornerLLX.Enabled = false;
          this.param4CornerLLY.Enabled = false;
          this.param4CornerLRX.Enabled = false;
          this.param4CornerLRY.Enabled = false;
          break;
      }
    }

    #endregion
  }
}
