/*
 * Keeps the projector task panes consistent with the device and sends reset and control commands
 * to it. The Update methods set which controls are enabled, expanded or captioned, based on
 * parameter control values or `_projector` properties. The Reset methods write defaults to both
 * `_projector` and the matching controls, then send a reset command through `ExecuteCommand`. The
 * warp methods hold `_internalChanging` true while they change controls from code. The last region
 * offers a started send, a blocking send, a repeat-while-held send, and a guarded way to run a
 * delegate on the control's UI thread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.EVisionLaser15KWU
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region UI Utility Methods

        #region Device Specific

        /// <summary>
        /// Any 3D format other than Off enables all five 3D sub-settings; Off disables all five. No
        /// other state is consulted.
        /// </summary>
        internal void UpdateSettings3DTaskPaneUI()
        {
            // The format control holds the `Format3D` enum's integer value, so a direct cast
            // recovers the mode.
            Format3D mode = (Format3D)param3DFormat.Value;
            if (mode == Format3D.Off)
            {
                param3DDarktime.Enabled = false;
                param3DEyeSwap.Enabled = false;
                param3DSyncDelay.Enabled = false;
                paramSyncRef3D.Enabled = false;
                param3DDLPLink.Enabled = false;
            }
            else
            {
                param3DDarktime.Enabled = true;
                param3DEyeSwap.Enabled = true;
                param3DSyncDelay.Enabled = true;
                paramSyncRef3D.Enabled = true;
                param3DDLPLink.Enabled = true;
            }
        }

        /// <summary>
        /// Always enables all four blanking controls without checking any projector or control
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
        /// Copies the projector's active warp mode into the combo box, then enables and expands the
        /// container for that mode. Off, CustomWarp and any unlisted value leave every warp
        /// container disabled and collapsed.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // Raised before `cboWarpMode.Value` is written so the combo change counts as made from
            // code. It is lowered again once the containers are set.
            _internalChanging = true;

            WarpMode warpMode = _projector.ActiveWarp;
            cboWarpMode.Value = (int)warpMode;
            switch (warpMode)
            {
                case WarpMode.Keystone:
                    EnableWarpSettings(expandableContainerKeystone);
                    // With both flags false, the earlier step is not undone, so Keystone stays
                    // enabled and expanded. Rotation is also enabled, but `IsExpanded` is set to
                    // false, so it stays collapsed.
                    EnableWarpSettings(expandableContainerRotation, false, false);
                    break;
                case WarpMode.Rotation:
                    EnableWarpSettings(expandableContainerRotation);
                    break;
                case WarpMode.Cornerstone:
                    EnableWarpSettings(expandableContainerCornerstone);
                    break;
                case WarpMode.Pincushion:
                    EnableWarpSettings(expandableContainerPincushion);
                    // In Pincushion mode, Keystone and Rotation are added as enabled but
                    // collapsed, without closing the Pincushion container opened just above.
                    EnableWarpSettings(expandableContainerKeystone, false, false);
                    EnableWarpSettings(expandableContainerRotation, false, false);
                    break;
                case WarpMode.Arc:
                    EnableWarpSettings(expandableContainerArc);
                    break;
                case WarpMode.Off:
                case WarpMode.CustomWarp:
                    EnableWarpSettings(null);
                    break;
                default:
                    EnableWarpSettings(null);
                    break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// `paramEBStatus` drives the whole pane. When it is off, the four sub-sections are
        /// collapsed and disabled. When it is on, BLU sub-sections and per-side BLU controls follow
        /// the blend mode and which widths are off. Width captions are refreshed in both cases.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            bool enabled = paramEBStatus.Value;

            paramEBAlignPattern.Enabled = enabled;

            // If edge blend is disabed, collapse subsection windows.
            if (!enabled)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
                expandableContainerEBStart.IsExpanded = false;
            }
            // This enables the BLU containers together with the others. The BLU-mode branch below
            // may then disable them again, so these lines must stay before it.
            expandableContainerEBWidth.Enabled = enabled;
            expandableContainerEBBLU.Enabled = enabled;
            expandableContainerEBBLURGB.Enabled = enabled;
            expandableContainerEBStart.Enabled = enabled;

            // A width equal to the `EB_WIDTH_OFF` sentinel marks that side as off. For example,
            // top width set to `EB_WIDTH_OFF` gives `topOff` true, the caption "Top blend (Off)",
            // and a disabled `paramEBBLUT` in BLU mode.
            bool topOff = (paramEBWidthT.Value == EB_WIDTH_OFF);
            bool bottomOff = (paramEBWidthB.Value == EB_WIDTH_OFF);
            bool leftOff = (paramEBWidthL.Value == EB_WIDTH_OFF);
            bool rightOff = (paramEBWidthR.Value == EB_WIDTH_OFF);

            // When edge blend is off, the per-side BLU controls keep their previous `Enabled`
            // state. The containers holding them were disabled above.
            if (enabled)
            {
                // Edge options are only available in BLU mode.
                if(GetEdgeBlendMode() == EdgeBlendMode.BlackLevel)
                {
                    EnableEdgeBlendBLUMode(true);
                    // Only sides with an active width get an editable black-level control.
                    paramEBBLUT.Enabled = !topOff;
                    paramEBBLUB.Enabled = !bottomOff;
                    paramEBBLUL.Enabled = !leftOff;
                    paramEBBLUR.Enabled = !rightOff;
                }
                else
                {
                    EnableEdgeBlendBLUMode(false);
                }
            }

            // If a blend width is off, reflect this by appending (Off) to its label.
            if (topOff)
                paramEBWidthT.Caption = "Top blend (Off)";
            else
                paramEBWidthT.Caption = "Top blend";

            if (bottomOff)
                paramEBWidthB.Caption = "Bottom blend (Off)";
            else
                paramEBWidthB.Caption = "Bottom blend";

            if (leftOff)
                paramEBWidthL.Caption = "Left blend (Off)";
            else
                paramEBWidthL.Caption = "Left blend";

            if (rightOff)
                paramEBWidthR.Caption = "Right blend (Off)";
            else
                paramEBWidthR.Caption = "Right blend";
        }

        /// <summary>
        /// Only an input value of 2 enables the VGA setup links and pane. Every other value
        /// disables all five.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            if (paramInput.Value == 2)
            {
                linkVGASetup.Enabled = true;
                linkInputVGASetup.Enabled = true;
                linkImageVGASetup.Enabled = true;
                linkSetupVGA.Enabled = true;
                taskPaneVGASetup.Enabled = true;
            }
            else
            {
                linkVGASetup.Enabled = false;
                linkInputVGASetup.Enabled = false;
                linkImageVGASetup.Enabled = false;
                linkSetupVGA.Enabled = false;
                taskPaneVGASetup.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the error code only while the projector reports `ErrorStatus.Error`; otherwise
        /// nothing is requested. The state object hands the callback the ERRORINFO category, the
        /// current view and the error pane.
        /// </summary>
        internal void UpdateErrorInformationTaskPaneUI()
        {
            if (_projector.ErrorStatus == ErrorStatus.Error)
            {
                AsyncStateData state = new AsyncStateData(CommandCategory.ERRORINFO, _selectedView, taskPaneErrorInformation);
                _projector.BeginReadParameter(ProjectorCommand.ErrorCode, 
                    new AsyncCallback(Projector_ReadParameterAsyncCallback), state);
            }
        }

        /// <summary>
        /// PIP mode can't be changed while 3D is on or edge blend is on.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if (_projector.Format3D != Format3D.Off || _projector.EdgeBlendStatus == true)
            {
                paramPIPMode.Enabled = false;
            }
            else
            {
                paramPIPMode.Enabled = true;
            }

            // The PIP sub-controls follow the mode's value, not its `Enabled` state. If PIP was on
            // before 3D was turned on, input, position and swap stay enabled.
            paramPIPInput.Enabled = paramPIPMode.Value;
            paramPIPPosition.Enabled = paramPIPMode.Value;
            buttonPIPSwap.Enabled = paramPIPMode.Value;
        }

        internal void UpdateNetworkPanelUI()
        {
            // The MAC field is set read-only on every call.
            paramLanMac.ReadOnly = true;
        }

        internal void UpdateSchedulePowerDayTime()
        {
            // The schedule day and time controls are editable only while `SchedulePower` is false.
            // When it is true, all eight are disabled.
            var isEnabled = !_projector.SchedulePower;

            paramSchedule1OnDay.Enabled = isEnabled;
            paramSchedule1OnTime.Enabled = isEnabled;
            paramSchedule1OffDay.Enabled = isEnabled;
            paramSchedule1OffTime.Enabled = isEnabled;

            paramSchedule2OnDay.Enabled = isEnabled;
            paramSchedule2OnTime.Enabled = isEnabled;
            paramSchedule2OffDay.Enabled = isEnabled;
            paramSchedule2OffTime.Enabled = isEnabled;
        }
        #endregion

        #region General
        /// <summary>
        /// With `forceClose`, all five warp containers are disabled and collapsed first. The given
        /// container is then enabled and its `IsExpanded` set to `forceExpand`. With null and
        /// `forceClose`, everything is cleared. With null and no `forceClose`, nothing changes.
        /// </summary>
        internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
        {
            if (forceClose)
            {
                // Disable all previous settings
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

            // Enable the relevant parameters for the current Mode and expand it
            if (container != null)
            {
                container.Enabled = true;
                container.IsExpanded = forceExpand;
            }
        }

        /// <summary>
        /// Each warp control that differs from its reference value is reset on both the control and
        /// the projector, and `update` is set. `WarpReset` is sent only if at least one value
        /// changed. The warp mode itself is reset only when `hardReset` is true.
        /// </summary>
        internal void ResetWarpSettings(bool hardReset = false)
        {
            bool update = false;
            // Held true across every control write below and lowered before the reset command is
            // sent.
            _internalChanging = true;
            // Both conditions must hold: the combo differs from the default and `hardReset` was
            // requested.
            if (cboWarpMode.Value != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default && hardReset)
            {
                update = true;
                cboWarpMode.Value = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
                _projector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            }

            if (paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default)
            {
                update = true;
                paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
                _projector.WarpCustomMode = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
            }

            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                update = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _projector.Rotation = paramRotation.ParameterInfo.Default;
            }

            // Horizontal and vertical pin/barrel are reset together if either one differs.
            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default
                || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                update = true;
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            }

            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                update = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }

            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                update = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }

            // Corner coordinates are compared with 0, not with a parameter default. Each write
            // rebuilds the point from both current coordinates. For example, UL at (5,-3) first
            // sends (0,-3), then the Y block sends (0,0).
            if (param4CornerULX.Value != 0)
            {
                update = true;
                param4CornerULX.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }

            if (param4CornerULY.Value != 0)
            {
                update = true;
                param4CornerULY.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }

            if (param4CornerURX.Value != 0)
            {
                update = true;
                param4CornerURX.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }

            if (param4CornerURY.Value != 0)
            {
                update = true;
                param4CornerURY.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }

            if (param4CornerLRX.Value != 0)
            {
                update = true;
                param4CornerLRX.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }

            if (param4CornerLRY.Value != 0)
            {
                update = true;
                param4CornerLRY.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }

            if (param4CornerLLX.Value != 0)
            {
                update = true;
                param4CornerLLX.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }

            if (param4CornerLLY.Value != 0)
            {
                update = true;
                param4CornerLLY.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }

            // Arc controls are set to 0, while the projector receives the arc default from
            // `ProjectorParameters`.
            if(paramArcTop.Value != 0)
            {
                update = true;
                paramArcTop.Value = 0;
                _projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            }

            if (paramArcBottom.Value != 0)
            {
                update = true;
                paramArcBottom.Value = 0;
                _projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
            }

            if (paramArcLeft.Value != 0)
            {
                update = true;
                paramArcLeft.Value = 0;
                _projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            }

            if (paramArcRight.Value != 0)
            {
                update = true;
                paramArcRight.Value = 0;
                _projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            }

            // Lowered before the command is sent, so the flag is already false while
            // `ExecuteCommand` runs.
            _internalChanging = false;

            if (update)
                this.ExecuteCommand(ProjectorCommand.WarpReset);
        }

        /// <summary>
        /// Writes every edge blend default to the projector, then fills the controls from those
        /// projector values. It always sends `EdgeBlendReset`, whether or not anything changed.
        /// `BluAll` and the four start positions are set on the projector only; their controls are
        /// not written here.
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
            _projector.EdgeBlendBluAll = paramEBBLUAll.ParameterInfo.Default;

            _projector.EdgeBlendLeftStart = paramEBStartL.ParameterInfo.Default;
            _projector.EdgeBlendRightStart = paramEBStartR.ParameterInfo.Default;
            _projector.EdgeBlendTopStart = paramEBStartT.ParameterInfo.Default;
            _projector.EdgeBlendBottomStart = paramEBStartB.ParameterInfo.Default;

            paramEBStatus.Value = _projector.EdgeBlendStatus;
            paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;
            // A width of 0 is shown as the `EB_WIDTH_OFF` sentinel. For example, a default top
            // width of 0 makes `paramEBWidthT` show `EB_WIDTH_OFF`, which `GetEdgeBlendMode` then
            // counts as off.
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

            ExecuteCommand(ProjectorCommand.EdgeBlendReset);
        }

        /// <summary>
        /// Writes the blanking defaults to the projector, then to the four controls, then always
        /// sends `BlankingReset`.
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
        /// Fills the projector setting in the control UI.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            // Without a projector nothing is read and the controls keep their contents.
            if (_projector == null)
                return;

            // The state passes the CONFIG category and current view to the callback, with no
            // target pane.
            AsyncStateData state = new AsyncStateData(CommandCategory.CONFIG, _selectedView, null);
            
            // The pane is filled and refreshed right away only if starting the read returns true.
            // Values that arrive later go through `Projector_ReadCategoryAsyncCallback`.
            if (_projector.BeginReadCategorySettings(CommandCategory.CONFIG,
                    new AsyncCallback(Projector_ReadCategoryAsyncCallback), state))
            {
                DisplayTaskPaneParameters(CommandCategory.CONFIG);
                UpdateTaskPaneUI(CommandCategory.CONFIG);
            }
        }
        #endregion

        #region Edge Blend
        /// <summary>
        /// Changes the visual state of the edge blend BLU sub-menu's.
        /// </summary>
        /// <param name="enabled">Enables or Disables the edge blend BLU modes.</param>
        protected void EnableEdgeBlendBLUMode(bool enabled)
        {
            // Enabling only sets `Enabled` and leaves the expanded state alone. Disabling
            // collapses the sub-menus before disabling them.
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
        /// Classifies by which widths are not `EB_WIDTH_OFF`. No active sides gives Off, and all
        /// four gives FourSide. Exactly one side, or an opposite pair (top+bottom or left+right),
        /// gives BlackLevel. An adjacent pair or any three sides falls through to TwoSide. For
        /// example, top and left active gives TwoSide, while top and bottom gives BlackLevel.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            //First check OFF 
            if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.Off;
            }
            //Check FULL - all must be valid value
            else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
            {
                return EdgeBlendMode.FourSide;
            }
            //Check BLU - only one is valid value
            else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }
            //Check BLU - two are valid value
            else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }
            //this is user mode ( 3 and more width are valid value )
            else
            {
                // Reached for three active sides and also for adjacent pairs, since every other
                // combination returned above.
                return EdgeBlendMode.TwoSide;
            }
        }
        #endregion
        #endregion

        #region Command Callback Methods

        /// <summary>
        /// Starts sending the specified command.
        /// </summary>
        /// <param name="command">Command to be executed.</param>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            // Any exception from starting the send is shown. The wait cursor shows only while
            // the send is being started, not until the device replies.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Returns once the send has started, so the wait cursor is cleared before any
                // reply arrives.
                _projector.BeginSendCommand(command);
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Executes the specified command synchronously.
        /// </summary>
        /// <param name="command">Command to be executed.</param>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            // Blocks for up to timeOut while the command is sent. Exceptions are shown, and
            // the cursor is restored in finally either way.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Blocks the UI thread for up to `timeOut` while the send completes.
                _projector.SendCommandTimeOut(command, timeOut);
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends the specified mouse command repeatedly while the left mouse button is held.
        /// </summary>
        /// <param name="command">Command to be executed.</param>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Mouse capture keeps mouse input on this control while the loop runs. `finally`
            // releases the capture even if a send throws; that exception is not caught here.
            Capture = true;
            try
            {
                // `Control.MouseButtons` reads the live button state. If the left button is
                // already up when the method is called, no command is sent at all.
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    _projector.SendCommand(command);
                    // Pumping messages keeps the UI responsive between sends. Each pass takes the
                    // send time plus about 100 ms.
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
        /// Runs the delegate with `Invoke` on the thread that owns the control's handle, blocking
        /// the caller until it finishes. If the handle isn't created yet, or the control is
        /// disposed or disposing, the callback is skipped silently.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, params Object[] args)
        {
            if(IsHandleCreated && !this.IsDisposed && !this.Disposing)
                Invoke(callBack, args);
        }
        #endregion
    }
}
