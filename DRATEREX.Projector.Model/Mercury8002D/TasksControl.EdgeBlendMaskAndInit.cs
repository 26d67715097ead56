/*
 * Decides which edges of a projector's image take part in edge blending, from the projector's row
 * and column in a multi-projector array, and wires the task panes and parameter controls to the
 * projector. InitializeControl labels each task pane and tags it with its CommandCategory. It then
 * attaches two kinds of ValueChanged handlers: condition handlers for parameters that affect other
 * settings, and one shared Paramater_ValueChanged handler that every settable parameter feeds
 * into. The ITasksControl properties let a host read the selected pane and drive selection through
 * SelectedCategory and SelectedView. ThreadSafeCallback is the route for running a delegate on the
 * control's UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using DRATEREX.Tools.Comms;
using DRATEREX.Tools.GUI;
using DRATEREX.Tools;
using KeyPressEventArgs = System.Windows.Forms.KeyPressEventArgs;

namespace DRATEREX.Projector.Model.Mercury8002D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Returns an edge blend mask for the projector at row vertPos and column horzPos of an
        /// array arrayW columns wide and arrayH rows high. Both the array size and the position are
        /// turned into two-character string keys, and a nested switch looks them up. Any size or
        /// position the table does not list falls through to EBMASK_ALL. The method only reads its
        /// arguments and the EBMASK constants, so the same inputs always give the same mask.
        /// </summary>
        internal  int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // default...
            string EBModel = arrayW.ToString() + arrayH.ToString();
            // Keys are plain decimal concatenations, width then height for the model and row then
            // column for the position. Every case label has two characters, so a match needs both
            // values to be single digits from 0 to 9. A negative or multi-digit value makes a
            // longer key that no case matches. For example, arrayW=3 and arrayH=2 give "32", and
            // vertPos=1 with horzPos=1 gives "11", which selects EBMASK_O in the 3x2 table.
            string EBPosition = vertPos.ToString() + horzPos.ToString();
            // Result for any unlisted array size, including 1x1 ("11"), and for any position
            // outside the listed array. An example is position "10" in a 2x1 array, whose only row
            // is 0.
            int edgeBlendMask = EBMASK_ALL;

            // In every table the first position digit is the row, running to arrayH-1, and the
            // second is the column, running to arrayW-1. Single-row arrays use 0 for the leftmost
            // cell, 1 for the rightmost and 2 for cells between. Single-column arrays use 3 for
            // the top, 4 for the bottom and 5 between. Arrays with at least two rows and two
            // columns use 6, 7, 8 and 9 for the top-left, top-right, bottom-left and bottom-right
            // corners. They use the EBMASK constants for edge and interior cells.
            switch (EBModel)
            {
                // Two cells side by side in row 0: the left one gets 0 and the right one gets 1.
                case "21":   // 2x1 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 0;
                            break;
                        case "01":  // 0,1
                            edgeBlendMask = 1;
                            break;
                    }
                    break;

                // The middle column of a single row is the only cell with 2 here, between the 0
                // and 1 ends.
                case "31":   // 3x1 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 0;
                            break;
                        case "01":  // 0,1
                            edgeBlendMask = 2;
                            break;
                        case "02":  // 0,2
                            edgeBlendMask = 1;
                            break;
                    }
                    break;

                // Both inner columns (1 and 2) share 2, so adding columns to a single row repeats
                // the middle value rather than creating new ones.
                case "41":   // 4x1 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 0;
                            break;
                        case "01":  // 0,1
                            edgeBlendMask = 2;
                            break;
                        case "02":  // 0,2
                            edgeBlendMask = 2;
                            break;
                        case "03":  // 0,3
                            edgeBlendMask = 1;
                            break;
                    }
                    break;

                // Single column, so only the row digit changes. Row 0 gets 3 and the last row gets
                // 4.
                case "12":   // 1x2 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 3;
                            break;
                        case "10":  // 1,0
                            edgeBlendMask = 4;
                            break;
                    }
                    break;

                // The middle row of a single column gets 5, between the 3 and 4 ends.
                case "13":   // 1x3 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 3;
                            break;
                        case "10":  // 1,0
                            edgeBlendMask = 5;
                            break;
                        case "20":  // 2,0
                            edgeBlendMask = 4;
                            break;
                    }
                    break;

                // Rows 1 and 2 both get 5. As in the 4x1 case, inner cells of a single line share
                // one value.
                case "14":   // 1x4 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 3;
                            break;
                        case "10":  // 1,0
                            edgeBlendMask = 5;
                            break;
                        case "20":  // 2,0
                            edgeBlendMask = 5;
                            break;
                        case "30":  // 3,0
                            edgeBlendMask = 4;
                            break;
                    }
                    break;

                // With two rows and two columns, every cell is a corner, so only 6 to 9 appear.
                case "22":   // 2x2 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 6;
                            break;
                        case "01":  // 0,1
                            edgeBlendMask = 7;
                            break;
                        case "10":  // 1,0
                            edgeBlendMask = 8;
                            break;
                        case "11":  // 1,1
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // Two columns and three rows. The middle row's left cell gets EBMASK_K and its
                // right cell gets EBMASK_M, while the top and bottom rows keep the corner values.
                case "23":   // 2x3 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 6;
                            break;
                        case "01":  // 0,1
                            edgeBlendMask = 7;
                            break;
                        case "10":  // 1,0
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "11":  // 1,1
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "20":  // 2,0
                            edgeBlendMask = 8;
                            break;
                        case "21":  // 2,1
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // Rows 1 and 2 are both inner rows, so each repeats the EBMASK_K (left) and
                // EBMASK_M (right) pair.
                case "24":   // 2x4 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 6;
                            break;
                        case "01":  // 0,1
                            edgeBlendMask = 7;
                            break;
                        case "10":  // 1,0
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "11":  // 1,1
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "20":  // 2,0
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "21":  // 2,1
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "30":  // 3,0
                            edgeBlendMask = 8;
                            break;
                        case "31":  // 3,1
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                 // Three columns and two rows. The middle column gets EBMASK_N on the top row and
                 // EBMASK_O on the bottom row, between the corner values.
                 case "32":   // 3x2 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 6;
                            break;
                        case "01":  // 0,1
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "02":  // 0,2
                            edgeBlendMask = 7;
                            break;
                        case "10":  // 1,0
                            edgeBlendMask = 8;
                            break;
                        case "11":  // 1,1
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "12":  // 1,2
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // The centre cell (1,1) is the only one with no outer edge and gets EBMASK_L. The
                // other cells follow the same corner, top (N), bottom (O), left (K) and right (M)
                // pattern as the tables above.
                case "33":   // 3x3 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 6;
                            break;
                        case "01":  // 0,1
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "02":  // 0,2
                            edgeBlendMask = 7;
                            break;
                        case "10":  // 1,0
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "11":  // 1,1
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "12":  // 1,2
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "20":  // 2,0
                            edgeBlendMask = 8;
                            break;
                        case "21":  // 2,1
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "22":  // 2,2
                            edgeBlendMask = 9;
                            break;
                    }
                    break;
                
                // Four rows of three columns. Rows 1 and 2 are both inner rows and repeat the K,
                // L, M sequence.
                case "34":   // 3x4 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 6;
                            break;
                        case "01":  // 0,1
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "02":  // 0,2
                            edgeBlendMask = 7;
                            break;
                        case "10":  // 1,0
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "11":  // 1,1
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "12":  // 1,2
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "20":  // 2,0
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "21":  // 2,1
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "22":  // 2,2
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "30":  // 3,0
                            edgeBlendMask = 8;
                            break;
                        case "31":  // 3,1
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "32":  // 3,2
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // Every inner cell (rows 1 and 2, columns 1 and 2) gets EBMASK_L. Inner top cells
                // get N, inner bottom cells get O, inner left cells get K and inner right cells
                // get M.
                case "44":   // 4x4 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 6;
                            break;
                        case "01":  // 0,1
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "02":  // 0,2
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "03":  // 0,3
                            edgeBlendMask = 7;
                            break;
                        case "10":  // 1,0
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "11":  // 1,1
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "12":  // 1,2
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "13":  // 1,3
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "20":  // 2,0
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "21":  // 2,1
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "22":  // 2,2
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "23":  // 2,3
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "30":  // 3,0
                            edgeBlendMask = 8;
                            break;
                        case "31":  // 3,1
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "32":  // 3,2
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "33":  // 3,3
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // Two rows of four columns, so there are no inner rows. Columns 1 and 2 get N on
                // top and O on the bottom.
                case "42":   // 4x2 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 6;
                            break;
                        case "01":  // 0,1
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "02":  // 0,2
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "03":  // 0,3
                            edgeBlendMask = 7;
                            break;
                        case "10":  // 1,0
                            edgeBlendMask = 8;
                            break;
                        case "11":  // 1,1
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "12":  // 1,2
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "13":  // 1,3
                            edgeBlendMask = 9;
                            break;
                    }
                    break;

                // Three rows of four columns. Only row 1 is an inner row and carries the K, L, L,
                // M sequence.
                case "43":   // 4x3 array
                    switch (EBPosition)
                    {
                        case "00":  // 0,0 
                            edgeBlendMask = 6;
                            break;
                        case "01":  // 0,1
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "02":  // 0,2
                            edgeBlendMask = EBMASK_N;
                            break;
                        case "03":  // 0,3
                            edgeBlendMask = 7;
                            break;
                        case "10":  // 1,0
                            edgeBlendMask = EBMASK_K;
                            break;
                        case "11":  // 1,1
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "12":  // 1,2
                            edgeBlendMask = EBMASK_L;
                            break;
                        case "13":  // 1,3
                            edgeBlendMask = EBMASK_M;
                            break;
                        case "20":  // 2,0
                            edgeBlendMask = 8;
                            break;
                        case "21":  // 2,1
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "22":  // 2,2
                            edgeBlendMask = EBMASK_O;
                            break;
                        case "23":  // 2,3
                            edgeBlendMask = 9;
                            break;
                    }
                    break;
            }
            // Either the table value for a matched size and position, or the EBMASK_ALL default
            // set before the switch.
            return edgeBlendMask;
        }

        /// <summary>
        /// Runs callBack with args on the thread that owns this control's window handle. It does
        /// nothing when the control has no handle yet or is disposed or being disposed.
        /// Control.Invoke blocks the calling thread until the delegate has run, so a caller on a
        /// worker thread waits for the UI thread.
        /// </summary>
        internal  void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Control.Invoke throws when there is no window handle or the control is disposed, so
            // these checks turn such calls into silent no-ops. A callback arriving before the
            // handle exists or during shutdown is dropped rather than queued.
            if ((IsHandleCreated == true) && (IsDisposed == false) && (Disposing == false))
            {
                Invoke(callBack, args);
            }
        }

        /// <summary>
        /// Sets each task pane's caption and CommandCategory tag, then subscribes every parameter
        /// control's ValueChanged event. Each call adds another copy of every handler, so it should
        /// run once per control instance, or every change would be handled and sent more than once.
        /// </summary>
        internal  void InitializeControl()
        {
            taskPaneHome.Text = "Select Task";
            // The home pane carries CommandCategory.None, so selecting it corresponds to no
            // settings category. Its Tag is set before the selection below, so anything reading
            // the tag on selection sees it.
            taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before the home pane is selected, so a change notification
            // raised by that first selection is not missed.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each pane's Tag holds the CommandCategory it represents. This pairing of pane and
            // category is what lets a category value be matched to a pane.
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

            // The edge blend settings are split over four panes, each with its own category: mode
            // and array, blend width, black level uplift and its reduction.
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

            // Attach events to handle parameter group property change conditions.
            paramInput.ValueChanged += paramInput_ValueChanged;
            // paramEBMode gets two condition handlers, this one and paramEBMode_ValueChanged
            // further down, as well as the shared handler later. Three handlers run on each of its
            // changes.
            paramEBMode.ValueChanged += paramEBCurveType_ValueChanged;
            paramWarpMode.ValueChanged += paramWarpMode_ValueChanged;
            paramSystemConfig.ValueChanged += paramSystemConfig_ValueChanged;
            paramGamutTable.ValueChanged += paramGamut_ValueChanged;
            // The array width, height and row and column position parameters carry the inputs that
            // GetEdgeBlendMask takes. Each has its own condition handler here and also feeds the
            // shared handler below.
            paramEBArrayWidth.ValueChanged += paramEBArrayWidth_ValueChanged;
            paramEBArrayHeight.ValueChanged += paramEBArrayHeight_ValueChanged;
            paramEBVPosition.ValueChanged += paramEBVPosition_ValueChanged;
            paramEBHPosition.ValueChanged += paramEBHPosition_ValueChanged;
            paramSizePosEnable.ValueChanged += paramSizePosEnable_ValueChanged;
            paramLampCompMode.ValueChanged += paramLampCompMode_ValueChanged;
            paramAspectLock.ValueChanged += paramAspectLock_ValueChanged;
            paramPIPPosition.ValueChanged += paramPIPPosition_ValueChanged;
            paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;
            paramEBMode.ValueChanged += paramEBMode_ValueChanged;
            paramBlankingEnable.ValueChanged += paramBlankingEnable_ValueChanged;

            // Attach events to update projector.
            paramInput.ValueChanged += Paramater_ValueChanged;
            // From here, every settable parameter feeds the one Paramater_ValueChanged handler.
            // Parameters that also have condition handlers were given them first, and a plain
            // multicast event runs handlers in the order they were attached.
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

            paramSizePosEnable.ValueChanged += Paramater_ValueChanged;
            paramSizePosScope.ValueChanged += Paramater_ValueChanged;
            paramAspectLock.ValueChanged += Paramater_ValueChanged;

            paramBlankingEnable.ValueChanged += Paramater_ValueChanged;
            paramBlankingL.ValueChanged += Paramater_ValueChanged;
            paramBlankingT.ValueChanged += Paramater_ValueChanged;
            paramBlankingR.ValueChanged += Paramater_ValueChanged;
            paramBlankingB.ValueChanged += Paramater_ValueChanged;

            // paramEBMode, the array size and the position appear again here. Their shared handler
            // runs after the condition handlers attached above.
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

            // The eight corner coordinates for reducing black level uplift, X and Y for each of
            // four corners, each subscribed on its own.
            paramEBBLURTLX1.ValueChanged += Paramater_ValueChanged;
            paramEBBLURTLY1.ValueChanged += Paramater_ValueChanged;
            paramEBBLURTRX2.ValueChanged += Paramater_ValueChanged;
            paramEBBLURTRY2.ValueChanged += Paramater_ValueChanged;
            paramEBBLURBLX3.ValueChanged += Paramater_ValueChanged;
            paramEBBLURBLY3.ValueChanged += Paramater_ValueChanged;
            paramEBBLURBRX4.ValueChanged += Paramater_ValueChanged;
            paramEBBLURBRY4.ValueChanged += Paramater_ValueChanged;

            // paramWarpMode also has paramWarpMode_ValueChanged attached earlier, ahead of this
            // shared handler.
            paramWarpMode.ValueChanged += Paramater_ValueChanged;
            paramWarpMap.ValueChanged += Paramater_ValueChanged;
            paramHKeyStone.ValueChanged += Paramater_ValueChanged;
            paramVKeystone.ValueChanged += Paramater_ValueChanged;
            paramRotation.ValueChanged += Paramater_ValueChanged;
            paramPincushion.ValueChanged += Paramater_ValueChanged;
            // Four-corner warp coordinates, an X and a Y for each corner, each a separate
            // parameter.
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

            // Setup, power and temperature parameters share the same handler. paramSystemConfig
            // also has its own condition handler attached above.
            paramSetupOrientation.ValueChanged += Paramater_ValueChanged;
            paramSetupDisplayMode.ValueChanged += Paramater_ValueChanged;
            paramSystemConfig.ValueChanged += Paramater_ValueChanged;
            paramPower.ValueChanged += Paramater_ValueChanged;
            paramPicMute.ValueChanged += Paramater_ValueChanged;
            paramIRAddress.ValueChanged += Paramater_ValueChanged;
            paramInletTemp.ValueChanged += Paramater_ValueChanged;
            paramDMDTemp.ValueChanged += Paramater_ValueChanged;

        }

        #region ITasksControl Members

        /// <summary>
        /// Write-only. The value is stored in _appSettings for the rest of the control to use, and
        /// there is no getter. Browsable(false) keeps this and the following members out of the
        /// designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // The control itself is the host, so callers can place it directly in a container.
            get { return this; }
        }

        /// <summary>
        /// Setting a different category stores it and then calls SelectTaskPane with it. Assigning
        /// the current value does nothing, so it cannot be used to re-show the same pane.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Storing before the call means SelectTaskPane, and anything it triggers, already
                // sees the new value in _selectedcategory.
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
            // Reads straight from the panel container, so it always reflects the pane actually
            // selected there, even if that pane was chosen without going through SelectedCategory.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Hidden serialization stops the designer from writing this property into generated
        /// initialization code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // The setter only calls SelectTaskView when the value differs from _selectedView,
                // and it does not write _selectedView itself. The getter returns whatever value
                // _selectedView holds after that call.
                if (value != _selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }

        #endregion
    }
}
