/*
 * A Windows Forms control that shows the Quad Titan 2 task panes and maps each pane to a
 * CommandCategory. InitializeControl must run once before the control is used. It gives every pane
 * its caption and category tag, and it subscribes the parameter controls to change handlers. Most
 * parameters feed one shared handler, and a few also get a specific handler first. The
 * SelectedCategory and SelectedView properties drive which pane is shown, through SelectTaskPane
 * and SelectTaskView. ThreadSafeCallback moves work from background threads onto the UI thread.
 * GetEdgeBlendMask turns an array size and a projector's row and column into an edge-blend mask
 * code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.QuadTitan2D
{
    /// <summary>
    /// UserControl for presenting Task Panes in the main Quad Titan 2 user interface.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Class Methods ====================================

        //Edge Blend masking selection
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // The size key is the decimal width followed by the decimal height, so 3 wide and 2
            // high gives "32". The cases below only match single-digit sizes. A value of 10 or
            // more, or a negative value, makes a key longer than two characters or one with a
            // minus sign, and that key reaches the outer default.
            string arrayDimension = arrayW.ToString() + arrayH.ToString();
            // The position key puts the row first and the column second, so row 1, column 2 gives
            // "12". A position outside the array, such as column 2 in a 2-wide array, matches no
            // inner case and returns that switch's EBMASK_ALL.
            string arrayPosition = vertPos.ToString() + horzPos.ToString();
            switch (arrayDimension)
            {
                // Key "21" is 2 wide and 1 high. Only the column digit varies here, so the valid
                // positions are "00" and "01". The left unit masks its right-hand overlap with
                // code 0, and the right unit uses code 1.
                case "21":  //only 2 modules side-by-side
                    switch (arrayPosition)
                    {
                        case "00":
                            return 0; //edge mask left
                        case "01":
                            return 1; //edge mask right
                        default:
                            return EBMASK_ALL;
                    }
                // For a single row 3 wide, the middle unit at "01" gets code 2. Code 2 is the
                // interior code for horizontal strips only. Vertical strips use 5 and full grids
                // use EBMASK_L.
                case "31": //3 modules wide
                    switch (arrayPosition)
                    {
                        case "00":
                            return 0; //edge mask left
                        case "01":
                            return 2; //no mask
                        case "02":
                            return 1; //edge mask right
                        default:
                            return EBMASK_ALL;
                    }
                // With 4 in a row, both inner columns "01" and "02" get code 2. Only the two ends
                // carry a one-sided mask.
                case "41": //4 modules wide
                    switch (arrayPosition)
                    {
                        case "00":
                            return 0; //edge mask left
                        case "01":
                            return 2; //no mask
                        case "02":
                            return 2; //no mask
                        case "03":
                            return 1; //edge mask right
                        default:
                            return EBMASK_ALL;
                    }
                // Key "12" is 1 wide and 2 high. Only the row digit varies here, so the valid
                // positions are "00" and "10". Here the ends use the top and bottom codes 3 and 4,
                // not the left and right codes 0 and 1.
                case "12": //one module wide
                    switch (arrayPosition)
                    {
                        case "00":
                            return 3; //edge mask top
                        case "10":
                            return 4; //edge mask bottom
                        default:
                            return EBMASK_ALL;
                    }
                // Key "13" is a width of 1 and a height of 3, so the three positions step down the
                // rows in column 0. For example, vertPos 1 and horzPos 0 gives "10", which returns
                // 5.
                case "13": //one x 3 modules wide
                    switch (arrayPosition)
                    {
                        case "00":
                            return 3; //edge mask top
                        case "10":
                            // Code 5 is the interior code for vertical strips. It differs from the
                            // 2 that a middle unit in a horizontal strip receives.
                            return 5; //no mask
                        case "20":
                            return 4; //edge mask bottom
                        default:
                            return EBMASK_ALL;
                    }
                // Key "14" is a single column 4 high. Rows 1 and 2 both get the vertical-strip
                // interior code 5.
                case "14": //one x 4 modules wide
                    switch (arrayPosition)
                    {
                        case "00":
                            return 3; //edge mask top
                        case "10":
                            return 5; //no mask
                        case "20":
                            return 5; //no mask                       
                        case "30":
                            return 4; //edge mask bottom
                        default:
                            return EBMASK_ALL;
                    }
                // In a 2 by 2 array every unit is a corner, so only the codes 6 to 9 are returned,
                // indexed by row then column.
                case "22": //2 x 2
                    switch (arrayPosition)
                    {
                        case "00":
                            return 6; //corner mask top-left
                        case "01":
                            return 7; //corner mask top-right
                        case "10":
                            return 8; //corner mask bottom-left
                        case "11":
                            return 9; //corner mask bottom-right
                        default:
                            return EBMASK_ALL;
                    }
                // Key "23" is 2 wide and 3 high. The top and bottom rows take corner codes. The
                // single middle row takes EBMASK_K in column 0 and EBMASK_M in column 1, because
                // it has neighbours above and below as well as beside it.
                case "23": //2 x 3
                    switch (arrayPosition)
                    {
                        case "00":
                            return 6; //corner mask top-left
                        case "01":
                            return 7; //corner mask top-right
                        case "10":
                            return EBMASK_K; //left edge mask
                        case "11":
                            return EBMASK_M; //right edge mask
                        case "20":
                            return 8; //corner mask bottom-left
                        case "21":
                            return 9; //corner mask bottom-right
                        default:
                            return EBMASK_ALL;
                    }
                // Key "24" is 2 wide and 4 high. Both middle rows, 1 and 2, repeat the EBMASK_K
                // and EBMASK_M pair, so every row except the first and last is treated alike.
                case "24": //2 x 4
                    switch (arrayPosition)
                    {
                        case "00":
                            return 6; //corner mask top-left
                        case "01":
                            return 7; //corner mask top-right
                        case "10":
                            return EBMASK_K; //left edge mask
                        case "11":
                            return EBMASK_M; //right edge mask
                        case "20":
                            return EBMASK_K; //left edge mask
                        case "21":
                            return EBMASK_M; //right edge mask
                        case "30":
                            return 8; //corner mask bottom-left
                        case "31":
                            return 9; //corner mask bottom-right
                        default:
                            return EBMASK_ALL;
                    }
                // Key "32" is 3 wide and 2 high, the transpose of "23". Here the middle column
                // takes EBMASK_N in the top row and EBMASK_O in the bottom row, and the four
                // corners keep codes 6 to 9.
                case "32": //3 x 2
                    switch (arrayPosition)
                    {
                        case "00":
                            return 6; //corner mask top-left
                        case "01":
                            return EBMASK_N; //top edge mask
                        case "02":
                            return 7; //corner mask top-right
                        case "10":
                            return 8; //corner mask bottom-left
                        case "11":
                            return EBMASK_O; //bottom edge mask
                        case "12":
                            return 9; //corner mask bottom-right
                        default:
                            return EBMASK_ALL;
                    }
                // A 3 by 3 array is the smallest case with a unit that has neighbours on all four
                // sides. Position "11" returns EBMASK_L, while the outer ring uses the corner
                // codes and the K, M, N and O edge constants.
                case "33": //3x3 array
                    switch (arrayPosition)
                    {
                        case "00":
                            return 6; //corner mask top-left
                        case "01":
                            return EBMASK_N; //top edge mask
                        case "02":
                            return 7; //corner mask top-right
                        case "10":
                            return EBMASK_K; //left edge mask
                        case "11":
                            return EBMASK_L; //no mask
                        case "12":
                            return EBMASK_M; //right edge mask
                        case "20":
                            return 8; //corner mask bottom-left
                        case "21":
                            return EBMASK_O; //bottom edge mask
                        case "22":
                            return 9; //corner mask bottom-right
                        default:
                            return EBMASK_ALL;
                    }
                // Key "34" is 3 wide and 4 high. Worked example: vertPos 2 and horzPos 1 gives
                // position "21", which returns EBMASK_L. Rows 1 and 2 each follow the K, L, M
                // pattern.
                case "34":  //3 x 4 array
                    switch (arrayPosition)
                    {
                        case "00":
                            return 6; //corner mask top-left
                        case "01":
                            return EBMASK_N; //top edge mask
                        case "02":
                            return 7; //corner mask top-right
                        case "10":
                            return EBMASK_K; //left edge mask
                        case "11":
                            return EBMASK_L; //no mask
                        case "12":
                            return EBMASK_M; //right edge mask
                        case "20":
                            return EBMASK_K; //left edge mask
                        case "21":
                            return EBMASK_L; //no mask
                        case "22":
                            return EBMASK_M; //right edge mask
                        case "30":
                            return 8; //corner mask bottom-left
                        case "31":
                            return EBMASK_O; //bottom edge mask
                        case "32":
                            return 9; //corner mask bottom-right
                        default:
                            return EBMASK_ALL;
                    }
                // In a 4 by 4 array the four centre positions "11", "12", "21" and "22" all return
                // EBMASK_L. The two middle cells of each outer side share that side's edge
                // constant.
                case "44": //4 x 4 array
                    switch (arrayPosition)
                    {
                        case "00":
                            return 6; //corner mask top-left
                        case "01":
                            return EBMASK_N; //top edge mask
                        case "02":
                            return EBMASK_N; //top edge mask
                        case "03":
                            return 7; //corner mask top-right
                        case "10":
                            return EBMASK_K; //left edge mask
                        case "11":
                            return EBMASK_L; //no mask
                        case "12":
                            return EBMASK_L; //no mask
                        case "13":
                            return EBMASK_M; //right edge mask
                        case "20":
                            return EBMASK_K; //left edge mask
                        case "21":
                            return EBMASK_L; //no mask
                        case "22":
                            return EBMASK_L; //no mask
                        case "23":
                            return EBMASK_M; //right edge mask
                        case "30":
                            return 8; //corner mask bottom-left
                        case "31":
                            return EBMASK_O; //bottom edge mask
                        case "32":
                            return EBMASK_O; //bottom edge mask
                        case "33":
                            return 9; //corner mask bottom-right
                        default:
                            return EBMASK_ALL;
                    }
                // Key "42" is 4 wide and 2 high. Both middle columns return EBMASK_N in row 0 and
                // EBMASK_O in row 1, because there is no interior row.
                case "42": //4 x 2
                    switch (arrayPosition)
                    {
                        case "00":
                            return 6; //corner mask top-left
                        case "01":
                            return EBMASK_N; //top mask
                        case "02":
                            return EBMASK_N; //top mask
                        case "03":
                            return 7; //corner mask top-right
                        case "10":
                            return 8; //corner mask bottom-left
                        case "11":
                            return EBMASK_O; //bottom mask
                        case "12":
                            return EBMASK_O; //bottom mask
                        case "13":
                            return 9; //corner mask bottom-right
                        default:
                            return EBMASK_ALL;
                    }
                // Key "43" is 4 wide and 3 high. The one middle row has EBMASK_K and EBMASK_M at
                // its ends and EBMASK_L in columns 1 and 2.
                case "43": //4 x 3 array
                    switch (arrayPosition)
                    {
                        case "00":
                            return 6; //corner mask top-left
                        case "01":
                            return EBMASK_N; //top edge mask
                        case "02":
                            return EBMASK_N; //top edge mask
                        case "03":
                            return 7; //corner mask top-right
                        case "10":
                            return EBMASK_K; //left edge mask
                        case "11":
                            return EBMASK_L; //no mask
                        case "12":
                            return EBMASK_L; //no mask
                        case "13":
                            return EBMASK_M; //right edge mask
                        case "20":
                            return 8; //corner mask bottom-left
                        case "21":
                            return EBMASK_O; //bottom edge mask
                        case "22":
                            return EBMASK_O; //bottom edge mask
                        case "23":
                            return 9; //corner mask bottom-right
                        default:
                            return EBMASK_ALL;
                    }
                // This covers a single projector (key "11"), any dimension of 0 or above 4, and
                // any key the digit concatenation makes longer than two characters.
                default:  //any other array size is not masked
                    return EBMASK_ALL;  //no mask
            }
        }

        /// <summary>
        /// Calls <see cref="Delegate"/> on the thread that created 
        /// <see cref="TasksControl"/>
        /// </summary>
        /// <param name="callBack">A parameter <see cref="Delegate"/> of a callback
        /// that is to be called on the thread that creates this window.
        /// </param>
        /// <param name="args">An array of <see cref="Object"/>'s to use as parameters
        /// for <paramref name="callBack"/>.</param>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // The callback runs only while the window handle exists and the control is not being
            // torn down. In any other case the call is skipped with no error. Callers therefore
            // can't count on the callback having run when this method returns.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                // Control.Invoke runs the delegate on the thread that owns the handle and blocks
                // until it finishes. An exception thrown by the callback is raised again here to
                // the caller, on the calling thread.
                this.Invoke(callBack, args);
            }
        }


        #endregion

        #region Class Methods ====================================
        /// <summary>
        /// Gives each task pane its caption and CommandCategory tag and subscribes all change
        /// handlers. Each call adds another subscription to every event. If this method ran twice,
        /// each handler would fire twice for a single value change, so it is meant to be called
        /// once.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is tagged CommandCategory.None. It is the pane for when no specific
            // task category is chosen.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = CommandCategory.None;

            // The handler is attached before the home pane is selected on the next line, so that
            // selection can reach panelGroupContainer_SelectedPanelChanged.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each pane's Tag carries the CommandCategory it stands for. This pairs a visible pane
            // with the category value that SelectedCategory and the selection handler work with.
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
            // The edge-blend settings are split across four panes: the main blend pane, blend
            // width, black level uplift and its reduction. Each has its own category tag, so each
            // can be selected on its own.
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

            // These parameters get a specific handler in addition to the shared
            // Paramater_ValueChanged below. Delegates on an event run in subscription order, so
            // the specific handler always runs before the shared one for the same change.
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // paramEBMode is subscribed three times: here to paramEBCurveType_ValueChanged, then
            // to paramEBMode_ValueChanged, and last to Paramater_ValueChanged. A single mode
            // change runs all three in that order.
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
            paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
            // All four array fields (width, height, row and column) have their own handlers. These
            // are the same inputs that GetEdgeBlendMask takes.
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
            // From here on every parameter shares Paramater_ValueChanged, so one handler receives
            // changes from all these controls. Any new parameter control needs its own line here,
            // or its changes won't reach that handler.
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
            // paramEBMode already has two specific handlers above. This shared subscription is its
            // third and runs last.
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
            // The two temperature parameters are wired to the same handler as the editable
            // settings, so a change in these values is handled the same way as a user edit.
            paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);

        }
        #endregion

        #region Properties =======================================
        /// <summary>
        /// Write-only: the value is kept in _appSettings for the control's own use, and no getter
        /// exposes it back. Browsable(false) keeps it out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl => this;

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get
            {
                return _selectedcategory;
            }
            set
            {
                // Setting the category that is already selected does nothing, so SelectTaskPane
                // runs only on a real change.
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so that method and anything
                    // it calls see the new category through the getter.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane => panelGroupContainer.SelectedPanel;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // The comparison uses the _selectedView field. The setter does not write that
                // field itself; it hands the new value to SelectTaskView.
                if (value != _selectedView)
                {
                    // Any change of the view's stored value or of the visible pane happens inside
                    // SelectTaskView. Assigning the current value again skips the call entirely.
                    SelectTaskView(value);
                }
            }
        }
        #endregion
    }
}
