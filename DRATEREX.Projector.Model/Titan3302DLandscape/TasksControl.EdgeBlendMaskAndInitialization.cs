/*
 * Provides the task-pane control for adjusting a projector and computes the edge-blend mask for
 * one unit in a multi-projector array. InitializeControl must run once, before use: it gives each
 * pane its caption and CommandCategory tag, selects the home pane, and subscribes handlers to
 * every parameter's ValueChanged event. Parameters with extra behaviour get their own handler, and
 * nearly every parameter also reports to the shared Paramater_ValueChanged handler.
 * GetEdgeBlendMask is a pure lookup from array size and unit position to a mask value.
 * ThreadSafeCallback lets other threads run delegates on the UI thread, and the properties at the
 * end expose the control and its current selection through ITasksControl.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Projector.Model;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3302DLandscape
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Returns the edge-blend mask for the unit at (vertPos, horzPos) in an array arrayW units
        /// wide and arrayH units high. The two dimensions are joined into one string key and the
        /// two positions into another, and nested string switches look up the mask. Values come
        /// either from the EBMask enum cast to int or from the int constants EBMASK_*, so both must
        /// live in the same integer space. Any size or position the tables do not list leaves the
        /// default EBMASK_ALL. The method reads no fields and has no side effects.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // The width comes first and the height second. A 3-wide, 2-high array gives "32". Each
            // value is written in decimal with no separator, so the keys only work for single
            // digits. A width of 1 and a height of 12 give "112", which matches no case and falls
            // through to the default.
            string zone = arrayW.ToString() + arrayH.ToString();
            // The order here is the reverse of the zone key: the vertical (row) position comes
            // first and the horizontal (column) position second. Row 2, column 1 gives "21".
            // Positions count from 0.
            string position = vertPos.ToString() + horzPos.ToString();

            // by default, all edges are blended
            int retValue = EBMASK_ALL;

            // Only these sizes are listed: 2, 3 or 4 wide by 1 high; 1 wide by 2, 3 or 4 high; and
            // every combination of 2 to 4 in each direction. A 1x1 array, or anything larger than
            // 4, keeps EBMASK_ALL.
            switch(zone)
            {
                // Two units side by side. The left unit (column 0) blends only its right edge, and
                // the right unit (column 1) blends only its left edge.
                case "21":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_RightEdgeOnly;
                            break;
                        case "01":
                            retValue = (int)EBMask.Mask_LeftEdgeOnly;
                            break;
                    }
                    break;
                // Three units in a row. The middle unit, at position "01", blends both sides
                // through Mask_L_R, while the end units each blend their one inner edge.
                case "31":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_RightEdgeOnly;
                            break;
                        case "01":
                            retValue = (int)EBMask.Mask_L_R;
                            break;
                        case "02":
                            retValue = (int)EBMask.Mask_LeftEdgeOnly;
                            break;
                    }
                    break;
                // Four units in a row. Both inner columns, 1 and 2, get Mask_L_R. For example,
                // horzPos 2 with vertPos 0 gives position "02", which maps to Mask_L_R.
                case "41":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_RightEdgeOnly;
                            break;
                        case "01":
                            retValue = (int)EBMask.Mask_L_R;
                            break;
                        case "02":
                            retValue = (int)EBMask.Mask_L_R;
                            break;
                        case "03":
                            retValue = (int)EBMask.Mask_LeftEdgeOnly;
                            break;
                    }
                    break;
                // A single column of two, where only the row digit changes. Row 0 gets
                // Mask_TopEdgeOnly and row 1 gets Mask_BottomEdgeOnly. A position such as "01" is
                // not listed here and returns EBMASK_ALL.
                case "12":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_TopEdgeOnly;
                            break;
                        case "10":
                            retValue = (int)EBMask.Mask_BottomEdgeOnly;
                            break;
                    }
                    break;
                // A column of three. The middle row, "10", gets Mask_T_B, and the top and bottom
                // rows keep their single-edge masks.
                case "13":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_TopEdgeOnly;
                            break;
                        case "10":
                            retValue = (int)EBMask.Mask_T_B;
                            break;
                        case "20":
                            retValue = (int)EBMask.Mask_BottomEdgeOnly;
                            break;
                    }
                    break;
                // A column of four. Rows 1 and 2 both get Mask_T_B, which mirrors the 4x1 case
                // with rows and columns swapped.
                case "14":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_TopEdgeOnly;
                            break;
                        case "10":
                            retValue = (int)EBMask.Mask_T_B;
                            break;
                        case "20":
                            retValue = (int)EBMask.Mask_T_B;
                            break;
                        case "30":
                            retValue = (int)EBMask.Mask_BottomEdgeOnly;
                            break;
                    }
                    break;
                // Two by two. Each unit is a corner, so all four use the NxN corner masks: "00"
                // gets Mask_NoCornerNxN, "01" top right, "10" bottom left and "11" bottom right.
                case "22":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_NoCornerNxN;
                            break;
                        case "01":
                            retValue = (int)EBMask.Mask_TopRightCornerNxN;
                            break;
                        case "10":
                            retValue = (int)EBMask.Mask_BottomLeftCornerNxN;
                            break;
                        case "11":
                            retValue = (int)EBMask.Mask_BottomRightCornerNxN;
                            break;
                    }
                    break;
                // Two wide by three high, with rows 0 to 2 and columns 0 to 1. The middle row uses
                // EBMASK_K in the left column and EBMASK_M in the right column. The top and bottom
                // rows reuse the corner masks from the 2x2 case.
                case "23":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_NoCornerNxN;
                            break;
                        case "01":
                            retValue = (int)EBMask.Mask_TopRightCornerNxN;
                            break;
                        case "10":
                            retValue = EBMASK_K;
                            break;
                        case "11":
                            retValue = EBMASK_M;
                            break;
                        case "20":
                            retValue = (int)EBMask.Mask_BottomLeftCornerNxN;
                            break;
                        case "21":
                            retValue = (int)EBMask.Mask_BottomRightCornerNxN;
                            break;
                    }
                    break;
                // Two wide by four high. Rows 1 and 2 are both middle rows, so each repeats the
                // EBMASK_K / EBMASK_M pair. Row 3 takes the bottom corner masks.
                case "24":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_NoCornerNxN;
                            break;
                        case "01":
                            retValue = (int)EBMask.Mask_TopRightCornerNxN;
                            break;
                        case "10":
                            retValue = EBMASK_K;
                            break;
                        case "11":
                            retValue = EBMASK_M;
                            break;
                        case "20":
                            retValue = EBMASK_K;
                            break;
                        case "21":
                            retValue = EBMASK_M;
                            break;
                        case "30":
                            retValue = (int)EBMask.Mask_BottomLeftCornerNxN;
                            break;
                        case "31":
                            retValue = (int)EBMask.Mask_BottomRightCornerNxN;
                            break;
                    }
                    break;
                // Three wide by two high. The middle column uses EBMASK_N on the top row and
                // EBMASK_O on the bottom row. There are no middle rows, so EBMASK_K, EBMASK_L and
                // EBMASK_M do not appear.
                case "32":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_NoCornerNxN;
                            break;
                        case "01":
                            retValue = EBMASK_N;
                            break;
                        case "02":
                            retValue = (int)EBMask.Mask_TopRightCornerNxN;
                            break;
                        case "10":
                            retValue = (int)EBMask.Mask_BottomLeftCornerNxN;
                            break;
                        case "11":
                            retValue = EBMASK_O;
                            break;
                        case "12":
                            retValue = (int)EBMask.Mask_BottomRightCornerNxN;
                            break;
                    }
                    break;
                // Three by three is the full pattern the larger grids extend. Corners use the NxN
                // corner masks, the top edge EBMASK_N, the bottom edge EBMASK_O, the left edge
                // EBMASK_K and the right edge EBMASK_M. The interior uses EBMASK_L. For example,
                // arrayW 3, arrayH 3, vertPos 1 and horzPos 1 give "33" and "11", which return
                // EBMASK_L.
                case "33":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_NoCornerNxN;
                            break;
                        case "01":
                            retValue = EBMASK_N;
                            break;
                        case "02":
                            retValue = (int)EBMask.Mask_TopRightCornerNxN;
                            break;
                        case "10":
                            retValue = EBMASK_K;
                            break;
                        case "11":
                            retValue = EBMASK_L;
                            break;
                        case "12":
                            retValue = EBMASK_M;
                            break;
                        case "20":
                            retValue = (int)EBMask.Mask_BottomLeftCornerNxN;
                            break;
                        case "21":
                            retValue = EBMASK_O;
                            break;
                        case "22":
                            retValue = (int)EBMask.Mask_BottomRightCornerNxN;
                            break;
                    }
                    break;
                // Three wide by four high. This is the 3x3 pattern with one more middle row: rows
                // 1 and 2 each give EBMASK_K, EBMASK_L and EBMASK_M across, and row 3 is the
                // bottom row.
                case "34":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_NoCornerNxN;
                            break;
                        case "01":
                            retValue = EBMASK_N;
                            break;
                        case "02":
                            retValue = (int)EBMask.Mask_TopRightCornerNxN;
                            break;
                        case "10":
                            retValue = EBMASK_K;
                            break;
                        case "11":
                            retValue = EBMASK_L;
                            break;
                        case "12":
                            retValue = EBMASK_M;
                            break;
                        case "20":
                            retValue = EBMASK_K;
                            break;
                        case "21":
                            retValue = EBMASK_L;
                            break;
                        case "22":
                            retValue = EBMASK_M;
                            break;
                        case "30":
                            retValue = (int)EBMask.Mask_BottomLeftCornerNxN;
                            break;
                        case "31":
                            retValue = EBMASK_O;
                            break;
                        case "32":
                            retValue = (int)EBMask.Mask_BottomRightCornerNxN;
                            break;
                    }
                    break;
                // Four by four. Columns 1 and 2 are both inner columns and rows 1 and 2 are both
                // middle rows, so the interior block "11", "12", "21" and "22" all return
                // EBMASK_L.
                case "44":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_NoCornerNxN;
                            break;
                        case "01":
                            retValue = EBMASK_N;
                            break;
                        case "02":
                            retValue = EBMASK_N;
                            break;
                        case "03":
                            retValue = (int)EBMask.Mask_TopRightCornerNxN;
                            break;
                        case "10":
                            retValue = EBMASK_K;
                            break;
                        case "11":
                            retValue = EBMASK_L;
                            break;
                        case "12":
                            retValue = EBMASK_L;
                            break;
                        case "13":
                            retValue = EBMASK_M;
                            break;
                        case "20":
                            retValue = EBMASK_K;
                            break;
                        case "21":
                            retValue = EBMASK_L;
                            break;
                        case "22":
                            retValue = EBMASK_L;
                            break;
                        case "23":
                            retValue = EBMASK_M;
                            break;
                        case "30":
                            retValue = (int)EBMask.Mask_BottomLeftCornerNxN;
                            break;
                        case "31":
                            retValue = EBMASK_O;
                            break;
                        case "32":
                            retValue = EBMASK_O;
                            break;
                        case "33":
                            retValue = (int)EBMask.Mask_BottomRightCornerNxN;
                            break;
                    }
                    break;
                // Four wide by two high. The two inner columns use EBMASK_N on top and EBMASK_O on
                // the bottom. The keys run only to row 1, so position "20" is not listed and
                // returns EBMASK_ALL.
                case "42":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_NoCornerNxN;
                            break;
                        case "01":
                            retValue = EBMASK_N;
                            break;
                        case "02":
                            retValue = EBMASK_N;
                            break;
                        case "03":
                            retValue = (int)EBMask.Mask_TopRightCornerNxN;
                            break;
                        case "10":
                            retValue = (int)EBMask.Mask_BottomLeftCornerNxN;
                            break;
                        case "11":
                            retValue = EBMASK_O;
                            break;
                        case "12":
                            retValue = EBMASK_O;
                            break;
                        case "13":
                            retValue = (int)EBMask.Mask_BottomRightCornerNxN;
                            break;
                    }
                    break;
                // Four wide by three high. There is one middle row, row 1, laid out as EBMASK_K,
                // EBMASK_L, EBMASK_L, EBMASK_M from left to right.
                case "43":
                    switch(position)
                    {
                        case "00":
                            retValue = (int)EBMask.Mask_NoCornerNxN;
                            break;
                        case "01":
                            retValue = EBMASK_N;
                            break;
                        case "02":
                            retValue = EBMASK_N;
                            break;
                        case "03":
                            retValue = (int)EBMask.Mask_TopRightCornerNxN;
                            break;
                        case "10":
                            retValue = EBMASK_K;
                            break;
                        case "11":
                            retValue = EBMASK_L;
                            break;
                        case "12":
                            retValue = EBMASK_L;
                            break;
                        case "13":
                            retValue = EBMASK_M;
                            break;
                        case "20":
                            retValue = (int)EBMask.Mask_BottomLeftCornerNxN;
                            break;
                        case "21":
                            retValue = EBMASK_O;
                            break;
                        case "22":
                            retValue = EBMASK_O;
                            break;
                        case "23":
                            retValue = (int)EBMask.Mask_BottomRightCornerNxN;
                            break;
                    }
                    break;
            }

            // Positions beyond the array also reach this line with EBMASK_ALL, because no inner
            // switch has a default case. For example, zone "22" with position "02" returns
            // EBMASK_ALL rather than an error.
            return retValue;
        }

        /// <summary>
        /// Runs callBack with args on the thread that owns this control's handle, so code on worker
        /// threads can update the UI. If the handle does not exist yet, or the control is disposed
        /// or disposing, the call is dropped without notice and nothing is returned.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Only invoke the command if the program is not shutting down.
            if(this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                // Control.Invoke is synchronous. The calling thread waits until the delegate has
                // run on the UI thread, and an exception thrown by the delegate is rethrown to
                // that caller. Called from the UI thread itself, the delegate runs directly.
                this.Invoke(callBack, args);
            }
        }
        /// <summary>
        /// Run this once, after the designer has created the child controls. Each += below adds
        /// another subscription, so a second call would make every handler fire twice for each
        /// change.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is tagged CommandCategory.None, so it is the pane that stands for "no
            // category selected".
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;

            // Register the event handler for the panel group container.
            this.panelGroupContainer.SelectedPanelChanged += new EventHandler(this.panelGroupContainer_SelectedPanelChanged);

            // Set the panel to display when the control is loaded.
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;

            // Every pane follows the same pattern: a caption in Text and its CommandCategory in
            // Tag. The Tag lets code that holds a pane recover the category it belongs to. A new
            // pane needs both lines set.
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

            // Edge blending is spread over four panes, each with its own category: the main
            // settings, blend width, black level uplift and reduced black level uplift.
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

            // These dedicated handlers are subscribed before the shared Paramater_ValueChanged
            // subscriptions further down. With the default event implementation, handlers run in
            // the order they were added, so for each of these parameters the dedicated handler
            // runs first.
            this.paramInput.ValueChanged += new EventHandler(this.paramInput_ValueChanged);
            // paramEBMode ends up with three handlers: paramEBCurveType_ValueChanged here,
            // paramEBMode_ValueChanged below, and the shared handler in the edge-blending block.
            this.paramEBMode.ValueChanged += new EventHandler(this.paramEBCurveType_ValueChanged);
            this.paramWarpMode.ValueChanged += new EventHandler(this.paramWarpMode_ValueChanged);
            this.paramSystemConfig.ValueChanged += new EventHandler(this.paramSystemConfig_ValueChanged);

            this.paramGamutTable.ValueChanged += new EventHandler(this.paramGamut_ValueChanged);

            // These four parameters hold the array width, array height and unit position, the same
            // four quantities GetEdgeBlendMask takes. Each has its own handler as well as the
            // shared one added later.
            this.paramEBArrayWidth.ValueChanged += new EventHandler(this.paramEBArrayWidth_ValueChanged);
            this.paramEBArrayHeight.ValueChanged += new EventHandler(this.paramEBArrayHeight_ValueChanged);
            this.paramEBVPosition.ValueChanged += new EventHandler(this.paramEBVPosition_ValueChanged);
            this.paramEBHPosition.ValueChanged += new EventHandler(this.paramEBHPosition_ValueChanged);

            this.paramSizePosEnable.ValueChanged += new EventHandler(this.paramSizePosEnable_ValueChanged);
            this.paramLampCompMode.ValueChanged += new EventHandler(this.paramLampCompMode_ValueChanged);
            this.paramAspectLock.ValueChanged += new EventHandler(this.paramAspectLock_ValueChanged);

            this.paramPIPPosition.ValueChanged += new EventHandler(this.paramPIPPosition_ValueChanged);
            this.paramPIPMode.ValueChanged += new EventHandler(this.paramPIPMode_ValueChanged);

            // This is the second dedicated handler on paramEBMode. It runs after
            // paramEBCurveType_ValueChanged, because it was added later.
            this.paramEBMode.ValueChanged += new EventHandler(this.paramEBMode_ValueChanged);
            this.paramBlankingEnable.ValueChanged += new EventHandler(this.paramBlankingEnable_ValueChanged);

            #region Value Changed event handlers

            // From here on, every parameter is routed to the single shared handler, which must
            // therefore tell parameters apart by sender. paramInput already has a dedicated
            // handler, so it now fires both.
            this.paramInput.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramTestPattern.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //Image Tasks
            this.paramBrightness.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramContrast.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramGamma.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramHue.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramSaturation.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            this.paramBlackLevelOffset.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            // paramGamutTable also has paramGamut_ValueChanged, attached above.
            this.paramGamutTable.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //Color
            this.paramRedLift.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramGreenLift.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlueLift.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            this.paramRedGain.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramGreenGain.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlueGain.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            this.paramRedDMD.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramGreenDMD.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlueDMD.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //Geometry
            this.paramAspectRatio.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramOverscan.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            this.paramHPos.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramVPos.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramHSize.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramVSize.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            // paramSizePosEnable also has its own handler, attached above, which runs before this
            // one.
            this.paramSizePosEnable.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramSizePosScope.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            // paramAspectLock and paramBlankingEnable each also have a dedicated handler from
            // above.
            this.paramAspectLock.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlankingEnable.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlankingL.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlankingT.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlankingR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlankingB.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //EdgeBlending
            this.paramEBMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            // With paramEBMode, these edge-blend curve settings feed the shared handler.
            this.paramEBSCurveLevel.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBSegmentation.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            // The array size and position parameters are subscribed here a second time, this time
            // to the shared handler.
            this.paramEBArrayWidth.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBArrayHeight.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBHPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBVPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            // Blend widths for the left, top, right and bottom edges.
            this.paramEBWidthL.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBWidthT.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBWidthR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBWidthB.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            this.paramEBBLUT.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUTL.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUTR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUUnBlended.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUML.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUMR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUB.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUBL.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUBR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            // The reduced-uplift settings come in X/Y pairs numbered 1 to 4, for the top-left,
            // top-right, bottom-left and bottom-right corners.
            this.paramEBBLURTLX1.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLURTLY1.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLURTRX2.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLURTRY2.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            this.paramEBBLURBLX3.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLURBLY3.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLURBRX4.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLURBRY4.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //Warp
            this.paramWarpMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            // paramWarpMode, just above, also has paramWarpMode_ValueChanged. The keystone,
            // rotation, pincushion and four-corner X/Y values have only the shared handler.
            this.paramWarpMap.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramHKeyStone.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramVKeystone.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramRotation.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramPincushion.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param4CornerULX.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param4CornerULY.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param4CornerURX.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param4CornerURY.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param4CornerLLX.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param4CornerLLY.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param4CornerLRX.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param4CornerLRY.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //PIP Settings
            this.paramPIPMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            // paramPIPMode and paramPIPPosition, the latter just below, also have dedicated
            // handlers. The custom H/V positions have only the shared handler.
            this.paramPIPInput.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramPIPSize.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramPIPPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramPIPCustomHPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramPIPCustomVPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //3D Settings
            param3DEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // These lines omit the this. prefix, but they subscribe the same instance handler on
            // the same fields.
            param3DFrameRate.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DDarktime.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DSyncOffset.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DSyncPolarity.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3DSourceDominance.ValueChanged += new EventHandler(Paramater_ValueChanged);

            //Lamps
            paramLampMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // paramLampCompMode, two lines below, also has its own handler, attached above.
            paramLampPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampCompMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampCompLevel.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramLampConditioning.ValueChanged += new EventHandler(Paramater_ValueChanged);

            //VideoFilters
            this.paramSharpness.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramDetail.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramLumaFilter.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramChromaFilter.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramRecursiveNR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramMpegNR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramCCS.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramDigitalColorSpace.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramDigitalRange.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //InputConfig
            paramDVIPort.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDVIBoostEQ.ValueChanged += new EventHandler(Paramater_ValueChanged);

            //VGASetup
            paramCompColorSpace.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramCompSyncType.ValueChanged += new EventHandler(Paramater_ValueChanged);
            param3GSDI.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramVGAPhase.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramHSamples.ValueChanged += new EventHandler(Paramater_ValueChanged);

            //Setup
            paramSetupOrientation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramSetupDisplayMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // paramSystemConfig also has paramSystemConfig_ValueChanged, attached earlier.
            paramSystemConfig.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPicMute.ValueChanged += new EventHandler(Paramater_ValueChanged);

            //Network
            paramIRAddress.ValueChanged += new EventHandler(Paramater_ValueChanged);

            //Diagnostics
            paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // The inlet and DMD temperature parameters are wired the same way, so any change to
            // their values reaches the shared handler too.
            paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            #endregion
        }

        /// <summary>
        /// Browsable(false) keeps this property out of the designer's property grid. The property
        /// is write-only: the value is kept in _appSettings and there is no getter.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { this._appSettings = value; }
        }

        /// <summary>
        /// Returns the control itself, so a host working only through ITasksControl can place it in
        /// its own layout.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }


        /// <summary>
        /// The selected command category. Assigning a new value stores it and then calls
        /// SelectTaskPane, so the field already holds the new category when SelectTaskPane runs.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return this._selectedcategory; }
            set
            {
                // Assigning the category that is already selected does nothing, so SelectTaskPane
                // is not run again for it.
                if (value != this._selectedcategory)
                {
                    this._selectedcategory = value;
                    this.SelectTaskPane(this._selectedcategory);
                }
            }
        }
        /// <summary>
        /// Read-only. It reports whatever panel panelGroupContainer currently shows, and that need
        /// not match SelectedCategory if the panel was changed some other way.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return this.panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// The Hidden serialization setting stops the designer from writing this value into
        /// generated code. It is set only at run time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return this._selectedView; }
            set
            {
                // The new view is compared with _selectedView, and SelectTaskView is called only
                // when the two differ. This setter does not write to _selectedView.
                if (value != this._selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }
    }
}
