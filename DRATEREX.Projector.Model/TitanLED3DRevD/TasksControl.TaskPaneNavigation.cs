using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DRevD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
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

        private void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        private void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                var ctrl = parent.Controls[i];
                if (ctrl is DRATEREX.Controls.ParameterControl)
                {
                    ((DRATEREX.Controls.ParameterControl)ctrl).ParametersList = ProjectorParameters.Parameters;
                }
                if (ctrl.Controls.Count > 0)
                    BindParameterControls(ctrl);
            }
        }

        public void Reset()
        {
            _selectedView = null;
            _selectedProjector = null;
            _selectedcategory = CommandCategory.None;
            this.panelGroupContainer.SelectedPanel = taskPaneHome;
            this.panelGroupContainer.SelectedPanel.Enabled = false;
        }

        public override void Refresh()
        {
            if (this.panelGroupContainer.SelectedPanel != null &&
                _selectedcategory != CommandCategory.None)  // do not refresh home
            {
                RefreshTaskPane(this.panelGroupContainer.SelectedPanel);
            }
        }

        public void SelectHomeTaskPane()
        {
            this.panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        public void SelectPreviousTaskPane()
        {
            if ((_previousTaskPane != null) && (_previousTaskPane != this.panelGroupContainer.SelectedPanel))
            {
                this.panelGroupContainer.SelectedPanel = _previousTaskPane;
            }
            else
            {
                this.panelGroupContainer.SelectedPanel = taskPaneHome;
            }
            _previousTaskPane = null;
        }

        public void SelectTaskPane(CommandCategory category)
        {
            Panel taskPane = null;
            switch (category)
            {
                case CommandCategory.None:      taskPane = taskPaneHome;        break;
                case CommandCategory.Input:     taskPane = taskPaneInput;       break;
                case CommandCategory.Lens:      taskPane = taskPaneLens;        break;
                case CommandCategory.Image:     taskPane = taskPaneImage;       break;
                case CommandCategory.Color:     taskPane = taskPaneColor;       break;
                case CommandCategory.ColorMax:  taskPane = taskPaneColorMax;    break;
                case CommandCategory.Geometry:  taskPane = taskPaneGeometry;    break;
                case CommandCategory.SizePosition:  taskPane = taskPaneSizePos; break;
                case CommandCategory.Blanking:  taskPane = taskPaneBlanking;    break;
                case CommandCategory.EdgeBlend: taskPane = taskPaneEB;          break;
                case CommandCategory.EdgeBlendWidth: taskPane = taskPaneEBWidth; break;
                case CommandCategory.EdgeBlendBLU: taskPane = taskPaneEBBLU; break;
                case CommandCategory.EdgeBlendBLUR: taskPane = taskPaneEBBLUR; break;
                case CommandCategory.Warp:      taskPane = taskPaneWarp;        break;
                case CommandCategory.PIP:       taskPane = taskPanePIP;         break;
                case CommandCategory.Settings3D:    taskPane = taskPane3D;      break;
                case CommandCategory.Lamps:         taskPane = taskPaneLamps;   break;
                case CommandCategory.VideoFilters:  taskPane = taskPaneVideoFilters;    break;
                case CommandCategory.InputConfig:   taskPane = taskPaneInputConfig;     break;
                case CommandCategory.Information:   taskPane = taskPaneInformation;     break;
                case CommandCategory.VGASetup:      taskPane = taskPaneVGASetup;        break;
                case CommandCategory.Diagnostics:   taskPane = taskPaneDiagnostics;     break;
                case CommandCategory.Setup:         taskPane = taskPaneSetup;           break;
                case CommandCategory.Network:       taskPane = taskPaneNetworkSetup;    break;
                default: break;
            }
            if (!IsTaskPaneEnabled(category))
                taskPane = taskPaneHome;
            if (taskPane != null)
            {
                _previousTaskPane = null;
                DisplayTaskPane(taskPane);
            }
        }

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
                this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        private void taskPaneLamps_EnabledChanged(object sender, EventArgs e)
        {
            this.paramLampCompLevel.Refresh();
        }

        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if ((viewElement == null) || (viewElement.Projector == null))
            {
                _selectedView = null;
                _selectedProjector = null;
                this.panelGroupContainer.SelectedPanel = taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            _selectedView = viewElement;
            _selectedProjector = (viewElement.Projector as Projector);
            this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

            if (_selectedView.IsProjectorConnected && !_selectedView.Locked)
            {
                ReadProjectorConfiguration();
                InitializeTaskPanes(_selectedView);
                if (this.panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
                {
                    DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                }
            }
        }


        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;
            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
            { return; }
            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            bool readStarted = _selectedProjector.BeginReadCategorySettings(
                CommandCategory.SystemConfig,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback),
                state);
            if (readStarted)
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        internal void RefreshTaskPane(Panel taskPane)
        {
            if (_selectedProjector == null) return;
            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;
            AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
            _selectedProjector.RefreshCategorySettings(
                category,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback),
                state);
        }

        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;
            if (category != CommandCategory.None)
            {
                AsyncStateData state = new AsyncStateData(category, _selectedView, taskPane);
                bool ret = _selectedProjector.BeginReadCategorySettings(
                    category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
                if (!ret)
                {
                    _selectedView.BusyText = "Reading " + category.ToString() + "...";
                    taskPane.Enabled = false;
                    return;
                }
                DisplayTaskPaneParameters(category);
                UpdateTaskPaneUI(category);
                taskPane.Enabled = IsTaskPaneEnabled(category);
            }
        }

        /// <summary>
        /// Initialize the UI according to the model information
        /// </summary>
        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            this.taskPane3D.Enabled = is3DProjector;
            this.link3DSettings.Enabled = is3DProjector;
            if (is3DProjector)
            {
                this.paramInput.Parameter = ProjectorCommand.Input3D;
                this.paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                this.paramInput.Parameter = ProjectorCommand.Input2D;
                this.paramInput.Items[5] = "3G-SDI";
            }

            bool isProjectorPIP = (paramSystemConfig.Value == (int)SystemConfig.PIP);
            this.linkPIPMode.Enabled = isProjectorPIP;
            this.taskPanePIP.Enabled = isProjectorPIP;
            this.linkEdgeBlend.Enabled = !isProjectorPIP;
            this.taskPaneEB.Enabled = !isProjectorPIP;
            this.taskPaneEBBLU.Enabled = !isProjectorPIP;
            this.taskPaneEBBLUR.Enabled = !isProjectorPIP;
            this.taskPaneEBWidth.Enabled = !isProjectorPIP;

            this.linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;

            this.groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                paramLampConditioning.Enabled = (viewElement.Projector.Information.ModelID == ModelType.SuperQuad);
            }

            int lampCount = viewElement.Projector.LampCount;
            groupLamps.SuspendLayout();

            if (lampCount == 4)
            {
                this.paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                this.paramLampMode.Enabled = true;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = true;
                this.paramLamp3Serial.Visible = true;
                this.paramLamp4Serial.Visible = true;
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
                this.groupLamp2.Visible = true;
                this.groupLamp3.Visible = true;
                this.groupLamp4.Visible = true;
            }
            else if (lampCount == 2)
            {
                this.paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
                this.paramLampMode.Enabled = true;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = true;
                this.paramLamp3Serial.Visible = false;
                this.paramLamp4Serial.Visible = false;
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
                this.groupLamp2.Visible = true;
            }
            else
            {
                this.paramLampMode.Enabled = false;
                this.paramLamp1Serial.Visible = true;
                this.paramLamp2Serial.Visible = false;
                this.paramLamp3Serial.Visible = false;
                this.paramLamp4Serial.Visible = false;
                this.groupLamp2.Visible = false;
                this.groupLamp3.Visible = false;
                this.groupLamp4.Visible = false;
            }

            groupLamps.ResumeLayout(true);
        }

        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
                return IsTaskPaneEnabled(CommandCategory.None);
            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null) { return false; }
            if (!_selectedView.IsProjectorConnected || _selectedView.Locked) { return false; }
            switch (category)
            {
                case CommandCategory.None:
                    break;
                case CommandCategory.SystemConfig:
                    break;
                case CommandCategory.Input:
                    break;
                case CommandCategory.Information:
                    break;
                case CommandCategory.VGASetup:
                    break;
                case CommandCategory.InputConfig:
                    break;
                case CommandCategory.Lens:
                    break;
                case CommandCategory.Lamps:
                    break;
                case CommandCategory.Image:
                    break;
                case CommandCategory.VideoFilters:
                    break;
                case CommandCategory.Geometry:
                    break;
                case CommandCategory.Warp:
                    break;
                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking)
                        return false;
                    break;
                case CommandCategory.SizePosition:
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    if (_selectedProjector.SystemConfig == SystemConfig.PIP)
                        return false;
                    break;
                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
                        return false;
                    break;
                case CommandCategory.PIP:
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
                        return false;
                    break;
                case CommandCategory.Setup:
                    break;
                case CommandCategory.Diagnostics:
                    break;
                case CommandCategory.TestPattern:
                    break;
                default:
                    break;
            }
            return (true);
        }

        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null) return;
            _internalChanging = true;
            switch (category)
            {
#region -- Input settings --
                case CommandCategory.Input:
                    this.paramInput.Value = _selectedProjector.Input;
                    this.paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
#endregion
#region -- Lens Setup --
                case CommandCategory.Lens:
                    ModelType modelId = _selectedProjector.Information.ModelID;
                    switch (modelId)
                    {
                        default:
                            {
                                buttonLensCalibrate.Enabled = true;
                                break;
                            }
                    }
                    break;
#endregion
#region -- Image settings --
                case CommandCategory.Image:
                    this.paramBrightness.Value = _selectedProjector.Brightness;
                    this.paramContrast.Value = _selectedProjector.Contrast;
                    this.paramGamma.Value = (int)_selectedProjector.Gamma;
                    this.paramHue.Value = _selectedProjector.Hue;
                    this.paramSaturation.Value = _selectedProjector.Saturation;
                    this.paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
                    break;
#endregion
#region -- Color Management --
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
                    break;

                case CommandCategory.ColorMax:
                    this.nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], 1.0F), 0.0F);
                    this.nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], 1.0F), 0.0F);

                    this.nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], 1.0F), 0.0F);
                    this.nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], 1.0F), 0.0F);

                    this.nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], 1.0F), 0.0F);
                    this.nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], 1.0F), 0.0F);

                    this.nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], 1.0F), 0.0F);
                    this.nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], 1.0F), 0.0F);

                    this.nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0], 1.0F), 0.0F);
                    this.nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1], 1.0F), 0.0F);

                    this.nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2], 1.0F), 0.0F);
                    this.nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3], 1.0F), 0.0F);

                    this.nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4], 1.0F), 0.0F);
                    this.nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5], 1.0F), 0.0F);

                    this.nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6], 1.0F), 0.0F);
                    this.nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7], 1.0F), 0.0F);

                    this.nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], 1.0F), 0.0F);
                    this.nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], 1.0F), 0.0F);

                    this.nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], 1.0F), 0.0F);
                    this.nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], 1.0F), 0.0F);

                    this.nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], 1.0F), 0.0F);
                    this.nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], 1.0F), 0.0F);

                    this.nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], 1.0F), 0.0F);
                    this.nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], 1.0F), 0.0F);
                    break;
#endregion
#region -- Geometry Settings --
                case CommandCategory.Geometry:
                    this.paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    this.paramOverscan.Value = (int)_selectedProjector.OverScan;
                    break;
#endregion
#region -- Blanking Setting --
                case CommandCategory.Blanking:
                    this.paramBlankingEnable.Value = _selectedProjector.EnableBlanking;
                    this.paramBlankingL.Value = _selectedProjector.BlankingL;
                    this.paramBlankingT.Value = _selectedProjector.BlankingT;
                    this.paramBlankingR.Value = _selectedProjector.BlankingR;
                    this.paramBlankingB.Value = _selectedProjector.BlankingB;
                    break;
#endregion
#region -- Network Setup --
                case CommandCategory.Network:
                    this.paramLanIP.Value = _selectedProjector.LanIP;
                    this.paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    this.paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    this.paramControlIP.Value = _selectedProjector.ControlIP;
                    this.paramControlSubnet.Value = _selectedProjector.ControlSubnet;
                    this.paramControlDHCP.Value = _selectedProjector.ControlDHCP;
                    break;
#endregion
#region -- Information --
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
                    this.paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                    this.paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                    this.paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;
					
					if (_selectedProjector.Is3DProjector)
					{
						this.param3DFirmwareVer.Value = _selectedProjector.FirmwareVersion3D;
						this.param3DBoardID.Value = _selectedProjector.BoardID3D;
					}
                    break;
#endregion
#region -- Diagnostics --
                case CommandCategory.Diagnostics:
                    this.paramInletTemp.Value = string.Format("{0} °C", _selectedProjector.InletTemp);
                    this.paramDMDTemp.Value = string.Format("{0} °C", _selectedProjector.DmdTemp);
                    break;
#endregion
#region -- Auxilary Functions

#region -- Size and Position --
                case CommandCategory.SizePosition:
                    this.paramHPos.Value = _selectedProjector.HorzPosition;
                    this.paramVPos.Value = _selectedProjector.VertPosition;
                    this.paramHSize.Value = _selectedProjector.HorzSize;
                    this.paramVSize.Value = _selectedProjector.VertSize;
                    this.paramSizePosEnable.Value = _selectedProjector.SizePosistionEnable;
                    this.paramSizePosScope.Value = (int)_selectedProjector.SizePositionScope;
                    this.paramAspectLock.Value = _selectedProjector.SizePositionAspectLock;
                    break;
#endregion
#region -- Edge Blend Settings --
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
                    this.paramEBArrayWidth.Value = (int)_selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = (int)_selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = (int)_selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = (int)_selectedProjector.ArrayVSet;
                    this.paramEBWidthL.Value = _selectedProjector.EdgeBlendL;
                    this.paramEBWidthT.Value = _selectedProjector.EdgeBlendT;
                    this.paramEBWidthR.Value = _selectedProjector.EdgeBlendR;
                    this.paramEBWidthB.Value = _selectedProjector.EdgeBlendB;
                    break;
                case CommandCategory.EdgeBlendBLU:
                    this.paramEBArrayWidth.Value = (int)_selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = (int)_selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = (int)_selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = (int)_selectedProjector.ArrayVSet;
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
                    this.paramEBArrayWidth.Value = (int)_selectedProjector.ArrayWidth;
                    this.paramEBArrayHeight.Value = (int)_selectedProjector.ArrayHeight;
                    this.paramEBHPosition.Value = (int)_selectedProjector.ArrayHSet;
                    this.paramEBVPosition.Value = (int)_selectedProjector.ArrayVSet;
                    this.paramEBBLURTLX1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.X;
                    this.paramEBBLURTLY1.Value = _selectedProjector.EdgeBlendBluReducedTLXY1.Y;
                    this.paramEBBLURTRX2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.X;
                    this.paramEBBLURTRY2.Value = _selectedProjector.EdgeBlendBluReducedTRXY2.Y;
                    this.paramEBBLURBLX3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.X;
                    this.paramEBBLURBLY3.Value = _selectedProjector.EdgeBlendBluReducedBLXY3.Y;
                    this.paramEBBLURBRX4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.X;
                    this.paramEBBLURBRY4.Value = _selectedProjector.EdgeBlendBluReducedBRXY4.Y;
                    break;
#endregion
#region -- Projector Warping --
                case CommandCategory.Warp:
                    paramWarpMode.Value = (int)_selectedProjector.GeometryEngine;
                    paramWarpMap.Value = (int)_selectedProjector.WarpSlot;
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
#endregion
#region -- PIP Settings --
                case CommandCategory.PIP:
                    paramPIPMode.Value = (int)_selectedProjector.PipMode;
                    paramPIPInput.Value = (int)_selectedProjector.PipInput;
                    paramPIPSize.Value = (int)_selectedProjector.PipSize;
                    paramPIPPosition.Value = (int)_selectedProjector.PipPosition;
                    paramPIPCustomHPosition.Value = _selectedProjector.PipHposition;
                    paramPIPCustomVPosition.Value = _selectedProjector.PipVposition;
                    break;
#endregion
#region -- Settings3D --
                case CommandCategory.Settings3D:
                    param3DEnable.Value = _selectedProjector.Enable3D;
                    param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D - 1;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                    param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                    param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;
                    break;
#endregion
#endregion
                case CommandCategory.Lamps:
                    if (_selectedProjector.LampCount <= 2)
                    {
                        this.paramLampMode.Value = _selectedProjector.LampMode;
                        this.paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        this.paramLampCompLevel.Value = _selectedProjector.Compensation;
                        this.paramLampConditioning.Value = _selectedProjector.Conditioning;
                        this.paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        this.paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                        this.paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        this.paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                    }
                    else
                    {
                        this.paramLampMode.Value = _selectedProjector.LampMode;
                        this.paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                        this.paramLampCompLevel.Value = _selectedProjector.Compensation;
                        this.paramLampConditioning.Value = _selectedProjector.Conditioning;
                        this.paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                        this.paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                        this.paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                        this.paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                        this.paramLamp3Hours.Value = _selectedProjector.Lamp3Hours;
                        this.paramLamp3Starts.Value = _selectedProjector.Lamp3Starts.ToString("G");
                        this.paramLamp4Hours.Value = _selectedProjector.Lamp4Hours;
                        this.paramLamp4Starts.Value = _selectedProjector.Lamp4Starts.ToString("G");
                    }

                    if(_selectedProjector.Information.ModelID == ModelType.Lightning2D || _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                        this.paramLampPower.Value = System.Math.Max(_selectedProjector.LampPower, 60);
                    else
                        this.paramLampPower.Value = System.Math.Max(_selectedProjector.LampPower, 85);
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
                case CommandCategory.VGASetup:
                    this.paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    this.paramHSamples.Value = _selectedProjector.VGASamples;
                    break;
                case CommandCategory.Setup:
                    this.paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    this.paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                    this.paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    this.paramPower.Value = _selectedProjector.Power;
                    this.paramPicMute.Value = _selectedProjector.Shutter;
                    this.paramIRAddress.Value = _selectedProjector.IrAddress;
                    break;
                case CommandCategory.SystemConfig:
                    this.paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                    break;
#if DEBUG
                default:
                    break;
#endif
            }
            _internalChanging = false;
        }

    }
}
