/*
 * Backs the projector's settings panel. It gives each task pane a title and tags it with the
 * CommandCategory it stands for. It attaches value-change handlers to the parameter controls. It
 * also maps a projector's row and column within a tiled array to an edge-blend mask value. Until
 * InitializeControl runs, the panes have no titles or tags and no parameter handlers are attached.
 * The ITasksControl members expose the host control and pass category and view selection to
 * SelectTaskPane and SelectTaskView, which share the _selectedcategory and _selectedView fields,
 * while ThreadSafeCallback lets other threads reach the controls through Invoke.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

#endregion // Using Directives

namespace DRATEREX.Projector.Model.Mercury9303D
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        /// <summary>
        /// Builds two string keys and matches them against a fixed table. arrayW and arrayH give
        /// the array's columns and rows. The position key puts vertPos (row) first and horzPos
        /// (column) second, as the cases show: for a 2-wide, 3-high array the size key is "23",
        /// rows run 0 to 2 and columns run 0 to 1. Any size or position not listed returns
        /// EBMASK_ALL.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Decimal strings are joined with no separator, so only single-digit inputs can match
            // a case. For example, a width of 12 and a height of 1 give "121", which no case
            // lists, so the method returns EBMASK_ALL.
            string strWxH = arrayW.ToString() + arrayH.ToString();
            string strPos = vertPos.ToString() + horzPos.ToString();

            // Default result: a 1x1 array ("11"), any size above 4 and any position outside the
            // grid all return this value unchanged.
            int ebMask = EBMASK_ALL;
            switch (strWxH)
            {
                // Single-row arrays: the first column gets 0, the last column gets 1, and any
                // column between them gets 2. For example, a 3x1 array at column 1 gives the keys
                // "31" and "01" and returns 2.
                case "21":
                    switch (strPos) { case "00": ebMask = 0; break; case "01": ebMask = 1; break; }
                    break;
                case "31":
                    switch (strPos) { case "00": ebMask = 0; break; case "01": ebMask = 2; break; case "02": ebMask = 1; break; }
                    break;
                case "41":
                    switch (strPos) { case "00": ebMask = 0; break; case "01": ebMask = 2; break; case "02": ebMask = 2; break; case "03": ebMask = 1; break; }
                    break;
                // Single-column arrays follow the same pattern by row: the first row gets 3, the
                // last row gets 4, and rows between them get 5.
                case "12":
                    switch (strPos) { case "00": ebMask = 3; break; case "10": ebMask = 4; break; }
                    break;
                case "13":
                    // Example: a 1x3 array at row 2 builds "13" and "20" and returns 4, because
                    // row 2 is its last row.
                    switch (strPos) { case "00": ebMask = 3; break; case "10": ebMask = 5; break; case "20": ebMask = 4; break; }
                    break;
                case "14":
                    switch (strPos) { case "00": ebMask = 3; break; case "10": ebMask = 5; break; case "20": ebMask = 5; break; case "30": ebMask = 4; break; }
                    break;
                // Arrays at least two wide and two high share one scheme. The corner cells get 6
                // (first row, first column), 7 (first row, last column), 8 (last row, first
                // column) and 9 (last row, last column). Other first-row cells get EBMASK_N, other
                // last-row cells get EBMASK_O, other first-column cells get EBMASK_K, other
                // last-column cells get EBMASK_M, and inner cells get EBMASK_L.
                case "22":
                    switch (strPos) { case "00": ebMask = 6; break; case "01": ebMask = 7; break; case "10": ebMask = 8; break; case "11": ebMask = 9; break; }
                    break;
                case "23":
                    // Example: a 2-wide, 3-high array at row 1, column 1 builds "23" and "11" and
                    // returns EBMASK_M. That cell sits in the last column but in neither the first
                    // nor the last row.
                    switch (strPos) { case "00": ebMask = 6; break; case "01": ebMask = 7; break; case "10": ebMask = EBMASK_K; break; case "11": ebMask = EBMASK_M; break; case "20": ebMask = 8; break; case "21": ebMask = 9; break; }
                    break;
                case "24":
                    switch (strPos)
                    {
                        case "00": ebMask = 6; break; case "01": ebMask = 7; break; case "10": ebMask = EBMASK_K; break; case "11": ebMask = EBMASK_M; break;
                        // Rows 1 and 2 are both middle rows of this 2x4 array, so they repeat the
                        // same EBMASK_K and EBMASK_M pair.
                        case "20": ebMask = EBMASK_K; break; case "21": ebMask = EBMASK_M; break; case "30": ebMask = 8; break; case "31": ebMask = 9; break;
                    }
                    break;
                case "32":
                    switch (strPos)
                    {
                        case "00": ebMask = 6; break; case "01": ebMask = EBMASK_N; break; case "02": ebMask = 7; break;
                        case "10": ebMask = 8; break; case "11": ebMask = EBMASK_O; break; case "12": ebMask = 9; break;
                    }
                    break;
                // A 3x3 array has exactly one inner cell, row 1 column 1, and it is the only cell
                // here that returns EBMASK_L.
                case "33":
                    switch (strPos)
                    {
                        case "00": ebMask = 6; break; case "01": ebMask = EBMASK_N; break; case "02": ebMask = 7; break;
                        case "10": ebMask = EBMASK_K; break; case "11": ebMask = EBMASK_L; break; case "12": ebMask = EBMASK_M; break;
                        case "20": ebMask = 8; break; case "21": ebMask = EBMASK_O; break; case "22": ebMask = 9; break;
                    }
                    break;
                case "34":
                    switch (strPos)
                    {
                        case "00": ebMask = 6; break; case "01": ebMask = EBMASK_N; break; case "02": ebMask = 7; break;
                        case "10": ebMask = EBMASK_K; break; case "11": ebMask = EBMASK_L; break; case "12": ebMask = EBMASK_M; break;
                        case "20": ebMask = EBMASK_K; break; case "21": ebMask = EBMASK_L; break; case "22": ebMask = EBMASK_M; break;
                        case "30": ebMask = 8; break; case "31": ebMask = EBMASK_O; break; case "32": ebMask = 9; break;
                    }
                    break;
                // In a 4x4 array the four inner cells (rows 1 and 2, columns 1 and 2) all return
                // EBMASK_L. Middle cells of each outer edge repeat that edge's value.
                case "44":
                    switch (strPos)
                    {
                        case "00": ebMask = 6; break; case "01": ebMask = EBMASK_N; break; case "02": ebMask = EBMASK_N; break; case "03": ebMask = 7; break;
                        case "10": ebMask = EBMASK_K; break; case "11": ebMask = EBMASK_L; break; case "12": ebMask = EBMASK_L; break; case "13": ebMask = EBMASK_M; break;
                        case "20": ebMask = EBMASK_K; break; case "21": ebMask = EBMASK_L; break; case "22": ebMask = EBMASK_L; break; case "23": ebMask = EBMASK_M; break;
                        case "30": ebMask = 8; break; case "31": ebMask = EBMASK_O; break; case "32": ebMask = EBMASK_O; break; case "33": ebMask = 9; break;
                    }
                    break;
                // Cases match by string value, so their order in the switch has no effect; listing
                // 42 and 43 after 44 changes no result.
                case "42":
                    switch (strPos)
                    {
                        case "00": ebMask = 6; break; case "01": ebMask = EBMASK_N; break; case "02": ebMask = EBMASK_N; break; case "03": ebMask = 7; break;
                        case "10": ebMask = 8; break; case "11": ebMask = EBMASK_O; break; case "12": ebMask = EBMASK_O; break; case "13": ebMask = 9; break;
                    }
                    break;
                case "43":
                    switch (strPos)
                    {
                        case "00": ebMask = 6; break; case "01": ebMask = EBMASK_N; break; case "02": ebMask = EBMASK_N; break; case "03": ebMask = 7; break;
                        case "10": ebMask = EBMASK_K; break; case "11": ebMask = EBMASK_L; break; case "12": ebMask = EBMASK_L; break; case "13": ebMask = EBMASK_M; break;
                        case "20": ebMask = 8; break; case "21": ebMask = EBMASK_O; break; case "22": ebMask = EBMASK_O; break; case "23": ebMask = 9; break;
                    }
                    break;
            }

            return ebMask;
        }

        /// <summary>
        /// Runs callBack on the thread that owns this control's window handle, passing args as its
        /// parameters. Invoke blocks the calling thread until the delegate returns, and any
        /// exception the delegate throws surfaces in the caller. With no handle, or once disposal
        /// has begun, nothing runs and the caller gets no sign that the work was skipped.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke throws when no handle has been created or the control is disposed, so all
            // three conditions are tested before calling it.
            if (IsHandleCreated && !IsDisposed && !Disposing)
            {
                Invoke(callBack, args);
            }
        }

        /// <summary>
        /// Sets every pane's title and category tag, selects the home pane, and attaches all
        /// parameter handlers. Each call adds a further set of subscriptions, so a second call
        /// would make every handler run twice per change.
        /// </summary>
        internal void InitializeControl()
        {
            // Set up each task pane
            taskPaneHome.Text = "Select Task";
            // The home pane is tagged CommandCategory.None, which sets it apart from the panes
            // that each stand for a settings area.
            taskPaneHome.Tag = CommandCategory.None;

            // The handler is attached before the first selection below. If assigning SelectedPanel
            // raises SelectedPanelChanged, the handler therefore also sees the move to the home
            // pane.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each remaining pane gets a title and, in Tag, the CommandCategory it stands for.
            // Here the tag is the only link from a pane to its category, so a new pane needs both
            // set.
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


            // Hook Specific Parameter Value Changed Events By Hand.
            // These need to be unhooked befor changnig the control value without generating events
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // Handlers run in the order they were attached. For controls hooked both here and
            // below, the specific handler always runs before Paramater_ValueChanged. paramEBMode
            // is hooked three times: paramEBCurveType_ValueChanged runs first, then
            // paramEBMode_ValueChanged, then Paramater_ValueChanged.
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            // Removing a handler with -= works with a fresh new EventHandler on the same method,
            // because delegates with the same target and method compare equal.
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
            // This is the second specific subscription on paramEBMode, and it runs after
            // paramEBCurveType_ValueChanged for the same change.
            paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
            paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);


            // Hook the General ParameterValueChanged Event here
            paramInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // Every control below feeds one shared handler, which receives the changed control as
            // sender. A parameter control reports changes through it only once it has been added
            // to this list.
            paramTestPattern.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBrightness.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGamma.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHue.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSaturation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlackLevelOffset.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGamutTable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramRedLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramRedDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramGreenDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlueDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramAspectRatio.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramOverscan.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHPos.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramVPos.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramVSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSizePosEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSizePosScope.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramAspectLock.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlankingEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlankingL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlankingT.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlankingR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramBlankingB.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // This is paramEBMode's third subscription, so the general handler runs last for it.
            paramEBMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBSCurveLevel.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBSegmentation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBArrayWidth.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBArrayHeight.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBHPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBVPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBWidthL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBWidthT.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBWidthR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBWidthB.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUT.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUTL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUTR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUUnBlended.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUML.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUMR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUB.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUBL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLUBR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURTLX1.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURTLY1.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURTRX2.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURTRY2.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURBLX3.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURBLY3.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURBRX4.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramEBBLURBRY4.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramWarpMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramWarpMap.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHKeyStone.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramVKeystone.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramRotation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPincushion.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerULX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerULY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerURX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerURY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerLLX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerLLY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerLRX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param4CornerLRY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPCustomHPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPIPCustomVPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DFrameRate.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DDarktime.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DSyncOffset.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DSyncPolarity.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DSourceDominance.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampCompMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampCompLevel.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampConditioning.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSharpness.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDetail.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLumaFilter.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramChromaFilter.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramRecursiveNR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramMpegNR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramCCS.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDigitalColorSpace.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDigitalRange.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDVIPort.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDVIBoostEQ.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramCompColorSpace.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramCompSyncType.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3GSDI.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramVGAPhase.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHSamples.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSetupOrientation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSetupDisplayMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPicMute.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramIRAddress.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // The inlet and DMD temperature controls are hooked the same way as editable settings,
            // so any change to their values also reaches Paramater_ValueChanged.
            paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
        }

        #region ITasksControl Interface Implementation

        /// <summary>
        /// Browsable(false) hides the property from the designer's property grid. The property is
        /// write-only: it stores the settings in _appSettings, and nothing here reads them back.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings { set { _appSettings = value; } }

        /// <summary>
        /// Returns the control itself, so a host can place this panel in its own layout through the
        /// interface alone.
        /// </summary>
        [Browsable(false)]
        public Control HostControl { get { return this; } }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Comparing first means assigning the current category does nothing, and
                // SelectTaskPane runs only on a real change. The field is updated before the call,
                // so SelectTaskPane sees the new value if it reads _selectedcategory.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Reads the container's current panel each time, so it reflects selections made through
        /// the container as well as through SelectedCategory.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane { get { return panelGroupContainer.SelectedPanel; } }

        /// <summary>
        /// The Hidden setting stops the designer from writing this property's value into its
        /// generated initialization code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // ReferenceEquals compares identity and ignores any Equals overload. A distinct
                // but equal element still counts as a change, while assigning null when the field
                // is already null counts as none. This setter does not assign _selectedView
                // itself; the getter returns whatever that field holds after SelectTaskView runs.
                if (!ReferenceEquals(value, _selectedView))
                {
                    SelectTaskView(value);
                }
            }
        }

        #endregion // ITasksControl Interface Implementation

    }


}
