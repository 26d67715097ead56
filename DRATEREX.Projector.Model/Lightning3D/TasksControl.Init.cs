/*
 * Sets up a Windows Forms user control that holds one task pane per group of projector settings,
 * and reports which pane and view are selected through ITasksControl. InitializeControl gives each
 * pane a caption and a CommandCategory tag and makes the home pane current. It then subscribes
 * handlers to the ValueChanged events of many parameter objects, so that later value changes reach
 * this control. GetEdgeBlendMask turns an array size and one projector's row and column into a
 * mask code. ThreadSafeCallback runs a delegate on the control's UI thread, but only while the
 * window handle is alive. The SelectedCategory and SelectedView setters pass changed values on to
 * SelectTaskPane and SelectTaskView.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Lightning3D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Returns the edge-blend mask code for one projector in an array that is arrayW columns
        /// wide and arrayH rows high. vertPos is the projector's row and horzPos its column, both
        /// counted from 0. The lookup runs on two strings built by joining decimal digits, so only
        /// single-digit values form the two-character keys the switch knows. Worked example: a
        /// 3-wide, 2-high array with the projector at row 1, column 1 gives key1 "32" and key2
        /// "11", which returns EBMASK_O.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            string key1, key2;
            // EBMASK_ALL stays as the result for every input the switch does not list. That
            // includes a 1 by 1 array (key "11" has no case), zero or negative sizes, and any
            // position outside the array, such as column 2 in a two-wide row.
            int retVal = EBMASK_ALL;

            // Width comes first, so "21" is two projectors side by side and "12" is two stacked.
            // Multi-digit values make longer strings: width 10 and height 1 give "101", which
            // matches no case.
            key1 = arrayW.ToString() + arrayH.ToString();
            // Row digit first, then column digit. In a single row of three, the middle projector
            // is vertPos 0, horzPos 1, which gives "01".
            key2 = vertPos.ToString() + horzPos.ToString();

            switch (key1)
            {
                // Single row of two: the column-0 projector gets 0 and the column-1 projector gets
                // 1.
                case "21":
                    switch (key2)
                    {
                        case "00":
                            retVal = 0;
                            break;

                        case "01":
                            retVal = 1;
                            break;
                    }
                    break;

                // Single row of three: the two ends keep 0 and 1 as in the two-wide case, and the
                // middle column gets 2.
                case "31":
                    switch (key2)
                    {
                        case "00":
                            retVal = 0;
                            break;

                        case "01":
                            retVal = 2;
                            break;

                        case "02":
                            retVal = 1;
                            break;
                    }
                    break;

                // Single row of four: both inner columns, 1 and 2, share code 2. Any projector
                // with a neighbour on each side in a single row gets the same code.
                case "41":
                    switch (key2)
                    {
                        case "00":
                            retVal = 0;
                            break;

                        case "01":
                            retVal = 2;
                            break;

                        case "02":
                            retVal = 2;
                            break;

                        case "03":
                            retVal = 1;
                            break;
                    }
                    break;

                // Single column of two, indexed by vertPos with horzPos always 0. Row 0 gets 3 and
                // row 1 gets 4, a set of codes separate from the single-row cases.
                case "12":
                    switch (key2)
                    {
                        case "00":
                            retVal = 3;
                            break;

                        case "10":
                            retVal = 4;
                            break;
                    }
                    break;

                // Single column of three: the middle row gets 5, between the top code 3 and the
                // bottom code 4.
                case "13":
                    switch (key2)
                    {
                        case "00":
                            retVal = 3;
                            break;

                        case "10":
                            retVal = 5;
                            break;

                        case "20":
                            retVal = 4;
                            break;
                    }
                    break;

                // Single column of four: rows 1 and 2 both get 5, mirroring the four-wide
                // single-row case.
                case "14":
                    switch (key2)
                    {
                        case "00":
                            retVal = 3;
                            break;

                        case "10":
                            retVal = 5;
                            break;

                        case "20":
                            retVal = 5;
                            break;

                        case "30":
                            retVal = 4;
                            break;
                    }
                    break;

                // From here on every array has at least two rows and two columns, and the four
                // corners always take the same codes. Row 0, column 0 gets 6; row 0, last column
                // gets 7; last row, column 0 gets 8; last row, last column gets 9. A 2 by 2 array
                // consists only of corners.
                case "22":
                    switch (key2)
                    {
                        case "00":
                            retVal = 6;
                            break;

                        case "01":
                            retVal = 7;
                            break;

                        case "10":
                            retVal = 8;
                            break;

                        case "11":
                            retVal = 9;
                            break;
                    }
                    break;

                // Two wide, three high: the extra middle row uses EBMASK_K in column 0 and
                // EBMASK_M in the last column.
                case "23":
                    switch (key2)
                    {
                        case "00":
                            retVal = 6;
                            break;

                        case "01":
                            retVal = 7;
                            break;

                        case "10":
                            retVal = EBMASK_K;
                            break;

                        case "11":
                            retVal = EBMASK_M;
                            break;

                        case "20":
                            retVal = 8;
                            break;

                        case "21":
                            retVal = 9;
                            break;
                    }
                    break;

                // Two wide, four high: middle rows 1 and 2 both repeat the EBMASK_K and EBMASK_M
                // pair.
                case "24":
                    switch (key2)
                    {
                        case "00":
                            retVal = 6;
                            break;

                        case "01":
                            retVal = 7;
                            break;

                        case "10":
                            retVal = EBMASK_K;
                            break;

                        case "11":
                            retVal = EBMASK_M;
                            break;

                        case "20":
                            retVal = EBMASK_K;
                            break;

                        case "21":
                            retVal = EBMASK_M;
                            break;

                        case "30":
                            retVal = 8;
                            break;

                        case "31":
                            retVal = 9;
                            break;
                    }
                    break;

                // Three wide, two high: the middle column uses EBMASK_N in row 0 and EBMASK_O in
                // the last row.
                case "32":
                    switch (key2)
                    {
                        case "00":
                            retVal = 6;
                            break;

                        case "01":
                            retVal = EBMASK_N;
                            break;

                        case "02":
                            retVal = 7;
                            break;

                        case "10":
                            retVal = 8;
                            break;

                        case "11":
                            retVal = EBMASK_O;
                            break;

                        case "12":
                            retVal = 9;
                            break;
                    }
                    break;

                // Three by three is the first case with an interior projector: row 1, column 1
                // gets EBMASK_L. The edges keep their codes: N on the first row, O on the last
                // row, K in the first column and M in the last column.
                case "33":
                    switch (key2)
                    {
                        case "00":
                            retVal = 6;
                            break;

                        case "01":
                            retVal = EBMASK_N;
                            break;

                        case "02":
                            retVal = 7;
                            break;

                        case "10":
                            retVal = EBMASK_K;
                            break;

                        case "11":
                            retVal = EBMASK_L;
                            break;

                        case "12":
                            retVal = EBMASK_M;
                            break;

                        case "20":
                            retVal = 8;
                            break;

                        case "21":
                            retVal = EBMASK_O;
                            break;

                        case "22":
                            retVal = 9;
                            break;
                    }
                    break;

                // Three wide, four high: each of the two middle rows reads K, L, M across, and the
                // first and last rows match the three by three case.
                case "34":
                    switch (key2)
                    {
                        case "00":
                            retVal = 6;
                            break;

                        case "01":
                            retVal = EBMASK_N;
                            break;

                        case "02":
                            retVal = 7;
                            break;

                        case "10":
                            retVal = EBMASK_K;
                            break;

                        case "11":
                            retVal = EBMASK_L;
                            break;

                        case "12":
                            retVal = EBMASK_M;
                            break;

                        case "20":
                            retVal = EBMASK_K;
                            break;

                        case "21":
                            retVal = EBMASK_L;
                            break;

                        case "22":
                            retVal = EBMASK_M;
                            break;

                        case "30":
                            retVal = 8;
                            break;

                        case "31":
                            retVal = EBMASK_O;
                            break;

                        case "32":
                            retVal = 9;
                            break;
                    }
                    break;

                // Four by four shows the general pattern: rows 1 and 2 both read K, L, L, M, and
                // the first and last rows use N and O for their two inner columns. Worked example:
                // vertPos 2, horzPos 3 gives "23", the last column of an inner row, so the result
                // is EBMASK_M.
                case "44":
                    switch (key2)
                    {
                        case "00":
                            retVal = 6;
                            break;

                        case "01":
                            retVal = EBMASK_N;
                            break;

                        case "02":
                            retVal = EBMASK_N;
                            break;

                        case "03":
                            retVal = 7;
                            break;

                        case "10":
                            retVal = EBMASK_K;
                            break;

                        case "11":
                            retVal = EBMASK_L;
                            break;

                        case "12":
                            retVal = EBMASK_L;
                            break;

                        case "13":
                            retVal = EBMASK_M;
                            break;

                        case "20":
                            retVal = EBMASK_K;
                            break;

                        case "21":
                            retVal = EBMASK_L;
                            break;

                        case "22":
                            retVal = EBMASK_L;
                            break;

                        case "23":
                            retVal = EBMASK_M;
                            break;

                        case "30":
                            retVal = 8;
                            break;

                        case "31":
                            retVal = EBMASK_O;
                            break;

                        case "32":
                            retVal = EBMASK_O;
                            break;

                        case "33":
                            retVal = 9;
                            break;
                    }
                    break;

                // Four wide, two high: there are no middle rows, so the array has only corners
                // plus the N and O codes for columns 1 and 2. Cases 42 and 43 come after 44 here,
                // and the order of constant cases does not change which one matches.
                case "42":
                    switch (key2)
                    {
                        case "00":
                            retVal = 6;
                            break;

                        case "01":
                            retVal = EBMASK_N;
                            break;

                        case "02":
                            retVal = EBMASK_N;
                            break;

                        case "03":
                            retVal = 7;
                            break;

                        case "10":
                            retVal = 8;
                            break;

                        case "11":
                            retVal = EBMASK_O;
                            break;

                        case "12":
                            retVal = EBMASK_O;
                            break;

                        case "13":
                            retVal = 9;
                            break;
                    }
                    break;

                // Four wide, three high: one middle row reads K, L, L, M, between a top row using
                // N and a bottom row using O.
                case "43":
                    switch (key2)
                    {
                        case "00":
                            retVal = 6;
                            break;

                        case "01":
                            retVal = EBMASK_N;
                            break;

                        case "02":
                            retVal = EBMASK_N;
                            break;

                        case "03":
                            retVal = 7;
                            break;

                        case "10":
                            retVal = EBMASK_K;
                            break;

                        case "11":
                            retVal = EBMASK_L;
                            break;

                        case "12":
                            retVal = EBMASK_L;
                            break;

                        case "13":
                            retVal = EBMASK_M;
                            break;

                        case "20":
                            retVal = 8;
                            break;

                        case "21":
                            retVal = EBMASK_O;
                            break;

                        case "22":
                            retVal = EBMASK_O;
                            break;

                        case "23":
                            retVal = 9;
                            break;

                    }
                    break;
            }

            // Every case ends in break, so at most one assignment replaces the EBMASK_ALL default
            // before this return.
            return retVal;
        }

        /// <summary>
        /// Runs callBack with args on the thread that owns this control's window handle, using
        /// Control.Invoke. Invoke blocks the caller until the delegate has run and passes back any
        /// exception it throws. When the call is skipped, nothing signals it and no value comes
        /// back, so callers cannot assume the delegate ran.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, params object[] args)
        {
            // Invoke needs a live window handle to marshal to, and it raises
            // InvalidOperationException when there is none. Checking IsHandleCreated first avoids
            // that exception, and the IsDisposed and Disposing checks keep the callback away from
            // a control that is being torn down.
            if (IsHandleCreated && !IsDisposed && !Disposing)
            {
                Invoke(callBack, args);
            }
        }
        /// <summary>
        /// Each call adds every handler again. A second call would therefore make each value change
        /// run its handlers twice, and the home-pane change handler would be subscribed twice as
        /// well.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is tagged CommandCategory.None, so it stands for the state where no
            // settings category is chosen.
            this.taskPaneHome.Text = "Select Task";
            this.taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before the home pane is made current, so if that assignment
            // raises SelectedPanelChanged, panelGroupContainer_SelectedPanelChanged runs right
            // then. At that moment the other panes still have no caption or tag, because they are
            // filled in only on the following lines.
            this.panelGroupContainer.SelectedPanelChanged += new EventHandler(this.panelGroupContainer_SelectedPanelChanged);
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            // Every pane from here on gets its display caption in Text and the CommandCategory it
            // belongs to in Tag. A new pane needs both set here.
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
            // Edge-blend settings are split across four panes, each with its own category: the
            // blend itself, blend width, black level uplift and reduced black level uplift.
            this.taskPaneEB.Text = "Edge Blend";
            this.taskPaneEB.Tag = CommandCategory.EdgeBlend;
            this.taskPaneEBWidth.Text = "Blend Width";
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

            // Event Handlers for case of control getting updated from the device done from other sources.
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // paramEBMode gets two specific handlers: paramEBCurveType_ValueChanged here and
            // paramEBMode_ValueChanged a few lines below. It is also subscribed to
            // Paramater_ValueChanged later, so all three run on each change, in that order.
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
            paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
            // The four edge-blend array parameters (width, height, vertical position, horizontal
            // position) each get a handler of their own, separate from the shared one added below.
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

            // Second pass: every parameter, including those given a specific handler above, is
            // also subscribed to the shared Paramater_ValueChanged. Delegates run in the order
            // they were added, so for a parameter such as paramInput the specific handler runs
            // before the shared one.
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
            // paramSizePosEnable, paramAspectLock and paramBlankingEnable already have specific
            // handlers above. Here they also join the shared one, while the other size, position
            // and blanking values feed only the shared handler.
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
            // The eight paramEBBLUR values come in X and Y pairs numbered 1 to 4 and feed only the
            // shared handler.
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
            // The eight corner coordinates feed only the shared handler; no specific handler
            // watches any of them.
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
            // The 3D, lamp, filter, input-format and setup parameters from here down also feed
            // only the shared handler. The exceptions are paramLampCompMode and paramSystemConfig,
            // which have specific handlers above as well.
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
            // Temperature readings are subscribed the same way as the settings, so a change in a
            // reported value also runs Paramater_ValueChanged.
            paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
        }

        /// <summary>
        /// Write-only: the value is kept in _appSettings and cannot be read back through this
        /// property. Browsable(false) keeps it out of the designer's Properties window.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            {
                this._appSettings = value;
            }
        }
        /// <summary>
        /// Returns this instance typed as Control, so code that holds only the ITasksControl
        /// interface can still use it as a Windows Forms control.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get
            {
                return (Control) this;
            }
        }
        /// <summary>
        /// Reading returns the stored category. Setting a different value stores it first and then
        /// calls SelectTaskPane with it. Setting the current value again does nothing, so the pane
        /// is never reselected for an unchanged category.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get
            {
                return this._selectedcategory;
            }
            set
            {
                if (value != this._selectedcategory)
                {
                    this._selectedcategory = value;
                    this.SelectTaskPane(this._selectedcategory);
                }
            }
        }
        /// <summary>
        /// Read-only with no backing field: it reports whatever panel panelGroupContainer currently
        /// has selected.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get
            {
                return this.panelGroupContainer.SelectedPanel;
            }
        }
        /// <summary>
        /// DesignerSerializationVisibility.Hidden stops the designer from writing this value into
        /// generated code, in addition to hiding it from the Properties window.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                return this._selectedView;
            }
            set
            {
                // Only a different view is passed on to SelectTaskView. Unlike SelectedCategory,
                // this setter writes no field itself, and the getter returns _selectedView as it
                // stands.
                if (value != this._selectedView)
                {
                    this.SelectTaskView(value);
                }
            }
        }

        private void headingDVIHDMI_Load(object sender, EventArgs e)
        {

        }
    }
}
