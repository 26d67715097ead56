/*
 * Keeps the projector tasks panel's controls in step with the selected projector and sends reset
 * and other commands to it. The update methods enable, disable, collapse or re-caption groups of
 * controls from current control values or from projector state. The reset methods write defaults
 * into the projector model and into the controls, then send one reset command through
 * ExecuteCommand, which shows any failure in a message box. Several steps raise the shared
 * _internalChanging flag only while code writes control values. ThreadSafeCallback runs a delegate
 * on the control's own UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
    /// <summary>
    /// Projector Control Center - Tasks user control
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Reads the projector's ActiveWarp, selects the combo item whose index equals that enum
        /// value, then opens one container through EnableWarpSettings. For this to line up, the
        /// combo items must be in enum order. CustomWarp leaves all container states as they were.
        /// Off, and any value not listed, passes null, which disables and collapses all five
        /// containers and opens none.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            WarpMode warpMode = _selectedProjector.ActiveWarp;
            // Raised before SelectedIndex is set, so the selection change and any combo switch
            // made inside EnableWarpSettings happen while the flag is true. It is lowered at the
            // end of the method.
            _internalChanging = true;
            cboWarpMode.Enabled = true;
            cboWarpMode.SelectedIndex = (int)warpMode;

            switch (warpMode)
            {
                case WarpMode.Cornerstone:
                    EnableWarpSettings(expandableContainerKeystone);
                    break;

                case WarpMode.CornerstoneEx:
                    EnableWarpSettings(expandableContainerCornerstone);
                    break;

                case WarpMode.PinBarrel:
                    EnableWarpSettings(expandableContainerRotation);
                    break;

                case WarpMode.SlantVertical:
                    EnableWarpSettings(expandableContainerPincushion);
                    break;

                case WarpMode.UserDefine:
                    EnableWarpSettings(expandableContainerArc);
                    break;

                // No call here, so the enabled and expanded states of the five containers stay
                // exactly as they were before.
                case WarpMode.CustomWarp:
                    break;

                case WarpMode.Off:
                default:
                    // With a null container, EnableWarpSettings still forces the combo to
                    // CustomWarp if paramCustomWarp is not Off, so Off can be displaced here.
                    EnableWarpSettings(null);
                    break;
            }
            _internalChanging = false;
        }


        /// <summary>
        /// Derives every enabled state from the paramEBStatus switch. The side captions come from
        /// the width values and are updated whether blending is on or off.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            bool ebEnabled = paramEBStatus.Value;
            paramEBAlignPattern.Enabled = ebEnabled;

            // Containers are collapsed before they are disabled, so no disabled group is left
            // open.
            if (!ebEnabled)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
                expandableContainerEBStart.IsExpanded = false;
                expandableContainerEBGamma.IsExpanded = false;
            }

            expandableContainerEBWidth.Enabled = ebEnabled;
            expandableContainerEBBLU.Enabled = ebEnabled;
            expandableContainerEBBLURGB.Enabled = ebEnabled;
            expandableContainerEBStart.Enabled = ebEnabled;
            expandableContainerEBGamma.Enabled = ebEnabled;

            // Repeats the Enabled writes for the two BLU containers made just above and, when
            // disabled, collapses them again. The end state is the same either way.
            EnableEdgeBlendBLUMode(ebEnabled);
            paramEBBLUT.Enabled = ebEnabled;
            paramEBBLUB.Enabled = ebEnabled;
            paramEBBLUL.Enabled = ebEnabled;
            paramEBBLUR.Enabled = ebEnabled;

            // A side counts as off only when its width equals EB_WIDTH_OFF exactly.
            // ResetEdgeBlendSettings maps a stored width of 0 to that value.
            bool turnOffT = paramEBWidthT.Value == EB_WIDTH_OFF;
            bool turnOffB = paramEBWidthB.Value == EB_WIDTH_OFF;
            bool turnOffL = paramEBWidthL.Value == EB_WIDTH_OFF;
            bool turnOffR = paramEBWidthR.Value == EB_WIDTH_OFF;

            if (turnOffT)
                paramEBWidthT.Caption = "Top blend (Off)";
            else
                paramEBWidthT.Caption = "Top blend";

            if (turnOffB)
                paramEBWidthB.Caption = "Bottom blend (Off)";
            else
                paramEBWidthB.Caption = "Bottom blend";

            if (turnOffL)
                paramEBWidthL.Caption = "Left blend (Off)";
            else
                paramEBWidthL.Caption = "Left blend";

            if (turnOffR)
                paramEBWidthR.Caption = "Right blend (Off)";
            else
                paramEBWidthR.Caption = "Right blend";
        }


        /// <summary>
        /// The five VGA links and the VGA pane are enabled only for the VGA or Component inputs.
        /// Any other input value disables all five.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            if (paramInput.Value == (int)InputHL.VGA || paramInput.Value == (int)InputHL.Component)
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
        /// Only an ErrorStatus of Error starts an asynchronous ErrorCode read. The state object
        /// carries the category, the view and the error pane, so
        /// Projector_ReadParameterAsyncCallback can route the result. Any other status leaves the
        /// pane untouched.
        /// </summary>
        internal void UpdateErrorInformationTaskPaneUI()
        {
            if (_selectedProjector.ErrorStatus == ErrorStatus.Error)
            {
                AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.ErrorInformation, _selectedView, taskPaneErrorInformation);
                _selectedProjector.BeginReadParameter(ProjectorCommand.ErrorCode, Projector_ReadParameterAsyncCallback, asyncStateData);
            }
        }


        /// <summary>
        /// Input, position and swap are usable only while the PIP mode switch is on.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            paramPIPInput.Enabled = paramPIPMode.Value;
            paramPIPPosition.Enabled = paramPIPMode.Value;
            buttonPIPSwap.Enabled = paramPIPMode.Value;
        }


        /// <summary>
        /// The MAC field is set read-only on every call, regardless of projector state.
        /// </summary>
        internal void UpdateNetworkPanelUI()
        {
            paramLanMac.ReadOnly = true;
        }


        /// <summary>
        /// With forceClose, all five containers are first disabled and collapsed. Without it,
        /// containers enabled earlier stay enabled. An active custom warp mode then overrides
        /// everything: the combo is locked on CustomWarp and the container argument is ignored.
        /// Otherwise a non-null container is enabled along with the combo and is expanded when
        /// forceExpand is set. A null container leaves the combo's Enabled state unchanged.
        /// </summary>
        internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
        {
            if(forceClose)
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

            if (paramCustomWarp.Value != (int)WarpCustomMode2.Off)
            {
                cboWarpMode.Enabled = false;
                paramCustomWarp.Enabled = true;
                // The flag state here is the caller's. UpdateWarpTaskPaneUI calls in with
                // _internalChanging already true.
                cboWarpMode.SelectedIndex = (int)WarpMode.CustomWarp;
                
            }
            else
            {
                if (container != null)
                {
                    cboWarpMode.Enabled = true;
                    container.Enabled = true;
                    if (forceExpand)
                    {
                        container.IsExpanded = true;
                    }
                }
            }
        }


        /// <summary>
        /// Compares each warp control with its default and, where they differ, writes the default
        /// into both the control and the projector model, marking changed. A single WarpReset
        /// follows only if at least one value differed. Corner axes reset to a literal 0 rather
        /// than to ParameterInfo.Default. All control writes happen under _internalChanging.
        /// </summary>
        internal void ResetWarpSettings(bool hardReset = false)
        {
            bool changed = false;
            _internalChanging = true;

            // The active warp mode is reset only on a hard reset. With hardReset false the
            // comparison still runs, but the mode is never touched.
            if ((cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default) && hardReset)
            {
                changed = true;
                cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
                _selectedProjector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
            }

            if (paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustom].Default)
            {
                changed = true;
                paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustom].Default;
                _selectedProjector.WarpCustomMode = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustom].Default;
            }

            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                changed = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
            }

            // The pin/barrel pair is reset together: if either axis differs from its default, both
            // are rewritten.
            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default ||
                paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                changed = true;
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            }

            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                changed = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }

            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                changed = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }

            // Each corner axis is checked on its own, and the Point is rebuilt from both current
            // control values. For example, with ULX 5 and ULY -3, this block sets Corner4UL to
            // (0,-3) and the next one to (0,0).
            if (param4CornerULX.Value != 0)
            {
                changed = true;
                param4CornerULX.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }

            if (param4CornerULY.Value != 0)
            {
                changed = true;
                param4CornerULY.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }

            if (param4CornerURX.Value != 0)
            {
                changed = true;
                param4CornerURX.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }

            if (param4CornerURY.Value != 0)
            {
                changed = true;
                param4CornerURY.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }

            if (param4CornerLRX.Value != 0)
            {
                changed = true;
                param4CornerLRX.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }

            if (param4CornerLRY.Value != 0)
            {
                changed = true;
                param4CornerLRY.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }

            if (param4CornerLLX.Value != 0)
            {
                changed = true;
                param4CornerLLX.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }

            if (param4CornerLLY.Value != 0)
            {
                changed = true;
                param4CornerLLY.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }

            // Lowered before the command is sent, so only the control writes above run with the
            // flag set.
            _internalChanging = false;

            // With every value already at its default, nothing is sent to the projector.
            if (changed)
                ExecuteCommand(ProjectorCommand.WarpReset);
        }


        /// <summary>
        /// Makes the same comparisons as ResetWarpSettings, except for the active and custom warp
        /// modes. Each changed value is written to the projector with its own BeginWriteParameter
        /// instead of one WarpReset command.
        /// </summary>
        internal void ResetWarpSettingsOld()
        {
            _internalChanging = true;
            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Rotation);
            }

            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default ||
                paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
                // Both pin/barrel axes go out in one write carrying both commands, matching the
                // paired reset above.
                _selectedProjector.BeginWriteParameter(ProjectorCommand.HPinBarrel, ProjectorCommand.VPinBarrel);
            }

            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.HKeyStone);
            }

            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.VKeyStone);
            }

            if (param4CornerULX.Value != 0)
            {
                param4CornerULX.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                // Only the changed axis command is written. Corner4UL keeps the other axis's
                // current control value.
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4ULX);
            }

            if (param4CornerULY.Value != 0)
            {
                param4CornerULY.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4ULY);
            }

            if (param4CornerURX.Value != 0)
            {
                param4CornerURX.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4URX);
            }

            if (param4CornerURY.Value != 0)
            {
                param4CornerURY.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4URY);
            }

            if (param4CornerLRX.Value != 0)
            {
                param4CornerLRX.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LRX);
            }

            if (param4CornerLRY.Value != 0)
            {
                param4CornerLRY.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LRY);
            }

            if (param4CornerLLX.Value != 0)
            {
                param4CornerLLX.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LLX);
            }

            if (param4CornerLLY.Value != 0)
            {
                param4CornerLLY.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LLY);
            }

            _internalChanging = false;
        }


        /// <summary>
        /// Resets without comparing anything. Model values take their defaults first, and the
        /// corners become Point.Empty, which is (0,0). The controls are then copied from the model
        /// under _internalChanging, WarpReset is always sent, and the warp pane is refreshed.
        /// ActiveWarp and the custom warp mode are not changed here.
        /// </summary>
        internal void ResetWarpSettingsDirect()
        {
            _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
            _selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
            _selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            _selectedProjector.Corner4UL = Point.Empty;
            _selectedProjector.Corner4UR = Point.Empty;
            _selectedProjector.Corner4LL = Point.Empty;
            _selectedProjector.Corner4LR = Point.Empty;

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
            _internalChanging = false;

            ExecuteCommand(ProjectorCommand.WarpReset);
            // Re-syncs the combo and containers from ActiveWarp, which this method leaves as it
            // was.
            UpdateWarpTaskPaneUI();
        }


        /// <summary>
        /// Writes every edge blend default into the projector model first, then copies the width,
        /// BLU and switch values into the controls, and always sends EdgeBlendReset. Start and
        /// gamma defaults go only to the model; their controls are not written here. The writes are
        /// not wrapped in _internalChanging, and UpdateEdgeBlendTaskPaneUI is not called by this
        /// method.
        /// </summary>
        internal void ResetEdgeBlendSettings()
        {
            // Convert.ToBoolean turns a zero numeric default into false and any other number into
            // true.
            _selectedProjector.EdgeBlendStatus = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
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

            // The controls take the reset values; a width of 0 shows as EB_WIDTH_OFF, as
            // DisplayTaskPaneParameters shows it.
            paramEBWidthT.Value = _selectedProjector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
            paramEBWidthB.Value = _selectedProjector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
            paramEBWidthL.Value = _selectedProjector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
            paramEBWidthR.Value = _selectedProjector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
            paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
            paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
            paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
            paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
            paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
            paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
            paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;
            paramEBBLUAll.Value = paramEBBLUAll.ParameterInfo.Default;
            // The on/off switches are set after all the width and BLU values.
            paramEBStatus.Value = _selectedProjector.EdgeBlendStatus;
            paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;
                    

            ExecuteCommand(ProjectorCommand.EdgeBlendReset);
        }


        /// <summary>
        /// Unconditionally resets all four blanking sides, model first and then controls, and
        /// always sends BlankingReset. The control writes are not wrapped in _internalChanging.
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

            ExecuteCommand(ProjectorCommand.BlankingReset);
        }


        /// <summary>
        /// Does nothing without a selected projector. The Setup category read is started
        /// asynchronously, and its results arrive at Projector_ReadCategoryAsyncCallback with no
        /// task pane in the state object. The panel is refreshed at once only if
        /// BeginReadCategorySettings returns true.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;

            AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.Setup, _selectedView, null);
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.Setup, Projector_ReadCategoryAsyncCallback, asyncStateData))
            {
                // Parameters are displayed before the update step, because the update methods
                // decide enabled states from control values; UpdateSystemConfigTaskPaneUI, for
                // example, reads paramInput.
                DisplayTaskPaneParameters(CommandCategory.Setup);
                UpdateTaskPaneUI(CommandCategory.Setup);
            }
        }


        /// <summary>
        /// Disabling collapses both BLU containers before turning them off. Enabling turns them on
        /// but leaves their expansion as it was.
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
        /// Classifies the four width controls. All four off gives Off and all four on gives
        /// FourSide. Exactly one side on, or the opposite pair top+bottom or left+right, gives
        /// TwoSide. Every other pattern falls through to BlackLevel. For example, top and left on
        /// with bottom and right off matches no TwoSide test, so it returns BlackLevel, as do any
        /// three sides on.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.Off;
            else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.FourSide;
            else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.TwoSide;
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.TwoSide;
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.TwoSide;
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.TwoSide;
            else if(paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.TwoSide;
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.TwoSide;
            else
                return EdgeBlendMode.BlackLevel;
        }





        #region Send commands

        /// <summary>
        /// The wait cursor only covers starting the send. Any exception from it is shown in a
        /// message box, and the cursor is always restored.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            // The wait cursor is shown only while BeginSendCommand starts the send.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _selectedProjector.BeginSendCommand(command);
            }
            catch (Exception ex)
            {
                // The message box is owned by this control and shows only the exception's message
                // text.
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Passes timeOut through to SendCommandTimeOut. The wait cursor stays up for as long as
        /// that call runs, and any exception is shown the same way as in the other overload.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, Int32 timeOut)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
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
        /// Repeats the command for as long as the left mouse button stays down: one send, a message
        /// pump and a 100 ms sleep per pass. That gives roughly up to ten sends a second, less the
        /// time each send takes. If the button is already up on entry, nothing is sent.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Mouse capture.
            this.Capture = true;
            try
            {
                // Control.MouseButtons reads the live button state, so the loop ends as soon as
                // the button is released.
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    _selectedProjector.SendCommand(command);
                    // Pumping messages keeps the window painting and handling input while the loop
                    // holds the UI thread.
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            finally
            {
                // Capture is released in finally, so it is dropped even if SendCommand throws.
                this.Capture = false;
            }
        }

        

        /// <summary>
        /// Runs the delegate on this control's UI thread through Control.Invoke, which waits until
        /// the delegate finishes. The call is skipped silently when the window handle does not
        /// exist yet or the control is disposed or being disposed.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, Object[] args)
        {
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }
        #endregion
    }
}
