/*
 * Sets up and drives a set of projector task panes. InitializeControl gives each pane a caption
 * and a CommandCategory tag, shows the home pane first, and hooks every setting control's
 * ValueChanged event. A few controls get their own handler ahead of the shared
 * Paramater_ValueChanged. The ITasksControl properties expose this control, the visible pane, and
 * the current category and view; changing category or view reaches SelectTaskPane or
 * SelectTaskView only when the value differs. GetEdgeBlendMask maps an array size and a unit's
 * zero-based column and row to a mask code from a fixed table, and ThreadSafeCallback runs
 * delegates on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;




namespace DRATEREX.Projector.Model.TitanLED2D
{
    #region Tasks Control

    /// <summary>
    /// TasksControl - User control Containing the visual task objects for the projector component.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Internal Helper Methods

        /// <summary>
        /// Finds the mask by building two string keys and matching them against a written-out
        /// table, without computing anything. arrayW and arrayH are the array's columns and rows.
        /// As the cases under each key show, horzPos runs from 0 to arrayW-1 and vertPos from 0 to
        /// arrayH-1. Any size or position the table lacks falls through to EBMASK_ALL, including a
        /// 1x1 array, an out-of-range position or a negative number.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Width digit first, then height: a 3-wide, 1-high array gives "31" and a 1-wide,
            // 3-high array gives "13", so the order matters. The table only covers sizes up to 4;
            // a two-digit width or height makes a longer string that matches no case.
            string postion = arrayW.ToString() + arrayH.ToString();

            // Row index first, then column: vertPos 2 with horzPos 1 gives "21", which in a
            // 2-wide, 3-high array is the last row's last column.
            string mode = vertPos.ToString() + horzPos.ToString();

            // Default kept for any key or mode the table does not list; the switches overwrite it
            // only on an exact match.
            int emask = EBMASK_ALL;

            // Sizes below are written width by height. Every combination from 1 to 4 each way
            // appears except 1x1.
            switch (postion)
            {
                // Single-row arrays: only horzPos varies. Column 0 gets 0, the last column gets 1,
                // and any column between gets 2. For example, arrayW=3, arrayH=1, vertPos=0,
                // horzPos=2 gives keys "31" and "02", so the result is 1.
                case "21":
                    switch (mode)
                    {
                        case "00":
                            emask = 0;
                            break;
                        case "01":
                            emask = 1;
                            break;
                    }
                    break;
                // With three columns, only the middle unit (mode "01") takes 2.
                case "31":
                    switch (mode)
                    {
                        case "00":
                            emask = 0;
                            break;
                        case "01":
                            emask = 2;
                            break;
                        case "02":
                            emask = 1;
                            break;
                    }
                    break;
                // Inner columns 1 and 2 both take 2, so 4x1 differs from 3x1 only by one more
                // middle unit.
                case "41":
                    switch (mode)
                    {
                        case "00":
                            emask = 0;
                            break;
                        case "01":
                            emask = 2;
                            break;
                        case "02":
                            emask = 2;
                            break;
                        case "03":
                            emask = 1;
                            break;
                    }
                    break;
                // Single-column arrays mirror the single-row case along vertPos: row 0 gets 3, the
                // last row gets 4 and any inner row gets 5. For example, arrayW=1, arrayH=2,
                // vertPos=1, horzPos=0 gives "12" and "10", so the result is 4.
                case "12":
                    switch (mode)
                    {
                        case "00":
                            emask = 3;
                            break;
                        case "10":
                            emask = 4;
                            break;
                    }
                    break;
                // The middle of three rows, mode "10", takes 5.
                case "13":
                    switch (mode)
                    {
                        case "00":
                            emask = 3;
                            break;
                        case "10":
                            emask = 5;
                            break;
                        case "20":
                            emask = 4;
                            break;
                    }
                    break;
                // Rows 1 and 2 both take 5; only the first and last rows differ.
                case "14":
                    switch (mode)
                    {
                        case "00":
                            emask = 3;
                            break;
                        case "10":
                            emask = 5;
                            break;
                        case "20":
                            emask = 5;
                            break;
                        case "30":
                            emask = 4;
                            break;
                    }
                    break;
                // In arrays with at least two units each way, the corners always get the same
                // codes. Row 0 column 0 gets 6, row 0 last column gets 7, last row column 0 gets
                // 8, and last row last column gets 9. A 2x2 array is only corners.
                case "22":
                    switch (mode)
                    {
                        case "00":
                            emask = 6;
                            break;
                        case "01":
                            emask = 7;
                            break;
                        case "10":
                            emask = 8;
                            break;
                        case "11":
                            emask = 9;
                            break;
                    }
                    break;
                // Two columns by three rows adds a middle row: its first column gets EBMASK_K and
                // its last column EBMASK_M. For example, vertPos=1, horzPos=1 gives mode "11" and
                // so EBMASK_M.
                case "23":
                    switch (mode)
                    {
                        case "00":
                            emask = 6;
                            break;
                        case "01":
                            emask = 7;
                            break;
                        case "10":
                            emask = EBMASK_K;
                            break;
                        case "11":
                            emask = EBMASK_M;
                            break;
                        case "20":
                            emask = 8;
                            break;
                        case "21":
                            emask = 9;
                            break;
                    }
                    break;
                // Inner rows 1 and 2 both repeat the EBMASK_K and EBMASK_M pair of the 2x3 case.
                case "24":
                    switch (mode)
                    {
                        case "00":
                            emask = 6;
                            break;
                        case "01":
                            emask = 7;
                            break;
                        case "10":
                            emask = EBMASK_K;
                            break;
                        case "11":
                            emask = EBMASK_M;
                            break;
                        case "20":
                            emask = EBMASK_K;
                            break;
                        case "21":
                            emask = EBMASK_M;
                            break;
                        case "30":
                            emask = 8;
                            break;
                        case "31":
                            emask = 9;
                            break;
                    }
                    break;
                // Three columns by two rows adds a middle column between the corner codes. Its row
                // 0 unit takes EBMASK_N and its last-row unit takes EBMASK_O.
                case "32":
                    switch (mode)
                    {
                        case "00":
                            emask = 6;
                            break;
                        case "01":
                            emask = EBMASK_N;
                            break;
                        case "02":
                            emask = 7;
                            break;
                        case "10":
                            emask = 8;
                            break;
                        case "11":
                            emask = EBMASK_O;
                            break;
                        case "12":
                            emask = 9;
                            break;
                    }
                    break;
                // The 3x3 case shows the full pattern. Inner units of row 0 are EBMASK_N, of the
                // last row EBMASK_O, of column 0 EBMASK_K and of the last column EBMASK_M. The
                // single centre unit, mode "11", is EBMASK_L.
                case "33":
                    switch (mode)
                    {
                        case "00":
                            emask = 6;
                            break;
                        case "01":
                            emask = EBMASK_N;
                            break;
                        case "02":
                            emask = 7;
                            break;
                        case "10":
                            emask = EBMASK_K;
                            break;
                        case "11":
                            emask = EBMASK_L;
                            break;
                        case "12":
                            emask = EBMASK_M;
                            break;
                        case "20":
                            emask = 8;
                            break;
                        case "21":
                            emask = EBMASK_O;
                            break;
                        case "22":
                            emask = 9;
                            break;
                    }
                    break;
                // Like 3x3 with a second inner row: rows 1 and 2 each run EBMASK_K, EBMASK_L,
                // EBMASK_M across the three columns.
                case "34":
                    switch (mode)
                    {
                        case "00":
                            emask = 6;
                            break;
                        case "01":
                            emask = EBMASK_N;
                            break;
                        case "02":
                            emask = 7;
                            break;
                        case "10":
                            emask = EBMASK_K;
                            break;
                        case "11":
                            emask = EBMASK_L;
                            break;
                        case "12":
                            emask = EBMASK_M;
                            break;
                        case "20":
                            emask = EBMASK_K;
                            break;
                        case "21":
                            emask = EBMASK_L;
                            break;
                        case "22":
                            emask = EBMASK_M;
                            break;
                        case "30":
                            emask = 8;
                            break;
                        case "31":
                            emask = EBMASK_O;
                            break;
                        case "32":
                            emask = 9;
                            break;
                    }
                    break;
                // The largest size in the table; the whole inner 2x2 block, modes "11", "12", "21"
                // and "22", gets EBMASK_L.
                case "44":
                    switch (mode)
                    {
                        case "00":
                            emask = 6;
                            break;
                        case "01":
                            emask = EBMASK_N;
                            break;
                        case "02":
                            emask = EBMASK_N;
                            break;
                        case "03":
                            emask = 7;
                            break;
                        case "10":
                            emask = EBMASK_K;
                            break;
                        case "11":
                            emask = EBMASK_L;
                            break;
                        case "12":
                            emask = EBMASK_L;
                            break;
                        case "13":
                            emask = EBMASK_M;
                            break;
                        case "20":
                            emask = EBMASK_K;
                            break;
                        case "21":
                            emask = EBMASK_L;
                            break;
                        case "22":
                            emask = EBMASK_L;
                            break;
                        case "23":
                            emask = EBMASK_M;
                            break;
                        case "30":
                            emask = 8;
                            break;
                        case "31":
                            emask = EBMASK_O;
                            break;
                        case "32":
                            emask = EBMASK_O;
                            break;
                        case "33":
                            emask = 9;
                            break;
                    }
                    break;
                // Four columns by two rows: both inner columns of row 0 take EBMASK_N, and of the
                // last row EBMASK_O.
                case "42":
                    switch (mode)
                    {
                        case "00":
                            emask = 6;
                            break;
                        case "01":
                            emask = EBMASK_N;
                            break;
                        case "02":
                            emask = EBMASK_N;
                            break;
                        case "03":
                            emask = 7;
                            break;
                        case "10":
                            emask = 8;
                            break;
                        case "11":
                            emask = EBMASK_O;
                            break;
                        case "12":
                            emask = EBMASK_O;
                            break;
                        case "13":
                            emask = 9;
                            break;
                    }
                    break;
                // Four columns by three rows joins the 4x2 edges with one inner row that runs
                // EBMASK_K, EBMASK_L, EBMASK_L, EBMASK_M.
                case "43":
                    switch (mode)
                    {
                        case "00":
                            emask = 6;
                            break;
                        case "01":
                            emask = EBMASK_N;
                            break;
                        case "02":
                            emask = EBMASK_N;
                            break;
                        case "03":
                            emask = 7;
                            break;
                        case "10":
                            emask = EBMASK_K;
                            break;
                        case "11":
                            emask = EBMASK_L;
                            break;
                        case "12":
                            emask = EBMASK_L;
                            break;
                        case "13":
                            emask = EBMASK_M;
                            break;
                        case "20":
                            emask = 8;
                            break;
                        case "21":
                            emask = EBMASK_O;
                            break;
                        case "22":
                            emask = EBMASK_O;
                            break;
                        case "23":
                            emask = 9;
                            break;
                    }
                    break;
            }
            // The method reads only its arguments and constants and changes no state, so it gives
            // the same answer whatever thread calls it.
            return emask;
        }

        /// <summary>
        /// Runs callBack on the thread that owns this control's handle, with args as its
        /// parameters. Control.Invoke is synchronous, so the caller blocks until the delegate
        /// returns. When called on that thread already, the delegate runs directly.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Without a window handle, or while the control is being or has been disposed, Invoke
            // would throw. The call is skipped instead, and the caller gets no notice that the
            // delegate did not run.
            if (IsHandleCreated && !IsDisposed && !Disposing)
            {
                // Exceptions thrown by callBack come back to the caller of this method, and the
                // value Invoke returns is discarded.
                Invoke(callBack, args);
            }
        }

        #endregion

        #region Initialization and Setup

        /// <summary>
        /// Reads every taskPane and param field, so they must exist first. Each call adds another
        /// handler to every event hooked here, so calling it twice makes each handler run twice per
        /// change.
        /// </summary>
        internal void InitializeControl()
        {
            // Initialize the Task Panes
            taskPaneHome.Text = "Select Task";
            // Each pane's Tag holds its CommandCategory, so code handed a pane can tell which
            // category it stands for; the home pane uses None.
            taskPaneHome.Tag = CommandCategory.None;
            // Hooked before the next line sets SelectedPanel, so the handler also sees the switch
            // to the home pane if the container raises the event for it.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            // Makes the home pane the one shown at start; SelectedTaskPane returns it until
            // another pane is chosen.
            panelGroupContainer.SelectedPanel = taskPaneHome;


            // The other panes only get a caption and a category here; none of them is selected.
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
            // Edge-blend settings are split over four panes: the main pane, blend width, black
            // level uplift and its reduction, each with its own category.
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
            //******************************************************
            // Register value changed handlers
            //******************************************************

            // Following paramaters require more logic than the common Paramater_ValueChanged Handler
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // Handlers for one event run in the order they were added. Each dedicated handler in
            // this block therefore runs before Paramater_ValueChanged, which is added for the same
            // controls further down.
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
            paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
            // Array width, height and both positions each get a dedicated handler besides the
            // shared one, so a change to any of them runs two handlers.
            paramEBArrayWidth.ValueChanged += new EventHandler(paramEBArrayWidth_ValueChanged);
            paramEBArrayHeight.ValueChanged += new EventHandler(paramEBArrayHeight_ValueChanged);
            paramEBVPosition.ValueChanged += new EventHandler(paramEBVPosition_ValueChanged);
            paramEBHPosition.ValueChanged += new EventHandler(paramEBHPosition_ValueChanged);
            paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);
            paramLampCompMode.ValueChanged += new EventHandler(paramLampCompMode_ValueChanged);
            paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);
            paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
            paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
            // A second hook for paramEBMode, after paramEBCurveType_ValueChanged above. With the
            // shared handler below, one paramEBMode change runs three handlers in that order.
            paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
            paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);

            // From here on every control goes to the one shared handler. Controls that also got a
            // dedicated handler above, such as paramInput, reach it second.
            paramInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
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

            // The third hook on paramEBMode; dropping any of the three changes what runs when the
            // edge-blend mode changes.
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


            // The two temperature readings are hooked like editable settings, so a change in
            // either also reaches Paramater_ValueChanged.
            paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
        }

        #endregion

        #region ITasks Control Implementation

        /// <summary>
        /// Specify the application Setting Object
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // Write-only: the object is stored and cannot be read back through this property, and
            // null is not rejected.
            set { _appSettings = value; }
        }

        /// <summary>
        /// Identifies the host control
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            // The control itself is the host, so a caller can place it on a form or panel through
            // the interface alone.
            get { return this; }
        }

        /// <summary>
        /// Command Category for Tasks
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            // InitializeControl selects the home pane directly and never sets this field, so
            // reading it does not reflect that first selection.
            get { return _selectedcategory; }
            set
            {
                // Assigning the current category again does nothing, so SelectTaskPane is not
                // called for a pane that is already chosen.
                if (value != _selectedcategory)
                {
                    // Stored before SelectTaskPane runs, so that call and anything it triggers
                    // read the new category.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Identifies the Currently Selected Visible Pane, the
        /// Active Visible Control Pane
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Read straight from the container, so it also reflects panes chosen in the container
            // without going through SelectedCategory.
            get { return panelGroupContainer.SelectedPanel; }
        }


        /// <summary>
        /// ProjectorView Associated with the Selected ITasks Control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            // Returns the stored view; the setter below never writes this field itself.
            get { return _selectedView; }
            set
            {
                // Assigning the view already held skips SelectTaskView entirely.
                if (value != _selectedView)
                {
                    // The new value is passed on without being stored here, so the getter returns
                    // it only if SelectTaskView updates _selectedView.
                    SelectTaskView(value);
                }
            }
        }



        #endregion
    }
    #endregion
}
