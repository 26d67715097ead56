/*
 * Keeps the projector task panes in step with current parameter values, and resets groups of
 * settings to their defaults. The Update methods read a control's value or the selected
 * projector's state, then enable, disable, expand or relabel related controls. The Reset methods
 * write each default to both the projector object and its UI control, then send a reset command
 * through ExecuteCommand. The warp update and warp reset set _internalChanging before their own
 * control writes and clear it at the end. The command wrappers show a wait cursor and report
 * failures in a message box, ExecuteMouseCommand repeats a command while the left button is held,
 * and ThreadSafeCallback hands a delegate to the UI thread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;

using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.MVisionLaser23000
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Panels

		/// <summary>
		/// Enables the color-max links from the selected ColorMax value. The MCGD link is enabled
		/// in all four listed cases, TCGD1 only for User1, and TCGD2 only for User2. Any other
		/// value matches no case, so the three links keep whatever state they had before.
		/// </summary>
		internal void UpdateColorMaxTaskPaneUI()
		{
			// UI rules for global, tiled or zoom color max processings
			ColorMax colormax = (ColorMax)this.paramColorMax.Value;
			switch (colormax)
			{
				case ColorMax.HDTV:
				case ColorMax.Peak:
                    this.linkColorMaxMCGD.Enabled = true;
                    this.linkColorMaxTCGD1.Enabled = false;
                    this.linkColorMaxTCGD2.Enabled = false;
					break;
				case ColorMax.User1:
                    this.linkColorMaxMCGD.Enabled = true;
                    this.linkColorMaxTCGD1.Enabled = true;
                    this.linkColorMaxTCGD2.Enabled = false;
					break;
				case ColorMax.User2:
                    this.linkColorMaxMCGD.Enabled = true;
                    this.linkColorMaxTCGD1.Enabled = false;
                    this.linkColorMaxTCGD2.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// All five 3D controls follow one rule: they are disabled when the format is Off and
		/// enabled for any other format. For example, a side-by-side format enables the dark time,
		/// eye swap, sync delay, sync reference and DLP link controls together.
		/// </summary>
		internal void UpdateSettings3DTaskPaneUI()
		{
			Format3D format = (Format3D)this.param3DFormat.Value;

			if (format == Format3D.Off)
			{
				this.param3DDarktime.Enabled = false;
				this.param3DEyeSwap.Enabled = false;
				this.param3DSyncDelay.Enabled = false;
                this.paramSyncRef3D.Enabled = false;
                this.param3DDLPLink.Enabled = false;
			}
			else
			{
				this.param3DDarktime.Enabled = true;
				this.param3DEyeSwap.Enabled = true;
				this.param3DSyncDelay.Enabled = true;
                this.paramSyncRef3D.Enabled = true;
                this.param3DDLPLink.Enabled = true;
            }
		}

		/// <summary>
		/// Reads no state: the four blanking edge controls are enabled every time this runs.
		/// </summary>
		internal void UpdateBlankingTaskPaneUI()
		{
			this.paramBlankingT.Enabled = true;
			this.paramBlankingB.Enabled = true;
			this.paramBlankingL.Enabled = true;
			this.paramBlankingR.Enabled = true;
		}

		/// <summary>
		/// Shows the projector's active warp mode in the combo box, then opens the matching
		/// container. Every case calls EnableWarpSettings with forceClose true, which first
		/// disables and collapses all five containers and then enables and expands the chosen one.
		/// </summary>
		internal void UpdateWarpTaskPaneUI()
		{
			// Set before the combo box is written, so that this code-driven change happens with
			// the flag raised.
			_internalChanging = true;
			WarpMode warpMode = this._selectedProjector.ActiveWarp;
            this.cboWarpMode.Value = (int)warpMode;

			switch (warpMode)
			{
                case WarpMode.Keystone:
                    EnableWarpSettings(this.expandableContainerKeystone, true, true);
                    // With forceClose false this call leaves Keystone open and only enables
                    // Rotation. Rotation stays collapsed because the previous call closed it, so
                    // Keystone mode shows Keystone expanded and Rotation available but folded.
                    EnableWarpSettings(this.expandableContainerRotation, false, false);
                    break;
                case WarpMode.Rotation:
                    EnableWarpSettings(this.expandableContainerRotation, true, true);
                    break;
                case WarpMode.Cornerstone:
                    EnableWarpSettings(this.expandableContainerCornerstone, true, true);
                    break;
                case WarpMode.Pincushion:
                    EnableWarpSettings(this.expandableContainerPincushion, true, true);
                    // Pincushion mode ends with Pincushion expanded, while Keystone and Rotation
                    // are enabled but left collapsed from the close step above.
                    EnableWarpSettings(this.expandableContainerKeystone, false, false);
                    EnableWarpSettings(this.expandableContainerRotation, false, false);
                    break;
                case WarpMode.Arc:
                    EnableWarpSettings(this.expandableContainerArc, true, true);
                    break;
                case WarpMode.Off:
                case WarpMode.Custom:
                default:
                    // A null container runs only the close step, so Off, Custom and any unlisted
                    // mode leave all five warp containers disabled and collapsed.
                    EnableWarpSettings(null, true, true);
                    break;
			}

			_internalChanging = false;
		}

		internal void UpdateEdgeBlendTaskPaneUI()
		{
            // UI rules for Edge Blend
            bool enabled = this.paramEBStatus.Value;
            this.paramEBAlignPattern.Enabled = enabled;
			// The collapse happens before the containers are disabled below, matching the order
			// that EnableEdgeBlendBLUMode uses.
			if (!enabled) // close all expanders when disabling Edge Blend
			{
				this.expandableContainerEBWidth.IsExpanded = false;
				this.expandableContainerEBBLU.IsExpanded = false;
				this.expandableContainerEBBLURGB.IsExpanded = false;
				this.expandableContainerEBStart.IsExpanded = false;
				this.expandableContainerEBGamma.IsExpanded = false;
			}

			this.expandableContainerEBWidth.Enabled = enabled;
			this.expandableContainerEBBLU.Enabled = enabled;
			this.expandableContainerEBBLURGB.Enabled = enabled;
			this.expandableContainerEBStart.Enabled = enabled;
			this.expandableContainerEBGamma.Enabled = enabled;

			// Repeats the enable/disable for the two BLU containers through the helper, which
			// collapses them first when disabling.
			EnableEdgeBlendBLUMode(enabled);
			this.paramEBBLUT.Enabled = enabled;
			this.paramEBBLUB.Enabled = enabled;
			this.paramEBBLUL.Enabled = enabled;
			this.paramEBBLUR.Enabled = enabled;

			// indicate which edge is disabled
			bool isTopEdgeDisabled = (this.paramEBWidthT.Value == EB_WIDTH_OFF);
			bool isBottomEdgeDisabled = (this.paramEBWidthB.Value == EB_WIDTH_OFF);
			bool isLeftEdgeDisabled = (this.paramEBWidthL.Value == EB_WIDTH_OFF);
			bool isRightEdgeDisabled = (this.paramEBWidthR.Value == EB_WIDTH_OFF);

			// Each edge whose width equals EB_WIDTH_OFF gets "(Off)" added to its caption. This
			// relabeling runs whether or not edge blend itself is enabled, so the captions always
			// reflect the width values.
			if (isTopEdgeDisabled) this.paramEBWidthT.Caption = "Top blend (Off)";
			else this.paramEBWidthT.Caption = "Top blend";

			if (isBottomEdgeDisabled) this.paramEBWidthB.Caption = "Bottom blend (Off)";
			else this.paramEBWidthB.Caption = "Bottom blend";

			if (isLeftEdgeDisabled) this.paramEBWidthL.Caption = "Left blend (Off)";
			else this.paramEBWidthL.Caption = "Left blend";

			if (isRightEdgeDisabled) this.paramEBWidthR.Caption = "Right blend (Off)";
			else this.paramEBWidthR.Caption = "Right blend";
		}

		/// <summary>
		/// Reads no state: the VGA setup links and their task pane are disabled each time this
		/// runs.
		/// </summary>
		internal void UpdateSystemConfigTaskPaneUI()
		{
			// Disable all Link buttons and view element
			this.linkVGASetup.Enabled = false;
			this.linkInputVGASetup.Enabled = false;
			this.linkImageVGASetup.Enabled = false;
			this.linkSetupVGA.Enabled = false;
			this.taskPaneVGASetup.Enabled = false;
		}

		internal void UpdateErrorInformationTaskPaneUI()
		{
			// An error code is requested only when the projector reports Error. In any other
			// status nothing is read, and the pane keeps its previous content.
			if (_selectedProjector.ErrorStatus == ErrorStatus.Error)
			{
				// The state object carries the category, the selected view and the error pane, so
				// the read callback can tell which pane the returned code belongs to.
				AsyncStateData asyncState = new AsyncStateData(CommandCategory.ErrorInformation, _selectedView, taskPaneErrorInformation);
				_selectedProjector.BeginReadParameter(ProjectorCommand.ErrorCode, new AsyncCallback(this.Projector_ReadParameterAsyncCallback), asyncState);
			}
		}

		internal void UpdatePIPTaskPaneUI()
		{
            // PictureInPicture will be disabled if Format3D != Disable or Edge Blend is On
            if (_selectedProjector.Format3D != Format3D.Off || _selectedProjector.EdgeBlendStatus == true)
            {
                this.paramPIPMode.Enabled = false;
            }
            else
            {
                this.paramPIPMode.Enabled = true;
            }
            // These follow the mode's value, not its Enabled state. If PIP mode is on while the
            // switch is disabled, input, position and swap remain enabled.
            this.paramPIPInput.Enabled = this.paramPIPMode.Value;
            this.paramPIPPosition.Enabled = this.paramPIPMode.Value;
            this.buttonPIPSwap.Enabled = this.paramPIPMode.Value;
		}

		internal void UpdateNetworkPanelUI()
		{
			paramLanMac.ReadOnly = true;
		}

		internal void UpdateSchedulePowerDayTime()
		{
            // The eight day/time fields for both schedules are editable only while SchedulePower
            // is false, and are locked when it is true.
            var _enabled = !_selectedProjector.SchedulePower;
            this.paramSchedule1OnDay.Enabled = _enabled;
            this.paramSchedule1OnTime.Enabled = _enabled;
            this.paramSchedule1OffDay.Enabled = _enabled;
            this.paramSchedule1OffTime.Enabled = _enabled;
            this.paramSchedule2OnDay.Enabled = _enabled;
            this.paramSchedule2OnTime.Enabled = _enabled;
            this.paramSchedule2OffDay.Enabled = _enabled;
            this.paramSchedule2OffTime.Enabled = _enabled;
		}
		#endregion

		#region Util functions

		/// <summary>
		/// Opens one warp container, optionally after closing all of them. With forceClose true,
		/// all five containers are disabled and collapsed first. With forceClose false, the other
		/// containers are left as they are. With forceExpand false, the given container is enabled
		/// but its expanded state is not changed. A null container only performs the close step.
		/// </summary>
		internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
		{
            // Close/Disable all the Warp settings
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
                if (forceExpand)
                {
                    container.IsExpanded = true;
                }
            }
		}

		/// <summary>
		/// Returns each warp control to its default and mirrors that default on the projector. It
		/// sends one WarpReset only if at least one value differed. Example: with hardReset false
		/// and only horizontal keystone at 12, that value is reset, dirty becomes true, WarpReset
		/// is sent, and the warp mode is left unchanged.
		/// </summary>
		internal void ResetWarpSettings(bool hardReset = false)
		{
			bool dirty = false;
			_internalChanging = true;

			// The warp mode is reset only on a hard reset. The combo box gets the parameter
			// default, while the projector is given WarpMode.Off.
			if (cboWarpMode.Value != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default && hardReset)
			{
				dirty = true;
                cboWarpMode.Value = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
				_selectedProjector.ActiveWarp = WarpMode.Off;
			}

			if (paramRotation.Value != paramRotation.ParameterInfo.Default)
			{
				dirty = true;
				paramRotation.Value = paramRotation.ParameterInfo.Default;
				_selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
			}
			// The two pin/barrel axes are reset together when either one differs from its default.
			if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default ||
				paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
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

			// Corner offsets are compared with 0, not with ParameterInfo.Default. Each axis is
			// checked on its own, and the Point is rebuilt from both current values. Example: UL
			// at (5,3) sends (0,3) first, then (0,0).
			if (param4CornerULX.Value != 0)
			{
				dirty = true;
				param4CornerULX.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}
			if (param4CornerULY.Value != 0)
			{
				dirty = true;
				param4CornerULY.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}
			if (param4CornerURX.Value != 0)
			{
				dirty = true;
				param4CornerURX.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}
			if (param4CornerURY.Value != 0)
			{
				dirty = true;
				param4CornerURY.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}
			if (param4CornerLRX.Value != 0)
			{
				dirty = true;
				param4CornerLRX.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}
			if (param4CornerLRY.Value != 0)
			{
				dirty = true;
				param4CornerLRY.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}
			if (param4CornerLLX.Value != 0)
			{
				dirty = true;
				param4CornerLLX.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}
			if (param4CornerLLY.Value != 0)
			{
				dirty = true;
				param4CornerLLY.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}

			// The arc controls are compared with and set to 0, while the projector receives the
			// parameter table's default for that command.
			if (paramArcTop.Value != 0)
			{
				dirty = true;
				paramArcTop.Value = 0;
				_selectedProjector.ArcTop = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
			}
			if (paramArcBottom.Value != 0)
			{
				dirty = true;
				paramArcBottom.Value = 0;
				_selectedProjector.ArcBottom = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
			}
			if (paramArcLeft.Value != 0)
			{
				dirty = true;
				paramArcLeft.Value = 0;
				_selectedProjector.ArcLeft = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
			}
			if (paramArcRight.Value != 0)
			{
				dirty = true;
				paramArcRight.Value = 0;
				_selectedProjector.ArcRight = (int)ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
			}

			// The flag is cleared before the reset command is sent, so the command is issued only
			// after all control writes have finished.
			_internalChanging = false;
			if (dirty) this.ExecuteCommand(ProjectorCommand.WarpReset);
		}

		/// <summary>
		/// Resets every edge-blend value in three steps: first the projector properties, then the
		/// matching UI controls, then an EdgeBlendReset. Unlike the warp reset, this reset command
		/// is sent every time, even when nothing changed.
		/// </summary>
		internal void ResetEdgeBlendSettings()
		{
            // The defaults for status and align pattern are converted to bool because both
            // properties are boolean switches.
            _selectedProjector.EdgeBlendStatus = Convert.ToBoolean(this.paramEBStatus.ParameterInfo.Default);
            _selectedProjector.EdgeBlendAlignPattern = Convert.ToBoolean(this.paramEBAlignPattern.ParameterInfo.Default);
            _selectedProjector.EdgeBlendTop = this.paramEBWidthT.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBottom = this.paramEBWidthB.ParameterInfo.Default;
			_selectedProjector.EdgeBlendLeft = this.paramEBWidthL.ParameterInfo.Default;
			_selectedProjector.EdgeBlendRight = this.paramEBWidthR.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluTop = this.paramEBBLUT.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluBottom = this.paramEBBLUB.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluLeft = this.paramEBBLUL.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluRight = this.paramEBBLUR.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluRed = this.paramEBBLURed.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluGreen = this.paramEBBLUGreen.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBluBlue = this.paramEBBLUBlue.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluAll = this.paramEBBLUAll.ParameterInfo.Default;
            _selectedProjector.EdgeBlendLeftStart = this.paramEBStartL.ParameterInfo.Default;
			_selectedProjector.EdgeBlendRightStart = this.paramEBStartR.ParameterInfo.Default;
			_selectedProjector.EdgeBlendTopStart = this.paramEBStartT.ParameterInfo.Default;
			_selectedProjector.EdgeBlendBottomStart = this.paramEBStartB.ParameterInfo.Default;
			
            this.paramEBWidthT.Value = this.paramEBWidthT.ParameterInfo.Default;
			this.paramEBWidthB.Value = this.paramEBWidthB.ParameterInfo.Default;
			this.paramEBWidthL.Value = this.paramEBWidthL.ParameterInfo.Default;
			this.paramEBWidthR.Value = this.paramEBWidthR.ParameterInfo.Default;
			this.paramEBBLUT.Value = this.paramEBBLUT.ParameterInfo.Default;
			this.paramEBBLUB.Value = this.paramEBBLUB.ParameterInfo.Default;
			this.paramEBBLUL.Value = this.paramEBBLUL.ParameterInfo.Default;
			this.paramEBBLUR.Value = this.paramEBBLUR.ParameterInfo.Default;
			this.paramEBBLURed.Value = this.paramEBBLURed.ParameterInfo.Default;
			this.paramEBBLUGreen.Value = this.paramEBBLUGreen.ParameterInfo.Default;
			this.paramEBBLUBlue.Value = this.paramEBBLUBlue.ParameterInfo.Default;
            this.paramEBStartB.Value = this.paramEBStartB.ParameterInfo.Default;
			this.paramEBStartT.Value = this.paramEBStartT.ParameterInfo.Default;
			this.paramEBStartL.Value = this.paramEBStartL.ParameterInfo.Default;
			this.paramEBStartR.Value = this.paramEBStartR.ParameterInfo.Default;
            this.paramEBBLUAll.Value = this.paramEBBLUAll.ParameterInfo.Default;
            this.paramEBStatus.Value = Convert.ToBoolean(this.paramEBStatus.ParameterInfo.Default);
            this.paramEBAlignPattern.Value = Convert.ToBoolean(this.paramEBAlignPattern.ParameterInfo.Default);
            this.ExecuteCommand(ProjectorCommand.EdgeBlendReset);
		}

		/// <summary>
		/// Uses the same pattern as the edge-blend reset: four edge defaults go to the projector,
		/// then to the controls, and BlankingReset is always sent.
		/// </summary>
		internal void ResetBlankingSettings()
		{
			_selectedProjector.BlankingTop = this.paramBlankingT.ParameterInfo.Default;
			_selectedProjector.BlankingBottom = this.paramBlankingB.ParameterInfo.Default;
			_selectedProjector.BlankingLeft = this.paramBlankingL.ParameterInfo.Default;
			_selectedProjector.BlankingRight = this.paramBlankingR.ParameterInfo.Default;
			this.paramBlankingT.Value = this.paramBlankingT.ParameterInfo.Default;
			this.paramBlankingB.Value = this.paramBlankingB.ParameterInfo.Default;
			this.paramBlankingL.Value = this.paramBlankingL.ParameterInfo.Default;
			this.paramBlankingR.Value = this.paramBlankingR.ParameterInfo.Default;
            this.ExecuteCommand(ProjectorCommand.BlankingReset);
		}

		/// <summary>
		/// Starts an asynchronous read of the whole current-configuration category. The callback
		/// receives a state object with no target pane.
		/// </summary>
		internal void ReadProjectorConfiguration()
		{
			if (_selectedProjector == null) return; // possible race condition with Initialize

			AsyncStateData asyncState = new AsyncStateData(CommandCategory.CurrentConfiguration, _selectedView, null);
			// The pane is shown and its UI rules applied only if starting the read succeeds. If it
			// fails, the pane is not refreshed.
			if (_selectedProjector.BeginReadCategorySettings(CommandCategory.CurrentConfiguration, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), asyncState))
			{
				this.DisplayTaskPaneParameters(CommandCategory.CurrentConfiguration);
				this.UpdateTaskPaneUI(CommandCategory.CurrentConfiguration);
			}
		}
		#endregion

        #region Util Getset functions

        /// <summary>
        /// When enabling, the expanded state of the containers is left unchanged. When disabling,
        /// both BLU containers are collapsed before they are disabled.
        /// </summary>
        protected void EnableEdgeBlendBLUMode(bool enabled)
        {
            if (enabled) // do these because otherwise the controls cannot be collapsed when this disables the container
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
        /// Classifies the blend layout from which of the four widths equal EB_WIDTH_OFF. All off
        /// gives Off and all on gives FourSide. Exactly one edge on, or exactly the top+bottom
        /// pair, or exactly the left+right pair, gives OneBank. Everything else gives SixBank.
        /// Example: top and left on with bottom and right off gives SixBank, as do any three edges.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {																						// determine edge blend modes, read from task pane
            if (this.paramEBWidthT.Value == EB_WIDTH_OFF &&
                this.paramEBWidthB.Value == EB_WIDTH_OFF &&
                this.paramEBWidthL.Value == EB_WIDTH_OFF &&
                this.paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.Off;
            else if (
                this.paramEBWidthT.Value != EB_WIDTH_OFF &&
                this.paramEBWidthB.Value != EB_WIDTH_OFF &&
                this.paramEBWidthL.Value != EB_WIDTH_OFF &&
                this.paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.FourSide;
            else if (
                this.paramEBWidthT.Value != EB_WIDTH_OFF && this.paramEBWidthB.Value == EB_WIDTH_OFF && this.paramEBWidthL.Value == EB_WIDTH_OFF && this.paramEBWidthR.Value == EB_WIDTH_OFF ||
                this.paramEBWidthT.Value == EB_WIDTH_OFF && this.paramEBWidthB.Value != EB_WIDTH_OFF && this.paramEBWidthL.Value == EB_WIDTH_OFF && this.paramEBWidthR.Value == EB_WIDTH_OFF ||
                this.paramEBWidthT.Value == EB_WIDTH_OFF && this.paramEBWidthB.Value == EB_WIDTH_OFF && this.paramEBWidthL.Value != EB_WIDTH_OFF && this.paramEBWidthR.Value == EB_WIDTH_OFF ||
                this.paramEBWidthT.Value == EB_WIDTH_OFF && this.paramEBWidthB.Value == EB_WIDTH_OFF && this.paramEBWidthL.Value == EB_WIDTH_OFF && this.paramEBWidthR.Value != EB_WIDTH_OFF ||
                this.paramEBWidthT.Value != EB_WIDTH_OFF && this.paramEBWidthB.Value != EB_WIDTH_OFF && this.paramEBWidthL.Value == EB_WIDTH_OFF && this.paramEBWidthR.Value == EB_WIDTH_OFF ||
                this.paramEBWidthT.Value == EB_WIDTH_OFF && this.paramEBWidthB.Value == EB_WIDTH_OFF && this.paramEBWidthL.Value != EB_WIDTH_OFF && this.paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.OneBank;
            else
                return EdgeBlendMode.SixBank;
        }
        #endregion

        #region Command control wrappers

        internal void ExecuteCommand(ProjectorCommand command)
		{
			// Any exception from starting the send is shown in a message box; the cursor is
			// restored in every case.
			try
			{
				// The wait cursor covers only the start of the send. It is reset as soon as
				// BeginSendCommand returns, not when the command completes.
				Cursor.Current = Cursors.WaitCursor;
				_selectedProjector.BeginSendCommand(command);
			}
			catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			finally { Cursor.Current = Cursors.Default; }
		}

		/// <summary>
		/// Same cursor and error handling as the overload above, but it calls SendCommandTimeOut
		/// with the given timeout instead of BeginSendCommand.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command, int timeOut)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				_selectedProjector.SendCommandTimeOut(command, timeOut);
			}
			catch (Exception ex) { MessageBox.Show(this, ex.Message); }
			finally { Cursor.Current = Cursors.Default; }
		}

		internal void ExecuteMouseCommand(ProjectorCommand command)
		{
			// This function is used by the projector calibration tools to direct calibration
			// commands to the projector via left mouse button events. The left mouse button state is
			// monitored to control the action, with focus directed away from the normal calibration
			// panel window and towards a "capture" window, which the mouse is redirected manually.
			// The main window has keyboard and mouse-up events (which cause the processing below to
			// be exited) and mouse-down (generic mouse button) events which call this function
			// to actually do command transmission to the projector.

			// assume all focus redirection is already done, for instance after mouse-down event for left
			// mouse button in mosaic warp calibration mode.
			this.Capture = true;

			try
			{
				// If the left button is already up on entry, no command is sent at all. Each pass
				// sends once and then sleeps 100 ms, so holding the button for about one second
				// sends roughly ten commands, fewer when sends are slow.
				while ((Control.MouseButtons & MouseButtons.Left) != 0)
				{
					// keep doing mouse-button hold-action, until the button is released
					_selectedProjector.SendCommand(command);
					// DoEvents lets queued input, such as the mouse-up, be processed between
					// sends. Without it the window would not respond while the button is held.
					Application.DoEvents();
					Thread.Sleep(100);
				}
			}
			finally
			{
				// Releases capture even when SendCommand throws. The exception itself is not
				// caught here and reaches the caller.
				this.Capture = false;
			}
		}
        #endregion

        #region Private Functions
        /// <summary>
        /// Runs the delegate on the UI thread through Invoke, which blocks until it finishes. The
        /// call is dropped without notice when the handle is not yet created or the control is
        /// disposing or disposed, so callbacks that arrive after the control closes do nothing.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }
        #endregion
    }
}
