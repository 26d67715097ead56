/*
 * Keeps the projector control's task panes in step with the projector's current settings and
 * resets groups of settings to their defaults. The Update methods read values from parameter
 * controls or from the _projector object and only switch controls between enabled, disabled,
 * expanded or collapsed. The Reset methods write defaults into both the _projector properties and
 * the matching controls, then send one grouped command through ExecuteCommand, except
 * ResetWarpSettingsOld, which writes each changed parameter on its own. _internalChanging is set
 * true while warp controls are changed by code and set false afterwards. ExecuteCommand sends a
 * command asynchronously or with a timeout, ExecuteMouseCommand repeats a command while the left
 * button is held, and ThreadSafeCallback runs a delegate on the control's UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
    /// <summary>
    /// Main TasksControl class
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region TasksControl Events
        /* ------------------------ Color Task Pane ------------------------ */
        #region SetupColorTaskPane UI
        /// <summary>
        /// Update Color Task Pane UI
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            /* 3D Format */
            Format3D4K format3D = (Format3D4K)param3DFormat.Value;

            /* Color Mode */
            if (format3D != Format3D4K.Auto)
            {
                /* Color Temperature Setting */
                paramColorTemp.Enabled = false;
                /* Color Mode Setting */
                paramColorMode.Enabled = false;
                /* Color Max Link */
                linkColorColorMax.Enabled = false;
                /* Manual Color Matching Link */
                linkColorManualColorMatching.Enabled = false;
                /* Lifts and Gains Link */
                linkColorLiftsAndGains.Enabled = false;
                /* Test Pattern - Auto */
                paramAutoTestPattern.Enabled = false;
            }
            else
            {
                /* Enable Color Mode */
                paramColorMode.Enabled = true;

                // This switch is reached only when the 3D format is Auto. Each known mode enables
                // its own controls and disables the others. Any value outside 0 to 3 falls to the
                // default case and leaves every control's enabled state as it was.
                switch (paramColorMode.Value)
                {
                    // In Color Max mode only the Color Max link is usable; the colour temperature
                    // setting and the other links are turned off.
                    case 0: // Color Max
                        /* Color Temperature Setting */
                        paramColorTemp.Enabled = false;

                        /* Color Max Link */
                        linkColorColorMax.Enabled = true;

                        /* Manual Color Matching Link */
                        linkColorManualColorMatching.Enabled = false;

                        /* Lifts and Gains Link */
                        linkColorLiftsAndGains.Enabled = false;

                        /* Test Pattern - Auto */
                        paramAutoTestPattern.Enabled = false;
                        break;
                    // Manual is the only mode that enables two controls, the Manual Color Matching
                    // link and the automatic test pattern.
                    case 1: //  Manual
                        /* Color Temperature Setting */
                        paramColorTemp.Enabled = false;

                        /* Color Max Link */
                        linkColorColorMax.Enabled = false;

                        /* Manual Color Matching Link */
                        linkColorManualColorMatching.Enabled = true;

                        /* Lifts and Gains Link */
                        linkColorLiftsAndGains.Enabled = false;

                        /* Test Pattern - Auto */
                        paramAutoTestPattern.Enabled = true;
                        break;
                    // Only this mode lets the user edit the colour temperature setting.
                    case 2: //  Color Temperature
                        /* Color Temperature Setting */
                        paramColorTemp.Enabled = true;

                        /* Color Max Link */
                        linkColorColorMax.Enabled = false;

                        /* Manual Color Matching Link */
                        linkColorManualColorMatching.Enabled = false;

                        /* Lifts and Gains Link */
                        linkColorLiftsAndGains.Enabled = false;

                        /* Test Pattern - Auto */
                        paramAutoTestPattern.Enabled = false;
                        break;
                    // In Lifts & Gains mode only the Lifts and Gains link is enabled.
                    case 3: //  Lifts & Gains
                        /* Color Temperature Setting */
                        paramColorTemp.Enabled = false;

                        /* Color Max Link */
                        linkColorColorMax.Enabled = false;

                        /* Manual Color Matching Link */
                        linkColorManualColorMatching.Enabled = false;

                        /* Lifts and Gains Link */
                        linkColorLiftsAndGains.Enabled = true;

                        /* Test Pattern - Auto */
                        paramAutoTestPattern.Enabled = false;
                        break;
                    // An unknown mode value changes nothing, so the controls keep the states set
                    // by the previous call.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Update Color Max Task Pane UI
        /// </summary>
        internal void UpdateColorMaxTaskPaneUI()
        {
            // The MCGD link is enabled for all six listed values. TCGD1 is enabled only for D55
            // and TCGD2 only for D65, so at most one TCGD link is ever enabled. A value not listed
            // leaves all three links unchanged.
            switch ((ColorMax1)paramColorMax.Value)
            {
                case ColorMax1.Normal:
                case ColorMax1.High:
                case ColorMax1.Low:
                case ColorMax1.Dynamic:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax1.TCGD_D55:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = true;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax1.TCGD_D65:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        #endregion

        /* ------------------------ Settings 3D Task Pane ------------------------ */
        #region Update Settings 3D Task Pane UI
        /// <summary>
        /// Update 3D Task Pane UI
        /// </summary>
        internal void UpdateSettings3DTaskPaneUI()
        {
            /* 3D Format */
            Format3D4K format3D = (Format3D4K)param3DFormat.Value;
            // This is the reverse of the colour pane's rule: the 3D sub-settings are usable only
            // when the format is not Auto, while the colour controls are disabled in that case. A
            // change of 3D format therefore needs both update methods to run.
            if (format3D == Format3D4K.Auto)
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
        #endregion

        /* ------------------------ Image Task Pane ------------------------ */
        #region SetupImageTaskPane UI
        /// <summary>
        /// Update Blanking Task Pane UI
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            // The four blanking edges are enabled on every call, whatever the projector state.
            paramBlankingT.Enabled = true;
            paramBlankingB.Enabled = true;
            paramBlankingL.Enabled = true;
            paramBlankingR.Enabled = true;
        }
        #endregion

        /* ------------------------ Warp Task Pane ------------------------ */
        #region SetupWarpTaskPane UI
        /// <summary>
        /// Update Warp Task Pane UI
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // The warp mode comes from the projector, not from the combo box. The flag is raised
            // before the combo box is changed from code.
            WarpMode warpMode = _projector.GetWarpMode();
            _internalChanging = true;
            cboWarpMode.Enabled = true;
            // The enum value is used directly as the list index, so the combo box items must stay
            // in the same order as the WarpMode values.
            cboWarpMode.SelectedIndex = (int)warpMode;
            _selectedWarp = warpMode;

            // Each known mode passes its own container to EnableWarpSettings, which closes the
            // others first.
            switch (warpMode)
            {
                case WarpMode.Keystone: // Keystone
                    EnableWarpSettings(expandableContainerKeystone);
                    break;
                case WarpMode.Rotation: // Rotation
                    EnableWarpSettings(expandableContainerRotation);
                    break;
                case WarpMode.Cornerstone: // Corner Stone
                    EnableWarpSettings(expandableContainerCornerstone);
                    break;
                case WarpMode.PinBarrel: // Pin Barrel
                    EnableWarpSettings(expandableContainerPincushion);
                    break;
                case WarpMode.ArcShape: // Arc
                    EnableWarpSettings(expandableContainerArc);
                    break;
                // For the custom mode EnableWarpSettings is not called, so every container keeps
                // its current enabled and expanded state.
                case WarpMode.CustomEx: // Custom
                    break;
                // Passing null disables and collapses all five containers. The combo box stays
                // enabled unless a custom warp value is set.
                default: // None
                    EnableWarpSettings(null);
                    break;
            }
            // The flag is cleared only after the combo box and containers are settled.
            _internalChanging = false;
        }
        #endregion

        /* ------------------------ Edge Blend Task Pane ------------------------ */
        #region SetupEdgeBlendTaskPaneUI
        /// <summary>
        /// Update Edge Blend Task Pane UI
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // The edge blend switch can be used only when gamma is not Dynamic. The other edge
            // blend controls also need the switch turned on. Example: gamma Dynamic with the
            // switch value true gives edgeBlendStatus false, so enabled is false.
            bool edgeBlendStatus = (_projector.Gamma != Gamma2.Dynamic);
            paramEBStatus.Enabled = edgeBlendStatus;
            bool enabled = (paramEBStatus.Value && edgeBlendStatus);
            paramEBAlignPattern.Enabled = enabled;
            buttonEBReset.Enabled = enabled;

            // The containers are collapsed before they are disabled, so no disabled container is
            // left showing its contents.
            if (!enabled)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
                expandableContainerEBStart.IsExpanded = false;
            }

            // Expanded state is only forced closed. Enabling a container does not expand it again.
            expandableContainerEBWidth.Enabled = enabled;
            expandableContainerEBBLU.Enabled = enabled;
            expandableContainerEBBLURGB.Enabled = enabled;

            expandableContainerEBStart.Enabled = enabled;

            /* Disabled/Enable BLU Mode controls */
            EnableEdgeBlendBLUMode(enabled);

            /* BLU Tops */
            paramEBBLUT.Enabled = enabled;
            /* BLU Bottoms */
            paramEBBLUB.Enabled = enabled;
            /* BLU Lefts */
            paramEBBLUL.Enabled = enabled;
            /* BLU Rights */
            paramEBBLUR.Enabled = enabled;
        }
        #endregion

        /* ------------------------ System Config Task Pane ------------------------ */
        #region Update System Settings Task Pane UI
        /// <summary>
        /// Update System Settings Task Pane UI
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // These VGA links and the VGA setup pane are disabled on every call; no projector
            // state is checked.
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;

            taskPaneVGASetup.Enabled = false;
        }
        #endregion

        /* ------------------------ Error Information Task Pane ------------------------ */
        #region Setup Error Information Task Pane UI
        /// <summary>
        /// Update Error Information Task Pane UI
        /// </summary>
        internal void UpdateErrorInformationTaskPaneUI()
        {
            /* Error Status */
            if (_projector.ErrorStatus == ErrorStatus.Error)
            {
                /* Read Error Information */
                AsyncStateData state = new AsyncStateData(CommandCategory.ErrorInformation, _selectedView, taskPaneErrorInformation);
                // The read is asynchronous. The state object carries the category, the current
                // view and the target pane to the callback. When the status is not Error nothing
                // is read, and the pane keeps whatever it showed before.
                _projector.BeginReadParameter(ProjectorCommand.ErrorInfoEx, new AsyncCallback(Projector_ReadParameterAsyncCallback), state);
            }
        }
        #endregion

        /* ------------------------ PIP Task Pane ------------------------ */
        #region Update System Settings Task Pane UI
        /// <summary>
        /// Update PIP Task Pane UI
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            /* Disabled/Enabled controls */
            if ((_projector.Format3D != Format3D4K.Auto) || _projector.EdgeBlendStatus)
            {
                // PIP cannot be switched while the 3D format is not Auto or while edge blending is
                // on.
                paramPIPMode.Enabled = false;
            }
            else
            {
                paramPIPMode.Enabled = true;
            }
            // These three controls follow the PIP toggle's Value, independent of the Enabled state
            // set just above.
            paramPIPInput.Enabled = paramPIPMode.Value;
            paramPIPPosition.Enabled = paramPIPMode.Value;
            buttonPIPSwap.Enabled = paramPIPMode.Value;
        }
        #endregion

        /* ------------------------ Network Panel ------------------------ */
        #region Update Network Panel UI
        /// <summary>
        /// Update Network Panel UI
        /// </summary>
        internal void UpdateNetworkPanelUI()
        {
            // The MAC address field is made read-only on every call.
            bool readOnly = true;

            paramLanMac.ReadOnly = readOnly;
        }
        #endregion

        /* ------------------------ Geometry Panel ------------------------ */
        #region Update Geometry Panel UI
        /// <summary>
        /// Update Geometry Panel UI
        /// </summary>
        internal void UpdateGeometryPanelUI()
        {
            // Pan and scan can be edited only while digital zoom is non-zero, and are disabled
            // when zoom is 0.
            bool enabled = _projector.DigitalZoom != 0;

            paramDigitalPan.Enabled = enabled;
            paramDigitalScan.Enabled = enabled;
        }
        #endregion

        /* ------------------------ Option Panel ------------------------ */
        #region Update Options Panel UI
        /// <summary>
        /// Update Date and Time Panel UI
        /// </summary>
        internal void UpdateSchedulePowerDayTime()
        {
            // The day and time fields for both schedules can be edited only while scheduled power
            // is off. Turning it on locks all eight fields.
            bool enabled = !_projector.SchedulePower;

            /* Schedule Power On/Off Day & Time 1 */
            paramSchedule1OnDay.Enabled = enabled;
            paramSchedule1OnTime.Enabled = enabled;
            paramSchedule1OffDay.Enabled = enabled;
            paramSchedule1OffTime.Enabled = enabled;

            /* Schedule Power On/Off Day & Time 2*/
            paramSchedule2OnDay.Enabled = enabled;
            paramSchedule2OnTime.Enabled = enabled;
            paramSchedule2OffDay.Enabled = enabled;
            paramSchedule2OffTime.Enabled = enabled;
        }
        #endregion

        /* ------------------------ Common WarpSettings Method ------------------------ */
        #region EnableWarpSettings
        /// <summary>
        /// Enables the warp settings
        /// </summary>
        /// <param name="container">Instance of container to enable</param>
        internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
        {
            /* Disable All */
            if (forceClose)
            {
                // With forceClose all five containers are disabled and collapsed first, so at most
                // the container passed in can end up enabled. With forceClose false the other
                // containers keep their current state.
                expandableContainerKeystone.Enabled = false;
                expandableContainerCornerstone.Enabled = false;
                expandableContainerRotation.Enabled = false;
                expandableContainerPincushion.Enabled = false;
                expandableContainerArc.Enabled = false;

                /* Close All */
                expandableContainerKeystone.IsExpanded = false;
                expandableContainerCornerstone.IsExpanded = false;
                expandableContainerRotation.IsExpanded = false;
                expandableContainerPincushion.IsExpanded = false;
                expandableContainerArc.IsExpanded = false;

            }

            /* Selected Customize */
            if (paramCustomWarp.Value != 0)
            {
                /* Disable Warp Settings*/
                cboWarpMode.Enabled = false;

                // A non-zero custom warp value takes priority: the combo box is locked at index 6
                // and the container argument is ignored.
                paramCustomWarp.Enabled = true;
                cboWarpMode.SelectedIndex = 6;
            }
            else
            {
                // A null container with no custom warp leaves the containers as forceClose set
                // them and does not touch the combo box.
                if (container != null)
                {
                    /* Enable Warp Settings */
                    cboWarpMode.Enabled = true;

                    /* Enable Expandable Container */
                    container.Enabled = true;
                    // With forceExpand false the container is enabled but keeps its current
                    // expanded state.
                    if (forceExpand)
                    {
                        /* Expand Expandable Container */
                        container.IsExpanded = true;
                    }
                }
            }
        }
        #endregion

        /* ------------------------ ResetWarpSettings Method ------------------------ */
        #region ResetWarpSettings
        internal void ResetWarpSettings(bool hardReset = false)
        {
            // hasChanged records whether any value differed from its default. The single
            // WarpSettings command at the end is sent only in that case.
            bool hasChanged = false;

            _internalChanging = true;

            // The warp mode is reset only on a hard reset, and only when the combo box is not
            // already at the default index.
            if ((cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default) && hardReset)
            {
                hasChanged = true;
                /* Reset Active Warp */
                cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default;
                _projector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default;
            }

            /* Reset Custom Warp */
            if ((paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.CUSTOM_WARP].Default))
            {
                // The custom warp control and the projector's custom mode are both set to the same
                // table default.
                hasChanged = true;
                paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.CUSTOM_WARP].Default;
                _projector.WarpCustomModeEx = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.CUSTOM_WARP].Default;
            }

            /* Reset Rotation */
            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                hasChanged = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _projector.Rotation = paramRotation.ParameterInfo.Default;
            }

            /* Reset H and V Pincushion */
            if ((paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default)
                || (paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default))
            {
                hasChanged = true;
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            }

            /* Reset H Keystone */
            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                hasChanged = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }

            /* Reset V Keystone */
            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                hasChanged = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }

            /* Reset 4 Corner UL X */
            if (param4CornerULX.Value != 0)
            {
                // The corner point is rebuilt from both control values right after X is zeroed, so
                // Y keeps its current value for now. Example: UL at (5,3) becomes (0,3) here, then
                // (0,0) in the Y block below.
                hasChanged = true;
                param4CornerULX.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }

            /* Reset 4 Corner UL Y */
            if (param4CornerULY.Value != 0)
            {
                // If X was already 0, this block alone writes the point, for example (0,3) becomes
                // (0,0).
                hasChanged = true;
                param4CornerULY.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);

            }

            /* Reset 4 Corner UR X */
            if (param4CornerURX.Value != 0)
            {
                hasChanged = true;
                param4CornerURX.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);

            }

            /* Reset 4 Corner UR Y */
            if (param4CornerURY.Value != 0)
            {
                hasChanged = true;
                param4CornerURY.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);

            }

            /* Reset 4 Corner LR X */
            if (param4CornerLRX.Value != 0)
            {
                hasChanged = true;
                param4CornerLRX.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }

            /* Reset 4 Corner LR Y */
            if (param4CornerLRY.Value != 0)
            {
                hasChanged = true;
                param4CornerLRY.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }

            /* Reset 4 Corner LL X */
            if (param4CornerLLX.Value != 0)
            {
                hasChanged = true;
                param4CornerLLX.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }

            /* Reset 4 Corner LL Y */
            if (param4CornerLLY.Value != 0)
            {
                hasChanged = true;
                param4CornerLLY.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }

            /* Reset Arc Top */
            if (paramArcTop.Value != 0)
            {
                // The control is set to 0 but the projector gets the table default for the arc
                // parameter. The test above also compares against 0, not against that default.
                hasChanged = true;
                paramArcTop.Value = 0;
                _projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.WarpCurveArcTop].Default;
            }

            /* Reset Arc Bottom */
            if (paramArcBottom.Value != 0)
            {
                hasChanged = true;
                paramArcBottom.Value = 0;
                _projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.WarpCurveArcBottom].Default;
            }

            /* Reset Arc Left */
            if (paramArcLeft.Value != 0)
            {
                hasChanged = true;
                paramArcLeft.Value = 0;
                _projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.WarpCurveArcLeft].Default;
            }

            /* Reset Arc Right */
            if (paramArcRight.Value != 0)
            {
                hasChanged = true;
                paramArcRight.Value = 0;
                _projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.WarpCurveArcRight].Default;
            }

            /* Reset Keystone Rotation */
            if (paramKeystoneRotation.Value != paramKeystoneRotation.ParameterInfo.Default)
            {
                hasChanged = true;
                paramKeystoneRotation.Value = paramKeystoneRotation.ParameterInfo.Default;
                _projector.KeystoneRotation = paramKeystoneRotation.ParameterInfo.Default;
            }

            /* Pin Barrel Keystone Horizontal */
            if (paramPinBarrelKeystoneH.Value != paramPinBarrelKeystoneH.ParameterInfo.Default)
            {
                hasChanged = true;
                paramPinBarrelKeystoneH.Value = paramPinBarrelKeystoneH.ParameterInfo.Default;
                _projector.PinBarrelKeystoneH = paramPinBarrelKeystoneH.ParameterInfo.Default;
            }

            /* Pin Barrel Keystone Vertical */
            if (paramPinBarrelKeystoneV.Value != paramPinBarrelKeystoneV.ParameterInfo.Default)
            {
                hasChanged = true;
                paramPinBarrelKeystoneV.Value = paramPinBarrelKeystoneV.ParameterInfo.Default;
                _projector.PinBarrelKeystoneV = paramPinBarrelKeystoneV.ParameterInfo.Default;
            }

            /* Pin Barrel Rotation */
            if (paramPinBarrelRotation.Value != paramPinBarrelRotation.ParameterInfo.Default)
            {
                hasChanged = true;
                paramPinBarrelRotation.Value = paramPinBarrelRotation.ParameterInfo.Default;
                _projector.PinBarrelRotation = paramPinBarrelRotation.ParameterInfo.Default;
            }

            // The lens throw is reset to the value ResetWarpLensThrow returns for the current lens
            // type. The projector stores it in tenths. Example: t = 1.5 gives 15. Convert.ToInt32
            // rounds a decimal to the nearest integer, with ties going to the even number.
            if (nudPinBarrelLensThrow.Value != 0)
            {
                hasChanged = true;
                decimal t = ResetWarpLensThrow(_projector.LensType);
                _projector.PinBarrelLensThrow = Convert.ToInt32(t * 10);
                nudPinBarrelLensThrow.Value = t;
            }

            // The keystone lens throw uses the same lens type value and the same tenths conversion
            // as the pin barrel throw above.
            if (nudKeystoneLensThrow.Value != 0)
            {
                hasChanged = true;
                decimal t = ResetWarpLensThrow(_projector.LensType);
                _projector.KeystoneLensThrow = Convert.ToInt32(t * 10);
                nudKeystoneLensThrow.Value = t;
            }

            // The flag is cleared before the command is sent, so the send does not happen with the
            // flag still raised.
            _internalChanging = false;

            if (hasChanged)
                ExecuteCommand(ProjectorCommand.WarpSettings);
        }
        #endregion

        #region ResetWarpSettingsOld
        /// <summary>
        /// This variant has no hasChanged flag and sends no grouped command. Every value that
        /// differs from its default is written to the projector right away with its own
        /// BeginWriteParameter call. It does not reset the warp mode, custom warp, keystone
        /// rotation, the pin barrel keystone and rotation values, or the lens throws.
        /// </summary>
        internal void ResetWarpSettingsOld()
        {
            _internalChanging = true;
            /* Reset Rotation */
            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _projector.Rotation = paramRotation.ParameterInfo.Default;
                // The projector property is set before the write, so the write takes the new
                // default.
                _projector.BeginWriteParameter(ProjectorCommand.Rotation);
            }

            /* Reset H and V Pincushion */
            if ((paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default)
                || (paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default))
            {
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
                // Both pin barrel axes are written in one call with an array of two commands,
                // because they are reset together.
                _projector.BeginWriteParameter(new ProjectorCommand[] { ProjectorCommand.HorzPinBarrel, ProjectorCommand.VertPinBarrel });
            }

            /* Reset H Keystone */
            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.HorzKeystone);
            }

            /* Reset V Keystone */
            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.VertKeystone);
            }

            /* Reset 4 Corner UL X */
            if (param4CornerULX.Value != 0)
            {
                param4CornerULX.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                // Only the axis that changed is written, even though the whole corner point
                // property is rebuilt.
                _projector.BeginWriteParameter(ProjectorCommand.Corner4ULX);
            }

            /* Reset 4 Corner UL Y */
            if (param4CornerULY.Value != 0)
            {
                param4CornerULY.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4ULY);

            }

            /* Reset 4 Corner UR X */
            if (param4CornerURX.Value != 0)
            {
                param4CornerURX.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4URX);

            }

            /* Reset 4 Corner UR Y */
            if (param4CornerURY.Value != 0)
            {
                param4CornerURY.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4URY);

            }

            /* Reset 4 Corner LR X */
            if (param4CornerLRX.Value != 0)
            {
                param4CornerLRX.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LRX);
            }

            /* Reset 4 Corner LR Y */
            if (param4CornerLRY.Value != 0)
            {
                param4CornerLRY.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LRY);
            }

            /* Reset 4 Corner LL X */
            if (param4CornerLLX.Value != 0)
            {
                param4CornerLLX.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LLX);
            }

            /* Reset 4 Corner LL Y */
            if (param4CornerLLY.Value != 0)
            {
                param4CornerLLY.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LLY);
            }

            /* Reset Arc Top */
            if (paramArcTop.Value != 0)
            {
                paramArcTop.Value = 0;
                _projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.WarpCurveArcTop].Default;
                // The arc writes use the Arc commands, while the default values come from the
                // WarpCurveArc parameter entries.
                _projector.BeginWriteParameter(ProjectorCommand.ArcTop);
            }

            /* Reset Arc Bottom */
            if (paramArcBottom.Value != 0)
            {
                paramArcBottom.Value = 0;
                _projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.WarpCurveArcBottom].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcBottom);
            }

            /* Reset Arc Left */
            if (paramArcLeft.Value != 0)
            {
                paramArcLeft.Value = 0;
                _projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.WarpCurveArcLeft].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcLeft);
            }

            /* Reset Arc Right */
            if (paramArcRight.Value != 0)
            {
                paramArcRight.Value = 0;
                _projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.WarpCurveArcRight].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcRight);
            }

            // The flag covers the whole method, projector writes included, unlike
            // ResetWarpSettingsDirect.
            _internalChanging = false;
        }
        #endregion

        #region ResetWarpSettingsDirect
        /// <summary>
        /// Sets keystone, rotation, pin barrel and the four corners to their defaults on the
        /// projector, with no comparison first. It then copies the projector's values back into
        /// every warp control. Arc, keystone rotation, pin barrel keystone, pin barrel rotation and
        /// both lens throws are not reset here; their controls just show what the projector object
        /// currently holds. The WarpSettings command is always sent.
        /// </summary>
        internal void ResetWarpSettingsDirect()
        {
            _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            _projector.Rotation = paramRotation.ParameterInfo.Default;
            _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
            _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;

            // Point.Empty is (0,0), so each corner returns to no offset.
            _projector.Corner4UL = Point.Empty;
            _projector.Corner4UR = Point.Empty;
            _projector.Corner4LL = Point.Empty;
            _projector.Corner4LR = Point.Empty;

            // The flag is raised only while the controls are updated, not while the projector
            // properties are written.
            _internalChanging = true;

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

            paramArcTop.Value = _projector.ArcTop;
            paramArcBottom.Value = _projector.ArcBottom;
            paramArcLeft.Value = _projector.ArcLeft;
            paramArcRight.Value = _projector.ArcRight;

            paramKeystoneRotation.Value = _projector.KeystoneRotation;
            paramPinBarrelKeystoneH.Value = _projector.PinBarrelKeystoneH;
            paramPinBarrelKeystoneV.Value = _projector.PinBarrelKeystoneV;
            paramPinBarrelRotation.Value = _projector.PinBarrelRotation;
            // The lens throw is stored in tenths, so it is divided by 10 before it is shown.
            nudPinBarrelLensThrow.Value = (decimal)_projector.PinBarrelLensThrow / 10;
            nudKeystoneLensThrow.Value = (decimal)_projector.KeystoneLensThrow / 10;

            _internalChanging = false;

            // The command is sent even when nothing differed, unlike ResetWarpSettings.
            ExecuteCommand(ProjectorCommand.WarpSettings);

            // The pane is refreshed afterwards, which reads the warp mode from the projector
            // again.
            UpdateWarpTaskPaneUI();
        }
        #endregion

        #region ResetEdgeBlendSettings
        /// <summary>
        /// Reset Edge Blend Settings to default
        /// </summary>
        internal void ResetEdgeBlendSettings()
        {
            // Convert.ToBoolean on a numeric default returns true for any non-zero value. Example:
            // a default of 0 gives false, so edge blending is turned off.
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
            // The start values are reset only on the projector. Their paramEBStart controls are
            // not updated in this method.
            _projector.EdgeBlendLeftStart = paramEBStartL.ParameterInfo.Default;
            _projector.EdgeBlendRightStart = paramEBStartR.ParameterInfo.Default;
            _projector.EdgeBlendTopStart = paramEBStartT.ParameterInfo.Default;
            _projector.EdgeBlendBottomStart = paramEBStartB.ParameterInfo.Default;

            paramEBWidthT.Value = paramEBWidthT.ParameterInfo.Default;
            paramEBWidthB.Value = paramEBWidthB.ParameterInfo.Default;
            paramEBWidthL.Value = paramEBWidthL.ParameterInfo.Default;
            paramEBWidthR.Value = paramEBWidthR.ParameterInfo.Default;
            paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
            paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
            paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
            paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
            paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
            paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
            paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;
            // The status and align pattern controls take the Boolean values just stored on the
            // projector, not the raw numeric defaults.
            paramEBStatus.Value = _projector.EdgeBlendStatus;
            paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;

            // One EdgeBlendSettings command sends the whole group at the end. No enabled states
            // are refreshed here.
            ExecuteCommand(ProjectorCommand.EdgeBlendSettings);
        }
        #endregion

        #region ResetBlankingSettings
        /// <summary>
        /// Reset Blanking Settings to default
        /// </summary>
        internal void ResetBlankingSettings()
        {
            // Same pattern as the edge blend reset: the projector is set first, then the controls,
            // then one BlankingSettings command is sent.
            _projector.BlankingTop = paramBlankingT.ParameterInfo.Default;
            _projector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
            _projector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
            _projector.BlankingRight = paramBlankingR.ParameterInfo.Default;

            paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
            paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
            paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
            paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;

            ExecuteCommand(ProjectorCommand.BlankingSettings);
        }
        #endregion

        /* ------------------------ Other ------------------------ */
        #region Read Projector
        /// <summary>
        /// Read the projector configuration
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            // Without a projector there is nothing to read and no pane is updated.
            if (_projector == null)
                return;

            /* Read Category Settings API: */
            /* Current Task Pane State Object */

            AsyncStateData state = new AsyncStateData(CommandCategory.System, _selectedView, null);
            // The pane is shown and refreshed only when the read was started. This runs right
            // after the start, not after the callback completes.
            if (_projector.BeginReadCategorySettings(CommandCategory.System, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
            {
                DisplayTaskPaneParameters(CommandCategory.System);
                UpdateTaskPaneUI(CommandCategory.System);
            }
        }
        #endregion

        /* ------------------------ Protected Method ------------------------ */
        #region EnableEdgeBlendBLUMode
        protected void EnableEdgeBlendBLUMode(bool enabled)
        {
            // The BLU and BLU RGB containers are enabled without being expanded. When disabled
            // they are collapsed first and then disabled.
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

        /* ------------------------ ExecuteCommand ------------------------ */
        #region ExecuteCommand
        /// <summary>
        /// Execute command in a seperate thread
        /// </summary>
        /// <param name="command"> 
        /// The command to execute
        /// </param>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            // The wait cursor lasts only as long as the call that starts the send. Only exceptions
            // thrown by that call reach this catch, and they are shown in a message box owned by
            // this control. The finally block restores the cursor in every case.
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
        /// The timeOut value is passed unchanged to SendCommandTimeOut.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This overload sends synchronously with a timeout, so the wait cursor covers the
                // whole exchange. Exceptions, including a timeout, are shown in a message box.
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
        /// Mouse capture keeps the control receiving mouse input while the button is held, even if
        /// the pointer leaves it.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            Capture = true;
            try
            {
                // The command is sent about every 100 ms until the left button is released, so
                // holding it for one second sends roughly ten commands. If the button is already
                // up on entry, nothing is sent.
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    _projector.SendCommand(command);
                    // DoEvents keeps the form painting and handling input during the loop.
                    Application.DoEvents ();
                    Thread.Sleep(100);
                }
            }
            finally
            {
                // Capture is released in finally, so an exception from SendCommand does not leave
                // the mouse captured.
                Capture = false;
            }
        }

        #endregion

        /* ------------------------ ThreadSafeMessageCallback ------------------------ */
        #region ThreadSafeMessageCallback
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // The delegate runs on the control's UI thread through Invoke, which blocks the
            // calling thread until it finishes. If the handle does not exist yet or the control is
            // disposed or disposing, the call is skipped without any error.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }
        #endregion
        #endregion
    }
}
