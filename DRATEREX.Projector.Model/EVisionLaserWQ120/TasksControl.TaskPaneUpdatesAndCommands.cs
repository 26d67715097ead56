/*
 * Holds the projector control's pane logic: it switches controls on or off from current parameter
 * values, resets warp, edge-blend and blanking values, and sends projector commands. The Update…UI
 * methods read either control values or `_selectedProjector` and only change `Enabled`,
 * `IsExpanded`, captions or read-only flags. The reset methods write defaults to both the
 * projector object and the controls, then send one reset command through `ExecuteCommand`.
 * Programmatic control changes are wrapped in `_internalChanging` so the flag is true while they
 * happen. Callbacks from other threads are marshalled back to the UI thread through
 * `ThreadSafeCallback`.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaserWQ120 {
	public partial class TasksControl : UserControl, ITasksControl {

		/// <summary>
		/// Only the colour-gamut links are touched. `MCGD` stays enabled in every listed mode, and
		/// each user mode enables only its own `TCGD` link. A `ColorMax` value not named in the
		/// switch leaves all three links as they were.
		/// </summary>
		internal void UpdateColorMaxTaskPaneUI() {
			switch ((ColorMax) paramColorMax.Value) {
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
			}
		}

		internal void UpdateSettings3DTaskPaneUI() {
			// A 3D format value of 0 turns off all five 3D sub-settings together; any non-zero
			// format turns all five on.
			if (param3DFormat.Value == 0) {
				param3DDarktime.Enabled = false;
				param3DEyeSwap.Enabled = false;
				param3DSyncDelay.Enabled = false;
				param3DEmitterOutControl.Enabled = false;
				param3DDLPLink.Enabled = false;
			} else {
				param3DDarktime.Enabled = true;
				param3DEyeSwap.Enabled = true;
				param3DSyncDelay.Enabled = true;
				param3DEmitterOutControl.Enabled = true;
				param3DDLPLink.Enabled = true;
			}
		}

		internal void UpdateBlankingTaskPaneUI() {
			paramBlankingT.Enabled = true;
			paramBlankingB.Enabled = true;
			paramBlankingL.Enabled = true;
			paramBlankingR.Enabled = true;
		}

		/// <summary>
		/// Re-reads the warp mode from the projector rather than from the combo box, so the pane
		/// reflects the device after any reset or external change.
		/// </summary>
		internal void UpdateWarpTaskPaneUI() {
			WarpMode selectedWarp = _selectedProjector.GetWarpMode();
			// The flag stays raised while the combo box and containers are changed, so these
			// selections are marked as programmatic until it is cleared at the end.
			_internalChanging = true;
			cboWarpMode.Enabled = true;
			// Casting the enum to an index requires the combo box items to be in the same order as
			// the `WarpMode` values.
			cboWarpMode.SelectedIndex = (int) selectedWarp;
			_selectedWarp = selectedWarp;

			// Each warp mode maps to exactly one container. Any other mode passes null, which
			// closes and disables every container without opening one.
			switch (selectedWarp) {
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
				default:
					EnableWarpSettings(null);
					break;
			}

			_internalChanging = false;
		}

		internal void UpdateEdgeBlendTaskPaneUI() {
			// Edge blending counts as on only when the status parameter is exactly 1; any other
			// value is treated as off.
			bool status = paramEBStatus.Value == 1;

			paramEBAlignPattern.Enabled = status;

			// Containers are collapsed before being disabled so that a disabled pane is never left
			// open.
			if (!status) {
				expandableContainerEBWidth.IsExpanded = false;
				expandableContainerEBBLU.IsExpanded = false;
				expandableContainerEBBLURGB.IsExpanded = false;
			}

			expandableContainerEBWidth.Enabled = status;
			expandableContainerEBBLU.Enabled = status;
			expandableContainerEBBLURGB.Enabled = status;

			bool topBlendOff = !status;
			bool bottomBlendOff = !status;
			bool leftBlendOff = !status;
			bool rightBlendOff = !status;

			// This repeats the BLU container enabling above. When status is false, the call also
			// collapses the two containers again.
			EnableEdgeBlendBLUMode(status);

			paramEBBLUT.Enabled = status;
			paramEBBLUB.Enabled = status;
			paramEBBLUL.Enabled = status;
			paramEBBLUR.Enabled = status;

			if (topBlendOff) {
				paramEBWidthT.Caption = "Top blend (Off)";
			} else {
				paramEBWidthT.Caption = "Top blend";
			}

			if (bottomBlendOff) {
				paramEBWidthB.Caption = "Bottom blend (Off)";
			} else {
				paramEBWidthB.Caption = "Bottom blend";
			}

			if (leftBlendOff) {
				paramEBWidthL.Caption = "Left blend (Off)";
			} else {
				paramEBWidthL.Caption = "Left blend";
			}

			if (rightBlendOff) {
				paramEBWidthR.Caption = "Right blend (Off)";
			} else {
				paramEBWidthR.Caption = "Right blend";
			}
		}

		internal void UpdateSystemConfigTaskPaneUI() {
			// The VGA setup links and pane are always disabled here, whatever the projector
			// reports.
			linkVGASetup.Enabled = false;
			linkInputVGASetup.Enabled = false;
			linkImageVGASetup.Enabled = false;
			linkSetupVGA.Enabled = false;
			taskPaneVGASetup.Enabled = false;
		}

		internal void UpdateErrorInformationTaskPaneUI() {
			// The error code is only requested when the projector reports an error. The state data
			// carries the category, view and error pane, so the shared read callback knows where
			// to show the result.
			if (_selectedProjector.ErrorStatus == ErrorStatus.Error) {
				AsyncStateData stateData = new AsyncStateData(CommandCategory.ErrorInformation, _selectedView, taskPaneErrorInformation);
				_selectedProjector.BeginReadParameter(ProjectorCommand.ErrorCode, new AsyncCallback(Projector_ReadParameterAsyncCallback), stateData);
			}
		}

		internal void UpdatePIPTaskPaneUI() {
			// PIP mode cannot be changed while a 3D format is set (non-zero) or edge blending is
			// on.
			if ((int) (_selectedProjector.Format3D) != 0 || _selectedProjector.EdgeBlendStatus) {
				paramPIPMode.Enabled = false;
			} else {
				paramPIPMode.Enabled = true;
			}

			// The PIP sub-controls follow the current PIP mode value, even when the mode control
			// itself has just been disabled. An active PIP stays editable in that case.
			paramPIPInput.Enabled = paramPIPMode.Value;
			paramPIPPosition.Enabled = paramPIPMode.Value;
			buttonPIPSwap.Enabled = paramPIPMode.Value;
		}

		internal void UpdateNetworkPanelUI() {
			paramLanMac.ReadOnly = true;
		}

		internal void UpdateGeometryPanelUI() {
			// Pan and scan only have an effect with digital zoom, so they are enabled only when
			// zoom is non-zero.
			var enabled = _selectedProjector.DigitalZoom != 0;

			paramDigitalPan.Enabled = enabled;
			paramDigitalScan.Enabled = enabled;
		}

		/// <summary>
		/// `container` is the warp pane to open, or null for none. With `forceClose` false, the
		/// other panes keep their current state. With `forceExpand` false, the chosen pane is
		/// enabled but not opened.
		/// </summary>
		internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true) {
			if (forceClose) {
				// 先關閉所有選項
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

			// A non-zero custom warp mode takes priority: the warp mode combo is locked and no
			// container is enabled, even when one is passed in.
			if (paramCustomWarp.Value != 0) {
				cboWarpMode.Enabled = false;
			} else if (container != null) {
				// 然後開啟需要調整的
				cboWarpMode.Enabled = true;
				container.Enabled = true;
				if (forceExpand) { container.IsExpanded = true; }
			}
		}

		/// <summary>
		/// Resets each warp value that differs from its default, in both the control and the
		/// projector object. It then sends a single `WarpReset` command, and only if something
		/// changed. The warp mode itself is reset only when `hardReset` is true.
		/// </summary>
		internal void ResetWarpSettings(bool hardReset = false) {
			bool executed = false;
			_internalChanging = true;

			// Example: with `hardReset` false, a combo index of 2 stays as it is, even if the
			// default differs.
			if (cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default && hardReset) {
				// 重設 Warp Mode 時 
				executed = true;
				cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
				_selectedProjector.ActiveWarp = (WarpMode) ProjectorParameters.Parameters[ProjectorCommand.ActiveWarp].Default;
			}

			// Custom warp is cleared before the individual geometry values, so that turning it off
			// is part of the same reset.
			if (paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default) {
				// CustomWarp on -> off
				executed = true;
				paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
				_selectedProjector.WarpCustomModeEx = (WarpCustomMode2) ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
			}

			if (paramRotation.Value != paramRotation.ParameterInfo.Default) {
				executed = true;
				paramRotation.Value = paramRotation.ParameterInfo.Default;
				_selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
			}

			if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default) {
				// PinBarrel
				executed = true;
				paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
				paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
				_selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
				_selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
			}

			if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default) {
				// HKeyStone
				executed = true;
				paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
				_selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
			}

			if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default) {
				// VKeyStone
				executed = true;
				paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
				_selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
			}

			// Each corner axis is checked separately, and the `Point` is rebuilt from both current
			// control values. If only X was non-zero, the new point is (0, old Y).
			if (param4CornerULX.Value != 0) {
				// 4CornerUL
				executed = true;
				param4CornerULX.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}

			if (param4CornerULY.Value != 0) {
				// 4CornerUL
				executed = true;
				param4CornerULY.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
			}

			if (param4CornerURX.Value != 0) {
				// 4CornerUR
				executed = true;
				param4CornerURX.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}

			if (param4CornerURY.Value != 0) {
				// 4CornerUR
				executed = true;
				param4CornerURY.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
			}

			if (param4CornerLRX.Value != 0) {
				// 4CornerLR
				executed = true;
				param4CornerLRX.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}

			if (param4CornerLRY.Value != 0) {
				// 4CornerLR
				executed = true;
				param4CornerLRY.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
			}

			if (param4CornerLLX.Value != 0) {
				// 4CornerLL
				executed = true;
				param4CornerLLX.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}

			if (param4CornerLLY.Value != 0) {
				// 4CornerLL
				executed = true;
				param4CornerLLY.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
			}

			if (paramArcTop.Value != 0) {
				// ArcTop
				executed = true;
				paramArcTop.Value = 0;
				// The control is set to 0, while the projector value comes from the parameter
				// table's default for `ArcTop`.
				_selectedProjector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
			}

			if (paramArcBottom.Value != 0) {
				// ArcBottom
				executed = true;
				paramArcBottom.Value = 0;
				_selectedProjector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
			}

			if (paramArcLeft.Value != 0) {
				// ArcLeft
				executed = true;
				paramArcLeft.Value = 0;
				_selectedProjector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
			}

			if (paramArcRight.Value != 0) {
				// ArcRight
				executed = true;
				paramArcRight.Value = 0;
				_selectedProjector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
			}

			if (paramKeystoneRotation.Value != paramKeystoneRotation.ParameterInfo.Default) {
				executed = true;
				paramKeystoneRotation.Value = paramKeystoneRotation.ParameterInfo.Default;
				_selectedProjector.KeystoneRotation = paramKeystoneRotation.ParameterInfo.Default;
			}

			if (paramPinBarrelKeystoneH.Value != paramPinBarrelKeystoneH.ParameterInfo.Default) {
				executed = true;
				paramPinBarrelKeystoneH.Value = paramPinBarrelKeystoneH.ParameterInfo.Default;
				_selectedProjector.PinBarrelKeystoneH = paramPinBarrelKeystoneH.ParameterInfo.Default;
			}

			if (paramPinBarrelKeystoneV.Value != paramPinBarrelKeystoneV.ParameterInfo.Default) {
				executed = true;
				paramPinBarrelKeystoneV.Value = paramPinBarrelKeystoneV.ParameterInfo.Default;
				_selectedProjector.PinBarrelKeystoneV = paramPinBarrelKeystoneV.ParameterInfo.Default;
			}

			if (paramPinBarrelRotation.Value != paramPinBarrelRotation.ParameterInfo.Default) {
				executed = true;
				paramPinBarrelRotation.Value = paramPinBarrelRotation.ParameterInfo.Default;
				_selectedProjector.PinBarrelRotation = paramPinBarrelRotation.ParameterInfo.Default;
			}

			// The flag is cleared before the command is sent, so only the control assignments
			// above run with it raised.
			_internalChanging = false;

			if (executed) {
				ExecuteCommand(ProjectorCommand.WarpReset);
			}
		}

		/// <summary>
		/// Resets the same warp values without a combined reset command. Each changed value is
		/// written to the projector on its own with `BeginWriteParameter`. The pin/barrel pair is
		/// written together as two commands in one call. Custom warp, keystone rotation and
		/// pin/barrel keystone values are not touched here.
		/// </summary>
		internal void ResetWarpSettingsOld() {
			_internalChanging = true;

			if (paramRotation.Value != paramRotation.ParameterInfo.Default) {
				paramRotation.Value = paramRotation.ParameterInfo.Default;
				_selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Rotation);
			}

			if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default) {
				paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
				paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
				_selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
				_selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
				_selectedProjector.BeginWriteParameter(new ProjectorCommand [ ] { ProjectorCommand.HPinBarrel, ProjectorCommand.VPinBarrel });
			}

			if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default) {
				paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
				_selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.HKeyStone);
			}

			if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default) {
				paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
				_selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.VKeyStone);
			}

			if (param4CornerULX.Value != 0) {
				param4CornerULX.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4ULX);
			}

			if (param4CornerULY.Value != 0) {
				param4CornerULY.Value = 0;
				_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4ULY);
			}

			if (param4CornerURX.Value != 0) {
				param4CornerURX.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4URX);
			}

			if (param4CornerURY.Value != 0) {
				param4CornerURY.Value = 0;
				_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4URY);
			}

			if (param4CornerLRX.Value != 0) {
				param4CornerLRX.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LRX);
			}

			if (param4CornerLRY.Value != 0) {
				param4CornerLRY.Value = 0;
				_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LRY);
			}

			if (param4CornerLLX.Value != 0) {
				param4CornerLLX.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LLX);
			}

			if (param4CornerLLY.Value != 0) {
				param4CornerLLY.Value = 0;
				_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
				_selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LLY);
			}

			if (paramArcTop.Value != 0) {
				paramArcTop.Value = 0;
				_selectedProjector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.ArcTop);
			}

			if (paramArcBottom.Value != 0) {
				paramArcBottom.Value = 0;
				_selectedProjector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.ArcBottom);
			}

			if (paramArcLeft.Value != 0) {
				paramArcLeft.Value = 0;
				_selectedProjector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.ArcLeft);
			}

			if (paramArcRight.Value != 0) {
				paramArcRight.Value = 0;
				_selectedProjector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
				_selectedProjector.BeginWriteParameter(ProjectorCommand.ArcRight);
			}

			_internalChanging = false;
		}

		/// <summary>
		/// Sets the projector object's keystone, rotation, pin/barrel and corner values to their
		/// defaults without comparing them first. It then copies every warp value from the
		/// projector back into the controls.
		/// </summary>
		internal void ResetWarpSettingsDirect() {
			_selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
			_selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
			_selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
			_selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
			_selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
			// `Point.Empty` is (0, 0), so all four corners go back to no offset.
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

			// Arc and rotation-keystone values are not reset above. These lines only resync the
			// controls with whatever the projector object currently holds.
			paramArcTop.Value = _selectedProjector.ArcTop;
			paramArcBottom.Value = _selectedProjector.ArcBottom;
			paramArcLeft.Value = _selectedProjector.ArcLeft;
			paramArcRight.Value = _selectedProjector.ArcRight;

			paramKeystoneRotation.Value = _selectedProjector.KeystoneRotation;
			paramPinBarrelKeystoneH.Value = _selectedProjector.PinBarrelKeystoneH;
			paramPinBarrelKeystoneV.Value = _selectedProjector.PinBarrelKeystoneV;
			paramPinBarrelRotation.Value = _selectedProjector.PinBarrelRotation;

			_internalChanging = false;

			// The reset command is sent after the controls are synced. The pane is then rebuilt
			// from the projector's warp mode, so the open container matches the device.
			ExecuteCommand(ProjectorCommand.WarpReset);
			UpdateWarpTaskPaneUI();
		}

		internal void ResetEdgeBlendSettings() {
			// `Convert.ToBoolean` turns a non-zero default into true and 0 into false.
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

			paramEBStatus.Value = _selectedProjector.EdgeBlendStatus ? 1 : 0;
			paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;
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

			// The projector values and controls are set first; `EdgeBlendReset` is sent last, as a
			// single command.
			ExecuteCommand(ProjectorCommand.EdgeBlendReset);
		}

		internal void ResetBlankingSettings() {
			_selectedProjector.BlankingTop = paramBlankingT.ParameterInfo.Default;
			_selectedProjector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
			_selectedProjector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
			_selectedProjector.BlankingRight = paramBlankingR.ParameterInfo.Default;

			paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
			paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
			paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
			paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;

			// The four blanking edges are reset locally first, then the device is told with one
			// `BlankingReset` command.
			ExecuteCommand(ProjectorCommand.BlankingReset);
		}

		internal void ReadProjectorConfiguration() {
			// Does nothing when no projector is selected.
			if (_selectedProjector == null) {
				return;
			}

			AsyncStateData stateData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);
			// The pane is shown and updated straight after the read is started successfully, not
			// when it completes. The later values arrive through
			// `Projector_ReadCategoryAsyncCallback`. If the read cannot start, the pane is left as
			// it was.
			if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData)) {
				DisplayTaskPaneParameters(CommandCategory.SystemConfig);
				UpdateTaskPaneUI(CommandCategory.SystemConfig);
			}
		}

		/// <summary>
		/// When disabling, the containers are collapsed first so they don't stay open while greyed
		/// out. Enabling does not expand them.
		/// </summary>
		protected void EnableEdgeBlendBLUMode(bool enabled) {
			if (enabled) {
				expandableContainerEBBLU.Enabled = true;
				expandableContainerEBBLURGB.Enabled = true;
			} else {
				expandableContainerEBBLU.IsExpanded = false;
				expandableContainerEBBLURGB.IsExpanded = false;
				expandableContainerEBBLU.Enabled = false;
				expandableContainerEBBLURGB.Enabled = false;
			}
		}

		/// <summary>
		/// Classifies the blend from which of the four widths are not `EB_WIDTH_OFF`. All off gives
		/// `Off`, and all four set gives `FourSide`. Exactly one side set, or exactly an opposite
		/// pair, gives `BlackLevel`. Everything else gives `TwoSide`. Example: top and bottom set
		/// with left and right off gives `BlackLevel`. Top and left set gives `TwoSide`, and so do
		/// any three sides set.
		/// </summary>
		public EdgeBlendMode GetEdgeBlendMode() {
			bool edgeBlendStatusOff = paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF;
			bool edgeBlendStatus4Side = paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF;
			bool edgeBlendStatusBlackLevelTop = paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF;
			bool edgeBlendStatusBlackLevelBottom = paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF;
			bool edgeBlendStatusBlackLevelLeft = paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF;
			bool edgeBlendStatusBlackLevelRight = paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF;
			bool edgeBlendStatusBlackLevelVertical = paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF;
			bool edgeBlendStatusBlackLevelHorizontal = paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF;

			// The checks do not overlap, so the order only matters for readability. `TwoSide` is
			// the fall-through for adjacent pairs and three-sided cases.
			if (edgeBlendStatusOff) {
				return EdgeBlendMode.Off;
			}

			if (edgeBlendStatus4Side) {
				return EdgeBlendMode.FourSide;
			}

			if (edgeBlendStatusBlackLevelTop || edgeBlendStatusBlackLevelBottom || edgeBlendStatusBlackLevelLeft || edgeBlendStatusBlackLevelRight || edgeBlendStatusBlackLevelVertical || edgeBlendStatusBlackLevelHorizontal) {
				return EdgeBlendMode.BlackLevel;
			}

			return EdgeBlendMode.TwoSide;
		}

		/// <summary>
		/// Shows a wait cursor only while the send call runs. The cursor is restored in `finally`.
		/// Any exception from the send is shown in a message box.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command) {
			try {
				Cursor.Current = Cursors.WaitCursor;

				_selectedProjector.BeginSendCommand(command);
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message);
			} finally {
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// The same as the overload above, but it uses the projector's timed send with `timeOut`
		/// passed through unchanged.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command, int timeOut) {
			try {
				Cursor.Current = Cursors.WaitCursor;

				_selectedProjector.SendCommandTimeOut(command, timeOut);
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message);
			} finally {
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Repeats the command about every 100 ms for as long as the left mouse button is held, for
		/// press-and-hold adjustment. `Capture` keeps mouse input on this control while the loop
		/// runs. `DoEvents` lets the UI process messages between sends, so the button release is
		/// seen.
		/// </summary>
		internal void ExecuteMouseCommand(ProjectorCommand command) {
			Capture = true;
			try {
				while ((Control.MouseButtons & MouseButtons.Left) != 0) {
					_selectedProjector.SendCommand(command);
					Application.DoEvents();
					System.Threading.Thread.Sleep(100);
				}
			} finally {
				Capture = false;
			}
		}

		/// <summary>
		/// Runs the delegate on the control's UI thread and blocks until it finishes. If the handle
		/// doesn't exist yet, or the control is disposed or being disposed, the callback is dropped
		/// without running.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, object [ ] args) {
			if (IsHandleCreated && !IsDisposed && !Disposing) {
				this.Invoke(callBack, args);
			}
		}
	}

}
