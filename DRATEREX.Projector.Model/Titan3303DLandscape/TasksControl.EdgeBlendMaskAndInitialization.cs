/*
 * Part of the TasksControl user control: it maps a projector's place in a multi-projector array to
 * an edge-blend mask number, moves callbacks onto the UI thread, exposes the ITasksControl
 * properties, and wires up the task panes and parameter controls at start-up. InitializeControl
 * gives every task pane a caption and a CommandCategory tag, selects the home pane, then
 * subscribes change handlers to the parameter controls. SelectedCategory and SelectedView pass
 * changes on to SelectTaskPane and SelectTaskView, while SelectedTaskPane reads straight from
 * panelGroupContainer. GetEdgeBlendMask is a pure lookup that keeps no state, and
 * ThreadSafeCallback drops calls once the control has no handle or is being disposed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3303DLandscape
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Methods

        /// <summary>
        /// Returns the blend mask for one projector, given the array width and height in projectors
        /// and the projector's vertical and horizontal index, both counted from 0. Each value
        /// becomes decimal text and the texts are joined, so every lookup key is a pair of single
        /// digits: width 3 and height 2 give size "32", and row 1, column 2 give position "12". Any
        /// pair with no matching case leaves the default EBMASK_ALL. That includes a 1 by 1 array,
        /// a negative value, or a value of 10 or more, because those make a key longer than two
        /// characters.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            string sarrayW = arrayW.ToString();
            string sarrayH = arrayH.ToString();
            string svertPos = vertPos.ToString();
            string shorzPos = horzPos.ToString();
            // Width comes first, so "21" is two projectors side by side in one row and "12" is two
            // projectors stacked in one column.
            string size = sarrayW + sarrayH;
            // Row index comes first, then column index. As the case lists below show, the row runs
            // up to height minus 1 and the column up to width minus 1.
            string position = svertPos + shorzPos;
            // This default stays for any size or position that is not listed, such as a lone
            // projector or a position outside the array.
            int mask = EBMASK_ALL;

            switch (size)
            {
                // Single-row arrays: the first column gets 0, the last column gets 1, and every
                // column between them gets 2, so in "41" columns 1 and 2 both get 2.
                case "21":
                    switch (position)
                    {
                        case "00": mask = 0; break;
                        case "01": mask = 1; break;
                    }
                    break;
                case "31":
                    switch (position)
                    {
                        case "00": mask = 0; break;
                        case "01": mask = 2; break;
                        case "02": mask = 1; break;
                    }
                    break;
                case "41":
                    switch (position)
                    {
                        case "00": mask = 0; break;
                        case "01": mask = 2; break;
                        case "02": mask = 2; break;
                        case "03": mask = 1; break;
                    }
                    break;

                // Single-column arrays use their own values: the first row gets 3, the last row
                // gets 4, and every row between them gets 5.
                case "12":
                    switch (position)
                    {
                        case "00": mask = 3; break;
                        case "10": mask = 4; break;
                    }
                    break;
                case "13":
                    switch (position)
                    {
                        case "00": mask = 3; break;
                        case "10": mask = 5; break;
                        case "20": mask = 4; break;
                    }
                    break;
                case "14":
                    switch (position)
                    {
                        case "00": mask = 3; break;
                        case "10": mask = 5; break;
                        case "20": mask = 5; break;
                        case "30": mask = 4; break;
                    }
                    break;

                // Grids with at least two rows and two columns: row 0 column 0 gets 6, row 0 last
                // column gets 7, last row column 0 gets 8, and last row last column gets 9. Along
                // the first row the in-between columns get EBMASK_N, along the last row EBMASK_O,
                // down column 0 EBMASK_K, down the last column EBMASK_M, and any inner position
                // gets EBMASK_L.
                case "22":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = 7; break;
                        case "10": mask = 8; break;
                        case "11": mask = 9; break;
                    }
                    break;
                case "23":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = 7; break;
                        // The middle row of a 2-wide grid has only edge columns: column 0 gets
                        // EBMASK_K and column 1 gets EBMASK_M, and no position gets EBMASK_L when
                        // the width is 2.
                        case "10": mask = EBMASK_K; break;
                        case "11": mask = EBMASK_M; break;
                        case "20": mask = 8; break;
                        case "21": mask = 9; break;
                    }
                    break;
                case "24":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = 7; break;
                        case "10": mask = EBMASK_K; break;
                        case "11": mask = EBMASK_M; break;
                        // Width 2, height 4 has two middle rows, and both repeat the same EBMASK_K
                        // and EBMASK_M pair.
                        case "20": mask = EBMASK_K; break;
                        case "21": mask = EBMASK_M; break;
                        case "30": mask = 8; break;
                        case "31": mask = 9; break;
                    }
                    break;
                // Width 3, height 2 has no middle row, so column 1 takes EBMASK_N in the first row
                // and EBMASK_O in the last row.
                case "32":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = EBMASK_N; break;
                        case "02": mask = 7; break;
                        case "10": mask = 8; break;
                        case "11": mask = EBMASK_O; break;
                        case "12": mask = 9; break;
                    }
                    break;
                // Example: width 3, height 3, row 1, column 1 gives size "33" and position "11",
                // the only inner position, so EBMASK_L. Row 1, column 2 gives "12", so EBMASK_M.
                case "33":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = EBMASK_N; break;
                        case "02": mask = 7; break;
                        case "10": mask = EBMASK_K; break;
                        case "11": mask = EBMASK_L; break;
                        case "12": mask = EBMASK_M; break;
                        case "20": mask = 8; break;
                        case "21": mask = EBMASK_O; break;
                        case "22": mask = 9; break;
                    }
                    break;
                case "34":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = EBMASK_N; break;
                        case "02": mask = 7; break;
                        case "10": mask = EBMASK_K; break;
                        case "11": mask = EBMASK_L; break;
                        case "12": mask = EBMASK_M; break;
                        case "20": mask = EBMASK_K; break;
                        case "21": mask = EBMASK_L; break;
                        case "22": mask = EBMASK_M; break;
                        case "30": mask = 8; break;
                        case "31": mask = EBMASK_O; break;
                        case "32": mask = 9; break;
                    }
                    break;

                // The 4 by 4 grid has four inner positions, rows 1 to 2 by columns 1 to 2, and all
                // of them get EBMASK_L.
                case "44":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = EBMASK_N; break;
                        case "02": mask = EBMASK_N; break;
                        case "03": mask = 7; break;
                        case "10": mask = EBMASK_K; break;
                        case "11": mask = EBMASK_L; break;
                        case "12": mask = EBMASK_L; break;
                        case "13": mask = EBMASK_M; break;
                        case "20": mask = EBMASK_K; break;
                        case "21": mask = EBMASK_L; break;
                        case "22": mask = EBMASK_L; break;
                        case "23": mask = EBMASK_M; break;
                        case "30": mask = 8; break;
                        case "31": mask = EBMASK_O; break;
                        case "32": mask = EBMASK_O; break;
                        case "33": mask = 9; break;
                    }
                    break;
                // Width 4, height 2 has only a first and a last row, so columns 1 and 2 take
                // EBMASK_N on the first row and EBMASK_O on the last row.
                case "42":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = EBMASK_N; break;
                        case "02": mask = EBMASK_N; break;
                        case "03": mask = 7; break;
                        case "10": mask = 8; break;
                        case "11": mask = EBMASK_O; break;
                        case "12": mask = EBMASK_O; break;
                        case "13": mask = 9; break;
                    }
                    break;

                // Width 4, height 3 has one middle row: its ends get EBMASK_K and EBMASK_M, and
                // its two inner columns get EBMASK_L.
                case "43":
                    switch (position)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = EBMASK_N; break;
                        case "02": mask = EBMASK_N; break;
                        case "03": mask = 7; break;
                        case "10": mask = EBMASK_K; break;
                        case "11": mask = EBMASK_L; break;
                        case "12": mask = EBMASK_L; break;
                        case "13": mask = EBMASK_M; break;
                        case "20": mask = 8; break;
                        case "21": mask = EBMASK_O; break;
                        case "22": mask = EBMASK_O; break;
                        case "23": mask = 9; break;
                    }
                    break;
            }

            // The mask is only chosen and returned here; this method neither sends nor stores it.
            return mask;
        }

        #endregion

        #region Threading

        /// <summary>
        /// Runs callBack with args on the thread that owns this control's handle through
        /// Control.Invoke, which blocks the caller until the delegate returns and rethrows any
        /// exception it raises. If the handle has not been created yet, or the control is disposed
        /// or being disposed, the call is skipped silently and never queued, so callers cannot
        /// count on it running.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                this.Invoke(callBack, args);
            }
        }

        #endregion

        #region ITasksControl Properties

        /// <summary>
        /// Browsable(false) keeps this property out of the designer's Properties grid. It is
        /// write-only here: the value is simply kept in _appSettings.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // Returns the control itself, so an owner holding only the interface can place it in
            // its own layout.
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current category again does nothing, so SelectTaskPane runs only
                // on a real change. The field is updated before the call, so SelectTaskPane sees
                // the new value.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Read live from panelGroupContainer, so it reflects the pane chosen by any route, not
            // only through SelectedCategory.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Hidden serialization stops the designer from writing this property into generated
        /// initialisation code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            // The object casts force a reference comparison even if ProjectorViewElement defines
            // its own equality operator. This setter never assigns _selectedView itself, so the
            // getter returns the new view only if SelectTaskView stores it.
            set { if ((object)value != (object)_selectedView) SelectTaskView(value); }
        }

        #endregion

        #region Initialisation

        /// <summary>
        /// Set up task panes and attach events to parameters.
        /// </summary>
        internal void InitializeControl()
        {
            //Panes
            taskPaneHome.Text = "Select Task"; taskPaneHome.Tag = CommandCategory.None;
            // Subscribed before the home pane is selected on the next line, so the change handler
            // can react to that first selection. At that point taskPaneHome already carries its
            // Tag of CommandCategory.None.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // Each Tag pairs a pane with the CommandCategory it stands for. These panes get their
            // Text and Tag only after the home pane has been selected.
            taskPane3D.Text = "3D Settings"; taskPane3D.Tag = CommandCategory.Settings3D;
            taskPaneGeometry.Text = "Geometry"; taskPaneGeometry.Tag = CommandCategory.Geometry;
            taskPaneImage.Text = "Image"; taskPaneImage.Tag = CommandCategory.Image;
            taskPaneInputConfig.Text = "Input Configuration"; taskPaneInputConfig.Tag = CommandCategory.InputConfig;
            taskPaneSetup.Text = "Setup"; taskPaneSetup.Tag = CommandCategory.Setup;
            taskPaneNetworkSetup.Text = "Network"; taskPaneNetworkSetup.Tag = CommandCategory.Network;
            taskPaneVGASetup.Text = "VGA Setup"; taskPaneVGASetup.Tag = CommandCategory.VGASetup;
            taskPaneVideoFilters.Text = "Video Filters"; taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;
            taskPaneWarp.Text = "Warp"; taskPaneWarp.Tag = CommandCategory.Warp;
            taskPaneColor.Text = "Color"; taskPaneColor.Tag = CommandCategory.Color;
            taskPaneEB.Text = "Edge Blend"; taskPaneEB.Tag = CommandCategory.EdgeBlend;
            taskPaneEBWidth.Text = "Blend Width"; taskPaneEBWidth.Tag = CommandCategory.EdgeBlendWidth;
            taskPaneEBBLU.Text = "Black Level Uplift"; taskPaneEBBLU.Tag = CommandCategory.EdgeBlendBLU;
            taskPaneEBBLUR.Text = "Reduce Black Level Uplift"; taskPaneEBBLUR.Tag = CommandCategory.EdgeBlendBLUR;
            taskPanePIP.Text = "PIP Settings"; taskPanePIP.Tag = CommandCategory.PIP;
            taskPaneInput.Text = "Input Source"; taskPaneInput.Tag = CommandCategory.Input;
            taskPaneInformation.Text = "Information"; taskPaneInformation.Tag = CommandCategory.Information;
            taskPaneDiagnostics.Text = "Diagnostics"; taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;
            taskPaneLens.Text = "Lens"; taskPaneLens.Tag = CommandCategory.Lens;
            taskPaneLamps.Text = "Lamps"; taskPaneLamps.Tag = CommandCategory.Lamps;
            taskPaneColorMax.Text = "ColorMax Configuration"; taskPaneColorMax.Tag = CommandCategory.ColorMax;
            taskPaneSizePos.Text = "Size and Position"; taskPaneSizePos.Tag = CommandCategory.SizePosition;
            taskPaneBlanking.Text = "Blanking"; taskPaneBlanking.Tag = CommandCategory.Blanking;

            // Custom task pane views
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // The specific handlers are attached first, and multicast delegates run in
            // subscription order, so each of them runs before Paramater_ValueChanged on the same
            // control. paramEBMode ends up with three handlers in this order:
            // paramEBCurveType_ValueChanged here, paramEBMode_ValueChanged below, then
            // Paramater_ValueChanged.
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
            paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
            // The array width and height and the two array position parameters each get their own
            // handler, besides the common one added further down.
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

            // Every control from here on is also subscribed to the common Paramater_ValueChanged,
            // which is the only handler for most of them. Nothing here removes a subscription, so
            // calling InitializeControl a second time would attach every handler again and each
            // change would run it twice.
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
            paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            // The temperature parameters are wired to the common handler like the adjustable
            // settings, so a change in their value runs it in the same way.
            paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
        }
        #endregion
    }
}
