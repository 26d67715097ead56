/*
 * Keeps the projector task panes' controls in step with projector state, and resets warp,
 * edge-blend and blanking settings on both the projector model and the on-screen parameter
 * controls. Update methods read `_projector` or control values and set the Enabled, IsExpanded and
 * ReadOnly flags on the pane controls. Reset methods write defaults to the projector object and to
 * the controls, then usually send one reset command through `ExecuteCommand`. Reads of category
 * settings and error codes go through Begin calls whose callbacks receive an `AsyncStateData`
 * built here. `ThreadSafeCallback` lets work from other threads reach the control only while its
 * window handle exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVisionLaser18K
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Enables or disables every edge-blend sub-control from the single on/off parameter, and
        /// collapses the detail containers when blending is off so that no open section is left
        /// disabled.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // The value is read once so that all controls below are switched from the same
            // snapshot.
            bool ebstatus = paramEBStatus.Value;
            paramEBAlignPattern.Enabled = ebstatus;

            // Collapsing comes before disabling; on the enable path the containers keep whatever
            // expanded state they had.
            if (!ebstatus)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
            }

            expandableContainerEBWidth.Enabled = ebstatus;
            expandableContainerEBBLU.Enabled = ebstatus;
            expandableContainerEBBLURGB.Enabled = ebstatus;

            // This repeats the Enabled and IsExpanded changes for the two BLU containers, so on
            // the off path they are collapsed and disabled twice, which has no further effect.
            EnableEdgeBlendBLUMode(ebstatus);

            paramEBBLUT.Enabled = ebstatus;
            paramEBBLUB.Enabled = ebstatus;
            paramEBBLUL.Enabled = ebstatus;
            paramEBBLUR.Enabled = ebstatus;
        }

        /// <summary>
        /// Leaves every VGA setup link and the VGA setup pane disabled whatever the projector
        /// state, since nothing here reads the projector before setting them.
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
        /// A read is started only when the projector reports an error; in every other state the
        /// pane is left untouched.
        /// </summary>
        internal void UpdateErrorInformationTaskPaneUI()
        {
            if (_projector.ErrorStatus == ErrorStatus.Error)
            {
                // The state object carries the view and the error pane so the shared read callback
                // can tell where the result belongs; the category passed is NetworkConfig.
                AsyncStateData aState =
                    new AsyncStateData(CommandCategory.NetworkConfig,_selectedView,taskPaneErrorInformation);
                _projector.BeginReadParameter(ProjectorCommand.ErrorCode, new AsyncCallback(Projector_ReadParameterAsyncCallback), aState);
            }
        }

        /// <summary>
        /// PIP mode cannot be changed while 3D is on or edge blending is active, because the two
        /// features share the display path in this UI.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if (_projector.Format3D != Format3D.Off || _projector.EdgeBlendStatus)
            {
                paramPIPMode.Enabled = false;
            }
            else
            {
                paramPIPMode.Enabled = true;
            }
            // The three dependent controls follow the mode's current Value, not its Enabled flag.
            // So when PIP is already on and 3D is then enabled, the mode control is disabled but
            // input, position and swap stay enabled.
            paramPIPInput.Enabled = paramPIPMode.Value;
            paramPIPPosition.Enabled = paramPIPMode.Value;
            buttonPIPSwap.Enabled = paramPIPMode.Value;
        }

        /// <summary>
        /// The MAC address field is shown but never editable here.
        /// </summary>
        internal void UpdateNetworkPanelUI()
        {
            paramLanMac.ReadOnly = true;
        }

        /// <summary>
        /// The eight day and time fields of the two schedules can be edited only while scheduled
        /// power is off. Turning it on locks the saved times in place.
        /// </summary>
        internal void UpdateSchedulePowerDayTime()
        {
            bool enable = (!_projector.SchedulePower);

            paramSchedule1OnDay.Enabled = enable;
            paramSchedule1OnTime.Enabled = enable;

            paramSchedule1OffDay.Enabled = enable;
            paramSchedule1OffTime.Enabled = enable;

            paramSchedule2OnDay.Enabled = enable;
            paramSchedule2OnTime.Enabled = enable;

            paramSchedule2OffDay.Enabled = enable;
            paramSchedule2OffTime.Enabled = enable;
        }

        /// <summary>
        /// Opens one warp section and can close all the others. With forceClose true, all five warp
        /// containers are disabled and collapsed first, and then only `container` is re-enabled.
        /// With forceClose false, the other containers keep their state. A null container together
        /// with forceClose leaves every warp section disabled.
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
            if (container != null)
            {
                container.Enabled = true;
                // With forceExpand false the chosen container is enabled but keeps its current
                // expanded state, so after a forced close it stays collapsed.
                if (forceExpand)
                {
                    container.IsExpanded = true;
                }
            }

        }

        /// <summary>
        /// Brings each warp control that differs from its default back to that default, sets the
        /// same value on the projector object, and sends one WarpReset only if at least one value
        /// changed.
        /// </summary>
        internal void ResetWarpSettings(bool hardReset=false)
        {
            // The flag stays raised while control values are rewritten below, and is lowered
            // before the reset command is sent.
            _internalChanging = true;
            bool localChanges = false;

            // The warp mode is reset only when hardReset is true. Its default is compared against
            // the combo's SelectedIndex and then cast to WarpMode1, so the combo's item order has
            // to match the enum's numbering.
            if (cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default && hardReset)
            {
                localChanges = true;
                cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
                _projector.ActiveWarp = (WarpMode1)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            }

            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                localChanges = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _projector.Rotation = paramRotation.ParameterInfo.Default;
            }

            // The horizontal and vertical pin/barrel values are reset together. If either one is
            // off its default, both are rewritten.
            if ((paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default)
                || (paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default))
            {
                localChanges = true;
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            }
            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                localChanges = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }
            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                localChanges = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }
            // Corner offsets are checked against zero, not against a parameter default. Each axis
            // is cleared on its own and the corner Point is rebuilt from both controls. For
            // example, if UL is (5, 0), only the X branch runs and Corner4UL becomes (0, 0).
            if (param4CornerULX.Value != 0)
            {
                localChanges = true;
                param4CornerULX.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            if (param4CornerULY.Value != 0)
            {
                localChanges = true;
                param4CornerULY.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            if (param4CornerURX.Value != 0)
            {
                localChanges = true;
                param4CornerURX.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }
            if (param4CornerURY.Value != 0)
            {
                localChanges = true;
                param4CornerURY.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }
            if (param4CornerLRX.Value != 0)
            {
                localChanges = true;
                param4CornerLRX.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }
            if (param4CornerLRY.Value != 0)
            {
                localChanges = true;
                param4CornerLRY.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }
            if (param4CornerLLX.Value != 0)
            {
                localChanges = true;
                param4CornerLLX.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            if (param4CornerLLY.Value != 0)
            {
                localChanges = true;
                param4CornerLLY.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }

            // Arc controls are tested and cleared against zero, while the projector receives the
            // Default recorded in ProjectorParameters for the same command.
            if (paramArcTop.Value != 0)
            {
                localChanges = true;
                paramArcTop.Value = 0;
                _projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            }
            if (paramArcBottom.Value != 0)
            {
                localChanges = true;
                paramArcBottom.Value = 0;
                _projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            }
            if (paramArcLeft.Value != 0)
            {
                localChanges = true;
                paramArcLeft.Value = 0;
                _projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            }
            if (paramArcRight.Value != 0)
            {
                localChanges = true;
                paramArcRight.Value = 0;
                _projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            }

            _internalChanging = false;

            // With no differences, no command goes out, so calling this on warp settings that are
            // already at default causes no traffic.
            if(localChanges)
                ExecuteCommand(ProjectorCommand.WarpReset);
        }

        /// <summary>
        /// Uses the same per-value checks as ResetWarpSettings, but writes each changed parameter
        /// to the projector on its own with BeginWriteParameter instead of sending a single
        /// WarpReset.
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

            if ((paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default)
                || (paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default))
            {
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
                // Both pin/barrel commands go out in one write call, matching the paired reset
                // above.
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
            if (param4CornerULX.Value != 0)
            {
                param4CornerULX.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                // Each corner axis sends only its own command, X or Y, even though the whole
                // corner Point on the projector object has just been rebuilt.
                _projector.BeginWriteParameter(ProjectorCommand.Corner4ULX);
            }
            if (param4CornerULY.Value != 0)
            {
                param4CornerULY.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4ULY);
            }
            if (param4CornerURX.Value != 0)
            {
                param4CornerURX.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4URX);
            }
            if (param4CornerURY.Value != 0)
            {
                param4CornerURY.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4URY);
            }
            if (param4CornerLRX.Value != 0)
            {
                param4CornerLRX.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LRX);
            }
            if (param4CornerLRY.Value != 0)
            {
                param4CornerLRY.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LRY);
            }
            if (param4CornerLLX.Value != 0)
            {
                param4CornerLLX.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LLX);
            }
            if (param4CornerLLY.Value != 0)
            {
                param4CornerLLY.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _projector.BeginWriteParameter(ProjectorCommand.Corner4LLY);
            }

            // The projector object receives the registered default, but the control is set to
            // zero.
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
        /// Unlike ResetWarpSettings, this sets defaults on the projector object first, with no
        /// comparison, and then copies the projector's values back into the controls. The controls
        /// therefore end up matching the model rather than the other way round.
        /// </summary>
        internal void ResetWarpSettingsDirect()
        {
            _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            _projector.Rotation = paramRotation.ParameterInfo.Default;
            _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
            _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            // `Point.Empty` puts each corner at (0, 0).
            _projector.Corner4UL = Point.Empty;
            _projector.Corner4UR = Point.Empty;
            _projector.Corner4LL = Point.Empty;
            _projector.Corner4LR = Point.Empty;

            // The flag is raised only for the control updates; the projector assignments above
            // happen while it is not set.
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
            // The arc values are not reset on the projector in this method, so the arc controls
            // receive whatever arc values the projector object already holds.
            paramArcTop.Value = _projector.ArcTop;
            paramArcBottom.Value = _projector.ArcBottom;
            paramArcLeft.Value = _projector.ArcLeft;
            paramArcRight.Value = _projector.ArcRight;

            _internalChanging = false;

            // WarpReset is sent every time, even if nothing differed. The pane is then refreshed
            // from the new values.
            ExecuteCommand(ProjectorCommand.WarpReset);

            UpdateWarpTaskPaneUI();
        }

        /// <summary>
        /// Sets every edge-blend setting to its default on both the projector object and the
        /// controls, then sends EdgeBlendReset once, without checking for changes.
        /// </summary>
        internal void ResetEdgeBlendSettings()
        {
            // The on/off defaults are stored as numbers and converted to bool, so any nonzero
            // default means on.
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
            // The BLU "all" value is reset on the projector only; no control for it is updated
            // below.
            _projector.EdgeBlendBluAll = paramEBBLUAll.ParameterInfo.Default;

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
            // Setting the status control last, after the width and BLU values, means the values
            // are already at their defaults when blending is switched.
            paramEBStatus.Value = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
            paramEBAlignPattern.Value = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

            ExecuteCommand(ProjectorCommand.EdgeBlendReset);
        }

        /// <summary>
        /// Resets the four blanking edges to their defaults on the projector object and the
        /// controls, then sends BlankingReset once, unconditionally.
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
        /// Starts an asynchronous read of the SystemConfig category. Returns at once if no
        /// projector is attached.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_projector == null)
                return;
            AsyncStateData aState =
                new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
            // The pane is redrawn right away only if the read was started. It shows the values
            // currently held by the projector object, so fresh values depend on the read callback.
            if (_projector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), aState))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Enabling only turns the two BLU containers on and leaves them collapsed or expanded as
        /// they were. Disabling collapses them before turning them off.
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
        /// Classifies the blend layout by which of the four widths differ from `EB_WIDTH_OFF`. All
        /// four off gives Off and all four on gives FourSide. Exactly one side on, top and bottom
        /// only, or left and right only gives OneBank. Any other mix gives SixBank: for example,
        /// top and left on with bottom and right off, or any three sides on.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF))
                return EdgeBlendMode.Off;
            else if ((paramEBWidthT.Value != EB_WIDTH_OFF) && (paramEBWidthB.Value != EB_WIDTH_OFF) && (paramEBWidthL.Value != EB_WIDTH_OFF) && (paramEBWidthR.Value != EB_WIDTH_OFF))
                return EdgeBlendMode.FourSide;
            else if ((paramEBWidthT.Value != EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF))
                return EdgeBlendMode.OneBank;
            else if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value != EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF))
                return EdgeBlendMode.OneBank;
            else if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value != EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF))
                return EdgeBlendMode.OneBank;
            else if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value != EB_WIDTH_OFF))
                return EdgeBlendMode.OneBank;
            else if ((paramEBWidthT.Value != EB_WIDTH_OFF) && (paramEBWidthB.Value != EB_WIDTH_OFF) && (paramEBWidthL.Value == EB_WIDTH_OFF) && (paramEBWidthR.Value == EB_WIDTH_OFF))
                return EdgeBlendMode.OneBank;
            else if ((paramEBWidthT.Value == EB_WIDTH_OFF) && (paramEBWidthB.Value == EB_WIDTH_OFF) && (paramEBWidthL.Value != EB_WIDTH_OFF) && (paramEBWidthR.Value != EB_WIDTH_OFF))
                return EdgeBlendMode.OneBank;
            else
                return EdgeBlendMode.SixBank;
        }

        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                // The wait cursor is always restored in finally. An exception from starting the
                // send is shown in a message box.
                Cursor.Current = Cursors.WaitCursor;
                // The wait cursor covers only how long this call takes to return.
                this._projector.BeginSendCommand(command);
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
        /// A blocking variant that passes the time-out to SendCommandTimeOut. The wait cursor stays
        /// up for the whole call, and an exception is shown in a message box instead of being
        /// passed on.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this._projector.SendCommandTimeOut(command, timeOut);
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
        /// Repeats a command while the left mouse button is held down, for press-and-hold buttons.
        /// It sends once, pumps messages, then waits about 100 ms, so the rate is at most about ten
        /// commands per second.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Capturing the mouse keeps mouse input directed at this control while the button is
            // held, even if the pointer moves off it.
            this.Capture = true;
            try
            {
                while ((System.Windows.Forms.Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    this._projector.SendCommand(command);
                    // Pumping messages here keeps the UI painting and lets the button state change
                    // during the loop, but it also lets other handlers run in the middle of it.
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
            }
            finally
            {
                // Capture is released in finally, so an exception from SendCommand does not leave
                // the mouse captured.
                this.Capture = false;
            }
        }

        /// <summary>
        /// Marshals a delegate onto the control's UI thread with a blocking Invoke. If the handle
        /// has not been created yet or the control is being or has been disposed, the call is
        /// dropped without error and the callback never runs.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);
        }
    }
}
