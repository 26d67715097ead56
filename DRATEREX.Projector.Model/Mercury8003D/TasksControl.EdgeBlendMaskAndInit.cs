/*
 * Provides the task-page settings panel for this projector model and the table that picks an
 * edge-blend mask for one projector's place in an array. InitializeControl must run once, before
 * use: it gives each task pane a caption and a CommandCategory tag, selects the home pane and
 * subscribes every parameter control's ValueChanged event. The ITasksControl members let a host
 * read the control, set the application settings and switch the shown category or view;
 * SelectTaskPane and SelectTaskView do the switching. GetEdgeBlendMask turns array width, height
 * and a row and column position into a mask number with no other state. ThreadSafeCallback
 * marshals work onto the control's UI thread.
 */
namespace DRATEREX.Projector.Model.Mercury8003D
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.XPath;

    using DRATEREX.Tools;

    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Looks up the blend mask for a position by joining the decimal digits of the inputs into
        /// two string keys. Only arrays from 1 to 4 projectors wide and high with more than one
        /// projector are listed, and only positions inside those arrays. Every other combination
        /// falls through to EBMASK_ALL. This includes a 1x1 array, any size of 5 or more, negative
        /// values and an out-of-range position. The method reads no fields, so it gives the same
        /// answer from any thread.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // The array key is width then height with no separator, so a 3-wide, 1-high array
            // gives "31". Values of 10 or more add digits, and such keys only land on a listed
            // case when the joined text happens to match one, for example width 1 and height 12
            // join to "112", which no case lists.
            string key1 = arrayW.ToString() + arrayH.ToString();
            // The position key puts the vertical index (row) first and the horizontal index
            // (column) second, both zero-based. Row 2, column 1 gives "21". Callers must pass the
            // row as vertPos, even though the parameter list puts it before horzPos in the
            // opposite order to the array key's width-then-height.
            string key2 = vertPos.ToString() + horzPos.ToString();
            // Starts from EBMASK_ALL, so any key pair without a matching case, in either switch,
            // is returned unchanged rather than raising an error.
            int ebMask = EBMASK_ALL;

            // Single-row arrays (height 1) give the first column mask 0, the last column mask 1
            // and any inner column mask 2. Single-column arrays (width 1) give the top row 3, the
            // bottom row 4 and inner rows 5. In grids with at least two rows and two columns the
            // corners are always 6 (top-left), 7 (top-right), 8 (bottom-left) and 9
            // (bottom-right), with the named constants filling the edges and the interior.
            switch (key1)
            {
                // Two across, one high, so only row 0 exists. Column 0 gets 0 and column 1 gets 1.
                case "21":
                    switch (key2)
                    {
                        case "00": ebMask = 0; break;
                        case "01": ebMask = 1; break;
                    }
                    break;

                // Three across in one row. For example vertPos 0, horzPos 1 gives key2 "01", the
                // middle projector, which gets 2. The ends get 0 and 1.
                case "31":
                    switch (key2)
                    {
                        case "00": ebMask = 0; break;
                        case "01": ebMask = 2; break;
                        case "02": ebMask = 1; break;
                    }
                    break;

                // Four across in one row. Both inner columns, "01" and "02", share mask 2 through
                // the stacked case labels.
                case "41":
                    switch (key2)
                    {
                        case "00": ebMask = 0; break;
                        case "01":
                        case "02": ebMask = 2; break;
                        case "03": ebMask = 1; break;
                    }
                    break;

                // One column, two rows, so the column digit is always 0. Row 0 gets 3 and row 1
                // gets 4.
                case "12":
                    switch (key2)
                    {
                        case "00": ebMask = 3; break;
                        case "10": ebMask = 4; break;
                    }
                    break;

                // One column, three rows. The middle row "10" gets 5, between the top's 3 and the
                // bottom's 4.
                case "13":
                    switch (key2)
                    {
                        case "00": ebMask = 3; break;
                        case "10": ebMask = 5; break;
                        case "20": ebMask = 4; break;
                    }
                    break;

                // One column, four rows. Both inner rows share 5.
                case "14":
                    switch (key2)
                    {
                        case "00": ebMask = 3; break;
                        case "10":
                        case "20": ebMask = 5; break;
                        case "30": ebMask = 4; break;
                    }
                    break;

                // A 2x2 grid is made only of corners, so each position gets one of 6 to 9 and no
                // named edge constant is used.
                case "22":
                    switch (key2)
                    {
                        case "00": ebMask = 6; break;
                        case "01": ebMask = 7; break;

                        case "10": ebMask = 8; break;
                        case "11": ebMask = 9; break;
                    }
                    break;

                // Two columns, three rows. The middle row has no corners, so it uses EBMASK_LEFT
                // and EBMASK_RIGHT instead of the corner values.
                case "23":
                    switch (key2)
                    {
                        case "00": ebMask = 6; break;
                        case "01": ebMask = 7; break;

                        case "10": ebMask = EBMASK_LEFT; break;
                        case "11": ebMask = EBMASK_RIGHT; break;

                        case "20": ebMask = 8; break;
                        case "21": ebMask = 9; break;
                    }
                    break;

                // Two columns, four rows. Rows 1 and 2 are both middle rows and are grouped so
                // that each column shares its edge mask.
                case "24":
                    switch (key2)
                    {
                        case "00": ebMask = 6; break;
                        case "01": ebMask = 7; break;

                        case "10":
                        case "20": ebMask = EBMASK_LEFT; break;
                                                                
                        case "11":
                        case "21": ebMask = EBMASK_RIGHT; break;

                        case "30": ebMask = 8; break;
                        case "31": ebMask = 9; break;
                    }
                    break;

                // Three columns, two rows. The middle column of each row gets the top or bottom
                // centre constant, and the outer columns get corner values.
                case "32":
                    switch (key2)
                    {
                        case "00": ebMask = 6; break;
                        case "01": ebMask = EBMASK_TOPCENTRENEW; break;
                        case "02": ebMask = 7; break;

                        case "10": ebMask = 8; break;
                        case "11": ebMask = EBMASK_BOTCENTRENEW; break;
                        case "12": ebMask = 9; break;
                    }
                    break;

                // A 3x3 grid is the smallest one that uses every kind of mask. Position "11" is
                // the only interior cell and gets EBMASK_CENTRE.
                case "33":
                    switch (key2)
                    {
                        case "00": ebMask = 6; break;
                        case "01": ebMask = EBMASK_TOPCENTRENEW; break;
                        case "02": ebMask = 7; break;

                        case "10": ebMask = EBMASK_LEFT; break;
                        case "11": ebMask = EBMASK_CENTRE; break;
                        case "12": ebMask = EBMASK_RIGHT; break;

                        case "20": ebMask = 8; break;
                        case "21": ebMask = EBMASK_BOTCENTRENEW; break;
                        case "22": ebMask = 9; break;
                    }
                    break;

                // Three columns, four rows. Rows 1 and 2 share the left, centre and right masks
                // column by column.
                case "34":
                    switch (key2)
                    {
                        case "00": ebMask = 6; break;
                        case "01": ebMask = EBMASK_TOPCENTRENEW; break;
                        case "02": ebMask = 7; break;

                        case "10":
                        case "20": ebMask = EBMASK_LEFT; break;

                        case "11":
                        case "21": ebMask = EBMASK_CENTRE; break;

                        case "12":
                        case "22": ebMask = EBMASK_RIGHT; break;

                        case "30": ebMask = 8; break;
                        case "31": ebMask = EBMASK_BOTCENTRENEW; break;
                        case "32": ebMask = 9; break;
                    }
                    break;

                // A 4x4 grid. Its two inner rows are written out separately but give the same
                // masks, and both inner columns of every row are grouped together.
                case "44":
                    switch (key2)
                    {
                        case "00": ebMask = 6; break;
                        case "01":
                        case "02": ebMask = EBMASK_TOPCENTRENEW; break;
                        case "03": ebMask = 7; break;

                        case "10": ebMask = EBMASK_LEFT; break;
                        case "11":
                        case "12": ebMask = EBMASK_CENTRE; break;
                        case "13": ebMask = EBMASK_RIGHT; break;

                        case "20": ebMask = EBMASK_LEFT; break;
                        case "21":
                        case "22": ebMask = EBMASK_CENTRE; break;
                        case "23": ebMask = EBMASK_RIGHT; break;

                        case "30": ebMask = 8; break;
                        case "31":
                            case "32": ebMask = EBMASK_BOTCENTRENEW; break;
                        case "33": ebMask = 9; break;
                    }
                    break;

                // Four columns, two rows. Both inner columns use the top or bottom centre
                // constant.
                case "42":
                    switch (key2)
                    {
                        case "00": ebMask = 6; break;
                        case "01":
                        case "02": ebMask = EBMASK_TOPCENTRENEW; break;
                        case "03": ebMask = 7; break;

                        case "10": ebMask = 8; break;
                        case "11":
                        case "12": ebMask = EBMASK_BOTCENTRENEW; break;
                        case "13": ebMask = 9; break;
                    }
                    break;

                // Four columns, three rows. Row 1 is the only middle row, so it is the only row
                // that uses LEFT, CENTRE and RIGHT.
                case "43":
                    switch (key2)
                    {
                        case "00": ebMask = 6; break;
                        case "01":
                        case "02": ebMask = EBMASK_TOPCENTRENEW; break;
                        case "03": ebMask = 7; break;

                        case "10": ebMask = EBMASK_LEFT; break;
                        case "11":
                        case "12": ebMask = EBMASK_CENTRE; break;
                        case "13": ebMask = EBMASK_RIGHT; break;

                        case "20": ebMask = 8; break;
                        case "21":
                        case "22": ebMask = EBMASK_BOTCENTRENEW; break;
                        case "23": ebMask = 9; break;
                    }
                    break;
            }
            // The result is either a value set by one of the cases above or the EBMASK_ALL
            // default. Nothing checks that the inputs matched a case.
            return ebMask;
        }

        /// <summary>
        /// Runs callBack on the thread that owns this control's window handle, passing args as its
        /// parameters, and blocks the calling thread until it finishes. When called from the UI
        /// thread, Control.Invoke runs the delegate directly.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Control.Invoke throws if the handle does not exist yet or the control is disposed,
            // so the call is skipped in those states. A callback arriving before the control is
            // shown or during shutdown is dropped silently and nothing is returned to the caller.
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);
        }

        /// <summary>
        /// Must be called once after the designer has created the panes and parameter controls.
        /// Each call adds every handler again, so a second call would make each ValueChanged event
        /// run its handlers twice.
        /// </summary>
        internal void InitializeControl()
        {
            // Each pane's Tag holds the CommandCategory it stands for, which ties the pane to the
            // category value used by SelectedCategory.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before the home pane is selected, so it can react to that
            // first selection if the container raises the event when SelectedPanel is set.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            // The home pane, tagged CommandCategory.None, is the page shown until another category
            // or pane is chosen.
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // The remaining panes only get a caption and a tag here. Which one is shown later is
            // decided elsewhere from these tags.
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

            // The four edge-blend panes (blend, width, black level uplift and its reduction) each
            // have their own category, so each can be selected on its own.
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


            // These parameters get a handler of their own in addition to Paramater_ValueChanged
            // below. Delegates added with += run in the order they were added, so each specific
            // handler here runs before the general one for the same event.
            paramInput.ValueChanged += new System.EventHandler(this.paramInput_ValueChanged);
            // paramEBMode is subscribed three times, here, again below with
            // paramEBMode_ValueChanged, and then with Paramater_ValueChanged, so one change of
            // value runs all three handlers in that order.
            paramEBMode.ValueChanged += new System.EventHandler(this.paramEBCurveType_ValueChanged);
            paramWarpMode.ValueChanged += new System.EventHandler(this.paramWarpMode_ValueChanged);
            paramSystemConfig.ValueChanged += new System.EventHandler(this.paramSystemConfig_ValueChanged);
            paramGamutTable.ValueChanged += new System.EventHandler(this.paramGamut_ValueChanged);
            paramEBArrayWidth.ValueChanged += new System.EventHandler(this.paramEBArrayWidth_ValueChanged);
            paramEBArrayHeight.ValueChanged += new System.EventHandler(this.paramEBArrayHeight_ValueChanged);
            paramEBVPosition.ValueChanged += new System.EventHandler(this.paramEBVPosition_ValueChanged);
            paramEBHPosition.ValueChanged += new System.EventHandler(this.paramEBHPosition_ValueChanged);
            paramSizePosEnable.ValueChanged += new System.EventHandler(this.paramSizePosEnable_ValueChanged);

            paramLampCompMode.ValueChanged += new System.EventHandler(paramLampCompMode_ValueChanged);
            paramAspectLock.ValueChanged += new System.EventHandler(paramAspectLock_ValueChanged);
            paramPIPPosition.ValueChanged += new System.EventHandler(paramPIPPosition_ValueChanged);
            paramPIPMode.ValueChanged += new System.EventHandler(paramPIPMode_ValueChanged);
            // This is the second specific handler on paramEBMode. It is separate from the
            // curve-type handler attached above.
            paramEBMode.ValueChanged += new System.EventHandler(paramEBMode_ValueChanged);
            paramBlankingEnable.ValueChanged += new System.EventHandler(paramBlankingEnable_ValueChanged);

            // From here on, every parameter shares Paramater_ValueChanged. A parameter left out of
            // this list does not reach that shared handler when its value changes.
            paramInput.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramTestPattern.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            paramBrightness.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramContrast.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramGamma.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramHue.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramSaturation.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramBlackLevelOffset.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            paramGamutTable.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramRedLift.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramGreenLift.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramBlueLift.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramRedGain.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramGreenGain.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramBlueGain.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramRedDMD.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramGreenDMD.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramBlueDMD.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            paramAspectRatio.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramOverscan.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramHPos.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramVPos.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramHSize.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramVSize.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            paramSizePosEnable.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramSizePosScope.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramAspectLock.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            paramBlankingEnable.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramBlankingL.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramBlankingT.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramBlankingR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramBlankingB.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            // All edge-blend array and position parameters also feed the shared handler, after
            // their own handlers added earlier in this method.
            paramEBMode.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBSCurveLevel.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBSegmentation.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBArrayWidth.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBArrayHeight.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBHPosition.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBVPosition.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBWidthL.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBWidthT.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBWidthR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBWidthB.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLUT.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLUTL.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLUTR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLUUnBlended.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLUML.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLUMR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLUB.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLUBL.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLUBR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLURTLX1.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLURTLY1.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLURTRX2.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLURTRY2.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLURBLX3.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLURBLY3.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLURBRX4.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramEBBLURBRY4.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            paramWarpMode.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramWarpMap.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramHKeyStone.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramVKeystone.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramRotation.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramPincushion.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param4CornerULX.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param4CornerULY.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param4CornerURX.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param4CornerURY.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param4CornerLLX.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param4CornerLLY.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param4CornerLRX.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param4CornerLRY.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            paramPIPMode.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramPIPInput.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramPIPSize.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramPIPPosition.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramPIPCustomHPosition.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramPIPCustomVPosition.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            param3DEnable.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param3DFrameRate.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param3DFormat.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param3DDarktime.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param3DSyncOffset.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param3DSyncPolarity.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param3DSourceDominance.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            paramLampMode.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramLampPower.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramLampCompMode.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramLampCompLevel.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramLampConditioning.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            paramSharpness.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramDetail.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramLumaFilter.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramChromaFilter.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramRecursiveNR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramMpegNR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            paramCCS.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramDigitalColorSpace.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramDigitalRange.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramDVIPort.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramDVIBoostEQ.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramCompColorSpace.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramCompSyncType.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            param3GSDI.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            paramVGAPhase.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramHSamples.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramSetupOrientation.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramSetupDisplayMode.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramSystemConfig.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            paramPower.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramPicMute.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramIRAddress.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramInletTemp.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            paramDMDTemp.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
        }

        #region ITasksControl Members

        /// <summary>
        /// Hidden from the designer property grid. The property is write-only, and the value is
        /// only kept in _appSettings.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // The value is stored as given, with no null check and no copy, so later reads of
            // _appSettings see whatever object the host last passed in.
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // Returns the control itself, so a host can add it to its own control tree through the
            // interface without a cast.
            get { return this; }
        }

        /// <summary>
        /// Setting a new category stores it and then shows the matching pane. Setting the current
        /// value again does nothing.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Skipping unchanged values keeps a repeated assignment, such as a host
                // re-applying its current state, from reselecting the pane.
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so anything that reads
                    // SelectedCategory during the switch already sees the new value.
                    _selectedcategory = value;
                    // The pane switch is only triggered from here. Changing _selectedcategory
                    // directly elsewhere does not change the displayed pane.
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Reads straight from the panel container, so it reflects whichever pane is showing,
            // including the home pane set during InitializeControl.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Hidden from the property grid, and Hidden serialization keeps the designer from writing
        /// this value into generated initialisation code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // The comparison uses the field's current value. The setter never writes
                // _selectedView itself, so the field only changes if SelectTaskView stores the new
                // view.
                if (value != _selectedView)
                {
                    // The new view is passed in as an argument instead of being stored first, so,
                    // unlike SelectedCategory, the field still holds the old view while
                    // SelectTaskView runs.
                    SelectTaskView(value);
                }
            }
        }

        #endregion
    }
}
