/*
 * Runs the settings pane of a projector view. Link handlers switch between task panes. Button
 * handlers turn clicks and mouse presses into projector commands. Apply handlers copy edited
 * values onto the selected projector object and then write them by parameter identifier. Every
 * handler reads the shared fields _selectedProjector, _selectedView and _appSettings. A category
 * read finishes in Projector_ReadCategoryAsyncCallback, which hands off to
 * OnProjectorReadCategoryCompleted so the panes are refreshed only if the view that asked for the
 * read is still the selected one.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using DRATEREX.Tools;
using DRATEREX.Projector;

namespace DRATEREX.Projector.Model.Insight4KLaser
{
	/// <summary>
	/// Represents the tasks pane which lists various configuration settings a user can control.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		
		/// <summary>
		/// Initializes a new instance of the TasksControl class.
		/// </summary>
		public TasksControl() {
			// InitializeComponent has to run first, because BindParameterControls starts from this
			// control and can only reach child controls the designer code has already created.
			InitializeComponent();
			// Binding and control setup run only when DesignMode is false, so the designer never
			// reaches projector or settings code.
			if (!DesignMode) {
				BindParameterControls(this);
				InitializeControl();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// The components container is disposed only on an explicit dispose with a container
			// present; base.Dispose runs in every case so the underlying control is always
			// released.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Callback handler for the read command.
		/// </summary>
		/// <param name="asyncResult">The async status of the match.</param>
		private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult) {
			// The completion work changes panels and controls, so it goes through
			// ThreadSafeCallback with the same asyncResult instead of running directly in this
			// callback.
			ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), asyncResult);
		}

		/// <summary>
		/// Processes the read category data and updates the display.
		/// </summary>
		/// <param name="asyncResult">The async status of the match.</param>
		private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult) {
			// The read must have been started with an AsyncStateData as its state, because the as
			// cast yields null for any other object and the next line dereferences it at once.
			AsyncStateData state = asyncResult.AsyncState as AsyncStateData; 
			DRATEREX.Projector.Projector p = state.ViewElement.Projector;
			// The End call is paired with the read that was started and completes it before the
			// displayed parameters are rebuilt from the projector.
			p.EndReadCategorySettings(asyncResult);
			// A read of one category clears the view's Busy flag and sets the panel's Enabled
			// state. A read of All does neither and only redraws.
			if (state.Category != CommandCategory.All) {
				state.ViewElement.Busy = false;
				// The user may have chosen another view while the read ran. For a view that is no
				// longer selected, only its Busy flag changes and the panes are left alone.
				if (state.ViewElement == _selectedView) {
					DisplayTaskPaneParameters(state.Category);
					UpdateTaskPaneUI(state.Category);
					// The enabled state is taken again from IsTaskPaneEnabled for the category
					// just read, after its values and UI are shown, if that is the page shown now.
					if (state.Category == _selectedcategory)
						panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
				}
			} else {
				// For All, the refresh happens only for the selected view, and Busy and the
				// panel's Enabled state keep whatever values they had.
				if (state.ViewElement == _selectedView) {
					DisplayTaskPaneParameters(state.Category);
					UpdateTaskPaneUI(state.Category);
				}
			}
		}

		#region Link Event Handlers

		/// <summary>
		/// Handler for VGA setup clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkSetupVGA_Clicked(object sender, EventArgs e) {
			// Sub-pane links store their parent pane in _previousTaskPane before switching. The
			// direct links further down leave _previousTaskPane as it was.
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Handler for network setup clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkSetupNetwork_Clicked(object sender, EventArgs e) {
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		/// <summary>
		/// Handler for VGA setup clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkInputVGASetup_Clicked(object sender, EventArgs e) {
			// Opens the same VGA pane as the setup link, but records taskPaneInput as the parent
			// instead of taskPaneSetup.
			_previousTaskPane = taskPaneInput;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Handler for input configuration clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkSetupInputConfig_Clicked(object sender, EventArgs e) {
			_previousTaskPane = taskPaneSetup;
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Handler for the input clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkInput_Clicked(object sender, EventArgs e) {
			// Top-level links call DisplayTaskPane without touching _previousTaskPane.
			DisplayTaskPane(taskPaneInput);
		}

		/// <summary>
		/// Handler for the lens clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkLens_Clicked(object sender, EventArgs e) {
			// Unlike the other links, this sets SelectedPanel on the container directly, so
			// whatever DisplayTaskPane does besides selecting a panel does not happen for the lens
			// pane.
			panelGroupContainer.SelectedPanel = taskPaneLens;
		}

		/// <summary>
		/// Handler for the image clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkImage_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneImage);
		}

		/// <summary>
		/// Handler for the color clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkColor_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneColor);
		}

		/// <summary>
		/// Handler for the geometry clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkGeometry_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneGeometry);
		}

		/// <summary>
		/// Handler for the geometry size and position clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkSizePosition_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneSizePos);
		}

		/// <summary>
		/// Handler for the geometry warp mode clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkWarpMode_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneWarp);
		}

		/// <summary>
		/// Handler for the geometry video filters clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkVideoFilters_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneVideoFilters);
		}

		/// <summary>
		/// Handler for the Edge Blend clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkEdgeBlend_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneEB);
		}

		/// <summary>
		/// Handler for the PIP mode clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkPIPMode_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPanePIP);
		}

		/// <summary>
		/// Handler for the lamps clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkLamps_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneLamps);
		}

		/// <summary>
		/// Handler for the information clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkInformation_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneInformation);
		}

		/// <summary>
		/// Handler for the VGA setup clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkVGASetup_Clicked(object sender, EventArgs e) {
			// Same target pane as the setup and input VGA links, but as a direct link it keeps the
			// earlier _previousTaskPane.
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Handler for the network setup clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkNetworkSetup_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneNetworkSetup);
		}

		/// <summary>
		/// Handler for the setup clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkSysSetup_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneSetup);
		}

		/// <summary>
		/// Handler for the input config clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkInputConfig_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneInputConfig);
		}

		/// <summary>
		/// Handler for the geometry warp clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkGeometryWarp_Clicked(object sender, EventArgs e) {
			// Records taskPaneGeometry as the parent, the same as the size-and-position and
			// blanking links below.
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneWarp);
		}

		/// <summary>
		/// Handler for the 3d settings clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void link3DSettings_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPane3D);
		}

		/// <summary>
		/// Handler for the image video filters clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkImageVideoFilters_Clicked(object sender, EventArgs e) {
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVideoFilters);
		}

		/// <summary>
		/// Handler for the image diagnostics clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkDiagnostics_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneDiagnostics);
		}

		/// <summary>
		/// Handler for the image vga setup clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkImageVGASetup_Clicked(object sender, EventArgs e) {
			_previousTaskPane = taskPaneImage;
			DisplayTaskPane(taskPaneVGASetup);
		}

		/// <summary>
		/// Handler for the edge blend width region clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkEBWidthRegion_Clicked(object sender, EventArgs e) {
			// The three edge blend region links all record taskPaneEB as their parent before
			// opening their own pane.
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBWidth);
		}

		/// <summary>
		/// Handler for the edge blend BLU region clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkEBBLURegion_Clicked(object sender, EventArgs e) {
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLU);
		}
		
		
		/// <summary>
		/// Handler for the edge blend BLUR regions clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkEBBLURRegion_Clicked(object sender, EventArgs e) {
			_previousTaskPane = taskPaneEB;
			DisplayTaskPane(taskPaneEBBLUR);
		}

		/// <summary>
		/// Handler for color colormax clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkColorColorMax_Clicked(object sender, EventArgs e) {
			// Reaches the same pane as linkColorMax_Clicked; only this path records taskPaneColor
			// as the parent.
			_previousTaskPane = taskPaneColor;
			DisplayTaskPane(taskPaneColorMax);
		}

		/// <summary>
		/// Handler for color max clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkColorMax_Clicked(object sender, EventArgs e) {
			DisplayTaskPane(taskPaneColorMax);
		}

		/// <summary>
		/// Handler for the geometry size and position clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkGeometrySizePos_Clicked(object sender, EventArgs e) {
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneSizePos);
		}

		/// <summary>
		/// Handler for the geometry blanking clicked event.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The state of event arguments.</param>
		private void linkGeometryBlanking_Clicked(object sender, EventArgs e) {
			_previousTaskPane = taskPaneGeometry;
			DisplayTaskPane(taskPaneBlanking);
		}
		#endregion

		#region Button Events
		/// <summary>
		/// Auto adjust vga clicked event handler.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonAutoVGA_Clicked(object sender, EventArgs e) {
			// Uses the Begin form of the send, while the lens buttons below use SendCommand.
			_selectedProjector.BeginSendCommand(ProjectorCommand.AutoVGA);
		}

		/// <summary>
		/// Mouse down handler for the zoom in button.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e) {
			// Zoom runs as press-and-hold: the move starts on mouse down and goes on until
			// buttonZoom_MouseUp sends ZoomMoveStop.
			_selectedProjector.SendCommand(ProjectorCommand.ZoomIn);
		}

		/// <summary>
		/// Mouse down handler for the zoom out button.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.ZoomOut);
		}

		/// <summary>
		/// Mouse up for the zoom move command button.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonZoom_MouseUp(object sender, MouseEventArgs e) {
			// ZoomMoveStop is the single stop command used for zoom, focus and lens movement;
			// every mouse-up and stop handler in this region sends it.
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Mouse down handler for the focus near button.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e) {
			// Focus follows the same press-and-hold pattern, ended by buttonFocus_MouseUp or
			// buttonFocusStop_Click.
			_selectedProjector.SendCommand(ProjectorCommand.FocusNear);
		}

		/// <summary>
		/// Mouse down handler for the focus far button.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.FocusFar);
		}

		/// <summary>
		/// Click handler for the focus stop button.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonFocusStop_Click(object sender, EventArgs e) {
			// There is no separate focus stop command here, so the focus stop button sends
			// ZoomMoveStop.
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Mouse up handler for the focues button.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonFocus_MouseUp(object sender, MouseEventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Click handler for the zoom stop button.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonZoomStop_Click(object sender, EventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Click handler for the zoom calibrate button.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonZoomCalibrate_Click(object sender, EventArgs e) {
			// Single-axis calibration, sent synchronously. buttonLensCalibrate_Click can instead
			// queue several calibrations based on settings.
			_selectedProjector.SendCommand(ProjectorCommand.CalibrateZoom);
		}

		/// <summary>
		/// Click handler for the focus calibrate button.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonFocusCalibrate_Click(object sender, EventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.CalibrateFocus);
		}

		/// <summary>
		/// Handler for the up arrow button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonNudgeUp_Click(object sender, EventArgs e) {
			// A nudge is a single step per click of _appSettings.LensNudgeSize using a Shift
			// command. The held-arrow handlers further down use Move commands with LensMoveSpeed.
			_selectedProjector.SendCommand(ProjectorCommand.SHIFT_UP, _appSettings.LensNudgeSize);
		}

		/// <summary>
		/// Handler for the left arrow button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonNudgeLeft_Click(object sender, EventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.SHIFT_LEFT, _appSettings.LensNudgeSize);
		}

		/// <summary>
		/// Handler for the right arrow button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonNudgeRight_Click(object sender, EventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.SHIFT_RIGHT, _appSettings.LensNudgeSize);
		}

		/// <summary>
		/// Handler for the down arrow button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonNudgeDown_Click(object sender, EventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.SHIFT_DOWN, _appSettings.LensNudgeSize);
		}

		/// <summary>
		/// Handler for the lens centre button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensCentre_Click(object sender, EventArgs e) {
			// Centring sends no size or speed argument.
			_selectedProjector.SendCommand(ProjectorCommand.LensCentre);
		}

		/// <summary>
		/// Handler for the stop lens move button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensStop_Click(object sender, EventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Handler for the move up arrow mouse down.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensUp_MouseDown(object sender, MouseEventArgs e) {
			// The lens moves while the button is held, at _appSettings.LensMoveSpeed, until the
			// matching MouseUp handler sends ZoomMoveStop.
			_selectedProjector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
		}

		/// <summary>
		/// Handler for the move left arrow mouse down.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
		}

		/// <summary>
		/// Hanlder for the move right arrow button mouse down.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensRight_MouseDown(object sender, MouseEventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
		}

		/// <summary>
		/// Handler for the move down arrow button mouse down.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensDown_MouseDown(object sender, MouseEventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
		}

		/// <summary>
		/// Handler for the stop move button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensMoveStop_Click(object sender, EventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Handler for the move up arrow mouse up.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensUp_MouseUp(object sender, MouseEventArgs e) {
			// Each direction has its own mouse-up handler, but all of them send the same stop.
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Handler for the move left arrow mouse up.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensLeft_MouseUp(object sender, MouseEventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Handler for the move right arrow button mouse up.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensRight_MouseUp(object sender, MouseEventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Handler for the move down arrow button mouse up.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensDown_MouseUp(object sender, MouseEventArgs e) {
			_selectedProjector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Handler for the lens settings button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensSettings_Click(object sender, EventArgs e) {
			// Opens the lens settings held by _appSettings; the nudge size, move speed and
			// calibration flags used by these handlers are read from there on each click.
			_appSettings.DisplayLensSettings();
		}

		/// <summary>
		/// Handler for the lens calibrate button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensCalibrate_Click(object sender, EventArgs e) {
			// Each calibration is started only if its flag is on, in the order focus, zoom,
			// centre. With all three flags off the click sends nothing. The Begin calls are issued
			// one after another without waiting for the previous one.
			if (_appSettings.LensCalibrateFocus)
				_selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);

			if (_appSettings.LensCalibrateZoom)
				_selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateZoom);

			if (_appSettings.LensCalibrateCentre)
				_selectedProjector.BeginSendCommand(ProjectorCommand.CalibrateFocus);

		}

		/// <summary>
		/// Handler for the lens save button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensSave_Click(object sender, EventArgs e) {
			// The NumericUpDown value is a decimal and the cast drops any fraction; a value of 3
			// saves the current lens position into memory slot 3.
			int lensPosition = (int) nudLensMemory.Value;
			_selectedProjector.SendCommand(ProjectorCommand.LensSave, lensPosition);
		}

		/// <summary>
		/// Handler for the lens recall button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonLensRecall_Click(object sender, EventArgs e) {
			// Recall reads the same slot control, so a save and a recall at one slot value address
			// the same memory.
			int lensPosition = (int) nudLensMemory.Value;
			_selectedProjector.SendCommand(ProjectorCommand.LensRecall, lensPosition);
		}

		/// <summary>
		/// Handler for the edge blend array dimensions.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonEBApplyDimensions_Clicked(object sender, EventArgs e)
		{
			// Collects only the array settings that differ from the projector's stored values, so
			// unchanged ones are not written again.
			List<ProjectorCommand> parameters = new List<ProjectorCommand>();

			// The new value is stored on the projector object before the write, because
			// BeginWriteParameter receives only parameter identifiers and the values travel on the
			// object. For example, height 2 changed to 3 with the rest unchanged writes only
			// ArrayHeight.
			if (_selectedProjector.ArrayHeight != paramEBArrayHeight.Value) {
				_selectedProjector.ArrayHeight = paramEBArrayHeight.Value;
				parameters.Add(ProjectorCommand.ArrayHeight);
			}
			
			if (_selectedProjector.ArrayWidth != paramEBArrayWidth.Value) {
				_selectedProjector.ArrayWidth = paramEBArrayWidth.Value;
				parameters.Add(ProjectorCommand.ArrayWidth);
			}

			if (_selectedProjector.ArrayHSet != paramEBHPosition.Value) {
				_selectedProjector.ArrayHSet = paramEBHPosition.Value;
				parameters.Add(ProjectorCommand.ArrayHSet);
			}

			if (_selectedProjector.ArrayVSet != paramEBVPosition.Value) {
				_selectedProjector.ArrayVSet = paramEBVPosition.Value;
				parameters.Add(ProjectorCommand.ArrayVSet);
			}
			
			// When nothing changed, no freeze and no write are sent. Otherwise the write is placed
			// between Freeze "on" and Freeze "off".
			if (parameters.Count > 0) {
				_selectedProjector.SendCommand(ProjectorCommand.Freeze, "on");
				_selectedProjector.BeginWriteParameter(parameters.ToArray());
				_selectedProjector.SendCommand(ProjectorCommand.Freeze, "off");
			}
		}

		/// <summary>
		/// Handler for the apply button click in the lan section.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonApplyLan_Clicked(object sender, EventArgs e) {
			// TryParse serves only as a check here; the parsed address is discarded and the text
			// itself is stored. TryParse also accepts IPv6 text.
			System.Net.IPAddress ipAddress;
			// The IP is checked before the subnet, and only the first invalid field is reported.
			// Nothing is written until both parse.
			if (!System.Net.IPAddress.TryParse(paramLanIP.Value, out ipAddress)) {
				MessageBox.Show("Lan IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else if (!System.Net.IPAddress.TryParse(paramLanSubnet.Value, out ipAddress)) {
				MessageBox.Show("Lan Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else {
				// All three values are set on the projector before the single write. DHCP is not
				// checked and is always written along with the addresses.
				_selectedProjector.LanIP = paramLanIP.Value;
				_selectedProjector.LanSubnet = paramLanSubnet.Value;
				_selectedProjector.LanDHCP = paramLanDHCP.Value;
				ProjectorCommand[] parameters = {ProjectorCommand.LanIP, ProjectorCommand.LanSubnet, ProjectorCommand.LanDHCP};
				_selectedProjector.BeginWriteParameter(parameters);
			}
		}

		/// <summary>
		/// Handler for the apply button click in the control section.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonApplyControl_Clicked(object sender, EventArgs e) {
			// Same checks and order as the LAN apply, but for the control interface fields and
			// parameters.
			System.Net.IPAddress ipAddress;
			if (!System.Net.IPAddress.TryParse(paramControlIP.Value, out ipAddress)) {
				MessageBox.Show("Control IP address is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else if (!System.Net.IPAddress.TryParse(paramControlSubnet.Value, out ipAddress)) {
				MessageBox.Show("Control Subnet is invalid, please re-enter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			} else {
				_selectedProjector.ControlIP = paramControlIP.Value;
				_selectedProjector.ControlSubnet = paramControlSubnet.Value;
				_selectedProjector.ControlDHCP = paramControlDHCP.Value;
				ProjectorCommand[] parameters = {ProjectorCommand.ControlIP, ProjectorCommand.ControlSubnet, ProjectorCommand.ControlDHCP};
				_selectedProjector.BeginWriteParameter(parameters);
			}
		}

		/// <summary>
		/// Handler for the TGCD1 button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void btnSendTCGD1_Click(object sender, EventArgs e) {
			// The eight values go into fixed positions 0 to 7 in the order GX, GY, RX, RY, BX, BY,
			// WX, WY of the controls. Each decimal is narrowed to float, which can drop digits
			// beyond float precision.
			_selectedProjector.Tcgd1Data[0] = (float) nudTCGDGX1.Value;
			_selectedProjector.Tcgd1Data[1] = (float) nudTCGDGY1.Value;
			_selectedProjector.Tcgd1Data[2] = (float) nudTCGDRX1.Value;
			_selectedProjector.Tcgd1Data[3] = (float) nudTCGDRY1.Value;
			_selectedProjector.Tcgd1Data[4] = (float) nudTCGDBX1.Value;
			_selectedProjector.Tcgd1Data[5] = (float) nudTCGDBY1.Value;
			_selectedProjector.Tcgd1Data[6] = (float) nudTCGDWX1.Value;
			_selectedProjector.Tcgd1Data[7] = (float) nudTCGDWY1.Value;
			// Only Tcgd1 is written, identified by parameter; Tcgd2 and Mcgd keep whatever they
			// held.
			_selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD1Data);
		}

		/// <summary>
		/// Handler for the TGCD2 button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void btnSendTCGD2_Click(object sender, EventArgs e) {
			// Same index layout as Tcgd1Data, filled from the second set of controls and written
			// as Tcgd2.
			_selectedProjector.Tcgd2Data[0] = (float)nudTCGDGX2.Value;
			_selectedProjector.Tcgd2Data[1] = (float)nudTCGDGY2.Value;
			_selectedProjector.Tcgd2Data[2] = (float)nudTCGDRX2.Value;
			_selectedProjector.Tcgd2Data[3] = (float)nudTCGDRY2.Value;
			_selectedProjector.Tcgd2Data[4] = (float)nudTCGDBX2.Value;
			_selectedProjector.Tcgd2Data[5] = (float)nudTCGDBY2.Value;
			_selectedProjector.Tcgd2Data[6] = (float)nudTCGDWX2.Value;
			_selectedProjector.Tcgd2Data[7] = (float)nudTCGDWY2.Value;
			_selectedProjector.BeginWriteParameter(ProjectorCommand.TCGD2Data);
		}

		/// <summary>
		/// Handler for the MGCD button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void btnSendMCGD_Click(object sender, EventArgs e) {
			// McgdData uses the same eight-slot order as the Tcgd arrays, filled from the MCGD
			// controls.
			_selectedProjector.McgdData[0] = (float) nudMCGDGX.Value;
			_selectedProjector.McgdData[1] = (float) nudMCGDGY.Value;
			_selectedProjector.McgdData[2] = (float) nudMCGDRX.Value;
			_selectedProjector.McgdData[3] = (float) nudMCGDRY.Value;
			_selectedProjector.McgdData[4] = (float) nudMCGDBX.Value;
			_selectedProjector.McgdData[5] = (float) nudMCGDBY.Value;
			_selectedProjector.McgdData[6] = (float) nudMCGDWX.Value;
			_selectedProjector.McgdData[7] = (float) nudMCGDWY.Value;
			_selectedProjector.BeginWriteParameter(ProjectorCommand.MCGDData);
		}		

		/// <summary>
		/// Handler for the reset defaults button click.
		/// </summary>
		/// <param name="sender">The sending control.</param>
		/// <param name="e">The event parameters.</param>
		private void buttonResetDefaults_Clicked(object sender, EventArgs e) {
			// Only Yes goes ahead; No, Cancel and closing the box all leave the projector
			// untouched.
			const string message = "Proceed to reset projector factory defaults, are you sure?";
			if (MessageBox.Show(message, "Reset Defaults", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
				// The selected view is given a busy text, locked with a LockInterval of 40, and
				// stamped with the current time, all before the reset command is sent.
				_selectedView.BusyText = "Factory Reset...";
				_selectedView.Locked = true;
				_selectedView.LockInterval = 40;
				_selectedView.TimeStamp = DateTime.Now;
				// The visible panel is disabled only when Setup is the selected category; other
				// categories keep their panel enabled.
				if (_selectedcategory == CommandCategory.Setup)
					panelGroupContainer.SelectedPanel.Enabled = false;
				// Sent with the Begin form after the view is already locked, so the lock is in
				// place for the whole reset.
				_selectedProjector.BeginSendCommand(ProjectorCommand.FactoryReset);
			}
		}

		#endregion
	}
}
