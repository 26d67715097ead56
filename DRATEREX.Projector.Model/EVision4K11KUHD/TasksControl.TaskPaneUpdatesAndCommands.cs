/*
 * Keeps the task-pane controls in step with the projector model held in _projector, and sends
 * reset and other commands to the device. The Update methods read model or control values and then
 * enable, disable, expand or collapse the matching containers and parameter controls. The Reset
 * methods write each parameter's default to both the model and its control, then send one reset
 * command. Several of them set _internalChanging to true around control writes and back to false
 * afterwards; that flag is shared with the rest of the class. Commands go out through
 * ExecuteCommand or ExecuteMouseCommand, and ThreadSafeCallback runs a delegate on the control's
 * own thread.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.EVision4K11KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Shows the model's active warp mode in the combo box and opens only the settings
        /// container that belongs to that mode, closing the others through EnableWarpSettings.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            WarpMode1 currentWarp = _projector.ActiveWarp;
            // The combo selection and the container changes below are made while the shared flag
            // is set; it is cleared again at the end.
            _internalChanging = true;
            cboWarpMode.Enabled = true;
            // The enum value is used directly as the list index, so the combo's items must be in
            // the same order as the values of WarpMode1.
            cboWarpMode.SelectedIndex = (int)currentWarp;

            switch (currentWarp)
            {
                case WarpMode1.Keystone:
                    EnableWarpSettings(expandableContainerKeystone);
                    break;
                case WarpMode1.Rotation:
                    EnableWarpSettings(expandableContainerRotation);
                    break;
                case WarpMode1.Cornerstone:
                    EnableWarpSettings(expandableContainerCornerstone);
                    break;
                case WarpMode1.Pincushion:
                    EnableWarpSettings(expandableContainerPincushion);
                    break;
                case WarpMode1.Arc:
                    EnableWarpSettings(expandableContainerArc);
                    break;
                // A mode with no container of its own passes null. With the default arguments, all
                // five containers are disabled and collapsed and none is reopened.
                default:
                    EnableWarpSettings(null);
                    break;
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Drives the edge-blend pane from the status control's current value. Turning blending off
        /// collapses and disables the width and black-level containers. Each side's caption gets
        /// "(Off)" when blending is off or when that side's width equals EB_WIDTH_OFF.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            bool ebEnabled = paramEBStatus.Value;

            this.paramEBAlignPattern.Enabled = ebEnabled;

            // Containers are collapsed before they are disabled, so none is left open while it
            // can't be used.
            if (!ebEnabled)
            {
                this.expandableContainerEBWidth.IsExpanded = false;
                this.expandableContainerEBBLU.IsExpanded = false;
                this.expandableContainerEBBLURGB.IsExpanded = false;
            }

            this.expandableContainerEBWidth.Enabled = ebEnabled;
            this.expandableContainerEBBLU.Enabled = ebEnabled;
            this.expandableContainerEBBLURGB.Enabled = ebEnabled;

            // With blending on and the top width at EB_WIDTH_OFF, the top flag is true and the
            // caption becomes "Top blend (Off)". With blending off, all four flags are true
            // whatever the widths are.
            bool isWidthTOff = !ebEnabled || paramEBWidthT.Value == EB_WIDTH_OFF;
            bool isWidthBOff = !ebEnabled || paramEBWidthB.Value == EB_WIDTH_OFF;
            bool isWidthLOff = !ebEnabled || paramEBWidthL.Value == EB_WIDTH_OFF;
            bool isWidthROff = !ebEnabled || paramEBWidthR.Value == EB_WIDTH_OFF;

            // Applies the same enable or collapse-and-disable to the two black-level containers
            // that the lines above already set.
            EnableEdgeBlendBLUMode(ebEnabled);

            this.paramEBBLUT.Enabled = ebEnabled;
            this.paramEBBLUB.Enabled = ebEnabled;
            this.paramEBBLUL.Enabled = ebEnabled;
            this.paramEBBLUR.Enabled = ebEnabled;

            if (isWidthTOff)
                this.paramEBWidthT.Caption = "Top blend (Off)";
            else
                this.paramEBWidthT.Caption = "Top blend";
            if (isWidthBOff)
                this.paramEBWidthB.Caption = "Bottom blend (Off)";
            else
                this.paramEBWidthB.Caption = "Bottom blend";
            if (isWidthLOff)
                this.paramEBWidthL.Caption = "Left blend (Off)";
            else
                this.paramEBWidthL.Caption = "Left blend";
            if (isWidthROff)
                this.paramEBWidthR.Caption = "Right blend (Off)";
            else
                this.paramEBWidthR.Caption = "Right blend";
        }

        /// <summary>
        /// Disables every VGA setup link and the VGA setup pane each time it is called, without
        /// reading the model.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }

        /// <summary>
        /// Reads the laser status only while the model reports an error; otherwise it does nothing.
        /// </summary>
        internal void UpdateErrorInformationTaskPaneUI()
        {
            if (_projector.ErrorStatus == ErrorStatus.Error)
            {
                // The state object carries the lamp category, the current view and the error pane,
                // so the callback knows which pane to fill when the read completes.
                AsyncStateData data = new AsyncStateData(CommandCategory.LAMPS, _selectedView, this.taskPaneErrorInformation);
                _projector.BeginReadParameter(ProjectorCommand.LaserStatus, new AsyncCallback(Projector_ReadParameterAsyncCallback), data);
            }
        }

        /// <summary>
        /// Picture-in-picture mode can't be changed while a 3D format is active or edge blending is
        /// on.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if (_projector.Format3D != Format3D4K.Off || _projector.EdgeBlendStatus)
            {
                this.paramPIPMode.Enabled = false;
            }
            else
            {
                this.paramPIPMode.Enabled = true;
            }

            // The input, position and swap controls follow the mode control's value, not its
            // Enabled state. If PIP is already on when the mode control is locked, these three
            // stay enabled.
            this.paramPIPInput.Enabled = paramPIPMode.Value;
            this.paramPIPPosition.Enabled = paramPIPMode.Value;
            this.buttonPIPSwap.Enabled = paramPIPMode.Value;
        }

        internal void UpdateNetworkPanelUI()
        {
            // The MAC address is shown but can't be edited.
            paramLanMac.ReadOnly = true;
        }

        internal void UpdateGeometryPanelUI()
        {
            // Pan and scan only apply while digital zoom is non-zero; a zoom of 0 disables both.
            bool digitalZoomOn = _projector.DigitalZoom != 0;
            paramDigitalPan.Enabled = digitalZoomOn;
            paramDigitalScan.Enabled = digitalZoomOn;
        }

        internal void UpdateSchedulePowerDayTime()
        {
            // The day and time pickers are inverted against the model flag: while scheduled power
            // is on they are locked, and they can be edited only while it is off.
            bool actionEnabled = !_projector.SchedulePower;

            paramSchedule1OnDay.Enabled = actionEnabled;
            paramSchedule1OnTime.Enabled = actionEnabled;
            paramSchedule1OffDay.Enabled = actionEnabled;
            paramSchedule1OffTime.Enabled = actionEnabled;
            paramSchedule2OnDay.Enabled = actionEnabled;
            paramSchedule2OnTime.Enabled = actionEnabled;
            paramSchedule2OffDay.Enabled = actionEnabled;
            paramSchedule2OffTime.Enabled = actionEnabled;
        }

        /// <summary>
        /// Opens one warp container. With forceClose, all five containers are first disabled and
        /// collapsed. A non-zero custom warp mode then takes precedence: the mode combo is disabled
        /// and the requested container stays closed. Otherwise a non-null container is enabled, and
        /// expanded if forceExpand is set. With forceClose false, the other containers keep their
        /// current state.
        /// </summary>
        internal void EnableWarpSettings(DRATEREX.Controls.ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
        {
            if (forceClose)
            {
                this.expandableContainerKeystone.Enabled = false;
                this.expandableContainerCornerstone.Enabled = false;
                this.expandableContainerRotation.Enabled = false;
                this.expandableContainerPincushion.Enabled = false;
                this.expandableContainerArc.Enabled = false;

                expandableContainerKeystone.IsExpanded = false;
                expandableContainerCornerstone.IsExpanded = false;
                expandableContainerRotation.IsExpanded = false;
                expandableContainerPincushion.IsExpanded = false;
                expandableContainerArc.IsExpanded = false;
            }

            // When custom warp is 0 and container is null, the combo's Enabled state is left as it
            // was.
            if (this.paramCustomWarp.Value != 0)
            {
                this.cboWarpMode.Enabled = false;
            }
            else if (container != null)
            {
                this.cboWarpMode.Enabled = true;
                container.Enabled = true;
                if (forceExpand)
                {
                    container.IsExpanded = true;
                }
            }
        }

        /// <summary>
        /// Compares each warp control with its default. For every one that differs, it writes the
        /// default to the control and the model and marks a reset as needed. A single WarpReset is
        /// sent at the end, and only when at least one value changed. If everything already
        /// matched, nothing is sent.
        /// </summary>
        internal void ResetWarpSettings(bool hardReset = false)
        {
            bool resetND2 = false;
            _internalChanging = true;

            // The mode selection is reset only on a hard reset. With hardReset false, a
            // non-default mode stays selected even though its values are reset below.
            if (cboWarpMode.SelectedIndex != (int)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default && hardReset)
            {
                resetND2 = true;
                cboWarpMode.SelectedIndex = (int)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
                _projector.ActiveWarp = (WarpMode1)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            }
            // The custom warp mode is always returned to its default, whatever hardReset is.
            if (paramCustomWarp.Value != (int)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)
            {
                resetND2 = true;
                paramCustomWarp.Value = (int)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
                _projector.WarpCustomMode = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
            }
            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                resetND2 = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _projector.Rotation = paramRotation.ParameterInfo.Default;
            }
            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                resetND2 = true;
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            }
            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                resetND2 = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }
            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                resetND2 = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }
            // Each corner axis is checked on its own. After X is zeroed, the point is rebuilt from
            // the new X and the current Y. Example: X=5, Y=3 gives (0,3) here and then (0,0) in
            // the next block.
            if (param4CornerULX.Value != 0)
            {
                resetND2 = true;
                param4CornerULX.Value = 0;
                _projector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            if (param4CornerULY.Value != 0)
            {
                resetND2 = true;
                param4CornerULY.Value = 0;
                _projector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            if (param4CornerURX.Value != 0)
            {
                resetND2 = true;
                param4CornerURX.Value = 0;
                _projector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
            }
            if (param4CornerURY.Value != 0)
            {
                resetND2 = true;
                param4CornerURY.Value = 0;
                _projector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
            }
            if (param4CornerLRX.Value != 0)
            {
                resetND2 = true;
                param4CornerLRX.Value = 0;
                _projector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }
            if (param4CornerLRY.Value != 0)
            {
                resetND2 = true;
                param4CornerLRY.Value = 0;
                _projector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }
            if (param4CornerLLX.Value != 0)
            {
                resetND2 = true;
                param4CornerLLX.Value = 0;
                _projector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            if (param4CornerLLY.Value != 0)
            {
                resetND2 = true;
                param4CornerLLY.Value = 0;
                _projector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            // For the arc sides, the control is compared with and set to a literal 0, while the
            // model receives the parameter table's default.
            if (paramArcTop.Value != 0)
            {
                resetND2 = true;
                paramArcTop.Value = 0;
                _projector.ArcTop = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            }
            if (paramArcBottom.Value != 0)
            {
                resetND2 = true;
                paramArcBottom.Value = 0;
                _projector.ArcBottom = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            }
            if (paramArcLeft.Value != 0)
            {
                resetND2 = true;
                paramArcLeft.Value = 0;
                _projector.ArcLeft = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            }
            if (paramArcRight.Value != 0)
            {
                resetND2 = true;
                paramArcRight.Value = 0;
                _projector.ArcRight = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            }
            if (paramKeystoneRotation.Value != paramKeystoneRotation.ParameterInfo.Default)
            {
                resetND2 = true;
                paramKeystoneRotation.Value = paramKeystoneRotation.ParameterInfo.Default;
                _projector.KeystoneRotation = paramKeystoneRotation.ParameterInfo.Default;
            }
            if (paramPinBarrelKeystoneH.Value != paramPinBarrelKeystoneH.ParameterInfo.Default)
            {
                resetND2 = true;
                paramPinBarrelKeystoneH.Value = paramPinBarrelKeystoneH.ParameterInfo.Default;
                _projector.PinBarrelKeystoneH = paramPinBarrelKeystoneH.ParameterInfo.Default;
            }
            if (paramPinBarrelKeystoneV.Value != paramPinBarrelKeystoneV.ParameterInfo.Default)
            {
                resetND2 = true;
                paramPinBarrelKeystoneV.Value = paramPinBarrelKeystoneV.ParameterInfo.Default;
                _projector.PinBarrelKeystoneV = paramPinBarrelKeystoneV.ParameterInfo.Default;
            }
            if (paramPinBarrelRotation.Value != paramPinBarrelRotation.ParameterInfo.Default)
            {
                resetND2 = true;
                paramPinBarrelRotation.Value = paramPinBarrelRotation.ParameterInfo.Default;
                _projector.PinBarrelRotation = paramPinBarrelRotation.ParameterInfo.Default;
            }

            // The flag is cleared before the command is sent. The command goes out once, however
            // many values were reset.
            _internalChanging = false;
            if (resetND2)
                ExecuteCommand(ProjectorCommand.WarpReset);
        }

        /// <summary>
        /// Resets the warp values one by one. For each changed value it starts a write of its own,
        /// named by command, right after updating the model, rather than sending one WarpReset. The
        /// mode, custom mode, keystone rotation and pin-barrel keystone and rotation values are not
        /// touched here.
        /// </summary>
        internal void ResetWarpSettingsOld()
        {
            _internalChanging = true;

            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _projector.Rotation = paramRotation.ParameterInfo.Default;
                // Each write is started only for a value that was not already at its default, so
                // an unchanged parameter sends nothing.
                _projector.BeginWriteParameter(ProjectorCommand.WarpRotation);
            }

            // This block sets both the horizontal and vertical controls and model values. The two
            // pin-barrel parameters go out in one write.
            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.HPinBarrel, ProjectorCommand.VPinBarrel);
            }

            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.HKeyStone);
            }

            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.VKeyStone);
            }
            // Each corner axis starts its own write. A corner whose X and Y are both non-zero
            // sends two writes, one per axis command.
            if (param4CornerULX.Value != 0)
            {
                param4CornerULX.Value = 0;
                _projector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4ULX);
            }
            if (param4CornerULY.Value != 0)
            {
                param4CornerULY.Value = 0;
                _projector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4ULY);
            }
            if (param4CornerURX.Value != 0)
            {
                param4CornerURX.Value = 0;
                _projector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4URX);
            }
            if (param4CornerURY.Value != 0)
            {
                param4CornerURY.Value = 0;
                _projector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4URY);
            }
            if (param4CornerLRX.Value != 0)
            {
                param4CornerLRX.Value = 0;
                _projector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LRX);
            }
            if (param4CornerLRY.Value != 0)
            {
                param4CornerLRY.Value = 0;
                _projector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LRY);
            }
            if (param4CornerLLX.Value != 0)
            {
                param4CornerLLX.Value = 0;
                _projector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LLX);
            }
            if (param4CornerLLY.Value != 0)
            {
                param4CornerLLY.Value = 0;
                _projector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LLY);
            }

            // As in ResetWarpSettings, the arc control is compared with and zeroed to 0 while the
            // model gets the table default.
            if (paramArcTop.Value != 0)
            {
                paramArcTop.Value = 0;
                _projector.ArcTop = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcTop);
            }
            if (paramArcBottom.Value != 0)
            {
                paramArcBottom.Value = 0;
                _projector.ArcBottom = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcBottom);
            }
            if (paramArcLeft.Value != 0)
            {

                paramArcLeft.Value = 0;
                _projector.ArcLeft = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcLeft);
            }
            if (paramArcRight.Value != 0)
            {
                paramArcRight.Value = 0;
                _projector.ArcRight = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcRight);
            }

            _internalChanging = false;
        }
        /// <summary>
        /// Resets every warp value with no comparison. The model is written first, then each
        /// control is loaded back from the model, so both end up equal. WarpReset is always sent,
        /// and the pane is refreshed last. The active mode and custom mode are not reset here, so
        /// the combo keeps showing the model's current mode.
        /// </summary>
        internal void ResetWarpSettingsDirect()
        {
            _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            _projector.Rotation = paramRotation.ParameterInfo.Default;
            _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
            _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            // Point.Empty is (0,0), the same zero corners that the other reset methods write.
            _projector.Corner4UL = Point.Empty;
            _projector.Corner4UR = Point.Empty;
            _projector.Corner4LL = Point.Empty;
            _projector.Corner4LR = Point.Empty;
            _projector.ArcTop = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            _projector.ArcBottom = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            _projector.ArcLeft = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            _projector.ArcRight = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            _projector.KeystoneRotation = paramKeystoneRotation.ParameterInfo.Default;
            _projector.PinBarrelKeystoneH = paramPinBarrelKeystoneH.ParameterInfo.Default;
            _projector.PinBarrelKeystoneV = paramPinBarrelKeystoneV.ParameterInfo.Default;
            _projector.PinBarrelRotation = paramPinBarrelRotation.ParameterInfo.Default;

            // The flag covers only the control writes. The model assignments above happen without
            // it.
            _internalChanging = true;
            // keystone
            paramHKeystone.Value = _projector.HorzKeystone;
            paramVKeystone.Value = _projector.VertKeystone;

            // pin barrel
            paramRotation.Value = _projector.Rotation;
            paramHorzPinBarrel.Value = _projector.HorzPinBarrel;
            paramVertPinBarrel.Value = _projector.VertPinBarrel;
            // Each corner point is split into its separate X and Y controls.
            param4CornerULX.Value = _projector.Corner4UL.X;
            param4CornerULY.Value = _projector.Corner4UL.Y;
            param4CornerURX.Value = _projector.Corner4UR.X;
            param4CornerURY.Value = _projector.Corner4UR.Y;
            param4CornerLLX.Value = _projector.Corner4LL.X;
            param4CornerLLY.Value = _projector.Corner4LL.Y;
            param4CornerLRX.Value = _projector.Corner4LR.X;
            param4CornerLRY.Value = _projector.Corner4LR.Y;

            //arc
            paramArcTop.Value = _projector.ArcTop;
            paramArcBottom.Value = _projector.ArcBottom;
            paramArcLeft.Value = _projector.ArcLeft;
            paramArcRight.Value = _projector.ArcRight;
            paramKeystoneRotation.Value = _projector.KeystoneRotation;
            paramPinBarrelKeystoneH.Value = _projector.PinBarrelKeystoneH;
            paramPinBarrelKeystoneV.Value = _projector.PinBarrelKeystoneV;
            paramPinBarrelRotation.Value = _projector.PinBarrelRotation;

            _internalChanging = false;
            // The reset command is sent before the pane refresh. UpdateWarpTaskPaneUI sets and
            // clears the flag itself.
            ExecuteCommand(ProjectorCommand.WarpReset);
            UpdateWarpTaskPaneUI();
        }

        /// <summary>
        /// Resets edge blending: the model first takes every default, then the width and
        /// black-level controls take the same defaults, and the status and align-pattern controls
        /// are copied from the model. One EdgeBlendReset is sent at the end, whether or not
        /// anything changed.
        /// </summary>
        internal void ResetEdgeBlendSettings()
        {
            // The status and align-pattern defaults go through Convert.ToBoolean. For a numeric
            // default, 0 gives false and any other number gives true.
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

            //from UI
            this.paramEBWidthT.Value = paramEBWidthT.ParameterInfo.Default;
            this.paramEBWidthB.Value = paramEBWidthB.ParameterInfo.Default;
            this.paramEBWidthL.Value = paramEBWidthL.ParameterInfo.Default;
            this.paramEBWidthR.Value = paramEBWidthR.ParameterInfo.Default;
            this.paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
            this.paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
            this.paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
            this.paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
            this.paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
            this.paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
            this.paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;
            // These two controls are read back from the model just set above, so they show the
            // converted boolean rather than the raw default.
            this.paramEBStatus.Value = _projector.EdgeBlendStatus;
            this.paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;

            // The reset command is sent after both the model and the controls hold the defaults.
            ExecuteCommand(ProjectorCommand.EdgeBlendReset);
        }

        /// <summary>
        /// Resets the four blanking edges in the model and then in their controls, and always sends
        /// one BlankingReset.
        /// </summary>
        internal void ResetBlankingSettings()
        {
            _projector.BlankingTop = paramBlankingT.ParameterInfo.Default;
            _projector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
            _projector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
            _projector.BlankingRight = paramBlankingR.ParameterInfo.Default;

            //from UI
            this.paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
            this.paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
            this.paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
            this.paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;

            ExecuteCommand(ProjectorCommand.BlankingReset);
        }

        /// <summary>
        /// Starts an asynchronous read of the image-adjustment settings; with no projector it
        /// returns at once. The state object carries no pane. The pane is filled and updated
        /// immediately if the read started, without waiting for the callback.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_projector == null)
                return;

            AsyncStateData data = new AsyncStateData(CommandCategory.IMAGE_ADJUSTMENT, _selectedView, null);
            // The display and UI update run only when the read was started. A false return leaves
            // the pane as it is.
            if (_projector.BeginReadCategorySettings(CommandCategory.IMAGE_ADJUSTMENT, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), data))
            {
                this.DisplayTaskPaneParameters(CommandCategory.IMAGE_ADJUSTMENT);
                UpdateTaskPaneUI(CommandCategory.IMAGE_ADJUSTMENT);
            }
        }
        /// <summary>
        /// Turning the black-level containers off collapses them before disabling them. Turning
        /// them on only enables them and leaves them collapsed.
        /// </summary>
        protected void EnableEdgeBlendBLUMode(bool enabled)
        {
            if (enabled)
            {
                this.expandableContainerEBBLU.Enabled = true;
                this.expandableContainerEBBLURGB.Enabled = true;
            }
            else
            {
                this.expandableContainerEBBLU.IsExpanded = false;
                this.expandableContainerEBBLURGB.IsExpanded = false;
                this.expandableContainerEBBLU.Enabled = false;
                this.expandableContainerEBBLURGB.Enabled = false;
            }
        }
        /// <summary>
        /// Classifies the four blend widths, where a side counts as off when its width equals
        /// EB_WIDTH_OFF. All four off gives Off and all four on gives FourSide. A single side on,
        /// top and bottom only, or left and right only gives BlackLevel. Every other mix falls
        /// through to FourSide. Example: top and left on with bottom and right off matches no
        /// earlier test and returns FourSide.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.Off;
            else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.FourSide;
            else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;
            else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;//Hor
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;//Ver
            else
                return EdgeBlendMode.FourSide;
        }

        /// <summary>
        /// Starts a command without waiting for the device's reply.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                // BeginSendCommand only starts the send, so the wait cursor shows just for the
                // call and is restored in finally even when it throws. Any exception is shown.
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
        /// Sends a command and waits for up to timeOut, with the wait cursor shown. On failure an
        /// error box titled with the application's product name shows the message.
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
                // The cursor is restored before the modal error box appears, so the box is shown
                // with the normal pointer; finally restores it again on every path.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Repeats a command for as long as the left mouse button is held. Capture keeps mouse
        /// input on this control, DoEvents lets the UI and the button state update between sends,
        /// and the pause spaces the sends about 100 ms apart. Holding for one second sends roughly
        /// ten commands. If the button is already up when called, nothing is sent.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            Capture = true;
            try
            {
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    _projector.SendCommand(command);
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            finally
            {
                // Capture is released in finally, so it ends even when a send throws.
                Capture = false;
            }
        }


        /// <summary>
        /// Runs the delegate on this control's thread through Invoke, which blocks the caller until
        /// the delegate returns. If the handle doesn't exist yet or the control is disposed or
        /// disposing, the call is skipped and the callback is dropped without notice.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if(this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }
    }
}
