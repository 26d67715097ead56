/*
 * Manages the projector's task panes and parameter controls, and maps a unit's place in a
 * multi-projector array to an edge blend mask code. InitializeControl gives each pane a caption
 * and a CommandCategory tag, and connects the pane container's selection event before opening on
 * the home pane. It then wires every parameter's ValueChanged event, first to any special handler
 * and then to the shared Paramater_ValueChanged. GetEdgeBlendMask is a pure lookup from array
 * width, array height, vertical position and horizontal position to a mask code, with EBMASK_ALL
 * as the fallback. The public properties expose the control, the current pane, the category and
 * the view to callers of ITasksControl, and pass category and view changes on to SelectTaskPane
 * and SelectTaskView, while ThreadSafeCallback carries work from other threads onto the control's
 * UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector.Warp;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000c
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Returns a mask code for one unit by matching a key for the array size and then a key for
        /// the unit's row and column. The codes follow one pattern. In a single row the first
        /// column gets 0, the last gets 1 and inner columns get 2. In a single column the first row
        /// gets 3, the last gets 4 and inner rows get 5. Grids use the corner and edge codes
        /// described at the first grid case.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Width and height are joined as decimal text with no separator, so width 3 and height
            // 2 give "32". A 1x1 array ("11"), any side above 4, or a negative value makes a key
            // that no case lists, and the method then returns EBMASK_ALL.
            string arr = arrayW + "" + arrayH;
            // Row comes first and column second, so vertPos 1 and horzPos 0 give "10". Both are
            // zero-based, as the cases starting at "00" show. A position outside the array, such
            // as column 2 in a two-wide row, matches no inner case and leaves the fallback in
            // place.
            string panPos = vertPos + "" + horzPos;

            // Default for every size or position that the switches below do not list.
            int i = EBMASK_ALL;

            // Width is the first digit, so "21" means two units side by side in one row, and its
            // positions differ only in the column digit.
            switch (arr)
            {
                // Two units in one row: column 0 gets 0 and column 1 gets 1.
                case "21":
                    switch (panPos)
                    {
                        case "00":
                            i = 0;
                            break;
                        case "01":
                            i = 1;
                            break;
                    }
                    break;

                // Three in a row adds an inner column, which gets 2 rather than a code for its own
                // index.
                case "31":
                    switch (panPos)
                    {
                        case "00":
                            i = 0;
                            break;
                        case "01":
                            i = 2;
                            break;
                        case "02":
                            i = 1;
                            break;
                    }
                    break;

                // With four in a row, both inner columns ("01" and "02") share code 2, so the code
                // marks only whether a unit is first, last or inner.
                case "41":
                    switch (panPos)
                    {
                        case "00":
                            i = 0;
                            break;
                        case "01":
                            i = 2;
                            break;
                        case "02":
                            i = 2;
                            break;
                        case "03":
                            i = 1;
                            break;
                    }
                    break;


                // Height is the second digit, so "12" is one column of two rows. Here the row
                // digit varies while the column digit stays 0, giving 3 for the first row and 4
                // for the last.
                case "12":
                    switch (panPos)
                    {
                        case "00":
                            i = 3;
                            break;
                        case "10":
                            i = 4;
                            break;
                    }
                    break;


                // A three-row column gives its middle row code 5.
                case "13":
                    switch (panPos)
                    {
                        case "00":
                            i = 3;
                            break;
                        case "10":
                            i = 5;
                            break;
                        case "20":
                            i = 4;
                            break;
                    }
                    break;

                // In a four-row column, rows 1 and 2 both get 5, following the same inner rule as
                // "41".
                case "14":
                    switch (panPos)
                    {
                        case "00":
                            i = 3;
                            break;
                        case "10":
                            i = 5;
                            break;
                        case "20":
                            i = 5;
                            break;
                        case "30":
                            i = 4;
                            break;
                    }
                    break;


                // From here on, arrays have at least two rows and two columns. Corners take 6
                // (first row, first column), 7 (first row, last column), 8 (last row, first
                // column) and 9 (last row, last column). Other cells take EBMASK_N in the first
                // row, EBMASK_O in the last row, EBMASK_K in the first column, EBMASK_M in the
                // last column, and EBMASK_L when they lie on no edge. A 2x2 array has only
                // corners.
                case "22":
                    switch (panPos)
                    {
                        case "00":
                            i = 6;
                            break;
                        case "01":
                            i = 7;
                            break;
                        case "10":
                            i = 8;
                            break;
                        case "11":
                            i = 9;
                            break;
                    }
                    break;

                // Two columns by three rows: the middle row's ends are not corners, so row 1
                // column 0 gets EBMASK_K and row 1 column 1 gets EBMASK_M.
                case "23":
                    switch (panPos)
                    {
                        case "00":
                            i = 6;
                            break;
                        case "01":
                            i = 7;
                            break;
                        case "10":
                            i = EBMASK_K;
                            break;
                        case "11":
                            i = EBMASK_M;
                            break;
                        case "20":
                            i = 8;
                            break;
                        case "21":
                            i = 9;
                            break;
                    }
                    break;

                    // Same as "23" with a second inner row. Rows 1 and 2 both get the EBMASK_K and
                    // EBMASK_M pair, and the last row moves to row 3.
                    case "24":
                    switch (panPos)
                    {
                        case "00":
                            i = 6;
                            break;
                        case "01":
                            i = 7;
                            break;
                        case "10":
                            i = EBMASK_K;
                            break;
                        case "11":
                            i = EBMASK_M;
                            break;
                        case "20":
                            i = EBMASK_K;
                            break;
                        case "21":
                            i = EBMASK_M;
                            break;
                        case "30":
                            i = 8;
                            break;
                        case "31":
                            i = 9;
                            break;
                    }
                    break;

                    // Three columns by two rows: the middle column is inner along both rows,
                    // giving EBMASK_N at "01" and EBMASK_O at "11".
                    case "32":
                    switch (panPos)
                    {
                        case "00":
                            i = 6;
                            break;
                        case "01":
                            i = EBMASK_N;
                            break;
                        case "02":
                            i = 7;
                            break;
                        case "10":
                            i = 8;
                            break;
                        case "11":
                            i = EBMASK_O;
                            break;
                        case "12":
                            i = 9;
                            break;
                    }
                    break;

                    // Worked example for a 3x3 array: the centre unit at vertPos 1 and horzPos 1
                    // gives key "11" and code EBMASK_L. It is the only cell here whose row and
                    // column are both inner.
                    case "33":
                    switch (panPos)
                    {
                        case "00":
                            i = 6;
                            break;
                        case "01":
                            i = EBMASK_N;
                            break;
                        case "02":
                            i = 7;
                            break;
                        case "10":
                            i = EBMASK_K;
                            break;
                        case "11":
                            i = EBMASK_L;
                            break;
                        case "12":
                            i = EBMASK_M;
                            break;
                        case "20":
                            i = 8;
                            break;
                        case "21":
                            i = EBMASK_O;
                            break;
                        case "22":
                            i = 9;
                            break;
                    }
                    break;

                    // Three columns by four rows: the EBMASK_K, EBMASK_L, EBMASK_M pattern repeats
                    // on rows 1 and 2, and the last row is row 3.
                    case "34":
                    switch (panPos)
                    {
                        case "00":
                            i = 6;
                            break;
                        case "01":
                            i = EBMASK_N;
                            break;
                        case "02":
                            i = 7;
                            break;
                        case "10":
                            i = EBMASK_K;
                            break;
                        case "11":
                            i = EBMASK_L;
                            break;
                        case "12":
                            i = EBMASK_M;
                            break;
                        case "20":
                            i = EBMASK_K;
                            break;
                        case "21":
                            i = EBMASK_L;
                            break;
                        case "22":
                            i = EBMASK_M;
                            break;
                        case "30":
                            i = 8;
                            break;
                        case "31":
                            i = EBMASK_O;
                            break;
                        case "32":
                            i = 9;
                            break;
                    }
                    break;

                    // Largest listed size. Example: vertPos 2 and horzPos 1 give "21", an inner
                    // row and an inner column, so EBMASK_L. vertPos 3 and horzPos 2 give "32",
                    // which lies on the last row and returns EBMASK_O.
                    case "44":
                    switch (panPos)
                    {
                        case "00":
                            i = 6;
                            break;
                        case "01":
                            i = EBMASK_N;
                            break;
                        case "02":
                            i = EBMASK_N;
                            break;
                        case "03":
                            i = 7;
                            break;
                        case "10":
                            i = EBMASK_K;
                            break;
                        case "11":
                            i = EBMASK_L;
                            break;
                        case "12":
                            i = EBMASK_L;
                            break;
                        case "13":
                            i = EBMASK_M;
                            break;
                        case "20":
                            i = EBMASK_K;
                            break;
                        case "21":
                            i = EBMASK_L;
                            break;
                        case "22":
                            i = EBMASK_L;
                            break;
                        case "23":
                            i = EBMASK_M;
                            break;
                        case "30":
                            i = 8;
                            break;
                        case "31":
                            i = EBMASK_O;
                            break;
                        case "32":
                            i = EBMASK_O;
                            break;
                        case "33":
                            i = 9;
                            break;
                    }
                    break;

                    // Four columns by two rows: both inner columns take EBMASK_N on row 0 and
                    // EBMASK_O on row 1.
                    case "42":
                    switch (panPos)
                    {
                        case "00":
                            i = 6;
                            break;
                        case "01":
                            i = EBMASK_N;
                            break;
                        case "02":
                            i = EBMASK_N;
                            break;
                        case "03":
                            i = 7;
                            break;
                        case "10":
                            i = 8;
                            break;
                        case "11":
                            i = EBMASK_O;
                            break;
                        case "12":
                            i = EBMASK_O;
                            break;
                        case "13":
                            i = 9;
                            break;
                    }
                    break;

                    // Four columns by three rows combines the "42" edges with one inner row of
                    // EBMASK_K, EBMASK_L, EBMASK_L and EBMASK_M.
                    case "43":
                    switch (panPos)
                    {
                        case "00":
                            i = 6;
                            break;
                        case "01":
                            i = EBMASK_N;
                            break;
                        case "02":
                            i = EBMASK_N;
                            break;
                        case "03":
                            i = 7;
                            break;
                        case "10":
                            i = EBMASK_K;
                            break;
                        case "11":
                            i = EBMASK_L;
                            break;
                        case "12":
                            i = EBMASK_L;
                            break;
                        case "13":
                            i = EBMASK_M;
                            break;
                        case "20":
                            i = 8;
                            break;
                        case "21":
                            i = EBMASK_O;
                            break;
                        case "22":
                            i = EBMASK_O;
                            break;
                        case "23":
                            i = 9;
                            break;
                    }
                    break;
            }
            // Every case ends in a break, so at most one assignment happens after the default and
            // nothing later overwrites it.
            return i;
        }

        /// <summary>
        /// Runs a callback on the thread that owns the control's window handle, passing args as the
        /// delegate's parameters. Invoke blocks the calling thread until the callback finishes on
        /// the UI thread. When called from the UI thread, Invoke runs the callback directly. An
        /// exception thrown by the callback comes back to the caller through Invoke.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke needs a live handle. A call made before the handle exists, or while or after
            // the control is disposed, is dropped: the callback never runs and the caller gets no
            // signal.
            if (IsHandleCreated && !IsDisposed && !Disposing)
            {
                Invoke(callBack, args);
            }
        }


        /// <summary>
        /// Every pane and parameter field is dereferenced here, so all of them must already exist
        /// when this runs. Each += adds a further subscription, so a second call would make each
        /// handler run twice per change.
        /// </summary>
        internal void InitializeControl()
        {
            // Each pane's Tag holds the CommandCategory it stands for, which gives a way back from
            // a selected Panel to its category. The home pane uses CommandCategory.None.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;

            // The handler is attached before the home pane is selected, so any change notification
            // raised by that assignment already reaches it. The home pane's Tag is set first, so
            // it already reads as None at that point. All other panes get their captions and tags
            // only after this selection.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // The remaining pane set-up only labels and tags panes and does not change the
            // selection.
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


            // Special handlers are attached before the shared Paramater_ValueChanged. A multicast
            // event calls subscribers in the order they were added, so for any parameter with
            // both, the special handler always runs first.
            paramInput.ValueChanged += paramInput_ValueChanged;
            // paramEBMode gets two special handlers, paramEBCurveType_ValueChanged here and
            // paramEBMode_ValueChanged below, plus the shared one, so a single change to it runs
            // three handlers in that order.
            paramEBMode.ValueChanged += paramEBCurveType_ValueChanged;
            paramWarpMode.ValueChanged += paramWarpMode_ValueChanged;
            paramSystemConfig.ValueChanged += paramSystemConfig_ValueChanged;
            paramGamutTable.ValueChanged += paramGamut_ValueChanged;
            // The array width, height and position parameters each get a dedicated handler here,
            // ahead of the shared wiring further down.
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

            // From here on, every listed parameter reports to Paramater_ValueChanged. A parameter
            // left out of this list raises no shared notification, and one listed twice would
            // raise it twice.
            paramInput.ValueChanged += Paramater_ValueChanged;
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

            // Power, picture mute, IR address and the two temperature values are wired the same
            // way as the adjustable settings.
            paramPower.ValueChanged += Paramater_ValueChanged;
            paramPicMute.ValueChanged += Paramater_ValueChanged;
            paramIRAddress.ValueChanged += Paramater_ValueChanged;
            paramInletTemp.ValueChanged += Paramater_ValueChanged;
            paramDMDTemp.ValueChanged += Paramater_ValueChanged;
        }

        /// <summary>
        /// Write-only: the value is kept in _appSettings and there is no getter. Browsable(false)
        /// keeps it out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings { set { _appSettings = value; } }

        /// <summary>
        /// Returns the control itself, so callers that know only ITasksControl can place it in a
        /// form or container.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get
            {
                return this;
            }
        }
        /// <summary>
        /// Setting the category stores it first and then calls SelectTaskPane, so any code run by
        /// SelectTaskPane that reads this property sees the new value.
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
                // Assigning the current category again is ignored and does not re-run
                // SelectTaskPane.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Read-only view of the pane container's current selection, which is the home pane right
        /// after InitializeControl.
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
                // An equal value is ignored. This setter never writes _selectedView itself, so
                // what the getter returns afterwards depends on what SelectTaskView does with the
                // value.
                if (value != _selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }
    }
}
