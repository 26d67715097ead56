/*
 * Builds the task-pane side of the projector control panel and works out the edge-blend mask for
 * one projector's place in a multi-projector array. InitializeControl gives each task pane a title
 * and a CommandCategory tag, selects the home pane, and subscribes the change handlers of every
 * parameter control. GetEdgeBlendMask maps an array size and a grid position to a mask code by
 * matching their digits as strings. ThreadSafeCallback hands delegates to the UI thread while the
 * control's window still exists. SelectedCategory and SelectedView take care of pane and view
 * selection, and do nothing when the new value matches the current one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Projector;

using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Titan3303DPortrait
{
	/// <summary>
	/// Titan3303DPortrait user control that includes all tasks relating to projectors.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region - Helper Methods ///////////////////////////////////////////////////////////////

		/// <summary>
		/// Helper method to determine the appropriate edge blend mask value.
		/// </summary>
		internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
		{
		    // The array size becomes a string key made of width digits followed by height digits;
		    // for example arrayW=3, arrayH=2 gives "32". Any value of 10 or more, or any negative
		    // value, makes a key longer than two characters, so it matches no case and the method
		    // returns EBMASK_ALL.
		    string t1 = arrayW.ToString() + arrayH.ToString();
		    // The position key holds vertPos first, then horzPos, so vertPos counts rows and
		    // horzPos counts columns; for example vertPos=1, horzPos=2 gives "12".
		    string t2 = vertPos.ToString() + horzPos.ToString();

		    // EBMASK_ALL is kept for every combination the tables don't list: a single projector
		    // ("11"), arrays wider or taller than four, and positions outside the array.
		    int retval = EBMASK_ALL;
		    // The outer switch picks the array shape and each inner switch picks the cell, so
		    // adding a new array size means adding a full inner table for it.
		    switch (t1)
			{
				// Single-row arrays (height 1) put every cell in row 0, so only horzPos varies:
				// the first column gives 0, the last column gives 1, and any column in between
				// gives 2.
				case "21":
				{
					switch (t2)
					{
						case "00":
							retval = 0;
							break;
						case "01":
							retval = 1;
							break;
					}
				}
				break;

				// In a 3x1 row the middle projector at column 1 gets 2, since it sits between the
				// two end codes.
				case "31":
				{
					switch (t2)
					{
						case "00":
							retval = 0;
							break;
						case "01":
							retval = 2;
							break;
						case "02":
							retval = 1;
							break;
					}
				}
				break;

				// In a 4x1 row both middle columns, 1 and 2, share code 2, because they need the
				// same mask.
				case "41":
				{
					switch (t2)
					{
						case "00":
							retval = 0;
							break;
						case "01":
							retval = 2;
							break;
						case "02":
							retval = 2;
							break;
						case "03":
							retval = 1;
							break;
					}
				}
				break;

				// Single-column arrays (width 1) keep horzPos at 0 and vary vertPos: the first row
				// gives 3, the last row gives 4, and any row in between gives 5.
				case "12":
				{
					switch (t2)
					{
						case "00":
							retval = 3;
							break;
						case "10":
							retval = 4;
							break;
					}
				}
				break;

				case "13":
				{
					switch (t2)
					{
						case "00":
							retval = 3;
							break;
						case "10":
							retval = 5;
							break;
						case "20":
							retval = 4;
							break;
					}
				}
				break;

				case "14":
				{
					switch (t2)
					{
						case "00":
							retval = 3;
							break;
						case "10":
							retval = 5;
							break;
						case "20":
							retval = 5;
							break;
						case "30":
							retval = 4;
							break;
					}
				}
				break;

				// In a 2x2 grid every cell is a corner: row 0 column 0 gives 6, row 0 last column
				// gives 7, last row column 0 gives 8, and last row last column gives 9. Every
				// larger grid uses these same four corner codes.
				case "22":
				{
					switch (t2)
					{
						case "00":
							retval = 6;
							break;
						case "01":
							retval = 7;
							break;
						case "10":
							retval = 8;
							break;
						case "11":
							retval = 9;
							break;
					}
				}
				break;

				// A grid two wide and three tall adds middle-row cells: column 0 gets EBMASK_K and
				// the last column gets EBMASK_M. Row 0 and the last row still use the corner
				// codes.
				case "23":
				{
					switch (t2)
					{
						case "00":
							retval = 6;
							break;
						case "01":
							retval = 7;
							break;
						case "10":
							retval = EBMASK_K;
							break;
						case "11":
							retval = EBMASK_M;
							break;
						case "20":
							retval = 8;
							break;
						case "21":
							retval = 9;
							break;
					}
				}
				break;

				case "24":
				{
					switch (t2)
					{
						case "00":
							retval = 6;
							break;
						case "01":
							retval = 7;
							break;
						case "10":
							retval = EBMASK_K;
							break;
						case "11":
							retval = EBMASK_M;
							break;
						case "20":
							retval = EBMASK_K;
							break;
						case "21":
							retval = EBMASK_M;
							break;
						case "30":
							retval = 8;
							break;
						case "31":
							retval = 9;
							break;
					}
				}
				break;

				// A grid three wide and two tall adds middle-column cells instead: row 0 gets
				// EBMASK_N and the last row gets EBMASK_O.
				case "32":
				{
					switch (t2)
					{
						case "00":
							retval = 6;
							break;
						case "01":
							retval = EBMASK_N;
							break;
						case "02":
							retval = 7;
							break;
						case "10":
							retval = 8;
							break;
						case "11":
							retval = EBMASK_O;
							break;
						case "12":
							retval = 9;
							break;
					}
				}
				break;

				// In a 3x3 grid the centre cell "11" is the only fully interior one and gets
				// EBMASK_L. Its four neighbours take the edge codes N, K, M and O.
				case "33":
				{
					switch (t2)
					{
						case "00":
							retval = 6;
							break;
						case "01":
							retval = EBMASK_N;
							break;
						case "02":
							retval = 7;
							break;
						case "10":
							retval = EBMASK_K;
							break;
						case "11":
							retval = EBMASK_L;
							break;
						case "12":
							retval = EBMASK_M;
							break;
						case "20":
							retval = 8;
							break;
						case "21":
							retval = EBMASK_O;
							break;
						case "22":
							retval = 9;
							break;
					}
				}
				break;

				case "34":
				{
					switch (t2)
					{
						case "00":
							retval = 6;
							break;
						case "01":
							retval = EBMASK_N;
							break;
						case "02":
							retval = 7;
							break;
						case "10":
							retval = EBMASK_K;
							break;
						case "11":
							retval = EBMASK_L;
							break;
						case "12":
							retval = EBMASK_M;
							break;
						case "20":
							retval = EBMASK_K;
							break;
						case "21":
							retval = EBMASK_L;
							break;
						case "22":
							retval = EBMASK_M;
							break;
						case "30":
							retval = 8;
							break;
						case "31":
							retval = EBMASK_O;
							break;
						case "32":
							retval = 9;
							break;
					}
				}
				break;

				// Worked example for a 4x4 grid at vertPos=2, horzPos=1: t1="44" and t2="21",
				// which is an interior cell, so the result is EBMASK_L. With horzPos=0 instead,
				// t2="20" gives EBMASK_K on the first column.
				case "44":
				{
					switch (t2)
					{
						case "00":
							retval = 6;
							break;
						case "01":
							retval = EBMASK_N;
							break;
						case "02":
							retval = EBMASK_N;
							break;
						case "03":
							retval = 7;
							break;
						case "10":
							retval = EBMASK_K;
							break;
						case "11":
							retval = EBMASK_L;
							break;
						case "12":
							retval = EBMASK_L;
							break;
						case "13":
							retval = EBMASK_M;
							break;
						case "20":
							retval = EBMASK_K;
							break;
						case "21":
							retval = EBMASK_L;
							break;
						case "22":
							retval = EBMASK_L;
							break;
						case "23":
							retval = EBMASK_M;
							break;
						case "30":
							retval = 8;
							break;
						case "31":
							retval = EBMASK_O;
							break;
						case "32":
							retval = EBMASK_O;
							break;
						case "33":
							retval = 9;
							break;
					}
				}
				break;

				case "42":
				{
					switch (t2)
					{
						case "00":
							retval = 6;
							break;
						case "01":
							retval = EBMASK_N;
							break;
						case "02":
							retval = EBMASK_N;
							break;
						case "03":
							retval = 7;
							break;
						case "10":
							retval = 8;
							break;
						case "11":
							retval = EBMASK_O;
							break;
						case "12":
							retval = EBMASK_O;
							break;
						case "13":
							retval = 9;
							break;
					}
				}
				break;

				case "43":
				{
					switch (t2)
					{
						case "00":
							retval = 6;
							break;
						case "01":
							retval = EBMASK_N;
							break;
						case "02":
							retval = EBMASK_N;
							break;
						case "03":
							retval = 7;
							break;
						case "10":
							retval = EBMASK_K;
							break;
						case "11":
							retval = EBMASK_L;
							break;
						case "12":
							retval = EBMASK_L;
							break;
						case "13":
							retval = EBMASK_M;
							break;
						case "20":
							retval = 8;
							break;
						case "21":
							retval = EBMASK_O;
							break;
						case "22":
							retval = EBMASK_O;
							break;
						case "23":
							retval = 9;
							break;
					}
				}
				break;
			}
			// A matched inner case overwrites retval. Otherwise the EBMASK_ALL default set before
			// the switch is returned.
			return retval;
		}

		/// <summary>
		/// Runs a delegate on the thread that owns the control's window handle, so callers on
		/// worker threads can update the UI.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, object[] args)
		{
			// If the handle doesn't exist yet, or the control is being or has been disposed, the
			// callback is dropped silently rather than invoked. Callers get no signal that it was
			// skipped.
			if (base.IsHandleCreated && !base.IsDisposed && !base.Disposing)
			{
				// Control.Invoke is synchronous: the calling thread waits until the UI thread has
				// run the delegate, and args are passed to it as its parameters.
				base.Invoke(callBack, args);
			}
		}
		#endregion
		
		#region - Initialization ///////////////////////////////////////////////////////////////

		/// <summary>
		/// Associate Parameters with Tasks, and hook up events.
		/// </summary>
		internal void InitializeControl()
		{
			// CommandCategory.None can't have any commands, it just points to the Caption Task Pane.
			taskPaneHome.Text = "Select Task";
			// Each pane's Tag holds the CommandCategory that identifies it, so pane selection and
			// category selection can be matched through the tag.
			taskPaneHome.Tag = CommandCategory.None;

			// When the panel group container changes its selection to show a different view, it needs to be synchronized.
			panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
			// Home should be the default selected view.
			panelGroupContainer.SelectedPanel = taskPaneHome;
			
			// Every remaining pane gets a title and a distinct category tag. Two panes sharing a
			// tag could not be told apart when a category is selected.
			taskPane3D.Text = "3D Settings";
			taskPane3D.Tag = CommandCategory.Settings3D;

			taskPaneGeometry.Text = "Geometry";
			taskPaneGeometry.Tag = CommandCategory.Geometry;

			taskPaneImage.Text = "Image";
			taskPaneImage.Tag = CommandCategory.Image;

			taskPaneInputConfig.Text = "Input Configuration";
			taskPaneInputConfig.Tag = CommandCategory.InputConfig;

			taskPaneSetup.Text = "Setup";
			taskPaneSetup.Tag = CommandCategory.Setup;
			
			taskPaneNetworkSetup.Text = "Network";
			taskPaneNetworkSetup.Tag = CommandCategory.Network;

			taskPaneVGASetup.Text = "VGA Setup";
			taskPaneVGASetup.Tag = CommandCategory.VGASetup;

			taskPaneVideoFilters.Text = "Video Filters";
			taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

			taskPaneWarp.Text = "Warp";
			taskPaneWarp.Tag = CommandCategory.Warp;

			// Color
			taskPaneColor.Text = "Color";
			taskPaneColor.Tag = CommandCategory.Color;

			// Edge Blend
			taskPaneEB.Text = "Edge Blend";
			taskPaneEB.Tag = CommandCategory.EdgeBlend;

			taskPaneEBWidth.Text = "Blend Width";
			taskPaneEBWidth.Tag = CommandCategory.EdgeBlendWidth;

			taskPaneEBBLU.Text = "Black Level Uplift";
			taskPaneEBBLU.Tag = CommandCategory.EdgeBlendBLU;

			taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
			taskPaneEBBLUR.Tag = CommandCategory.EdgeBlendBLUR;

			// Picture-in-Picture
			taskPanePIP.Text = "PIP Settings";
			taskPanePIP.Tag = CommandCategory.PIP;

			// Sources have their own View.
			taskPaneInput.Text = "Input Source";
			taskPaneInput.Tag = CommandCategory.Input;

			// Information
			taskPaneInformation.Text = "Information";
			taskPaneInformation.Tag = CommandCategory.Information;

			// Diagnostics
			taskPaneDiagnostics.Text = "Diagnostics";
			taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;

			// Lens
			taskPaneLens.Text = "Lens";
			taskPaneLens.Tag = CommandCategory.Lens;

			// Lamps
			taskPaneLamps.Text = "Lamps";
			taskPaneLamps.Tag = CommandCategory.Lamps;

			// ColorMax
			taskPaneColorMax.Text = "ColorMax Configuration";
			taskPaneColorMax.Tag = CommandCategory.ColorMax;

			// Size Position, Aspect, Overscan
			taskPaneSizePos.Text = "Size and Position";
			taskPaneSizePos.Tag = CommandCategory.SizePosition;

			// Blanking
			taskPaneBlanking.Text = "Blanking";
			taskPaneBlanking.Tag = CommandCategory.Blanking;

			// Handlers for particular parameters are subscribed here, before the shared
			// Paramater_ValueChanged handlers below. Event handlers run in the order they were
			// added, so on each change these specific handlers run first.
			paramInput.ValueChanged += paramInput_ValueChanged;
			
			// paramEBMode gets two specific handlers, this one and paramEBMode_ValueChanged
			// further down, plus the shared handler. One change to it therefore runs three
			// handlers, in subscription order.
			paramEBMode.ValueChanged += paramEBCurveType_ValueChanged;
			paramWarpMode.ValueChanged += paramWarpMode_ValueChanged;
			paramSystemConfig.ValueChanged += paramSystemConfig_ValueChanged;
			paramGamutTable.ValueChanged += paramGamut_ValueChanged;
			paramEBArrayWidth.ValueChanged += paramEBArrayWidth_ValueChanged;
			paramEBArrayHeight.ValueChanged += paramEBArrayHeight_ValueChanged;
			paramEBVPosition.ValueChanged += paramEBVPosition_ValueChanged;
			paramEBHPosition.ValueChanged += paramEBHPosition_ValueChanged;
			paramSizePosEnable.ValueChanged += paramSizePosEnable_ValueChanged;
			paramLampCompMode.ValueChanged += paramLampCompMode_ValueChanged;
			paramAspectLock.ValueChanged += paramAspectLock_ValueChanged;

			// Picture-in-Picture
			paramPIPPosition.ValueChanged += paramPIPPosition_ValueChanged;
			
			paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;
			paramEBMode.ValueChanged += paramEBMode_ValueChanged;
			paramBlankingEnable.ValueChanged += paramBlankingEnable_ValueChanged;
			
			// Paramater_ValueChanged is the shared handler that every tracked parameter sends its
			// changes through. Calling InitializeControl a second time would subscribe every
			// handler again, and each would then run twice per change.
			paramInput.ValueChanged += Paramater_ValueChanged;
			paramTestPattern.ValueChanged += Paramater_ValueChanged;
			paramBrightness.ValueChanged += Paramater_ValueChanged;
			paramContrast.ValueChanged += Paramater_ValueChanged;
			paramGamma.ValueChanged += Paramater_ValueChanged;
			paramHue.ValueChanged += Paramater_ValueChanged;
			paramSaturation.ValueChanged += Paramater_ValueChanged;
			paramBlackLevelOffset.ValueChanged += Paramater_ValueChanged;
			paramGamutTable.ValueChanged += Paramater_ValueChanged;
			paramRedLift.ValueChanged += Paramater_ValueChanged;
			paramGreenLift.ValueChanged += Paramater_ValueChanged;
			paramBlueLift.ValueChanged += Paramater_ValueChanged;
			paramRedGain.ValueChanged += Paramater_ValueChanged;
			paramGreenGain.ValueChanged += Paramater_ValueChanged;
			paramBlueGain.ValueChanged += Paramater_ValueChanged;
			paramRedDMD.ValueChanged += Paramater_ValueChanged;
			paramGreenDMD.ValueChanged += Paramater_ValueChanged;
			paramBlueDMD.ValueChanged += Paramater_ValueChanged;
			paramAspectRatio.ValueChanged += Paramater_ValueChanged;
			paramOverscan.ValueChanged += Paramater_ValueChanged;
			paramHPos.ValueChanged += Paramater_ValueChanged;
			paramVPos.ValueChanged += Paramater_ValueChanged;
			paramHSize.ValueChanged += Paramater_ValueChanged;
			paramVSize.ValueChanged += Paramater_ValueChanged;

			// For Size and Pos panel
			paramSizePosEnable.ValueChanged += Paramater_ValueChanged;
			paramSizePosScope.ValueChanged += Paramater_ValueChanged;
			paramAspectLock.ValueChanged += Paramater_ValueChanged;

			paramBlankingEnable.ValueChanged += Paramater_ValueChanged;
			paramBlankingL.ValueChanged += Paramater_ValueChanged;
			paramBlankingT.ValueChanged += Paramater_ValueChanged;
			paramBlankingR.ValueChanged += Paramater_ValueChanged;
			paramBlankingB.ValueChanged += Paramater_ValueChanged;

			paramEBMode.ValueChanged += Paramater_ValueChanged;
			paramEBSCurveLevel.ValueChanged += Paramater_ValueChanged;
			paramEBSegmentation.ValueChanged += Paramater_ValueChanged;
			paramEBArrayWidth.ValueChanged += Paramater_ValueChanged;
			paramEBArrayHeight.ValueChanged += Paramater_ValueChanged;
			paramEBHPosition.ValueChanged += Paramater_ValueChanged;
			paramEBVPosition.ValueChanged += Paramater_ValueChanged;
			paramEBWidthL.ValueChanged += Paramater_ValueChanged;
			paramEBWidthT.ValueChanged += Paramater_ValueChanged;
			paramEBWidthR.ValueChanged += Paramater_ValueChanged;
			paramEBWidthB.ValueChanged += Paramater_ValueChanged;

			paramEBBLUT.ValueChanged += Paramater_ValueChanged;
			paramEBBLUTL.ValueChanged += Paramater_ValueChanged;
			paramEBBLUTR.ValueChanged += Paramater_ValueChanged;
			paramEBBLUUnBlended.ValueChanged += Paramater_ValueChanged;
			paramEBBLUML.ValueChanged += Paramater_ValueChanged;
			paramEBBLUMR.ValueChanged += Paramater_ValueChanged;
			paramEBBLUB.ValueChanged += Paramater_ValueChanged;
			paramEBBLUBL.ValueChanged += Paramater_ValueChanged;
			paramEBBLUBR.ValueChanged += Paramater_ValueChanged;

			paramEBBLURTLX1.ValueChanged += Paramater_ValueChanged;
			paramEBBLURTLY1.ValueChanged += Paramater_ValueChanged;
			paramEBBLURTRX2.ValueChanged += Paramater_ValueChanged;
			paramEBBLURTRY2.ValueChanged += Paramater_ValueChanged;
			paramEBBLURBLX3.ValueChanged += Paramater_ValueChanged;
			paramEBBLURBLY3.ValueChanged += Paramater_ValueChanged;
			paramEBBLURBRX4.ValueChanged += Paramater_ValueChanged;
			paramEBBLURBRY4.ValueChanged += Paramater_ValueChanged;

			paramWarpMode.ValueChanged += Paramater_ValueChanged;
			paramWarpMap.ValueChanged += Paramater_ValueChanged;
			paramHKeyStone.ValueChanged += Paramater_ValueChanged;
			paramVKeystone.ValueChanged += Paramater_ValueChanged;
			paramRotation.ValueChanged += Paramater_ValueChanged;
			paramPincushion.ValueChanged += Paramater_ValueChanged;
			param4CornerULX.ValueChanged += Paramater_ValueChanged;
			param4CornerULY.ValueChanged += Paramater_ValueChanged;
			param4CornerURX.ValueChanged += Paramater_ValueChanged;
			param4CornerURY.ValueChanged += Paramater_ValueChanged;
			param4CornerLLX.ValueChanged += Paramater_ValueChanged;
			param4CornerLLY.ValueChanged += Paramater_ValueChanged;
			param4CornerLRX.ValueChanged += Paramater_ValueChanged;
			param4CornerLRY.ValueChanged += Paramater_ValueChanged;

			// Picture in Picture
			paramPIPMode.ValueChanged += Paramater_ValueChanged;
			paramPIPInput.ValueChanged += Paramater_ValueChanged;
			paramPIPSize.ValueChanged += Paramater_ValueChanged;
			paramPIPPosition.ValueChanged += Paramater_ValueChanged;
			paramPIPCustomHPosition.ValueChanged += Paramater_ValueChanged;
			paramPIPCustomVPosition.ValueChanged += Paramater_ValueChanged;

			// 3D Settings
			param3DEnable.ValueChanged += Paramater_ValueChanged;
			param3DFrameRate.ValueChanged += Paramater_ValueChanged;
			param3DFormat.ValueChanged += Paramater_ValueChanged;
			param3DDarktime.ValueChanged += Paramater_ValueChanged;
			param3DSyncOffset.ValueChanged += Paramater_ValueChanged;
			param3DSyncPolarity.ValueChanged += Paramater_ValueChanged;
			param3DSourceDominance.ValueChanged += Paramater_ValueChanged;

			// Lamps
			paramLampMode.ValueChanged += Paramater_ValueChanged;
			paramLampPower.ValueChanged += Paramater_ValueChanged;
			paramLampCompMode.ValueChanged += Paramater_ValueChanged;
			paramLampCompLevel.ValueChanged += Paramater_ValueChanged;
			paramLampConditioning.ValueChanged += Paramater_ValueChanged;

			// Video Filters
			paramSharpness.ValueChanged += Paramater_ValueChanged;
			paramDetail.ValueChanged += Paramater_ValueChanged;
			paramLumaFilter.ValueChanged += Paramater_ValueChanged;
			paramChromaFilter.ValueChanged += Paramater_ValueChanged;
			paramRecursiveNR.ValueChanged += Paramater_ValueChanged;
			paramMpegNR.ValueChanged += Paramater_ValueChanged;
			paramCCS.ValueChanged += Paramater_ValueChanged;
			paramDigitalColorSpace.ValueChanged += Paramater_ValueChanged;
			paramDigitalRange.ValueChanged += Paramater_ValueChanged;
			paramDVIPort.ValueChanged += Paramater_ValueChanged;
			paramDVIBoostEQ.ValueChanged += Paramater_ValueChanged;
			paramCompColorSpace.ValueChanged += Paramater_ValueChanged;
			paramCompSyncType.ValueChanged += Paramater_ValueChanged;
			param3GSDI.ValueChanged += Paramater_ValueChanged;
			paramVGAPhase.ValueChanged += Paramater_ValueChanged;
			paramHSamples.ValueChanged += Paramater_ValueChanged;
			paramSetupOrientation.ValueChanged += Paramater_ValueChanged;
			paramSetupDisplayMode.ValueChanged += Paramater_ValueChanged;

			// System
			paramSystemConfig.ValueChanged += Paramater_ValueChanged;

			// Power, picture mute, IR address and the two temperatures report through the same
			// shared handler as the adjustable settings.
			paramPower.ValueChanged += Paramater_ValueChanged;
			paramPicMute.ValueChanged += Paramater_ValueChanged;
			paramIRAddress.ValueChanged += Paramater_ValueChanged;
			paramInletTemp.ValueChanged += Paramater_ValueChanged;
			paramDMDTemp.ValueChanged += Paramater_ValueChanged;
		}
		
		#endregion
		
		#region - Properties ///////////////////////////////////////////////////////////////////
		
		/// <summary>
		/// Application Provided Settings
		/// </summary>
		[Browsable(false)]
		public IAppSettings ApplicationSettings
		{
			// Write-only: the settings object is stored for the control's own use and can't be
			// read back through this property. Browsable(false) hides it from the designer's
			// property grid.
			set { _appSettings = value; }
		}
		
		/// <summary>
		/// Control either hosting this as an embedded control, or itself.
		/// </summary>
		[Browsable(false)]
		public Control HostControl
		{
			// Always returns the control itself, so a host that asks for a control to embed gets
			// this instance.
			get { return this; }
		}
		
		#region - Selected Information /////////////////////////////////////////////////////////
		
		/// <summary>
		/// Current Selected Category of tasks to display.
		/// </summary>
		[Browsable(false)]
		public CommandCategory SelectedCategory
		{
			set
			{
				// Assigning the current category does nothing, so SelectTaskPane runs only on a
				// real change.
				if (value != _selectedcategory)
				{
					// The field is updated before SelectTaskPane is called, so anything that reads
					// SelectedCategory during that call sees the new value.
					_selectedcategory = value;
					SelectTaskPane(_selectedcategory);
				}
			}
			get { return _selectedcategory; }
		}

		/// <summary>
		/// Currently Available Task Panes
		/// </summary>
		[Browsable(false)]
		public Panel SelectedTaskPane
		{
			// Read straight from the container, so the result follows the panel actually shown,
			// which can differ from the stored SelectedCategory.
			get { return panelGroupContainer.SelectedPanel; }
		}
		
		/// <summary>
		/// Currently Selected View
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
			set
			{
				// Views are compared by reference. Assigning the same instance does nothing, while
				// assigning an equal but different instance still calls SelectTaskView.
				// DesignerSerializationVisibility.Hidden keeps the designer from writing this
				// property into generated code.
				if (!object.ReferenceEquals(value, _selectedView))
				{
					SelectTaskView(value);
				}
			}
			get { return _selectedView; }
		}

		#endregion
		
		#endregion

	}
}
