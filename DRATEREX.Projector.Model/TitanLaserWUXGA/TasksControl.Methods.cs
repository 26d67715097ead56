/*
 * Keeps the projector control panel's task panes in step with the projector's current state, and
 * resets groups of settings to their defaults. The Update methods read the parameter widgets and
 * the shared _projector object, then enable, disable or collapse related widgets. The Reset
 * methods write defaults into both _projector and the widgets, then send one follow-up command.
 * Many widget writes are wrapped by _internalChanging, a field shared with the rest of the class
 * that is set to true before them and back to false after. The ExecuteCommand overloads wrap
 * command sends with a wait cursor and show any exception in a message box, and ThreadSafeCallback
 * moves callbacks onto the UI thread.
 */
using System;
using System.Drawing;
using DRATEREX.Tools;
using DRATEREX.Controls;
using System.Threading;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Task Pane

        /// <summary>
        /// Chooses which colour controls can be used, based on the 3D format and the colour mode.
        /// Any 3D format other than Off takes the default branch, which disables colour mode,
        /// colour temperature, all three colour links and the auto test pattern. With 3D Off,
        /// colour mode is enabled and exactly one of colour temperature, ColorMax, manual matching
        /// or lifts-and-gains is turned on. For example, 3D Off with ColorMode.ColorTemp enables
        /// paramColorTemp and disables the three links and the test pattern.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            
            switch ((Format3D4K)param3DFormat.Value)
            {
                default:
                    paramColorTemp.Enabled = false;
                    paramColorMode.Enabled = false;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = false;
                    paramAutoTestPattern.Enabled = false;
                    break;
                case Format3D4K.Off:
                    paramColorMode.Enabled = true;
                    // A colour mode value that matches none of the four cases leaves the dependent
                    // controls in whatever state they already had.
                    switch (paramColorMode.Value) 
                    {
                        case (int)ColorMode.ColorMax:
                            paramColorTemp.Enabled = false;
                            linkColorColorMax.Enabled = true;
                            linkColorManualColorMatching.Enabled = false;
                            linkColorLiftsAndGains.Enabled = false;
                            paramAutoTestPattern.Enabled = false;
                            break;
                        case (int)ColorMode.Manual: //User Defined
                            paramColorTemp.Enabled = false;
                            linkColorColorMax.Enabled = false;
                            linkColorManualColorMatching.Enabled = true;
                            linkColorLiftsAndGains.Enabled = false;
                            // Manual is the only colour mode that enables the auto test pattern.
                            paramAutoTestPattern.Enabled = true;
                            break;
                        case (int)ColorMode.ColorTemp:
                            paramColorTemp.Enabled = true;
                            linkColorColorMax.Enabled = false;
                            linkColorManualColorMatching.Enabled = false;
                            linkColorLiftsAndGains.Enabled = false;
                            paramAutoTestPattern.Enabled = false;
                            break;
                        case (int)ColorMode.LiftAndGain:
                            paramColorTemp.Enabled = false;
                            linkColorColorMax.Enabled = false;
                            linkColorManualColorMatching.Enabled = false;
                            linkColorLiftsAndGains.Enabled = true;
                            paramAutoTestPattern.Enabled = false;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// The MCGD link is enabled in every listed ColorMax1 mode. TCGD1 is enabled only for Video
        /// and TCGD2 only for Custom, so at most one TCGD link is ever enabled. A value outside the
        /// listed cases changes none of the three links.
        /// </summary>
        internal void UpdateColorMaxTaskPaneUI()
        {
            switch ((ColorMax1)paramColorMax.Value)
            {
                case ColorMax1.Off:
                case ColorMax1.Fixed:
                case ColorMax1.Movie:
                case ColorMax1.Graph:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax1.Video:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = true;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax1.Custom:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = true;
                    break;
            }
        }

        internal void UpdateSettings3DTaskPaneUI()
        {
            // HDMI and MH1 are the only inputs that allow 3D format selection, and the same flag
            // gates the 3D detail controls below.
            Boolean hdmiInput = (_projector.Input == InputTitan.Hdmi || _projector.Input == InputTitan.MH1) ? true : false;
            param3DFormat.Enabled = hdmiInput;

            // The format is read from the widget even when the widget was just disabled. The
            // detail controls are enabled only when the format is not Off and the input is HDMI or
            // MH1. For example, a non-Off format on any other input still leaves all four
            // disabled.
            switch ((Format3D4K)param3DFormat.Value)
            {

                case Format3D4K.Off:
                    param3DDarktime.Enabled = false;
                    param3DEyeSwap.Enabled = false;
                    param3DSyncDelay.Enabled = false;
                    param3DEmitterOutControl.Enabled = false;

                    break;
                default:
                    if (hdmiInput)
                    {
                        param3DDarktime.Enabled = true;
                        param3DEyeSwap.Enabled = true;
                        param3DSyncDelay.Enabled = true;
                        param3DEmitterOutControl.Enabled = true;
                    }
                    else
                    {
                        param3DDarktime.Enabled = false;
                        param3DEyeSwap.Enabled = false;
                        param3DSyncDelay.Enabled = false;
                        param3DEmitterOutControl.Enabled = false;
                    }

                    break;
            }
        }

        /// <summary>
        /// All four blanking edges are enabled unconditionally; nothing here depends on projector
        /// state.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
                paramBlankingT.Enabled = true;
                paramBlankingB.Enabled = true;
                paramBlankingL.Enabled = true;
                paramBlankingR.Enabled = true;
        }

        /// <summary>
        /// Reads the warp mode from the projector, mirrors it into the combo box and _selectedWarp,
        /// and opens the matching container through EnableWarpSettings. That call first disables
        /// and collapses all five warp containers. The combo index is taken from the enum's integer
        /// value, so the combo items must stay in WarpMode order.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            WarpMode warpMode = _projector.GetWarpMode();
            // The flag stays true until the end of the method, so both the SelectedIndex change
            // here and any change EnableWarpSettings makes happen while it is set.
            this._internalChanging = true;
            cboWarpMode.Enabled = true;
            cboWarpMode.SelectedIndex = (int)warpMode;
            _selectedWarp = warpMode;

            switch (warpMode)
            {
                case WarpMode.Keystone:
                    this.EnableWarpSettings(expandableContainerKeystone);
                    break;
                case WarpMode.Rotation:
                    this.EnableWarpSettings(expandableContainerRotation);
                    break;
                case WarpMode._4Corner:
                    this.EnableWarpSettings(expandableContainerCornerstone);
                    break;
                case WarpMode.PinBarrel:
                    this.EnableWarpSettings(expandableContainerPincushion);
                    break;
                case WarpMode.Arc:
                    this.EnableWarpSettings(expandableContainerArc);
                    break;
                // ExpertCustom skips EnableWarpSettings entirely, so the containers keep their
                // previous enabled and expanded state.
                case WarpMode.ExpertCustom:
                    break;
                default:
                    // Passing null still closes every container and still applies the custom-warp
                    // check, but no container is opened.
                    this.EnableWarpSettings(null);
                    break;
            }
            _internalChanging = false;
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Edge blend is available unless the gamma is BrightCinema; this flag gates the status
            // widget.
            Boolean blueColorChromaticity = (_projector.Gamma != Gamma2.BrightCinema) ? true : false;
            paramEBStatus.Enabled = blueColorChromaticity;

            // status is true only when the status widget is on and the gamma check passed. For
            // example, a widget value of true with BrightCinema gamma still yields false.
            Boolean status = ((paramEBStatus.Value & blueColorChromaticity) == true) ? true : false;
            paramEBAlignPattern.Enabled = status;
            buttonEBReset.Enabled = status;

            // The containers are collapsed before they are disabled, so no pane is left open while
            // disabled. When status is true they are enabled but not expanded.
            if (!status)
            {
                this.expandableContainerEBWidth.IsExpanded = false;
                this.expandableContainerEBBLU.IsExpanded = false;
                this.expandableContainerEBBLURGB.IsExpanded = false;
                this.expandableContainerEBStart.IsExpanded = false;
            }

            this.expandableContainerEBWidth.Enabled = status;
            this.expandableContainerEBBLU.Enabled = status;
            this.expandableContainerEBBLURGB.Enabled = status;
            this.expandableContainerEBStart.Enabled = status;
            // With false, this collapses and disables the two BLU containers again, matching what
            // was done above.
            this.EnableEdgeBlendBLUMode(status);
            paramEBBLUT.Enabled = status;
            paramEBBLUB.Enabled = status;
            paramEBBLUL.Enabled = status;
            paramEBBLUR.Enabled = status;
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {    
            // The VGA setup links and the VGA setup pane are disabled unconditionally.
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }

        internal void UpdateErrorInformationTaskPaneUI()
        {

            // Error information is read only when the stored status is NoFunction. AsyncStateData
            // passes the current view and taskPaneErrorInformation through to
            // Projector_ReadParameterAsyncCallback.
            if (_projector.ErrorStatus == ErrorStatus.NoFunction)
            {
                AsyncStateData asyncData = new AsyncStateData(CommandCategory.ErrorInformationParameter, _selectedView, taskPaneErrorInformation);
                _projector.BeginReadParameter(ProjectorCommand.ErrInfo, Projector_ReadParameterAsyncCallback, asyncData);
            }
        }

        internal void UpdatePIPTaskPaneUI()
        {
            // if PIP is not supported in 3D or Edge Blend
            if (_projector.Format3D != Format3D4K.Off ||
                _projector.EdgeBlendStatus)
            {
                paramPIPMode.Enabled = false;
            }
            else
            {
                paramPIPMode.Enabled = true;
            }

            // These three controls follow the mode widget's value, not its Enabled state. For
            // example, a mode value of true with 3D on gives a disabled mode control but an
            // enabled input, position and swap.
            paramPIPInput.Enabled = paramPIPMode.Value;
            paramPIPPosition.Enabled = paramPIPMode.Value;
            buttonPIPSwap.Enabled = paramPIPMode.Value;
        }

        internal void UpdateNetworkPanelUI()
        {           
            // The MAC address field is set to read-only each time the network panel is updated.
            paramLanMac.ReadOnly = true;           
        }

        internal void UpdateGeometryPanelUI()
        {
            // Pan and scan are enabled only when digital zoom is non-zero; a zoom of 0 disables
            // both.
            Boolean flag = (_projector.DigitalZoom != 0) ? true : false;

            paramDigitalPan.Enabled = flag;
            paramDigitalScan.Enabled = flag;
        }

        internal void UpdateSchedulePowerDayTime()
        {
            // Canot send Power On/Off by hour and minitue for Day and Time item is enalbled.
            Boolean flag = !_projector.SchedulePower;

            // With SchedulePower true the flag is false, which disables all eight day and time
            // fields of both schedules. With SchedulePower false, all eight are enabled.
            paramSchedule1OnDay.Enabled = flag;
            paramSchedule1OnTime.Enabled = flag;

            paramSchedule1OffDay.Enabled = flag;
            paramSchedule1OffTime.Enabled = flag;

            paramSchedule2OnDay.Enabled = flag;
            paramSchedule2OnTime.Enabled = flag;

            paramSchedule2OffDay.Enabled = flag;
            paramSchedule2OffTime.Enabled = flag;
        }

        #endregion

        #region Utility methods

        /// <summary>
        /// Opens one warp container. With forceClose, which is the default, all five containers are
        /// first disabled and collapsed. A non-zero paramCustomWarp takes priority over container:
        /// the combo is locked on ExpertCustom, the custom control is enabled and container is
        /// ignored. Otherwise a non-null container is enabled, and expanded too when forceExpand is
        /// true.
        /// </summary>
        internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
        {
            if (forceClose)
            {
                expandableContainerKeystone.Enabled = false;
                expandableContainerCornerstone.Enabled = false;
                expandableContainerRotation.Enabled = false;
                expandableContainerPincushion.Enabled = false;
                expandableContainerArc.Enabled = false;

                expandableContainerKeystone.IsExpanded = false;
                expandableContainerCornerstone.IsExpanded = false;
                expandableContainerRotation.IsExpanded = false;
                expandableContainerPincushion.IsExpanded = false;
                expandableContainerArc.IsExpanded = false;                
            }

            if (paramCustomWarp.Value != 0)
            {
                cboWarpMode.Enabled = false;
                paramCustomWarp.Enabled = true;
                // The index comes from the enum value, the same mapping UpdateWarpTaskPaneUI uses
                // to fill the combo.
                cboWarpMode.SelectedIndex = (int)WarpMode.ExpertCustom;
            }
            else if (container != null)
            {
                cboWarpMode.Enabled = true;
                container.Enabled = true;

                if (forceExpand) { container.IsExpanded = true; }
            }
        }

        /// <summary>
        /// Restores each warp value that differs from its default, writing the default both to the
        /// widget and to the matching _projector property. The warp mode itself is reset only when
        /// hardReset is true. No write is sent per parameter. Instead, one InternalTestPattern
        /// command is sent after _internalChanging is cleared, and only if at least one value
        /// changed. If every value was already at its default, nothing is sent.
        /// </summary>
        internal void ResetWarpSettings(bool hardReset = false)
        {
            // needWrite records whether any branch below changed a value, so the closing command
            // is sent at most once.
            var needWrite = false;

            // The flag stays set for every widget write in the method and is cleared just before
            // the command is sent.
            _internalChanging = true;

            // Only a hard reset touches the warp mode; a soft reset keeps the selected mode and
            // clears only its values.
            if (cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default && hardReset)
            {
                needWrite = true;
                cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default;
                _projector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default;
            }

            // Unlike the mode, the custom warp selection is reset on both hard and soft resets.
            if (paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)
            {
                needWrite = true;
                paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
                _projector.WarpCustomModeEx = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
            }

            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                needWrite = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _projector.Rotation = paramRotation.ParameterInfo.Default;
            }

            // Horizontal and vertical pin/barrel are reset together when either one differs, so
            // both are rewritten even if only one was off its default.
            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                needWrite = true;
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            }

            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                needWrite = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }

            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                needWrite = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }
            // Each corner axis is checked against zero on its own. After that axis is zeroed, the
            // Point is rebuilt from both widgets, so the other axis's current value is carried
            // along. For example, UL at (5, 3): the X line stores (0, 3), then the Y line stores
            // (0, 0).
            if (param4CornerULX.Value != 0) { needWrite = true; param4CornerULX.Value = 0; _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value); }
            if (param4CornerULY.Value != 0) { needWrite = true; param4CornerULY.Value = 0; _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value); }

            if (param4CornerURX.Value != 0) { needWrite = true; param4CornerURX.Value = 0; _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value); }
            if (param4CornerURY.Value != 0) { needWrite = true; param4CornerURY.Value = 0; _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value); }

            if (param4CornerLRX.Value != 0) { needWrite = true; param4CornerLRX.Value = 0; _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value); }
            if (param4CornerLRY.Value != 0) { needWrite = true; param4CornerLRY.Value = 0; _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value); }

            if (param4CornerLLX.Value != 0) { needWrite = true; param4CornerLLX.Value = 0; _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value); }
            if (param4CornerLLY.Value != 0) { needWrite = true; param4CornerLLY.Value = 0; _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value); }

            // The widget is compared against 0 and set to 0, while _projector receives the
            // ProjectorParameters default for ArcTop. The same pattern repeats for the bottom,
            // left and right sides.
            if (paramArcTop.Value != 0)
            {
                needWrite = true;
                paramArcTop.Value = 0;
                _projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            }

            if (paramArcBottom.Value != 0)
            {
                needWrite = true;
                paramArcBottom.Value = 0;
                _projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            }

            if (paramArcLeft.Value != 0)
            {
                needWrite = true;
                paramArcLeft.Value = 0;
                _projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            }

            if (paramArcRight.Value != 0)
            {
                needWrite = true;
                paramArcRight.Value = 0;
                _projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            }

            // The keystone and pin/barrel rotation values below follow the same
            // compare-with-default pattern as the keystone values above.
            if (paramKeystoneRotation.Value != paramKeystoneRotation.ParameterInfo.Default)
            {
                needWrite = true;
                paramKeystoneRotation.Value = paramKeystoneRotation.ParameterInfo.Default;
                _projector.KeystoneRotation = paramKeystoneRotation.ParameterInfo.Default;
            }

            if (paramPinBarrelKeystoneH.Value != paramPinBarrelKeystoneH.ParameterInfo.Default)
            {
                needWrite = true;
                paramPinBarrelKeystoneH.Value = paramPinBarrelKeystoneH.ParameterInfo.Default;
                _projector.PinBarrelKeystoneH = paramPinBarrelKeystoneH.ParameterInfo.Default;
            }

            if (paramPinBarrelKeystoneV.Value != paramPinBarrelKeystoneV.ParameterInfo.Default)
            {
                needWrite = true;
                paramPinBarrelKeystoneV.Value = paramPinBarrelKeystoneV.ParameterInfo.Default;
                _projector.PinBarrelKeystoneV = paramPinBarrelKeystoneV.ParameterInfo.Default;
            }

            if (paramPinBarrelRotation.Value != paramPinBarrelRotation.ParameterInfo.Default)
            {
                needWrite = true;
                paramPinBarrelRotation.Value = paramPinBarrelRotation.ParameterInfo.Default;
                _projector.PinBarrelRotation = paramPinBarrelRotation.ParameterInfo.Default;
            }

            //Need to initialize the wrap parameters if changed the slider value 
            if (nudPinBarrelLensThrow.Value != 0)
            {
                needWrite = true;
                // ResetWarpLensThrow returns the default for the current lens type as a decimal.
                // The projector stores lens throw in tenths, so 1.5 becomes 15, while the numeric
                // box keeps the decimal.
                decimal resetValue = ResetWarpLensThrow(_projector.LensType);
                _projector.PinBarrelLensThrow = Convert.ToInt32(resetValue * 10);
                nudPinBarrelLensThrow.Value = resetValue;
            }

            // The test is against 0, not against the lens default, so a box already holding a
            // non-zero default is reset again and still counts as a change.
            if (nudKeystoneLensThrow.Value != 0)
            {
                needWrite = true;
                decimal resetValue = ResetWarpLensThrow(_projector.LensType);
                _projector.KeystoneLensThrow = Convert.ToInt32(resetValue * 10);
                nudKeystoneLensThrow.Value = resetValue;
            }

            _internalChanging = false;
            if (needWrite) this.ExecuteCommand(ProjectorCommand.InternalTestPattern);
        }

        /// <summary>
        /// Resets the corner, arc, keystone, rotation and pin/barrel values the same way as
        /// ResetWarpSettings. It leaves out the mode, custom mode, keystone/pin-barrel rotation and
        /// lens throw. Each changed value gets its own BeginWriteParameter instead of one closing
        /// command, and no command is sent when nothing differed.
        /// </summary>
        internal void ResetWarpSettingsOld()
        {
            _internalChanging = true;

            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _projector.Rotation = paramRotation.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.Rotation);
            }

            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
                // Both pin/barrel commands go out in one write call, because the two values are
                // reset together.
                _projector.BeginWriteParameter(ProjectorCommand.HorzPinBarrel, ProjectorCommand.VertPinBarrel);
            }

            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.HorzKeystone);
            }

            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.VertKeystone);
            }
            // Corner4UL is updated as a whole Point, but only the command for the changed axis is
            // written. For example, if only Y was non-zero, just Corner4ULY is sent.
            if (param4CornerULX.Value != 0) { param4CornerULX.Value = 0; _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value); _projector.BeginWriteParameter(ProjectorCommand.Corner4ULX); }
            if (param4CornerULY.Value != 0) { param4CornerULY.Value = 0; _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value); _projector.BeginWriteParameter(ProjectorCommand.Corner4ULY); }

            if (param4CornerURX.Value != 0) { param4CornerURX.Value = 0; _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value); _projector.BeginWriteParameter(ProjectorCommand.Corner4URX); }
            if (param4CornerURY.Value != 0) { param4CornerURY.Value = 0; _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value); _projector.BeginWriteParameter(ProjectorCommand.Corner4URY); }

            if (param4CornerLRX.Value != 0) { param4CornerLRX.Value = 0; _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value); _projector.BeginWriteParameter(ProjectorCommand.Corner4LRX); }
            if (param4CornerLRY.Value != 0) { param4CornerLRY.Value = 0; _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value); _projector.BeginWriteParameter(ProjectorCommand.Corner4LRY); }

            if (param4CornerLLX.Value != 0) { param4CornerLLX.Value = 0; _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value); _projector.BeginWriteParameter(ProjectorCommand.Corner4LLX); }
            if (param4CornerLLY.Value != 0) { param4CornerLLY.Value = 0; _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value); _projector.BeginWriteParameter(ProjectorCommand.Corner4LLY); }

            if (paramArcTop.Value != 0)
            {
                paramArcTop.Value = 0;
                _projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcTop);
            }

            if (paramArcBottom.Value != 0)
            {
                paramArcBottom.Value = 0;
                _projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcBottom);
            }

            if (paramArcLeft.Value != 0)
            {
                paramArcLeft.Value = 0;
                _projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcLeft);
            }

            if (paramArcRight.Value != 0)
            {
                paramArcRight.Value = 0;
                _projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcRight);
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Sets keystone, rotation, pin/barrel and all four corners on _projector to their defaults
        /// without comparing, then copies every warp property from _projector back into the
        /// widgets. Arc, keystone/pin-barrel rotation and lens throw are not reset here, so those
        /// widgets just take the projector's current values. Finally it sends InternalTestPattern
        /// and refreshes the warp pane, which reads the mode from the projector again.
        /// </summary>
        internal void ResetWarpSettingsDirect()
        {
            _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            _projector.Rotation = paramRotation.ParameterInfo.Default;
            _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
            _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            // Point.Empty is (0, 0), the same zero the other reset methods use for corners.
            _projector.Corner4UL = Point.Empty;
            _projector.Corner4UR = Point.Empty;
            _projector.Corner4LL = Point.Empty;
            _projector.Corner4LR = Point.Empty;

            _internalChanging = true;

            // Keystone
            paramHKeystone.Value = _projector.HorzKeystone;
            paramVKeystone.Value = _projector.VertKeystone;
            paramRotation.Value = _projector.Rotation;
            paramHorzPinBarrel.Value = _projector.HorzPinBarrel;
            paramVertPinBarrel.Value = _projector.VertPinBarrel;

            param4CornerULX.Value = _projector.Corner4UL.X;
            param4CornerULY.Value = _projector.Corner4UL.Y;

            param4CornerURX.Value = _projector.Corner4UR.X;
            param4CornerURY.Value = _projector.Corner4UR.Y;

            param4CornerLLX.Value = _projector.Corner4LL.X;
            param4CornerLLY.Value = _projector.Corner4LL.Y;

            param4CornerLRX.Value = _projector.Corner4LR.X;
            param4CornerLRY.Value = _projector.Corner4LR.Y;

            //Arc
            paramArcTop.Value = _projector.ArcTop;
            paramArcBottom.Value = _projector.ArcBottom;
            paramArcLeft.Value = _projector.ArcLeft;
            paramArcRight.Value = _projector.ArcRight;

            //Rotation
            paramKeystoneRotation.Value = _projector.KeystoneRotation;
            paramPinBarrelKeystoneH.Value = _projector.PinBarrelKeystoneH;
            paramPinBarrelKeystoneV.Value = _projector.PinBarrelKeystoneV;
            paramPinBarrelRotation.Value = _projector.PinBarrelRotation;
            // Lens throw is stored in tenths, so a stored 25 shows as 2.5 in the box.
            nudPinBarrelLensThrow.Value = (decimal)_projector.PinBarrelLensThrow / 10;
            nudKeystoneLensThrow.Value = (decimal)_projector.KeystoneLensThrow / 10;

            _internalChanging = false;

            // The command and the pane refresh run after the flag is cleared; UpdateWarpTaskPaneUI
            // sets and clears the flag on its own.
            this.ExecuteCommand(ProjectorCommand.InternalTestPattern);
            this.UpdateWarpTaskPaneUI();
        }

        /// <summary>
        /// Writes every edge-blend default into _projector first, then mirrors them into the
        /// widgets, and finishes with one EDGE_BLEND_ALIGNMENT_PATTERN command. The status and
        /// align-pattern defaults pass through Convert.ToBoolean, which maps any non-zero number to
        /// true and zero to false.
        /// </summary>
        internal void ResetEdgeBlendSettings()
        {
            _projector.EdgeBlendStatus = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
            _projector.EdgeBlendAlignPattern = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);
            _projector.EdgeBlendTop = paramEBWidthT.ParameterInfo.Default;
            _projector.EdgeBlendBottom = paramEBWidthB.ParameterInfo.Default;
            _projector.EdgeBlendLeft = paramEBWidthL.ParameterInfo.Default;
            _projector.EdgeBlendRight = paramEBWidthR.ParameterInfo.Default;
            _projector.EdgeBlendBluTop = paramEBBLUT.ParameterInfo.Default;
            _projector.EdgeBlendBluBottom = paramEBBLUB.ParameterInfo.Default;
            _projector.EdgeBlendBluLeft = paramEBBLUL.ParameterInfo.Default;
            _projector.EdgeBlendBluRight = paramEBBLUR.ParameterInfo.Default;
            _projector.EdgeBlendBluRed = paramEBBLURed.ParameterInfo.Default;
            _projector.EdgeBlendBluGreen = paramEBBLUGreen.ParameterInfo.Default;
            _projector.EdgeBlendBluBlue = paramEBBLUBlue.ParameterInfo.Default;
            _projector.EdgeBlendLeftStart = paramEBStartL.ParameterInfo.Default;
            _projector.EdgeBlendRightStart = paramEBStartR.ParameterInfo.Default;
            _projector.EdgeBlendTopStart = paramEBStartT.ParameterInfo.Default;
            _projector.EdgeBlendBottomStart = paramEBStartB.ParameterInfo.Default;

            // A width of zero on the projector is shown as EB_WIDTH_OFF in the widget; any other
            // width is shown as is.
            paramEBWidthT.Value = _projector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
            paramEBWidthB.Value = _projector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
            paramEBWidthL.Value = _projector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
            paramEBWidthR.Value = _projector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
            paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
            paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
            paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
            paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
            paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
            paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
            paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;
            paramEBStatus.Value = _projector.EdgeBlendStatus;
            paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;

            this.ExecuteCommand(ProjectorCommand.EDGE_BLEND_ALIGNMENT_PATTERN);
        }

        /// <summary>
        /// Sets all four blanking edges to their defaults on the projector and in the widgets, then
        /// sends ColorBalanceRGBLampCommand as the single follow-up command.
        /// </summary>
        internal void ResetBlankingSettings()
        {
            _projector.BlankingTop = paramBlankingT.ParameterInfo.Default;
            _projector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
            _projector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
            _projector.BlankingRight = paramBlankingR.ParameterInfo.Default;

            paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
            paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
            paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
            paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;

            this.ExecuteCommand(ProjectorCommand.ColorBalanceRGBLampCommand);
        }

        /// <summary>
        /// Starts an async read of the projector configuration category, and returns at once when
        /// there is no projector.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_projector == null) return;

            AsyncStateData asyncData = new AsyncStateData(CommandCategory.ProjectorConfigurationParameter, _selectedView, null);

            // Only when BeginReadCategorySettings returns true are the pane shown and its UI rules
            // applied. This happens right away, without waiting for
            // Projector_ReadCategoryAsyncCallback; when it returns false, neither step runs.
            if (_projector.BeginReadCategorySettings(CommandCategory.ProjectorConfigurationParameter, Projector_ReadCategoryAsyncCallback, asyncData))
            {
                this.DisplayTaskPaneParameters(CommandCategory.ProjectorConfigurationParameter);
                this.UpdateTaskPaneUI(CommandCategory.ProjectorConfigurationParameter);
            }
        }

        /// <summary>
        /// Enabling leaves the expanded state alone. Disabling collapses both BLU containers first
        /// and then disables them.
        /// </summary>
        protected void EnableEdgeBlendBLUMode(bool enabled)
        {
            if (enabled)
            {
                expandableContainerEBBLU.Enabled = true;
                expandableContainerEBBLURGB.Enabled = true;
            }
            else
            {
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
                expandableContainerEBBLU.Enabled = false;
                expandableContainerEBBLURGB.Enabled = false;
            }
        }

        /// <summary>
        /// The wait cursor is reset as soon as BeginSendCommand returns, not when the projector
        /// finishes handling the command.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            // Exceptions are shown in a message box. The finally block always puts the cursor
            // back.
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                _projector.BeginSendCommand(command);
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same cursor and message-box wrapper around SendCommandTimeOut, which takes timeOut. Here
        /// the wait cursor stays until that call returns.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                _projector.SendCommandTimeOut(command, timeOut);
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Repeats the command about every 100 ms while the left mouse button is held, with the
        /// mouse captured by the control throughout. If the button is already up on entry, nothing
        /// is sent. The finally block releases capture even if SendCommand throws.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            Capture = true;
            try
            {
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    _projector.SendCommand(command);
                    // DoEvents lets pending UI messages run between sends, so the window keeps
                    // repainting while the loop waits on the button.
                    Application.DoEvents();
                    Thread.Sleep(100);

                }
            }
            finally
            {
                Capture = false;
            }
        }

        /// <summary>
        /// Runs callBack on the UI thread through Control.Invoke, which blocks the caller until the
        /// callback finishes. If the handle is not yet created, or the control is disposed or being
        /// disposed, the call is dropped without any error.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing) this.Invoke(callBack, args);
        }

        #endregion
    }
}
