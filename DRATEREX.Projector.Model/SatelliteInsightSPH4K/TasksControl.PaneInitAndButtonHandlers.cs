/*
 * Wires the model-specific parameter editors and buttons of the tasks control to the projector.
 * Each Init method subscribes one pane's editors to the shared Parameter_ValueChanged handler. The
 * category and view properties hand off to SelectTaskPane and SelectTaskView. Lens, focus and zoom
 * buttons send a move command on MouseDown and LensStop on MouseUp, so the motion lasts as long as
 * the button is held. The color, geometry and setup sections copy the CSC matrix between its
 * numeric boxes and the projector, and enable dependent editors from boolean parameters, using the
 * shared _projector, _selectedcategory, _selectedView and _appSettings fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;
using DRATEREX.Controls;
using System.Runtime;

namespace DRATEREX.Projector.Model.SatelliteInsightSPH4K
{
	/// <summary>
	/// Defines the <see cref="TasksControl"/>, that contains user interface for displaying and editing
	/// properties specific for selected projector model and protocol.
	/// </summary>
	[ToolboxItem(false)]
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Initiliazation

		/// <summary>
		/// Routes every color-pane editor to the one shared handler. Each += adds another
		/// subscription, so calling this method twice would make the handler run twice for every
		/// change.
		/// </summary>
		private void InitColorControl()
		{
			paramGamutTable.ValueChanged += Parameter_ValueChanged;
			paramColorSamplingFormat.ValueChanged += Parameter_ValueChanged;
			paramCSPresets.ValueChanged += Parameter_ValueChanged;
			paramRedGain.ValueChanged += Parameter_ValueChanged;
			paramGreenGain.ValueChanged += Parameter_ValueChanged;
			paramBlueGain.ValueChanged += Parameter_ValueChanged;
			paramColorBlueGain.ValueChanged += Parameter_ValueChanged;
			paramColorBlueHue.ValueChanged += Parameter_ValueChanged;
			paramColorBlueSaturation.ValueChanged += Parameter_ValueChanged;
			paramColorCyanGain.ValueChanged += Parameter_ValueChanged;
			paramColorCyanHue.ValueChanged += Parameter_ValueChanged;
			paramColorCyanSaturation.ValueChanged += Parameter_ValueChanged;
			paramColorGreenGain.ValueChanged += Parameter_ValueChanged;
			paramColorGreenHue.ValueChanged += Parameter_ValueChanged;
			paramColorGreenSaturation.ValueChanged += Parameter_ValueChanged;
			paramColorMagentaGain.ValueChanged += Parameter_ValueChanged;
			paramColorMagentaHue.ValueChanged += Parameter_ValueChanged;
			paramColorMagentaSaturation.ValueChanged += Parameter_ValueChanged;
			paramColorRedGain.ValueChanged += Parameter_ValueChanged;
			paramColorRedHue.ValueChanged += Parameter_ValueChanged;
			paramColorRedSaturation.ValueChanged += Parameter_ValueChanged;
			paramColorYellowGain.ValueChanged += Parameter_ValueChanged;
			paramColorYellowHue.ValueChanged += Parameter_ValueChanged;
			paramColorYellowSaturation.ValueChanged += Parameter_ValueChanged;
			paramColorWBBlue.ValueChanged += Parameter_ValueChanged;
			paramColorWBGreen.ValueChanged += Parameter_ValueChanged;
			paramColorWBRed.ValueChanged += Parameter_ValueChanged;

		}

		/// <summary>
		/// Subscribes the blanking and scaler editors. paramScalerEnabled also has its own
		/// paramScalerEnabled_ValueChanged handler further down.
		/// </summary>
		private void InitGeometryControl()
		{
			paramBlankingCoords.ValueChanged += Parameter_ValueChanged;
			paramBlankingL.ValueChanged += Parameter_ValueChanged;
			paramBlankingT.ValueChanged += Parameter_ValueChanged;
			paramBlankingR.ValueChanged += Parameter_ValueChanged;
			paramBlankingB.ValueChanged += Parameter_ValueChanged;
			paramScalerEnabled.ValueChanged += Parameter_ValueChanged;
			paramScalerCoords.ValueChanged += Parameter_ValueChanged;

		}

		/// <summary>
		/// Subscribes the 3D editors. Like the other Init methods, it must run only once per
		/// control instance, or the handlers are added again.
		/// </summary>
		private void Init3DControl()
		{
			param3DEnable.ValueChanged += Parameter_ValueChanged;
			param3DFormat.ValueChanged += Parameter_ValueChanged;
			param3DFrameRate.ValueChanged += Parameter_ValueChanged;
			param3DDarktime.ValueChanged += Parameter_ValueChanged;
			param3DSyncOffset.ValueChanged += Parameter_ValueChanged;
			param3DSyncOutEnable.ValueChanged += Parameter_ValueChanged;
			param3DSyncOutPolarity.ValueChanged += Parameter_ValueChanged;
			param3DSyncInEnable.ValueChanged += Parameter_ValueChanged;
			param3DSyncInPolarity.ValueChanged += Parameter_ValueChanged;
			param3DSourceDominance.ValueChanged += Parameter_ValueChanged;


		}

		/// <summary>
		/// Subscribes the two laser editors to the shared handler.
		/// </summary>
		private void InitLaserControl()
		{
			paramLaserPower.ValueChanged += Parameter_ValueChanged;
			paramLaserMode.ValueChanged += Parameter_ValueChanged;

		}

		/// <summary>
		/// Subscribes the setup-pane editors, including the infrared pair that
		/// UpdateSetupTaskPaneUI links.
		/// </summary>
		private void InitSetupControl()
		{
			paramSetupOrientation.ValueChanged += Parameter_ValueChanged;
			paramHighAltitude.ValueChanged += Parameter_ValueChanged;
			paramInfraredEnable.ValueChanged += Parameter_ValueChanged;
			paramIRAddress.ValueChanged += Parameter_ValueChanged;
			paramPower.ValueChanged += Parameter_ValueChanged;
			paramShutter.ValueChanged += Parameter_ValueChanged;

		}

		/// <summary>
		/// Subscribes the on-screen-display editors to the shared handler.
		/// </summary>
		private void InitOSDSetup()
		{
			parameterOSDEnable.ValueChanged += Parameter_ValueChanged;
			parameterOSDPos.ValueChanged += Parameter_ValueChanged;
			parameterOSDTimeout.ValueChanged += Parameter_ValueChanged;
			parameterOSDNotification.ValueChanged += Parameter_ValueChanged;
			parameterOSDInputSource.ValueChanged += Parameter_ValueChanged;
			parameterOSDZoom.ValueChanged += Parameter_ValueChanged;

		}

		/// <summary>
		/// The info pane has a single editable parameter, the projector name.
		/// </summary>
		private void InitInfoSetup()
		{
			paramProjectorName.ValueChanged += Parameter_ValueChanged;
		}

		/// <summary>
		/// Re-reads the video board settings only while that category is on screen. In any other
		/// category nothing is requested. The async state records the category and the current
		/// view, so Projector_ReadCategoryAsyncCallback can match the result to the view it was
		/// requested for.
		/// </summary>
		void  _selectedProjector_VideoSoftwareVersionChanged()
		{
			if (_selectedcategory == CommandCategory.VideoControlBoard)
			{
				AsyncStateData asyncstate = new AsyncStateData(CommandCategory.VideoControlBoard, _selectedView, null);
				_projector.RefreshCategorySettings(CommandCategory.VideoControlBoard,
					this.Projector_ReadCategoryAsyncCallback, asyncstate);

			}
		}

		/// <summary>
		/// Follows the same rule as the software-version handler: a board id change triggers a
		/// VideoControlBoard refresh only while that category is selected.
		/// </summary>
		void _selectedProjector_VideoBoardIdChanged()
		{
			if (_selectedcategory == CommandCategory.VideoControlBoard)
			{
				AsyncStateData asyncstate = new AsyncStateData(CommandCategory.VideoControlBoard, _selectedView, null);
				_projector.RefreshCategorySettings(CommandCategory.VideoControlBoard,
					this.Projector_ReadCategoryAsyncCallback, asyncstate);

			}
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Sets the application settings used by the lens controls.
		/// </summary>
		[Browsable(false)]
		public IAppSettings ApplicationSettings
		{
			// This must be assigned before the lens move, nudge or settings buttons are used,
			// because those handlers read LensMoveSpeed, LensNudgeSize and DisplayLensSettings
			// from it.
			set { _appSettings = value; }
		}

		/// <summary>
		/// Gets a reference to the control that hosts all UI elements responsible for modifing
		/// projector variable properties.
		/// </summary>
		[Browsable(false)]
		public Control HostControl
		{
			// The control is its own host, so callers embed this instance directly.
			get { return this; }
		}

		/// <summary>
		/// Gets/Sets the currently activated category within UI,
		/// defines which part of the UI is currently in focus.
		/// Implementation of this method is independent on the factual implementation
		/// of user interface buttons for navigation among different categories.
		/// It only takes care of the implications that changing category might have,
		/// i.e. automatic refresh of projector parameters.
		/// </summary>
		[Browsable(false)]
		public CommandCategory SelectedCategory
		{
			get { return _selectedcategory; }
			set
			{
				// Setting the category that is already selected does nothing, so no pane switch
				// and no refresh happen.
				if (value != _selectedcategory)
				{
					_selectedcategory = value;
					this.SelectTaskPane(_selectedcategory);
				}
			}
		}

		/// <summary>
		/// Gets the currently focused UI panel.
		/// </summary>
		[Browsable(false)]
		public Panel SelectedTaskPane
		{
			get { return this.panelGroupContainer.SelectedPanel; }
		}

		/// <summary>
		/// Gets/Sets the <see cref="ProjectorViewElement"/> to be handled with the UI elements within the 
		/// currently focused task pane.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
		    get { return _selectedView; }
			set
			{
				// The setter does not store the value itself; updating _selectedView is left to
				// SelectTaskView. Assigning the view that is already selected is ignored.
				if (value != _selectedView) this.SelectTaskView(value);
			}
		}

		/// <summary>
		/// This sends without waiting for completion. Any exception from BeginSendCommand is shown
		/// here, so a button handler never sees it. The finally block puts the default cursor back
		/// even when sending throws.
		/// </summary>
		internal void ExecuteCommand(ProjectorCommand command)
		{
			try
			{
				// The wait cursor lasts only until BeginSendCommand returns, not until the
				// projector has finished the command.
				Cursor.Current = Cursors.WaitCursor;
				_projector.BeginSendCommand(command);
			}
			catch (Exception ex)
			{ MessageBox.Show(this, ex.Message); }
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Zoom runs from MouseDown until buttonZoom_MouseUp sends LensStop.
		/// </summary>
		private void buttonZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteCommand(ProjectorCommand.ZoomIn);
		}
		private void buttonZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteCommand(ProjectorCommand.ZoomOut);
		}
		/// <summary>
		/// Shared MouseUp for both zoom buttons. It calls SendCommand directly, so unlike
		/// ExecuteCommand, any exception here is not caught and shown in this method.
		/// </summary>
		private void buttonZoom_MouseUp(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// Focus uses the same hold-to-move pattern as zoom, paired with buttonFocus_MouseUp.
		/// </summary>
		private void buttonFocusNear_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteCommand(ProjectorCommand.FocusNear);
		}

		private void buttonFocusFar_MouseDown(object sender, MouseEventArgs e)
		{
			ExecuteCommand(ProjectorCommand.FocusFar);
		}
		private void buttonFocus_MouseUp(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensStop);
		}

		#endregion

		#region Lens
		/// <summary>
		/// Centring is a single click rather than hold-to-move, and goes through BeginSendCommand
		/// with two extra flags.
		/// </summary>
		private void buttonLensCentre_Click(object sender, EventArgs e)
		{
			_projector.BeginSendCommand(ProjectorCommand.LensCentre, true, true);
		}
		/// <summary>
		/// Each press reads LensMoveSpeed anew, so a speed change in settings applies to the next
		/// press.
		/// </summary>
		private void buttonLensLeft_MouseDown(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensRight, _appSettings.LensMoveSpeed);
		}
		private void buttonLensRight_MouseDown(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensLeft, _appSettings.LensMoveSpeed);
		}
		private void buttonLensUp_MouseDown(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensUp, _appSettings.LensMoveSpeed);
		}
		private void buttonLensDown_MouseDown(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensDown, _appSettings.LensMoveSpeed);
		}
		/// <summary>
		/// One MouseUp handler for all four direction buttons stops any lens motion.
		/// </summary>
		private void buttonLens_MouseUp(object sender, MouseEventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensStop);
		}
		private void buttonLensSave_Click(object sender, EventArgs e)
		{
			// NumericUpDown keeps Value within its Minimum and Maximum. The cast drops any
			// fraction, so a value of 2.7 would give slot 2.
			int slotnumber = (int)nudLensMemory.Value;
			_projector.SendCommand(ProjectorCommand.LensSave, slotnumber);
		}
		private void buttonLensRecall_Click(object sender, EventArgs e)
		{
			int slotnumber = (int)nudLensMemory.Value;
			_projector.SendCommand(ProjectorCommand.LensRecall, slotnumber);
		}

		private void buttonLensSettings_Click(object sender, EventArgs e)
		{
			_appSettings.DisplayLensSettings();
		}
		/// <summary>
		/// Explicit stop for when a release event is not received.
		/// </summary>
		private void buttonLensMoveStop_Click(object sender, EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.LensStop);
		}

		/// <summary>
		/// A nudge is one step of LensNudgeSize per click, not a hold-to-move action.
		/// </summary>
		private void buttonNudgeLeft_Click(object sender, EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.NudgeLeft, _appSettings.LensNudgeSize);
		}

		private void buttonNudgeRight_Click(object sender, EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.NudgeRight, _appSettings.LensNudgeSize);
		}

		private void buttonNudgeUp_Click(object sender, EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.NudgeUp, _appSettings.LensNudgeSize);
		}

		private void buttonNudgeDown_Click(object sender, EventArgs e)
		{
			_projector.SendCommand(ProjectorCommand.NudgeDown, _appSettings.LensNudgeSize);
		}

		#endregion

		/// <summary>
		/// Goes through ExecuteCommand so send errors appear in a message box instead of escaping
		/// the handler.
		/// </summary>
		private void buttonInputReSync_Clicked(object sender, EventArgs e)
		{
			this.ExecuteCommand(ProjectorCommand.INPUT_RESYNC);
		}

		private void buttonInputPrev_Click(object sender, EventArgs e)
		{
			ExecuteCommand(ProjectorCommand.InputPrev);
		}

		private void buttonInputNext_Click(object sender, EventArgs e)
		{
			ExecuteCommand(ProjectorCommand.InputNext);
		}

		private void buttonLensCalibrate_Click(object sender, EventArgs e)
		{
			ExecuteCommand(ProjectorCommand.CalibrateLens);
		}

		private void buttonLensCalibZoom_Click(object sender, EventArgs e)
		{
			ExecuteCommand(ProjectorCommand.CalibrateZoom);
		}

		#region Color

		private void paramButtonMCGDFactoryReset_Clicked(object sender, EventArgs e)
		{
			// Only Yes proceeds. No and Cancel both leave the projector untouched.
			DialogResult result = MessageBox.Show(
				"Proceed to reset MCDG factory defaults, are you sure?",
				"Reset MCDG",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Asterisk);
			if (result == System.Windows.Forms.DialogResult.Yes)
			{
				// Marks the current view busy before sending, with a lock interval of 300 and the
				// current time as its start.
				_selectedView.BusyText = "MCDG Factory Reset...";
				_selectedView.Locked = true;
				_selectedView.LockInterval = 300;
				_selectedView.TimeStamp = DateTime.Now;

				// SelectedPanel belongs to whichever category is showing. Disabling it only when
				// Color is current keeps an unrelated pane from being disabled.
				if (_selectedcategory == CommandCategory.Color)
					this.panelGroupContainer.SelectedPanel.Enabled = false;
				_projector.BeginSendCommand(ProjectorCommand.MCGDFactory,
					true,
					false);
			}

		}

		/// <summary>
		/// Sets the CSC editor state from the projector's current preset. For the fixed presets,
		/// their coefficients are loaded into the boxes and editing is disabled. A preset value
		/// with no case leaves the matrix boxes and the apply button as they were.
		/// </summary>
		private void UpdateCSPreset()
		{
			switch (_projector.CSCPreset)
			{
				case CSCPresetMLS.user:
					tableLayoutCSCMatrix.Enabled = false;
					buttonApplyCSC.Enabled = false;
					break;
				case CSCPresetMLS.auto:
					tableLayoutCSCMatrix.Enabled = true;
					buttonApplyCSC.Enabled = true;
					break;
				case CSCPresetMLS.yuvhd:
					this.LoadCSPreset(CSCPresetHelper.CSPreset1);
					tableLayoutCSCMatrix.Enabled = false;
					buttonApplyCSC.Enabled = false;
					break;
				case CSCPresetMLS.yuvsd:
					this.LoadCSPreset(CSCPresetHelper.CSPreset3);
					tableLayoutCSCMatrix.Enabled = false;
					buttonApplyCSC.Enabled = false;
					break;
				case CSCPresetMLS.Bt2020_240:
					this.LoadCSPreset(CSCPresetHelper.CSPreset4);
					tableLayoutCSCMatrix.Enabled = false;
					buttonApplyCSC.Enabled = false;
					break;
			};
		}
		/// <summary>
		/// The array needs at least 12 elements: the first nine fill nudCSC1 to nudCSC9, and 9 to
		/// 11 fill nudCSy, nudCSCb and nudCSCr. Fewer elements throw IndexOutOfRangeException, and
		/// a value outside a box's range throws ArgumentOutOfRangeException.
		/// </summary>
		internal void LoadCSPreset(float[] cspreset)
		{
			nudCSC1.Value = (decimal)cspreset[0];
			nudCSC2.Value = (decimal)cspreset[1];
			nudCSC3.Value = (decimal)cspreset[2];
			nudCSC4.Value = (decimal)cspreset[3];
			nudCSC5.Value = (decimal)cspreset[4];
			nudCSC6.Value = (decimal)cspreset[5];
			nudCSC7.Value = (decimal)cspreset[6];
			nudCSC8.Value = (decimal)cspreset[7];
			nudCSC9.Value = (decimal)cspreset[8];
			nudCSy.Value = (decimal)cspreset[9];
			nudCSCb.Value = (decimal)cspreset[10];
			nudCSCr.Value = (decimal)cspreset[11];
		}

		private void buttonApplyCSC_Click(object sender, EventArgs e)
		{
			// Copies the boxes back in the same index order LoadCSPreset uses, so loading and
			// applying round-trip. The decimal-to-float cast can round the last digits.
			_projector.CSCMatrix[0] = (float)nudCSC1.Value;
			_projector.CSCMatrix[1] = (float)nudCSC2.Value;
			_projector.CSCMatrix[2] = (float)nudCSC3.Value;
			_projector.CSCMatrix[3] = (float)nudCSC4.Value;
			_projector.CSCMatrix[4] = (float)nudCSC5.Value;
			_projector.CSCMatrix[5] = (float)nudCSC6.Value;
			_projector.CSCMatrix[6] = (float)nudCSC7.Value;
			_projector.CSCMatrix[7] = (float)nudCSC8.Value;
			_projector.CSCMatrix[8] = (float)nudCSC9.Value;
			_projector.CSCMatrix[9] = (float)nudCSy.Value;
			_projector.CSCMatrix[10] = (float)nudCSCb.Value;
			_projector.CSCMatrix[11] = (float)nudCSCr.Value;

			// Runs only after all twelve elements are written, so the projector receives the
			// complete matrix rather than a partly updated one.
			_projector.BeginWriteParameter(ProjectorCommand.CSCMatrix);
		}

		#endregion

		#region Geometry

		private void paramScalerEnabled_ValueChanged(object sender, EventArgs e)
		{
			// Re-evaluates the dependent coordinates editor whenever the scaler switch changes.
			UpdateGeometryConfigTaskPaneUI();
		}


		/// <summary>
		/// Enables/Disables UI dialogue based on the scaler enabled state.
		/// </summary>
		internal void UpdateGeometryConfigTaskPaneUI()
		{
			// Scaler coordinates are editable only while the scaler is enabled. Value is a boolean
			// here.
			paramScalerCoords.Enabled = paramScalerEnabled.Value;
		}

		#endregion

		#region Setup

		internal void UpdateSetupTaskPaneUI()
		{
			// The IR address is editable only while infrared is enabled. Calling this after the
			// parameters are loaded keeps the two editors consistent.
			paramIRAddress.Enabled = paramInfraredEnable.Value;
		}
		#endregion

	}
}
