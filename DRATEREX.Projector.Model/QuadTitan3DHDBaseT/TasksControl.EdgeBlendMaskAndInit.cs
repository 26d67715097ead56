/*
 * Maps a projector's row and column within a multi-projector array to an edge-blend mask value,
 * wires the settings parameters and task panes to their handlers and categories, and exposes the
 * selected category, pane and view to the hosting application. InitializeControl must run once
 * before the panel is used: it labels and tags each task pane, selects the home pane, and
 * subscribes value-changed handlers, several parameters to more than one handler. Work that must
 * touch the controls can be routed through ThreadSafeCallback, which marshals it onto the UI
 * thread only while the control's window handle exists. GetEdgeBlendMask is a pure lookup that
 * reads no field and keeps no state.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan3DHDBaseT
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Joins each pair of integers into a string key and looks it up in nested switches: the
        /// outer key is arrayW followed by arrayH, the inner key is vertPos followed by horzPos, so
        /// vertPos picks the row (0 to arrayH-1) and horzPos the column (0 to arrayW-1). Supported
        /// grids are 2x1, 3x1, 4x1, 1x2, 1x3, 1x4 and every two-dimensional grid from 2x2 to 4x4.
        /// Any unlisted grid, including 1x1 and anything with a side over 4, and any position
        /// outside the grid returns EBMASK_ALL. Example: arrayW 3, arrayH 2, vertPos 1, horzPos 1
        /// builds "32" and "11" and returns EBMASK_O.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Both values are concatenated as decimal text with no separator, so the key is two
            // characters only when each is a single digit from 0 to 9; a multi-digit or negative
            // value makes a longer string that matches no case. For example, arrayW 12 with arrayH
            // 1 gives "121", as does arrayW 1 with arrayH 21, and both fall through to EBMASK_ALL.
            string arr = arrayW.ToString() + arrayH.ToString();
            // Same construction for the position: vertPos 2 and horzPos 0 give "20", the first
            // column of the third row.
            string pos = vertPos.ToString() + horzPos.ToString();

            // Default returned when the grid or the position has no case below; every inner case
            // that matches overwrites it.
            int result = EBMASK_ALL;

            // Within each grid the values follow one scheme: single-row grids use 0 for the first
            // column, 1 for the last and 2 for any column between; single-column grids use 3 for
            // the first row, 4 for the last and 5 between; two-dimensional grids use 6, 7, 8 and 9
            // for the four corners and the named EBMASK constants for edge and interior cells.
            switch(arr)
            {
                // Two side by side in one row: only vertPos 0 is valid, so a position such as "10"
                // keeps EBMASK_ALL.
                case "21":
                    switch(pos)
                    {
                        case "00":
                            result = 0;
                            break;
                        case "01":
                            result = 1;
                            break;
                        default:
                            break;
                    }
                    break;
                // Three in a row: the middle projector, horzPos 1, gets 2, the value shared by
                // every interior column of a single row.
                case "31":
                    switch (pos)
                    {
                        case "00":
                            result = 0;
                            break;
                        case "01":
                            result = 2;
                            break;
                        case "02":
                            result = 1;
                            break;
                        default:
                            break;
                    }
                    break;
                // Four in a row: horzPos 1 and 2 both get 2, so only the two outer columns differ
                // from each other and from the middle.
                case "41":
                    switch (pos)
                    {
                        case "00":
                            result = 0;
                            break;
                        case "01":
                            result = 2;
                            break;
                        case "02":
                            result = 2;
                            break;
                        case "03":
                            result = 1;
                            break;
                        default:
                            break;
                    }
                    break;
                // One column of two: horzPos must be 0 and vertPos picks the row, so the keys here
                // are "00" and "10" rather than "00" and "01".
                case "12":
                    switch (pos)
                    {
                        case "00":
                            result = 3;
                            break;
                        case "10":
                            result = 4;
                            break;
                        default:
                            break;
                    }
                    break;
                // One column of three: the middle row, vertPos 1, gets 5, the value shared by
                // interior rows of a single column.
                case "13":
                    switch (pos)
                    {
                        case "00":
                            result = 3;
                            break;
                        case "10":
                            result = 5;
                            break;
                        case "20":
                            result = 4;
                            break;
                        default:
                            break;
                    }
                    break;
                // One column of four: vertPos 1 and 2 both get 5, and the last row moves to
                // vertPos 3 for the value 4.
                case "14":
                    switch (pos)
                    {
                        case "00":
                            result = 3;
                            break;
                        case "10":
                            result = 5;
                            break;
                        case "20":
                            result = 5;
                            break;
                        case "30":
                            result = 4;
                            break;
                        default:
                            break;
                    }
                    break;
                // Two by two: every cell is a corner, so only the values 6 to 9 appear; first row
                // first column is 6, first row last column 7, last row first column 8, last row
                // last column 9.
                case "22":
                    switch (pos)
                    {
                        case "00":
                            result = 6;
                            break;
                        case "01":
                            result = 7;
                            break;
                        case "10":
                            result = 8;
                            break;
                        case "11":
                            result = 9;
                            break;
                        default:
                            break;
                    }
                    break;
                // Two columns by three rows: the corners take 6 to 9 as in the 2x2 case, with the
                // last row at vertPos 2, and the middle row adds EBMASK_K in the first column and
                // EBMASK_M in the last column.
                case "23":
                    switch (pos)
                    {
                        case "00":
                            result = 6;
                            break;
                        case "01":
                            result = 7;
                            break;
                        case "10":
                            result = EBMASK_K;
                            break;
                        case "11":
                            result = EBMASK_M;
                            break;
                        case "20":
                            result = 8;
                            break;
                        case "21":
                            result = 9;
                            break;
                        default:
                            break;
                    }
                    break;
                // Two columns by four rows: both middle rows, vertPos 1 and 2, repeat the EBMASK_K
                // and EBMASK_M pair; the last row moves to vertPos 3, so 8 and 9 sit at "30" and
                // "31".
                case "24":
                    switch (pos)
                    {
                        case "00":
                            result = 6;
                            break;
                        case "01":
                            result = 7;
                            break;
                        case "10":
                            result = EBMASK_K;
                            break;
                        case "11":
                            result = EBMASK_M;
                            break;
                        case "20":
                            result = EBMASK_K;
                            break;
                        case "21":
                            result = EBMASK_M;
                            break;
                        case "30":
                            result = 8;
                            break;
                        case "31":
                            result = 9;
                            break;
                        default:
                            break;
                    }
                    break;
                // Three columns by two rows: the middle column adds EBMASK_N in the first row and
                // EBMASK_O in the last row, between the corner values.
                case "32":
                    switch (pos)
                    {
                        case "00":
                            result = 6;
                            break;
                        case "01":
                            result = EBMASK_N;
                            break;
                        case "02":
                            result = 7;
                            break;
                        case "10":
                            result = 8;
                            break;
                        case "11":
                            result = EBMASK_O;
                            break;
                        case "12":
                            result = 9;
                            break;
                        default:
                            break;
                    }
                    break;
                // Three by three: the first grid with a cell touching no outer edge; the centre,
                // "11", is the only one given EBMASK_L. Edge cells follow the rule first row
                // EBMASK_N, last row EBMASK_O, first column EBMASK_K, last column EBMASK_M.
                case "33":
                    switch (pos)
                    {
                        case "00":
                            result = 6;
                            break;
                        case "01":
                            result = EBMASK_N;
                            break;
                        case "02":
                            result = 7;
                            break;
                        case "10":
                            result = EBMASK_K;
                            break;
                        case "11":
                            result = EBMASK_L;
                            break;
                        case "12":
                            result = EBMASK_M;
                            break;
                        case "20":
                            result = 8;
                            break;
                        case "21":
                            result = EBMASK_O;
                            break;
                        case "22":
                            result = 9;
                            break;
                        default:
                            break;
                    }
                    break;
                // Three columns by four rows: rows 1 and 2 both use the EBMASK_K, EBMASK_L,
                // EBMASK_M sequence, and the corners of the last row move to vertPos 3.
                case "34":
                    switch (pos)
                    {
                        case "00":
                            result = 6;
                            break;
                        case "01":
                            result = EBMASK_N;
                            break;
                        case "02":
                            result = 7;
                            break;
                        case "10":
                            result = EBMASK_K;
                            break;
                        case "11":
                            result = EBMASK_L;
                            break;
                        case "12":
                            result = EBMASK_M;
                            break;
                        case "20":
                            result = EBMASK_K;
                            break;
                        case "21":
                            result = EBMASK_L;
                            break;
                        case "22":
                            result = EBMASK_M;
                            break;
                        case "30":
                            result = 8;
                            break;
                        case "31":
                            result = EBMASK_O;
                            break;
                        case "32":
                            result = 9;
                            break;
                        default:
                            break;
                    }
                    break;
                // Four by four: the two middle columns share EBMASK_N in the first row and
                // EBMASK_O in the last, and the two middle rows share K, L, L, M, so the four
                // central cells all get EBMASK_L.
                case "44":
                    switch (pos)
                    {
                        case "00":
                            result = 6;
                            break;
                        case "01":
                            result = EBMASK_N;
                            break;
                        case "02":
                            result = EBMASK_N;
                            break;
                        case "03":
                            result = 7;
                            break;
                        case "10":
                            result = EBMASK_K;
                            break;
                        case "11":
                            result = EBMASK_L;
                            break;
                        case "12":
                            result = EBMASK_L;
                            break;
                        case "13":
                            result = EBMASK_M;
                            break;
                        case "20":
                            result = EBMASK_K;
                            break;
                        case "21":
                            result = EBMASK_L;
                            break;
                        case "22":
                            result = EBMASK_L;
                            break;
                        case "23":
                            result = EBMASK_M;
                            break;
                        case "30":
                            result = 8;
                            break;
                        case "31":
                            result = EBMASK_O;
                            break;
                        case "32":
                            result = EBMASK_O;
                            break;
                        case "33":
                            result = 9;
                            break;
                        default:
                            break;
                    }
                    break;
                // Four columns by two rows, listed after the 4x4 case; the order of cases in a
                // switch on a string has no effect on which case matches.
                case "42":
                    switch (pos)
                    {
                        case "00":
                            result = 6;
                            break;
                        case "01":
                            result = EBMASK_N;
                            break;
                        case "02":
                            result = EBMASK_N;
                            break;
                        case "03":
                            result = 7;
                            break;
                        case "10":
                            result = 8;
                            break;
                        case "11":
                            result = EBMASK_O;
                            break;
                        case "12":
                            result = EBMASK_O;
                            break;
                        case "13":
                            result = 9;
                            break;
                        default:
                            break;
                    }
                    break;
                // Four columns by three rows: one middle row of K, L, L, M sits between the
                // first-row and last-row sequences, with the last row at vertPos 2.
                case "43":
                    switch (pos)
                    {
                        case "00":
                            result = 6;
                            break;
                        case "01":
                            result = EBMASK_N;
                            break;
                        case "02":
                            result = EBMASK_N;
                            break;
                        case "03":
                            result = 7;
                            break;
                        case "10":
                            result = EBMASK_K;
                            break;
                        case "11":
                            result = EBMASK_L;
                            break;
                        case "12":
                            result = EBMASK_L;
                            break;
                        case "13":
                            result = EBMASK_M;
                            break;
                        case "20":
                            result = 8;
                            break;
                        case "21":
                            result = EBMASK_O;
                            break;
                        case "22":
                            result = EBMASK_O;
                            break;
                        case "23":
                            result = 9;
                            break;
                        default:
                            break;
                    }
                    break;
                // Any other grid key, such as "11" for a single projector or "51", leaves result
                // at EBMASK_ALL.
                default:
                    break;
            }
            // Returns either a value set by a matching inner case or the EBMASK_ALL default; no
            // input makes this method throw.
            return result;
        }

        #region Control Thread Access Helpers

        /// <summary>
        /// Runs callBack with args on the thread that owns this control's handle and waits for it
        /// to finish, because Control.Invoke is synchronous; called from that thread, it runs the
        /// delegate directly. An exception thrown by the delegate comes back to the caller. When
        /// the handle does not exist yet, or the control is disposed or being disposed, the call is
        /// skipped without notice, so the caller gets no signal that the callback never ran.
        /// </summary>
        internal void ThreadSafeCallback(System.Delegate callBack, object[] args)
        {
            // The three checks come first because Invoke needs a live window handle; calling it
            // before the handle is created or after disposal would throw instead of quietly
            // dropping the call.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            this.Invoke(callBack, args);
        }

        #endregion

        /// <summary>
        /// Must run once, after the child panes and parameters exist, since every one of them is
        /// dereferenced here; a second call would subscribe every handler again, so each change
        /// would run its handlers twice. Each pane gets a Text string and a CommandCategory in its
        /// Tag, pairing the pane with a category.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is tagged CommandCategory.None, so it stands for no command category,
            // and it is set up before it is selected below.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;

            // The handler is attached before the home pane is selected, so that selection can
            // already reach it, with the home pane's Text and Tag in place; the panes tagged after
            // this point are not yet labelled when that handler first runs.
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

            // The edge-blend settings are split over four panes, each with its own category:
            // EdgeBlend, EdgeBlendWidth, EdgeBlendBLU and EdgeBlendBLUR.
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

            // Handlers specific to single parameters are attached first; each of these parameters
            // gets the shared Paramater_ValueChanged further down, so with ordinary multicast
            // event order the specific handler runs before the shared one on every change.
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // paramEBMode is subscribed three times, here to paramEBCurveType_ValueChanged, again
            // to paramEBMode_ValueChanged and to the shared handler, so one change of it runs all
            // three in that order.
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
            // paramGamutTable is wired to paramGamut_ValueChanged here and to the shared handler
            // below.
            paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);

            // The blend array width and height and the two position parameters each get their own
            // handler as well as the shared one.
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

            // From here the shared Paramater_ValueChanged is attached to nearly every parameter,
            // including those given a specific handler above; removing one of these lines stops
            // that parameter reaching the shared handler while its specific handler keeps running.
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
            paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);

            // The two DHCP parameters are the only ones here wired to their own handlers alone,
            // never to Paramater_ValueChanged.
            paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);
            paramControlDHCP.ValueChanged += new EventHandler(ParamControlLanDHCP_ValueChanged);
        }

        #region IAppPanel Implementation

        /// <summary>
        /// Write-only: the host hands in its settings object and the panel keeps that reference in
        /// _appSettings; there is no getter, and Browsable(false) keeps it out of the designer's
        /// property grid. There is no null check, so a null value is stored as is.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            {
                _appSettings = value;
            }
        }

        /// <summary>
        /// Returns the control itself, so a host that works through the interface can place this
        /// panel in its own layout directly.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }
        #endregion

        #region Model Members

        /// <summary>
        /// The setter ignores a value equal to the current one, so assigning the already-selected
        /// category does not call SelectTaskPane again. It stores the new value before calling
        /// SelectTaskPane, so code reading SelectedCategory during that call already sees the new
        /// category.
        /// </summary>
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

        /// <summary>
        /// Read straight from the panel container each time, not cached; InitializeControl selects
        /// the home pane through the container without going through SelectedCategory, so pane and
        /// category can be set independently.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get
            {
                return panelGroupContainer.SelectedPanel;
            }
        }

        /// <summary>
        /// Hidden serialization stops the designer from writing this property into generated setup
        /// code, and Browsable(false) hides it from the property grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;
            }
            // Only a value that differs from _selectedView reaches SelectTaskView; this setter
            // never assigns _selectedView itself, so the getter returns the new view only once
            // that field is written elsewhere.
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
