/*
 * Builds and runs the task side panel of a projector control UserControl. InitializeControl gives
 * every task pane its caption and a CommandCategory tag and selects the home pane. It then hooks
 * each parameter's ValueChanged event, first to any parameter-specific handler and then to the
 * shared Paramater_ValueChanged. GetEdgeBlendMask turns an array size and one unit's row and
 * column into a mask number through a two-level switch keyed on strings. ThreadSafeCallback moves
 * a delegate call onto the control's own thread, and the properties expose the ITasksControl
 * selection state, passing changes on to SelectTaskPane and SelectTaskView. InitializeControl has
 * to run before parameters change or a category is selected, or the handlers never see those
 * events.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan930Quaralin
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        // This function determines, which Edge Blend Mask must be selected, depending on the dimension of the net
        // and the horizontal and vertical position within the net that must be masked.
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Each dimension and position is turned into decimal text so that two values can be
            // joined into one switch key: width 3 and height 2 give "32", and row 1 with column 1
            // gives "11". Only single-digit values make two-character keys, so a value of 10 or
            // more, or a negative value, makes a longer key that matches no case.
            string w = arrayW.ToString(), h = arrayH.ToString(), v = vertPos.ToString(), n = horzPos.ToString();
            // EBMASK_ALL is what comes back when the size or the position has no case below. That
            // happens for a 1x1 array (there is no "11" outer case), for an array wider or taller
            // than 4, and for a position outside the array, such as row 2 in a 2x2 array.
            int mask = EBMASK_ALL;
            // The outer key is width then height, and every size from 1 to 4 in each direction has
            // a case except 1x1. The inner key is vertical position then horizontal position, both
            // zero-based, so a row index of up to arrayH-1 comes first and a column index of up to
            // arrayW-1 comes second.
            switch (w + h)  // Dimension of the net which is masked
            {
                // In a single row only the horizontal position varies and vertPos must be 0. The
                // column-0 unit gets 0 and the last column gets 1.
                case "21":  
                    switch (v + n)
                    {
                        case "00": mask = 0; break;
                        case "01": mask = 1; break;
                    }
                    break;
                // A three-wide row adds one interior column, which gets 2. The two end units keep
                // 0 and 1.
                case "31":
                    switch (v + n)
                    {
                        case "00": mask = 0; break;
                        case "01": mask = 2; break;
                        case "02": mask = 1; break;
                    }
                    break;
                // Every interior column of a single row gets the same value 2, so "01" and "02"
                // both map to 2, and only the ends differ.
                case "41":
                    switch (v + n)
                    {
                        case "00": mask = 0; break;
                        case "01": mask = 2; break;
                        case "02": mask = 2; break;
                        case "03": mask = 1; break;
                    }
                    break;
                // A single column follows the same pattern along the vertical axis: horzPos must
                // be 0, row 0 gets 3 and the last row gets 4.
                case "12":
                    switch (v + n)
                    {
                        case "00": mask = 3; break;
                        case "10": mask = 4; break;
                    }
                    break;
                // Interior rows of a single column get 5. In the 1x4 case below, both "10" and
                // "20" therefore map to 5.
                case "13":
                    switch (v + n)
                    {
                        case "00": mask = 3; break;
                        case "10": mask = 5; break;
                        case "20": mask = 4; break;
                    }
                    break;
                case "14":
                    switch (v + n)
                    {
                        case "00": mask = 3; break;
                        case "10": mask = 5; break;
                        case "20": mask = 5; break;
                        case "30": mask = 4; break;
                    }
                    break;
                // In every two-dimensional array the four corners always get the same values
                // whatever the size: 6 at row 0 column 0, 7 at row 0 last column, 8 at last row
                // column 0, and 9 at last row last column. A 2x2 array has nothing else.
                case "22":
                    switch (v + n)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = 7; break;
                        case "10": mask = 8; break;
                        case "11": mask = 9; break;
                    }
                    break;
                // Taller arrays add interior rows, whose column-0 unit gets EBMASK_K and whose
                // last-column unit gets EBMASK_M. For example, arrayW 2, arrayH 3, vertPos 1,
                // horzPos 0 gives keys "23" and "10", so EBMASK_K.
                case "23":
                    switch (v + n)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = 7; break;
                        case "10": mask = EBMASK_K; break;
                        case "11": mask = EBMASK_M; break;
                        case "20": mask = 8; break;
                        case "21": mask = 9; break;
                    }
                    break;
                // With height 4, rows 1 and 2 are both interior, so the EBMASK_K and EBMASK_M pair
                // is repeated for each of them.
                case "24":
                    switch (v + n)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = 7; break;
                        case "10": mask = EBMASK_K; break;
                        case "11": mask = EBMASK_M; break;
                        case "20": mask = EBMASK_K; break;
                        case "21": mask = EBMASK_M; break;
                        case "30": mask = 8; break;
                        case "31": mask = 9; break;
                    }
                    break;
                // Wider arrays add interior columns: on row 0 they get EBMASK_N and on the last
                // row EBMASK_O. Trace for arrayW 3, arrayH 2, vertPos 1, horzPos 1: the outer key
                // is "32", the inner key is "11", and the result is EBMASK_O.
                case "32":
                    switch (v + n)
                    {
                        case "00": mask = 6; break;
                        case "01": mask = EBMASK_N; break;
                        case "02": mask = 7; break;
                        case "10": mask = 8; break;
                        case "11": mask = EBMASK_O; break;
                        case "12": mask = 9; break;
                    }
                    break;
                // The 3x3 array is the first size with a unit that touches no outer edge. Position
                // "11" gets EBMASK_L, and the eight positions around it use the corner, K, M, N
                // and O values.
                case "33":
                    switch (v + n)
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
                // Height 4 repeats the K, L, M row for both interior rows 1 and 2, so "10" and
                // "20" match, as do "11" and "21", and "12" and "22".
                case "34":
                    switch (v + n)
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
                // Both interior rows and interior columns repeat here, so all four centre
                // positions ("11", "12", "21", "22") get EBMASK_L.
                case "44":
                    switch (v + n)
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
                // With height 2 there are no interior rows, so only corner values and the N and O
                // values for the two interior columns appear.
                case "42":
                    switch (v + n)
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
                // A single interior row reads K, L, L, M from column 0 to column 3, between the N
                // row above and the O row below.
                case "43":
                    switch (v + n)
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
            // Returns the value set by the matching inner case, or EBMASK_ALL when either switch
            // found no match. Nothing here rejects or throws on out-of-range input.
            return mask;
        }

        /// <summary>
        /// Runs callBack with args on the thread that owns this control's window handle through
        /// Control.Invoke. Invoke blocks the caller until the delegate finishes and rethrows any
        /// exception the delegate raises, and args must fit callBack's parameter list.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // necessary to invoke the control to do a thread-safe update.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
            {
                // When the handle doesn't exist yet or the control is disposed or being disposed,
                // the call is skipped without notice and not retried, so a caller can't count on
                // every update being applied.
                this.Invoke(callBack, args);
            }
        }

        /// <summary>
        /// Each call subscribes every handler again, so the control must be initialized exactly
        /// once; a second call would make each handler run twice for every change.
        /// </summary>
        internal void InitializeControl()
        {
            // Initialize the project-specific command tasks in the control.
            taskPaneHome.Text = "Select Task";
            // Each pane's Tag carries the CommandCategory it stands for. The home pane gets None,
            // the value for no task category.
            taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before the home pane is assigned on the next line, so a
            // change raised by that assignment already reaches
            // panelGroupContainer_SelectedPanelChanged.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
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

            // paramInput's own handler is added ahead of the Paramater_ValueChanged subscription
            // in the region below. With an ordinary event, handlers run in the order they were
            // added, so this one runs before the shared handler for the same change.
            paramInput.ValueChanged += paramInput_ValueChanged;

            // Set paramater event handling overrides, for value changed events that require 
            // additional actions beyond the basic case.  Follow the pattern below.
            paramEBMode.ValueChanged += paramEBCurveType_ValueChanged;

            // Every parameter-specific handler in this block is added before the shared handler in
            // the region below, so for each of these parameters the specific action runs first on
            // a value change.
            paramWarpMode.ValueChanged += paramWarpMode_ValueChanged;

            paramSystemConfig.ValueChanged += paramSystemConfig_ValueChanged;

            paramGamutTable.ValueChanged += paramGamut_ValueChanged;

            // Width, height and the two position parameters each get their own handler, in
            // addition to the shared one further down.
            paramEBArrayWidth.ValueChanged += paramEBArrayWidth_ValueChanged;

            paramEBArrayHeight.ValueChanged += paramEBArrayHeight_ValueChanged;

            paramEBVPosition.ValueChanged += paramEBVPosition_ValueChanged;

            paramEBHPosition.ValueChanged += paramEBHPosition_ValueChanged;

            paramSizePosEnable.ValueChanged += paramSizePosEnable_ValueChanged;

            paramLampCompMode.ValueChanged += paramLampCompMode_ValueChanged;

            paramAspectLock.ValueChanged += paramAspectLock_ValueChanged;

            paramPIPPosition.ValueChanged += paramPIPPosition_ValueChanged;

            paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;

            // paramEBMode now has two specific handlers: paramEBCurveType_ValueChanged, added
            // above, and this one. One EBMode change runs both in that order and then
            // Paramater_ValueChanged.
            paramEBMode.ValueChanged += paramEBMode_ValueChanged;

            paramBlankingEnable.ValueChanged += paramBlankingEnable_ValueChanged;

            #region Cache param value when control value changed
            // Every parameter listed gets the shared Paramater_ValueChanged, including those that
            // already have a specific handler above. A parameter left out of this list never
            // reaches the shared handler.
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
            paramPower.ValueChanged += Paramater_ValueChanged;
            paramPicMute.ValueChanged += Paramater_ValueChanged;
            paramIRAddress.ValueChanged += Paramater_ValueChanged;
            paramInletTemp.ValueChanged += Paramater_ValueChanged;
            // The two temperature readings are hooked exactly like the adjustable settings, so
            // their value changes go through Paramater_ValueChanged too.
            paramDMDTemp.ValueChanged += Paramater_ValueChanged;
            
            #endregion
        }

        /// <summary>
        /// The model application settings.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // Write-only: the reference is stored without a null check, and with no getter other
            // code can't read it back through this property. Browsable(false) keeps it out of the
            // designer's property grid.
            set { this._appSettings = value; }
        }

        /// <summary>
        /// Gets the <see cref="TasksControl"/> control instance.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            // Callers holding only the ITasksControl interface get the UserControl itself, for
            // example to add it to a parent's Controls.
            get { return this; }
        }


        /// <summary>
        /// Gets or sets the selected task category.
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current category does nothing, so SelectTaskPane runs only on a
                // real change. The field is updated first, so SelectTaskPane and anything it
                // triggers already see the new value.
                if(value != _selectedcategory)
                {
                    _selectedcategory = value;
                    this.SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Gets the selected command category panel.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Read from panelGroupContainer on each access rather than cached, and there is no
            // setter.
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Gets or sets the selected view.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // Casting both sides to object forces a reference comparison and bypasses any ==
                // overload on ProjectorViewElement, so an equal but distinct instance still counts
                // as a change. This setter never assigns _selectedView itself; it only hands the
                // value, null included, to SelectTaskView.
                if ((object)value != (object)_selectedView)
                    this.SelectTaskView(value);
            }
        }
    }
}
