/*
 * Fills a task-pane settings control for a projector array. It gives each pane a caption and a
 * CommandCategory tag, subscribes handlers to the ValueChanged event of every parameter control,
 * and turns an array size and grid place into an edge-blend mask code. InitializeControl must run
 * before the panes are used. It makes the home pane the first selection and wires most parameters
 * to two handlers: a specific one added first, then the shared Paramater_ValueChanged. The
 * ITasksControl members expose the control and pass category and view choices on to SelectTaskPane
 * and SelectTaskView, while ThreadSafeCallback moves a delegate onto the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using DRATEREX.Projector;
using DRATEREX.Projector.Model;
using DRATEREX.Projector.Model.Titan9303D;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan9303D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Maps an array of arrayW columns by arrayH rows, and a projector at row vertPos and
        /// column horzPos, to a mask code. Any layout or position not listed returns EBMASK_ALL,
        /// including a 1x1 array and any position outside the array. In one row the first projector
        /// gets 0, the last gets 1 and any between get 2. In one column the first gets 3, the last
        /// gets 4 and any between get 5. In a grid the four corners get 6 to 9 and the rest get the
        /// named constants.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // The key joins decimal digits with width first, so width 3 and height 2 give "32".
            // Every case below uses single-digit sizes from 1 to 4.
            string swh = arrayW.ToString() + arrayH.ToString();
            // The row comes first: vertPos 1 and horzPos 0 give "10", which is the first projector
            // of the second row.
            string pos = vertPos.ToString() + horzPos.ToString();
            // Kept as the result whenever no outer or inner case matches, for example width 4 and
            // height 1 with pos "10".
            int retVal = EBMASK_ALL;

            // A string switch compares the whole key exactly, and nothing is parsed, so only the
            // listed keys match.
            switch (swh)
            {
                // Two projectors side by side: pos "00" gets 0 and pos "01" gets 1.
                case "21":
                    switch (pos)
                    {
                        case "00":
                            retVal = 0;
                            break;
                        case "01":
                            retVal = 1;
                            break;
                    }
                    break;
                // Three in a row: the middle projector, pos "01", gets 2, the same code that both
                // inner projectors of a 4x1 row share below.
                case "31":
                    switch (pos)
                    {
                        case "00":
                            retVal = 0;
                            break;
                        case "01":
                            retVal = 2;
                            break;
                        // The far end of the row gets 1, as the right projector of a 2x1 pair
                        // does, so 1 always marks the last place in a single row.
                        case "02":
                            retVal = 1;
                            break;
                    }
                    break;
                // Both inner positions, "01" and "02", share code 2.
                case "41":
                    switch (pos)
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
                // One column of two rows: the keys change only in their first digit, so "00" is
                // the upper projector and "10" the lower one.
                case "12":
                    switch (pos)
                    {
                        case "00":
                            retVal = 3;
                            break;
                        case "10":
                            retVal = 4;
                            break;
                    }
                    break;
                // The middle of three stacked projectors gets 5, which the two inner rows of a 1x4
                // column also use.
                case "13":
                    switch (pos)
                    {
                        case "00":
                            retVal = 3;
                            break;
                        case "10":
                            retVal = 5;
                            break;
                        // The last of three stacked projectors gets 4, as the lower one of a 1x2
                        // column does.
                        case "20":
                            retVal = 4;
                            break;
                    }
                    break;
                case "14":
                    switch (pos)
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
                // A 2x2 grid has only corners, so every position gets one of the codes 6 to 9.
                case "22":
                    switch (pos)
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
                // Width 2, height 3: the middle row is the only one without corners, so its two
                // projectors get EBMASK_MIDDLE_L and EBMASK_MIDDLE_R.
                case "23":
                    switch (pos)
                    {
                        case "00":
                            retVal = 6;
                            break;
                        case "01":
                            retVal = 7;
                            break;
                        case "10":
                            retVal = EBMASK_MIDDLE_L;
                            break;
                        case "11":
                            retVal = EBMASK_MIDDLE_R;
                            break;
                        // The last row uses the same corner codes, 8 and 9, as the second row of a
                        // 2x2 grid.
                        case "20":
                            retVal = 8;
                            break;
                        case "21":
                            retVal = 9;
                            break;
                    }
                    break;
                // Rows 1 and 2 both get the same left and right middle masks.
                case "24":
                    switch (pos)
                    {
                        case "00":
                            retVal = 6;
                            break;
                        case "01":
                            retVal = 7;
                            break;
                        case "10":
                            retVal = EBMASK_MIDDLE_L;
                            break;
                        case "11":
                            retVal = EBMASK_MIDDLE_R;
                            break;
                        case "20":
                            retVal = EBMASK_MIDDLE_L;
                            break;
                        case "21":
                            retVal = EBMASK_MIDDLE_R;
                            break;
                        case "30":
                            retVal = 8;
                            break;
                        case "31":
                            retVal = 9;
                            break;
                    }
                    break;
                // Width 3, height 2: the centre column gets EBMASK_TOP in the first row and
                // EBMASK_BOTTOM in the second row.
                case "32":
                    switch (pos)
                    {
                        case "00":
                            retVal = 6;
                            break;
                        case "01":
                            retVal = EBMASK_TOP;
                            break;
                        case "02":
                            retVal = 7;
                            break;
                        case "10":
                            retVal = 8;
                            break;
                        case "11":
                            retVal = EBMASK_BOTTOM;
                            break;
                        case "12":
                            retVal = 9;
                            break;
                    }
                    break;
                // Worked example: arrayW 3, arrayH 3, vertPos 1 and horzPos 1 give the keys "33"
                // and "11" and return EBMASK_MIDDLE_C, for the one projector with neighbours on
                // all four sides.
                case "33":
                    switch (pos)
                    {
                        case "00":
                            retVal = 6;
                            break;
                        case "01":
                            retVal = EBMASK_TOP;
                            break;
                        case "02":
                            retVal = 7;
                            break;
                        case "10":
                            retVal = EBMASK_MIDDLE_L;
                            break;
                        case "11":
                            retVal = EBMASK_MIDDLE_C;
                            break;
                        case "12":
                            retVal = EBMASK_MIDDLE_R;
                            break;
                        case "20":
                            retVal = 8;
                            break;
                        case "21":
                            retVal = EBMASK_BOTTOM;
                            break;
                        case "22":
                            retVal = 9;
                            break;
                    }
                    break;
                // The same as 3x3, with the middle row repeated for rows 1 and 2.
                case "34":
                    switch (pos)
                    {
                        case "00":
                            retVal = 6;
                            break;
                        case "01":
                            retVal = EBMASK_TOP;
                            break;
                        case "02":
                            retVal = 7;
                            break;
                        case "10":
                            retVal = EBMASK_MIDDLE_L;
                            break;
                        case "11":
                            retVal = EBMASK_MIDDLE_C;
                            break;
                        case "12":
                            retVal = EBMASK_MIDDLE_R;
                            break;
                        case "20":
                            retVal = EBMASK_MIDDLE_L;
                            break;
                        case "21":
                            retVal = EBMASK_MIDDLE_C;
                            break;
                        case "22":
                            retVal = EBMASK_MIDDLE_R;
                            break;
                        case "30":
                            retVal = 8;
                            break;
                        case "31":
                            retVal = EBMASK_BOTTOM;
                            break;
                        case "32":
                            retVal = 9;
                            break;
                    }
                    break;
                // Inner columns 1 and 2 share their mask in every row, and inner rows 1 and 2
                // share the middle masks.
                case "44":
                    switch (pos)
                    {
                        case "00":
                            retVal = 6;
                            break;
                        case "01":
                            retVal = EBMASK_TOP;
                            break;
                        case "02":
                            retVal = EBMASK_TOP;
                            break;
                        case "03":
                            retVal = 7;
                            break;
                        case "10":
                            retVal = EBMASK_MIDDLE_L;
                            break;
                        case "11":
                            retVal = EBMASK_MIDDLE_C;
                            break;
                        case "12":
                            retVal = EBMASK_MIDDLE_C;
                            break;
                        case "13":
                            retVal = EBMASK_MIDDLE_R;
                            break;
                        case "20":
                            retVal = EBMASK_MIDDLE_L;
                            break;
                        case "21":
                            retVal = EBMASK_MIDDLE_C;
                            break;
                        case "22":
                            retVal = EBMASK_MIDDLE_C;
                            break;
                        case "23":
                            retVal = EBMASK_MIDDLE_R;
                            break;
                        case "30":
                            retVal = 8;
                            break;
                        case "31":
                            retVal = EBMASK_BOTTOM;
                            break;
                        case "32":
                            retVal = EBMASK_BOTTOM;
                            break;
                        case "33":
                            retVal = 9;
                            break;
                    }
                    break;
                // Width 4, height 2: there are no middle rows, so the two inner columns get
                // EBMASK_TOP in row 0 and EBMASK_BOTTOM in row 1.
                case "42":
                    switch (pos)
                    {
                        case "00":
                            retVal = 6;
                            break;
                        case "01":
                            retVal = EBMASK_TOP;
                            break;
                        case "02":
                            retVal = EBMASK_TOP;
                            break;
                        case "03":
                            retVal = 7;
                            break;
                        case "10":
                            retVal = 8;
                            break;
                        case "11":
                            retVal = EBMASK_BOTTOM;
                            break;
                        case "12":
                            retVal = EBMASK_BOTTOM;
                            break;
                        case "13":
                            retVal = 9;
                            break;
                    }
                    break;
                // Width 4, height 3: there is one middle row, and its two inner projectors both
                // get EBMASK_MIDDLE_C.
                case "43":
                    switch (pos)
                    {
                        case "00":
                            retVal = 6;
                            break;
                        case "01":
                            retVal = EBMASK_TOP;
                            break;
                        case "02":
                            retVal = EBMASK_TOP;
                            break;
                        case "03":
                            retVal = 7;
                            break;
                        case "10":
                            retVal = EBMASK_MIDDLE_L;
                            break;
                        case "11":
                            retVal = EBMASK_MIDDLE_C;
                            break;
                        case "12":
                            retVal = EBMASK_MIDDLE_C;
                            break;
                        case "13":
                            retVal = EBMASK_MIDDLE_R;
                            break;
                        case "20":
                            retVal = 8;
                            break;
                        case "21":
                            retVal = EBMASK_BOTTOM;
                            break;
                        case "22":
                            retVal = EBMASK_BOTTOM;
                            break;
                        case "23":
                            retVal = 9;
                            break;
                    }
                    break;
            }

            // Returns either the matched code or EBMASK_ALL, so input that isn't listed never
            // throws.
            return retVal;
        }

        /// <summary>
        /// Runs callBack with args on the thread that owns this control's handle and blocks the
        /// caller until it finishes, because Windows Forms controls may only be touched from that
        /// thread. If the handle doesn't exist yet, or the control is disposing or disposed, the
        /// call is dropped without notice, so callers can't count on the delegate having run.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Control.Invoke throws when no window handle exists, which is the case before the
            // control's handle is created and after it is destroyed. This check stops a late
            // callback from a worker thread from hitting that.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                // Invoke is synchronous, and from the UI thread itself it runs the delegate
                // directly. The delegate's return value is discarded.
                this.Invoke(callBack, args);
            }
        }

        /// <summary>
        /// Gives each task pane its caption and a CommandCategory in Tag, selects the home pane and
        /// subscribes the parameter handlers. It must run once only, because every += adds another
        /// subscription and a second call would make each handler fire twice per change.
        /// </summary>
        internal void InitializeControl()
        {
            taskPaneHome.Text = "Select Task";
            // The home pane is tagged before it is selected two lines below, so its Tag is already
            // set by the time the selection handler can first run.
            taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before the home pane is assigned, so it can see that first
            // selection if the container raises the event on assignment. All other panes get their
            // Text and Tag only after that point.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // Each other pane pairs a caption with its CommandCategory. A pane that has no pair
            // here keeps whatever Tag it already had.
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

            //-- Wire up ParameterChanged events that do not use mapped paramters 
            paramInput.ValueChanged += paramInput_ValueChanged;
            // paramEBMode gets three handlers in all: this one, paramEBMode_ValueChanged further
            // down, and the shared one later. With an ordinary event they run in that order.
            paramEBMode.ValueChanged += paramEBCurveType_ValueChanged;
            paramWarpMode.ValueChanged += paramWarpMode_ValueChanged;
            paramSystemConfig.ValueChanged += paramSystemConfig_ValueChanged;
            paramGamutTable.ValueChanged += paramGamut_ValueChanged;
            // The four array-size and array-position parameters each get a dedicated handler, and
            // they are subscribed again to the shared handler below.
            paramEBArrayWidth.ValueChanged += paramEBArrayWidth_ValueChanged;
            paramEBArrayHeight.ValueChanged += paramEBArrayHeight_ValueChanged;
            paramEBVPosition.ValueChanged += paramEBVPosition_ValueChanged;
            paramEBHPosition.ValueChanged += paramEBHPosition_ValueChanged;
            paramSizePosEnable.ValueChanged += paramSizePosEnable_ValueChanged;
            paramLampCompMode.ValueChanged += paramLampCompMode_ValueChanged;
            paramAspectLock.ValueChanged += paramAspectLock_ValueChanged;
            paramPIPPosition.ValueChanged += paramPIPPosition_ValueChanged;
            paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;
            // The second specific handler on paramEBMode, which runs after
            // paramEBCurveType_ValueChanged for the same change.
            paramEBMode.ValueChanged += paramEBMode_ValueChanged;
            paramBlankingEnable.ValueChanged += paramBlankingEnable_ValueChanged;

            //-- Wire up ParameterChanged events 
            {
                //--  Input
                paramInput.ValueChanged += Paramater_ValueChanged;
                // Everything in this block is subscribed after the specific handlers above, so a
                // parameter that has both runs its specific handler first and
                // Paramater_ValueChanged second.
                paramTestPattern.ValueChanged += Paramater_ValueChanged;

                //-- Image                
                paramBrightness.ValueChanged += Paramater_ValueChanged;
                paramContrast.ValueChanged += Paramater_ValueChanged;
                paramGamma.ValueChanged += Paramater_ValueChanged;
                paramHue.ValueChanged += Paramater_ValueChanged;
                paramSaturation.ValueChanged += Paramater_ValueChanged;

                //-- Color
                paramBlackLevelOffset.ValueChanged += Paramater_ValueChanged;
                // paramGamutTable already has paramGamut_ValueChanged, so this second subscription
                // runs after it.
                paramGamutTable.ValueChanged += Paramater_ValueChanged;

                //-- Color/RGB Gain Lift
                paramRedLift.ValueChanged += Paramater_ValueChanged;
                paramGreenLift.ValueChanged += Paramater_ValueChanged;
                paramBlueLift.ValueChanged += Paramater_ValueChanged;
                paramRedGain.ValueChanged += Paramater_ValueChanged;
                paramGreenGain.ValueChanged += Paramater_ValueChanged;
                paramBlueGain.ValueChanged += Paramater_ValueChanged;
                paramRedDMD.ValueChanged += Paramater_ValueChanged;
                paramGreenDMD.ValueChanged += Paramater_ValueChanged;
                paramBlueDMD.ValueChanged += Paramater_ValueChanged;

                //-- Size and Position
                paramAspectRatio.ValueChanged += Paramater_ValueChanged;
                paramOverscan.ValueChanged += Paramater_ValueChanged;
                paramHPos.ValueChanged += Paramater_ValueChanged;
                paramVPos.ValueChanged += Paramater_ValueChanged;
                paramHSize.ValueChanged += Paramater_ValueChanged;
                paramVSize.ValueChanged += Paramater_ValueChanged;
                // paramSizePosEnable and paramAspectLock, two lines down, also each have a
                // specific handler that runs before this one.
                paramSizePosEnable.ValueChanged += Paramater_ValueChanged;
                paramSizePosScope.ValueChanged += Paramater_ValueChanged;
                paramAspectLock.ValueChanged += Paramater_ValueChanged;

                //-- Blanking
                paramBlankingEnable.ValueChanged += Paramater_ValueChanged;
                paramBlankingL.ValueChanged += Paramater_ValueChanged;
                paramBlankingT.ValueChanged += Paramater_ValueChanged;
                paramBlankingR.ValueChanged += Paramater_ValueChanged;
                paramBlankingB.ValueChanged += Paramater_ValueChanged;

                //-- Edge Blend
                paramEBMode.ValueChanged += Paramater_ValueChanged;
                paramEBSCurveLevel.ValueChanged += Paramater_ValueChanged;
                paramEBSegmentation.ValueChanged += Paramater_ValueChanged;
                // Array size and position reach the shared handler too, after their dedicated
                // handlers.
                paramEBArrayWidth.ValueChanged += Paramater_ValueChanged;
                paramEBArrayHeight.ValueChanged += Paramater_ValueChanged;
                paramEBHPosition.ValueChanged += Paramater_ValueChanged;
                paramEBVPosition.ValueChanged += Paramater_ValueChanged;

                //-- Edge Blend Width
                paramEBWidthL.ValueChanged += Paramater_ValueChanged;
                paramEBWidthT.ValueChanged += Paramater_ValueChanged;
                paramEBWidthR.ValueChanged += Paramater_ValueChanged;
                paramEBWidthB.ValueChanged += Paramater_ValueChanged;

                //-- Edge Blend Black Level Uplift
                paramEBBLUT.ValueChanged += Paramater_ValueChanged;
                paramEBBLUTL.ValueChanged += Paramater_ValueChanged;
                paramEBBLUTR.ValueChanged += Paramater_ValueChanged;
                paramEBBLUUnBlended.ValueChanged += Paramater_ValueChanged;
                paramEBBLUML.ValueChanged += Paramater_ValueChanged;
                paramEBBLUMR.ValueChanged += Paramater_ValueChanged;
                paramEBBLUB.ValueChanged += Paramater_ValueChanged;
                paramEBBLUBL.ValueChanged += Paramater_ValueChanged;
                paramEBBLUBR.ValueChanged += Paramater_ValueChanged;

                //-- Edge Blend Reduce Black Level Uplift
                paramEBBLURTLX1.ValueChanged += Paramater_ValueChanged;
                paramEBBLURTLY1.ValueChanged += Paramater_ValueChanged;
                paramEBBLURTRX2.ValueChanged += Paramater_ValueChanged;
                paramEBBLURTRY2.ValueChanged += Paramater_ValueChanged;
                paramEBBLURBLX3.ValueChanged += Paramater_ValueChanged;
                paramEBBLURBLY3.ValueChanged += Paramater_ValueChanged;
                paramEBBLURBRX4.ValueChanged += Paramater_ValueChanged;
                paramEBBLURBRY4.ValueChanged += Paramater_ValueChanged;

                //-- Warp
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

                //-- PIP
                paramPIPMode.ValueChanged += Paramater_ValueChanged;
                paramPIPInput.ValueChanged += Paramater_ValueChanged;
                paramPIPSize.ValueChanged += Paramater_ValueChanged;
                paramPIPPosition.ValueChanged += Paramater_ValueChanged;
                paramPIPCustomHPosition.ValueChanged += Paramater_ValueChanged;
                paramPIPCustomVPosition.ValueChanged += Paramater_ValueChanged;

                //-- 3D
                param3DEnable.ValueChanged += Paramater_ValueChanged;
                param3DFrameRate.ValueChanged += Paramater_ValueChanged;
                param3DFormat.ValueChanged += Paramater_ValueChanged;
                param3DDarktime.ValueChanged += Paramater_ValueChanged;
                param3DSyncOffset.ValueChanged += Paramater_ValueChanged;
                param3DSyncPolarity.ValueChanged += Paramater_ValueChanged;
                param3DSourceDominance.ValueChanged += Paramater_ValueChanged;

                //-- Lamp
                paramLampMode.ValueChanged += Paramater_ValueChanged;
                paramLampPower.ValueChanged += Paramater_ValueChanged;
                // paramLampCompMode runs paramLampCompMode_ValueChanged first and then this one.
                paramLampCompMode.ValueChanged += Paramater_ValueChanged;
                paramLampCompLevel.ValueChanged += Paramater_ValueChanged;
                paramLampConditioning.ValueChanged += Paramater_ValueChanged;

                //-- Video Filter
                paramSharpness.ValueChanged += Paramater_ValueChanged;
                paramDetail.ValueChanged += Paramater_ValueChanged;
                paramLumaFilter.ValueChanged += Paramater_ValueChanged;
                paramChromaFilter.ValueChanged += Paramater_ValueChanged;
                paramRecursiveNR.ValueChanged += Paramater_ValueChanged;
                paramMpegNR.ValueChanged += Paramater_ValueChanged;

                //-- Input Configuration
                paramCCS.ValueChanged += Paramater_ValueChanged;
                paramDigitalColorSpace.ValueChanged += Paramater_ValueChanged;
                paramDigitalRange.ValueChanged += Paramater_ValueChanged;
                paramDVIPort.ValueChanged += Paramater_ValueChanged;
                paramDVIBoostEQ.ValueChanged += Paramater_ValueChanged;
                paramCompColorSpace.ValueChanged += Paramater_ValueChanged;
                paramCompSyncType.ValueChanged += Paramater_ValueChanged;
                param3GSDI.ValueChanged += Paramater_ValueChanged;

                //-- Vga Setup
                paramVGAPhase.ValueChanged += Paramater_ValueChanged;
                paramHSamples.ValueChanged += Paramater_ValueChanged;

                //-- Projector Setup
                paramSetupOrientation.ValueChanged += Paramater_ValueChanged;
                paramSetupDisplayMode.ValueChanged += Paramater_ValueChanged;
                // paramSystemConfig also has paramSystemConfig_ValueChanged, which was subscribed
                // first.
                paramSystemConfig.ValueChanged += Paramater_ValueChanged;
                paramPower.ValueChanged += Paramater_ValueChanged;
                paramPicMute.ValueChanged += Paramater_ValueChanged;
                paramIRAddress.ValueChanged += Paramater_ValueChanged;

                //-- Projector Information
                paramInletTemp.ValueChanged += Paramater_ValueChanged;
                paramDMDTemp.ValueChanged += Paramater_ValueChanged;
            }
        }

        #region ITasksControl Members

        /// <summary>
        /// Set-only: the value is stored in _appSettings and can't be read back through this
        /// property. Browsable(false) keeps it out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // Returns the control itself, so a host can place it without knowing its concrete
            // type.
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current category does nothing, so SelectTaskPane isn't called
                // again for an unchanged value.
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so anything reading
                    // SelectedCategory during that call already sees the new value.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public System.Windows.Forms.Panel SelectedTaskPane
        {
            // Read live from the container each time rather than from a stored field.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// DesignerSerializationVisibility.Hidden stops the designer from writing this value into
        /// generated code, and Browsable(false) hides it from the property grid.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // The object casts force a reference comparison that ignores any == overload on
                // ProjectorViewElement, so an equal but distinct instance still reaches
                // SelectTaskView.
                if ((object)value != (object)_selectedView)
                {
                    // This setter doesn't assign _selectedView itself, so the getter returns the
                    // new view only if SelectTaskView stores it.
                    SelectTaskView(value);
                }
            }
        }
        #endregion
    }
}
