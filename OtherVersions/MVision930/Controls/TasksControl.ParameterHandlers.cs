/*
 * Links a set of per-category settings pages to the projector behind the selected view element.
 * Selecting a view stores its projector, reads its configuration and shows the current page again.
 * Showing a page starts an asynchronous read of the category held in that page's Tag. When a
 * parameter control changes, Parameter_ValueChanged copies its value into the matching projector
 * property, converting a few values on the way, and then asks the projector to write that one
 * parameter. The _internalChanging flag suppresses this while the controls are being filled from
 * the projector. Each page's Enabled state is recomputed from the connection, the lock and 3D
 * support whenever the selection or the status changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Shared;
using DRATEREX.Projector;
using DRATEREX.Projector.MVision930;

namespace DRATEREX.Controls.MVision930
{
	public partial class TasksControl : UserControl, ITasksControl
	{

		#region Utility Methods

		#region Parameter_ValueChanged()
		/// <summary>
		/// Event handler for whenever a parameter control's setting requires 
		/// updating to the projector's internal object and the communications thread.
		/// </summary>
		private void Parameter_ValueChanged(object sender, EventArgs e)
		{
			// We ignore changes while we are performing internal updates
			if(_internalChanging)return;

			// With no projector selected, control changes go nowhere and nothing is written.
			if(_selectedProjector != null)
			{
				// Set to true and cleared if nothing is matched.
				bool bMatchedKnownParameter = true;
				// Every parameter control shares this handler, so the sender's Parameter, not the
				// sender's identity, decides which projector property is set.
				ParameterControl paraControl = sender as ParameterControl;
				try
				{
					// Value is an object, so each cast below has to match the type the control
					// produces for that parameter. If a cast or a setter throws, the catch below
					// reports it, BeginWriteParameter is never reached, and nothing is sent for
					// that change.
					switch(paraControl.Parameter)
					{
						#region Input
						case ProjectorParameter.Input:
							_selectedProjector.Input = (Input) paraControl.Value;
							break;
						#endregion

						#region Test Pattern
						case ProjectorParameter.TestPattern:
							_selectedProjector.TestPattern = (TestPattern) paraControl.Value;
							break;
						#endregion

						#region Color Temp
						case ProjectorParameter.ColorTemp:
							_selectedProjector.ColorTemp = (ColorTemp) paraControl.Value;
							break;
						#endregion

						#region Color Gamut
						case ProjectorParameter.ColorGamut:
							_selectedProjector.ColorGamut = (ColorGamut) paraControl.Value;
							break;
						#endregion

						#region Color Space
						case ProjectorParameter.ColorSpace:
							_selectedProjector.ColorSpace = (ColorSpace) paraControl.Value;
							break;
						#endregion

						#region Red Gain
						case ProjectorParameter.RedGain:
							// Plain numeric settings such as gains, lifts, picture levels,
							// positions and keystone are passed through unchanged as int.
							_selectedProjector.RedGain = (int) paraControl.Value;
							break;
						#endregion

						#region Green Gain
						case ProjectorParameter.GreenGain:
							_selectedProjector.GreenGain = (int) paraControl.Value;
							break;
						#endregion

						#region Blue Gain
						case ProjectorParameter.BlueGain:
							_selectedProjector.BlueGain = (int) paraControl.Value;
							break;
						#endregion

						#region Red Lift
						case ProjectorParameter.RedLift:
							_selectedProjector.RedLift = (int) paraControl.Value;
							break;
						#endregion

						#region Green Lift
						case ProjectorParameter.GreenLift:
							_selectedProjector.GreenLift = (int) paraControl.Value;
							break;
						#endregion

						#region Blue Lift
						case ProjectorParameter.BlueLift:
							_selectedProjector.BlueLift = (int) paraControl.Value;
							break;
						#endregion

						#region Preset Modes
						case ProjectorParameter.PictureMode:
							_selectedProjector.PictureMode = (PictureMode) paraControl.Value;
							break;
						#endregion

						#region Brightness
						case ProjectorParameter.Brightness:
							_selectedProjector.Brightness = (int) paraControl.Value;
							break;
						#endregion

						#region Contrast
						case ProjectorParameter.Contrast:
							_selectedProjector.Contrast = (int) paraControl.Value;
							break;
						#endregion

						#region Gamma
						case ProjectorParameter.Gamma:
							_selectedProjector.Gamma = (int) paraControl.Value;
							break;
						#endregion

						#region Hue
						case ProjectorParameter.Hue:
							_selectedProjector.Hue = (int) paraControl.Value;
							break;
						#endregion

						#region Saturation
						case ProjectorParameter.Saturation:
							_selectedProjector.Saturation = (int) paraControl.Value;
							break;
						#endregion

						#region Dynamic Black
						case ProjectorParameter.DynamicBlack:
							_selectedProjector.DynamicBlack = (bool) paraControl.Value;
							break;
						#endregion

						#region Adaptive Contrast
						case ProjectorParameter.AdaptiveContrast:
							_selectedProjector.AdaptiveContrast = (bool) paraControl.Value;
							break;
						#endregion

						#region Lamp Mode
						case ProjectorParameter.LampMode:
							_selectedProjector.LampMode = (LampMode) paraControl.Value;
							break;
						#endregion

						#region Lamp Power
						case ProjectorParameter.LampPower:
							_selectedProjector.LampPower = (int) paraControl.Value;
							break;
						#endregion

						#region Lamp Power Mode
						case ProjectorParameter.LampPowerMode:
							_selectedProjector.LampPowerMode = (LampPowerMode) paraControl.Value;
							break;
						#endregion

						#region High Altitude
						case ProjectorParameter.HighAltitude:
							_selectedProjector.HighAltitude = (bool) paraControl.Value;
							break;
						#endregion

						#region Aspect Ratio
						case ProjectorParameter.AspectRatio:
							_selectedProjector.AspectRatio = (AspectRatio) paraControl.Value;
							break;
						#endregion

						#region Overscan
						case ProjectorParameter.OverScan:

							_selectedProjector.OverScan = (Overscan) paraControl.Value;

							
							break;
						#endregion

						#region Sharpness
						case ProjectorParameter.Sharpness:
							_selectedProjector.Sharpness = (int) paraControl.Value;
							break;
						#endregion

						#region Noise Reduction
						case ProjectorParameter.NoiseReduction:
							_selectedProjector.NoiseReduction = (int) paraControl.Value;
							break;
						#endregion

						#region VGA Settings
						case ProjectorParameter.Tracking:
							_selectedProjector.VGATracking = (int) paraControl.Value;
							break;
						#endregion

						#region VGA Settings
						case ProjectorParameter.SyncLevel:
							_selectedProjector.VGASyncLevel = (int) paraControl.Value;
							break;
						#endregion

						#region VGA Settings
						case ProjectorParameter.PhaseSetting:
							_selectedProjector.VGAPhase = (int) paraControl.Value;
							break;
						#endregion

						#region Vertical Position
						case ProjectorParameter.VertPosition:
							_selectedProjector.VertPosition = (int) paraControl.Value;
							break;
						#endregion

						#region Horizontal Position
						case ProjectorParameter.HorzPosition:
							_selectedProjector.HorzPosition = (int) paraControl.Value;
							break;
						#endregion

						#region Horizontal Keystone
						case ProjectorParameter.HorzKeystone:
							_selectedProjector.HorzKeystone = (int) paraControl.Value;
							break;
						#endregion

						#region Vertical Keystone
						case ProjectorParameter.VertKeystone:
							_selectedProjector.VertKeystone = (int) paraControl.Value;
							break;
						#endregion

						#region Rotation
						case ProjectorParameter.Rotation:
							_selectedProjector.Rotation = (int) paraControl.Value;
							break;
						#endregion

						#region PinBarrel
						case ProjectorParameter.PinBarrel:
							_selectedProjector.PinBarrel = (int) paraControl.Value;
							break;
						#endregion

						#region Corner4 Points
						// Each corner's X and Y parameters share one case. The whole Point is
						// rebuilt from both axis controls, so changing X sends the current Y as
						// well. The later write still names the specific parameter that changed,
						// for example Corner4UL1 or Corner4UL2.
						case ProjectorParameter.Corner4UL1:
						case ProjectorParameter.Corner4UL2:
							_selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
							break;

						// Same pattern as the upper-left corner, using the upper-right X and Y
						// controls.
						case ProjectorParameter.Corner4UR1:
						case ProjectorParameter.Corner4UR2:
							_selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
							break;

						// Same pattern, using the lower-left X and Y controls.
						case ProjectorParameter.Corner4LL1:
						case ProjectorParameter.Corner4LL2:
							_selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
							break;

						// Same pattern, using the lower-right X and Y controls.
						case ProjectorParameter.Corner4LR1:
						case ProjectorParameter.Corner4LR2:
							_selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
							break;
						#endregion

						#region 3D Format
						case ProjectorParameter.Format_3D:
							_selectedProjector.Format3D = (Format3D) paraControl.Value;
							break;
						#endregion

						#region 3D Dark Time
						case ProjectorParameter.Darktime_3D:
							_selectedProjector.DarkTime3D = (DarkTime3D) paraControl.Value;
							break;
						#endregion

						#region 3D Dominance
						case ProjectorParameter.Dominance_3D:
							_selectedProjector.Dominance3D = (Dominance3D) paraControl.Value;
							break;
						#endregion

						#region Synch Offset 3D
						case ProjectorParameter.SynchOffset_3D:
							_selectedProjector.SynchOffset3D = (int) paraControl.Value;
							break;
						#endregion

						#region DLPLink 3D
						case ProjectorParameter.DLPLink_3D:
							_selectedProjector.DLPLink3D = (bool) paraControl.Value;
							break;
						#endregion

						#region 24p 3D
						case ProjectorParameter.Mode24p_3D:
							_selectedProjector.Mode24p3D = (Display24P3DMode) paraControl.Value;
							break;
						#endregion

						#region Edge Blend Status
						case ProjectorParameter.EdgeBlendStatus:
							// The control holds an int, and only the value 1 turns edge blending
							// on; 0, 2 or any other value sends false.
							_selectedProjector.EdgeBlendStatus = ((int) paraControl.Value == 1);
							break;
						#endregion

						#region Pattern
						case ProjectorParameter.EdgeBlendAlignPattern:
							_selectedProjector.EdgeBlendAlignPattern = (bool) paraControl.Value;
							break;
						#endregion

						#region Edge Blend Sliders
						case ProjectorParameter.EdgeBlendTop:
							// A width equal to EB_WIDTH_OFF is sent as 0, and any other width is
							// sent unchanged. The bottom, left and right widths follow the same
							// rule.
							_selectedProjector.EdgeBlendTop = ((int) paraControl.Value == EB_WIDTH_OFF) ? 0 : (int) paraControl.Value;
							break;

						case ProjectorParameter.EdgeBlendBottom:
							_selectedProjector.EdgeBlendBottom = ((int) paraControl.Value == EB_WIDTH_OFF) ? 0 : (int) paraControl.Value;
							break;

						case ProjectorParameter.EdgeBlendLeft:
							_selectedProjector.EdgeBlendLeft = ((int) paraControl.Value == EB_WIDTH_OFF) ? 0 : (int) paraControl.Value;
							break;

						case ProjectorParameter.EdgeBlendRight:
							_selectedProjector.EdgeBlendRight = ((int) paraControl.Value == EB_WIDTH_OFF) ? 0 : (int) paraControl.Value;
							break;
						#endregion

						#region Edge Blend Black Level
						case ProjectorParameter.EdgeBlendBluTop:
							// Top and bottom black-level values are scaled by 8 before being
							// stored, so a slider value of 5 is sent as 40.
							_selectedProjector.EdgeBlendBluTop = (int) paraControl.Value * 8;
							break;

						case ProjectorParameter.EdgeBlendBluBottom:
							_selectedProjector.EdgeBlendBluBottom = (int) paraControl.Value * 8;
							break;

						case ProjectorParameter.EdgeBlendBluLeft:
							// Left and right black-level values are scaled by 4 instead, so a
							// slider value of 5 is sent as 20.
							_selectedProjector.EdgeBlendBluLeft = (int) paraControl.Value * 4;
							break;

						case ProjectorParameter.EdgeBlendBluRight:
							_selectedProjector.EdgeBlendBluRight = (int) paraControl.Value * 4;
							break;
						#endregion

						#region Black Level
						// The overall and per-colour black levels are sent without scaling, unlike
						// the per-edge values above.
						case ProjectorParameter.EdgeBlendBluAll:
							_selectedProjector.EdgeBlendBluAll = (int) paraControl.Value;
							break;

						case ProjectorParameter.EdgeBlendBluRed:
							_selectedProjector.EdgeBlendBluRed = (int) paraControl.Value;
							break;

						case ProjectorParameter.EdgeBlendBluGreen:
							_selectedProjector.EdgeBlendBluGreen = (int) paraControl.Value;
							break;

						case ProjectorParameter.EdgeBlendBluBlue:
							_selectedProjector.EdgeBlendBluBlue = (int) paraControl.Value;
							break;
						#endregion

						#region Top
						case ProjectorParameter.BlankingTop:
							_selectedProjector.BlankingTop = (int) paraControl.Value;
							break;
						#endregion

						#region Bottom
						case ProjectorParameter.BlankingBottom:
							_selectedProjector.BlankingBottom = (int) paraControl.Value;
							break;
						#endregion

						#region Left
						case ProjectorParameter.BlankingLeft:
							_selectedProjector.BlankingLeft = (int) paraControl.Value;
							break;
						#endregion

						#region Right
						case ProjectorParameter.BlankingRight:
							_selectedProjector.BlankingRight = (int) paraControl.Value;
							break;
						#endregion

						#region Orientation
						case ProjectorParameter.Orientation:
							_selectedProjector.Orientation = (DRATEREX.Projector.MVision930.Orientation) paraControl.Value;
							break;
						#endregion

						#region Startup Logo
						case ProjectorParameter.StartupLogo:
							_selectedProjector.StartupLogo = (bool) paraControl.Value;
							break;
						#endregion

						#region Blank Screen
						case ProjectorParameter.BlankScreen:
							_selectedProjector.BlankScreen = (BlankScreen) paraControl.Value;
							break;
						#endregion

						#region Trigger 1
						case ProjectorParameter.Trigger1:
							_selectedProjector.Trigger1 = (Trigger) paraControl.Value;
							break;
						#endregion

						#region Trigger 2
						case ProjectorParameter.Trigger2:
							_selectedProjector.Trigger2 = (Trigger) paraControl.Value;
							break;
						#endregion

						#region AutoPowerOn
						case ProjectorParameter.AutoPowerOn:
							_selectedProjector.AutoPowerOn = (bool)paraControl.Value;
							break;
						#endregion

						#region AutoPowerOff
						case ProjectorParameter.AutoPowerOff:
							_selectedProjector.AutoPowerOff = (bool)paraControl.Value;
							break;
						#endregion

						#region AutoSource
						case ProjectorParameter.AutoSource:
							_selectedProjector.AutoSource = (bool)paraControl.Value;
							break;
						#endregion

						#region IREnable
						case ProjectorParameter.IREnable:
							_selectedProjector.IREnable = (bool)paraControl.Value;
							break;
						#endregion

						#region Warp Mode
						case ProjectorParameter.WarpCustomMode:
							_selectedProjector.WarpCustomMode = (DRATEREX.Projector.Warp.WarpCustomMode)paraControl.Value;
							break;
						
						case ProjectorParameter.WarpDB9Mode:
							_selectedProjector.WarpDB9Mode = (DRATEREX.Projector.Warp.WarpDB9Mode)paraControl.Value;
							break;
						#endregion

						#region LAN
						case ProjectorParameter.LanIP:
							// Network addresses travel as the control's string value, and no
							// parsing or checking is done here.
							_selectedProjector.LanIP = (string)paraControl.Value;
							break;

						case ProjectorParameter.LanSubnet:
							_selectedProjector.LanSubnet = (string)paraControl.Value;
							break;

						case ProjectorParameter.LanGateway:
							_selectedProjector.LanGateway = (string)paraControl.Value;
							break;

						case ProjectorParameter.LanDNS:
							_selectedProjector.LanDNS = (string)paraControl.Value;
							break;

						case ProjectorParameter.LanDHCP:
							_selectedProjector.LanDHCP = (bool)paraControl.Value;
							break;
						#endregion

						#region Shutter
						case ProjectorParameter.Shutter:
							// The projector property is only assigned when it differs from the
							// current state. Even so, BeginWriteParameter still runs for Shutter,
							// because the parameter counts as matched either way.
							bool bShutter = (bool) paraControl.Value;
							if(bShutter != _selectedProjector.Shutter)
							{
								// Initiate a shutter change
								_selectedProjector.Shutter = bShutter;
							}
							break;
						#endregion

						#region Power
						case ProjectorParameter.Power:

							// Like Shutter, Power is only assigned when it differs, but the write
							// below is issued in both cases.
							bool bPower = (bool) paraControl.Value;
							if(bPower != _selectedProjector.Power)
								// Initiate a power change
								_selectedProjector.Power = bPower;
							
							break;
						#endregion

						// Unknown parameters clear the flag, so no write is started for controls
						// this switch does not handle.
						default:
							bMatchedKnownParameter = false;
							break;
					}

					// Perform a write if one was matched
					if(bMatchedKnownParameter)
						_selectedProjector.BeginWriteParameter(paraControl.Parameter);
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}

		}
		#endregion

		#region paramInput_ValueChanged
		/// <summary>
		///  Event handler for inputs
		/// </summary>
		internal void paramInput_ValueChanged(object sender, EventArgs e)
		{
			// The Input page's dependent controls are refreshed first, and only then is the
			// projector's category cache reset, so later reads do not reuse values from the old
			// input.
			UpdateTaskPaneUI(ProjectorParameterCategory.Input);
			_selectedProjector.ResetCategoryCache();
		}
		#endregion

		#region param3DFormat_ValueChanged
		private void param3DFormat_ValueChanged(object sender, EventArgs e)
		{
			// Changing the 3D format re-runs the 3D page's UI update so that the controls
			// depending on the format follow the new value.
			UpdateTaskPaneUI(ProjectorParameterCategory.Color3D);
		}
		#endregion

		#region paramEB
		private void paramEBStatus_ValueChanged(object sender, EventArgs e)
		{
			// Edge-blend status and each width handler below re-run the edge-blend UI update, so
			// dependent controls track the latest value.
			UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
		}

		private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
		}

		private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
		}
		
		private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
		}
		
		private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
		{
			UpdateTaskPaneUI(ProjectorParameterCategory.EdgeBlend);
		}

		private void paramEBBLUAll_ValueChanged(object sender, EventArgs e)
		{
			// Copies the combined black level into the red, green and blue controls so that all
			// three channels show the same value as the combined control.
			paramEBBLURed.Value = paramEBBLUAll.Value;
			paramEBBLUGreen.Value = paramEBBLUAll.Value;
			paramEBBLUBlue.Value = paramEBBLUAll.Value;
		}
		#endregion
		
		#region BindParameterControls()
		/// <summary>
		/// Binds each controls parameter to this projector object.
		/// This is used to drive the controls from the projector state.
		/// </summary>
		internal void BindParameterControls(Control parent)
		{
			// Walks the control tree depth-first, so ParameterControls nested inside group boxes
			// or containers at any depth are reached.
			for(int i = 0; i < parent.Controls.Count; i++)
			{
				Control child = parent.Controls[i];
				if(child is ParameterControl)
				{
					ParameterControl paramControl = (ParameterControl) child;
					// Every ParameterControl gets the same shared ProjectorParameters.Parameters
					// list.
					paramControl.ParametersList = ProjectorParameters.Parameters;
				}

				// Recurses into any child that has its own children, whether or not the child is a
				// ParameterControl itself.
				if(child.Controls.Count > 0)
					BindParameterControls(child);
			}
		}
		#endregion

		#region cboWarpMode_SelectedIndexChanged
		/// <summary>
		/// The combo's SelectedIndex is cast straight to WarpMode, so the order of the combo's
		/// items must match the enum's values.
		/// </summary>
		private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Make sure the window has been created
			// And we are not internally changing settings
			if(IsHandleCreated && !_internalChanging)
			{
				// _selectedWarp is stored before the switch, so an index that matches no case
				// still updates it but changes no container.
				WarpMode mode = (WarpMode) cboWarpMode.SelectedIndex;
				_selectedWarp = mode;

				switch(mode)
				{
					// Each mode enables only its own settings container, then resets the warp
					// settings, so values from the previously chosen mode are not carried over.
					case WarpMode.Keystone:
						EnableWarpSettings(expandableContainerKeystone);
						ResetWarpSettings();
						break;

					case WarpMode.Cornerstone:
						EnableWarpSettings(expandableContainerCornerstone);
						ResetWarpSettings();
						break;

					case WarpMode.Pincushion:
						EnableWarpSettings(expandableContainerPincushion);
						ResetWarpSettings();
						break;

					case WarpMode.Rotation:
						EnableWarpSettings(expandableContainerRotation);
						ResetWarpSettings();
						break;

					// Passing null to EnableWarpSettings means no warp container is singled out
					// for the Off mode.
					case WarpMode.Off:
						EnableWarpSettings(null);
						ResetWarpSettings();
						break;
				};
			}
		}
		#endregion
		#endregion
		

		#region Public ITaskPanelControl interfaces
		
		#region Reset()
		public void Reset()
		{
			// Clears the view, the projector and the category, and leaves the home page shown but
			// disabled. Refresh does nothing while _selectedcategory is 0.
			_selectedView = null;
			_selectedProjector = null;
			_selectedcategory = 0;
			panelGroupContainer.SelectedPanel = taskPaneHome;
			panelGroupContainer.SelectedPanel.Enabled = false;
		}
		#endregion

		#region Refresh()
		public override void Refresh()
		{
			// Refresh only re-reads the current page once a category has been set and a panel is
			// selected.
			if(panelGroupContainer.SelectedPanel != null && _selectedcategory != 0)
				RefreshTaskPane(panelGroupContainer.SelectedPanel);
		}
		#endregion

		#region SelectHomeTaskPane()
		public void SelectHomeTaskPane()
		{
			panelGroupContainer.SelectedPanel = taskPaneHome;
		}
		#endregion

		#region SelectPreviousTaskPane()
		public void SelectPreviousTaskPane()
		{
			// Make sure the previous is not the currently selected page
			if(_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
				panelGroupContainer.SelectedPanel = _previousTaskPane;
			else
				panelGroupContainer.SelectedPanel = taskPaneHome;

			// Set the previous taskpane to NULL
			// this prvents cycling when SelectPreviousTaskPane is pressed
			// multiple times
			_previousTaskPane = null;
		}
		#endregion

		#region SelectTaskPane()
		/// <summary>
		/// Selects a panel for display and corresponding category for updating
		/// </summary>
		public void SelectTaskPane(ProjectorParameterCategory category)
		{
			// Categories that have no case below leave selectedPane null, and the call then does
			// nothing.
			Panel selectedPane = null;

			switch(category)
			{
				// None maps to the home page.
				case ProjectorParameterCategory.None:
					selectedPane = taskPaneHome;
					break;

				case ProjectorParameterCategory.Input:
					selectedPane = taskPaneInput;
					break;

				case ProjectorParameterCategory.Lens:
					selectedPane = taskPaneLens;
					break;

				case ProjectorParameterCategory.Image:
					selectedPane = taskPaneImage;
					break;

				case ProjectorParameterCategory.Color:
					selectedPane = taskPaneColor;
					break;

				case ProjectorParameterCategory.Geometry:
					selectedPane = taskPaneGeometry;
					break;

				case ProjectorParameterCategory.SizePos:
					selectedPane = taskPaneSizePos;
					break;

				case ProjectorParameterCategory.Blanking:
					selectedPane = taskPaneBlanking;
					break;

				case ProjectorParameterCategory.EdgeBlend:
					selectedPane = taskPaneEB;
					break;

				case ProjectorParameterCategory.Warp:
					selectedPane = taskPaneWarp;
					break;

				case ProjectorParameterCategory.Color3D:
					selectedPane = taskPane3D;
					break;

				case ProjectorParameterCategory.Lamps:
					selectedPane = taskPaneLamps;
					break;

				case ProjectorParameterCategory.VideoFilter:
					selectedPane = taskPaneVideoFilters;
					break;

				case ProjectorParameterCategory.Diagnostics:
					selectedPane = taskPaneInformation;
					break;

				case ProjectorParameterCategory.VGASetup:
					selectedPane = taskPaneVGASetup;
					break;

				case ProjectorParameterCategory.Setup:
					selectedPane = taskPaneSetup;
					break;

				case ProjectorParameterCategory.Presets:
					selectedPane = taskPanePresets;
					break;

				case ProjectorParameterCategory.Network:
					selectedPane = taskPaneNetworkSetup;
					break;
			};

			if(selectedPane != null)
			{
				// An explicit selection drops any stored previous page.
				_previousTaskPane = null;

				// Shows the page and starts the read for its category.
				DisplayTaskPane(selectedPane);
			}
		}
		#endregion

		#region UpdateStatus()
		public void UpdateStatus(ProjectorViewElement viewElement)
		{
			// Status updates for any view other than the selected one are ignored.
			if(viewElement == _selectedView)
			{
				// Only the Enabled state is recomputed here. No read is issued.
				panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
			}
		}
		#endregion

		#region SelectTaskView()
		internal void SelectTaskView(ProjectorViewElement viewElement)
		{
			// A missing view or a view without a projector clears the selection and leaves the
			// home page disabled.
			if(viewElement == null || viewElement.Projector == null)
			{
				_selectedView = null;
				_selectedProjector = null;
				panelGroupContainer.SelectedPanel = taskPaneHome;
				panelGroupContainer.SelectedPanel.Enabled = false;
			}
			else if(viewElement != null)
			{
				_selectedView = viewElement;
				// The cast uses as, so a projector of another type leaves _selectedProjector null,
				// and IsTaskPaneEnabled then returns false.
				_selectedProjector = viewElement.Projector as DRATEREX.Projector.MVision930.Projector;

				// Configuration is only read, and the pages only set up, when the view is
				// connected and not locked.
				if(viewElement.IsConnected && !viewElement.Locked)
				{
					ReadProjectorConfiguration();
					InitializeTaskPanes(viewElement);

					// Re-displaying the current non-home page issues a fresh category read for the
					// newly selected projector.
					if(panelGroupContainer.SelectedPanel != taskPaneHome && _selectedProjector != null)
					{
						DisplayTaskPane(panelGroupContainer.SelectedPanel);
						return;
					}
				}

				// Update status tests for enabled
				panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
			}

		}
		#endregion

		#region panelGroupContainer_SelectedPanelChanged()
		private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
		{
			// A panel with no Tag leaves _selectedcategory at its previous value, and the Enabled
			// test then uses that earlier category.
			if(panelGroupContainer.SelectedPanel.Tag != null)
				_selectedcategory = (ProjectorParameterCategory) panelGroupContainer.SelectedPanel.Tag;

			// Update Status tests for Enabled
			panelGroupContainer.SelectedPanel.Enabled = this.IsTaskPaneEnabled(this._selectedcategory);
		}
		#endregion

		#region DisplayTaskPane()
		/// <summary>
		/// Displays a task pane and issues the cateogry read associated with it.
		/// </summary>
		internal void DisplayTaskPane(Panel taskPane)
		{
			// The panel's Tag must hold a ProjectorParameterCategory, because it is unboxed
			// directly here.
			ProjectorParameterCategory category = (ProjectorParameterCategory) taskPane.Tag;

			// Select it as the pane
			panelGroupContainer.SelectedPanel = taskPane;
			

			// Now perform update for the category if one is supplied
			if(category != ProjectorParameterCategory.None && _selectedProjector != null)
			{
				// The state object carries the category, the view and the panel, so
				// Projector_ReadCategoryAsyncCallback knows which page the read belongs to.
				AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
				bool bReadTaskPane = _selectedProjector.BeginReadCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData);
				// On true, the page is filled at once from the projector object, and it is enabled
				// only after its controls have been updated. On false, the view shows the busy
				// text and the page stays disabled, with completion left to the callback.
				if(bReadTaskPane)
				{
					DisplayTaskPaneParameters(category);

					UpdateTaskPaneUI(category);

					// Enable the task pane after the paramter groups have been updated
					taskPane.Enabled = this.IsTaskPaneEnabled(category);
				}
				else
				{
					_selectedView.BusyText = "Reading " + category.ToString() + "...";
					taskPane.Enabled = false;
				}
			}
		}
		#endregion

		#region RefreshTaskPane()
		/// <summary>
		/// Forces a refresh on the active task pane.
		/// </summary>
		internal void RefreshTaskPane(Panel taskPane)
		{
			// No projector means there is nothing to read.
			if(_selectedProjector==null)
				return;
			ProjectorParameterCategory category = (ProjectorParameterCategory) taskPane.Tag;

			// Select it as the pane
			panelGroupContainer.SelectedPanel = taskPane;
			

			// Update the busy text and display it
			_selectedView.BusyText = "Reading " + category.ToString() + "...";
			// Unlike DisplayTaskPane, this path always disables the page and shows the busy text,
			// then leaves all filling of the page to the callback started by
			// RefreshCategorySettings.
			taskPane.Enabled = false;

			AsyncStateData stateData = new AsyncStateData(category, _selectedView, taskPane);
			_selectedProjector.RefreshCategorySettings(category, new AsyncCallback(Projector_ReadCategoryAsyncCallback), stateData);
		}
		#endregion

		#region InitializeTaskPanes()
		/// <summary>
		/// Initializes task panes associated with a particular projector
		/// </summary>
		private void InitializeTaskPanes(ProjectorViewElement viewElement)
		{
			// The 3D page and its link are enabled only for projectors that report 3D support.
			bool projector3D = viewElement.Projector.Is3DProjector;
			taskPane3D.Enabled = projector3D;
			this.link3DSettings.Enabled= projector3D;

			int lampCount = viewElement.Projector.LampCount;

			// Layout of the lamps group is suspended while its children change, then recalculated
			// once by ResumeLayout(true).
			this.groupLamps.SuspendLayout();

			// Always show LampMode
			paramLampMode.Parameter = ProjectorParameter.LampMode;
			// The lamp mode control is always bound to the LampMode parameter and enabled,
			// whatever projector is selected.
			paramLampMode.Enabled = true;

			// Hide group lamp 2
			this.groupLamp2.Visible = false;

			// Show group lamp 2
			if(lampCount > 1)
				this.groupLamp2.Visible = true;

			this.groupLamps.ResumeLayout(true);
		}
		#endregion

		#region IsTaskPaneEnabled()
		internal bool IsTaskPaneEnabled(Panel taskPane)
		{
			// A panel without a Tag is judged as the None category.
			if(taskPane.Tag == null)
				return IsTaskPaneEnabled(ProjectorParameterCategory.None);

			ProjectorParameterCategory category = (ProjectorParameterCategory) taskPane.Tag;
			return this.IsTaskPaneEnabled(category);
		}
		#endregion
		
		#region IsTaskPaneEnabled(category)
		public bool IsTaskPaneEnabled(ProjectorParameterCategory category)
		{
			// A page is disabled when no view or projector is selected, when the view is
			// disconnected or locked, or when it is the 3D page on a projector without 3D support.
			// Every other case returns true.
			if(this._selectedView == null || this._selectedProjector == null)
				return false;
			if(!_selectedView.IsConnected || _selectedView.Locked)
				return false;
			if(category==ProjectorParameterCategory.Color3D)
				if(!this._selectedProjector.Is3DProjector) return false;
			return true;
		}
		#endregion
		#endregion
	}
}
