using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;

using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4K3D120
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region EventHandlers
        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // A panel with no Tag keeps the category of the previously selected panel, and its
            // enabled state is then taken from that category.
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
            this.panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(_selectedcategory);
        }
        /// <summary>
        /// Starts a Configuration2 read for the selected projector. It does nothing when no
        /// projector is selected.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null) return;

            // No pane is passed in the state data, so the callback gets no pane to act on.
            AsyncStateData asd = new AsyncStateData(CommandCategory.SystemInformation, _selectedView, null);
            // A true result is handled as settings already available, so the pane is filled at
            // once. A false result leaves the work to Projector_ReadCategoryAsyncCallback, which
            // receives asd.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemInformation, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asd))
            {
                this.DisplayTaskPaneParameters(CommandCategory.SystemInformation);
                this.UpdateTaskPaneUI(CommandCategory.SystemInformation);
            }
        }

        /// <summary>
        /// Reads Configuration2 the same way as ReadProjectorConfiguration. The difference is that
        /// it first discards the cached values when the video version fields are empty.
        /// </summary>
        private void ReadVideoSoftwareVersionAndBoardId()
        {
            if (_selectedProjector == null) return;
            // If either the video software version or the board id is still empty, the cached
            // Configuration2 settings are reset before the read, so both values are asked for
            // again.
            if(_selectedProjector.VideoSoftwareVersion == String.Empty || _selectedProjector.VideoBoardId == String.Empty) _selectedProjector.ResetCategorySettings(CommandCategory.SystemInformation);
            AsyncStateData asd = new AsyncStateData(CommandCategory.SystemInformation, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemInformation, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asd))
            {
                this.DisplayTaskPaneParameters(CommandCategory.SystemInformation);
                this.UpdateTaskPaneUI(CommandCategory.SystemInformation);
            }
        }
        #endregion
        #region Internal Methods
        /// <summary>
        /// Selects the pane and loads its category, either straight from what is already available
        /// or through the async read.
        /// </summary>
        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;
            // Panes tagged Unknown are only selected. Nothing is read and their enabled state is
            // left unchanged.
            if (category != CommandCategory.None)
            {
                AsyncStateData asd = new AsyncStateData(category, _selectedView, taskPane);

                // A false result means the read is still pending. The pane shows busy text and
                // stays disabled until the callback is given asd, which carries this pane. A true
                // result fills the pane now and applies the connection, lock and feature rules.
                if (!_selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asd))
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                }
                else
                {
                    this.DisplayTaskPaneParameters(category);
                    this.UpdateTaskPaneUI(category);
                    taskPane.Enabled = this.IsTaskPaneEnabled(category);
                }

            }
        }
        /// <summary>
        /// A refresh always goes through the callback. The busy text and the disabled state are set
        /// before the request is made, unlike DisplayTaskPane, which never fills the pane directly
        /// here.
        /// </summary>
        internal void RefreshTaskPane(Panel taskPane)
        {
            if(_selectedProjector == null) return;
            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData asd = new AsyncStateData(category, _selectedView, taskPane);

            // Unlike BeginReadCategorySettings, the result of this call is not checked.
            _selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asd);

        }

        /// <summary>
        /// Sets the starting enabled state of panes and links from the model's features when a view
        /// element is set up.
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // The 3D pane and its link are enabled only for 3D-capable projectors.
            bool isEnabled = viewElement.Projector.Is3DProjector;

            this.taskPane3D.Enabled = this.link3DSettings.Enabled = isEnabled;

            this.InitializeInput(viewElement);

            // PIP is fixed off here, so the PIP link and pane are disabled and all edge-blend
            // panes are enabled.
            bool isPIPEnabled = false;
            this.linkPIPMode.Enabled = isPIPEnabled;
            this.taskPanePIP.Enabled = isPIPEnabled;

            this.linkEdgeBlend.Enabled = !isPIPEnabled;
            this.taskPaneEB.Enabled = !isPIPEnabled;
            this.taskPaneEBBLU.Enabled = !isPIPEnabled;
            this.taskPaneEBBLUR.Enabled = !isPIPEnabled;
            this.taskPaneEBWidth.Enabled = !isPIPEnabled;

            // The blanking link follows the model's blanking support, the same rule
            // IsTaskPaneEnabled applies to the Blanking pane.
            this.linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;
            // Layout is suspended around the visibility change and then resumed, so the lamp group
            // lays out once.
            this.groupLamps.SuspendLayout();
            paramLamp1Serial.Visible = true;
            this.groupLamps.ResumeLayout(true);

            // The gamut table starts at entry 8 until a Gamut read replaces it.
            this.paramGamutTable.Value = 8;

        }

         private void InitializeInput(ProjectorViewElement viewElement)
        {
            string displayPortName = "Display Port DualPipe EW";
            string hdmiName = "HDMI DualPipe LR";

            this.paramInput.Parameter = ProjectorCommand.Input;
            List<string> inputList = new List<string>(paramInput.DisplayNames);
            // These two checks make the method safe to call again, since DisplayTaskPaneParameters
            // calls it on every InputSettings read. With 5 names, both are added and the list
            // reaches 7. With 6 names, only the HDMI name is added and the list again reaches 7.
            // With 7 or more names, nothing is added, so the names are never duplicated.
            if (inputList.Count <= 5)
            {
                inputList.Add(displayPortName);
                this.paramInput.DisplayNames = inputList.ToArray();
                this.paramInput.Items.Add(displayPortName);
            }
            // This check runs after the first add, so a list that began with 5 names now has 6 and
            // still gets the HDMI name.
            if (inputList.Count <= 6)
            {
                inputList.Add(hdmiName);
                this.paramInput.DisplayNames = inputList.ToArray();
                this.paramInput.Items.Add(hdmiName);
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// A pane with no Tag is treated as Unknown, so it follows only the connection and lock
        /// rules.
        /// </summary>
        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            { return IsTaskPaneEnabled(CommandCategory.None); }
            else
            {
                CommandCategory category = (CommandCategory)taskPane.Tag;
                return IsTaskPaneEnabled(category);
            }
        }
        /// <summary>
        /// The checks run in order. A missing view or projector, a lost connection or a locked view
        /// disables every pane. After that, each feature flag disables only its own category.
        /// Categories that reach the end, including Unknown, are enabled.
        /// </summary>
        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null) return false;
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked) return false;

            switch (category)
            {
                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking) return false;
                    break;

                case CommandCategory.Settings3D:
                case CommandCategory.Stereoscopic:
                    if(!_selectedProjector.Is3DProjector) return false;
                    break;

                // These categories are always disabled, whatever the connection, lock or model.
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                case CommandCategory.Warp:
                case CommandCategory.PIP:
                case CommandCategory.GeometryConfigurationToDRGB:
                case CommandCategory.Image:
                case CommandCategory.InputConfig:
                case CommandCategory.ThermalInformation:
                case CommandCategory.MiscSettings:
                case CommandCategory.SizePosition:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the projector's cached values for one category into the pane's fields. It returns
        /// at once when no projector is selected.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null) return;
            // This flag is set while fields are filled from projector data and cleared at the end,
            // so the updates here are marked as not coming from the user.
            _internalChanging = true;
            switch (category)
            {
                case CommandCategory.Input:
                    this.InitializeInput(this.SelectedView);

                    // The projector's input numbers are not the list positions: inputs 0 to 3 map
                    // straight across, while inputs 6, 7 and 8 land in list positions 4, 5 and 6.
                    // Input 4, input 5 and any other value leave the field showing its previous
                    // selection.
                    switch(_selectedProjector.Input)
                    {
                        case 0: this.paramInput.Value = 0; break;
                        case 1: this.paramInput.Value = 1; break;
                        case 2: this.paramInput.Value = 2; break;
                        case 3: this.paramInput.Value = 3; break;
                        case 6: this.paramInput.Value = 4; break;
                        case 7: this.paramInput.Value = 5; break;
                        case 8: this.paramInput.Value = 6; break;
                        default: break;
                    }
                    this.paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    // Each formatter pattern maps to its own entry in the pattern list. A pattern
                    // not listed here leaves the field unchanged.
                    switch (_selectedProjector.FormatterPattern)
                    {
                        case FormatterPattern.Align: this.paramFormatterPattern.Value = 0; break;
                        case FormatterPattern.NativeWhite: this.paramFormatterPattern.Value = 1; break;
                        case FormatterPattern.NativeBlack: this.paramFormatterPattern.Value = 2; break;
                        case FormatterPattern.NativeGreen: this.paramFormatterPattern.Value = 3; break;
                        case FormatterPattern.NativeRed: this.paramFormatterPattern.Value = 4; break;
                        case FormatterPattern.NativeBlue: this.paramFormatterPattern.Value = 5; break;
                        case FormatterPattern.Off: this.paramFormatterPattern.Value = 6; break;
                    }
                    break;

                case CommandCategory.Lens:
                    // Lens calibration is turned off for the listed models and on for every other
                    // model, each time the ColorCalibration pane is filled.
                    switch (_selectedProjector.Information.ModelID)
                    {
#if false
                        case ModelType.Rigel:
                        case ModelType.Sirius:
                        case ModelType.IN5135:
                        case ModelType.IN5155:
                        case ModelType.IN5185:
                        case ModelType.IN5145:
                        case ModelType.IN5195:
                            this.buttonLensCalibrate.Enabled = false;
                            break;
#endif
                        default:
                            this.buttonLensCalibrate.Enabled = true;
                            break;
                    }
                    break;

                case CommandCategory.Image:
                    // While brightness is disabled on the projector, the field shows the parameter
                    // table's default instead of the projector's value. Contrast below follows the
                    // same rule.
                    if (_selectedProjector.IsBrightnessEnabled) this.paramBrightness.Value = _selectedProjector.Brightness;
                    else this.paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;

                    if (_selectedProjector.IsContrastEnabled) this.paramContrast.Value = _selectedProjector.Contrast;
                    else this.paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;

                    this.paramGamma.Value = _selectedProjector.Gamma;
                    this.paramHue.Value = _selectedProjector.Hue;
                    this.paramSaturation.Value = _selectedProjector.Saturation;
                    this.paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
                    break;

                case CommandCategory.Color:
                    this.paramGamutTable.Value = (int)_selectedProjector.GamutTable;

                    this.paramRedLift.Value = _selectedProjector.RedLift;
                    this.paramGreenLift.Value = _selectedProjector.GreenLift;
                    this.paramBlueLift.Value = _selectedProjector.BlueLift;
                    this.paramRedGain.Value = _selectedProjector.RedGain;
                    this.paramGreenGain.Value = _selectedProjector.GreenGain;
                    this.paramBlueGain.Value = _selectedProjector.BlueGain;
                    this.paramRedDMD.Value = _selectedProjector.RedDMD;
                    this.paramGreenDMD.Value = _selectedProjector.GreenDMD;
                    this.paramBlueDMD.Value = _selectedProjector.BlueDMD;

                    // Each matrix coefficient is clamped to -4.0..3.9999 before being shown. For
                    // example, 5.2 shows as 3.9999 and -7.0 shows as -4.0.
                    this.nudCSC1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[0], 3.9999F), -4.0F);
                    this.nudCSC2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[1], 3.9999F), -4.0F);
                    this.nudCSC3.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[2], 3.9999F), -4.0F);
                    this.nudCSC4.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[3], 3.9999F), -4.0F);
                    this.nudCSC5.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[4], 3.9999F), -4.0F);
                    this.nudCSC6.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[5], 3.9999F), -4.0F);
                    this.nudCSC7.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[6], 3.9999F), -4.0F);
                    this.nudCSC8.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[7], 3.9999F), -4.0F);
                    this.nudCSC9.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[8], 3.9999F), -4.0F);

                    // The last three matrix entries are offsets, clamped to 0..255. For example,
                    // 300 shows as 255 and -3 shows as 0.
                    this.nudCSy.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[9], 255F), 0F);
                    this.nudCSCb.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[10], 255F), 0F);
                    this.nudCSCr.Value = (decimal)Math.Max(Math.Min(_selectedProjector.CSCMatrix[11], 255F), 0F);

                    break;

                case CommandCategory.TCGD:
                    // Chromaticity coordinates are clamped to 0..1. For example, 1.2 shows as 1
                    // and -0.1 shows as 0.
                    this.nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1F), 0F);
                    this.nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1F), 0F);
                    this.nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1F), 0F);
                    this.nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1F), 0F);
                    this.nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1F), 0F);
                    this.nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1F), 0F);
                    this.nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1F), 0F);
                    this.nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1F), 0F);
                    this.nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1F), 0F);
                    this.nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1F), 0F);
                    this.nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1F), 0F);
                    this.nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1F), 0F);
                    this.nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1F), 0F);
                    this.nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1F), 0F);
                    this.nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1F), 0F);
                    this.nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1F), 0F);
                    break;

                case CommandCategory.TimeOffDay:
                    this.paramTODGlobal.Value = _selectedProjector.TodGlobal;
                    this.paramTODRed.Value = _selectedProjector.TodRed;
                    this.paramTODGreen.Value = _selectedProjector.TodGreen;
                    this.paramTODBlue.Value = _selectedProjector.TodBlue;
                    this.paramTODIR.Value = _selectedProjector.TodIR;
                    break;
                case CommandCategory.Geometry:
                    this.paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    this.paramOverscan.Value = (int)_selectedProjector.OverScan;
                    this.paramScalerEnabled.Value = _selectedProjector.ScalerEnabled;
                    this.paramScalerCoords.Value = _selectedProjector.ScalerCoordinates;
                    break;
                case CommandCategory.Blanking:
                    this.paramBlankingCoords.Value = _selectedProjector.BlankingCoordinates;
                    break;
                case CommandCategory.SizePosition:
                    this.paramHPos.Value = _selectedProjector.HorzPosition;
                    this.paramVPos.Value = _selectedProjector.VertPosition;
                    this.paramHSize.Value = _selectedProjector.HorzSize;
                    this.paramVSize.Value = _selectedProjector.VertSize;
                    this.paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
                    this.paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
                    this.paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                    break;
                case CommandCategory.EdgeBlend:
                    this.paramEBMode.Value = (int)_selectedProjector.EdgeBlendBlending;
                    this.paramEBSCurveLevel.Value = _selectedProjector.ScurvePower;
                    this.paramEBSegmentation.Value = _selectedProjector.Segmentation;
                    this.paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = _selectedProjector.ArrayVSet;
                    break;
                case CommandCategory.EdgeBlendWidth:
                    this.paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = _selectedProjector.ArrayVSet;

                    this.paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
                    this.paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
                    this.paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
                    this.paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    this.paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = _selectedProjector.ArrayVSet;

                    this.paramEBBLUT.Value = _selectedProjector.EdgeBlendBluT;
                    this.paramEBBLUTL.Value = _selectedProjector.EdgeBlendBluTL;
                    this.paramEBBLUTR.Value = _selectedProjector.EdgeBlendBluTR;
                    this.paramEBBLUUnBlended.Value = _selectedProjector.EdgeBlendBluUnblended;
                    this.paramEBBLUML.Value = _selectedProjector.EdgeBlendBluMiddleL;
                    this.paramEBBLUMR.Value = _selectedProjector.EdgeBlendBluMiddleR;
                    this.paramEBBLUB.Value = _selectedProjector.EdgeBlendBluB;
                    this.paramEBBLUBL.Value = _selectedProjector.EdgeBlendBluBL;
                    this.paramEBBLUBR.Value = _selectedProjector.EdgeBlendBluBR;
                    break;
                case CommandCategory.EdgeBlendBLUR:
                    this.paramEBArrayWidth.Value = _selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = _selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = _selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = _selectedProjector.ArrayVSet;

                    this.paramEBBLURTLX1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.X;
                    this.paramEBBLURTLY1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.Y;
                    this.paramEBBLURTRX2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.X;
                    this.paramEBBLURTRY2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.Y;
                    this.paramEBBLURBLX3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.X;
                    this.paramEBBLURBLY3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.Y;
                    this.paramEBBLURBRX4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.X;
                    this.paramEBBLURBRY4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.Y;
                    break;
                case CommandCategory.Warp:
                    this.paramHKeyStone.Value = _selectedProjector.HorzKeystone;
                    this.paramVKeystone.Value = _selectedProjector.VertKeystone;
                    this.paramRotation.Value = _selectedProjector.Rotation;
                    this.paramPincushion.Value = _selectedProjector.PinBarrel;
                    this.param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                    this.param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                    this.param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                    this.param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                    this.param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                    this.param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                    this.param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                    this.param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                    break;
                case CommandCategory.PIP:
                    this.paramPIPMode.Value = (int)_selectedProjector.PipMode;
                    this.paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    this.paramPIPSize.Value = (int)_selectedProjector.PipSize;
                    this.paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    this.paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    this.paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;
                case CommandCategory.WarpSlot:
                    break;
                case CommandCategory.Stereoscopic:
                    this.param3DEnable.Value = _selectedProjector.Enable3D;
                    this.param3DFormat.Value = (int)_selectedProjector.Format3D;
                    this.param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D;
                    this.param3DDarktime.Value = _selectedProjector.DarkTime3D;
                    this.param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    this.param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    this.param3DSyncOutEnable.Value = _selectedProjector.SyncOutEnable3D;
                    this.param3DSyncOutPolarity.Value = (int)_selectedProjector.SyncOutPolarity3D;
                    this.param3DSyncInEnable.Value = _selectedProjector.SyncInEnable3D;
                    this.param3DSyncInPolarity.Value = (int)_selectedProjector.SyncInPolarity3D;
                    break;
                case CommandCategory.Gamut3D2D:
                    break;
                case CommandCategory.Gamut3DDMD:
                    break;
                case CommandCategory.LampInformation:
                    this.paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                    // The start count is displayed as text in general format.
                    this.paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                    // Lamp power is shown as at least 30. For example, a reading of 0 shows as 30,
                    // and 45 stays 45.
                    this.paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 30);
                    break;
                case CommandCategory.VideoFilters:
                    this.paramSharpness.Value = _selectedProjector.Sharpness;
                    this.paramDetail.Value = _selectedProjector.Detail;
                    this.paramLumaFilter.Value = (int)_selectedProjector.LtiLevel;
                    this.paramChromaFilter.Value = (int)_selectedProjector.CtiLevel;
                    this.paramRecursiveNR.Value = (int)_selectedProjector.TrnrLevel;
                    this.paramMpegNR.Value = (int)_selectedProjector.MnrLevel;
                    this.paramCCS.Value = _selectedProjector.CcsEnabled;
                    break;
                case CommandCategory.InputConfig:
                    this.paramDigitalColorSpace.Value = (int)_selectedProjector.DigitalColorSpace;
                    this.paramDigitalRange.Value = (int)_selectedProjector.DigitalRange;
                    this.paramDVIPort.Value = (int)_selectedProjector.DviPort;
                    this.paramDVIBoostEQ.Value = _selectedProjector.DviBoostEq;
                    this.paramCompColorSpace.Value = (int)_selectedProjector.ComponentColorSpace;
                    this.paramCompSyncType.Value = (int)_selectedProjector.ComponentSyncType;
                    this.param3GSDI.Value = (int)_selectedProjector.Stream3GSDI;
                    break;
                case CommandCategory.InputSettings:
                    break;
                case CommandCategory.Network:
                    this.paramLanIP.Value = _selectedProjector.LanIP;
                    this.paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    this.paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    this.paramControlIP.Value = _selectedProjector.ControlIP;
                    this.paramControlSubnet.Value = _selectedProjector.ControlSubnet;
                    this.paramControlDHCP.Value = _selectedProjector.ControlDHCP;
                    break;
                case CommandCategory.Information:
                    this.paramProjectorModel.Value = _selectedProjector.ModelName;
                    this.paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    this.paramSoftwareVer.Value = _selectedProjector.SoftwareVersion;
                    this.paramFirmwareVer.Value = _selectedProjector.FirmwareVersion;
                    this.paramFactoryROM.Value = _selectedProjector.ROMVersion;
                    this.paramBoardID.Value = _selectedProjector.BoardID;
                    this.paramLensVer.Value = _selectedProjector.LensVersion;
                    this.paramSeqVer.Value = _selectedProjector.SequenceVersion;
                    this.paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;

                    this.paramVideoSoftwareVersion.Value = _selectedProjector.VideoSoftwareVersion;
                    this.paramVideoBoardId.Value = _selectedProjector.VideoBoardId;
                    // The 3D firmware and board fields are filled only for 3D projectors. On other
                    // models they keep whatever they showed before.
                    if (_selectedProjector.Is3DProjector)
                    {
                        this.param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
                        this.param3DBoardID.Value = _selectedProjector.BoardID3D;
                    }

                    break;
                case CommandCategory.VGA:
                    this.paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    this.paramHSamples.Value = _selectedProjector.VGASamples;
                    break;
                case CommandCategory.ThermalInformation:
                    // Temperatures are shown as text with a degree Celsius suffix. For example, 41
                    // shows as "41 °C".
                    this.paramInletTemp.Value = String.Format("{0} °C", _selectedProjector.InletTemp);
                    this.paramDMDTemp.Value = String.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
                case CommandCategory.Setup:
                    this.paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    this.paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    this.paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    this.paramPower.Value = _selectedProjector.Power;
                    this.paramPicMute.Value = _selectedProjector.Shutter;
                    this.paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;
                case CommandCategory.SystemInformation:
                    this.paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Applies the enable and visibility rules that depend on field values. It is called after
        /// DisplayTaskPaneParameters, so the rules see the values just read. Categories with no
        /// case are left unchanged.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Image:
                    this.UpdateImageTaskPaneUI();
                    break;
                case CommandCategory.LampInformation:
                    this.UpdateLampTaskPaneUI();
                    break;
                case CommandCategory.Warp:
                    this.UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                    this.UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.SizePosition:
                    this.UpdateSizePositionTaskPaneUI();
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    this.UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.SystemInformation:
                    this.UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.Geometry:
                    this.UpdateGeometryConfigTaskPaneUI();
                    break;
                case CommandCategory.ColorMax:
                    break;
                case CommandCategory.ColorMaxMCGD:
                    break;
                case CommandCategory.TCGD:
                    break;
                case CommandCategory.TimeOffDay:
                    break;
                case CommandCategory.Stereoscopic:
                    break;
            }
        }

        /// <summary>
        /// Each assignment is wrapped in the internal-change flag, so this method also works when
        /// it is called on its own.
        /// </summary>
        internal void UpdateImageTaskPaneUI()
        {
            if (_selectedProjector.IsBrightnessEnabled)
            {
                _internalChanging = true;
                this.paramBrightness.Value = _selectedProjector.Brightness;
                _internalChanging = false;
            }
            else
            {
                _internalChanging = true;
                this.paramBrightness.Value = ProjectorParameters.Parameters[ProjectorCommand.Brightness].Default;
                _internalChanging = false;
            }

            if (_selectedProjector.IsContrastEnabled)
            {
                _internalChanging = true;
                this.paramContrast.Value = _selectedProjector.Contrast;
                _internalChanging = false;
            }
            else
            {
                _internalChanging = true;
                this.paramContrast.Value = ProjectorParameters.Parameters[ProjectorCommand.Contrast].Default;
                _internalChanging = false;
            }
        }
        
        internal void UpdatePIPTaskPaneUI()
        {
            // The PIP fields are adjusted only while the projector is in PIP system configuration.
            // Otherwise their enabled state is left as it was.
            if (_selectedProjector.SystemConfig == SystemConfig.PIP)
            {
                // A PIP mode of 0 disables the input, size and position fields.
                bool isActive = paramPIPMode.Value != 0;

                this.paramPIPInput.Enabled = isActive;
                this.paramPIPSize.Enabled = isActive;
                this.paramPIPPosition.Enabled = isActive;
                // The custom horizontal and vertical positions are enabled only when PIP is active
                // and position entry 4 is chosen.
                this.paramPIPCustomHPosition.Enabled = (isActive && this.paramPIPPosition.Value == 4);
                this.paramPIPCustomVPosition.Enabled = (isActive && this.paramPIPPosition.Value == 4);
            }
        }
        internal void UpdateLampTaskPaneUI()
        {
        }
        #endregion
    }
}
