/*
 * Groups the projector's adjustment controls into captioned task panes and keeps track of the
 * selected pane and view. InitializeControl gives every pane its caption and a CommandCategory in
 * its Tag. It then wires each parameter control's ValueChanged event, first to control-specific
 * handlers and then to the shared Paramater_ValueChanged handler. The SelectedCategory and
 * SelectedView setters pass real changes on to SelectTaskPane and SelectTaskView. GetEdgeBlendMask
 * maps a projector's array size and its position in the array to an edge-blend mask value.
 * ThreadSafeCallback lets work from other threads reach the control on its UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.HIGHlite7403D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Methods

        /// <summary>
        /// Looks up the mask from a fixed table keyed first by array size, then by position. Inside
        /// each size, the cases list every vertPos from 0 to arrayH-1 and every horzPos from 0 to
        /// arrayW-1, so both positions are zero-based. Both dimensions run from 1 to 4, and 1x1 has
        /// no entry. Any size or position outside the table returns EBMASK_ALL unchanged, including
        /// negative numbers, numbers above the array bounds, and a single 1x1 projector.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // The width digits come before the height digits, so "21" means arrayW 2 and arrayH 1.
            // Any value of 10 or more makes a key longer than two characters, and such a key
            // matches no case.
            string key = arrayW.ToString() + arrayH.ToString();
            // Vertical position comes first and horizontal second, so in a 2x1 array the second
            // projector (horzPos 1) gives "01". In a 1x2 array the second projector (vertPos 1)
            // gives "10".
            string posstring = vertPos.ToString() + horzPos.ToString();
            // This default is what the method returns whenever no size case or no position case
            // matches.
            int mask = EBMASK_ALL;

            // In one-row arrays, the first column gets 0, the last column 1 and middle columns 2.
            // In one-column arrays, the first row gets 3, the last row 4 and middle rows 5. In
            // larger arrays, the four corners get 6, 7, 8 and 9. Middle columns of the first row
            // get EBMASK_N and those of the last row EBMASK_O. Middle rows give EBMASK_K, EBMASK_L
            // and EBMASK_M for the first, middle and last column.
            switch (key)
            {
                // Two projectors side by side, so only horzPos changes: 0 gives 0 and 1 gives 1.
                case "21":
                    switch (posstring)
                    {
                        case "00":
                            mask = 0;
                            break;
                        case "01":
                            mask = 1;
                            break;
                    }
                    break;
                // Three in a row: the centre projector (horzPos 1) gets 2 and the two ends get 0
                // and 1.
                case "31":
                    switch (posstring)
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
                // Four in a row: both inner positions (horzPos 1 and 2) share the value 2.
                case "41":
                    switch (posstring)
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
                // Two stacked vertically, so only vertPos changes: vertPos 0 gives 3 and vertPos 1
                // gives 4.
                case "12":
                    switch (posstring)
                    {
                        case "00":
                            mask = 3;
                            break;
                        case "10":
                            mask = 4;
                            break;
                    }
                    break;
                // Three stacked: the middle projector (vertPos 1, posstring "10") gets 5, between
                // the 3 and 4 of the ends.
                case "13":
                    switch (posstring)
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
                // Four stacked: both inner rows (vertPos 1 and 2) share the value 5.
                case "14":
                    switch (posstring)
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
                // A 2x2 array is all corners: "00" gives 6, "01" gives 7, "10" gives 8 and "11"
                // gives 9.
                case "22":
                    switch (posstring)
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
                // Two wide and three high: the middle row (vertPos 1) uses EBMASK_K on its first
                // column and EBMASK_M on its last. The outer rows keep the corner values 6, 7, 8
                // and 9.
                case "23":
                    switch (posstring)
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
                            mask = 8;
                            break;
                        case "21":
                            mask = 9;
                            break;
                    }
                    break;
                // Two wide and four high: rows 1 and 2 both use the middle-row pair EBMASK_K and
                // EBMASK_M.
                case "24":
                    switch (posstring)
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
                // Three wide and two high: the middle column (horzPos 1) uses EBMASK_N in the
                // first row and EBMASK_O in the last. The corners keep 6 to 9.
                case "32":
                    switch (posstring)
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
                // Worked example for 3x3: vertPos 1 and horzPos 1 build posstring "11", which
                // selects EBMASK_L. Only the centre projector of a 3x3 array gets that value.
                case "33":
                    switch (posstring)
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
                // Three wide and four high: rows 1 and 2 repeat the same EBMASK_K, EBMASK_L and
                // EBMASK_M pattern.
                case "34":
                    switch (posstring)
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
                // Four by four: both inner rows and both inner columns repeat the middle values.
                // For example, "12" and "21" both give EBMASK_L.
                case "44":
                    switch (posstring)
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
                // Four wide and two high: there are no middle rows, so the inner columns get only
                // EBMASK_N (first row) or EBMASK_O (last row).
                case "42":
                    switch (posstring)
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
                // Four wide and three high: only row 1 is a middle row, so EBMASK_K, EBMASK_L and
                // EBMASK_M appear once per column type.
                case "43":
                    switch (posstring)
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
            // This value is EBMASK_ALL when either switch found no matching case.
            return mask;
        }

        /// <summary>
        /// Runs callBack with args on the thread that owns this control's window handle.
        /// Control.Invoke blocks the caller until the delegate returns.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // If the handle does not exist yet, or the control is being disposed or already is,
            // the callback is skipped without any error. The caller gets no sign that it did not
            // run.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                this.Invoke(callBack, args);
            }
        }

        /// <summary>
        /// Must run once, after the designer-generated child controls exist, because every
        /// statement here uses them. A second call would subscribe every handler again, and each
        /// handler would then run twice per change.
        /// </summary>
        internal void InitializeControl()
        {
            // Home
            taskPaneHome.Text = "Select Task";
            // Each pane's Tag holds the CommandCategory it stands for. The home pane carries
            // CommandCategory.None.
            taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before the home pane is selected on the next line. If that
            // selection raises SelectedPanelChanged, the handler already receives it.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // 3D settings
            taskPane3D.Text = "3D Settings";
            // The remaining panes follow the same pattern: a caption shown to the user and a
            // CommandCategory in Tag that identifies the pane.
            taskPane3D.Tag = CommandCategory.Settings3D;

            // Geometry
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Geometry;

            // Image
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;

            // Input Config
            taskPaneInputConfig.Text = "Input Configuration";
            taskPaneInputConfig.Tag = CommandCategory.InputConfig;

            // Setup
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;

            // Network Setup
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;

            // VGA Setup
            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGASetup;

            // Video Filters
            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

            // Warp
            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.Warp;

            // Color
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;

            // Edge Blend
            taskPaneEB.Text = "Edge Blend";
            // The edge-blend area is split across four panes with separate categories: main
            // settings, blend width, black level uplift and its reduction.
            taskPaneEB.Tag = CommandCategory.EdgeBlend;

            // Edge Blend width 
            taskPaneEBWidth.Text = "Blend Width";
            taskPaneEBWidth.Tag = CommandCategory.EdgeBlendWidth;

            // Edge Blend BLU
            taskPaneEBBLU.Text = "Black Level Uplift";
            taskPaneEBBLU.Tag = CommandCategory.EdgeBlendBLU;

            // Edge Blend BLUR
            taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
            taskPaneEBBLUR.Tag = CommandCategory.EdgeBlendBLUR;

            // PIP
            taskPanePIP.Text = "PIP Settings";
            taskPanePIP.Tag = CommandCategory.PIP;

            // Input Source
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;

            // Information
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            // Diagnostics
            taskPaneDiagnostics.Text = "Diagnostics";
            taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;

            // Lens
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;

            // Lamps
            taskPaneLamps.Text = "Lamps";
            taskPaneLamps.Tag = CommandCategory.Lamps;

            // Colormax
            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;

            // Size/position
            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.SizePosition;

            // Blanking
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;

            //register for value change events to capture what tasks need to have child controls enabled/disabled.
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // These control-specific handlers are attached before the shared
            // Paramater_ValueChanged handlers further down. Multicast event handlers run in
            // subscription order, so for each of these controls the specific handler runs first.
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
            paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
            // The array width and height and the vertical and horizontal positions each get their
            // own handler. These are the four inputs that GetEdgeBlendMask takes.
            paramEBArrayWidth.ValueChanged += new EventHandler(paramEBArrayWidth_ValueChanged);
            paramEBArrayHeight.ValueChanged += new EventHandler(paramEBArrayHeight_ValueChanged);
            paramEBVPosition.ValueChanged += new EventHandler(paramEBVPosition_ValueChanged);
            paramEBHPosition.ValueChanged += new EventHandler(paramEBHPosition_ValueChanged);
            paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);

            paramLampCompMode.ValueChanged += new EventHandler(paramLampCompMode_ValueChanged);
            paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);
            paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
            paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
            // paramEBMode now has two specific handlers: paramEBCurveType_ValueChanged from above
            // and paramEBMode_ValueChanged here. With Paramater_ValueChanged attached later, one
            // change of this control runs three handlers, in that order.
            paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
            paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);


            // From here on, every listed parameter, including those already given specific
            // handlers above, also reports to the single Paramater_ValueChanged handler. A new
            // parameter control needs a line here to take part in that shared handling.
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

            // The edge-blend parameters subscribed here include the array size and position
            // controls. Those also have their own handlers above.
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

            // The inlet and DMD temperature controls are subscribed in the same way as the
            // adjustable settings.
            paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);

        }

        #endregion

        #region Properties

        /// <summary>
        /// Browsable(false) keeps the property out of the designer's Properties window. The
        /// property is write-only: it only stores the settings object in _appSettings for use
        /// elsewhere in the class.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { this._appSettings = value; }
        }

        [Browsable(false)]
        public System.Windows.Forms.Control HostControl
        {
            // The control itself is the host, so callers that work through ITasksControl can place
            // it in a form or container.
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            // Returns the stored category. The setter below keeps this field in step with the
            // selected pane.
            get { return _selectedcategory; }
            set
            {
                // Setting the category that is already selected does nothing, so SelectTaskPane is
                // not called again for the same value.
                if (value != this._selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so any code that reads
                    // SelectedCategory during that call already sees the new value.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public System.Windows.Forms.Panel SelectedTaskPane
        {
            // Reads the selection live from panelGroupContainer, so it reflects every pane change,
            // including the home pane chosen in InitializeControl.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Hidden serialization keeps the designer from writing this runtime-only value into
        /// generated initialization code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return this._selectedView; }
            set
            {
                // Assigning the view that is already selected is ignored, so SelectTaskView runs
                // only for a different view.
                if (value != this._selectedView)
                {
                    // This setter never assigns _selectedView. The getter returns a new value only
                    // after something else stores it, such as SelectTaskView.
                    this.SelectTaskView(value);
                }
            }
        }

        #endregion

    }
}
