/*
 * Drives the projector's task panel. Each task pane gets a title and a CommandCategory in its Tag,
 * and every parameter control's ValueChanged event is hooked, so edits flow into a few shared
 * handlers. The selected category, pane and view are exposed as properties. Setting
 * SelectedCategory or SelectedView forwards to the pane- and view-selection methods only when the
 * value actually changes. GetEdgeBlendMask is a stateless lookup from array size and grid position
 * to a mask code. Other threads reach the UI through ThreadSafeCallback, which only invokes while
 * the window handle is alive. InitializeControl must run once, after the pane and parameter fields
 * exist, because it both labels the panes and attaches every handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics.Contracts;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan6602D
{
    /// <summary>
    /// The UI layer allows users to control the projector through the GUI multi-tab panel.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Maps a unit's place in a multi-projector array to a mask code. It turns the array size
        /// and the position into two-character text keys and looks them up in nested switches. The
        /// first key is width then height, and the second is vertPos then horzPos. So vertPos
        /// counts rows, bounded by arrayH, and horzPos counts columns, bounded by arrayW. For
        /// example, (3, 2, 1, 1) builds keys "32" and "11", which return EBMASK_O.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            //EdgeBlendMask value used for displaying the edge blend array status.
            string arrayDim = arrayW.ToString() + arrayH.ToString();
            // The order of the digits matters: vertPos comes first here, while the size key puts
            // width first. Swapping either concatenation would send every position to the wrong
            // case.
            string gridPos  = vertPos.ToString() + horzPos.ToString();
            // This is returned whenever no case matches. That covers a 1x1 array, any size outside
            // the fifteen listed, a position past the array's last row or column, and any negative
            // or multi-digit argument, since those make keys longer than two characters. For
            // example, (1, 1, 0, 0) builds "11", which has no case, so EBMASK_ALL comes back.
            int mask = EBMASK_ALL;  //default value all enabled.
            
            // Every array with at least two rows and two columns follows the same pattern. Corners
            // get 6 at row 0 column 0, 7 at row 0 last column, 8 at last row column 0, and 9 at
            // last row last column. Interior cells of the first row get EBMASK_N and those of the
            // last row EBMASK_O. Interior cells of the first column get EBMASK_K, those of the
            // last column EBMASK_M, and fully interior cells EBMASK_L.
            switch (arrayDim)
            {
                // Single-row arrays (height 1) only match positions with vertPos 0. The first
                // column gets 0, the last column gets 1, and any column between them gets 2, as
                // the three- and four-wide cases below show.
                case "21":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 0;
                            break;
                        case "01":
                            mask = 1;
                            break;
                    }
                    break;
                // Three wide: columns 0, 1 and 2 give 0, 2 and 1, so the middle unit takes 2 even
                // though its column number is 1.
                case "31":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 0;
                            break;
                        case "01":
                            mask = 2;
                            break;
                        case "02":
                            mask = 1;
                            break;
                    }
                    break;
                // Four wide: both inner columns share 2. A unit's code depends only on whether it
                // is first, last or between, not on its exact column.
                case "41":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 0;
                            break;
                        case "01":
                            mask = 2;
                            break;
                        case "02":
                            mask = 2;
                            break;
                        case "03":
                            mask = 1;
                            break;
                    }
                    break;
                // Single-column arrays (width 1) are keyed by vertPos in the first digit with
                // horzPos 0. The first row gets 3, the last row gets 4, and any row between them
                // gets 5.
                case "12":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 3;
                            break;
                        case "10":
                            mask = 4;
                            break;
                    }
                    break;
                // Three high: row 1 is the interior row and takes 5. A key such as "01", meaning
                // horzPos 1 in a one-wide array, has no case and falls back to EBMASK_ALL.
                case "13":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 3;
                            break;
                        case "10":
                            mask = 5;
                            break;
                        case "20":
                            mask = 4;
                            break;
                    }
                    break;
                // Four high: rows 1 and 2 both take 5, so growing the column only adds more
                // interior rows with the same code.
                case "14":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 3;
                            break;
                        case "10":
                            mask = 5;
                            break;
                        case "20":
                            mask = 5;
                            break;
                        case "30":
                            mask = 4;
                            break;
                    }
                    break;
                // Two by two has no interior or edge-only cells, so its four positions map
                // one-to-one onto 6, 7, 8 and 9.
                case "22":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 7;
                            break;
                        case "10":
                            mask = 8;
                            break;
                        case "11":
                            mask = 9;
                            break;
                    }
                    break;
                // Width 2, height 3: the middle row has no interior column. Its first cell takes
                // EBMASK_K and its last takes EBMASK_M. Trace (2, 3, 2, 0): keys "23" and "20"
                // give 8.
                case "23":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 7;
                            break;
                        case "10":
                            mask = EBMASK_K;
                            break;
                        case "11":
                            mask = EBMASK_M;
                            break;
                        case "20":
                            mask = 8;
                            break;
                        case "21":
                            mask = 9;
                            break;
                    }
                    break;
                // Width 2, height 4: rows 1 and 2 repeat the K and M pair. Taller two-wide arrays
                // differ only in how many times that middle row appears.
                case "24":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = 7;
                            break;
                        case "10":
                            mask = EBMASK_K;
                            break;
                        case "11":
                            mask = EBMASK_M;
                            break;
                        case "20":
                            mask = EBMASK_K;
                            break;
                        case "21":
                            mask = EBMASK_M;
                            break;
                        case "30":
                            mask = 8;
                            break;
                        case "31":
                            mask = 9;
                            break;
                    }
                    break;
                // Width 3, height 2: there is no interior row. The middle column appears in the
                // top row as EBMASK_N and in the bottom row as EBMASK_O.
                case "32":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = EBMASK_N;
                            break;
                        case "02":
                            mask = 7;
                            break;
                        case "10":
                            mask = 8;
                            break;
                        case "11":
                            mask = EBMASK_O;
                            break;
                        case "12":
                            mask = 9;
                            break;
                    }
                    break;
                // Width 3, height 3 is the smallest size with a fully interior unit, position
                // "11", which takes EBMASK_L.
                case "33":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = EBMASK_N;
                            break;
                        case "02":
                            mask = 7;
                            break;
                        case "10":
                            mask = EBMASK_K;
                            break;
                        case "11":
                            mask = EBMASK_L;
                            break;
                        case "12":
                            mask = EBMASK_M;
                            break;
                        case "20":
                            mask = 8;
                            break;
                        case "21":
                            mask = EBMASK_O;
                            break;
                        case "22":
                            mask = 9;
                            break;
                    }
                    break;
                // Width 3, height 4: rows 1 and 2 both read K, L, M across. Trace (3, 4, 2, 1):
                // keys "34" and "21" return EBMASK_L.
                case "34":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = EBMASK_N;
                            break;
                        case "02":
                            mask = 7;
                            break;
                        case "10":
                            mask = EBMASK_K;
                            break;
                        case "11":
                            mask = EBMASK_L;
                            break;
                        case "12":
                            mask = EBMASK_M;
                            break;
                        case "20":
                            mask = EBMASK_K;
                            break;
                        case "21":
                            mask = EBMASK_L;
                            break;
                        case "22":
                            mask = EBMASK_M;
                            break;
                        case "30":
                            mask = 8;
                            break;
                        case "31":
                            mask = EBMASK_O;
                            break;
                        case "32":
                            mask = 9;
                            break;
                    }
                    break;
                // Width 4, height 4: the four centre positions all take EBMASK_L. Each outer edge
                // has two interior cells sharing its edge code.
                case "44":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = EBMASK_N;
                            break;
                        case "02":
                            mask = EBMASK_N;
                            break;
                        case "03":
                            mask = 7;
                            break;
                        case "10":
                            mask = EBMASK_K;
                            break;
                        case "11":
                            mask = EBMASK_L;
                            break;
                        case "12":
                            mask = EBMASK_L;
                            break;
                        case "13":
                            mask = EBMASK_M;
                            break;
                        case "20":
                            mask = EBMASK_K;
                            break;
                        case "21":
                            mask = EBMASK_L;
                            break;
                        case "22":
                            mask = EBMASK_L;
                            break;
                        case "23":
                            mask = EBMASK_M;
                            break;
                        case "30":
                            mask = 8;
                            break;
                        case "31":
                            mask = EBMASK_O;
                            break;
                        case "32":
                            mask = EBMASK_O;
                            break;
                        case "33":
                            mask = 9;
                            break;
                    }
                    break;
                // Width 4, height 2: with no interior rows, columns 1 and 2 read N on the top row
                // and O on the bottom row.
                case "42":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = EBMASK_N;
                            break;
                        case "02":
                            mask = EBMASK_N;
                            break;
                        case "03":
                            mask = 7;
                            break;
                        case "10":
                            mask = 8;
                            break;
                        case "11":
                            mask = EBMASK_O;
                            break;
                        case "12":
                            mask = EBMASK_O;
                            break;
                        case "13":
                            mask = 9;
                            break;
                    }
                    break;
                // Width 4, height 3: the single interior row reads K, L, L, M across its four
                // columns.
                case "43":
                    switch (gridPos)
                    {
                        case "00":
                            mask = 6;
                            break;
                        case "01":
                            mask = EBMASK_N;
                            break;
                        case "02":
                            mask = EBMASK_N;
                            break;
                        case "03":
                            mask = 7;
                            break;
                        case "10":
                            mask = EBMASK_K;
                            break;
                        case "11":
                            mask = EBMASK_L;
                            break;
                        case "12":
                            mask = EBMASK_L;
                            break;
                        case "13":
                            mask = EBMASK_M;
                            break;
                        case "20":
                            mask = 8;
                            break;
                        case "21":
                            mask = EBMASK_O;
                            break;
                        case "22":
                            mask = EBMASK_O;
                            break;
                        case "23":
                            mask = 9;
                            break;
                    }
                    break;
            }                
            // The method keeps no state, so the same four arguments always give the same code.
            return mask;
        }

        /// <summary>
        /// Used by cross-Thread events to update the UI.  Invokes any control for a callback Action on the UI thread.
        /// </summary>
        /// <param name="callBack">Action delegate to execute with the UI</param>
        /// <param name="args">parameters used by the delegate</param>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke runs the delegate on the control's own thread and blocks the calling thread
            // until the delegate returns. The guard skips the call before the handle exists and
            // once disposal has started. In those cases the callback is dropped with no error and
            // no sign to the caller.
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);            
        }

        #region IUserControl Interface
        #region Methods
        /// <summary>
        /// Performs base initialization of control after creation.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is tagged CommandCategory.None, which sets it apart from every task
            // pane tagged below. Each call to this method adds another subscription to every event
            // it wires, so calling it twice would run each handler twice per change.
            this.taskPaneHome.Text = "Select Task";
            this.taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before the home pane is selected, so any change event raised
            // by that assignment already reaches it. Reversing these two lines would let the first
            // selection pass unhandled.
            this.panelGroupContainer.SelectedPanelChanged += new EventHandler(this.panelGroupContainer_SelectedPanelChanged);
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;

            // Each pane pairs a display title with a CommandCategory stored in Tag. A new pane
            // needs both lines. Two panes given the same category could not be told apart by their
            // Tag.
            this.taskPane3D.Text = "3D Settings";
            this.taskPane3D.Tag = CommandCategory.Settings3D;

            this.taskPaneGeometry.Text = "Geometry";
            this.taskPaneGeometry.Tag = CommandCategory.Geometry;

            this.taskPaneImage.Text = "Image";
            this.taskPaneImage.Tag = CommandCategory.Image;

            this.taskPaneInputConfig.Text = "Input Configuration";
            this.taskPaneInputConfig.Tag = CommandCategory.InputConfig;

            this.taskPaneSetup.Text = "Setup";
            this.taskPaneSetup.Tag = CommandCategory.Setup;

            this.taskPaneNetworkSetup.Text = "Network";
            this.taskPaneNetworkSetup.Tag = CommandCategory.Network;

            this.taskPaneVGASetup.Text = "VGA Setup";
            this.taskPaneVGASetup.Tag = CommandCategory.VGASetup;

            this.taskPaneVideoFilters.Text = "Video Filters";
            this.taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

            this.taskPaneWarp.Text = "Warp";
            this.taskPaneWarp.Tag = CommandCategory.Warp;

            this.taskPaneColor.Text = "Color";
            this.taskPaneColor.Tag = CommandCategory.Color;

            this.taskPaneEB.Text = "Edge Blend";
            this.taskPaneEB.Tag = CommandCategory.EdgeBlend;

            //sub task panes under edge blend
            this.taskPaneEBWidth.Text = "Blend Width";
            // The edge-blend sub-panes are set up exactly like the main panes, each with its own
            // category: EdgeBlendWidth, EdgeBlendBLU and EdgeBlendBLUR.
            this.taskPaneEBWidth.Tag = CommandCategory.EdgeBlendWidth;

            this.taskPaneEBBLU.Text = "Black Level Uplift";
            this.taskPaneEBBLU.Tag = CommandCategory.EdgeBlendBLU;

            this.taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
            this.taskPaneEBBLUR.Tag = CommandCategory.EdgeBlendBLUR;

            this.taskPanePIP.Text = "PIP Settings";
            this.taskPanePIP.Tag = CommandCategory.PIP;

            this.taskPaneInput.Text = "Input Source";
            this.taskPaneInput.Tag = CommandCategory.Input;

            this.taskPaneInformation.Text = "Information";
            this.taskPaneInformation.Tag = CommandCategory.Information;

            this.taskPaneDiagnostics.Text = "Diagnostics";
            this.taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;

            this.taskPaneLens.Text = "Lens";
            this.taskPaneLens.Tag = CommandCategory.Lens;

            this.taskPaneLamps.Text = "Lamps";
            this.taskPaneLamps.Tag = CommandCategory.Lamps;

            this.taskPaneColorMax.Text = "ColorMax Configuration";
            this.taskPaneColorMax.Tag = CommandCategory.ColorMax;

            this.taskPaneSizePos.Text = "Size and Position";
            this.taskPaneSizePos.Tag = CommandCategory.SizePosition;

            this.taskPaneBlanking.Text = "Blanking";
            this.taskPaneBlanking.Tag = CommandCategory.Blanking;

            //assign events for dependent command enabling
            this.paramInput.ValueChanged += new EventHandler(this.paramInput_ValueChanged);
            // These specific handlers are attached before the shared Paramater_ValueChanged
            // subscriptions below. A multicast event calls its handlers in subscription order. So
            // for every parameter wired in both places, such as paramInput, paramWarpMode and
            // paramGamutTable, the specific handler runs first. Moving this block after the shared
            // one would reverse that order.
            this.paramEBMode.ValueChanged += new EventHandler(this.paramEBCurveType_ValueChanged);
            this.paramWarpMode.ValueChanged += new EventHandler(this.paramWarpMode_ValueChanged);
            this.paramSystemConfig.ValueChanged += new EventHandler(this.paramSystemConfig_ValueChanged);            
            this.paramGamutTable.ValueChanged += new EventHandler(this.paramGamut_ValueChanged);            
            // Array width, height and both positions each get their own handler. A change to any
            // one of them alters the keys GetEdgeBlendMask would build from those four values.
            this.paramEBArrayWidth.ValueChanged += new EventHandler(this.paramEBArrayWidth_ValueChanged);
            this.paramEBArrayHeight.ValueChanged += new EventHandler(this.paramEBArrayHeight_ValueChanged);
            this.paramEBVPosition.ValueChanged += new EventHandler(this.paramEBVPosition_ValueChanged);
            this.paramEBHPosition.ValueChanged += new EventHandler(this.paramEBHPosition_ValueChanged);
            this.paramSizePosEnable.ValueChanged += new EventHandler(this.paramSizePosEnable_ValueChanged);
            this.paramLampCompMode.ValueChanged += new EventHandler(this.paramLampCompMode_ValueChanged);
            this.paramAspectLock.ValueChanged += new EventHandler(this.paramAspectLock_ValueChanged);
            this.paramPIPPosition.ValueChanged += new EventHandler(this.paramPIPPosition_ValueChanged);
            this.paramPIPMode.ValueChanged += new EventHandler(this.paramPIPMode_ValueChanged);
            // paramEBMode already has paramEBCurveType_ValueChanged from above. This adds
            // paramEBMode_ValueChanged, which runs second on every change, before the shared
            // handler attached later.
            this.paramEBMode.ValueChanged += new EventHandler(this.paramEBMode_ValueChanged);
            this.paramBlankingEnable.ValueChanged += new EventHandler(this.paramBlankingEnable_ValueChanged);
            
            // From here on, editable settings share Paramater_ValueChanged. Because one handler
            // serves dozens of controls, anything it does for a particular control can only come
            // from the sender argument.
            this.paramInput.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            this.paramTestPattern.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //image controls
            this.paramBrightness.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramContrast.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramGamma.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramHue.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramSaturation.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlackLevelOffset.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramGamutTable.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramRedLift.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramGreenLift.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlueLift.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //color controls
            this.paramRedGain.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramGreenGain.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlueGain.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramRedDMD.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramGreenDMD.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlueDMD.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //size pos            
            this.paramAspectRatio.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramOverscan.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramHPos.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramVPos.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramHSize.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramVSize.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            // paramSizePosEnable and paramAspectLock already have their own handlers from the
            // block above, so for them the shared handler runs second.
            this.paramSizePosEnable.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramSizePosScope.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramAspectLock.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            // paramBlankingEnable likewise already has paramBlankingEnable_ValueChanged. The four
            // blanking edges below have only the shared handler.
            this.paramBlankingEnable.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlankingL.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlankingT.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlankingR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramBlankingB.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //edge blend controls
            this.paramEBMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBSCurveLevel.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBSegmentation.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBArrayWidth.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBArrayHeight.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBHPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBVPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            // The four blend widths, left, top, right and bottom, are wired only to the shared
            // handler.
            this.paramEBWidthL.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBWidthT.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBWidthR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBWidthB.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            // The black level uplift values are wired only to the shared handler, so no other
            // control's enabled state is tied to these settings here.
            this.paramEBBLUT.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUTL.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUTR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUUnBlended.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            this.paramEBBLUML.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUMR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            this.paramEBBLUB.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUBL.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUBR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            
            // The reduction points come as X and Y pairs for four corners. Each coordinate is its
            // own control with its own subscription.
            this.paramEBBLURTLX1.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLURTLY1.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLURTRX2.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLURTRY2.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLURBLX3.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLURBLY3.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLURBRX4.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLURBRY4.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //warp controls
            this.paramWarpMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramWarpMap.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramHKeyStone.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramVKeystone.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramRotation.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramPincushion.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            // Each four-corner warp point is split into X and Y controls, wired separately, so
            // moving one corner diagonally raises the shared handler twice.
            this.param4CornerULX.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param4CornerULY.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            this.param4CornerURX.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param4CornerURY.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            this.param4CornerLLX.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param4CornerLLY.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            this.param4CornerLRX.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param4CornerLRY.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //pip controls
            this.paramPIPMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramPIPInput.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramPIPSize.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramPIPPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramPIPCustomHPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramPIPCustomVPosition.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //3D controls
            this.param3DEnable.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param3DFrameRate.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param3DFormat.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param3DDarktime.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param3DSyncOffset.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param3DSyncPolarity.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param3DSourceDominance.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //lamp controls
            this.paramLampMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramLampPower.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            // paramLampCompMode is the only lamp setting with a specific handler, which runs
            // before this one.
            this.paramLampCompMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramLampCompLevel.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramLampConditioning.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //video settings controls
            this.paramSharpness.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramDetail.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramLumaFilter.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramChromaFilter.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramRecursiveNR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramMpegNR.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramCCS.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //input configure controls
            this.paramDigitalColorSpace.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramDigitalRange.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramDVIPort.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramDVIBoostEQ.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramCompColorSpace.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramCompSyncType.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.param3GSDI.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            this.paramVGAPhase.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramHSamples.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //setup controls
            this.paramSetupOrientation.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramSetupDisplayMode.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            // paramSystemConfig already has paramSystemConfig_ValueChanged, which runs before this
            // subscription.
            this.paramSystemConfig.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //power management controls
            this.paramPower.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramPicMute.ValueChanged += new EventHandler(this.Paramater_ValueChanged);

            //read-only controls
            this.paramIRAddress.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramInletTemp.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
            this.paramDMDTemp.ValueChanged += new EventHandler(this.Paramater_ValueChanged);
        }

        /// <summary>
        /// Browsable(false) keeps this out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // The property is write-only: the value is stored in _appSettings with no check.
            // Assigning null simply stores null.
            set { _appSettings = value; }
        }
        #endregion

        /// <summary>
        /// Returns this same instance typed as Control. Code that only needs a Control can place
        /// the panel in its layout without knowing the concrete type.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current category is ignored, so SelectTaskPane runs only on a real
                // change. Setting the same category again will not re-select its pane.
                if (value != _selectedcategory)
                {
                    // The field is set before SelectTaskPane runs, so that method, and anything it
                    // triggers, already sees the new category through the getter.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        { 
            // Reads straight from the container, so it reflects selections made there directly,
            // not only those made through SelectedCategory.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// The attributes hide this from the property grid and from designer serialization. The
        /// designer never writes a SelectedView value into generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // Only a different view reaches SelectTaskView. Unlike SelectedCategory, this
                // setter does not assign _selectedView itself, so what the getter returns
                // afterwards depends on SelectTaskView.
                if (value != _selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }
        #endregion
    }
}
