/*
 * Partial TasksControl members that decide which task-pane controls are enabled, expanded, visible
 * or read-only, based on the current control values and the state of the _projector model. They
 * also reset groups of settings to their parameter defaults and send commands to the projector.
 * UpdateTaskPaneUI is the entry point for each category and routes to one per-pane method, which
 * mostly switches control states and sets a few displayed values. The warp pane also selects the
 * combo entry, and the error pane starts an asynchronous read. The reset methods write defaults
 * into both the _projector properties and the matching controls, then send one command through
 * ExecuteCommand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan47000WU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region ITasksControl Helper Methods

        // Projector parameter helpers
        private int NextPipInput(PipInput primaryPipEquivalent, PipInput currpip, List<KeyValuePair<int, string>> slist)
        {
            // When the current PIP input is the one matched to the primary input, the method
            // returns the position of the next higher key in slist instead of its own. For
            // example, with keys [0,1,2,3] and currpip equal to the primary at 1, the first key
            // above 1 is 2, so the result is index 2. Otherwise it returns the index of currpip's
            // own key, or -1 if slist lacks it.
            if (primaryPipEquivalent == currpip)
            {
                // If no key is higher, FirstOrDefault yields a default pair whose Key is 0, so the
                // search below then looks for key 0.
                KeyValuePair<int, string> fodef = slist.FirstOrDefault(x => x.Key > (int)currpip);
                return slist.FindIndex(y => y.Key == fodef.Key);
            }
            else return slist.FindIndex(y => y.Key == (int)currpip);
        }

        /// <summary>
        /// Turns a position in paramInput's data source into an InputTitan by way of its key. A key
        /// that is not a defined InputTitan value falls back to InputTitan.DVIA, so callers always
        /// get a valid enum.
        /// </summary>
        private InputTitan GetSourceInputIndex(int idx)
        {
            int val = paramInput.GetKeyFromDataSourceIndex(idx);
            return (Enum.IsDefined(typeof(InputTitan), val)) ? ((InputTitan)val) : InputTitan.DVIA;
        }

        /// <summary>
        /// Same mapping as GetSourceInputIndex but for the PIP input list, with PipInput.VGA1 as
        /// the fallback for keys outside the enum.
        /// </summary>
        private PipInput GetPipSourceInputIndex(int idx)
        {
            int val = paramPIPInput.GetKeyFromDataSourceIndex(idx);
            return Enum.IsDefined(typeof(PipInput), val) ? ((PipInput)val) : PipInput.VGA1;
        }

        /// <summary>
        /// The PIP source label is shown only while the projector reports PIP mode. Its text is
        /// refreshed only then, and is left untouched while the label is hidden.
        /// </summary>
        private void UpdatePipInputSourceInfo()
        {
            bool pip = _projector.PipMode;
            paramlabelPipInputSrc.Visible = pip;
            if (pip)
            {
                paramlabelPipInputSrc.Text = $"{LabelPipInputSrc}{_projector.PipInput}";
            }
        }

        #endregion

        #region TaskPane UI Control Helper Methods

        /// <summary>
        /// Routes a category to its pane updater. Laser, LaserLamp and Installation share the laser
        /// updater, and categories not listed here change nothing.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Laser:
                case CommandCategory.LaserLamp:
                case CommandCategory.Installation:
                    UpdateLaserTaskPaneUI();
                    break;
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;
                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.ColorMax:
                    UpdateColorMaxTaskPaneUI();
                    break;
                case CommandCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.BlankingAndEB:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.Settings3D:
                    UpdateSettings3DTaskPaneUI();
                    break;
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.Error:
                    UpdateErrorInformationTaskPaneUI();
                    break;
                case CommandCategory.Pip:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.NetworkStatus:
                    UpdateNetworkPanelUI();
                    break;
                case CommandCategory.Geometry:
                    UpdateGeometryPanelUI();
                    break;
                case CommandCategory.Schedule:
                    UpdateSchedulePowerDayTime();
                    break;
                default: break;
            }
        }

        internal void UpdateLaserTaskPaneUI()
        {
            // Laser power can be edited only in Standard laser mode with constant brightness off.
            // The constant-brightness checkbox itself can be edited only in Standard mode.
            LaserMode laserMode = (LaserMode)paramLaserMode.Value;
            bool constantBrightness = paramConstantBrightness.Value;
            paramLaserPower.Enabled = laserMode == LaserMode.Standard && !constantBrightness;
            paramConstantBrightness.Enabled = (laserMode == LaserMode.Standard);
            // State and target follow the checkbox value, not its Enabled state, so they stay
            // enabled if the box is checked but locked by a non-Standard mode.
            paramConstantBrightnessState.Enabled = paramConstantBrightness.Value;
            paramConstantBrightnessTarget.Enabled = paramConstantBrightness.Value;
            // The wording is chosen from the projector's reported ConstantBrightnessState flag,
            // not from the checkbox: false means CBC is operating.
            paramConstantBrightnessState.Value = (!_projector.ConstantBrightnessState) ? "CBC is operating" : "Out of the controllable condition";

            // The MUBC selector is loaded from the projector. Refresh time needs MubcEnable.On,
            // while the group setting is available for On or Individual.
            paramMubcEnable.Value = (int)_projector.MubcEnable;
            paramMubcRefreshTime.Enabled = (_projector.MubcEnable == MubcEnable.On);
            paramMubcGroup.Enabled = (_projector.MubcEnable == MubcEnable.On || _projector.MubcEnable == MubcEnable.Individual);
        }

        internal void UpdateInputTaskPaneUI()
        {
            // Every call disables the same five VGA setup links and pane, whatever the projector
            // state; UpdateSystemConfigTaskPaneUI does the same.
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }

        internal void UpdateColorTaskPaneUI()
        {
            Format3D4K format3DMode = (Format3D4K)param3DFormat.Value;
            // Any 3D format other than Off locks color mode, color temperature, the three color
            // links and the auto test pattern together.
            if (format3DMode != Format3D4K.Off)
            {
                paramColorTemp.Enabled = false;
                paramColorMode.Enabled = false;
                linkColorColorMax.Enabled = false;
                linkColorManualColorMatching.Enabled = false;
                linkColorLiftsAndGains.Enabled = false;
                paramAutoTestPattern.Enabled = false;
            }
            else
            {
                paramColorMode.Enabled = true;
                // Each color-mode value 0 to 3 enables exactly one dependent control set: 0 the
                // ColorMax link, 1 manual matching plus the auto test pattern, 2 color
                // temperature, 3 lifts and gains. Any other value leaves the previous states in
                // place.
                switch (paramColorMode.Value)
                {
                    case 0:
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = true;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = false;
                        break;
                    case 1:
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = true;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = true;
                        break;
                    case 2:
                        paramColorTemp.Enabled = true;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = false;
                        break;
                    case 3:
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = true;
                        paramAutoTestPattern.Enabled = false;
                        break;
                }
            }
        }

        internal void UpdateColorMaxTaskPaneUI()
        {
            ColorMax1 colorMode = (ColorMax1)paramColorMax.Value;
            // The MCGD link is on for every listed mode, and each target-color mode adds only its
            // own TCGD link. Values not listed leave the links as they were.
            switch (colorMode)
            {
                case ColorMax1.Standard:
                case ColorMax1.Thorough:
                case ColorMax1.ColorOffset:
                case ColorMax1.EyeCare:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax1.TargetColor1:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = true;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax1.TargetColor2:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = true;
                    break;
            }
        }

        internal void UpdateSettings3DTaskPaneUI()
        {
            Format3D4K format3DMode = (Format3D4K)param3DFormat.Value;
            // Compares against the zero value of Format3D4K. The four 3D timing and emitter
            // controls are disabled together at zero and enabled together for any other format.
            if (format3DMode == 0)
            {
                param3DDarktime.Enabled = false;
                param3DEyeSwap.Enabled = false;
                param3DSyncDelay.Enabled = false;
                param3DEmitterOutControl.Enabled = false;
            }
            else
            {
                param3DDarktime.Enabled = true;
                param3DEyeSwap.Enabled = true;
                param3DSyncDelay.Enabled = true;
                param3DEmitterOutControl.Enabled = true;
            }
        }

        internal void UpdateBlankingTaskPaneUI()
        {
            // Every call enables all four blanking edges unconditionally.
            paramBlankingT.Enabled = true;
            paramBlankingB.Enabled = true;
            paramBlankingL.Enabled = true;
            paramBlankingR.Enabled = true;
        }

        internal void UpdateWarpTaskPaneUI()
        {
            // The mode comes from the projector, not the combo. _internalChanging stays raised
            // while the combo index is set from code and is cleared at the end.
            WarpMode warpMode = _projector.GetWarpMode();
            _internalChanging = true;
            cboWarpMode.Enabled = true;
            // The combo index is the WarpMode value cast to int, so the combo items must follow
            // the enum order.
            cboWarpMode.SelectedIndex = (int)warpMode;
            switch (warpMode)
            {
                case WarpMode.Keystone:
                    EnableWarpSettings(expandableContainerKeystone);
                    break;
                case WarpMode.Rotation:
                    EnableWarpSettings(expandableContainerRotation);
                    break;
                case WarpMode.Cornerstone:
                    EnableWarpSettings(expandableContainerCornerstone);
                    break;
                case WarpMode.Pincushion:
                    EnableWarpSettings(expandableContainerPincushion);
                    break;
                case WarpMode.Arc:
                    EnableWarpSettings(expandableContainerArc);
                    break;
                // CornerstoneEx changes no container, so whatever was open stays as it was.
                case WarpMode.CornerstoneEx:
                    break;
                default:
                    // For other modes, passing null closes all containers and leaves only the
                    // custom-warp check in EnableWarpSettings to act.
                    EnableWarpSettings(null);
                    break;
            }
            _internalChanging = false;
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Edge blending can be switched on only when Gamma is not Default169B_73. ebe needs
            // both that condition and the status checkbox, and gates every blend control below.
            bool lensAspectRatio = _projector.Gamma != Gamma2.Default169B_73;
            paramEBStatus.Enabled = lensAspectRatio;
            bool ebe = paramEBStatus.Value && lensAspectRatio;
            paramEBAlignPattern.Enabled = ebe;
            buttonEBReset.Enabled = ebe;
            if (!ebe)
            {
                // Containers are collapsed before they are disabled, so none is left open but
                // unusable.
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
                expandableContainerEBStart.IsExpanded = false;
            }
            expandableContainerEBWidth.Enabled = ebe;
            expandableContainerEBBLU.Enabled = ebe;
            expandableContainerEBBLURGB.Enabled = ebe;
            expandableContainerEBStart.Enabled = ebe;
            EnableEdgeBlendBLUMode(ebe);
            paramEBBLUT.Enabled = ebe;
            paramEBBLUB.Enabled = ebe;
            paramEBBLUL.Enabled = ebe;
            paramEBBLUR.Enabled = ebe;
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }

        internal void UpdateErrorInformationTaskPaneUI()
        {
            // The error registers are read only when the projector reports an error. The state
            // passes the category, the view and the error pane to
            // Projector_ReadParameterAsyncCallback.
            if (_projector.ErrorStatus == ErrorStatus.Error)
            {
                AsyncStateData state = new AsyncStateData(CommandCategory.Error, _selectedView, taskPaneErrorInformation);
                _projector.BeginReadParameter(ProjectorCommand.ReadError1_2,
                    Projector_ReadParameterAsyncCallback, state);
            }
        }

        internal void UpdatePIPTaskPaneUI()
        {
            // PIP mode cannot be changed while any 3D format or edge blending is active.
            if (_projector.Format3D != Format3D4K.Off || _projector.EdgeBlendStatus)
            {
                paramPIPMode.Enabled = false;
            }
            else
            {
                paramPIPMode.Enabled = true;
            }
            // The dependent PIP controls follow the mode checkbox value, even when the checkbox
            // itself is disabled.
            paramPIPInput.Enabled = paramPIPMode.Value;
            paramPIPPosition.Enabled = paramPIPMode.Value;
            buttonPIPSwap.Enabled = paramPIPMode.Value;
        }

        internal void UpdateNetworkPanelUI()
        {
            // The MAC address field is always made read-only.
            paramLanMac.ReadOnly = true;
        }

        internal void UpdateGeometryPanelUI()
        {
            // Digital pan and scan are usable only when digital zoom is non-zero.
            bool lensDigitalZoom = _projector.DigitalZoom != 0;
            paramDigitalPan.Enabled = lensDigitalZoom;
            paramDigitalScan.Enabled = lensDigitalZoom;
        }

        internal void UpdateSchedulePowerDayTime()
        {
            // All eight schedule day and time fields are editable only while SchedulePower is
            // false.
            bool sch = !_projector.SchedulePower;
            paramSchedule1OnDay.Enabled = sch;
            paramSchedule1OnTime.Enabled = sch;
            paramSchedule1OffDay.Enabled = sch;
            paramSchedule1OffTime.Enabled = sch;
            paramSchedule2OnDay.Enabled = sch;
            paramSchedule2OnTime.Enabled = sch;
            paramSchedule2OffDay.Enabled = sch;
            paramSchedule2OffTime.Enabled = sch;
        }

        /// <summary>
        /// Opens the settings container for one warp mode. With forceClose, the method first
        /// disables and collapses all five warp containers so that at most the given one is left
        /// open.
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

            // A non-zero custom warp overrides the requested container. The combo is locked and
            // forced to CornerstoneEx, and no container is enabled.
            if (paramCustomWarp.Value != 0)
            {
                cboWarpMode.Enabled = false;
                paramCustomWarp.Enabled = true;
                cboWarpMode.SelectedIndex = (int)WarpMode.CornerstoneEx;
            }
            else
                if (container != null)
                {
                    // Passing forceExpand false enables the container without opening it.
                    cboWarpMode.Enabled = true;
                    container.Enabled = true;
                    if (forceExpand)
                    {
                        container.IsExpanded = true;
                    }
                }
        }

        internal void ResetWarpSettings(bool hardReset = false)
        {
            // send collects whether any value actually changed, so at most one Warp_Mode command
            // goes out at the end, and none if everything was already at its default.
            bool send = false;
            _internalChanging = true;
            // The non-short-circuit & still evaluates both sides, but the result is true only when
            // hardReset is set and the combo differs from the default. A soft reset therefore
            // keeps the current warp mode.
            if (cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default & hardReset)
            {
                send = true;
                cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default;
                _projector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default;
            }
            if (paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)
            {
                send = true;
                paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
                _projector.WarpCustomModeEx = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
            }
            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                send = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _projector.Rotation = paramRotation.ParameterInfo.Default;
            }
            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default ||
                paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                send = true;
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            }
            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                send = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }
            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                send = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }
            // Each corner axis is reset separately, and the Point is rebuilt from both current
            // axes after each change. For example, with UL at (5,3), the X step sends (0,3) and
            // the Y step then sends (0,0).
            if (param4CornerULX.Value != 0)
            {
                send = true;
                param4CornerULX.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            if (param4CornerULY.Value != 0)
            {
                send = true;
                param4CornerULY.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            if (param4CornerURX.Value != 0)
            {
                send = true;
                param4CornerURX.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }
            if (param4CornerURY.Value != 0)
            {
                send = true;
                param4CornerURY.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }
            if (param4CornerLRX.Value != 0)
            {
                send = true;
                param4CornerLRX.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }
            if (param4CornerLRY.Value != 0)
            {
                send = true;
                param4CornerLRY.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }
            if (param4CornerLLX.Value != 0)
            {
                send = true;
                param4CornerLLX.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            if (param4CornerLLY.Value != 0)
            {
                send = true;
                param4CornerLLY.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            // The arc controls are cleared to 0, while the projector properties get the parameter
            // table defaults.
            if (paramArcTop.Value != 0)
            {
                send = true;
                paramArcTop.Value = 0;
                _projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            }
            if (paramArcBottom.Value != 0)
            {
                send = true;
                paramArcBottom.Value = 0;
                _projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            }
            if (paramArcLeft.Value != 0)
            {
                send = true;
                paramArcLeft.Value = 0;
                _projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            }
            if (paramArcRight.Value != 0)
            {
                send = true;
                paramArcRight.Value = 0;
                _projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            }
            if (paramKeystoneRotation.Value != paramKeystoneRotation.ParameterInfo.Default)
            {
                send = true;
                paramKeystoneRotation.Value = paramKeystoneRotation.ParameterInfo.Default;
                _projector.KeystoneRotation = paramKeystoneRotation.ParameterInfo.Default;
            }
            if (paramPinBarrelKeystoneH.Value != paramPinBarrelKeystoneH.ParameterInfo.Default)
            {
                send = true;
                paramPinBarrelKeystoneH.Value = paramPinBarrelKeystoneH.ParameterInfo.Default;
                _projector.PinBarrelKeystoneH = paramPinBarrelKeystoneH.ParameterInfo.Default;
            }
            if (paramPinBarrelKeystoneV.Value != paramPinBarrelKeystoneV.ParameterInfo.Default)
            {
                send = true;
                paramPinBarrelKeystoneV.Value = paramPinBarrelKeystoneV.ParameterInfo.Default;
                _projector.PinBarrelKeystoneV = paramPinBarrelKeystoneV.ParameterInfo.Default;
            }
            if (paramPinBarrelRotation.Value != paramPinBarrelRotation.ParameterInfo.Default)
            {
                send = true;
                paramPinBarrelRotation.Value = paramPinBarrelRotation.ParameterInfo.Default;
                _projector.PinBarrelRotation = paramPinBarrelRotation.ParameterInfo.Default;
            }
            if (nudPinBarrelLensThrow.Value != 0)
            {
                send = true;
                // Lens throw is reset to a value that depends on the lens type, and is shown as a
                // decimal but stored on the projector in tenths. For example, 1.5 is sent as 15.
                decimal val = ResetWarpLensThrow(_projector.LensType);
                _projector.PinBarrelLensThrow = Convert.ToInt32(val * 10);
                nudPinBarrelLensThrow.Value = val;
            }
            if (nudKeystoneLensThrow.Value != 0)
            {
                send = true;
                decimal val = ResetWarpLensThrow(_projector.LensType);
                _projector.KeystoneLensThrow = Convert.ToInt32(val * 10);
                nudKeystoneLensThrow.Value = val;
            }
            // The flag is lowered before sending, so the send happens outside the internal-change
            // window.
            _internalChanging = false;
            if (send) ExecuteCommand(ProjectorCommand.Warp_Mode);
        }

        internal void ResetEdgeBlendSettings()
        {
            // The projector model is reset first, and the controls below are then loaded from it
            // or from the same defaults. After that, one EdgeBlendStatus command is sent.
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

            // A blend width of 0 is shown as EB_WIDTH_OFF rather than as the number 0.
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
            ExecuteCommand(ProjectorCommand.EdgeBlendStatus);
        }

        internal void ResetBlankingSettings()
        {
            // The four blanking edges are set to their defaults in the model and the controls, and
            // one BlankingTop command is then sent.
            _projector.BlankingTop = paramBlankingT.ParameterInfo.Default;
            _projector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
            _projector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
            _projector.BlankingRight = paramBlankingR.ParameterInfo.Default;

            paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
            paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
            paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
            paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;
            ExecuteCommand(ProjectorCommand.BlankingTop);
        }

        /// <summary>
        /// Starts an asynchronous read of the system-config category. The results return through
        /// Projector_ReadCategoryAsyncCallback along with the state, which records the category and
        /// the selected view.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_projector == null) return;

            AsyncStateData state = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            if (_projector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, state))
            {
                // Only if the read was started, the pane is redrawn at once from the values
                // currently held and its enable states are refreshed.
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        protected void EnableEdgeBlendBLUMode(bool enabled)
        {
            // Enabling only makes the two BLU containers usable; disabling also collapses them.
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
        #endregion

        #region TaskPane Helper Methods

        /// <summary>
        /// The send is started asynchronously. Any exception from starting it is shown in a message
        /// box, and the default cursor is always restored.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                // The wait cursor covers only the call that starts the send, not its completion.
                Cursor.Current = Cursors.WaitCursor;
                _projector.BeginSendCommand(command);
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The synchronous variant waits up to timeOut for the send. It has the same cursor handling
        /// as the asynchronous one, and shows a failure in a message box.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _projector.SendCommandTimeOut(command, timeOut);
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Resends the command roughly every 100 ms for as long as the left mouse button is held,
        /// so that a button acts like auto-repeat.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Capturing the mouse keeps button-up reported to this control even if the pointer
            // leaves it. The finally block always releases the capture.
            Capture = true;
            try
            {
                // MouseButtons is the live button state. Each SendCommand runs synchronously on
                // the UI thread, and DoEvents keeps messages pumping so the release is seen.
                while ((MouseButtons & MouseButtons.Left) != 0)
                {
                    _projector.SendCommand(command);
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
        /// Runs the callback on the control's UI thread with Invoke, which blocks the calling
        /// thread until it finishes.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // If the handle does not exist yet, or the control is disposed or disposing, the
            // callback is dropped without running and without an error.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }

        #endregion
    }
}
