using System;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Titan930Quaralin
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        void paramPIPPosition_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        void paramEBMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateEdgeBlendTaskPaneUI();
        }

        void paramBlankingEnable_ValueChanged(object sender, EventArgs e)
        {
            UpdateBlankingTaskPaneUI();
        }

        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control ctrl = parent.Controls[i];
                if (ctrl is ParameterControl)
                {
                    ((ParameterControl)ctrl).ParametersList = ProjectorParameters.Parameters;
                }

                if (ctrl.Controls.Count > 0)
                {
                    BindParameterControls(ctrl);
                }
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
            if( this.panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.None )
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
            if (_previousTaskPane != null && _previousTaskPane != this.panelGroupContainer.SelectedPanel)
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
                case CommandCategory.None:
                    taskPane = taskPaneHome;
                    break;
                case CommandCategory.Input :
                    taskPane = taskPaneInput;
                    break;
                case CommandCategory.Lens:
                    taskPane = taskPaneLens;
                    break;
                case CommandCategory.Image :
                    taskPane = taskPaneImage;
                    break;
                case CommandCategory.Color :
                    taskPane = taskPaneColor;
                    break;
                case CommandCategory.ColorMax:
                    taskPane = taskPaneColorMax;
                    break;
                case CommandCategory.Geometry :
                    taskPane = taskPaneGeometry;
                    break;
                case CommandCategory.SizePosition:
                    taskPane = taskPaneSizePos;
                    break;
                case CommandCategory.Blanking:
                    taskPane = taskPaneBlanking;
                    break;
                case CommandCategory.EdgeBlend :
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
                case CommandCategory.PIP :
                    taskPane = taskPanePIP;
                    break;
                case CommandCategory.Settings3D :
                    taskPane = taskPane3D;
                    break;
                case CommandCategory.Lamps :
                    taskPane = taskPaneLamps;
                    break;
                case CommandCategory.VideoFilters :
                    taskPane = taskPaneVideoFilters ;
                    break;
                case CommandCategory.InputConfig :
                    taskPane = taskPaneInputConfig;
                    break;
                case CommandCategory.Information :
                    taskPane = taskPaneInformation;
                    break;
                case CommandCategory.VGASetup :
                    taskPane = taskPaneVGASetup;
                    break;
                case CommandCategory.Diagnostics :
                    taskPane = taskPaneDiagnostics;
                    break;
                case CommandCategory.Setup :
                    taskPane = taskPaneSetup;
                    break;
                case CommandCategory.Network :
                    taskPane = taskPaneNetworkSetup;
                    break;
            }

            if (!IsTaskPaneEnabled(category))
            {
                taskPane = taskPaneHome;
            }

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
            paramLampCompLevel.Refresh();
        }

        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _selectedProjector = null;
                this.panelGroupContainer.SelectedPanel = taskPaneHome;
                this.panelGroupContainer.SelectedPanel.Enabled = false;
                return;
            }

            _selectedView = viewElement;
            _selectedProjector = viewElement.Projector as Projector;
            this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);

            if (viewElement.IsProjectorConnected && !viewElement.Locked)
            {
                ReadProjectorConfiguration();
                InitializeTaskPanes(viewElement);

                if ( this.panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null )
                {
                    DisplayTaskPane(this.panelGroupContainer.SelectedPanel);
                }
            }
        }

        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            if (this.panelGroupContainer.SelectedPanel.Tag != null)
            {
                _selectedcategory = (CommandCategory)this.panelGroupContainer.SelectedPanel.Tag;
            }

            this.panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }

        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;

            AsyncStateData asyncState = new AsyncStateData(
             CommandCategory.SystemConfig, _selectedView, null);

            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        internal void DisplayTaskPane(Panel taskPane)
        {
            CommandCategory category = (CommandCategory)taskPane.Tag;
            this.panelGroupContainer.SelectedPanel = taskPane;

            if (category != CommandCategory.None)
            {
                AsyncStateData asyncState = new AsyncStateData(
               category, _selectedView, taskPane);
                
                // Check async read from device
                if (!_selectedProjector.BeginReadCategorySettings(category,
                    new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState))
                {
                    // This task pane requires a read from device. The read request
                    // has been sent asynchronously. 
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
            this.panelGroupContainer.SelectedPanel = taskPane;

        
            _selectedView.BusyText = "Reading " + category.ToString() + "...";
            taskPane.Enabled = false;

            AsyncStateData asyncState = new AsyncStateData(
                category, _selectedView, taskPane);

            _selectedProjector.RefreshCategorySettings(category,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState);
        }

        private void InitializeTaskPanes(ProjectorViewElement viewElement)
        {
            // 3D Settings
            bool is3DProjector = viewElement.Projector.Is3DProjector;
            taskPane3D.Enabled = is3DProjector;
            link3DSettings.Enabled = is3DProjector;
            if (is3DProjector)
            {
                paramInput.Parameter = ProjectorCommand.Input3D;
                paramInput.Items[5] = "3G-SDI";
            }
            else
            {
                paramInput.Parameter = ProjectorCommand.Input2D;
               paramInput.Items[5] = "3G-SDI";
            }

            bool hasEdgeBlending = paramSystemConfig.Value == (int)SystemConfig.PIP;

            // PIP Size & Position
            linkPIPMode.Enabled = hasEdgeBlending;
            taskPanePIP.Enabled = hasEdgeBlending;

            // EdgeBlending
            linkEdgeBlend.Enabled = !hasEdgeBlending;
            taskPaneEB.Enabled = !hasEdgeBlending;
            taskPaneEBBLU.Enabled = !hasEdgeBlending;
            taskPaneEBBLUR.Enabled = !hasEdgeBlending;
            taskPaneEBWidth.Enabled = !hasEdgeBlending;

            // Blanking
            linkGeometryBlanking.Enabled = viewElement.Projector.SupportsBlanking;


            // Lamps
            groupLampAdvanced.Visible = viewElement.Projector.SupportsLampCompensation;
            if (viewElement.Projector.SupportsLampCompensation)
            {
                // Lamp conditioning only available with Quad lamp projectors
                paramLampConditioning.Enabled = viewElement.Projector.Information.ModelID == ModelType.SuperQuad;
            }

            
            // Select Lamp Mode Setting to be used
            int lampCount = viewElement.Projector.LampCount;
            groupLamps.SuspendLayout();
            if (lampCount == 4)
            {
                // A quad lamp projector
                paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
                paramLampMode.Enabled = true;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = true;
                paramLamp4Serial.Visible = true;

                // use workaround to rearrange groups....
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;

                groupLamp2.Visible = true;
                groupLamp3.Visible = true;
                groupLamp4.Visible = true;
            }
            else if (lampCount == 2)
            {
                // A dual lamp projector
                paramLampMode.Parameter = ProjectorCommand.Lamp2Mode;
                paramLampMode.Enabled = true;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = true;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;

                 // use workaround to rearrange groups....
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;

                groupLamp2.Visible = true;
            }
            else
            {
                // A single lamp projector
                paramLampMode.Enabled = false;
                paramLamp1Serial.Visible = true;
                paramLamp2Serial.Visible = false;
                paramLamp3Serial.Visible = false;
                paramLamp4Serial.Visible = false;

                // use workaround to rearrange groups....
                groupLamp2.Visible = false;
                groupLamp3.Visible = false;
                groupLamp4.Visible = false;
            }

            groupLamps.ResumeLayout(true);
        }

        internal bool IsTaskPaneEnabled(Panel taskPane)
        {
            if (taskPane.Tag == null)
            {
                return IsTaskPaneEnabled(CommandCategory.None);
            }
            CommandCategory category = (CommandCategory)taskPane.Tag;
            return IsTaskPaneEnabled(category);
        }

        public bool IsTaskPaneEnabled(CommandCategory category)
        {
            if (_selectedView == null || _selectedProjector == null)
            {
                return false;
            }

            if (!_selectedView.IsProjectorConnected || _selectedView.Locked)
            {
                return false;
            }

            switch (category)
            {
                case CommandCategory.Blanking:
                    if (!_selectedProjector.SupportsBlanking)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.Settings3D:
                    if (!_selectedProjector.Is3DProjector)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.PIP:
                    if (_selectedProjector.SystemConfig == SystemConfig.EdgeBlend)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.EdgeBlend:
                case CommandCategory.EdgeBlendWidth:
                case CommandCategory.EdgeBlendBLU:
                case CommandCategory.EdgeBlendBLUR:
                    if (_selectedProjector.SystemConfig == SystemConfig.PIP)
                    {
                        return false;
                    }
                    break;
                case CommandCategory.Warp:
                    break;
            }

            return true;
        }

        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            if (_selectedProjector == null)
                return;

            _internalChanging = true;

            switch (category)
        {
            case CommandCategory.Input:
                paramInput.Value = _selectedProjector.Input;
                paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                break;
            case CommandCategory.Lens:
                ModelType modelID = _selectedProjector.Information.ModelID;
            if( modelID == ModelType.SuperQuad ||
                modelID == ModelType.Lightning2D || modelID == ModelType.Lightning3D)
            {
                buttonLensCalibrate.Enabled = false;
            }
            else
            {
                    buttonLensCalibrate.Enabled = true;
                }
                break;
            case CommandCategory.Image:
                paramBrightness.Value = _selectedProjector.Brightness;
                paramContrast.Value = _selectedProjector.Contrast;
                paramGamma.Value = (int)_selectedProjector.Gamma;
                paramHue.Value = _selectedProjector.Hue;
                paramSaturation.Value = _selectedProjector.Saturation;
                paramBlackLevelOffset.Value = (int)_selectedProjector.BlackLevelOffset;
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

                break;

            case CommandCategory.ColorMax:
                   nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0],1f),0f);
                   nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1],1f),0f);
                   nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2],1f),0f);
                   nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3],1f),0f);
                   nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4],1f),0f);
                   nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5],1f),0f);
                   nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6],1f),0f);
                   nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7],1f),0f);
                
                   nudTCGDGX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[0],1f),0f);
                   nudTCGDGY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[1],1f),0f);
                   nudTCGDRX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[2],1f),0f);
                   nudTCGDRY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[3],1f),0f);
                   nudTCGDBX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[4],1f),0f);
                   nudTCGDBY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[5],1f),0f);
                   nudTCGDWX2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[6],1f),0f);
                   nudTCGDWY2.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd2Data[7],1f),0f);
                
                   nudMCGDGX.Value=   (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0],1f),0f);
                   nudMCGDGY.Value=   (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1],1f),0f);
                   nudMCGDRX.Value=   (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2],1f),0f);
                   nudMCGDRY.Value=   (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3],1f),0f);
                   nudMCGDBX.Value=   (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4],1f),0f);
                   nudMCGDBY.Value=   (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5],1f),0f);
                   nudMCGDWX.Value=   (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6],1f),0f);
                   nudMCGDWY.Value=   (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7],1f),0f);
                
              
                break;

            case CommandCategory.Geometry:
                paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                paramOverscan.Value = (int)_selectedProjector.OverScan;
                break;
            case CommandCategory.Blanking:
                paramBlankingEnable.Value = _selectedProjector.EnableBlanking;
                paramBlankingL.Value = _selectedProjector.BlankingL;
                paramBlankingT.Value = _selectedProjector.BlankingT;
                paramBlankingR.Value = _selectedProjector.BlankingR;
                paramBlankingB.Value = _selectedProjector.BlankingB;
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
                param3DFrameRate.Value = (int)_selectedProjector.FrameMultiplier3D-1;
                param3DFormat.Value = (int)_selectedProjector.Format3D;
                param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                param3DSyncOffset.Value = _selectedProjector.SynchOffset3D;
                param3DSyncPolarity.Value = (int)_selectedProjector.SynchPolarity3D;
                param3DSourceDominance.Value = (int)_selectedProjector.Dominance3D;

                break;
            case CommandCategory.Lamps:

                if (_selectedProjector.LampCount <= 2)
                {
                    paramLampMode.Value = _selectedProjector.LampMode;
                    paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                    paramLampCompLevel.Value = _selectedProjector.Compensation;
                    paramLampConditioning.Value = _selectedProjector.Conditioning;
                    paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                    paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                    paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                    paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                }
                else
                {
                    paramLampMode.Value = _selectedProjector.LampMode;
                    paramLampCompMode.Value = (int)_selectedProjector.CompensationMode;
                    paramLampCompLevel.Value = _selectedProjector.Compensation;
                    paramLampConditioning.Value = _selectedProjector.Conditioning;
                    paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                    paramLamp1Starts.Value = _selectedProjector.Lamp1Starts.ToString("G");
                    paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                    paramLamp2Starts.Value = _selectedProjector.Lamp2Starts.ToString("G");
                    paramLamp3Hours.Value = _selectedProjector.Lamp3Hours;
                    paramLamp3Starts.Value = _selectedProjector.Lamp3Starts.ToString("G");
                    paramLamp4Hours.Value = _selectedProjector.Lamp4Hours;
                    paramLamp4Starts.Value = _selectedProjector.Lamp4Starts.ToString("G");
                   
                }
                // Ensure Lamp Power is in allowed Range
                if (_selectedProjector.Information.ModelID == ModelType.Lightning2D || 
                    _selectedProjector.Information.ModelID == ModelType.Lightning3D)
                {
                    paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 60);
                }
                else
                {
                    paramLampPower.Value = Math.Max(_selectedProjector.LampPower, 85);
                }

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
                paramLamp1Serial.Value = _selectedProjector.Lamp1SerialNo;
                paramLamp2Serial.Value = _selectedProjector.Lamp2SerialNo;
                paramLamp3Serial.Value = _selectedProjector.Lamp3SerialNo;
                paramLamp4Serial.Value = _selectedProjector.Lamp4SerialNo;

                // 3D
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
                paramInletTemp.Value = String.Format("{0} °C", _selectedProjector.InletTemp);
                paramDMDTemp.Value = String.Format("{0} °C", _selectedProjector.DmdTemp);
                break;
            
            case CommandCategory.Setup:
                paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                paramSetupDisplayMode.Value = (int)_selectedProjector.Latency;
                paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                paramPower.Value = _selectedProjector.Power;
                paramPicMute.Value = _selectedProjector.Shutter;
                paramIRAddress.Value = _selectedProjector.IrAddress;
                break;
            case CommandCategory.SystemConfig:
                paramSystemConfig.Value = (int)_selectedProjector.SystemConfig;
                break;
            }

            _internalChanging = false;
        }

        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;
                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.Lamps:
                    UpdateLampTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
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
                case CommandCategory.EdgeBlendBLUR:
                case CommandCategory.EdgeBlendBLU:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.SystemConfig :
                    UpdateSystemConfigTaskPaneUI();
                    break;
                default:
                    // Nothing to do
                    break;
            }
        }
    }
}
