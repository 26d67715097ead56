/*
 * Keeps the projector control's task panes in step with the selected projector and with each
 * other. The Update methods enable, disable, collapse or relabel controls from the current
 * parameter values or from `_selectedProjector`. The Reset methods write parameter defaults both
 * to `_selectedProjector` and to the matching controls, then send a single reset command or
 * per-parameter writes. Commands go out through `ExecuteCommand`, which shows any exception in a
 * message box, or through `ExecuteMouseCommand`, which repeats while the left button is held.
 * `ThreadSafeCallback` runs a delegate on the UI thread, but only while the control's handle
 * exists and the control is not being disposed.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.MVisionLaser21K
{
    #region TasksControl Class

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Update UI

        /// <summary>
        /// Enables the colour-gain links that fit the ColorMax mode chosen in `paramColorMax`. The
        /// MCGD link is enabled in every listed mode. At most one of the two TCGD links is enabled:
        /// TCGD1 for User1 and TCGD2 for User2.
        /// </summary>
        internal void UpdateColorMaxTaskPaneUI()
        {
            // The parameter value is cast straight to the enum, so a value with no case below
            // falls to the default branch.
            ColorMax colorMax = (ColorMax)paramColorMax.Value;
            switch (colorMax)
            {
                // HDTV and Peak share one branch, and both leave the TCGD links disabled.
                case ColorMax.HDTV:
                case ColorMax.Peak:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax.User1:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = true;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case ColorMax.User2:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = true;
                    break;
                // Any unlisted value leaves all three links in their current state.
                default:
                    break;
            }
        }

        /// <summary>
        /// Gates the five 3D sub-settings on the chosen 3D format. Any format other than Off
        /// enables them all, and Off disables them all.
        /// </summary>
        internal void UpdateSettings3DTaskPaneUI()
        {
            // 3D Format
            Format3D format3D = (Format3D)param3DFormat.Value;
            // Only Off is tested, so any format added to the enum later counts as on here.
            if (format3D == Format3D.Off)
            {
                param3DDarktime.Enabled = false;
                param3DEyeSwap.Enabled = false;
                param3DSyncDelay.Enabled = false;
                param3DEmitterOutControl.Enabled = false;
                param3DDLPLink.Enabled = false;
            }
            else
            {
                param3DDarktime.Enabled = true;
                param3DEyeSwap.Enabled = true;
                param3DSyncDelay.Enabled = true;
                param3DEmitterOutControl.Enabled = true;
                param3DDLPLink.Enabled = true;
            }
        }

        /// <summary>
        /// Enables all four blanking edges whatever the current values are. No condition disables
        /// them here.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            paramBlankingT.Enabled = true;
            paramBlankingB.Enabled = true;
            paramBlankingL.Enabled = true;
            paramBlankingR.Enabled = true;
        }


        /// <summary>
        /// Rebuilds the warp pane from `_selectedProjector.ActiveWarp`. It selects the combo entry
        /// whose index equals the enum's numeric value, then enables and expands only the container
        /// for that mode through `EnableWarpSettings`.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            var activeWarp = _selectedProjector.ActiveWarp;

            // `_internalChanging` stays raised across the combo selection and the
            // `EnableWarpSettings` call. This covers the index-6 assignment `EnableWarpSettings`
            // can make when a custom warp is set.
            _internalChanging = true;
            cboWarpMode.Enabled = true;
            // This relies on the combo items being in the same order as the `WarpMode` numeric
            // values. For example, enum value 2 selects the third item.
            cboWarpMode.SelectedIndex = (int)activeWarp;
            switch (activeWarp)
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
                // For a mode with no container, `EnableWarpSettings` only closes and disables the
                // others. Even then, a non-zero custom warp still locks the combo.
                default:
                    EnableWarpSettings(null);
                    break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Drives the edge-blend pane from the status switch. When the switch is off, every
        /// sub-section is collapsed and then disabled. In every case, each side's width caption is
        /// relabelled to show whether that side is at `EB_WIDTH_OFF`.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            bool edgeBlend = paramEBStatus.Value;

            // Whether the align pattern control is usable follows the status value directly.
            paramEBAlignPattern.Enabled = edgeBlend;

            // Sections are collapsed before they are disabled, so a disabled section is never left
            // showing its contents. When edge blend is on, the expanded state is left as the user
            // set it.
            if (edgeBlend == false)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
                expandableContainerEBStart.IsExpanded = false;
                expandableContainerEBGamma.IsExpanded = false;
            }

            expandableContainerEBWidth.Enabled = edgeBlend;
            expandableContainerEBBLU.Enabled = edgeBlend;
            expandableContainerEBBLURGB.Enabled = edgeBlend;
            expandableContainerEBStart.Enabled = edgeBlend;
            expandableContainerEBGamma.Enabled = edgeBlend;

            // This repeats the BLU container enabling above. When edge blend is off,
            // `EnableEdgeBlendBLUMode` also collapses those two containers again.
            EnableEdgeBlendBLUMode(edgeBlend);

            paramEBBLUT.Enabled = edgeBlend;
            paramEBBLUB.Enabled = edgeBlend;
            paramEBBLUL.Enabled = edgeBlend;
            paramEBBLUR.Enabled = edgeBlend;

            // Show if set to off
            bool flagTop = paramEBWidthT.Value == EB_WIDTH_OFF;
            bool flagBottom = paramEBWidthB.Value == EB_WIDTH_OFF;
            bool flagLeft = paramEBWidthL.Value == EB_WIDTH_OFF;
            bool flagRight = paramEBWidthR.Value == EB_WIDTH_OFF;

            // The captions are updated whether or not edge blend is enabled. For example, a top
            // width equal to `EB_WIDTH_OFF` shows "Top blend (Off)" even while the pane is greyed
            // out.
            if (flagTop) paramEBWidthT.Caption = "Top blend (Off)";
            else paramEBWidthT.Caption = "Top blend";

            if (flagBottom) paramEBWidthB.Caption = "Bottom blend (Off)";
            else paramEBWidthB.Caption = "Bottom blend";

            if (flagLeft) paramEBWidthL.Caption = "Left blend (Off)";
            else paramEBWidthL.Caption = "Left blend";

            if (flagRight) paramEBWidthR.Caption = "Right blend (Off)";
            else paramEBWidthR.Caption = "Right blend";
        }

        /// <summary>
        /// Disables every VGA setup link and the VGA setup task pane unconditionally. Nothing in
        /// this method turns them back on.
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
        /// Requests the error code only while the projector reports `ErrorStatus.Error`. In any
        /// other status the error pane is left untouched.
        /// </summary>
        internal void UpdateErrorInformationTaskPaneUI()
        {
            // Only get the ErrorCode from the projector if the error flag is set.
            if (_selectedProjector.ErrorStatus == ErrorStatus.Error)
            {
                // Load the error panel asyncronously in order to prevent UI freeze.
                var state = new AsyncStateData(CommandCategory.ErrorInformation, _selectedView, taskPaneErrorInformation);
                // The state object carries the category, the current view and the error pane into
                // `Projector_ReadParameterAsyncCallback`, which receives the read result.
                _selectedProjector.BeginReadParameter(ProjectorCommand.ErrorCode, Projector_ReadParameterAsyncCallback, state);
            }
        }

        /// <summary>
        /// PIP mode cannot be changed while 3D is on or edge blend is enabled. The PIP input,
        /// position and swap controls follow the PIP mode value itself.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            // Both conditions are read from `_selectedProjector`, not from the 3D and edge-blend
            // controls, so this reflects the projector's stored state.
            if (_selectedProjector.Format3D != Format3D.Off || _selectedProjector.EdgeBlendStatus == true)
            {
                paramPIPMode.Enabled = false;
            }
            else
            {
                paramPIPMode.Enabled = true;
            }

            // These three controls follow `paramPIPMode.Value` even when `paramPIPMode` itself is
            // disabled. For example, with 3D on and PIP mode true, the mode box is greyed out but
            // input, position and swap stay enabled.
            paramPIPInput.Enabled = paramPIPMode.Value;
            paramPIPPosition.Enabled = paramPIPMode.Value;
            buttonPIPSwap.Enabled = paramPIPMode.Value;
        }

        /// <summary>
        /// Makes the LAN MAC field read-only every time the network panel is updated.
        /// </summary>
        internal void UpdateNetworkPanelUI()
        {
            paramLanMac.ReadOnly = true;
        }

        /// <summary>
        /// Enables or disables all eight schedule day and time fields for both schedules together,
        /// based on `_selectedProjector.SchedulePower`.
        /// </summary>
        internal void UpdateSchedulePowerDayTime()
        {
            // The flag is the negation of `SchedulePower`: the fields are enabled when
            // `SchedulePower` is false and disabled when it is true.
            bool scheduleActive = !_selectedProjector.SchedulePower;
            paramSchedule1OnDay.Enabled = scheduleActive;
            paramSchedule1OnTime.Enabled = scheduleActive;
            paramSchedule1OffDay.Enabled = scheduleActive;
            paramSchedule1OffTime.Enabled = scheduleActive;
            paramSchedule2OnDay.Enabled = scheduleActive;
            paramSchedule2OnTime.Enabled = scheduleActive;
            paramSchedule2OffDay.Enabled = scheduleActive;
            paramSchedule2OffTime.Enabled = scheduleActive;
        }

        #endregion  // Update UI
        #region Tasks Buttons (Commands)

        /// <summary>
        /// Sets up the warp containers for one mode. `forceClose` first disables and collapses all
        /// five containers. A non-zero custom warp then takes over the combo. Otherwise the given
        /// container is enabled, and expanded if `forceExpand` is set.
        /// </summary>
        internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
        {
            // With `forceClose` false, containers already enabled or expanded keep their state, so
            // several can end up enabled at once.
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

            // A custom warp takes precedence over `container`. The combo is locked, the
            // custom-warp control stays usable, and the given container is not enabled.
            if (paramCustomWarp.Value != 0)
            {
                cboWarpMode.Enabled = false;
                paramCustomWarp.Enabled = true;
                // Index 6 is selected directly rather than through a `WarpMode` value. This
                // assignment falls inside the caller's `_internalChanging` window only when the
                // caller raised it.
                cboWarpMode.SelectedIndex = 6;
            }
            else if (container != null)
            {
                // This runs only when there is no custom warp and a container was passed. With a
                // null container and no custom warp, the combo is left as it was.
                cboWarpMode.Enabled = true;
                container.Enabled = true;
                if (forceExpand)
                {
                    container.IsExpanded = true;
                }
            }
        }

        /// <summary>
        /// Returns each warp control and the matching projector property to its default, and sets
        /// `dirty` on any change. A single `WarpReset` command goes out at the end only if
        /// something changed. If everything is already at default, no command is sent.
        /// </summary>
        internal void ResetWarpSettings(bool hardReset = false)
        {
            // Set by any branch that changes a value, and checked only after `_internalChanging`
            // is lowered.
            bool dirty = false;

            _internalChanging = true;
            // The active warp mode is reset only on a hard reset, and only when the combo index
            // differs from the `ActiveWarp` default. A soft reset keeps the current mode and
            // resets only the amounts.
            if (cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default && hardReset)
            {
                dirty = true;
                cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
                _selectedProjector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            }
            // The custom warp mode is reset even on a soft reset, so a non-zero custom warp never
            // survives this method.
            if (paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)
            {
                dirty = true;
                paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
                _selectedProjector.WarpCustomMode = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
            }
            // Each remaining block compares the control's value with its `ParameterInfo` default,
            // copies the default to the control, and sets the projector property to that same
            // default.
            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                dirty = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
            }
            // The horizontal and vertical pin/barrel values are reset as a pair: if either differs
            // from its default, both are reset.
            if ((paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default) ||
                (paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default))
            {
                dirty = true;
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            }
            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                dirty = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }
            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                dirty = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }
            // Each corner is a `Point` built from the control values, so after an X reset the
            // point uses the new X and the current Y. For example, UL at (5,3) becomes (0,3) here
            // and then (0,0) in the Y block below.
            if (param4CornerULX.Value != 0)
            {
                dirty = true;
                param4CornerULX.Value = 0;
                _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            // Rebuilding from both controls ensures the final point is (0,0) whichever coordinates
            // were non-zero.
            if (param4CornerULY.Value != 0)
            {
                dirty = true;
                param4CornerULY.Value = 0;
                _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            if (param4CornerURX.Value != 0)
            {
                dirty = true;
                param4CornerURX.Value = 0;
                _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
            }
            if (param4CornerURY.Value != 0)
            {
                dirty = true;
                param4CornerURY.Value = 0;
                _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);

            }
            if (param4CornerLRX.Value != 0)
            {
                dirty = true;
                param4CornerLRX.Value = 0;
                _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);

            }
            if (param4CornerLRY.Value != 0)
            {
                dirty = true;
                param4CornerLRY.Value = 0;
                _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }
            if (param4CornerLLX.Value != 0)
            {
                dirty = true;
                param4CornerLLX.Value = 0;
                _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            if (param4CornerLLY.Value != 0)
            {
                dirty = true;
                param4CornerLLY.Value = 0;
                _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            // For the arc edges, the control is compared with and set to 0, while the projector
            // property receives the `ProjectorParameters` default for that edge.
            if (paramArcTop.Value != 0)
            {
                dirty = true;
                paramArcTop.Value = 0;
                _selectedProjector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            }
            if (paramArcBottom.Value != 0)
            {
                dirty = true;
                paramArcBottom.Value = 0;
                _selectedProjector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            }
            if (paramArcLeft.Value != 0)
            {
                dirty = true;
                paramArcLeft.Value = 0;
                _selectedProjector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            }
            if (paramArcRight.Value != 0)
            {
                dirty = true;
                paramArcRight.Value = 0;
                _selectedProjector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            }
            // The flag is lowered before the command is sent, so `ExecuteCommand` runs with it
            // false.
            _internalChanging = false;
            // The projector values set above are applied through this one reset command, not
            // through separate writes.
            if (dirty) ExecuteCommand(ProjectorCommand.WarpReset);
        }

        /// <summary>
        /// Resets the Warp Settings for 'normal' model
        /// Default reset
        /// </summary>
        internal void ResetWarpSettingsOld()
        {
            // Unlike `ResetWarpSettings`, this sends one asynchronous write per changed parameter
            // instead of a single reset command. It does not touch the active warp mode or the
            // custom warp mode.
            _internalChanging = true;
            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
                // Each write is issued right after the projector property is set, so the write
                // carries the default just assigned.
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Rotation);
            }
            if ((paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default) ||
                (paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default))
            {
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
                // The two pin/barrel commands are written together in one call, to match how they
                // are reset as a pair.
                _selectedProjector.BeginWriteParameter(ProjectorCommand.HorzPinBarrel, ProjectorCommand.VertPinBarrel);
            }
            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.HorzKeystone);
            }
            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.VertKeystone);
            }
            if (param4CornerULX.Value != 0)
            {
                param4CornerULX.Value = 0;
                _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
                // Only the coordinate that changed is written. For example, if only UL's Y was
                // non-zero, just `Corner4ULY` is written.
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4ULX);
            }
            if (param4CornerULY.Value != 0)
            {
                param4CornerULY.Value = 0;
                _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4ULY);
            }
            if (param4CornerURX.Value != 0)
            {
                param4CornerURX.Value = 0;
                _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4URX);
            }
            if (param4CornerURY.Value != 0)
            {
                param4CornerURY.Value = 0;
                _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4URY);
            }
            if (param4CornerLRX.Value != 0)
            {
                param4CornerLRX.Value = 0;
                _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LRX);
            }
            if (param4CornerLRY.Value != 0)
            {
                param4CornerLRY.Value = 0;
                _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LRY);
            }
            if (param4CornerLLX.Value != 0)
            {
                param4CornerLLX.Value = 0;
                _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LLX);
            }
            if (param4CornerLLY.Value != 0)
            {
                param4CornerLLY.Value = 0;
                _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LLY);
            }
            if (paramArcTop.Value != 0)
            {
                paramArcTop.Value = 0;
                _selectedProjector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
                // As in `ResetWarpSettings`, the control is set to 0 and the property receives the
                // `ProjectorParameters` default before that property is written.
                _selectedProjector.BeginWriteParameter(ProjectorCommand.ArcTop);
            }
            if (paramArcBottom.Value != 0)
            {
                paramArcBottom.Value = 0;
                _selectedProjector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.ArcBottom);
            }
            if (paramArcLeft.Value != 0)
            {
                paramArcLeft.Value = 0;
                _selectedProjector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.ArcLeft);
            }
            if (paramArcRight.Value != 0)
            {
                paramArcRight.Value = 0;
                _selectedProjector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.ArcRight);
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Resets the projector properties first and then copies them back into the controls. It
        /// always sends `WarpReset`, even when nothing differed, and then rebuilds the warp pane.
        /// </summary>
        internal void ResetWarpSettingsDirect()
        {
            // The keystone, rotation, pin/barrel and corner properties are set from control
            // defaults or `Point.Empty` without comparing against current values.
            _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;

            _selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
            _selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;

            // `Point.Empty` is (0,0), which matches the zero corner values used by the other reset
            // methods.
            _selectedProjector.Corner4UL = Point.Empty;
            _selectedProjector.Corner4UR = Point.Empty;
            _selectedProjector.Corner4LL = Point.Empty;
            _selectedProjector.Corner4LR = Point.Empty;

            // Only the control assignments are bracketed by `_internalChanging`, and the projector
            // writes above come before it.
            _internalChanging = true;

            paramHKeystone.Value = _selectedProjector.HorzKeystone;
            paramVKeystone.Value = _selectedProjector.VertKeystone;

            paramRotation.Value = _selectedProjector.Rotation;

            paramHorzPinBarrel.Value = _selectedProjector.HorzPinBarrel;
            paramVertPinBarrel.Value = _selectedProjector.VertPinBarrel;

            param4CornerULX.Value = _selectedProjector.Corner4UL.X;
            param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
            param4CornerURX.Value = _selectedProjector.Corner4UR.X;
            param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
            param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
            param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
            param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
            param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;

            // The arc controls take whatever values the projector properties hold at this point.
            // This method does not assign those properties itself.
            paramArcTop.Value = _selectedProjector.ArcTop;
            paramArcBottom.Value = _selectedProjector.ArcBottom;
            paramArcLeft.Value = _selectedProjector.ArcLeft;
            paramArcRight.Value = _selectedProjector.ArcRight;

            _internalChanging = false;

            // Sent after `_internalChanging` is lowered, and then `UpdateWarpTaskPaneUI`
            // re-selects the combo and container for `ActiveWarp`.
            ExecuteCommand(ProjectorCommand.WarpReset);
            UpdateWarpTaskPaneUI();
        }

        /// <summary>
        /// Writes every edge-blend default to the projector, then to the controls, and finishes
        /// with one `EdgeBlendReset` command. No comparison is made, so the command is sent every
        /// time.
        /// </summary>
        internal void ResetEdgeBlendSettings()
        {
            // The numeric default is converted to bool, so any non-zero default means enabled.
            _selectedProjector.EdgeBlendStatus = (Convert.ToBoolean(paramEBStatus.ParameterInfo.Default));
            _selectedProjector.EdgeBlendAlignPattern = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);
            _selectedProjector.EdgeBlendTop = paramEBWidthT.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBottom = paramEBWidthB.ParameterInfo.Default;
            _selectedProjector.EdgeBlendLeft = paramEBWidthL.ParameterInfo.Default;
            _selectedProjector.EdgeBlendRight = paramEBWidthR.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluTop = paramEBBLUT.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluBottom = paramEBBLUB.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluLeft = paramEBBLUL.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluRight = paramEBBLUR.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluRed = paramEBBLURed.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluGreen = paramEBBLUGreen.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluBlue = paramEBBLUBlue.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluAll = paramEBBLUAll.ParameterInfo.Default;
            _selectedProjector.EdgeBlendLeftStart = paramEBStartL.ParameterInfo.Default;
            _selectedProjector.EdgeBlendRightStart = paramEBStartR.ParameterInfo.Default;
            _selectedProjector.EdgeBlendTopStart = paramEBStartT.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBottomStart = paramEBStartB.ParameterInfo.Default;
            _selectedProjector.EdgeBlendGammaAdjust = paramEBGammaAdjust.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluGammaAdjust = paramEBBLUGammaAdjust.ParameterInfo.Default;

            // These control assignments are not bracketed by `_internalChanging`, unlike the warp
            // resets. The status and align pattern switches are set last.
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
            paramEBStartB.Value = paramEBStartB.ParameterInfo.Default;
            paramEBStartT.Value = paramEBStartT.ParameterInfo.Default;
            paramEBStartL.Value = paramEBStartL.ParameterInfo.Default;
            paramEBStartR.Value = paramEBStartR.ParameterInfo.Default;
            paramEBGammaAdjust.Value = paramEBGammaAdjust.ParameterInfo.Default;
            paramEBBLUGammaAdjust.Value = paramEBBLUGammaAdjust.ParameterInfo.Default;
            paramEBBLUAll.Value = paramEBBLUAll.ParameterInfo.Default;
            paramEBStatus.Value = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
            paramEBAlignPattern.Value = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

            // The defaults written above reach the projector through this reset command, not
            // through individual parameter writes.
            ExecuteCommand(ProjectorCommand.EdgeBlendReset);
        }

        /// <summary>
        /// Sets the four blanking edges to their defaults on both the projector and the controls,
        /// then always sends `BlankingReset`.
        /// </summary>
        internal void ResetBlankingSettings()
        {
            _selectedProjector.BlankingTop = paramBlankingT.ParameterInfo.Default;
            _selectedProjector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
            _selectedProjector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
            _selectedProjector.BlankingRight = paramBlankingR.ParameterInfo.Default;

            paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
            paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
            paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
            paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;

            // Sent after both the projector and the controls hold the defaults.
            ExecuteCommand(ProjectorCommand.BlankingReset);
        }

        /// <summary>
        /// Starts an asynchronous read of the system configuration category. It refreshes that pane
        /// only if the read was accepted.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            // With no projector selected, nothing is read and the UI is left as it is.
            if (_selectedProjector == null) return;

            var state = new AsyncStateData(CommandCategory.SystemConfiguration, _selectedView, null);
            // The state passes no task pane (null) to `Projector_ReadCategoryAsyncCallback`,
            // unlike the error-information read.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfiguration, Projector_ReadCategoryAsyncCallback, state))
            {
                // These run right after the read starts, not when it completes, so the pane at
                // first shows the values held before the read.
                DisplayTaskPaneParameters(CommandCategory.SystemConfiguration);
                UpdateTaskPaneUI(CommandCategory.SystemConfiguration);
            }
        }

        /// <summary>
        /// When enabled is false, the BLU and BLU RGB containers are collapsed before being
        /// disabled. When it is true, they are enabled but not expanded.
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
        /// Classifies the edge-blend layout from which of the four widths are `EB_WIDTH_OFF`. All
        /// off gives Off. All on gives FourSide. One side, or an opposite pair (top and bottom, or
        /// left and right), gives OneBank. Any other mix gives SixBank.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            // The tests run in order and the first match returns. For example, top and left on
            // with bottom and right off matches no test and returns SixBank, and so do any three
            // sides on.
            if (paramEBWidthT.Value == EB_WIDTH_OFF &&
                 paramEBWidthB.Value == EB_WIDTH_OFF &&
                 paramEBWidthL.Value == EB_WIDTH_OFF &&
                 paramEBWidthR.Value == EB_WIDTH_OFF) return EdgeBlendMode.Off;
            else
                    if (paramEBWidthT.Value != EB_WIDTH_OFF &&
                 paramEBWidthB.Value != EB_WIDTH_OFF &&
                 paramEBWidthL.Value != EB_WIDTH_OFF &&
                 paramEBWidthR.Value != EB_WIDTH_OFF) return EdgeBlendMode.FourSide;
            else
                       if (paramEBWidthT.Value != EB_WIDTH_OFF &&
                 paramEBWidthB.Value == EB_WIDTH_OFF &&
                 paramEBWidthL.Value == EB_WIDTH_OFF &&
                 paramEBWidthR.Value == EB_WIDTH_OFF) return EdgeBlendMode.OneBank;
            else
                          if (paramEBWidthT.Value == EB_WIDTH_OFF &&
                 paramEBWidthB.Value != EB_WIDTH_OFF &&
                 paramEBWidthL.Value == EB_WIDTH_OFF &&
                 paramEBWidthR.Value == EB_WIDTH_OFF) return EdgeBlendMode.OneBank;
            else
            if (paramEBWidthT.Value == EB_WIDTH_OFF &&
                 paramEBWidthB.Value == EB_WIDTH_OFF &&
                 paramEBWidthL.Value != EB_WIDTH_OFF &&
                 paramEBWidthR.Value == EB_WIDTH_OFF) return EdgeBlendMode.OneBank;
            else
            if (paramEBWidthT.Value == EB_WIDTH_OFF &&
                 paramEBWidthB.Value == EB_WIDTH_OFF &&
                 paramEBWidthL.Value == EB_WIDTH_OFF &&
                 paramEBWidthR.Value != EB_WIDTH_OFF) return EdgeBlendMode.OneBank;
            else if (paramEBWidthT.Value != EB_WIDTH_OFF &&
                 paramEBWidthB.Value != EB_WIDTH_OFF &&
                 paramEBWidthL.Value == EB_WIDTH_OFF &&
                 paramEBWidthR.Value == EB_WIDTH_OFF) return EdgeBlendMode.OneBank;
            else if (paramEBWidthT.Value == EB_WIDTH_OFF &&
                 paramEBWidthB.Value == EB_WIDTH_OFF &&
                 paramEBWidthL.Value != EB_WIDTH_OFF &&
                 paramEBWidthR.Value != EB_WIDTH_OFF) return EdgeBlendMode.OneBank;
            else return EdgeBlendMode.SixBank;
        }
        #endregion  // Tasks Buttons
        #region Execute Commands

        /// <summary>
        /// Starts an asynchronous send of the command. Any exception from starting the send is shown
        /// in a message box; the wait cursor only covers starting the send, not its
        /// completion.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // `BeginSendCommand` returns once the send has started, so only an exception
                // raised while starting it reaches the catch.
                _selectedProjector.BeginSendCommand(command);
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
        /// Sends the command through the projector's timeout variant, passing timeOut unchanged;
        /// an exception is shown in a message box.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Any exception from this call is caught below. Cursor.Current is set back to
                // Default in every case, including after an error.
                _selectedProjector.SendCommandTimeOut(command, timeOut);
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
        /// Repeats a command for as long as the left mouse button stays held. This gives
        /// press-and-hold behaviour for stepping buttons.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Capturing the mouse lets the control keep receiving mouse input while the button is
            // held, even if the pointer leaves it.
            Capture = true;
            try
            {
                // `MouseButtons` is read fresh on each pass, so releasing the button ends the loop
                // after the current send and sleep.
                while ((MouseButtons & MouseButtons.Left) != 0)
                {
                    // The send is synchronous and not caught here, so an exception leaves the loop
                    // and reaches the caller after the finally block runs.
                    _selectedProjector.SendCommand(command);
                    Application.DoEvents(); // -> needed, otherwise this hangs!
                    System.Threading.Thread.Sleep(100); // -> faster then 100ms freezes the command queue!
                }
            }
            finally
            {
                // Capture is released in every case, including when a send throws.
                Capture = false;
            }
        }

        #endregion  // Execute Commands
        #region Background delegate handlers

        /// <summary>
        /// Runs `callBack` on the UI thread with `args` through `Invoke`, which blocks the calling
        /// thread until it finishes.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // If the handle is not yet created or the control is disposing or disposed, the
            // callback is dropped without running and without any error.
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);
        }

        #endregion  // Background delegate handlers
    }
    #endregion  // TasksControl Class
}
