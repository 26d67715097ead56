using DRATEREX.Projector.Model;
using DRATEREX.Tools;
using DRATEREX.Tools.Warp;
using System;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Projector.Warp;

namespace DRATEREX.Projector.Model.Insight2KHead
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private methods

        private void ReadVideoSoftwareVersionAndBoardId()
        {
            // This method is only called after a view has been selected.  The command
            // can only be sucessfully posted if that projector is online.  It doesn't
            // take long to update so don't intentionally put something in the ui to
            // ask the user to wait while it is read.
            if (_selectedProjector == null)
                return;

            // Stale version data is cleared only when one of the two strings is empty. A projector
            // that already has both values keeps them while the new read is in progress.
            if (_selectedProjector.VideoSoftwareVersion == string.Empty || _selectedProjector.VideoBoardId == string.Empty)
                _selectedProjector.ResetCategorySettings(CommandCategory.SystemInformation);

            AsyncStateData taskData = new AsyncStateData(CommandCategory.SystemInformation, _selectedView, null);
            // When the read is accepted at once, the pane is filled from the projector's current
            // values. Otherwise the results arrive later through
            // Projector_ReadCategoryAsyncCallback.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemInformation, Projector_ReadCategoryAsyncCallback, taskData))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemInformation);
                UpdateTaskPaneUI(CommandCategory.SystemInformation);
            }
        }

        /// <summary>
        /// 3D controls follow the model's 3D capability. Because geoIsCSC3 is always false here,
        /// PIP is disabled and all edge blend panes are enabled.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3D = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3D;
            link3DSettings.Enabled = is3D;

            InitializeInput(viewElement);

            bool geoIsCSC3 = false;

            linkPIPMode.Enabled = geoIsCSC3;
            taskPanePIP.Enabled = geoIsCSC3;
            linkEdgeBlend.Enabled = !geoIsCSC3;
            taskPaneEB.Enabled = !geoIsCSC3;
            taskPaneEBBLU.Enabled = !geoIsCSC3;
            taskPaneEBBLUR.Enabled = !geoIsCSC3;
            taskPaneEBWidth.Enabled = !geoIsCSC3;
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
        }

        private void InitializeInput(ProjectorViewElement viewElement)
        {
        }
        #endregion Private methods


        #region Internal methods

        internal void DisplayTaskPane(Panel taskPane)
        {
            // The pane's Tag must hold a CommandCategory. A null Tag throws here, unlike in
            // IsTaskPaneEnabled(Panel), which treats null as None.
            CommandCategory category = (CommandCategory)taskPane.Tag;

            // make it the selected pane because the method checks this pane for enabled/disabled
            // based on connect/lock/busy states
            panelGroupContainer.SelectedPanel = taskPane;

            // Panes tagged None have no settings to read, so they are only selected.
            if (category != CommandCategory.None)
            {
                AsyncStateData taskData = new AsyncStateData(category, _selectedView, taskPane);

                // The branches read as follows. A false return means the read is still pending, so
                // the pane is disabled and a busy message is shown until the callback completes. A
                // true return means values are on hand, so the pane is filled now and its enabled
                // state is set from the connection, lock and category rules.
                if (!_selectedProjector.BeginReadCategorySettings(category, Projector_ReadCategoryAsyncCallback, taskData))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    DisplayTaskPaneParameters(category);
                    UpdateTaskPaneUI(category);
                    taskPane.Enabled = IsTaskPaneEnabled(category);
                }
            }
        }

        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null)
                return;

            CommandCategory category = (CommandCategory)taskPane.Tag;

            // make it the selected pane because the method checks this pane for enabled/disabled
            // based on connect/lock/busy states
            panelGroupContainer.SelectedPanel = taskPane;

            // A refresh always disables the pane and shows the busy message before the request is
            // sent. Re-enabling is left to the read callback.
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData taskData = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(category, Projector_ReadCategoryAsyncCallback, taskData);
        }

        /// <summary>
        /// A pane with no Tag is judged as CommandCategory.None, which is enabled whenever a
        /// projector is selected, connected and unlocked.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }
            else
            {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// A pane is disabled if no view or projector is selected, if the projector is not
        /// connected, or if the view is locked. Blanking also needs model support. The categories
        /// listed in the second group are always disabled here, whatever the connection state.
        /// Every other category is enabled.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null)
                return false;

            if (_selectedView.IsProjectorConnected == false || _selectedView.Locked == true)
                return false;

            switch (category)
            {
                case CommandCategory.Blanking:
                    if (_selectedProjector.SupportsBlanking == false)
                        return false;
                    break;

                case CommandCategory.Geometry:
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                case CommandCategory.Warp:
                case CommandCategory.PIP:
                case CommandCategory.Settings3D:
                case CommandCategory.Lens:
                case CommandCategory.Information:
                case CommandCategory.VideoFilters:
                case CommandCategory.Setup:
                case CommandCategory.ThermalInformation:
                case CommandCategory.SizePosition:
                case CommandCategory.Lamps:
                    return false;
            }

            return true;
        }

        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
                return;

            // The flag stays set while values are pushed into the controls, so change handlers
            // that check it can tell these writes from user edits. It is cleared only at the end
            // of the method, so an exception partway through leaves it set.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Input:
                    InitializeInput(SelectedView);

                    // Each pattern maps to a fixed control index from 0 to 5. A pattern not listed
                    // leaves the control's current value unchanged.
                    switch (_selectedProjector.FormatterPattern)
                    {
                        case FormatterPattern.NativeWhite:
                            paramFormatterPattern.Value = 0;
                            break;
                        case FormatterPattern.NativeBlack:
                            paramFormatterPattern.Value = 1;
                            break;
                        case FormatterPattern.NativeGreen:
                            paramFormatterPattern.Value = 2;
                            break;
                        case FormatterPattern.NativeRed:
                            paramFormatterPattern.Value = 3;
                            break;
                        case FormatterPattern.NativeBlue:
                            paramFormatterPattern.Value = 4;
                            break;
                        case FormatterPattern.Off:
                            paramFormatterPattern.Value = 5;
                            break;
                    }
                    break;

                case CommandCategory.Lens:
                    // Lens calibration is disabled for the listed models and enabled for every
                    // other model.
                    switch (_selectedProjector.Information.ModelID)
                    {
#if false
                        case ModelType.DP1080QwxgaK2:
                        case ModelType.DP2K_Converged:
                        case ModelType.DP2K_ConvergedE_PremierOnlaboratory:
                        case ModelType.DP2K_ConvergedE:
                        case ModelType.DP2K_DLDS_1:
                        case ModelType.DP2K_DLDS_2:
                            buttonLensCalibrate.Enabled = false;
                            break;
#endif
                        default:
                            buttonLensCalibrate.Enabled = true;
                            break;
                    }
                    break;

                case CommandCategory.Image:

                    // DMD must be enabled to get valid results for brightness / contrast
                    if (_selectedProjector.IsBrightnessEnabled)
                        paramBrightness.Value = _selectedProjector.Brightness;
                    else
                        paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;

                    // As with brightness, a disabled contrast shows the parameter's default value
                    // instead of a reading that is not valid.
                    if (_selectedProjector.IsContrastEnabled)
                        paramContrast.Value = _selectedProjector.Contrast;
                    else
                        paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;

                    // Gamma is always enabled
                    paramGamma.Value = _selectedProjector.Gamma;
                    break;

                case CommandCategory.Color:
                    paramGamutTable.Value = (int)_selectedProjector.GamutTable;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedDMD.Value = _selectedProjector.RedDMD;
                    paramGreenDMD.Value = _selectedProjector.GreenDMD;
                    paramBlueDMD.Value = _selectedProjector.BlueDMD;
                    // Each of the nine matrix coefficients is clamped to the range -4.0000 to
                    // +3.9999 before the cast to decimal, so a value outside the control's range
                    // is held at the nearest edge. For example 5.2 shows as 3.9999 and -6 shows as
                    // -4.0000. The index order 0 to 8 maps to nudCSC1 through nudCSC9.
                    nudCSC1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[0], +3.9999f), -4.0000f);
                    nudCSC2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[1], +3.9999f), -4.0000f);
                    nudCSC3.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[2], +3.9999f), -4.0000f);
                    nudCSC4.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[3], +3.9999f), -4.0000f);
                    nudCSC5.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[4], +3.9999f), -4.0000f);
                    nudCSC6.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[5], +3.9999f), -4.0000f);
                    nudCSC7.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[6], +3.9999f), -4.0000f);
                    nudCSC8.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[7], +3.9999f), -4.0000f);
                    nudCSC9.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[8], +3.9999f), -4.0000f);
                    // Entries 9 to 11 of CSCMatrix are clamped to 0 through 255 instead of the
                    // coefficient range, so the array must hold at least twelve values for this
                    // category.
                    nudCSy.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[9], +255.00f), 0.0000f);
                    nudCSCb.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[10], +255.00f), 0.0000f);
                    nudCSCr.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[11], +255.00f), 0.0000f);
                    break;

                case CommandCategory.ColorMaxTCGD1:
                    // Every TCGD and MCGD value is clamped to the range 0 to 1, for example 1.2
                    // shows as 1.0000 and -0.1 shows as 0.0000. Each array is read at indexes 0 to
                    // 7, so it must hold at least eight values. The index order runs GX, GY, RX,
                    // RY, BX, BY, WX, WY.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], +1.0000f), 0.0000f);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], +1.0000f), 0.0000f);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], +1.0000f), 0.0000f);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], +1.0000f), 0.0000f);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], +1.0000f), 0.0000f);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], +1.0000f), 0.0000f);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], +1.0000f), 0.0000f);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], +1.0000f), 0.0000f);
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], +1.0000f), 0.0000f);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], +1.0000f), 0.0000f);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], +1.0000f), 0.0000f);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], +1.0000f), 0.0000f);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], +1.0000f), 0.0000f);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], +1.0000f), 0.0000f);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], +1.0000f), 0.0000f);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], +1.0000f), 0.0000f);
                    break;

                case CommandCategory.TimeOffDay:
                    paramTODGlobal.Value = _selectedProjector.TodGlobal;
                    paramTODRed.Value = _selectedProjector.TodRed;
                    paramTODGreen.Value = _selectedProjector.TodGreen;
                    paramTODBlue.Value = _selectedProjector.TodBlue;
                    paramTODIR.Value = _selectedProjector.TodIR;
                    break;

                case CommandCategory.Geometry:
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    paramScalerEnabled.Value = _selectedProjector.ScalerEnabled;
                    paramScalerCoords.Value = _selectedProjector.ScalerCoordinates;
                    break;

                case CommandCategory.Blanking:
                    paramBlankingCoords.Value = _selectedProjector.BlankingCoordinates;
                    break;

                case CommandCategory.SizePosition:
                    paramHPos.Value = _selectedProjector.HorzPosition;
                    paramVPos.Value = _selectedProjector.VertPosition;
                    paramHSize.Value = _selectedProjector.HorzSize;
                    paramVSize.Value = _selectedProjector.VertSize;

                    paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
                    paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
                    paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                    break;

                case CommandCategory.EdgeBlend:
                    paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
                    paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
                    paramEBSegmentation.Value = _selectedProjector.Segmentation;
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    break;

                case CommandCategory.EdgeBlendWidth:
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
                    paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
                    paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
                    paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
                    break;

                case CommandCategory.EdgeBlendBLU:
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    paramEBBLUT.Value = _selectedProjector.EdgeBlendBluT;
                    paramEBBLUTL.Value = _selectedProjector.EdgeBlendBluTL;
                    paramEBBLUTR.Value = _selectedProjector.EdgeBlendBluTR;
                    paramEBBLUUnBlended.Value = _selectedProjector.EdgeBlendBluUnblended;
                    paramEBBLUML.Value = _selectedProjector.EdgeBlendBluMiddleL;
                    paramEBBLUMR.Value = _selectedProjector.EdgeBlendBluMiddleR;
                    paramEBBLUB.Value = _selectedProjector.EdgeBlendBluB;
                    paramEBBLUBL.Value = _selectedProjector.EdgeBlendBluBL;
                    paramEBBLUBR.Value = _selectedProjector.EdgeBlendBluBR;
                    break;

                case CommandCategory.EdgeBlendBLUR:
                    paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    paramEBBLURTLX1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.X;
                    paramEBBLURTLY1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.Y;
                    paramEBBLURTRX2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.X;
                    paramEBBLURTRY2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.Y;
                    paramEBBLURBLX3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.X;
                    paramEBBLURBLY3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.Y;
                    paramEBBLURBRX4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.X;
                    paramEBBLURBRY4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.Y;
                    break;

                case CommandCategory.Warp:
                    paramHKeyStone.Value = _selectedProjector.HorzKeystone;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    paramRotation.Value = _selectedProjector.Rotation;
                    paramPincushion.Value = _selectedProjector.PinBarrel;
                    param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                    param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                    param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                    param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                    param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                    param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                    param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                    param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                    break;

                case CommandCategory.PIP:
                    paramPIPMode.Value = (int)_selectedProjector.PipMode;
                    paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    paramPIPSize.Value = (int)_selectedProjector.PipSize;
                    paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;

                case CommandCategory.Settings3D:
                    param3DEnable.Value = _selectedProjector.Enable3D;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D;
                    param3DDarktime.Value = _selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    param3DSyncOutEnable.Value = _selectedProjector.SyncOutEnable3D;
                    param3DSyncOutPolarity.Value = (int)_selectedProjector.SyncOutPolarity3D;
                    param3DSyncInEnable.Value = _selectedProjector.SyncInEnable3D;
                    param3DSyncInPolarity.Value = (int)_selectedProjector.SyncInPolarity3D;
                    break;

                case CommandCategory.FirmwareVersions:
                    break;

                case CommandCategory.VideoFilters:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramDetail.Value = _selectedProjector.Detail;
                    paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
                    paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
                    paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
                    paramMpegNR.Value = (int)_selectedProjector.MnrLevel;
                    paramCCS.Value = _selectedProjector.CcsEnabled;
                    break;

                case CommandCategory.InputConfig:
                    paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
                    paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
                    paramDVIPort.Value = (int)_selectedProjector.DviPort;
                    paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
                    paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
                    paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;
                    param3GSDI.Value = (int)_selectedProjector.Stream3GSDI;
                    break;

                case CommandCategory.ColorSpaceCoeff:
                    break;

                case CommandCategory.Network:
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;

                    paramControlIP.Value = _selectedProjector.ControlIP;
                    paramControlSubnet.Value = _selectedProjector.ControlSubnet;
                    paramControlDHCP.Value = _selectedProjector.ControlDHCP;
                    break;

                case CommandCategory.Information:
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramSoftwareVer.Value = _selectedProjector.SoftwareVersion;
                    paramFirmwareVer.Value = _selectedProjector.FirmwareVersion;
                    paramFactoryROM.Value = _selectedProjector.ROMVersion;
                    paramBoardID.Value = _selectedProjector.BoardID;
                    paramLensVer.Value = _selectedProjector.LensVersion;
                    paramSeqVer.Value = _selectedProjector.SequenceVersion;
                    paramVideoSoftwareVersion.Value = _selectedProjector.VideoSoftwareVersion;
                    paramVideoBoardId.Value = _selectedProjector.VideoBoardId;

                    // The 3D firmware fields are written only for 3D projectors, so on other
                    // models they keep whatever they last held.
                    if (_selectedProjector.Is3DProjector)
                    {
                        param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                        param3DBoardID.Value = _selectedProjector.BoardID3D;
                    }
                    break;

                case CommandCategory.VGASetup:
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    paramHSamples.Value = _selectedProjector.VGASamples;
                    break;

                case CommandCategory.Diagnostics:
                    // Temperatures are shown as text with a degree Celsius suffix, for example 42
                    // shows as "42 °C".
                    paramInletTemp.Value = String.Format("{0} °C", _selectedProjector.InletTemp);
                    paramDMDTemp.Value = String.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;

                case CommandCategory.Setup:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    break;
            }

            _internalChanging = false;
        }

        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.ColorSpaceCoeff:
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

                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    UpdateEdgeBlendTaskPaneUI();
                    break;

                case CommandCategory.SystemInformation:
                    UpdateSystemConfigTaskPaneUI();
                    break;

                case CommandCategory.Geometry:
                    UpdateGeometryConfigTaskPaneUI();
                    break;

                case CommandCategory.ColorLiftsAndGains:
                    break;

                case CommandCategory.ColorMaxTCGD1:
                    break;

                case CommandCategory.Color:
                    break;

                case CommandCategory.CSCMatrix:
                    break;
            }
        }

        /// <summary>
        /// This repeats the brightness and contrast logic from DisplayTaskPaneParameters. Each
        /// write is wrapped in the flag so that it is not taken as a user edit.
        /// </summary>
        internal void UpdateImageTaskPaneUI()
        {
            if (_selectedProjector.IsBrightnessEnabled)
            {
                _internalChanging = true;
                paramBrightness.Value = _selectedProjector.Brightness;
                _internalChanging = false;
            }
            else
            {
                _internalChanging = true;
                paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
                _internalChanging = false;
            }

            if (_selectedProjector.IsContrastEnabled)
            {
                _internalChanging = true;
                paramContrast.Value = _selectedProjector.Contrast;
                _internalChanging = false;
            }
            else
            {
                _internalChanging = true;
                paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
                _internalChanging = false;
            }
        }

        internal void UpdatePIPTaskPaneUI()
        {
            // The PIP controls are changed only when the system is configured for PIP. Otherwise
            // their enabled state is left as it was.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // Mode index 0 means PIP is off, and this disables all other PIP controls. Custom
                // H and V positions are editable only when the position index is 4.
                bool pipDisabled = (paramPIPMode.Value == 0);

                paramPIPInput.Enabled = !pipDisabled;
                paramPIPSize.Enabled = !pipDisabled;
                paramPIPPosition.Enabled = !pipDisabled;

                if (pipDisabled == false)
                {
                    paramPIPCustomHPosition.Enabled = (paramPIPPosition.Value == 4);
                    paramPIPCustomVPosition.Enabled = (paramPIPPosition.Value == 4);
                }
                else
                {
                    paramPIPCustomHPosition.Enabled = false;
                    paramPIPCustomVPosition.Enabled = false;
                }
            }
        }

        internal void UpdateWarpTaskPaneUI()
        {
            // The warp mode control's index is cast directly to GeometryEngine, so the order of
            // its items must match the enum values. Any value not listed disables every warp
            // control.
            GeometryEngine geoMode = (GeometryEngine)paramWarpMode.Value;

            switch (geoMode)
            {
                case GeometryEngine.Rotation:

                    paramWarpMap.Enabled = false;

                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;

                    headingRotation.Enabled = true;
                    paramRotation.Enabled = true;
                    paramPincushion.Enabled = true;

                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;

                case GeometryEngine.Keystone:

                    paramWarpMap.Enabled = false;

                    headingKeystone.Enabled = true;
                    paramHKeyStone.Enabled = true;
                    paramVKeystone.Enabled = true;

                    headingRotation.Enabled = true;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = true;

                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;

                case GeometryEngine.Corner4:
                    paramWarpMap.Enabled = false;
                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;

                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;

                    headingCornerstone.Enabled = true;
                    param4CornerULX.Enabled = true;
                    param4CornerULY.Enabled = true;
                    param4CornerURX.Enabled = true;
                    param4CornerURY.Enabled = true;
                    param4CornerLLX.Enabled = true;
                    param4CornerLLY.Enabled = true;
                    param4CornerLRX.Enabled = true;
                    param4CornerLRY.Enabled = true;
                    break;

                case GeometryEngine.Warp:
                    paramWarpMap.Enabled = true;

                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;

                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;

                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;

                default:
                    paramWarpMap.Enabled = false;

                    headingKeystone.Enabled = false;
                    paramHKeyStone.Enabled = false;
                    paramVKeystone.Enabled = false;

                    headingRotation.Enabled = false;
                    paramRotation.Enabled = false;
                    paramPincushion.Enabled = false;

                    headingCornerstone.Enabled = false;
                    param4CornerULX.Enabled = false;
                    param4CornerULY.Enabled = false;
                    param4CornerURX.Enabled = false;
                    param4CornerURY.Enabled = false;
                    param4CornerLLX.Enabled = false;
                    param4CornerLLY.Enabled = false;
                    param4CornerLRX.Enabled = false;
                    param4CornerLRY.Enabled = false;
                    break;
            }
        }

        internal void UpdateSizePositionTaskPaneUI()
        {
            bool SizePosEnable = paramSizePosEnable.Value;

            paramSizePosScope.Enabled = SizePosEnable;
            paramHPos.Enabled = SizePosEnable;
            paramVPos.Enabled = SizePosEnable;
            paramHSize.Enabled = SizePosEnable;
            paramAspectLock.Enabled = SizePosEnable;
            // Vertical size is editable only when size and position editing is on and aspect lock
            // is off, since a locked aspect ratio derives the height from the width.
            paramVSize.Enabled = SizePosEnable && !paramAspectLock.Value;
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Because geoIsCSC3 is always false here, this gives the same pane states as
            // InitializeTaskPanes.
            bool geoIsCSC3 = false;

            linkPIPMode.Enabled = geoIsCSC3;
            taskPanePIP.Enabled = geoIsCSC3;
            linkEdgeBlend.Enabled = !geoIsCSC3;
            taskPaneEB.Enabled = !geoIsCSC3;
            taskPaneEBBLU.Enabled = !geoIsCSC3;
            taskPaneEBBLUR.Enabled = !geoIsCSC3;
            taskPaneEBWidth.Enabled = !geoIsCSC3;

            decimal vidVersion = CommonHelper.GetVideoSoftwareVersion(_selectedProjector.VideoSoftwareVersion);
            string boardId = CommonHelper.GetVideoBoardId(_selectedProjector.VideoBoardId);

            // The scaler controls are enabled when either test passes: a video software version of
            // 30 or more, or a board id that sorts at or after "D" by string comparison. For
            // example version 28 with board "E" enables them, and version 31 with board "B" also
            // enables them. CompareTo is culture-sensitive and ordinal ordering is not assumed, so
            // multi-letter ids compare letter by letter ("DA" is after "D", "C9" is before it).
            paramScalerEnabled.Enabled = _scalerSupported = vidVersion >= 30m || !(boardId.CompareTo("D") < 0); // video version 30 or newer, or board group D and later, can enable/disable scaler
            paramScalerCoords.Enabled = vidVersion >= 30m || !(boardId.CompareTo("D") < 0);  // video version 30 or newer, or board group D and later, can edit scaler coordinates
        }

        private bool _scalerSupported = false;

        #endregion Internal methods
    }
}
