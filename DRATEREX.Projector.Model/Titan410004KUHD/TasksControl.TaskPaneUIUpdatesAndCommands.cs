/*
 * Keeps the task pane controls in step with the connected projector's state and sends the commands
 * behind its buttons. UpdateTaskPaneUI picks a per-category update method by command category.
 * Each update method reads _projector properties or the current parameter control values, then
 * enables, disables, expands or collapses the related controls. The reset methods write each
 * default to both the projector property and its control, then send one reset command through
 * ExecuteCommand. The warp methods raise the shared _internalChanging flag while they set controls
 * from code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Returns an index into slist, not an input value. When the current PIP input equals the
        /// primary equivalent, the result is the index of the first entry whose key is greater than
        /// the current input. If there is no such entry, FirstOrDefault yields a pair with key 0,
        /// so the result is the index of a key-0 entry, or -1. Otherwise the result is the index of
        /// the current input's own key, or -1 if it is not in the list.
        /// </summary>
        private int NextPipInput(PipInput primaryPipEquivalent, PipInput currpip, List<KeyValuePair<int, string>> slist)
        {
            if (primaryPipEquivalent == currpip)
            {
                var fodef = slist.FirstOrDefault(x => x.Key > (int)currpip);
                return slist.FindIndex(y => y.Key == fodef.Key);
            }
            else
                return slist.FindIndex(y => y.Key == (int)currpip);

        }

        /// <summary>
        /// Maps a position in the input parameter's data source to its key. A key that is not a
        /// defined InputTitan member becomes InputTitan value 0.
        /// </summary>
        private InputTitan GetSourceInputIndex(int idx)
        {
            var checkin = paramInput.GetKeyFromDataSourceIndex(idx);
            return (InputTitan)(typeof(InputTitan).IsEnumDefined(checkin) ? checkin : 0);
        }

        /// <summary>
        /// Same mapping for the PIP input list, but an undefined key becomes PipInput value 1
        /// instead of 0.
        /// </summary>
        private PipInput GetPipSourceInputIndex(int idx)
        {
            var checkin = paramPIPInput.GetKeyFromDataSourceIndex(idx);
            return (PipInput)(typeof(PipInput).IsEnumDefined(checkin) ? checkin : 1);
        }

        /// <summary>
        /// The label is shown only in PIP mode. Its text is refreshed only while it is visible, so
        /// a hidden label keeps its previous text.
        /// </summary>
        private void UpdatePipInputSourceInfo()
        {
            var enabled = _projector.PipMode;
            paramlabelPipInputSrc.Visible = enabled;
            if (enabled)
            {
                paramlabelPipInputSrc.Text = LabelPipInputSrc + _projector.PipInput.ToString();
            }
        }

        /// <summary>
        /// Laser, InputLaser and POWER_LASER share one update. Service refreshes blanking, and
        /// ErrorList runs the error-information update. A category with no case here changes
        /// nothing.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            switch (category)
            {
                case CommandCategory.Laser:
                case CommandCategory.InputLaser:
                case CommandCategory.POWER_LASER:
                    UpdateLaserTaskPaneUI();
                    break;
                case CommandCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;
                case CommandCategory.ColorManagement:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.ColorMax:
                    UpdateColorMaxTaskPaneUI();
                    break;
                case CommandCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.LampBlending:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.Service:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.Settings3D:
                    UpdateSettings3DTaskPaneUI();
                    break;
                case CommandCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                case CommandCategory.ErrorList:
                    UpdateErrorInformationTaskPaneUI();
                    break;
                case CommandCategory.PIP:
                    UpdatePIPTaskPaneUI();
                    break;
                case CommandCategory.NetworkSetup:
                    UpdateNetworkPanelUI();
                    break;
                case CommandCategory.ImageAdjustment:
                    UpdateGeometryPanelUI();
                    break;
                case CommandCategory.SchedulePowerDayTime:
                    UpdateSchedulePowerDayTime();
                    break;
            }
        }

        /// <summary>
        /// Laser power is editable only in Normal laser mode with constant brightness off. For
        /// example, Normal mode with CBC checked leaves power disabled, but the CBC checkbox, state
        /// and target stay enabled.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            var lmode = (LaserMode)paramLaserMode.Value;
            var cbc = paramConstantBrightness.Value;
            paramLaserPower.Enabled = lmode == LaserMode.Normal && !cbc;
            paramConstantBrightness.Enabled = lmode == LaserMode.Normal;
            paramConstantBrightnessState.Enabled = paramConstantBrightness.Value;
            paramConstantBrightnessTarget.Enabled = paramConstantBrightness.Value;
            // A false ConstantBrightnessState flag from the projector is shown as CBC operating.
            paramConstantBrightnessState.Value =
                !_projector.ConstantBrightnessState ? "CBC is operating" : "Out of the controllable condition";

            // MUBC refresh time needs MUBC On. The group controls also accept Clear, so Clear
            // enables the group but not the refresh time.
            paramMubcEnable.Value = (int)_projector.MubcEnable;
            paramMubcRefreshTime.Enabled = _projector.MubcEnable == MubcEnable.On;
            paramMubcGroup.Enabled = (_projector.MubcEnable == MubcEnable.On || _projector.MubcEnable == MubcEnable.Clear);
        }

        /// <summary>
        /// Every VGA setup link and the VGA task pane are disabled on each input refresh, whatever
        /// the projector state.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false; 
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }

        /// <summary>
        /// Any 3D format other than Off locks the whole colour section, including the colour mode
        /// selector.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            var _3dFormat = (Format3D4K)param3DFormat.Value;
            if (_3dFormat != Format3D4K.Off)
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
                // Each recognised colour mode enables exactly one of the temperature field and the
                // three links. Only MCCP also enables the auto test pattern. A value outside 0 to
                // 3 leaves those controls as they were.
                switch (paramColorMode.Value)
                {
                    case 0: // Colormax
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = true;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = false;
                        break;
                    case 1: // MCCP
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = true;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = true;
                        break;
                    case 2: // CTemp
                        paramColorTemp.Enabled = true;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;
                        paramAutoTestPattern.Enabled = false;
                        break;
                    case 3: // LiftGain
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
            // The MCGD link is enabled in every listed case. TCGD1 is enabled only for User1 and
            // TCGD2 only for User2. Any other value leaves all three links unchanged.
            var val = (ColorMax1)paramColorMax.Value;
            switch (val)
            {
                case ColorMax1.ColorMaxHigh:
                case ColorMax1.ColorMaxLow:
                case ColorMax1.ColorMaxOff:
                case ColorMax1.ColorMaxMiddle:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax1.User1:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = true;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax1.User2:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// The four 3D timing and emitter controls are enabled exactly when a 3D format is
        /// selected.
        /// </summary>
        internal void UpdateSettings3DTaskPaneUI()
        {
            var _3dformat = (Format3D4K)param3DFormat.Value;
            if (_3dformat == Format3D4K.Off)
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

        /// <summary>
        /// The blanking edges are enabled unconditionally. This method only restores the enabled
        /// state and does not read the projector.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            paramBlankingT.Enabled = true;
            paramBlankingB.Enabled = true;
            paramBlankingL.Enabled = true;
            paramBlankingR.Enabled = true;
        }

        /// <summary>
        /// The warp mode is read from the projector and written to the combo box with
        /// _internalChanging held true for the whole update. Anything that reads the flag during
        /// the SelectedIndex change therefore sees a change made by code.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            var warpMode = _projector.GetWarpMode();
            _internalChanging = true;
            cboWarpMode.Enabled = true;
            // The combo box index is the WarpMode numeric value, so the item order must match the
            // enum order.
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
                case WarpMode.PinBarrel:
                    EnableWarpSettings(expandableContainerPincushion);
                    break;
                case WarpMode.Arc:
                    EnableWarpSettings(expandableContainerArc);
                    break;
                // UserDefine leaves the containers as they are. An unrecognised mode passes null,
                // which only closes all containers, unless a custom warp forces the combo box.
                case WarpMode.UserDefine:
                    break;
                default:
                    EnableWarpSettings(null);
                    break;
            }
            _internalChanging = false;
        }
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Edge blending can be switched on only while gamma is not Off. Its sub-controls also
            // need the status checkbox ticked, so both conditions feed ebenable.
            var enabled = _projector.Gamma != Gamma2.Off;
            paramEBStatus.Enabled = enabled;
            var ebenable = paramEBStatus.Value && enabled;
            paramEBAlignPattern.Enabled = ebenable;
            buttonEBReset.Enabled = ebenable;
            // Sections are collapsed before being disabled so that no disabled section stays open.
            if (!ebenable)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
                expandableContainerEBStart.IsExpanded = false;
            }
            expandableContainerEBWidth.Enabled = ebenable;
            expandableContainerEBBLU.Enabled = ebenable;
            expandableContainerEBBLURGB.Enabled = ebenable;
            expandableContainerEBStart.Enabled = ebenable;
            EnableEdgeBlendBLUMode(ebenable);
            paramEBBLUT.Enabled = ebenable;
            paramEBBLUB.Enabled = ebenable;
            paramEBBLUL.Enabled = ebenable;
            paramEBBLUR.Enabled = ebenable;
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }
        /// <summary>
        /// A fresh AC_FUNCTION read starts only after a connection timeout. The state object
        /// carries the ErrorInformation category, the selected view and the error pane so that
        /// Projector_ReadParameterAsyncCallback can route the result.
        /// </summary>
        internal void UpdateErrorInformationTaskPaneUI()
        {
            if (_projector.ErrorStatus == ErrorStatus.ConnectionTimeOut)
            {
                var asyncState = new AsyncStateData(CommandCategory.ErrorInformation, _selectedView, taskPaneErrorInformation);
                _projector.BeginReadParameter(ProjectorCommand.AC_FUNCTION, Projector_ReadParameterAsyncCallback, asyncState);
            }
        }

        /// <summary>
        /// PIP mode is locked while 3D or edge blending is active. The input, position and swap
        /// controls follow the PIP checkbox value even when the checkbox itself is disabled.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if (_projector.Format3D != Format3D4K.Off || _projector.EdgeBlendStatus)
            {
                paramPIPMode.Enabled = false;
            }
            else
            {
                paramPIPMode.Enabled = true;
            }
            paramPIPInput.Enabled = paramPIPMode.Value;
            paramPIPPosition.Enabled = paramPIPMode.Value;
            buttonPIPSwap.Enabled = paramPIPMode.Value;
        }
        internal void UpdateNetworkPanelUI()
        {
            // The MAC address field is always read-only.
            paramLanMac.ReadOnly = true;
        }
        internal void UpdateGeometryPanelUI()
        {
            // Digital pan and scan can be adjusted only when digital zoom is not Off.
            var enabled = (ZoomMode)_projector.DigitalZoom != ZoomMode.Off;
            paramDigitalPan.Enabled = enabled;
            paramDigitalScan.Enabled = enabled;
        }

        internal void UpdateSchedulePowerDayTime()
        {
            // The eight schedule day and time fields are editable only while SchedulePower reads
            // false.
            var enabled = !_projector.SchedulePower;
            paramSchedule1OnDay.Enabled = enabled;
            paramSchedule1OnTime.Enabled = enabled;
            paramSchedule1OffDay.Enabled = enabled;
            paramSchedule1OffTime.Enabled = enabled;
            paramSchedule2OnDay.Enabled = enabled;
            paramSchedule2OnTime.Enabled = enabled;
            paramSchedule2OffDay.Enabled = enabled;
            paramSchedule2OffTime.Enabled = enabled;
        }

        /// <summary>
        /// With forceClose, all five warp sections are disabled and collapsed first. Then a
        /// non-zero custom warp overrides everything: the combo box is locked at index 6 and the
        /// given container stays closed. Otherwise the given container alone is enabled, and
        /// expanded when forceExpand is set. For example, with custom warp 0, passing the Arc
        /// container leaves only Arc enabled and open.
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
                cboWarpMode.SelectedIndex = 6;
            }
            else if (container != null)
            {
                cboWarpMode.Enabled = true;
                container.Enabled = true;
                if (forceExpand)
                {
                    container.IsExpanded = true;
                }
            }
        }

        /// <summary>
        /// Each warp control is compared with its default. On a difference, both the control and
        /// the matching projector property are set, and changes is recorded. The warp mode itself
        /// is reset only when hardReset is true.
        /// </summary>
        internal void ResetWarpSettings(bool hardReset = false)
        {

            bool changes = false;

            _internalChanging = true;

            if (cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default && hardReset)
            {
                changes = true;
                cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default;
                _projector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default;
            }

            // The custom warp mode is reset even without hardReset. This matters because a
            // non-zero custom warp makes EnableWarpSettings lock the mode combo box.
            if (paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)
            {
                changes = true;
                paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
                // The custom warp mode is sent as its enum form of the WarpCustomMode default.
                _projector.WarpCustomModeEx = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
            }
            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                changes = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _projector.Rotation = paramRotation.ParameterInfo.Default;
            }
            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                changes = true;
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            }
            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                changes = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }
            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                changes = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }
            // Each corner axis is reset on its own, and every write sends a Point made of both
            // current axis values. An upper-left corner at (5, -3) is therefore sent as (0, -3)
            // and then as (0, 0).
            if (param4CornerULX.Value != 0)
            {
                changes = true;
                param4CornerULX.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            if (param4CornerULY.Value != 0)
            {
                changes = true;
                param4CornerULY.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            if (param4CornerURX.Value != 0)
            {
                changes = true;
                param4CornerURX.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }
            if (param4CornerURY.Value != 0)
            {
                changes = true;
                param4CornerURY.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }
            if (param4CornerLRX.Value != 0)
            {
                changes = true;
                param4CornerLRX.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }
            if (param4CornerLRY.Value != 0)
            {
                changes = true;
                param4CornerLRY.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }
            if (param4CornerLLX.Value != 0)
            {
                changes = true;
                param4CornerLLX.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            if (param4CornerLLY.Value != 0)
            {
                changes = true;
                param4CornerLLY.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            // Arc controls are cleared to 0, but the projector receives the ArcTop, ArcBottom,
            // ArcLeft or ArcRight parameter default.
            if (paramArcTop.Value != 0)
            {
                changes = true;
                paramArcTop.Value = 0;
                _projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            }
            if (paramArcBottom.Value != 0)
            {
                changes = true;
                paramArcBottom.Value = 0;
                _projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            }
            if (paramArcLeft.Value != 0)
            {
                changes = true;
                paramArcLeft.Value = 0;
                _projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            }
            if (paramArcRight.Value != 0)
            {
                changes = true;
                paramArcRight.Value = 0;
                _projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            }
            if (paramKeystoneRotation.Value != paramKeystoneRotation.ParameterInfo.Default)
            {
                changes = true;
                paramKeystoneRotation.Value = paramKeystoneRotation.ParameterInfo.Default;
                _projector.KeystoneRotation = paramKeystoneRotation.ParameterInfo.Default;
            }
            if (paramPinBarrelKeystoneH.Value != paramPinBarrelKeystoneH.ParameterInfo.Default)
            {
                changes = true;
                paramPinBarrelKeystoneH.Value = paramPinBarrelKeystoneH.ParameterInfo.Default;
                _projector.PinBarrelKeystoneH = paramPinBarrelKeystoneH.ParameterInfo.Default;
            }
            if (paramPinBarrelKeystoneV.Value != paramPinBarrelKeystoneV.ParameterInfo.Default)
            {
                changes = true;
                paramPinBarrelKeystoneV.Value = paramPinBarrelKeystoneV.ParameterInfo.Default;
                _projector.PinBarrelKeystoneV = paramPinBarrelKeystoneV.ParameterInfo.Default;
            }
            if (paramPinBarrelRotation.Value != paramPinBarrelRotation.ParameterInfo.Default)
            {
                changes = true;
                paramPinBarrelRotation.Value = paramPinBarrelRotation.ParameterInfo.Default;
                _projector.PinBarrelRotation = paramPinBarrelRotation.ParameterInfo.Default;
            }
            // The lens throw spinner holds a decimal value, but the projector takes tenths as an
            // int. A new value of 1.5 is therefore sent as 15. Convert.ToInt32 rounds any leftover
            // fraction to the nearest even integer.
            if (nudPinBarrelLensThrow.Value != 0)
            {
                changes = true;
                decimal newValue = ResetWarpLensThrow(_projector.LensType);
                _projector.PinBarrelLensThrow = Convert.ToInt32(newValue * 10);
                nudPinBarrelLensThrow.Value = newValue;

            }
            if (nudKeystoneLensThrow.Value != 0)
            {
                changes = true;
                decimal newValue = ResetWarpLensThrow(_projector.LensType);
                _projector.KeystoneLensThrow = Convert.ToInt32(newValue * 10);
                nudKeystoneLensThrow.Value = newValue;
            }
            // The flag is cleared before WarpReset is sent. The reset command goes out only when
            // at least one value was different from its default.
            _internalChanging = false;
            if (changes)
                ExecuteCommand(ProjectorCommand.WarpReset);
        }

        /// <summary>
        /// The projector properties are set to their defaults first. The width, status and
        /// align-pattern controls are then read back from the projector, so they show what it now
        /// holds. A width of 0 is displayed as EB_WIDTH_OFF. EdgeBlendReset is sent every time,
        /// even if nothing differed.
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
            paramEBWidthT.Value = (_projector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
            paramEBWidthB.Value = (_projector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
            paramEBWidthL.Value = (_projector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
            paramEBWidthR.Value = (_projector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
            paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
            paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
            paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
            paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
            paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
            paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
            paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;
            paramEBStatus.Value = _projector.EdgeBlendStatus;
            paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
            ExecuteCommand(ProjectorCommand.EdgeBlendReset);
        }

        /// <summary>
        /// All four blanking edges are written to the projector and the controls without
        /// comparison, and BlankingReset is sent every time.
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
            ExecuteCommand(ProjectorCommand.BlankingReset);

        }

        /// <summary>
        /// Does nothing when no projector is attached. The null Panel cast selects the
        /// AsyncStateData overload with a panel argument.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_projector == null)
                return;
            var asyncState = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, (Panel)null);
            // When the async read starts, the pane is filled and updated at once from the values
            // already held. Projector_ReadCategoryAsyncCallback receives the result when the read
            // finishes.
            if (_projector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, asyncState))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// When disabling, the BLU sections are collapsed before they are disabled, matching the
        /// order used in the edge-blend update.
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

        internal void ExecuteCommand(ProjectorCommand command)
        {
            // Any exception from the send is shown in a message box. The finally block always
            // restores the default cursor.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _projector.BeginSendCommand(command);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same cursor and error handling as the single-argument overload, but it calls
        /// SendCommandTimeOut and passes timeOut through unchanged.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _projector.SendCommandTimeOut(command, timeOut);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mouse capture keeps this control receiving mouse input while the button is held, even
        /// outside its bounds. The command is resent about every 100 ms until the left button is
        /// released, so a one-second press sends roughly ten commands. DoEvents keeps the window
        /// responsive between sends.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            this.Capture = true;
            try
            {
                while ((MouseButtons & System.Windows.Forms.MouseButtons.Left) != 0)
                {
                    _projector.SendCommand(command);
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            finally
            {
                this.Capture = false;
            }
        }

        /// <summary>
        /// Control.Invoke runs the callback on the UI thread and waits for it to finish. When the
        /// handle is missing or the control is disposed or disposing, the callback is dropped
        /// without any error.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);
        }
    }
}
