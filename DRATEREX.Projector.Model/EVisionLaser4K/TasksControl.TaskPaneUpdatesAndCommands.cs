/*
 * Keeps the task-pane controls in step with the projector model, resets groups of projector
 * settings, and wraps how commands are sent. The Update methods read values from _projector or
 * from sibling controls and only enable, disable, collapse or caption controls; the error and
 * configuration paths start asynchronous reads whose callbacks get an AsyncStateData. The Reset
 * methods write defaults into both the model and the controls, then send one reset command for the
 * whole group. The _internalChanging flag is raised around the warp writes that are made from code
 * and lowered before a command goes out. The helpers send commands with wait-cursor feedback,
 * repeat a command while the left mouse button is held, and run callbacks on the control's UI
 * thread.
 */
using System.Drawing;
using System;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser4K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region UI
        /// <summary>
        /// Shows the active warp mode in the combo box and opens only the container for that mode.
        /// The mode's integer value is used directly as the combo index, so enum values must match
        /// the order of the combo items; a value outside the item range makes SelectedIndex throw.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            WarpMode1 mode = _projector.ActiveWarp;

            // The flag is raised before the combo and containers change, so these changes are
            // marked as coming from code rather than from the user.
            _internalChanging = true;
            // The combo is enabled here, but EnableWarpSettings disables it again when a custom
            // warp mode is active. Example: ActiveWarp is Rotation and custom warp is not Off, so
            // all five containers close and the combo ends up disabled.
            this.cboWarpMode.Enabled = true;
            this.cboWarpMode.SelectedIndex = (int)mode;
            switch (mode)
            {
                case WarpMode1.Keystone:
                    EnableWarpSettings(expandableContainerKeystone, true, true);
                    break;
                case WarpMode1.Rotation:
                    EnableWarpSettings(expandableContainerRotation, true, true);
                    break;
                case WarpMode1.Cornerstone:
                    EnableWarpSettings(expandableContainerCornerstone, true, true);
                    break;
                case WarpMode1.Pincushion:
                    EnableWarpSettings(expandableContainerPincushion, true, true);
                    break;
                case WarpMode1.Arc:
                    EnableWarpSettings(expandableContainerArc, true, true);
                    break;
                // Modes with no container of their own pass null. The containers are then all
                // closed and disabled, and no container is opened.
                default:
                    EnableWarpSettings(null, true, true);
                    break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Turns the edge-blend detail controls on or off from the status control's current value,
        /// not from the projector model.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            bool enabled = paramEBStatus.Value;
            paramEBAlignPattern.Enabled = enabled;

            // Containers are collapsed before they are disabled, so that a disabled section never
            // stays open.
            if (enabled == false)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
            }
            expandableContainerEBWidth.Enabled = enabled;
            expandableContainerEBBLU.Enabled = enabled;
            expandableContainerEBBLURGB.Enabled = enabled;

            // All four side flags copy the single status value. When blending is off, all four
            // width captions read "(Off)"; when it is on, none of them do.
            bool t = enabled;
            bool b = enabled;
            bool l = enabled;
            bool r = enabled;

            // This call enables or disables the two BLU containers again, in line with the lines
            // above.
            EnableEdgeBlendBLUMode(enabled);
            paramEBBLUT.Enabled = enabled;
            paramEBBLUB.Enabled = enabled;
            paramEBBLUL.Enabled = enabled;
            paramEBBLUR.Enabled = enabled;
            if (t == false) paramEBWidthT.Caption = "Top blend (Off)";
            else paramEBWidthT.Caption = "Top blend";
            if (b == false) paramEBWidthB.Caption = "Bottom blend (Off)";
            else paramEBWidthB.Caption = "Bottom blend";
            if (l == false) paramEBWidthL.Caption = "Left blend (Off)";
            else paramEBWidthL.Caption = "Left blend";
            if (r == false) paramEBWidthR.Caption = "Right blend (Off)";
            else paramEBWidthR.Caption = "Right blend";

        }

        /// <summary>
        /// Disables every VGA setup link and the VGA task pane, whatever the projector state.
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
        /// A read is started only when the projector reports an error; otherwise nothing happens.
        /// The pane travels in AsyncStateData so the read callback knows which pane the result
        /// belongs to.
        /// </summary>
        internal void UpdateErrorInformationTaskPaneUI()
        {
            if (_projector.ErrorStatus == ErrorStatus.Error)
            {
                AsyncStateData asyncData = new AsyncStateData(CommandCategory.Error_Status, _selectedView, taskPaneErrorInformation);
                _projector.BeginReadParameter
                    (ProjectorCommand.ErrorStatus, Projector_ReadParameterAsyncCallback, asyncData);
            }
        }

        /// <summary>
        /// PIP mode can't be changed while a 3D format other than zero is set or while edge
        /// blending is on.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {

            if (_projector.Format3D != (DRATEREX.Tools.Format3D4K)0 || _projector.EdgeBlendStatus)
            {
                paramPIPMode.Enabled = false;
            }
            else
            {
                paramPIPMode.Enabled = true;
            }

            // These three controls follow the PIP mode's on/off value, not whether the mode
            // control is enabled. If PIP is on but the mode control is disabled, they stay
            // enabled.
            paramPIPInput.Enabled = paramPIPMode.Value;
            paramPIPPosition.Enabled = paramPIPMode.Value;
            buttonPIPSwap.Enabled = paramPIPMode.Value;
        }

        internal void UpdateNetworkPanelUI()
        {
            // The MAC address field is display-only.
            paramLanMac.ReadOnly = true;
        }

        /// <summary>
        /// Pan and scan are editable only when digital zoom is not OFF.
        /// </summary>
        internal void UpdateGeometryPanelUI()
        {
            bool enabled = _projector.DigitalZoom != DigitalZoomMode.OFF;
            paramDigitalPan.Enabled = enabled;
            paramDigitalScan.Enabled = enabled;
        }

        /// <summary>
        /// The schedule day and time fields are editable only while SchedulePower is false, and
        /// they are locked while it is true.
        /// </summary>
        internal void UpdateSchedulePowerDayTime()
        {
            bool enabled = !_projector.SchedulePower;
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
        /// With forceClose, all five warp containers are first disabled and collapsed, so at most
        /// one is left open afterwards. A custom warp mode other than Off always wins: the combo is
        /// disabled and no container opens. Otherwise the given container is enabled and, if
        /// forceExpand is set, expanded. With a null container and custom warp Off, the combo's
        /// enabled state is left as it was.
        /// </summary>
        internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
        {
            if (forceClose)
            {
                this.expandableContainerKeystone.Enabled = false;
                this.expandableContainerCornerstone.Enabled = false;
                this.expandableContainerRotation.Enabled = false;
                this.expandableContainerPincushion.Enabled = false;
                this.expandableContainerArc.Enabled = false;

                this.expandableContainerKeystone.IsExpanded = false;
                this.expandableContainerCornerstone.IsExpanded = false;
                this.expandableContainerRotation.IsExpanded = false;
                this.expandableContainerPincushion.IsExpanded = false;
                this.expandableContainerArc.IsExpanded = false;
            }

            if (this.paramCustomWarp.Value != (int)WarpCustomMode2.Off)
            {
                this.cboWarpMode.Enabled = false;
            }
            else if(container != null)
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
        /// Resets each warp control whose value differs from its default, writing the default both
        /// to the control and to the projector model. One WarpReset command is sent at the end, and
        /// only if at least one value changed. The active warp mode is reset only when hardReset is
        /// true.
        /// </summary>
        internal void ResetWarpSettings(bool hardReset = false)
        {
            bool send = false;

            _internalChanging = true;
            // The default values come from the shared parameter table, keyed by command. The combo
            // index and the WarpMode1 cast both rely on that table's default matching a combo
            // item.
            if (this.cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default && hardReset)
            {
                send = true;
                this.cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
                _projector.ActiveWarp = (WarpMode1)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            }

            // Custom warp is reset even without hardReset. This lets EnableWarpSettings unlock the
            // combo box again on the next refresh.
            if (this.paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)
            {
                send = true;
                this.paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
                _projector.WarpCustomMode = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
            }

            if (this.paramRotation.Value != this.paramRotation.ParameterInfo.Default)
            {
                send = true;
                this.paramRotation.Value = this.paramRotation.ParameterInfo.Default;
                _projector.Rotation = (int)this.paramRotation.ParameterInfo.Default;
            }

            // The horizontal and vertical pin-barrel values are reset together when either one
            // differs, so the model never keeps one of them off its default.
            if (this.paramHorzPinBarrel.Value != this.paramHorzPinBarrel.ParameterInfo.Default || this.paramVertPinBarrel.Value != this.paramVertPinBarrel.ParameterInfo.Default)
            {
                send = true;
                this.paramHorzPinBarrel.Value = this.paramHorzPinBarrel.ParameterInfo.Default;
                this.paramVertPinBarrel.Value = this.paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = (int)this.paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = (int)this.paramVertPinBarrel.ParameterInfo.Default;
            }

            if (this.paramHKeystone.Value != this.paramHKeystone.ParameterInfo.Default)
            {
                send = true;
                this.paramHKeystone.Value = this.paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = (int)this.paramHKeystone.ParameterInfo.Default;
            }

            if (this.paramVKeystone.Value != this.paramVKeystone.ParameterInfo.Default)
            {
                send = true;
                this.paramVKeystone.Value = this.paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = (int)this.paramVKeystone.ParameterInfo.Default;
            }

            // Each corner axis is checked on its own, and the model point is rebuilt from both
            // axis controls each time. Example: upper-left at (5, -3) first becomes (0, -3), then
            // (0, 0) in the next block.
            if (this.param4CornerULX.Value != 0)
            {
                send = true;
                this.param4CornerULX.Value = 0;
                _projector.Corner4UL = new Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
            }

            if (this.param4CornerULY.Value != 0)
            {
                send = true;
                this.param4CornerULY.Value = 0;
                _projector.Corner4UL = new Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
            }

            if (this.param4CornerURX.Value != 0)
            {
                send = true;
                this.param4CornerURX.Value = 0;
                _projector.Corner4UR = new Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
            }

            if (this.param4CornerURY.Value != 0)
            {
                send = true;
                this.param4CornerURY.Value = 0;
                _projector.Corner4UR = new Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
            }

            if (this.param4CornerLRX.Value != 0)
            {
                send = true;
                this.param4CornerLRX.Value = 0;
                _projector.Corner4LR = new Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
            }

            if (this.param4CornerLRY.Value != 0)
            {
                send = true;
                this.param4CornerLRY.Value = 0;
                _projector.Corner4LR = new Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
            }

            if (this.param4CornerLLX.Value != 0)
            {
                send = true;
                this.param4CornerLLX.Value = 0;
                _projector.Corner4LL = new Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
            }

            if (this.param4CornerLLY.Value != 0)
            {
                send = true;
                this.param4CornerLLY.Value = 0;
                _projector.Corner4LL = new Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
            }

            // The arc controls are compared with zero and set to zero. The model, however, takes
            // the default from the parameter table.
            if (this.paramArcTop.Value != 0)
            {
                send = true;
                this.paramArcTop.Value = 0;
                _projector.ArcTop = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            }

            if (this.paramArcBottom.Value != 0)
            {
                send = true;
                this.paramArcBottom.Value = 0;
                _projector.ArcBottom = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            }

            if (this.paramArcLeft.Value != 0)
            {
                send = true;
                this.paramArcLeft.Value = 0;
                _projector.ArcLeft = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            }

            if (this.paramArcRight.Value != 0)
            {
                send = true;
                this.paramArcRight.Value = 0;
                _projector.ArcRight = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            }

            if (this.paramKeystoneRotation.Value != this.paramKeystoneRotation.ParameterInfo.Default)
            {
                send = true;
                this.paramKeystoneRotation.Value = this.paramKeystoneRotation.ParameterInfo.Default;
                _projector.KeystoneRotation = (int)this.paramKeystoneRotation.ParameterInfo.Default;
            }

            if (this.paramPinBarrelKeystoneH.Value != this.paramPinBarrelKeystoneH.ParameterInfo.Default)
            {
                send = true;
                this.paramPinBarrelKeystoneH.Value = this.paramPinBarrelKeystoneH.ParameterInfo.Default;
                _projector.PinBarrelKeystoneH = (int)this.paramPinBarrelKeystoneH.ParameterInfo.Default;
            }

            if (this.paramPinBarrelKeystoneV.Value != this.paramPinBarrelKeystoneV.ParameterInfo.Default)
            {
                send = true;
                this.paramPinBarrelKeystoneV.Value = this.paramPinBarrelKeystoneV.ParameterInfo.Default;
                _projector.PinBarrelKeystoneV = (int)this.paramPinBarrelKeystoneV.ParameterInfo.Default;
            }

            if (this.paramPinBarrelRotation.Value != this.paramPinBarrelRotation.ParameterInfo.Default)
            {
                send = true;
                this.paramPinBarrelRotation.Value = this.paramPinBarrelRotation.ParameterInfo.Default;
                _projector.PinBarrelRotation = (int)this.paramPinBarrelRotation.ParameterInfo.Default;
            }

            // The flag is lowered before the command is sent, so only the control changes above
            // are marked as coming from code.
            _internalChanging = false;

            if (send)
                this.ExecuteCommand(ProjectorCommand.WarpReset);
        }

        /// <summary>
        /// Resets the same per-control values as ResetWarpSettings up to the arc sides, but starts
        /// a separate parameter write for each changed value instead of one reset command. The
        /// pin-barrel pair is written in a single call. Keystone rotation and the pin-barrel
        /// keystone and rotation values are not touched here.
        /// </summary>
        internal void ResetWarpSettingsOld()
        {
            _internalChanging = true;
            if (this.paramRotation.Value != this.paramRotation.ParameterInfo.Default)
            {
                this.paramRotation.Value = this.paramRotation.ParameterInfo.Default;
                _projector.Rotation = (int)this.paramRotation.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.Rotation);
            }
            if (this.paramHorzPinBarrel.Value != this.paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != this.paramVertPinBarrel.ParameterInfo.Default)
            {
                this.paramHorzPinBarrel.Value = this.paramHorzPinBarrel.ParameterInfo.Default;
                this.paramVertPinBarrel.Value = this.paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = (int)this.paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = (int)this.paramVertPinBarrel.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.HPinBarrel, ProjectorCommand.VPinBarrel);
            }
            if (this.paramHKeystone.Value != this.paramHKeystone.ParameterInfo.Default)
            {
                this.paramHKeystone.Value = this.paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = (int)this.paramHKeystone.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.HKeyStone);
            }
            if (this.paramVKeystone.Value != this.paramVKeystone.ParameterInfo.Default)
            {
                this.paramVKeystone.Value = this.paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = (int)this.paramVKeystone.ParameterInfo.Default;
                _projector.BeginWriteParameter(ProjectorCommand.VKeyStone);
            }
            if (this.param4CornerULX.Value != 0)
            {
                this.param4CornerULX.Value = 0;
                _projector.Corner4UL = new Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4ULX);
            }
            if (this.param4CornerULY.Value != 0)
            {
                this.param4CornerULY.Value = 0;
                _projector.Corner4UL = new Point(this.param4CornerULX.Value, this.param4CornerULY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4ULY);
            }
            if (this.param4CornerURX.Value != 0)
            {
                this.param4CornerURX.Value = 0;
                _projector.Corner4UR = new Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4URX);
            }
            if (this.param4CornerURY.Value != 0)
            {
                this.param4CornerURY.Value = 0;
                _projector.Corner4UR = new Point(this.param4CornerURX.Value, this.param4CornerURY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4URY);
            }
            if (this.param4CornerLRX.Value != 0)
            {
                this.param4CornerLRX.Value = 0;
                _projector.Corner4LR = new Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LRX);
            }
            if (this.param4CornerLRY.Value != 0)
            {
                this.param4CornerLRY.Value = 0;
                _projector.Corner4LR = new Point(this.param4CornerLRX.Value, this.param4CornerLRY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LRY);
            }
            if (this.param4CornerLLX.Value != 0)
            {
                this.param4CornerLLX.Value = 0;
                _projector.Corner4LL = new Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LLX);
            }
            if (this.param4CornerLLY.Value != 0)
            {
                this.param4CornerLLY.Value = 0;
                _projector.Corner4LL = new Point(this.param4CornerLLX.Value, this.param4CornerLLY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LLY);
            }
            if (this.paramArcTop.Value != 0)
            {
                this.paramArcTop.Value = 0;
                _projector.ArcTop = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcTop);
            }
            if (this.paramArcBottom.Value != 0)
            {
                this.paramArcBottom.Value = 0;
                _projector.ArcBottom = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcBottom);
            }
            if (this.paramArcLeft.Value != 0)
            {
                this.paramArcLeft.Value = 0;
                _projector.ArcLeft = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcLeft);
            }
            if (this.paramArcRight.Value != 0)
            {
                this.paramArcRight.Value = 0;
                _projector.ArcRight = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
                _projector.BeginWriteParameter(ProjectorCommand.ArcRight);
            }

            _internalChanging = false;

        }

        /// <summary>
        /// Resets the model first: keystone, rotation and pin-barrel go to their control defaults,
        /// and the four corners to Point.Empty, which is (0, 0). Then every warp control is loaded
        /// from the model. After that, WarpReset is sent unconditionally and the warp pane is
        /// refreshed.
        /// </summary>
        internal void ResetWarpSettingsDirect()
        {
            _projector.HorzKeystone = this.paramHKeystone.ParameterInfo.Default;
            _projector.VertKeystone = this.paramVKeystone.ParameterInfo.Default;
            _projector.Rotation = this.paramRotation.ParameterInfo.Default;
            _projector.HorzPinBarrel = this.paramHorzPinBarrel.ParameterInfo.Default;
            _projector.VertPinBarrel = this.paramVertPinBarrel.ParameterInfo.Default;
            _projector.Corner4UL = Point.Empty;
            _projector.Corner4UR = Point.Empty;
            _projector.Corner4LL = Point.Empty;
            _projector.Corner4LR = Point.Empty;


            // Arc, keystone-rotation and pin-barrel keystone/rotation values are not reset above.
            // Those controls therefore show whatever the model holds at this point.
            _internalChanging = true;
            this.paramHKeystone.Value = (int)_projector.HorzKeystone;
            this.paramVKeystone.Value = (int)_projector.VertKeystone;
            this.paramRotation.Value = (int)_projector.Rotation;
            this.paramHorzPinBarrel.Value = (int)_projector.HorzPinBarrel;
            this.paramVertPinBarrel.Value = (int)_projector.VertPinBarrel;
            this.param4CornerULX.Value = (int)_projector.Corner4UL.X;
            this.param4CornerULY.Value = (int)_projector.Corner4UL.Y;
            this.param4CornerURX.Value = (int)_projector.Corner4UR.X;
            this.param4CornerURY.Value = (int)_projector.Corner4UR.Y;
            this.param4CornerLLX.Value = (int)_projector.Corner4LL.X;
            this.param4CornerLLY.Value = (int)_projector.Corner4LL.Y;
            this.param4CornerLRX.Value = (int)_projector.Corner4LR.X;
            this.param4CornerLRY.Value = (int)_projector.Corner4LR.Y;
            this.paramArcTop.Value = _projector.ArcTop;
            this.paramArcBottom.Value = _projector.ArcBottom;
            this.paramArcLeft.Value = _projector.ArcLeft;
            this.paramArcRight.Value = _projector.ArcRight;
            this.paramKeystoneRotation.Value = _projector.KeystoneRotation;
            this.paramPinBarrelKeystoneH.Value = _projector.PinBarrelKeystoneH;
            this.paramPinBarrelKeystoneV.Value = _projector.PinBarrelKeystoneV;
            this.paramPinBarrelRotation.Value = _projector.PinBarrelRotation;

            _internalChanging = false;
            // Sent after the flag is cleared. The pane refresh follows, so the combo and
            // containers reflect the model's active warp.
            this.ExecuteCommand(ProjectorCommand.WarpReset);
            UpdateWarpTaskPaneUI();
        }

        /// <summary>
        /// Puts every edge-blend setting back to its default, in the model first and then in the
        /// controls, and always sends EdgeBlendReset. Defaults for the two on/off values go through
        /// Convert.ToBoolean, so any non-zero default counts as true.
        /// </summary>
        internal void ResetEdgeBlendSettings()
        {
            _projector.EdgeBlendStatus = Convert.ToBoolean(this.paramEBStatus.ParameterInfo.Default);
            _projector.EdgeBlendAlignPattern = Convert.ToBoolean(this.paramEBAlignPattern.ParameterInfo.Default);

            _projector.EdgeBlendTop = this.paramEBWidthT.ParameterInfo.Default;
            _projector.EdgeBlendBottom = this.paramEBWidthB.ParameterInfo.Default;
            _projector.EdgeBlendLeft = this.paramEBWidthL.ParameterInfo.Default;
            _projector.EdgeBlendRight = this.paramEBWidthR.ParameterInfo.Default;

            _projector.EdgeBlendBluTop = this.paramEBBLUT.ParameterInfo.Default;
            _projector.EdgeBlendBluBottom = this.paramEBBLUB.ParameterInfo.Default;
            _projector.EdgeBlendBluLeft = this.paramEBBLUL.ParameterInfo.Default;
            _projector.EdgeBlendBluRight = this.paramEBBLUR.ParameterInfo.Default;

            _projector.EdgeBlendBluRed = this.paramEBBLURed.ParameterInfo.Default;
            _projector.EdgeBlendBluGreen = this.paramEBBLUGreen.ParameterInfo.Default;
            _projector.EdgeBlendBluBlue = this.paramEBBLUBlue.ParameterInfo.Default;

            // The status and align-pattern controls take their values from the model just set. The
            // width and BLU controls are set straight from their own defaults.
            this.paramEBStatus.Value = _projector.EdgeBlendStatus;
            this.paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
            this.paramEBWidthT.Value = (int)this.paramEBWidthT.ParameterInfo.Default;
            this.paramEBWidthB.Value = (int)this.paramEBWidthB.ParameterInfo.Default;
            this.paramEBWidthL.Value = (int)this.paramEBWidthL.ParameterInfo.Default;
            this.paramEBWidthR.Value = (int)this.paramEBWidthR.ParameterInfo.Default;

            this.paramEBBLUT.Value = (int)this.paramEBBLUT.ParameterInfo.Default;
            this.paramEBBLUB.Value = (int)this.paramEBBLUB.ParameterInfo.Default;
            this.paramEBBLUL.Value = (int)this.paramEBBLUL.ParameterInfo.Default;
            this.paramEBBLUR.Value = (int)this.paramEBBLUR.ParameterInfo.Default;

            this.paramEBBLURed.Value = (int)this.paramEBBLURed.ParameterInfo.Default;
            this.paramEBBLUGreen.Value = (int)this.paramEBBLUGreen.ParameterInfo.Default;
            this.paramEBBLUBlue.Value = (int)this.paramEBBLUBlue.ParameterInfo.Default;

            this.ExecuteCommand(ProjectorCommand.EdgeBlendReset);
        }

        /// <summary>
        /// Writes the four blanking defaults to the model and the controls, then always sends
        /// BlankingReset, even if nothing differed.
        /// </summary>
        internal void ResetBlankingSettings()
        {
            _projector.BlankingTop = this.paramBlankingT.ParameterInfo.Default;
            _projector.BlankingBottom = this.paramBlankingB.ParameterInfo.Default;
            _projector.BlankingLeft = this.paramBlankingL.ParameterInfo.Default;
            _projector.BlankingRight = this.paramBlankingR.ParameterInfo.Default;
            this.paramBlankingT.Value = this.paramBlankingT.ParameterInfo.Default;
            this.paramBlankingB.Value = this.paramBlankingB.ParameterInfo.Default;
            this.paramBlankingL.Value = this.paramBlankingL.ParameterInfo.Default;
            this.paramBlankingR.Value = this.paramBlankingR.ParameterInfo.Default;
            this.ExecuteCommand(ProjectorCommand.BlankingReset);
        }
        #endregion UI

        #region Projector Commands
        /// <summary>
        /// Does nothing when no projector is attached.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_projector == null)
                return;

            AsyncStateData asyncData = new AsyncStateData(CommandCategory.SETTING_CONFIGURATION, _selectedView, null);
            // The pane is shown and updated only if starting the read succeeds. This happens right
            // after the read is started, not from the read callback.
            if (_projector.BeginReadCategorySettings
                (CommandCategory.SETTING_CONFIGURATION, this.Projector_ReadCategoryAsyncCallback, asyncData))
            {
                DisplayTaskPaneParameters(CommandCategory.SETTING_CONFIGURATION);
                UpdateTaskPaneUI(CommandCategory.SETTING_CONFIGURATION);
            }
        }
        #endregion Projector Commands

        #region UI
        /// <summary>
        /// When turning off, the BLU and RGB containers are collapsed before they are disabled, as
        /// in UpdateEdgeBlendTaskPaneUI.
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
        #endregion UI

        /// <summary>
        /// Works out the blend layout from which of the four width controls differ from
        /// EB_WIDTH_OFF. All off gives Off and all four on gives FourSide. Exactly one side on, or
        /// top and bottom only, or left and right only, gives TwoSide. Any other mix, such as top
        /// and left, or three sides, falls through to BlackLevel.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            if (paramEBWidthT.Value == EB_WIDTH_OFF &&
                paramEBWidthB.Value == EB_WIDTH_OFF &&
                paramEBWidthL.Value == EB_WIDTH_OFF &&
                paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.Off;

            if (paramEBWidthT.Value != EB_WIDTH_OFF &&
                paramEBWidthB.Value != EB_WIDTH_OFF &&
                paramEBWidthL.Value != EB_WIDTH_OFF &&
                paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.FourSide;

            // The next four checks each accept exactly one active side.
            if (paramEBWidthT.Value != EB_WIDTH_OFF &&
                paramEBWidthB.Value == EB_WIDTH_OFF &&
                paramEBWidthL.Value == EB_WIDTH_OFF &&
                paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.TwoSide;

            if (paramEBWidthT.Value == EB_WIDTH_OFF &&
                paramEBWidthB.Value != EB_WIDTH_OFF &&
                paramEBWidthL.Value == EB_WIDTH_OFF &&
                paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.TwoSide;

            if (paramEBWidthT.Value == EB_WIDTH_OFF &&
                paramEBWidthB.Value == EB_WIDTH_OFF &&
                paramEBWidthL.Value != EB_WIDTH_OFF &&
                paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.TwoSide;

            if (paramEBWidthT.Value == EB_WIDTH_OFF &&
                paramEBWidthB.Value == EB_WIDTH_OFF &&
                paramEBWidthL.Value == EB_WIDTH_OFF &&
                paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.TwoSide;

            // Opposite pairs also count as TwoSide: top with bottom here, left with right in the
            // next check.
            if (paramEBWidthT.Value != EB_WIDTH_OFF &&
                paramEBWidthB.Value != EB_WIDTH_OFF &&
                paramEBWidthL.Value == EB_WIDTH_OFF &&
                paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.TwoSide;

            if (paramEBWidthT.Value == EB_WIDTH_OFF &&
                paramEBWidthB.Value == EB_WIDTH_OFF &&
                paramEBWidthL.Value != EB_WIDTH_OFF &&
                paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.TwoSide;

            // Reached only for adjacent pairs, such as top with left, and for any three sides.
            return EdgeBlendMode.BlackLevel;
        }

        #region Helpers
        /// <summary>
        /// Shows the wait cursor only while the send is being started. BeginSendCommand does not
        /// wait for the reply, so the cursor resets right away. Any exception from the send is
        /// shown in a message box.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Only starting the send sits inside the try, so the catch reports failures that
                // happen while the send is being started.
                _projector.BeginSendCommand(command);
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Sends the command with the given timeout, keeping the wait cursor for the length of the
        /// call. As with the other overload, exceptions are shown in a message box.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // This call takes the timeout, and the finally block restores the cursor whether
                // it returns or throws.
                _projector.SendCommandTimeOut(command, timeOut);
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Repeats a command for as long as the left mouse button stays down, about every 100 ms
        /// plus the time each send takes. If the button is already up when this is called, nothing
        /// is sent.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // The control captures the mouse while the loop runs, so mouse messages keep coming to
            // it even if the pointer leaves it.
            this.Capture = true;
            try
            {
                // Control.MouseButtons reads the live button state, so the loop ends as soon as
                // the button is released. Example: a hold of about one second sends the command
                // roughly ten times.
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    _projector.SendCommand(command);
                    // Pumps pending window messages between sends, so the form keeps repainting
                    // and responding while the loop runs.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
            }
            finally
            {
                // Capture is released even when SendCommand throws. The exception still propagates
                // to the caller.
                this.Capture = false;
            }
        }

        /// <summary>
        /// Runs the callback on the control's UI thread and waits for it to finish. If the control
        /// has no window handle or is being disposed, the call is dropped, so callbacks that arrive
        /// after the control closes do nothing instead of calling Invoke on a control that can't
        /// take it.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (this.IsHandleCreated == true && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }
        #endregion Helpers
    }

}
