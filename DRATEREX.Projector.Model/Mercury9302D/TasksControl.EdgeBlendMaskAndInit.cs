/*
 * Provides the task-page panel that the host reaches through ITasksControl, and works out an
 * edge-blend mask for a tile in a projector array. InitializeControl must run once before use: it
 * gives every task pane its caption and a CommandCategory tag, selects the home pane, and wires
 * each parameter editor's ValueChanged event. The SelectedCategory and SelectedView setters drive
 * page switching by calling SelectTaskPane and SelectTaskView. ThreadSafeCallback lets work on
 * other threads touch the UI by marshalling onto the control's thread. GetEdgeBlendMask is a pure
 * lookup with no shared state, keyed on array size and tile position.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Projector.Model;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Mercury9302D
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region edgeblend mask definitions (depicts which segments of the region were selected)
        /// <summary>
        /// Maps an array size and a tile position to a mask value by looking up text keys. The
        /// width/height pair picks the outer case and the vertical/horizontal position picks the
        /// inner case. vertPos counts rows, from 0 to arrayH-1, and horzPos counts columns, from 0
        /// to arrayW-1. Sizes from 1 to 4 in each direction are listed, except 1x1. Any size or
        /// position that is not listed, including a 1x1 array, negative values or an out-of-range
        /// tile, falls through to EBMASK_ALL.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Width comes first and height second, so a 3-wide, 2-high array gives "32". A 2-high,
            // 3-wide array gives "23", which selects a different table, so swapping the two
            // arguments changes the result.
            string ss = arrayW.ToString() + arrayH.ToString();
            // The row index comes before the column index. In a single row of three, the middle
            // tile is vertPos 0, horzPos 1, giving "01". Passing "10" for that tile matches
            // nothing and returns EBMASK_ALL.
            string pp = vertPos.ToString() + horzPos.ToString();

            // Default for every key pair that no case below sets, so an unmatched inner switch
            // also returns this value.
            int result = EBMASK_ALL;
            switch (ss)
            {
                // Single-row arrays: the left end (horzPos 0) gets 0 and the right end gets 1. Any
                // tiles between them get 2, as in the 3-wide and 4-wide tables below. Here vertPos
                // must be 0.
                case "21":
                    switch (pp)
                    {
                        case "00": result = 0; break;
                        case "01": result = 1; break;
                    }
                    break;
                case "31":
                    switch (pp)
                    {
                        case "00": result = 0; break;
                        case "01": result = 2; break;
                        case "02": result = 1; break;
                    }
                    break;
                case "41":
                    switch (pp)
                    {
                        case "00": result = 0; break;
                        case "01": result = 2; break;
                        case "02": result = 2; break;
                        case "03": result = 1; break;
                    }
                    break;
                // Single-column arrays: the top tile (vertPos 0) gets 3 and the bottom tile gets
                // 4. Any tiles between them get 5, as in the 3-high and 4-high tables below. Here
                // horzPos must be 0.
                case "12":
                    switch (pp)
                    {
                        case "00": result = 3; break;
                        case "10": result = 4; break;
                    }
                    break;
                case "13":
                    switch (pp)
                    {
                        case "00": result = 3; break;
                        case "10": result = 5; break;
                        case "20": result = 4; break;
                    }
                    break;
                case "14":
                    switch (pp)
                    {
                        case "00": result = 3; break;
                        case "10": result = 5; break;
                        case "20": result = 5; break;
                        case "30": result = 4; break;
                    }
                    break;
                // Multi-row, multi-column arrays always give 6 to the top-left corner, 7 to the
                // top-right and 8 to the bottom-left. The bottom-right corner gets 9. A 2x2 array
                // has only corners.
                case "22":
                    switch (pp)
                    {
                        case "00": result = 6; break;
                        case "01": result = 7; break;
                        case "10": result = 8; break;
                        case "11": result = 9; break;
                    }
                    break;
                // Two columns, three rows. The middle row's left tile gets EBMASK_LT and its right
                // tile gets EBMASK_LTLTB. The 4-high table repeats that pair for both middle rows.
                case "23":
                    switch (pp)
                    {
                        case "00": result = 6; break;
                        case "01": result = 7; break;
                        case "10": result = EBMASK_LT; break;
                        case "11": result = EBMASK_LTLTB; break;
                        case "20": result = 8; break;
                        case "21": result = 9; break;
                    }
                    break;
                case "24":
                    switch (pp)
                    {
                        case "00": result = 6; break;
                        case "01": result = 7; break;
                        case "10": result = EBMASK_LT; break;
                        case "11": result = EBMASK_LTLTB; break;
                        case "20": result = EBMASK_LT; break;
                        case "21": result = EBMASK_LTLTB; break;
                        case "30": result = 8; break;
                        case "31": result = 9; break;
                    }
                    break;
                // Three columns, two rows. The middle column gets EBMASK_TLTB in the top row and
                // EBMASK_TLLTB in the bottom row.
                case "32":
                    switch (pp)
                    {
                        case "00": result = 6; break;
                        case "01": result = EBMASK_TLTB; break;
                        case "02": result = 7; break;
                        case "10": result = 8; break;
                        case "11": result = EBMASK_TLLTB; break;
                        case "12": result = 9; break;
                    }
                    break;
                // The 3x3 table combines all the edge rules, and the centre tile ("11") gets
                // EBMASK_LTB. Worked example: arrayW 3, arrayH 3, vertPos 2, horzPos 1 gives keys
                // "33" and "21", which return EBMASK_TLLTB for the bottom-middle tile.
                case "33":
                    switch (pp)
                    {
                        case "00": result = 6; break;
                        case "01": result = EBMASK_TLTB; break;
                        case "02": result = 7; break;
                        case "10": result = EBMASK_LT; break;
                        case "11": result = EBMASK_LTB; break;
                        case "12": result = EBMASK_LTLTB; break;
                        case "20": result = 8; break;
                        case "21": result = EBMASK_TLLTB; break;
                        case "22": result = 9; break;
                    }
                    break;
                case "34":
                    switch (pp)
                    {
                        case "00": result = 6; break;
                        case "01": result = EBMASK_TLTB; break;
                        case "02": result = 7; break;
                        case "10": result = EBMASK_LT; break;
                        case "11": result = EBMASK_LTB; break;
                        case "12": result = EBMASK_LTLTB; break;
                        case "20": result = EBMASK_LT; break;
                        case "21": result = EBMASK_LTB; break;
                        case "22": result = EBMASK_LTLTB; break;
                        case "30": result = 8; break;
                        case "31": result = EBMASK_TLLTB; break;
                        case "32": result = 9; break;
                    }
                    break;
                // In 4x4 and larger layouts, every non-corner tile on the same edge shares one
                // value. Every interior tile gets EBMASK_LTB.
                case "44":
                    switch (pp)
                    {
                        case "00": result = 6; break;
                        case "01": result = EBMASK_TLTB; break;
                        case "02": result = EBMASK_TLTB; break;
                        case "03": result = 7; break;
                        case "10": result = EBMASK_LT; break;
                        case "11": result = EBMASK_LTB; break;
                        case "12": result = EBMASK_LTB; break;
                        case "13": result = EBMASK_LTLTB; break;
                        case "20": result = EBMASK_LT; break;
                        case "21": result = EBMASK_LTB; break;
                        case "22": result = EBMASK_LTB; break;
                        case "23": result = EBMASK_LTLTB; break;
                        case "30": result = 8; break;
                        case "31": result = EBMASK_TLLTB; break;
                        case "32": result = EBMASK_TLLTB; break;
                        case "33": result = 9; break;
                    }
                    break;
                case "42":
                    switch (pp)
                    {
                        case "00": result = 6; break;
                        case "01": result = EBMASK_TLTB; break;
                        case "02": result = EBMASK_TLTB; break;
                        case "03": result = 7; break;
                        case "10": result = 8; break;
                        case "11": result = EBMASK_TLLTB; break;
                        case "12": result = EBMASK_TLLTB; break;
                        case "13": result = 9; break;
                    }
                    break;
                case "43":
                    switch (pp)
                    {
                        case "00": result = 6; break;
                        case "01": result = EBMASK_TLTB; break;
                        case "02": result = EBMASK_TLTB; break;
                        case "03": result = 7; break;
                        case "10": result = EBMASK_LT; break;
                        case "11": result = EBMASK_LTB; break;
                        case "12": result = EBMASK_LTB; break;
                        case "13": result = EBMASK_LTLTB; break;
                        case "20": result = 8; break;
                        case "21": result = EBMASK_TLLTB; break;
                        case "22": result = EBMASK_TLLTB; break;
                        case "23": result = 9; break;
                    }
                    break;
            }
            // Always returns a value and never throws. Callers cannot tell a listed EBMASK_ALL
            // from an unlisted size or position.
            return result;
        }

        #endregion 
        

        #region thread safety methods

        /// <summary>
        /// Runs callBack with args synchronously on the thread that owns this control's window
        /// handle, blocking the caller until it returns. It can also be called from the UI thread
        /// itself.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Before the handle exists, or once disposal has begun, the callback is skipped
            // without notice, so callers get no signal that the work did not run.
            if (IsHandleCreated && !IsDisposed && !Disposing)
            {
                // Control.Invoke marshals to the UI thread and passes back exceptions thrown by
                // callBack to the caller of this method.
                Invoke(callBack, args);
            }
        }
        #endregion


        #region InitializeControl
        /// <summary>
        /// Sets up pane captions and category tags and wires every event handler. Each call adds
        /// another set of subscriptions, so calling it twice would make every handler run twice for
        /// each value change.
        /// </summary>
        internal void InitializeControl()
        {
            // Assign tags to the TaskPanels.  (Done here instead of attached through the designer for a different control)
            taskPaneHome.Text = "Select Task";
            // The home pane is tagged CommandCategory.None, so it stands for "no task chosen".
            taskPaneHome.Tag = CommandCategory.None;
            // The selection handler is attached before the home pane is selected, while the other
            // panes have no tags yet. Keep that in mind if the handler reads any pane's Tag or
            // Text.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each Tag ties a pane to its CommandCategory, so a pane's Tag can be used to find or
            // compare its category.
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


            // combo boxes control which group boxes are displayed
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // Multicast handlers run in the order they were added. So for each parameter here, its
            // specific handler runs before the shared Paramater_ValueChanged attached in the next
            // block.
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
            // paramEBMode is subscribed three times: paramEBCurveType_ValueChanged, then
            // paramEBMode_ValueChanged, then Paramater_ValueChanged. Each change runs all three in
            // that order.
            paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
            paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);
            
            // make sure the values are loaded at start/switch so the values are correct when clicked.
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
            paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);

        }
        #endregion

        #region ITasksControl inplementation
        /// <summary>
        /// The property is write-only. The value is only stored in _appSettings, and the
        /// getter-less form keeps it out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set
            {
                _appSettings = value;
            }
        }

        [Browsable(false)]
        public Control HostControl
        {
            // Returns this control, so the host can place it as an ordinary Control.
            get { return this; }
        }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Setting the current value again does nothing, so it cannot be used to force a
                // pane to refresh. Only a real change calls SelectTaskPane.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    // The field is updated before SelectTaskPane runs, so code it calls already
                    // sees the new category through the getter.
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Reads straight from panelGroupContainer, so it reflects whatever pane was last
            // selected there, including selections made without SelectedCategory.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Hidden serialization keeps the Windows Forms designer from writing this property into
        /// generated initialization code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // Unlike SelectedCategory, this setter does not assign _selectedView itself. It
                // passes value to SelectTaskView, so the getter only changes if that method stores
                // it.
                if (value != _selectedView)
                    SelectTaskView(value);
            }
        }
        #endregion
    }
}
