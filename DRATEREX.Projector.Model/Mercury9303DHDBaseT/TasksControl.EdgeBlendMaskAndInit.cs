/*
 * Drives a Windows Forms task panel for one projector model. InitializeControl gives each task
 * pane a title and a CommandCategory tag, shows the home pane, and attaches change handlers to
 * every parameter control, with the specific handlers attached before the shared
 * Paramater_ValueChanged. The SelectedCategory and SelectedView properties pass selection on to
 * SelectTaskPane and SelectTaskView, and HostControl exposes the control itself to callers that
 * only hold ITasksControl. GetEdgeBlendMask turns an array size and a projector's row and column
 * into a mask value from a fixed table. ThreadSafeCallback runs a delegate on the control's UI
 * thread while the control still has a live handle.
 */
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Mercury9303DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        /// <summary>
        /// Looks up a mask for one projector in a multi-projector array from a hard-coded table
        /// keyed by array size and position. arrayW is the number of columns and arrayH the number
        /// of rows; vertPos picks the row and horzPos the column, both counted from 0. Any size or
        /// position not in the table returns EBMASK_ALL. That includes a 1x1 array, a width or
        /// height above 4, and a position outside the array, such as row 1 of a single-row array.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Both numbers are joined as decimal text, so the key can only match one of the
            // two-character cases when each number is a single non-negative digit. For example,
            // width 2 and height 11 give "211", which matches nothing and leaves EBMASK_ALL.
            string arrayWH = arrayW.ToString() + arrayH.ToString();
            // Row first, then column: vertPos 1 and horzPos 0 give "10", the first projector of
            // the second row.
            string posVH = vertPos.ToString() + horzPos.ToString();
            // Kept as the result whenever either the size switch or the position switch finds no
            // matching case.
            int returnMask = EBMASK_ALL;

            // Worked example: a 3x2 array with vertPos 1 and horzPos 1 builds the keys "32" and
            // "11", which select EBMASK_O in the 3x2 case below.
            switch (arrayWH)
            {
                // 2x1
                case "21":
                    // Single row of two: column 0 gets 0 and column 1 gets 1. In every single-row
                    // case, the first column gets 0, the last column gets 1 and any inner column
                    // gets 2.
                    switch (posVH)
                    {
                        case "00": returnMask = 0; break;
                        case "01": returnMask = 1; break;
                    }
                    break;

                // 3x1
                case "31":
                    // Three in a row: only the middle column gets 2.
                    switch (posVH)
                    {
                        case "00": returnMask = 0; break;
                        case "01": returnMask = 2; break;
                        case "02": returnMask = 1; break;
                    }
                    break;

                // 4x1
                case "41":
                    // Four in a row: both inner columns get 2, so columns 1 and 2 are given the
                    // same mask.
                    switch (posVH)
                    {
                        case "00": returnMask = 0; break;
                        case "01": returnMask = 2; break;
                        case "02": returnMask = 2; break;
                        case "03": returnMask = 1; break;
                    }
                    break;

                // 1x2
                case "12":
                    // Single column: row 0 gets 3, the last row gets 4 and any inner row gets 5,
                    // in the same layout as the single-row cases.
                    switch (posVH)
                    {
                        case "00": returnMask = 3; break;
                        case "10": returnMask = 4; break;
                    }
                    break;

                // 1x3
                case "13":
                    // Three rows: only the middle row gets 5.
                    switch (posVH)
                    {
                        case "00": returnMask = 3; break;
                        case "10": returnMask = 5; break;
                        case "20": returnMask = 4; break;
                    }
                    break;

                // 1x4
                case "14":
                    // Four rows: rows 1 and 2 both get 5.
                    switch (posVH)
                    {
                        case "00": returnMask = 3; break;
                        case "10": returnMask = 5; break;
                        case "20": returnMask = 5; break;
                        case "30": returnMask = 4; break;
                    }
                    break;

                // 2x2
                case "22":
                    // In every array with at least two rows and two columns, the corners get 6
                    // (first row, first column), 7 (first row, last column), 8 (last row, first
                    // column) and 9 (last row, last column). A 2x2 array has only corners.
                    switch (posVH)
                    {
                        case "00": returnMask = 6; break;
                        case "01": returnMask = 7; break;
                        case "10": returnMask = 8; break;
                        case "11": returnMask = 9; break;
                    }
                    break;

                // 2x3
                case "23":
                    // Three rows of two: the inner row takes EBMASK_K in its first column and
                    // EBMASK_M in its last. These are the values every inner row's outer columns
                    // get in the larger grids.
                    switch (posVH)
                    {
                        case "00": returnMask = 6; break;
                        case "01": returnMask = 7; break;
                        case "10": returnMask = EBMASK_K; break;
                        case "11": returnMask = EBMASK_M; break;
                        case "20": returnMask = 8; break;
                        case "21": returnMask = 9; break;
                    }
                    break;

                // 2x4
                case "24":
                    // Four rows of two: both inner rows repeat the EBMASK_K and EBMASK_M pair, so
                    // rows 1 and 2 return identical masks.
                    switch (posVH)
                    {
                        case "00": returnMask = 6; break;
                        case "01": returnMask = 7; break;
                        case "10": returnMask = EBMASK_K; break;
                        case "11": returnMask = EBMASK_M; break;
                        case "20": returnMask = EBMASK_K; break;
                        case "21": returnMask = EBMASK_M; break;
                        case "30": returnMask = 8; break;
                        case "31": returnMask = 9; break;
                    }
                    break;

                // 3x2
                case "32":
                    // Two rows of three: the inner column takes EBMASK_N in the first row and
                    // EBMASK_O in the last. Every inner column of the first and last rows follows
                    // this pattern in the larger grids.
                    switch (posVH)
                    {
                        case "00": returnMask = 6; break;
                        case "01": returnMask = EBMASK_N; break;
                        case "02": returnMask = 7; break;
                        case "10": returnMask = 8; break;
                        case "11": returnMask = EBMASK_O; break;
                        case "12": returnMask = 9; break;
                    }
                    break;

                // 3x3
                case "33":
                    // The only grid with exactly one fully inner position: row 1, column 1 gets
                    // EBMASK_L. That value goes to every position that lies in neither an outer
                    // row nor an outer column.
                    switch (posVH)
                    {
                        case "00": returnMask = 6; break;
                        case "01": returnMask = EBMASK_N; break;
                        case "02": returnMask = 7; break;
                        case "10": returnMask = EBMASK_K; break;
                        case "11": returnMask = EBMASK_L; break;
                        case "12": returnMask = EBMASK_M; break;
                        case "20": returnMask = 8; break;
                        case "21": returnMask = EBMASK_O; break;
                        case "22": returnMask = 9; break;
                    }
                    break;

                // 3x4
                case "34":
                    // Four rows of three: rows 1 and 2 are identical, each running EBMASK_K,
                    // EBMASK_L, EBMASK_M across its columns.
                    switch (posVH)
                    {
                        case "00": returnMask = 6; break;
                        case "01": returnMask = EBMASK_N; break;
                        case "02": returnMask = 7; break;
                        case "10": returnMask = EBMASK_K; break;
                        case "11": returnMask = EBMASK_L; break;
                        case "12": returnMask = EBMASK_M; break;
                        case "20": returnMask = EBMASK_K; break;
                        case "21": returnMask = EBMASK_L; break;
                        case "22": returnMask = EBMASK_M; break;
                        case "30": returnMask = 8; break;
                        case "31": returnMask = EBMASK_O; break;
                        case "32": returnMask = 9; break;
                    }
                    break;

                // 4x4
                case "44":
                    // In a 4x4 array, the four inner positions (rows 1 to 2, columns 1 to 2) all
                    // get EBMASK_L. The two inner positions along each outer edge share that
                    // edge's single value.
                    switch (posVH)
                    {
                        case "00": returnMask = 6; break;
                        case "01": returnMask = EBMASK_N; break;
                        case "02": returnMask = EBMASK_N; break;
                        case "03": returnMask = 7; break;
                        case "10": returnMask = EBMASK_K; break;
                        case "11": returnMask = EBMASK_L; break;
                        case "12": returnMask = EBMASK_L; break;
                        case "13": returnMask = EBMASK_M; break;
                        case "20": returnMask = EBMASK_K; break;
                        case "21": returnMask = EBMASK_L; break;
                        case "22": returnMask = EBMASK_L; break;
                        case "23": returnMask = EBMASK_M; break;
                        case "30": returnMask = 8; break;
                        case "31": returnMask = EBMASK_O; break;
                        case "32": returnMask = EBMASK_O; break;
                        case "33": returnMask = 9; break;
                    }
                    break;

                // 4x2
                case "42":
                    // Two rows of four: columns 1 and 2 share EBMASK_N in row 0 and EBMASK_O in
                    // row 1.
                    switch (posVH)
                    {
                        case "00": returnMask = 6; break;
                        case "01": returnMask = EBMASK_N; break;
                        case "02": returnMask = EBMASK_N; break;
                        case "03": returnMask = 7; break;
                        case "10": returnMask = 8; break;
                        case "11": returnMask = EBMASK_O; break;
                        case "12": returnMask = EBMASK_O; break;
                        case "13": returnMask = 9; break;
                    }
                    break;

                // 4x3
                case "43":
                    // Three rows of four: the one inner row runs EBMASK_K, EBMASK_L, EBMASK_L,
                    // EBMASK_M across its four columns.
                    switch (posVH)
                    {
                        case "00": returnMask = 6; break;
                        case "01": returnMask = EBMASK_N; break;
                        case "02": returnMask = EBMASK_N; break;
                        case "03": returnMask = 7; break;
                        case "10": returnMask = EBMASK_K; break;
                        case "11": returnMask = EBMASK_L; break;
                        case "12": returnMask = EBMASK_L; break;
                        case "13": returnMask = EBMASK_M; break;
                        case "20": returnMask = 8; break;
                        case "21": returnMask = EBMASK_O; break;
                        case "22": returnMask = EBMASK_O; break;
                        case "23": returnMask = 9; break;
                    }
                    break;
            }

            return returnMask;
        }

        /// <summary>
        /// Runs callBack with args on the thread that owns the control's handle and waits for it to
        /// finish, so code on a worker thread can update the UI. If the handle has not been created
        /// yet, or the control is disposed or being disposed, the call is dropped without running
        /// and without an error. Callers get no signal that it was skipped.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, Object[] args)
        {
            // Invoke needs a created window handle. The disposal checks keep a callback that
            // arrives while the control is being torn down from running against it.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }

        /// <summary>
        /// Sets up pane titles, category tags and all event wiring in one pass. It should run once,
        /// because each call adds every handler again, and after a second call each value change
        /// would fire its handlers twice.
        /// </summary>
        internal void InitializeControl()
        {

            // General panes
            taskPaneHome.Text = "Select Task";
            // The Tag on each pane pairs it with a CommandCategory value, so a pane and its
            // category can be matched through the Tag; the home pane carries None.
            taskPaneHome.Tag = CommandCategory.None;

            // The handler is attached before the home pane is selected, so that first selection
            // goes through panelGroupContainer_SelectedPanelChanged like any later one, provided
            // the container raises the event for it.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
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

            // Single View Panes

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

            // Un-Bound Events

            paramInput.ValueChanged += paramInput_ValueChanged;
            // The specific handlers in this group are attached before the shared
            // Paramater_ValueChanged below. On a standard multicast event, they therefore run
            // first for the controls that appear in both groups.
            paramEBMode.ValueChanged += paramEBCurveType_ValueChanged;
            paramWarpMode.ValueChanged += paramWarpMode_ValueChanged;
            paramSystemConfig.ValueChanged += paramSystemConfig_ValueChanged;
            paramGamutTable.ValueChanged += paramGamut_ValueChanged;
            paramEBArrayWidth.ValueChanged += paramEBArrayWidth_ValueChanged;
            paramEBArrayHeight.ValueChanged += paramEBArrayHeight_ValueChanged;
            paramEBVPosition.ValueChanged += paramEBVPosition_ValueChanged;
            paramEBHPosition.ValueChanged += paramEBHPosition_ValueChanged;
            paramSizePosEnable.ValueChanged += paramSizePosEnable_ValueChanged;
            paramLampCompMode.ValueChanged += paramLampCompMode_ValueChanged;
            paramAspectLock.ValueChanged += paramAspectLock_ValueChanged;
            paramPIPPosition.ValueChanged += paramPIPPosition_ValueChanged;
            paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;
            // This is the second specific handler on paramEBMode, after
            // paramEBCurveType_ValueChanged near the top of this group. Each change to that
            // control runs both, in that order, and then Paramater_ValueChanged.
            paramEBMode.ValueChanged += paramEBMode_ValueChanged;
            paramBlankingEnable.ValueChanged += paramBlankingEnable_ValueChanged;

            // Bound Events

            paramInput.ValueChanged += Paramater_ValueChanged;
            // Every parameter control from here down reports its changes to the shared
            // Paramater_ValueChanged, except the two DHCP controls at the end.
            paramTestPattern.ValueChanged += Paramater_ValueChanged;
            paramBrightness.ValueChanged += Paramater_ValueChanged;
            paramContrast.ValueChanged += Paramater_ValueChanged;
            paramGamma.ValueChanged += Paramater_ValueChanged;
            paramHue.ValueChanged += Paramater_ValueChanged;
            paramSaturation.ValueChanged += Paramater_ValueChanged;
            paramBlackLevelOffset.ValueChanged += Paramater_ValueChanged;
            paramGamutTable.ValueChanged += Paramater_ValueChanged;

            paramRedLift.ValueChanged += Paramater_ValueChanged;
            paramGreenLift.ValueChanged += Paramater_ValueChanged;
            paramBlueLift.ValueChanged += Paramater_ValueChanged;
            paramRedGain.ValueChanged += Paramater_ValueChanged;
            paramGreenGain.ValueChanged += Paramater_ValueChanged;
            paramBlueGain.ValueChanged += Paramater_ValueChanged;
            paramRedDMD.ValueChanged += Paramater_ValueChanged;
            paramGreenDMD.ValueChanged += Paramater_ValueChanged;
            paramBlueDMD.ValueChanged += Paramater_ValueChanged;

            paramAspectRatio.ValueChanged += Paramater_ValueChanged;
            paramOverscan.ValueChanged += Paramater_ValueChanged;
            paramHPos.ValueChanged += Paramater_ValueChanged;
            paramVPos.ValueChanged += Paramater_ValueChanged;
            paramHSize.ValueChanged += Paramater_ValueChanged;
            paramVSize.ValueChanged += Paramater_ValueChanged;
            // paramSizePosEnable, like paramAspectLock, paramBlankingEnable and the other controls
            // that already have a specific handler above, gets Paramater_ValueChanged as an extra
            // handler after its own.
            paramSizePosEnable.ValueChanged += Paramater_ValueChanged;
            paramSizePosScope.ValueChanged += Paramater_ValueChanged;
            paramAspectLock.ValueChanged += Paramater_ValueChanged;

            paramBlankingEnable.ValueChanged += Paramater_ValueChanged;
            paramBlankingL.ValueChanged += Paramater_ValueChanged;
            paramBlankingT.ValueChanged += Paramater_ValueChanged;
            paramBlankingR.ValueChanged += Paramater_ValueChanged;
            paramBlankingB.ValueChanged += Paramater_ValueChanged;

            paramEBMode.ValueChanged += Paramater_ValueChanged;
            paramEBSCurveLevel.ValueChanged += Paramater_ValueChanged;
            paramEBSegmentation.ValueChanged += Paramater_ValueChanged;
            paramEBArrayWidth.ValueChanged += Paramater_ValueChanged;
            paramEBArrayHeight.ValueChanged += Paramater_ValueChanged;
            paramEBHPosition.ValueChanged += Paramater_ValueChanged;
            paramEBVPosition.ValueChanged += Paramater_ValueChanged;
            paramEBWidthL.ValueChanged += Paramater_ValueChanged;
            paramEBWidthT.ValueChanged += Paramater_ValueChanged;
            paramEBWidthR.ValueChanged += Paramater_ValueChanged;
            paramEBWidthB.ValueChanged += Paramater_ValueChanged;
            paramEBBLUT.ValueChanged += Paramater_ValueChanged;

            paramEBBLUTL.ValueChanged += Paramater_ValueChanged;
            paramEBBLUTR.ValueChanged += Paramater_ValueChanged;
            paramEBBLUUnBlended.ValueChanged += Paramater_ValueChanged;
            paramEBBLUML.ValueChanged += Paramater_ValueChanged;
            paramEBBLUMR.ValueChanged += Paramater_ValueChanged;
            paramEBBLUB.ValueChanged += Paramater_ValueChanged;
            paramEBBLUBL.ValueChanged += Paramater_ValueChanged;
            paramEBBLUBR.ValueChanged += Paramater_ValueChanged;

            paramEBBLURTLX1.ValueChanged += Paramater_ValueChanged;
            paramEBBLURTLY1.ValueChanged += Paramater_ValueChanged;
            paramEBBLURTRX2.ValueChanged += Paramater_ValueChanged;
            paramEBBLURTRY2.ValueChanged += Paramater_ValueChanged;
            paramEBBLURBLX3.ValueChanged += Paramater_ValueChanged;
            paramEBBLURBLY3.ValueChanged += Paramater_ValueChanged;
            paramEBBLURBRX4.ValueChanged += Paramater_ValueChanged;
            paramEBBLURBRY4.ValueChanged += Paramater_ValueChanged;

            paramWarpMode.ValueChanged += Paramater_ValueChanged;
            paramWarpMap.ValueChanged += Paramater_ValueChanged;
            paramHKeyStone.ValueChanged += Paramater_ValueChanged;
            paramVKeystone.ValueChanged += Paramater_ValueChanged;
            paramRotation.ValueChanged += Paramater_ValueChanged;
            paramPincushion.ValueChanged += Paramater_ValueChanged;
            param4CornerULX.ValueChanged += Paramater_ValueChanged;
            param4CornerULY.ValueChanged += Paramater_ValueChanged;
            param4CornerURX.ValueChanged += Paramater_ValueChanged;
            param4CornerURY.ValueChanged += Paramater_ValueChanged;
            param4CornerLLX.ValueChanged += Paramater_ValueChanged;
            param4CornerLLY.ValueChanged += Paramater_ValueChanged;
            param4CornerLRX.ValueChanged += Paramater_ValueChanged;
            param4CornerLRY.ValueChanged += Paramater_ValueChanged;

            paramPIPMode.ValueChanged += Paramater_ValueChanged;
            paramPIPInput.ValueChanged += Paramater_ValueChanged;
            paramPIPSize.ValueChanged += Paramater_ValueChanged;
            paramPIPPosition.ValueChanged += Paramater_ValueChanged;
            paramPIPCustomHPosition.ValueChanged += Paramater_ValueChanged;
            paramPIPCustomVPosition.ValueChanged += Paramater_ValueChanged;

            param3DEnable.ValueChanged += Paramater_ValueChanged;
            param3DFrameRate.ValueChanged += Paramater_ValueChanged;
            param3DFormat.ValueChanged += Paramater_ValueChanged;
            param3DDarktime.ValueChanged += Paramater_ValueChanged;
            param3DSyncOffset.ValueChanged += Paramater_ValueChanged;
            param3DSyncPolarity.ValueChanged += Paramater_ValueChanged;
            param3DSourceDominance.ValueChanged += Paramater_ValueChanged;

            paramLampMode.ValueChanged += Paramater_ValueChanged;
            paramLampPower.ValueChanged += Paramater_ValueChanged;
            paramLampCompMode.ValueChanged += Paramater_ValueChanged;
            paramLampCompLevel.ValueChanged += Paramater_ValueChanged;
            paramLampConditioning.ValueChanged += Paramater_ValueChanged;

            paramSharpness.ValueChanged += Paramater_ValueChanged;
            paramDetail.ValueChanged += Paramater_ValueChanged;
            paramLumaFilter.ValueChanged += Paramater_ValueChanged;
            paramChromaFilter.ValueChanged += Paramater_ValueChanged;
            paramRecursiveNR.ValueChanged += Paramater_ValueChanged;
            paramMpegNR.ValueChanged += Paramater_ValueChanged;
            paramCCS.ValueChanged += Paramater_ValueChanged;
            paramDigitalColorSpace.ValueChanged += Paramater_ValueChanged;
            paramDigitalRange.ValueChanged += Paramater_ValueChanged;

            paramDVIPort.ValueChanged += Paramater_ValueChanged;
            paramDVIBoostEQ.ValueChanged += Paramater_ValueChanged;
            paramCompColorSpace.ValueChanged += Paramater_ValueChanged;
            paramCompSyncType.ValueChanged += Paramater_ValueChanged;
            param3GSDI.ValueChanged += Paramater_ValueChanged;

            paramVGAPhase.ValueChanged += Paramater_ValueChanged;
            paramHSamples.ValueChanged += Paramater_ValueChanged;

            paramSetupOrientation.ValueChanged += Paramater_ValueChanged;
            paramSetupDisplayMode.ValueChanged += Paramater_ValueChanged;

            paramSystemConfig.ValueChanged += Paramater_ValueChanged;
            paramPower.ValueChanged += Paramater_ValueChanged;
            paramPicMute.ValueChanged += Paramater_ValueChanged;
            paramIRAddress.ValueChanged += Paramater_ValueChanged;
            paramInletTemp.ValueChanged += Paramater_ValueChanged;
            paramDMDTemp.ValueChanged += Paramater_ValueChanged;

            // The two DHCP controls get only their own handlers and are never wired to
            // Paramater_ValueChanged.
            paramLanDHCP.ValueChanged += ParamLanDHCP_ValueChanged;
            paramControlDHCP.ValueChanged += ParamControlLanDHCP_ValueChanged;
        }

        /// <summary>
        /// Write-only and hidden from the Properties window: the value goes into _appSettings and
        /// cannot be read back through this property.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // Returns the control itself, so code that holds only the ITasksControl interface can
            // still reach the underlying Control.
            get { return (this); }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return (_selectedcategory); }
            set
            {
                // Assigning the current category again does nothing, so SelectTaskPane runs only
                // on a real change. The field is updated before the call, so SelectTaskPane and
                // anything it triggers see the new value through the getter.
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
            get { return (panelGroupContainer.SelectedPanel); }
        }

        /// <summary>
        /// Hidden from the Properties window, and through the serialization attribute it is left
        /// out of designer-generated code. As a result, the designer never writes a view assignment
        /// that would call SelectTaskView during form setup.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return (_selectedView); }
            set
            {
                // Skips SelectTaskView when the value equals the current view. Unlike
                // SelectedCategory, this setter does not assign _selectedView itself, so the
                // getter reflects a new view only once other code stores it.
                if (value != _selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }
    }
}
