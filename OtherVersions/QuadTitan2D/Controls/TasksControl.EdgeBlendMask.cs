/*
 * Drives a task panel whose pages each stand for one projector parameter category, and works out
 * which edge-blend mask a projector needs from its row and column in a multi-projector array.
 * InitializeControl must run once before use: it labels every page, stores the page's category in
 * its Tag, selects the home page, and wires each parameter control's ValueChanged event, first to
 * any setting-specific handler and then to a shared change handler. The SelectedCategory and
 * SelectedView properties send page changes through SelectTaskPane and SelectTaskView.
 * ThreadSafeCallback lets code on other threads reach the control on its UI thread.
 * GetEdgeBlendMask is a plain lookup that reads and writes no field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Shared;
using DRATEREX.Projector;
using DRATEREX.Custom.Controls;

namespace DRATEREX.Controls.QuadTitan2D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private and Internal Methods
        /// <summary>
        /// Returns the blend mask for the projector at zero-based row vertPos and column horzPos in
        /// an array that is arrayW columns wide and arrayH rows high. The case table bears out that
        /// order: for example, 1 wide by 2 high uses positions "00" and "10". Any size or position
        /// the table lacks falls through to EBMASK_ALL. That includes a single 1x1 projector and
        /// any zero, negative or multi-digit value.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Joining the decimal digits gives a two-character key only when both values are 0
            // through 9; for example, arrayW 3 and arrayH 2 give "32". Values of 10 or more, or
            // negative values, give longer keys that match no case.
            string SizeMask = arrayW.ToString() + arrayH.ToString();
            // Row index comes first, then column: vertPos 1 with horzPos 2 gives "12", which is
            // the second row, third column.
            string PosMask = vertPos.ToString() + horzPos.ToString();

            // Set default
            int mask = ACCTitanMask.EBMASK_ALL;

            // Each outer case is a grid size, and its inner switch maps a position to the mask
            // whose edges face neighbours. A position outside the grid, such as "02" in a 2x1
            // array, matches no inner case and leaves EBMASK_ALL in place.
            switch (SizeMask)
            {
                // In a single row of two, the left and right projectors each get the mask for
                // their own side.
                case "21":              // 2-wide -->
                    switch (PosMask)
                    {
                        case "00": mask = ACCTitanMask.EBMASK_LEFT; break;
                        case "01": mask = ACCTitanMask.EBMASK_RIGHT; break;
                    }
                    break;
                case "31":           // 3-wide -->
                    switch (PosMask)
                    {
                        case "00": mask = ACCTitanMask.EBMASK_LEFT; break;
                        // The centre column of three gets EBMASK_MIDDLE, between the two end
                        // masks.
                        case "01": mask = ACCTitanMask.EBMASK_MIDDLE; break;
                        case "02": mask = ACCTitanMask.EBMASK_RIGHT; break;
                    }
                    break;
                case "41":    //  |::|::|::|          4-wide -->
                    switch (PosMask)
                    {
                        case "00": mask = ACCTitanMask.EBMASK_LEFT; break;
                        // Columns 1 and 2 both get EBMASK_MIDDLE, so the two interior projectors
                        // are never told apart.
                        case "01": mask = ACCTitanMask.EBMASK_MIDDLE; break;
                        case "02": mask = ACCTitanMask.EBMASK_MIDDLE; break;
                        case "03": mask = ACCTitanMask.EBMASK_RIGHT; break;
                    }
                    break;
                // In a single column only vertPos varies and horzPos stays 0, so every position
                // key ends in 0.
                case "12":                    // 2-high -->
                    switch (PosMask)
                    {
                        case "00": mask = ACCTitanMask.EBMASK_TOP; break;
                        case "10": mask = ACCTitanMask.EBMASK_BOTTOM; break;
                    }
                    break;
                case "13":          // 1-wide, 3-high -->
                    switch (PosMask)
                    {
                        case "00": mask = ACCTitanMask.EBMASK_TOP; break;
                        // The centre of a one-column stack gets EBMASK_TOP_MIDDLE_BOTTOM, and so
                        // do both interior rows of the 1x4 case below.
                        case "10": mask = ACCTitanMask.EBMASK_TOP_MIDDLE_BOTTOM; break;
                        case "20": mask = ACCTitanMask.EBMASK_BOTTOM; break;
                    }
                    break;
                case "14":           //  1-wide, 4-high -->
                    switch (PosMask)
                    {
                        case "00": mask = ACCTitanMask.EBMASK_TOP; break;
                        case "10": mask = ACCTitanMask.EBMASK_TOP_MIDDLE_BOTTOM; break;
                        case "20": mask = ACCTitanMask.EBMASK_TOP_MIDDLE_BOTTOM; break;
                        case "30": mask = ACCTitanMask.EBMASK_BOTTOM; break;
                    }
                    break;
                case "22":      // 2-high --> 
                    switch (PosMask)
                    {
                        // In a 2x2 array every projector is a corner, chosen by row and then
                        // column.
                        case "00": mask = ACCTitanMask.EBMASK_TOPLEFT; break;
                        case "01": mask = ACCTitanMask.EBMASK_TOPRIGHT; break;
                        case "10": mask = ACCTitanMask.EBMASK_BOTTOMLEFT; break;
                        case "11": mask = ACCTitanMask.EBMASK_BOTTOMRIGHT; break;
                    }
                    break;
                case "23":    //  2-wide, 3-high -->
                    switch (PosMask)
                    {
                        case "00": mask = ACCTitanMask.EBMASK_TOPLEFT; break;
                        case "01": mask = ACCTitanMask.EBMASK_TOPRIGHT; break;
                        // Rows with neighbours both above and below use the MIDDLELEFT and
                        // MIDDLERIGHT masks.
                        case "10": mask = ACCTitanMask.EBMASK_MIDDLELEFT; break;
                        case "11": mask = ACCTitanMask.EBMASK_MIDDLERIGHT; break;
                        case "20": mask = ACCTitanMask.EBMASK_BOTTOMLEFT; break;
                        case "21": mask = ACCTitanMask.EBMASK_BOTTOMRIGHT; break;
                    }
                    break;
                case "24": //  2-wide, 4-high -->
                    switch (PosMask)
                    {
                        case "00": mask = ACCTitanMask.EBMASK_TOPLEFT; break;
                        case "01": mask = ACCTitanMask.EBMASK_TOPRIGHT; break;
                        case "10": mask = ACCTitanMask.EBMASK_MIDDLELEFT; break;
                        case "11": mask = ACCTitanMask.EBMASK_MIDDLERIGHT; break;
                        // Rows 1 and 2 repeat the same side masks, so each interior row is handled
                        // the same way.
                        case "20": mask = ACCTitanMask.EBMASK_MIDDLELEFT; break;
                        case "21": mask = ACCTitanMask.EBMASK_MIDDLERIGHT; break;
                        case "30": mask = ACCTitanMask.EBMASK_BOTTOMLEFT; break;
                        case "31": mask = ACCTitanMask.EBMASK_BOTTOMRIGHT; break;
                    }
                    break;
                case "32":  //  3-wide, 2-high -->
                    switch (PosMask)
                    {
                        case "00": mask = ACCTitanMask.EBMASK_TOPLEFT; break;
                        // The top-row centre of a three-wide array gets EBMASK_TOP_MIDDLE, and the
                        // bottom-row centre at "11" gets EBMASK_BOTTOM_MIDDLE.
                        case "01": mask = ACCTitanMask.EBMASK_TOP_MIDDLE; break;
                        case "02": mask = ACCTitanMask.EBMASK_TOPRIGHT; break;
                        case "10": mask = ACCTitanMask.EBMASK_BOTTOMLEFT; break;
                        case "11": mask = ACCTitanMask.EBMASK_BOTTOM_MIDDLE; break;
                        case "12": mask = ACCTitanMask.EBMASK_BOTTOMRIGHT; break;
                    }
                    break;
                case "33":  //  3-high, 3-wide -->
                    switch (PosMask)
                    {
                        case "00": mask = ACCTitanMask.EBMASK_TOPLEFT; break;
                        case "01": mask = ACCTitanMask.EBMASK_TOP_MIDDLE; break;
                        case "02": mask = ACCTitanMask.EBMASK_TOPRIGHT; break;
                        case "10": mask = ACCTitanMask.EBMASK_MIDDLELEFT; break;
                        // The centre cell, closed in on all sides, gets
                        // EBMASK_INNERLEFT_MIDDLE_INNERRIGHT. Worked example: arrayW 3, arrayH 3,
                        // vertPos 1 and horzPos 1 give the keys "33" and "11", so this mask is
                        // returned.
                        case "11": mask = ACCTitanMask.EBMASK_INNERLEFT_MIDDLE_INNERRIGHT; break;
                        case "12": mask = ACCTitanMask.EBMASK_MIDDLERIGHT; break;
                        case "20": mask = ACCTitanMask.EBMASK_BOTTOMLEFT; break;
                        case "21": mask = ACCTitanMask.EBMASK_BOTTOM_MIDDLE; break;
                        case "22": mask = ACCTitanMask.EBMASK_BOTTOMRIGHT; break;
                    }
                    break;
                case "34":  //  3-wide, 4-high -->
                    switch (PosMask)
                    {
                        case "00": mask = ACCTitanMask.EBMASK_TOPLEFT; break;
                        case "01": mask = ACCTitanMask.EBMASK_TOP_MIDDLE; break;
                        case "02": mask = ACCTitanMask.EBMASK_TOPRIGHT; break;
                        case "10": mask = ACCTitanMask.EBMASK_MIDDLELEFT; break;
                        case "11": mask = ACCTitanMask.EBMASK_INNERLEFT_MIDDLE_INNERRIGHT; break;
                        case "12": mask = ACCTitanMask.EBMASK_MIDDLERIGHT; break;
                        case "20": mask = ACCTitanMask.EBMASK_MIDDLELEFT; break;
                        // Column 1 of both interior rows gets the inner mask, while columns 0 and
                        // 2 keep the side masks.
                        case "21": mask = ACCTitanMask.EBMASK_INNERLEFT_MIDDLE_INNERRIGHT; break;
                        case "22": mask = ACCTitanMask.EBMASK_MIDDLERIGHT; break;
                        case "30": mask = ACCTitanMask.EBMASK_BOTTOMLEFT; break;
                        case "31": mask = ACCTitanMask.EBMASK_BOTTOM_MIDDLE; break;
                        case "32": mask = ACCTitanMask.EBMASK_BOTTOMRIGHT; break;
                    }
                    break;
                case "44": //  4-high, 4-wide -->
                    switch (PosMask)
                    {
                        // In a 4x4 array the four interior cells (rows 1 and 2, columns 1 and 2)
                        // all share the inner mask. Edge cells reuse the side masks and the top or
                        // bottom middle masks.
                        case "00": mask = ACCTitanMask.EBMASK_TOPLEFT; break;
                        case "01": mask = ACCTitanMask.EBMASK_TOP_MIDDLE; break;
                        case "02": mask = ACCTitanMask.EBMASK_TOP_MIDDLE; break;
                        case "03": mask = ACCTitanMask.EBMASK_TOPRIGHT; break;
                        case "10": mask = ACCTitanMask.EBMASK_MIDDLELEFT; break;
                        case "11": mask = ACCTitanMask.EBMASK_INNERLEFT_MIDDLE_INNERRIGHT; break;
                        case "12": mask = ACCTitanMask.EBMASK_INNERLEFT_MIDDLE_INNERRIGHT; break;
                        case "13": mask = ACCTitanMask.EBMASK_MIDDLERIGHT; break;
                        case "20": mask = ACCTitanMask.EBMASK_MIDDLELEFT; break;
                        case "21": mask = ACCTitanMask.EBMASK_INNERLEFT_MIDDLE_INNERRIGHT; break;
                        case "22": mask = ACCTitanMask.EBMASK_INNERLEFT_MIDDLE_INNERRIGHT; break;
                        case "23": mask = ACCTitanMask.EBMASK_MIDDLERIGHT; break;
                        case "30": mask = ACCTitanMask.EBMASK_BOTTOMLEFT; break;
                        case "31": mask = ACCTitanMask.EBMASK_BOTTOM_MIDDLE; break;
                        case "32": mask = ACCTitanMask.EBMASK_BOTTOM_MIDDLE; break;
                        case "33": mask = ACCTitanMask.EBMASK_BOTTOMRIGHT; break;
                    }
                    break;

                case "42": //  4-wide, 2-high
                    switch (PosMask)
                    {
                        // Four wide by two high follows the 3x2 pattern, with the middle masks
                        // repeated for columns 1 and 2.
                        case "00": mask = ACCTitanMask.EBMASK_TOPLEFT; break;
                        case "01": mask = ACCTitanMask.EBMASK_TOP_MIDDLE; break;
                        case "02": mask = ACCTitanMask.EBMASK_TOP_MIDDLE; break;
                        case "03": mask = ACCTitanMask.EBMASK_TOPRIGHT; break;
                        case "10": mask = ACCTitanMask.EBMASK_BOTTOMLEFT; break;
                        case "11": mask = ACCTitanMask.EBMASK_BOTTOM_MIDDLE; break;
                        case "12": mask = ACCTitanMask.EBMASK_BOTTOM_MIDDLE; break;
                        case "13": mask = ACCTitanMask.EBMASK_BOTTOMRIGHT; break;

                    }
                    break;

                case "43":
                    switch (PosMask)
                    {
                        // 4-wide, 3-high

                        case "00": mask = ACCTitanMask.EBMASK_TOPLEFT; break;
                        // Row 1 holds the only interior cells, at columns 1 and 2. Rows 0 and 2
                        // follow the 4x2 pattern.
                        case "01": mask = ACCTitanMask.EBMASK_TOP_MIDDLE; break;
                        case "02": mask = ACCTitanMask.EBMASK_TOP_MIDDLE; break;
                        case "03": mask = ACCTitanMask.EBMASK_TOPRIGHT; break;
                        case "10": mask = ACCTitanMask.EBMASK_MIDDLELEFT; break;
                        case "11": mask = ACCTitanMask.EBMASK_INNERLEFT_MIDDLE_INNERRIGHT; break;
                        case "12": mask = ACCTitanMask.EBMASK_INNERLEFT_MIDDLE_INNERRIGHT; break;
                        case "13": mask = ACCTitanMask.EBMASK_MIDDLERIGHT; break;
                        case "20": mask = ACCTitanMask.EBMASK_BOTTOMLEFT; break;
                        case "21": mask = ACCTitanMask.EBMASK_BOTTOM_MIDDLE; break;
                        case "22": mask = ACCTitanMask.EBMASK_BOTTOM_MIDDLE; break;
                        case "23": mask = ACCTitanMask.EBMASK_BOTTOMRIGHT; break;
                    }
                    break;
            }

            // mask stays EBMASK_ALL unless an inner case assigned it; unknown input never throws.
            return mask;
        }
        #endregion

        #region ThreadSafeCallback
        /// <summary>
        /// Runs callBack with args on the thread that owns the control's handle, through
        /// Control.Invoke, which blocks the caller until the delegate returns. If the handle does
        /// not exist yet, or the control is disposed or disposing, the call is dropped without
        /// notice, so the caller gets neither a result nor an exception.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke needs a created window handle, so the call is skipped before the handle
            // exists and once disposal has begun.
            if (IsHandleCreated == true && IsDisposed == false && Disposing == false)
            {
                // args becomes the delegate's parameter list, so its count and types must match
                // callBack's signature or Invoke throws.
                Invoke(callBack, args);
            }
        }
        #endregion        

        #region InitializeControl
        /// <summary>
        /// Must run once, after the designer has created the child controls. Calling it again adds
        /// every ValueChanged subscription a second time, so each handler would run twice for each
        /// change.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane is tagged with category None, so it stands for no parameter group.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = ProjectorParameterCategory.None;
            // The handler is subscribed before the assignment below, so any SelectedPanelChanged
            // raised by selecting the home pane already reaches it.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each remaining pane gets a caption and its category in Tag, which pairs the pane
            // with one ProjectorParameterCategory value. Tag is typed as object, so code reading
            // it back must cast it to ProjectorParameterCategory.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = ProjectorParameterCategory.ThreeD;
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = ProjectorParameterCategory.Geometry;
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = ProjectorParameterCategory.Image;
            taskPaneInputConfig.Text = "Input Configuration";
            taskPaneInputConfig.Tag = ProjectorParameterCategory.InputCfg;
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = ProjectorParameterCategory.Setup;
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = ProjectorParameterCategory.Network;
            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = ProjectorParameterCategory.VGASetup;
            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = ProjectorParameterCategory.Video;
            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = ProjectorParameterCategory.Warp;
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = ProjectorParameterCategory.Color;
            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = ProjectorParameterCategory.EdgeBlendMode;
            taskPaneEBWidth.Text = "Blend Width";
            taskPaneEBWidth.Tag = ProjectorParameterCategory.EdgeBlendWidth;
            taskPaneEBBLU.Text = "Black Level Uplift";
            taskPaneEBBLU.Tag = ProjectorParameterCategory.EdgeBlendBLU;
            taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
            taskPaneEBBLUR.Tag = ProjectorParameterCategory.EdgeBlendBLUR;
            taskPanePIP.Text = "PIP Settings";
            taskPanePIP.Tag = ProjectorParameterCategory.PIP;
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = ProjectorParameterCategory.Input;
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = ProjectorParameterCategory.Info;
            taskPaneDiagnostics.Text = "Diagnostics";
            taskPaneDiagnostics.Tag = ProjectorParameterCategory.Diag;
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = ProjectorParameterCategory.Optics;
            taskPaneLamps.Text = "Lamps";
            taskPaneLamps.Tag = ProjectorParameterCategory.Lamps;
            taskPaneColorMax.Text = "ColorMax Configuration";
            taskPaneColorMax.Tag = ProjectorParameterCategory.ColorMax;
            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = ProjectorParameterCategory.SizePosition;
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = ProjectorParameterCategory.Blanking;

            // Subscribe to value change events
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // These setting-specific handlers are attached before the shared
            // Paramater_ValueChanged handler below. With a standard event, handlers run in the
            // order they were added, so for controls in both lists, such as paramEBArrayWidth, the
            // specific handler runs first.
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
            // paramEBMode ends up with three handlers: paramEBCurveType_ValueChanged, then
            // paramEBMode_ValueChanged, then the shared one.
            paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
            paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);


            // Subscribe to value change events
            paramInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // Every control in this list shares Paramater_ValueChanged, so the sender argument is
            // the only thing that tells one setting from another. A new parameter control needs a
            // line here to take part in change tracking.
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
            // Temperature readings are wired the same way as the settings a user can change.
            paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);

        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Browsable(false) hides this member, and the ones below, from the designer's property
        /// grid. The property is write-only: it stores the settings object in _appSettings for
        /// other members of the class, and has no getter.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings { set { _appSettings = value; } }

        /// <summary>
        /// Returns the control itself, so callers holding only ITasksControl can add it to a parent
        /// without a cast.
        /// </summary>
        [Browsable(false)]
        public Control HostControl { get { return this; } }

        [Browsable(false)]
        public ProjectorParameterCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current value does nothing, so SelectTaskPane is not called again
                // for the same category.
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so that method and any
                    // reader of SelectedCategory already see the new value.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Read straight from the container, so it shows the selected panel even when the panel was
        /// changed without going through SelectedCategory.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane { get { return panelGroupContainer.SelectedPanel; } }

        /// <summary>
        /// Hidden keeps the designer from writing this value into generated initialization code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            // The setter never writes _selectedView itself, so the stored value changes only if
            // SelectTaskView updates it. An equal value skips the call.
            set { if (value != _selectedView) { SelectTaskView(value); } }
        }
        #endregion
    }  
}
