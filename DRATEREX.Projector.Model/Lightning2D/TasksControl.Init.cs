using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Lightning2D
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            String arraySize = arrayW.ToString() + arrayH.ToString();
            String position = vertPos.ToString() + horzPos.ToString();
            int mask = EBMASK_ALL;
            switch (arraySize)
            {
                case "21":
                    switch (position)
                    {
                        case "00": mask = 0; break;
                        case "01": mask = 1; break;
                    }
                    break;
                case "31":
                    switch (position)
                    {
                        case "00": mask = 0; break;
                        case "01": mask = 2; break;
                        case "02": mask = 1; break;
                    }
                    break;
                case "41":
                    switch (position)
                    {
                        case "00": mask = 0; break;
                        case "01":
                        case "02": mask = 2; break;
                        case "03": mask = 1; break;
                    }
                    break;
                case "12":
                    switch (position)
                    {
                        case "00": mask = 3; break;
                        case "10": mask = 4; break;
                    }
                    break;
                case "13":
                    switch (position)
                    {
                        case "00": mask = 3; break;
                        case "10": mask = 5; break;
                        case "20": mask = 4; break;
                    }
                    break;
                case "14":
                    switch (position)
                    {
                        case "00": mask = 3; break;
                        case "10":
                        case "20": mask = 5; break;
                        case "30": mask = 4; break;
                    }
                    break;
                case "22":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = 7; break;
                        case "10": mask = 8; break;
                        case "11": mask = 9; break;
                    }
                    break;
                case "23":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = 7; break;
                        case "10": mask = EBMASK_K; break;
                        case "11": mask = EBMASK_M; break;
                        case "20": mask = 8; break;
                        case "21": mask = 9; break;
                    }
                    break;
                case "24":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = 7; break;
                        case "10":
                        case "20": mask = EBMASK_K; break;
                        case "11":
                        case "21": mask = EBMASK_M; break;
                        case "30": mask = 8; break;
                        case "31": mask = 9; break;
                    }
                    break;
                case "32":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = EBMASK_N; break;
                        case "02": mask = 7; break;
                        case "10": mask = 8; break;
                        case "11": mask = EBMASK_O; break;
                        case "12": mask = 9; break;
                    }
                    break;
                case "33":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = EBMASK_N; break;
                        case "02": mask = 7; break;
                        case "10": mask = EBMASK_K; break;
                        case "11": mask = EBMASK_L; break;
                        case "12": mask = EBMASK_M; break;
                        case "20": mask = 8; break;
                        case "21": mask = EBMASK_O; break;
                        case "22": mask = 9; break;
                    }
                    break;
                case "34":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = EBMASK_N; break;
                        case "02": mask = 7; break;
                        case "10":
                        case "20": mask = EBMASK_K; break;
                        case "11":
                        case "21": mask = EBMASK_L; break;
                        case "12":
                        case "22": mask = EBMASK_M; break;
                        case "30": mask = 8; break;
                        case "31": mask = EBMASK_O; break;
                        case "32": mask = 9; break;
                    }
                    break;
                case "44":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01":
                        case "02": mask = EBMASK_N; break;
                        case "03": mask = 7; break;
                        case "10":
                        case "20": mask = EBMASK_K; break;
                        case "11":
                        case "12":
                        case "21":
                        case "22": mask = EBMASK_L; break;
                        case "13":
                        case "23": mask = EBMASK_M; break;
                        case "30": mask = 8; break;
                        case "31":
                        case "32": mask = EBMASK_O; break;
                        case "33": mask = 9; break;
                    }
                    break;
                case "42":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01":
                        case "02": mask = EBMASK_N; break;
                        case "03": mask = 7; break;
                        case "10": mask = 8; break;
                        case "11":
                        case "12": mask = EBMASK_O; break;
                        case "13": mask = 9; break;
                    }
                    break;
                case "43":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01":
                        case "02": mask = EBMASK_N; break;
                        case "03": mask = 7; break;
                        case "10": mask = EBMASK_K; break;
                        case "11":
                        case "12": mask = EBMASK_L; break;
                        case "13": mask = EBMASK_M; break;
                        case "20": mask = 8; break;
                        case "21":
                        case "22": mask = EBMASK_O; break;
                        case "23": mask = 9; break;
                    }
                    break;
            }
            return mask;
        }

        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (IsHandleCreated && !IsDisposed && !Disposing)
            {
                Invoke(callBack, args);
            }
        }

        internal void InitializeControl()
        {
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.Settings3D;
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Geometry;
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;
            taskPaneInputConfig.Text = "Input Configuration";
            taskPaneInputConfig.Tag = CommandCategory.InputConfig;
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;
            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGASetup;
            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;
            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.Warp;
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;
            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.EdgeBlend;
            taskPaneEBWidth.Text = "Blend Width";
            taskPaneEBWidth.Tag = CommandCategory.EdgeBlendWidth;
            taskPaneEBBLU.Text = "Black Level Uplift";
            taskPaneEBBLU.Tag = CommandCategory.EdgeBlendBLU;
            taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
            taskPaneEBBLUR.Tag = CommandCategory.EdgeBlendBLUR;
            taskPanePIP.Text = "PIP Settings";
            taskPanePIP.Tag = CommandCategory.PIP;
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;
            taskPaneDiagnostics.Text = "Diagnostics";
            taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;
            taskPaneLamps.Text = "Lamps";
            taskPaneLamps.Tag = CommandCategory.Lamps;
            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;
            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.SizePosition;
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;

            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
            paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
            paramEBArrayWidth.ValueChanged += new EventHandler(paramEBArrayWidth_ValueChanged);
            paramEBArrayHeight.ValueChanged += new EventHandler(paramEBArrayHeight_ValueChanged);
            paramEBVPosition.ValueChanged += new EventHandler(paramEBVPosition_ValueChanged);
            paramEBHPosition.ValueChanged += new EventHandler(paramEBHPosition_ValueChanged);
            paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);
            paramLampCompMode.ValueChanged += new EventHandler(paramLampCompMode_ValueChanged);
            paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);
            paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
            paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
            paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
            paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);

            Control[] parameters = new Control[]
            {
                paramInput, paramTestPattern, paramBrightness, paramContrast, paramGamma, paramHue,
                paramSaturation, paramBlackLevelOffset, paramGamutTable, paramRedLift, paramGreenLift,
                paramBlueLift, paramRedGain, paramGreenGain, paramBlueGain, paramRedDMD, paramGreenDMD,
                paramBlueDMD, paramAspectRatio, paramOverscan, paramHPos, paramVPos, paramHSize, paramVSize,
                paramSizePosEnable, paramSizePosScope, paramAspectLock, paramBlankingEnable, paramBlankingL,
                paramBlankingT, paramBlankingR, paramBlankingB, paramEBMode, paramEBSCurveLevel,
                paramEBSegmentation, paramEBArrayWidth, paramEBArrayHeight, paramEBHPosition,
                paramEBVPosition, paramEBWidthL, paramEBWidthT, paramEBWidthR, paramEBWidthB, paramEBBLUT,
                paramEBBLUTL, paramEBBLUTR, paramEBBLUUnBlended, paramEBBLUML, paramEBBLUMR, paramEBBLUB,
                paramEBBLUBL, paramEBBLUBR, paramEBBLURTLX1, paramEBBLURTLY1, paramEBBLURTRX2,
                paramEBBLURTRY2, paramEBBLURBLX3, paramEBBLURBLY3, paramEBBLURBRX4, paramEBBLURBRY4,
                paramWarpMode, paramWarpMap, paramHKeyStone, paramVKeystone, paramRotation, paramPincushion,
                param4CornerULX, param4CornerULY, param4CornerURX, param4CornerURY, param4CornerLLX,
                param4CornerLLY, param4CornerLRX, param4CornerLRY, paramPIPMode, paramPIPInput, paramPIPSize,
                paramPIPPosition, paramPIPCustomHPosition, paramPIPCustomVPosition, param3DEnable,
                param3DFrameRate, param3DFormat, param3DDarktime, param3DSyncOffset, param3DSyncPolarity,
                param3DSourceDominance, paramLampMode, paramLampPower, paramLampCompMode, paramLampCompLevel,
                paramLampConditioning, paramSharpness, paramDetail, paramLumaFilter, paramChromaFilter,
                paramRecursiveNR, paramMpegNR, paramCCS, paramDigitalColorSpace, paramDigitalRange,
                paramDVIPort, paramDVIBoostEQ, paramCompColorSpace, paramCompSyncType, param3GSDI,
                paramVGAPhase, paramHSamples, paramSetupOrientation, paramSetupDisplayMode,
                paramSystemConfig, paramPower, paramPicMute, paramIRAddress, paramInletTemp, paramDMDTemp
            };
            foreach (dynamic parameter in parameters)
            {
                parameter.ValueChanged += new EventHandler(Paramater_ValueChanged);
            }
        }

        #region [Properties]

        /// <remarks>
        /// Should only be used until DRATEREX project setup is completed
        /// </remarks>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            {
                _appSettings = value;
            }
        }

        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get
            {
                return _selectedcategory;
            }
            set
            {
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get
            {
                return panelGroupContainer.SelectedPanel;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;
            }
            set
            {
                if (value != _selectedView)
                {
                    SelectTaskView(value); 
                }
            }
        }
        #endregion
 }
}
