/*
 * Maps a unit's place in a multi-unit edge-blend array to a mask number, runs delegates on the
 * control's UI thread, and prepares the task panes and parameter controls. InitializeControl gives
 * each task pane a caption and a CommandCategory tag, selects the home pane, and subscribes
 * handlers to each parameter's ValueChanged event. Parameters with their own handler get it first
 * and the shared Paramater_ValueChanged second, so both run, in that order, for every change. The
 * ITasksControl properties expose the selected category, pane and view, and their setters pass
 * changes to SelectTaskPane and SelectTaskView. InitializeControl must run once, after the
 * designer-created controls exist, because it dereferences each of them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.HIGHlite8000c3D
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Builds two string keys, array size as width then height and position as vertical then
        /// horizontal index, and looks the pair up in nested switches. Each case is a fixed answer,
        /// so supporting a new array shape means adding a case with every one of its positions. Any
        /// size or position not listed returns EBMASK_ALL instead of throwing. For example, (3, 3,
        /// 1, 1) gives keys "33" and "11", which selects EBMASK_BRBB.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // For arrayW 3 and arrayH 2 the key is "32". Only single-digit, non-negative values
            // make a two-character key. A value such as 10 or -1 makes a longer string that
            // matches no case, so the result is EBMASK_ALL.
            string arrayDim = arrayW.ToString() + arrayH.ToString();
            // Vertical index comes first here, while the size key puts width first. For vertPos 1
            // and horzPos 2 the key is "12", which in a "32" array (three wide, two high) is row
            // 1, column 2 and yields 9. Passing the indices swapped gives a different mask or the
            // default.
            string arrayPos = vertPos.ToString() + horzPos.ToString();
            // This default is kept for every unlisted size, such as "11" for a single unit, and
            // for positions outside the grid. An inner switch with no matching case leaves it
            // unchanged.
            int ebMask = EBMASK_ALL;

            // Handled sizes are 21, 31, 41, 12, 13, 14, 22, 23, 24, 32, 33, 34, 42, 43 and 44. Any
            // size with a zero, or larger than four in either direction, is missing.
            switch(arrayDim)
            {
                    #region Single Row
                // Two wide, one high: only horzPos varies, so keys are "00" and "01". Position
                // "10" is outside this grid and returns EBMASK_ALL.
                case("21"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 0;
                        break;
                    case("01"):
                        ebMask = 1;
                        break;
                }
                break;

                // In a single row the first unit gets 0, the last gets 1 and every unit between
                // gets 2.
                case("31"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 0;
                        break;
                    case("01"):
                        ebMask = 2;
                        break;
                    case("02"):
                        ebMask = 1;
                        break;
                }
                break;

                // The two interior units "01" and "02" share mask 2, so a longer row only adds
                // more positions that map to 2.
                case("41"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 0;
                        break;
                    case("01"):
                        ebMask = 2;
                        break;
                    case("02"):
                        ebMask = 2;
                        break;
                    case("03"):
                        ebMask = 1;
                        break;
                }
                break;
                #endregion

                #region Two Row
                // One wide, two high: only vertPos varies, so the keys here differ in their first
                // digit. In a single column the first unit gets 3, the last gets 4 and any unit
                // between gets 5.
                case("12"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 3;
                        break;
                    case("10"):
                        ebMask = 4;
                        break;
                }
                break;

                case("13"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 3;
                        break;
                    case("10"):
                        ebMask = 5;
                        break;
                    case("20"):
                        ebMask = 4;
                        break;
                }
                break;

                // Four high: "10" and "20" are both interior and both map to 5.
                case("14"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 3;
                        break;
                    case("10"):
                        ebMask = 5;
                        break;
                    case("20"):
                        ebMask = 5;
                        break;
                    case("30"):
                        ebMask = 4;
                        break;
                }
                break;
                #endregion

                #region Four Corner Blend
                // In every grid at least two in each direction, the four corners use fixed values.
                // "00" gets 6, row 0 with the last column gets 7, the last row with column 0 gets
                // 8, and the last row with the last column gets 9.
                case("22"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 6;
                        break;
                    case("01"):
                        ebMask = 7;
                        break;
                    case("10"):
                        ebMask = 8;
                        break;
                    case("11"):
                        ebMask = 9;
                        break;
                }
                break;

                // Two wide, three high: middle row 1 has no interior column. Its column 0 gets
                // EBMASK_RBRT and its last column gets EBMASK_LBLT.
                case("23"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 6;
                        break;
                    case("01"):
                        ebMask = 7;
                        break;
                    case("10"):
                        ebMask = EBMASK_RBRT;
                        break;
                    case("11"):
                        ebMask = EBMASK_LBLT;
                        break;
                    case("20"):
                        ebMask = 8;
                        break;
                    case("21"):
                        ebMask = 9;
                        break;
                }
                break;

                // Two wide, four high: rows 1 and 2 are both middle rows and repeat the same
                // EBMASK_RBRT / EBMASK_LBLT pair.
                case("24"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 6;
                        break;
                    case("01"):
                        ebMask = 7;
                        break;
                    case("10"):
                        ebMask = EBMASK_RBRT;
                        break;
                    case("11"):
                        ebMask = EBMASK_LBLT;
                        break;
                    case("20"):
                        ebMask = EBMASK_RBRT;
                        break;
                    case("21"):
                        ebMask = EBMASK_LBLT;
                        break;
                    case("30"):
                        ebMask = 8;
                        break;
                    case("31"):
                        ebMask = 9;
                        break;
                }
                break;
                #endregion

                #region Additional Overlap
                // Three wide, two high has no middle row. Interior units of row 0 get EBMASK_TBT,
                // and interior units of the last row get EBMASK_BBB.
                case("32"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 6;
                        break;
                    case("01"):
                        ebMask = EBMASK_TBT;
                        break;
                    case("02"):
                        ebMask = 7;
                        break;
                    case("10"):
                        ebMask = 8;
                        break;
                    case("11"):
                        ebMask = EBMASK_BBB;
                        break;
                    case("12"):
                        ebMask = 9;
                        break;
                }
                break;

                // Three by three is the smallest grid with a unit that has neighbours on all four
                // sides. Position "11" is that unit and gets EBMASK_BRBB.
                case("33"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 6;
                        break;
                    case("01"):
                        ebMask = EBMASK_TBT;
                        break;
                    case("02"):
                        ebMask = 7;
                        break;
                    case("10"):
                        ebMask = EBMASK_RBRT;
                        break;
                    case("11"):
                        ebMask = EBMASK_BRBB;
                        break;
                    case("12"):
                        ebMask = EBMASK_LBLT;
                        break;
                    case("20"):
                        ebMask = 8;
                        break;
                    case("21"):
                        ebMask = EBMASK_BBB;
                        break;
                    case("22"):
                        ebMask = 9;
                        break;
                }
                break;

                // Three wide, four high: vertPos runs 0 to 3. Rows 1 and 2 each follow the
                // EBMASK_RBRT, EBMASK_BRBB, EBMASK_LBLT pattern across their three columns.
                case("34"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 6;
                        break;
                    case("01"):
                        ebMask = EBMASK_TBT;
                        break;
                    case("02"):
                        ebMask = 7;
                        break;
                    case("10"):
                        ebMask = EBMASK_RBRT;
                        break;
                    case("11"):
                        ebMask = EBMASK_BRBB;
                        break;
                    case("12"):
                        ebMask = EBMASK_LBLT;
                        break;
                    case("20"):
                        ebMask = EBMASK_RBRT;
                        break;
                    case("21"):
                        ebMask = EBMASK_BRBB;
                        break;
                    case("22"):
                        ebMask = EBMASK_LBLT;
                        break;
                    case("30"):
                        ebMask = 8;
                        break;
                    case("31"):
                        ebMask = EBMASK_BBB;
                        break;
                    case("32"):
                        ebMask = 9;
                        break;
                }
                break;

                // Four by four: every one of the four interior positions ("11", "12", "21", "22")
                // maps to EBMASK_BRBB.
                case("44"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 6;
                        break;
                    case("01"):
                        ebMask = EBMASK_TBT;
                        break;
                    case("02"):
                        ebMask = EBMASK_TBT;
                        break;
                    case("03"):
                        ebMask = 7;
                        break;
                    case("10"):
                        ebMask = EBMASK_RBRT;
                        break;
                    case("11"):
                        ebMask = EBMASK_BRBB;
                        break;
                    case("12"):
                        ebMask = EBMASK_BRBB;
                        break;
                    case("13"):
                        ebMask = EBMASK_LBLT;
                        break;
                    case("20"):
                        ebMask = EBMASK_RBRT;
                        break;
                    case("21"):
                        ebMask = EBMASK_BRBB;
                        break;
                    case("22"):
                        ebMask = EBMASK_BRBB;
                        break;
                    case("23"):
                        ebMask = EBMASK_LBLT;
                        break;
                    case("30"):
                        ebMask = 8;
                        break;
                    case("31"):
                        ebMask = EBMASK_BBB;
                        break;
                    case("32"):
                        ebMask = EBMASK_BBB;
                        break;
                    case("33"):
                        ebMask = 9;
                        break;
                }
                break;

                // Width comes first in the size key, so "42" is four wide and two high. Positions
                // run "00" to "03" and "10" to "13".
                case("42"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 6;
                        break;
                    case("01"):
                        ebMask = EBMASK_TBT;
                        break;
                    case("02"):
                        ebMask = EBMASK_TBT;
                        break;
                    case("03"):
                        ebMask = 7;
                        break;
                    case("10"):
                        ebMask = 8;
                        break;
                    case("11"):
                        ebMask = EBMASK_BBB;
                        break;
                    case("12"):
                        ebMask = EBMASK_BBB;
                        break;
                    case("13"):
                        ebMask = 9;
                        break;
                }
                break;

                // Four wide, three high: only row 1 is a middle row, so only it uses EBMASK_RBRT,
                // EBMASK_BRBB and EBMASK_LBLT.
                case("43"):
                switch(arrayPos)
                {
                    case("00"):
                        ebMask = 6;
                        break;
                    case("01"):
                        ebMask = EBMASK_TBT;
                        break;
                    case("02"):
                        ebMask = EBMASK_TBT;
                        break;
                    case("03"):
                        ebMask = 7;
                        break;
                    case("10"):
                        ebMask = EBMASK_RBRT;
                        break;
                    case("11"):
                        ebMask = EBMASK_BRBB;
                        break;
                    case("12"):
                        ebMask = EBMASK_BRBB;
                        break;
                    case("13"):
                        ebMask = EBMASK_LBLT;
                        break;
                    case("20"):
                        ebMask = 8;
                        break;
                    case("21"):
                        ebMask = EBMASK_BBB;
                        break;
                    case("22"):
                        ebMask = EBMASK_BBB;
                        break;
                    case("23"):
                        ebMask = 9;
                        break;
                }
                break;
                #endregion
            }

            // Reaches here for every input, matched or not, so callers always get a value and must
            // treat EBMASK_ALL as the answer for unsupported layouts.
            return ebMask;
        }

        /// <summary>
        /// Runs callBack with args on the thread that owns this control's handle. Because
        /// Control.Invoke is synchronous, the calling thread waits until the delegate has finished.
        /// An exception thrown by callBack surfaces in the caller, and the delegate's return value
        /// is discarded.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke needs a created window handle and a live control. Calls made before the
            // handle exists, or during or after disposal, are skipped, so callBack never runs and
            // the caller gets no signal.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                // When called from the UI thread itself, Invoke runs the delegate directly rather
                // than queueing it.
                this.Invoke(callBack, args);
            }

        }

        /// <summary>
        /// Must be called once, after the designer-created panes and parameter controls exist,
        /// since each is dereferenced. A second call would subscribe every handler again, so each
        /// change would run its handlers twice.
        /// </summary>
        internal void InitializeControl()
        {
            // Initialize Task Panes 
            taskPaneHome.Text               = "Select Task";
            // The home pane uses CommandCategory.None, so it is the only pane whose tag is not a
            // real settings category.
            taskPaneHome.Tag                = CommandCategory.None;

            // The handler is attached before the home pane is selected, so that first selection
            // can already reach panelGroupContainer_SelectedPanelChanged if the container raises
            // the event.
            this.panelGroupContainer.SelectedPanelChanged += new System.EventHandler(this.panelGroupContainer_SelectedPanelChanged);
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            // Each pane's Tag holds exactly one CommandCategory, and no two panes here share a
            // value. That makes the category read from a pane's Tag unambiguous; a new pane needs
            // both a caption and a distinct tag.
            this.taskPane3D.Text            = "3D Settings";
            taskPane3D.Tag                  = CommandCategory.Settings3D;
            this.taskPaneGeometry.Text      = "Geometry";
            taskPaneGeometry.Tag            = CommandCategory.Geometry;
            this.taskPaneImage.Text         = "Image";
            taskPaneImage.Tag               = CommandCategory.Image;
            this.taskPaneInputConfig.Text   = "Input Configuration";
            taskPaneInputConfig.Tag         = CommandCategory.InputConfig;
            this.taskPaneSetup.Text         = "Setup";
            taskPaneSetup.Tag               = CommandCategory.Setup;
            this.taskPaneNetworkSetup.Text  = "Network";
            taskPaneNetworkSetup.Tag        = CommandCategory.Network;
            this.taskPaneVGASetup.Text      = "VGA Setup";
            taskPaneVGASetup.Tag            = CommandCategory.VGASetup;
            this.taskPaneVideoFilters.Text  = "Video Filters";
            taskPaneVideoFilters.Tag        = CommandCategory.VideoFilters;
            this.taskPaneWarp.Text          = "Warp";
            taskPaneWarp.Tag                = CommandCategory.Warp;
            this.taskPaneColor.Text         = "Color";
            taskPaneColor.Tag               = CommandCategory.Color;
            this.taskPaneEB.Text            = "Edge Blend";
            taskPaneEB.Tag                  = CommandCategory.EdgeBlend;
            // Blend width, black level uplift and its reduction are separate panes with their own
            // categories, apart from the main EdgeBlend pane.
            this.taskPaneEBWidth.Text       = "Blend Width";
            taskPaneEBWidth.Tag             = CommandCategory.EdgeBlendWidth;
            this.taskPaneEBBLU.Text         = "Black Level Uplift";
            taskPaneEBBLU.Tag               = CommandCategory.EdgeBlendBLU;
            this.taskPaneEBBLUR.Text        = "Reduce Black Level Uplift";
            taskPaneEBBLUR.Tag              = CommandCategory.EdgeBlendBLUR;
            this.taskPanePIP.Text           = "PIP Settings";
            taskPanePIP.Tag                 = CommandCategory.PIP;
            this.taskPaneInput.Text         = "Input Source";
            taskPaneInput.Tag               = CommandCategory.Input;
            this.taskPaneInformation.Text   = "Information";
            taskPaneInformation.Tag         = CommandCategory.Information;
            this.taskPaneDiagnostics.Text   = "Diagnostics";
            taskPaneDiagnostics.Tag         = CommandCategory.Diagnostics;
            this.taskPaneLens.Text          = "Lens";
            taskPaneLens.Tag                = CommandCategory.Lens;
            this.taskPaneLamps.Text         = "Lamps";
            taskPaneLamps.Tag               = CommandCategory.Lamps;
            this.taskPaneColorMax.Text      = "ColorMax Configuration";
            taskPaneColorMax.Tag            = CommandCategory.ColorMax;
            this.taskPaneSizePos.Text       = "Size and Position";
            taskPaneSizePos.Tag             = CommandCategory.SizePosition;
            this.taskPaneBlanking.Text      = "Blanking";
            taskPaneBlanking.Tag            = CommandCategory.Blanking;

            // Initialize View Elements
            this.paramInput.ValueChanged        += new System.EventHandler(this.paramInput_ValueChanged);
            // paramEBMode is subscribed three times: paramEBCurveType_ValueChanged here,
            // paramEBMode_ValueChanged below, and then Paramater_ValueChanged. Multicast delegates
            // run in subscription order, so a change triggers all three in that sequence.
            this.paramEBMode.ValueChanged       += new EventHandler(this.paramEBCurveType_ValueChanged);
            this.paramWarpMode.ValueChanged     += new System.EventHandler(this.paramWarpMode_ValueChanged);
            this.paramSystemConfig.ValueChanged += new EventHandler(this.paramSystemConfig_ValueChanged);
            // Each control in this block also gets Paramater_ValueChanged further down. Its
            // dedicated handler is added first, so it always runs before the shared one.
            this.paramGamutTable.ValueChanged   += new EventHandler(this.paramGamut_ValueChanged);
            // The four edge-blend array controls (width, height, vertical and horizontal position)
            // each get a dedicated handler ahead of the shared one.
            this.paramEBArrayWidth.ValueChanged += new EventHandler(this.paramEBArrayWidth_ValueChanged);
            this.paramEBArrayHeight.ValueChanged += new EventHandler(this.paramEBArrayHeight_ValueChanged);
            this.paramEBVPosition.ValueChanged   += new EventHandler(this.paramEBVPosition_ValueChanged);
            this.paramEBHPosition.ValueChanged   += new EventHandler(this.paramEBHPosition_ValueChanged);
            this.paramSizePosEnable.ValueChanged += new EventHandler(this.paramSizePosEnable_ValueChanged);
            this.paramLampCompMode.ValueChanged  += new EventHandler(this.paramLampCompMode_ValueChanged);
            this.paramAspectLock.ValueChanged    += new EventHandler(this.paramAspectLock_ValueChanged);
            this.paramPIPPosition.ValueChanged  += new System.EventHandler(this.paramPIPPosition_ValueChanged);
            this.paramPIPMode.ValueChanged      += new System.EventHandler(this.paramPIPMode_ValueChanged);
            this.paramEBMode.ValueChanged       += new System.EventHandler(this.paramEBMode_ValueChanged);
            this.paramBlankingEnable.ValueChanged += new System.EventHandler(this.paramBlankingEnable_ValueChanged);

            // From here every listed control routes ValueChanged to the shared
            // Paramater_ValueChanged. A control subscribed in the block above keeps its dedicated
            // handler running first; a control listed only here has just the shared handler.
            this.paramInput.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramTestPattern.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramBrightness.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramContrast.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramGamma.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramHue.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramSaturation.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramBlackLevelOffset.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // paramGamutTable's shared handler runs after paramGamut_ValueChanged, added earlier.
            this.paramGamutTable.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);

            // The colour lift, gain and DMD controls have no dedicated handler, so the shared one
            // is their only reaction to a change.
            this.paramRedLift.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramGreenLift.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramBlueLift.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramRedGain.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramGreenGain.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramBlueGain.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramRedDMD.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramGreenDMD.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramBlueDMD.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // Among the size and position controls, only paramSizePosEnable and paramAspectLock
            // also have a dedicated handler, and it runs before this shared one.
            this.paramAspectRatio.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramOverscan.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramHPos.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramVPos.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramHSize.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramVSize.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramSizePosEnable.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramSizePosScope.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramAspectLock.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // paramBlankingEnable runs paramBlankingEnable_ValueChanged first. The four edge
            // blanking values that follow have only the shared handler.
            this.paramBlankingEnable.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramBlankingL.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramBlankingT.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramBlankingR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramBlankingB.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // This is paramEBMode's third and last subscription, so the shared handler sees any
            // work done by its two dedicated handlers.
            this.paramEBMode.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBSCurveLevel.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBSegmentation.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // The array width, height and position controls were subscribed earlier to their own
            // handlers, which therefore run before this shared one on each change.
            this.paramEBArrayWidth.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBArrayHeight.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBHPosition.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBVPosition.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBWidthL.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBWidthT.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBWidthR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBWidthB.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // The black level uplift zone values use only the shared handler.
            this.paramEBBLUT.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUTL.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUTR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUUnBlended.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUML.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUMR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUB.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUBL.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramEBBLUBR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             // The eight reduce-black-level-uplift corner coordinates (X and Y for four corners)
             // use only the shared handler.
             this.paramEBBLURTLX1.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.paramEBBLURTLY1.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.paramEBBLURTRX2.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.paramEBBLURTRY2.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.paramEBBLURBLX3.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.paramEBBLURBLY3.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.paramEBBLURBRX4.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.paramEBBLURBRY4.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             // paramWarpMode runs paramWarpMode_ValueChanged before this. The warp map, keystone,
             // rotation and pincushion controls rely on the shared handler alone.
             this.paramWarpMode.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.paramWarpMap.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.paramHKeyStone.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.paramVKeystone.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.paramRotation.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.paramPincushion.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             // The four-corner geometry coordinates (X and Y for each of four corners) are each
             // subscribed separately and have only the shared handler.
             this.param4CornerULX.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.param4CornerULY.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.param4CornerURX.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.param4CornerURY.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.param4CornerLLX.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.param4CornerLLY.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.param4CornerLRX.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
             this.param4CornerLRY.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // paramPIPMode and paramPIPPosition already have dedicated handlers that run first.
            // PIP input, size and the custom positions do not.
            this.paramPIPMode.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramPIPInput.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramPIPSize.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramPIPPosition.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramPIPCustomHPosition.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramPIPCustomVPosition.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // None of the 3D settings has a dedicated handler, so each change reaches only the
            // shared handler.
            this.param3DEnable.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.param3DFrameRate.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.param3DFormat.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.param3DDarktime.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.param3DSyncOffset.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.param3DSyncPolarity.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.param3DSourceDominance.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // paramLampCompMode runs paramLampCompMode_ValueChanged first. The other lamp settings
            // have only the shared handler.
            this.paramLampMode.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramLampPower.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramLampCompMode.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramLampCompLevel.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramLampConditioning.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // The video filter and noise reduction controls use only the shared handler.
            this.paramSharpness.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramDetail.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramLumaFilter.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramChromaFilter.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramRecursiveNR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramMpegNR.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // Colour space, range, port, equaliser, sync and SDI input settings are routed only to
            // the shared handler.
            this.paramCCS.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramDigitalColorSpace.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramDigitalRange.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramDVIPort.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramDVIBoostEQ.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramCompColorSpace.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramCompSyncType.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.param3GSDI.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // VGA phase and horizontal samples use only the shared handler.
            this.paramVGAPhase.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramHSamples.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramSetupOrientation.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramSetupDisplayMode.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // paramSystemConfig runs paramSystemConfig_ValueChanged before this shared handler.
            this.paramSystemConfig.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramPower.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramPicMute.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramIRAddress.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            // The two temperature controls are subscribed like the editable settings, so any
            // ValueChanged they raise also reaches the shared handler.
            this.paramInletTemp.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
            this.paramDMDTemp.ValueChanged += new System.EventHandler(this.Paramater_ValueChanged);
        }

        #region ITasksControl Members

        /// <summary>
        /// Write-only: the setter stores the value in _appSettings, and no getter exists, so other
        /// members read the field directly. Browsable(false) hides the property from the designer's
        /// property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        /// <summary>
        /// Returns the control itself, so a holder of ITasksControl can reach the Control instance
        /// without a cast.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        /// <summary>
        /// Reads the stored field, which the setter keeps; it does not read the container's current
        /// pane.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the category already stored does nothing, so the pane is not selected
                // again.
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so that method and anything
                    // it triggers see the new category.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Read live from panelGroupContainer each time rather than from _selectedcategory, so it
        /// shows whatever pane the container currently has selected.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return this.panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// DesignerSerializationVisibility.Hidden keeps the designer from writing this property
        /// into generated initialisation code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // The setter does not store value itself. It passes any value differing from
                // _selectedView to SelectTaskView, and the getter returns _selectedView.
                if (value != _selectedView)
                    this.SelectTaskView(value);
            }
        }

        #endregion
    }
}
