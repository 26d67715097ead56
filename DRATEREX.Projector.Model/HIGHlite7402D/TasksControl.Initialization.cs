/*
 * Drives the projector's task-pane control. It gives each task pane a title and a CommandCategory,
 * wires every setting's ValueChanged event, and works out which edge-blend mask a unit gets from
 * its place in a projector array. InitializeControl must run once before the panes are used: it
 * labels the panes, selects the home pane and subscribes all handlers. Setting SelectedCategory or
 * SelectedView passes the choice on to SelectTaskPane or SelectTaskView, and SelectedTaskPane
 * reads back whichever panel the group container shows. GetEdgeBlendMask is a fixed table lookup
 * from array size and position to a mask value, and ThreadSafeCallback moves work onto the UI
 * thread only while the control still has a live window handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite7402D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        ///  Bit mask for edge blend MASK segments
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // The array size becomes a string key, width digits first and height digits second, so
            // a 3-wide, 2-high array gives "32". The numbers are joined with no separator, so keys
            // only match for one-digit sizes. A width of 1 with a height of 12, and a width of 11
            // with a height of 2, both give "112", match no case below, and fall through to the
            // default.
            String wh = arrayW.ToString() + arrayH.ToString();
            // The position key puts vertPos first and horzPos second. In the cases below, the
            // first digit runs from 0 to arrayH - 1 and the second from 0 to arrayW - 1. For
            // example, the 1-wide, 2-high array "12" accepts only "00" and "10". A negative or
            // multi-digit position produces a key that no case lists.
            String xy = vertPos.ToString() + horzPos.ToString();

            // This default covers every combination the table leaves out: a 1x1 array ("11"),
            // sizes above 4, positions outside the array, and keys built from negative or
            // multi-digit values. Example: a 2x2 array with vertPos 2 and horzPos 0 gives "22" and
            // "20". "20" is not among the "22" cases, so EBMASK_ALL is returned.
            int mask = EBMASK_ALL;

            // Each outer case is one array size, from 1 to 4 in each direction except 1x1. Each
            // inner case is one cell of that array. The inner switches have no default, so a cell
            // they do not list leaves mask at EBMASK_ALL.
            switch (wh)
            {
                // Single-row arrays ("21", "31", "41") vary only the second position digit. The
                // cell at horzPos 0 gets 0, the cell at the last horzPos gets 1, and every cell
                // between them gets 2.
                case "21":
                    switch (xy)
                    {
                        // Example: a 2-wide, 1-high array with vertPos 0 and horzPos 1 gives "21"
                        // and "01", so the method returns 1.
                        case "00":
                            mask = 0;
                            break;

                        case "01":
                            mask = 1;
                            break;
                    }
                    break;

                // Three cells in one row: 0, 2, 1 from horzPos 0 to horzPos 2.
                case "31":
                    switch (xy)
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

                // Four cells in one row: the two middle positions "01" and "02" both get 2.
                case "41":
                    switch (xy)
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

                // Single-column arrays ("12", "13", "14") vary only the first digit. The cell at
                // vertPos 0 gets 3, the cell at the last vertPos gets 4, and any cell between gets
                // 5.
                case "12":
                    switch (xy)
                    {
                        case "00":
                            mask = 3;
                            break;

                        case "10":
                            mask = 4;
                            break;
                    }
                    break;

                // Example: vertPos 1 and horzPos 0 give "10", the only middle cell of a three-high
                // column, so the method returns 5.
                case "13":
                    switch (xy)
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

                // Four high: vertPos 1 and 2 both give 5, and only "30" gets 4.
                case "14":
                    switch (xy)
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

                // Every array with at least two rows and two columns uses the same corner values,
                // whatever its size. "00" gets 6, the last cell of the first row gets 7, the first
                // cell of the last row gets 8, and the last cell of the last row gets 9.
                case "22":
                    switch (xy)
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

                // In arrays with more than two rows, each middle row uses EBMASK_K for its first
                // cell and EBMASK_M for its last cell, with EBMASK_L for any cells between. The
                // 2-wide "23" and "24" have nothing between, so their middle rows hold only K and
                // M.
                case "23":
                    switch (xy)
                    {
                        case "00":
                            mask = 6;
                            break;

                        case "01":
                            mask = 7;
                            break;

                        case "10":
                            // Example: a 2-wide, 3-high array with vertPos 1 and horzPos 0 gives
                            // "23" and "10", so the method returns EBMASK_K.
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

                // Two wide and four high: rows 1 and 2 both repeat the K, M pair, and the corners
                // move to row 3 for 8 and 9.
                case "24":
                    switch (xy)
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

                // With more than two columns, the cells between the corners use EBMASK_N in the
                // first row and EBMASK_O in the last row.
                case "32":
                    switch (xy)
                    {
                        case "00":
                            mask = 6;
                            break;

                        case "01":
                            // Example: a 3-wide, 2-high array with vertPos 1 and horzPos 1 gives
                            // "32" and "11", so the method returns EBMASK_O. At vertPos 0 the same
                            // column returns EBMASK_N.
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

                // "33" uses both patterns at once: corners 6, 7, 8, 9; N and O between them on the
                // first and last rows; K and M at the ends of the middle row; and EBMASK_L only
                // for the single centre cell "11".
                case "33":
                    switch (xy)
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

                // "34" is three wide and four high, so rows 1 and 2 both repeat the middle-row
                // pattern K, L, M. Example: vertPos 2 and horzPos 1 give "21", so the method
                // returns EBMASK_L.
                case "34":
                    switch (xy)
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

                // In "44", all four interior cells ("11", "12", "21", "22") get EBMASK_L. The two
                // inner cells of the first row get N, and those of the last row get O.
                case "44":
                    switch (xy)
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

                // "42" is four wide and two high. With no middle rows, only the corners and the N
                // and O cells of the two rows appear.
                case "42":
                    switch (xy)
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

                // "43" is four wide and three high, and its single middle row runs K, L, L, M.
                // Example: vertPos 1 and horzPos 3 give "13", so the method returns EBMASK_M.
                case "43":
                    switch (xy)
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

            // The result is either the value of the matched case or EBMASK_ALL. The method reads
            // only its arguments and the EBMASK values and writes no state.
            return mask;
        }

        /// <summary>
        /// Thread safe callback invokation
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // This check stops Invoke from being called while the control has no window handle yet
            // or is being torn down, where Control.Invoke would throw. In those states the
            // callback is dropped without running, and the caller gets no signal. When the check
            // passes, Invoke runs callBack with args on the thread that owns the handle and blocks
            // the caller until it returns, so an exception thrown by the callback reaches the
            // caller.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }

        /// <summary>
        /// Call this once. Each call adds another copy of every handler below, so a second call
        /// would make each value change run its handlers twice.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane carries CommandCategory.None, which sets it apart from the category
            // panes labelled below.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before the home pane is selected on the next line, so a
            // SelectedPanelChanged event raised by that first selection already reaches it.
            panelGroupContainer.SelectedPanelChanged += new EventHandler( panelGroupContainer_SelectedPanelChanged );
            panelGroupContainer.SelectedPanel = taskPaneHome;   
            //Category taskpanes.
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
            // These parameters get a dedicated handler in addition to the shared
            // Paramater_ValueChanged added further down. With a plain field-like event, handlers
            // run in the order they were added, so each dedicated handler here runs before
            // Paramater_ValueChanged for the same change. Moving these lines below the shared
            // block would reverse that order.
            paramInput.ValueChanged += new EventHandler( paramInput_ValueChanged );
            // paramEBMode ends up with three handlers: paramEBCurveType_ValueChanged here,
            // paramEBMode_ValueChanged below, and Paramater_ValueChanged last. Each runs once per
            // change, in that order.
            paramEBMode.ValueChanged += new EventHandler( paramEBCurveType_ValueChanged );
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

            // PIP position and mode, and blanking enable below, follow the same rule: the
            // dedicated handler comes first, then the shared one.
            paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
            paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
            paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);

            paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);

            // Every parameter from here on reports its changes through the one shared
            // Paramater_ValueChanged handler. A new setting needs its own line in this list to
            // take part.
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
        }

        /// <summary>
        /// Sets the application settings providing access to shared actions among presenters.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // The setter only stores the value in _appSettings, with no check and no notification,
            // so a null value is kept as it is. Because there is no getter, only code inside the
            // class can read it back.
            set
            {
                _appSettings = value;
            }
        }
        /// <summary>
        /// Gets the host control.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            // Returns the control itself, so a caller holding only the ITasksControl interface can
            // still place it in a container as a Windows Forms control. Browsable(false) on these
            // properties keeps them out of the designer's property grid.
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Sets the associated CommandCategory.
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
                // Assigning the category that is already stored does nothing, so SelectTaskPane is
                // not called again, even if the pane now showing no longer matches that category.
                if (value != _selectedcategory)
                {
                    // The field is written before SelectTaskPane runs, so anything that reads
                    // SelectedCategory during that call already sees the new value.
                    _selectedcategory = value;
                    this.SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Gets the associated Panel object.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get
            {
                // The as-cast returns null when nothing is selected or when the selected control
                // is not a Panel, so callers must check for null.
                return panelGroupContainer.SelectedPanel as Panel;
            }
        }

        /// <summary>
        /// Sets the selected view.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            // Returns _selectedView as it stands. DesignerSerializationVisibility.Hidden stops the
            // Windows Forms designer from writing this value into generated form code.
            get
            {
                return _selectedView;
            }
            set
            {
                // An equal value does nothing, and a different value goes to SelectTaskView. This
                // setter never writes _selectedView, so the getter returns the old view until
                // other code assigns the field. Until then, assigning the same new value again
                // calls SelectTaskView again.
                if(value != _selectedView)
                {
                    this.SelectTaskView(value);   
                }
            }
        }
    }
}
