/*
 * Picks an edge-blend mask code for one projector from the size of its array and its cell in that
 * array. It also runs delegates on the control's UI thread and does the control's one-time wiring.
 * GetEdgeBlendMask builds two short string keys from its integer arguments and looks them up in a
 * nested switch, falling back to EBMASK_ALL when nothing matches. InitializeControl gives every
 * task pane a title and a CommandCategory in its Tag, selects the home pane, and attaches
 * dedicated ValueChanged handlers first, then one shared handler for almost every parameter.
 * ThreadSafeCallback lets other threads reach the control only while its window handle exists.
 */
using System;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DRevD
{
    partial class TasksControl
    {
        /// <summary>
        /// Determine to Edge Blend Mask based on the array size and location
        /// </summary>
        /// <param name="arrayW"></param>
        /// <param name="arrayH"></param>
        /// <param name="vertPos"></param>
        /// <param name="horzPos"></param>
        /// <returns></returns>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Width comes before height in this key, so an array 3 wide and 2 high gives "32".
            // Every supported case uses one digit per dimension (1 to 4). A value of 10 or more,
            // or a negative value, makes a key of three or more characters that no case matches,
            // so the method returns EBMASK_ALL.
            string arraySize = arrayW.ToString() + arrayH.ToString();
            // The position key is in the reverse order of the size key: row (vertPos) first, then
            // column (horzPos), both zero-based. vertPos runs 0 to arrayH-1 and horzPos runs 0 to
            // arrayW-1. In an array 3 wide and 2 high, the projector in row 1, column 2 gives
            // "12".
            string arrayPos = vertPos.ToString() + horzPos.ToString();
            // This default survives whenever no case below assigns a value. That happens for a
            // 1-by-1 array (there is no "11" size case), for any size outside 1 to 4, and for a
            // position outside the array, such as row 1 in a one-row array.
            int retVal = EBMASK_ALL;

            // Each size key selects an inner switch that lists every cell of that array.
            // Single-row arrays use 0, 2 and 1 for the first, inner and last column. Single-column
            // arrays use 3, 5 and 4 for the first, inner and last row. Two-dimensional arrays use
            // 6, 7, 8 and 9 for the corners at row 0 col 0, row 0 last col, last row col 0 and
            // last row last col. Inner cells take EBMASK_N on row 0, EBMASK_O on the last row,
            // EBMASK_K in column 0 and EBMASK_M in the last column. Cells with neighbours on all
            // four sides take EBMASK_L.
            switch (arraySize)
            {
                // Two side by side: column 0 gets 0 and column 1 gets 1. There is no inner column,
                // and any row other than 0 keeps EBMASK_ALL.
                case "21":
                    switch (arrayPos)
                    {
                        case "00":
                            retVal = 0;
                            break;
                        case "01":
                            retVal = 1;
                            break;
                    }
                    break;
                // Three in a row: the middle projector at "01" gets 2, while the outer ones keep 0
                // and 1.
                case "31":
                    switch (arrayPos)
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
                // Four in a row: columns 1 and 2 fall through to the same case and both get 2. For
                // example, horzPos 2 gives "02" and returns 2.
                case "41":
                    switch (arrayPos)
                    {
                        case "00":
                            retVal = 0;
                            break;
                        case "01":
                        case "02":
                            retVal = 2;
                            break;
                        case "03":
                            retVal = 1;
                            break;
                    }
                    break;
                // In a single column the row digit varies and the column digit stays 0, so the
                // keys are "00", "10" and so on. A key such as "01" matches nothing and returns
                // EBMASK_ALL.
                case "12":
                    switch (arrayPos)
                    {
                        case "00":
                            retVal = 3;
                            break;
                        case "10":
                            retVal = 4;
                            break;
                    }
                    break;
                // Three high: row 1 is the inner cell and gets 5, and row 2 is the last row and
                // gets 4.
                case "13":
                    switch (arrayPos)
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
                // Four high: rows 1 and 2 fall through to one case and share code 5.
                case "14":
                    switch (arrayPos)
                    {
                        case "00":
                            retVal = 3;
                            break;
                        case "10":
                        case "20":
                            retVal = 5;
                            break;
                        case "30":
                            retVal = 4;
                            break;
                    }
                    break;
                // Two by two has only corner cells, so every position returns one of 6, 7, 8 or 9
                // and no EBMASK_ constant is used.
                case "22":
                    switch (arrayPos)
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
                // Two wide, three high: row 1 is an inner row, so its column 0 and column 1 cells
                // take EBMASK_K and EBMASK_M instead of corner codes. The last row moves to key
                // digit 2.
                case "23":
                    switch (arrayPos)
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
                // Two wide, four high: rows 1 and 2 are both inner rows and repeat the EBMASK_K
                // and EBMASK_M pair as separate cases. The corners 8 and 9 move to row 3.
                case "24":
                    switch (arrayPos)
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
                // Three wide, two high: column 1 is the inner column, giving EBMASK_N in row 0 and
                // EBMASK_O in row 1.
                case "32":
                    switch (arrayPos)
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
                // Three by three is the smallest array with an interior cell. For example, vertPos
                // 1 and horzPos 1 give "11" and return EBMASK_L, while vertPos 1 and horzPos 2
                // give "12" and return EBMASK_M.
                case "33":
                    switch (arrayPos)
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
                // Three wide, four high: rows 1 and 2 both repeat the EBMASK_K, EBMASK_L, EBMASK_M
                // pattern, and row 3 holds the last-row codes 8, EBMASK_O and 9.
                case "34":
                    switch (arrayPos)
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
                // Four by four: columns 1 and 2 are both inner, and rows 1 and 2 are both inner,
                // so the four centre cells "11", "12", "21" and "22" all return EBMASK_L.
                case "44":
                    switch (arrayPos)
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
                // Four wide, two high: with only two rows, inner columns 1 and 2 get EBMASK_N in
                // row 0 and EBMASK_O in row 1. Placing this case after "44" has no effect, because
                // distinct constant string cases do not depend on their order.
                case "42":
                    switch (arrayPos)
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
                // Four wide, three high: row 1 is the only inner row, so it alone uses EBMASK_K,
                // EBMASK_L and EBMASK_M.
                case "43":
                    switch (arrayPos)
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

            // Each matching inner case assigns exactly once and breaks, so the value returned is
            // that assignment or the EBMASK_ALL default.
            return retVal;
        }

        /// <summary>
        /// Runs callBack with args on the thread that owns this control's window handle. The call
        /// is dropped without error when the handle has not been created yet or the control is
        /// disposed or being disposed, because Invoke throws in those states. Nothing is queued or
        /// retried when a call is skipped, so a callback sent before the handle exists is lost.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (this.IsHandleCreated &&
                !this.IsDisposed &&
                !this.Disposing)
            {
                // Invoke is synchronous: the calling thread blocks until callBack returns on the
                // UI thread, and an exception thrown inside callBack is rethrown to the caller.
                // When the caller is already on the UI thread, the delegate runs directly.
                this.Invoke(callBack, args);
            }
        }

        /// <summary>
        /// Call this exactly once, after the panes and parameter controls exist. Every call adds
        /// another copy of each handler, so a second call would make every ValueChanged event run
        /// its handlers twice.
        /// </summary>
        internal void InitializeControl()
        {
            // Each pane gets its display title in Text and its CommandCategory in Tag, which is
            // how a pane object is tied to the category it represents. The home pane uses
            // CommandCategory.None.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before the home pane is selected, so a change event raised
            // by that assignment reaches it.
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
            // Edge-blend settings are split across four panes, main settings, blend width, black
            // level uplift and its reduction, and each has its own category.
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

            // Dedicated handlers are attached first. For an event that calls its handlers in the
            // order they were added, as a standard .NET event does, each of these runs before the
            // shared Paramater_ValueChanged added below for the same control.
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // paramEBMode is subscribed here to paramEBCurveType_ValueChanged, again below to
            // paramEBMode_ValueChanged, and later to Paramater_ValueChanged. One change of that
            // control therefore runs three handlers.
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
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
            paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
            paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
            paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
            paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);
            
            
            
            // Paramater_ValueChanged is the shared handler for nearly every parameter control.
            // This includes those above that already have a dedicated handler, so each of those
            // controls runs at least two handlers per change.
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
            // The BLUR corner values are separate controls, one per coordinate, so moving a corner
            // in both X and Y reaches the shared handler twice.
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
            // The eight four-corner coordinates likewise each notify the shared handler on their
            // own.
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
            // paramSystemConfig, like paramInput, paramGamutTable and paramEBArrayWidth, is
            // subscribed both to its dedicated handler and to this shared one.
            paramSystemConfig.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramPicMute.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramIRAddress.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // The two DHCP controls get only their own handlers. Unlike every other parameter
            // listed, they are never subscribed to Paramater_ValueChanged.
            paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);
            paramControlDHCP.ValueChanged += new EventHandler(ParamControlLanDHCP_ValueChanged);
        }
    }
}
