/*
 * Joined from the older copy of this model (OtherVersions/Insight4KLEDIR/Controls/TasksControl.InitializeControl.cs),
 * which holds the members this copy lacks: GetEdgeBlendMask, ThreadSafeCallback, InitializeControl,
 * the video version handlers and the ITasksControl properties.
 * Builds the task-pane side of a projector settings control. InitializeControl gives each
 * designer-created pane a caption and a Tag that holds its parameter category, then subscribes
 * handlers to the parameter controls' ValueChanged events. It must run once, after those controls
 * exist, because every line dereferences them and every += adds one more subscription.
 * GetEdgeBlendMask turns an array size and a tile position into a mask value, and
 * ThreadSafeCallback moves work onto the control's UI thread. The selected category and view are
 * held in fields that the ITasksControl properties read and that the refresh handler checks before
 * asking the projector for data.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using DRATEREX.Controls;
using DRATEREX.Projector;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KLEDIR
{
	public partial class TasksControl : UserControl, ITasksControl
	{      
        /// <summary>
        /// Returns the edge-blend mask for one tile of a projector array arrayW wide and arrayH
        /// high, at zero-based row vertPos (0..arrayH-1) and column horzPos (0..arrayW-1). The
        /// result depends only on whether the tile is an end, corner, edge or interior tile. Any
        /// size or position that is not listed falls through to EBMASK_ALL. That includes a 1x1
        /// array, sizes above 4 and positions outside the array. Example: arrayW=3, arrayH=2,
        /// vertPos=1, horzPos=1 gives "32" and "11", so the result is EBMASK_O.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            #region Edge Blend Mask

            // The key is width then height as plain decimal digits, so a 3-wide, 2-high array
            // becomes "32". Only single-digit sizes give the two-character keys the cases below
            // match. Width 12 with height 1 gives "121", which matches nothing and returns
            // EBMASK_ALL.
            string szArray = arrayW.ToString() + arrayH.ToString();
            // The position key puts the row first and the column second, so row 2, column 0
            // becomes "20". In single-row arrays the first digit is always 0, and in single-column
            // arrays the second digit is always 0.
            string szPosn = vertPos.ToString() + horzPos.ToString();
            // Default result for any combination that no case below assigns.
            int mask = EBMASK_ALL;
            switch (szArray)
            {
                // 21
                case "21":
                    // In a single row, the leftmost tile (column 0) gets 0 and the rightmost gets
                    // 1. Any middle columns get 2, as the 3- and 4-wide rows below show.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 0; break;
                        case "01":
                            mask = 1; break;
                        default: break;
                    }
                    break;
                // 31
                case "31":
                    // Three tiles in a row: column 0 gets 0, middle column 1 gets 2, and end
                    // column 2 gets 1.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 0; break;
                        case "01":
                            mask = 2; break;
                        case "02":
                            mask = 1; break;
                        default: break;
                    }
                    break;
                // 41
                case "41":
                    // Four tiles in a row: both inner columns, 1 and 2, share mask 2, the same
                    // value as the single middle tile of a 3-wide row.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 0; break;
                        case "01":
                            mask = 2; break;
                        case "02":
                            mask = 2; break;
                        case "03":
                            mask = 1; break;
                        default: break;
                    }
                    break;
                // 12
                case "12":
                    // In a single column the values move to 3 (top), 4 (bottom) and 5 (middle).
                    // These cases key on the row digit, so positions read "00", "10", "20" and so
                    // on.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 3; break;
                        case "10":
                            mask = 4; break;
                        default: break;
                    }
                    break;
                // 13
                case "13":
                    // Three tiles stacked: row 0 gets 3, middle row 1 gets 5, and bottom row 2
                    // gets 4.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 3; break;
                        case "10":
                            mask = 5; break;
                        case "20":
                            mask = 4; break;
                        default: break;
                    }
                    break;
                // 14
                case "14":
                    // Four tiles stacked: rows 1 and 2 both take the middle value 5.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 3; break;
                        case "10":
                            mask = 5; break;
                        case "20":
                            mask = 5; break;
                        case "30":
                            mask = 4; break;
                        default: break;
                    }
                    break;
                // 22
                case "22":
                    // A 2x2 grid holds only corners: top-left 6, top-right 7, bottom-left 8,
                    // bottom-right 9. Every larger grid below reuses these four values for its
                    // corners.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 6; break;
                        case "01":
                            mask = 7; break;
                        case "10":
                            mask = 8; break;
                        case "11":
                            mask = 9; break;
                        default: break;
                    }
                    break;
                // 23
                case "23":
                    // With three rows, the middle row's outer tiles get the left-edge EBMASK_K and
                    // the right-edge EBMASK_M, while the corners keep 6–9.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 6; break;
                        case "01":
                            mask = 7; break;
                        case "10":
                            mask = EBMASK_K; break;
                        case "11":
                            mask = EBMASK_M; break;
                        case "20":
                            mask = 8; break;
                        case "21":
                            mask = 9; break;
                        default: break;
                    }
                    break;
                // 24
                case "24":
                    // Four rows, two columns: both inner rows, 1 and 2, repeat the EBMASK_K /
                    // EBMASK_M pair, and the bottom row moves to row 3.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 6; break;
                        case "01":
                            mask = 7; break;
                        case "10":
                            mask = EBMASK_K; break;
                        case "11":
                            mask = EBMASK_M; break;
                        case "20":
                            mask = EBMASK_K; break;
                        case "21":
                            mask = EBMASK_M; break;
                        case "30":
                            mask = 8; break;
                        case "31":
                            mask = 9; break;
                        default: break;
                    }
                    break;
                // 32
                case "32":
                    // With three columns, the middle tile of the top row gets EBMASK_N and the
                    // middle tile of the bottom row gets EBMASK_O.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 6; break;
                        case "01":
                            mask = EBMASK_N; break;
                        case "02":
                            mask = 7; break;
                        case "10":
                            mask = 8; break;
                        case "11":
                            mask = EBMASK_O; break;
                        case "12":
                            mask = 9; break;
                        default: break;
                    }
                    break;
                // 33
                case "33":
                    // The 3x3 grid uses every value: the corners, EBMASK_N and EBMASK_O along the
                    // top and bottom, EBMASK_K and EBMASK_M on the left and right, and EBMASK_L
                    // for the single interior tile (row 1, column 1).
                    switch (szPosn)
                    {
                        case "00":
                            mask = 6; break;
                        case "01":
                            mask = EBMASK_N; break;
                        case "02":
                            mask = 7; break;
                        case "10":
                            mask = EBMASK_K; break;
                        case "11":
                            mask = EBMASK_L; break;
                        case "12":
                            mask = EBMASK_M; break;
                        case "20":
                            mask = 8; break;
                        case "21":
                            mask = EBMASK_O; break;
                        case "22":
                            mask = 9; break;
                        default: break;
                    }
                    break;
                // 34
                case "34":
                    // Three wide and four high: rows 1 and 2 each repeat the K, L, M pattern from
                    // left to right.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 6; break;
                        case "01":
                            mask = EBMASK_N; break;
                        case "02":
                            mask = 7; break;
                        case "10":
                            mask = EBMASK_K; break;
                        case "11":
                            mask = EBMASK_L; break;
                        case "12":
                            mask = EBMASK_M; break;
                        case "20":
                            mask = EBMASK_K; break;
                        case "21":
                            mask = EBMASK_L; break;
                        case "22":
                            mask = EBMASK_M; break;
                        case "30":
                            mask = 8; break;
                        case "31":
                            mask = EBMASK_O; break;
                        case "32":
                            mask = 9; break;
                        default: break;
                    }
                    break;
                // 44
                case "44":
                    // For a 4x4 grid every inner tile in rows 1–2 and columns 1–2 gets EBMASK_L,
                    // and each edge repeats its edge value across both inner positions.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 6; break;
                        case "01":
                            mask = EBMASK_N; break;
                        case "02":
                            mask = EBMASK_N; break;
                        case "03":
                            mask = 7; break;
                        case "10":
                            mask = EBMASK_K; break;
                        case "11":
                            mask = EBMASK_L; break;
                        case "12":
                            mask = EBMASK_L; break;
                        case "13":
                            mask = EBMASK_M; break;
                        case "20":
                            mask = EBMASK_K; break;
                        case "21":
                            mask = EBMASK_L; break;
                        case "22":
                            mask = EBMASK_L; break;
                        case "23":
                            mask = EBMASK_M; break;
                        case "30":
                            mask = 8; break;
                        case "31":
                            mask = EBMASK_O; break;
                        case "32":
                            mask = EBMASK_O; break;
                        case "33":
                            mask = 9; break;
                        default: break;
                    }
                    break;
                // 42
                case "42":
                    // Four wide and two high: there are no interior rows, so the inner columns
                    // take EBMASK_N on the top row and EBMASK_O on the bottom row.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 6; break;
                        case "01":
                            mask = EBMASK_N; break;
                        case "02":
                            mask = EBMASK_N; break;
                        case "03":
                            mask = 7; break;
                        case "10":
                            mask = 8; break;
                        case "11":
                            mask = EBMASK_O; break;
                        case "12":
                            mask = EBMASK_O; break;
                        case "13":
                            mask = 9; break;
                        default: break;
                    }
                    break;
                // 43
                case "43":
                    // Four wide and three high: one interior row (row 1) takes K, L, L, M, between
                    // the N top edge and the O bottom edge.
                    switch (szPosn)
                    {
                        case "00":
                            mask = 6; break;
                        case "01":
                            mask = EBMASK_N; break;
                        case "02":
                            mask = EBMASK_N; break;
                        case "03":
                            mask = 7; break;
                        case "10":
                            mask = EBMASK_K; break;
                        case "11":
                            mask = EBMASK_L; break;
                        case "12":
                            mask = EBMASK_L; break;
                        case "13":
                            mask = EBMASK_M; break;
                        case "20":
                            mask = 8; break;
                        case "21":
                            mask = EBMASK_O; break;
                        case "22":
                            mask = EBMASK_O; break;
                        case "23":
                            mask = 9; break;
                        default: break;
                    }
                    break;
                // Array sizes with no case, such as 1x1, keep EBMASK_ALL whatever the position.
                default: break;

            }

            #endregion EB Mask

            return mask;
        }

        /// <summary>
        /// Runs callBack with args on the thread that owns this control's handle, through
        /// Control.Invoke. The caller waits until the delegate returns, and exceptions thrown
        /// inside it come back to the caller. When the handle has not been created yet, or the
        /// control is disposed or disposing, the call is skipped. Nothing is queued, so that
        /// callback is simply lost.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke needs a live window handle. Checking first keeps a callback that arrives
            // after the control closes from reaching a destroyed control.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                this.Invoke(callBack, args);
            }
        }

        #region Begin Init Code
        /// <summary>
        /// One-time setup of pane captions, category Tags, event wiring and initial limits. Each +=
        /// adds another subscription, so a second call would make every handler run twice per
        /// change.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane carries CommandCategory.None, the same value
            // _selectedcategory starts with. This keeps the stored category and the visible pane
            // in agreement at startup.
            this.taskPaneHome.Text = "Select Task";
            this.taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before the home pane is made current on the next line, so it
            // is already in place when that selection happens.
            this.panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            this.panelGroupContainer.SelectedPanel = this.taskPaneHome;
            // Each Tag holds the pane's category, and the text is what the user sees. Pane and
            // category names do not always match: 3D is tagged Settings3D.
            this.taskPane3D.Text = "3D Settings";
            this.taskPane3D.Tag = CommandCategory.Settings3D;
            this.taskPaneGeometry.Text = "Geometry";
            // The Geometry tag is what _selectedProjector_VideoSoftwareVersionChanged checks. A
            // version change triggers a refresh only while this category is selected.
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
            // Size and Position is tagged SizePosition, and Blanking below Blanking.
            this.taskPaneSizePos.Tag = CommandCategory.SizePosition;
            this.taskPaneBlanking.Text = "Blanking";
            this.taskPaneBlanking.Tag = CommandCategory.Blanking;
            this.taskPaneTOD.Text = "LED - Time of Day";
            this.taskPaneTOD.Tag = CommandCategory.TimeOffDay;
            #region Edge Blend
            // These parameter-specific handlers are attached here. Many of the same controls also
            // get the general Parameter_ValueChanged in the next block. Every subscription stays
            // attached, so one change to, for example, paramInput runs both
            // paramInput_ValueChanged and Parameter_ValueChanged.
            this.paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // paramEBMode gets paramEBCurveType_ValueChanged here and paramEBMode_ValueChanged a
            // few lines down, plus Parameter_ValueChanged later. A change to it therefore runs
            // three handlers.
            this.paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            this.paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            this.paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
            this.paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
            this.paramEBArrayWidth.ValueChanged += new EventHandler(paramEBArrayWidth_ValueChanged);
            this.paramEBArrayHeight.ValueChanged += new EventHandler(paramEBArrayHeight_ValueChanged);
            this.paramEBVPosition.ValueChanged += new EventHandler(paramEBVPosition_ValueChanged);
            this.paramEBHPosition.ValueChanged += new EventHandler(paramEBHPosition_ValueChanged);
            this.paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);
            this.paramLampCompMode.ValueChanged += new EventHandler(paramLampCompMode_ValueChanged);
            this.paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);
            this.paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
            this.paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
            this.paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
            // The time-of-day controls (global, red, green, blue, IR and the slider) each get
            // their own handler, and none of them is added to the general list below.
            this.paramTODGlobal.ValueChanged += new EventHandler(paramTODGlobal_ValueChanged);
            this.paramTODRed.ValueChanged += new EventHandler(paramTODRed_ValueChanged);
            this.paramTODGreen.ValueChanged += new EventHandler(paramTODGreen_ValueChanged);
            this.paramTODBlue.ValueChanged += new EventHandler(paramTODBlue_ValueChanged);
            this.paramTODIR.ValueChanged += new EventHandler(paramTODIR_ValueChanged);
            this.paramTODSlider.ValueChanged += new EventHandler(paramTODSlider_ValueChanged);
            // Brightness and contrast get a specific handler here and the general one below.
            this.paramBrightness.ValueChanged += new EventHandler(paramBrightness_ValueChanged);
            this.paramContrast.ValueChanged += new EventHandler(paramContrast_ValueChanged);
            this.paramFormatterPattern.ValueChanged += new EventHandler(paramFormatterPattern_ValueChanged);
            #endregion Edge Blend
            // The general Parameter_ValueChanged is attached to almost every parameter control. A
            // new parameter added to a pane needs a line here, or its changes will not reach that
            // handler.
            this.paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramBlackLevelOffset.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramGamutTable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramRedDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramGreenDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramBlueDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramAspectRatio.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramOverscan.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramScalerEnabled.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramScalerCoords.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramHPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramVPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramHSize.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramVSize.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramSizePosEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramSizePosScope.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramAspectLock.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramBlankingCoords.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // paramEBMode is subscribed here for the third time.
            this.paramEBMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBSCurveLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBSegmentation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBArrayWidth.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBArrayHeight.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBHPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBVPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBWidthL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBWidthT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBWidthR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBWidthB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLUT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLUTL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLUTR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLUUnBlended.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLUML.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLUMR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLUB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLUBL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLUBR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLURTLX1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLURTLY1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLURTRX2.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLURTRY2.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLURBLX3.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLURBLY3.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLURBRX4.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBBLURBRY4.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramWarpMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramWarpMap.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramHKeyStone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramVKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramPincushion.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param4CornerULX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param4CornerULY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param4CornerURX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param4CornerURY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param4CornerLLX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param4CornerLLY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param4CornerLRX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param4CornerLRY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramPIPMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramPIPInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramPIPSize.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramPIPPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramPIPCustomHPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramPIPCustomVPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param3DEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param3DFrameRate.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param3DDarktime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param3DSyncOffset.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param3DSyncOutEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param3DSyncOutPolarity.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param3DSyncInEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param3DSyncInPolarity.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param3DSourceDominance.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param3DSequenceSet.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramLampMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramLampPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramLampCompMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramLampCompLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramLampConditioning.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramDetail.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramLumaFilter.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramChromaFilter.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramRecursiveNR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramMpegNR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramCCS.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramDigitalColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramDigitalRange.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramDVIPort.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramDVIBoostEQ.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramCompColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramCompSyncType.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.param3GSDI.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramVGAPhase.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramHSamples.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramSetupDisplayMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramSystemConfig.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramPicMute.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramIRAddress.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // The inlet and DMD temperature controls are wired the same way as the settable
            // parameters.
            this.paramInletTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramDMDTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Sets the time-of-day level controls to 0–4095 and the slider to 0–100. The values
            // are passed directly rather than taken from projector data.
            this.paramTODGlobal.SetUnboundLimits(0, 4095, 0);
            this.paramTODRed.SetUnboundLimits(0, 4095, 0);
            this.paramTODGreen.SetUnboundLimits(0, 4095, 0);
            this.paramTODBlue.SetUnboundLimits(0, 4095, 0);
            this.paramTODIR.SetUnboundLimits(0, 4095, 0);
            this.paramTODSlider.SetUnboundLimits(0, 100, 0);

            // Selects the first colour-space preset. A ComboBox with no items throws
            // ArgumentOutOfRangeException here, so the list must be filled before this runs.
            this.cboCSPresets.SelectedIndex = 0;


        }

        /// <summary>
        /// Re-reads the Geometry category from the selected projector, but only when that category is
        /// the one selected. Other categories are left alone.
        /// </summary>
        private void _selectedProjector_VideoSoftwareVersionChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                // The state object carries the category and the view that is current at request
                // time. Projector_ReadCategoryAsyncCallback receives it when the read completes.
                AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData);
            }
        }
        private void _selectedProjector_VideoBoardIdChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncStateData);
            }
        }
        #endregion Begin Init Code

        /// <summary>
        /// Write-only. It stores the settings object for later use, and Browsable(false) hides it
        /// from the designer's property grid.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IAppSettings ApplicationSettings { set { this._appSettings = value; } }

        #region ITasksControl Members

        /// <summary>
        /// Returns the control itself, so a caller that only holds ITasksControl can place it in a
        /// container.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        /// <summary>
        /// Starts at Default, matching the Tag given to the home pane in InitializeControl.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            // Assigning the current value does nothing. A new value is stored before
            // SelectTaskPane runs, so SelectTaskPane already sees the new category.
            set
            {
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Returns the panel currently shown by panelGroupContainer. Its Tag holds the category
            // assigned in InitializeControl.
            get { return this.panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Hidden from the property grid, and with DesignerSerializationVisibility.Hidden the
        /// designer does not write its value into generated code.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            // This setter does not assign _selectedView itself. It only passes a differing value
            // to SelectTaskView, and the comparison uses whatever _selectedView holds at that
            // moment.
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
