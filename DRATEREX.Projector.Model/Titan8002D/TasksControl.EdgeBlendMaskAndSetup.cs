/*
 * Part of the TasksControl user control. It turns a unit's array size and grid position into an
 * edge-blend mask number, runs cross-thread callbacks on the control's UI thread, and prepares the
 * task panes and parameter controls. InitializeControl must run before the panel is used: it tags
 * every pane with a CommandCategory, shows the home pane, and subscribes each parameter control's
 * ValueChanged, most of them only to the shared Paramater_ValueChanged handler. The public
 * properties hand the control to its host and send category and view changes through
 * SelectTaskPane and SelectTaskView, skipping the call when nothing changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan8002D
{
    public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Get the mask which determines how much of the edge blend is applied to each dmd and defines overlaps
		/// </summary>
		/// <param name="arrayW"> Array width</param>
		/// <param name="arrayH"> Array height</param>
		/// <param name="vertPos"> Vertical position tpye</param>
		/// <param name="horzPos"> Horizontal position type</param>
		/// <returns>The edge blend mask for the position</returns>
		internal int GetEdgeBlendMask( int arrayW, int arrayH, int vertPos, int horzPos )
		{
			//Combine the array size and the position into lookup strings
			string posString = arrayW.ToString() + arrayH.ToString();
			// Size is read as width then height and position as vertical then horizontal, so each
			// pair reads row then column. For example, a 3-wide, 2-high array gives "32", and the
			// unit in row 1, column 2 gives "12", which the "32" block maps to 9. The digits are
			// joined without a separator, so only single-digit values can ever match: width 10 and
			// height 1 give "101", which no case lists.
			string positionString = vertPos.ToString() + horzPos.ToString();
			// Returned whenever nothing below matches: a 1x1 array (there is no "11" case), any
			// size of 0 or above 4, a negative value, or a position outside the array, such as row
			// 2 of a 2-high array.
			int mask = EBMASK_ALL;

			// now do the positions and figure out which mask to use
			switch (posString)
			{
				// In one-row arrays the first column gets 0, the last column gets 1 and any column
				// between them gets 2. For example, a 4-wide row maps columns 0 to 3 to 0, 2, 2,
				// 1.
				case ( "21" ):
					switch (positionString)
					{
						case ("00"):
							mask = 0;
							break;

						case ("01"):
							mask = 1;
							break;
					}

					break;

				// With three columns, only column 1 is between the ends, so the middle unit gets
				// 2.
				case ( "31" ):
					switch (positionString)
					{
						case ("00"):
							mask = 0;
							break;

						case ("01"):
							mask = 2;
							break;

						case ("02"):
							mask = 1;
							break;
					}

					break;

				case ( "41" ):
					switch (positionString)
					{
						case ("00"):
							mask = 0;
							break;

						case ("01"):
							mask = 2;
							break;

						case ("02"):
							mask = 2;
							break;

						case ("03"):
							mask = 1;
							break;
					}

					break;

				// In one-column arrays the row index changes while the column stays 0: the first
				// row gets 3, the last row gets 4 and rows between them get 5.
				case ( "12" ):
					switch (positionString)
					{
						case ("00"):
							mask = 3;
							break;

						case ("10"):
							mask = 4;
							break;
					}

					break;

				case ( "13" ):
					switch (positionString)
					{
						case ("00"):
							mask = 3;
							break;

						case ("10"):
							mask = 5;
							break;

						case ("20"):
							mask = 4;
							break;
					}

					break;

				// A 4-high column maps rows 0 to 3 to 3, 5, 5, 4, matching the one-row pattern
				// turned on its side.
				case ( "14" ):
					switch (positionString)
					{
						case ("00"):
							mask = 3;
							break;

						case ("10"):
							mask = 5;
							break;

						case ("20"):
							mask = 5;
							break;

						case ("30"):
							mask = 4;
							break;
					}

					break;

				// In grids of two or more each way, a unit's mask depends only on its role. Row 0,
				// column 0 gets 6. Row 0, last column gets 7. Last row, column 0 gets 8. Last row,
				// last column gets 9. The 2x2 grid is only corners.
				case ( "22" ):
					switch (positionString)
					{
						case ("00"):
							mask = 6;
							break;

						case ("01"):
							mask = 7;
							break;

						case ("10"):
							mask = 8;
							break;

						case ("11"):
							mask = 9;
							break;
					}

					break;

				// Two columns by three rows adds a middle row: its first column gets EBMASK_K and
				// its last column gets EBMASK_M, between the corner values above and below.
				case ( "23" ):
					switch (positionString)
					{
						case ("00"):
							mask = 6;
							break;

						case ("01"):
							mask = 7;
							break;

						case ("10"):
							mask = EBMASK_K;
							break;

						case ("11"):
							mask = EBMASK_M;
							break;

						case ("20"):
							mask = 8;
							break;

						case ("21"):
							mask = 9;
							break;
					}

					break;

				// With four rows, rows 1 and 2 are both middle rows, so each gets the same
				// EBMASK_K and EBMASK_M pair.
				case ( "24" ):
					switch (positionString)
					{
						case ("00"):
							mask = 6;
							break;

						case ("01"):
							mask = 7;
							break;

						case ("10"):
							mask = EBMASK_K;
							break;

						case ("11"):
							mask = EBMASK_M;
							break;

						case ("20"):
							mask = EBMASK_K;
							break;

						case ("21"):
							mask = EBMASK_M;
							break;

						case ("30"):
							mask = 8;
							break;

						case ("31"):
							mask = 9;
							break;
					}

					break;

				// Three columns by two rows adds a middle column: it gets EBMASK_N in the first
				// row and EBMASK_O in the last row.
				case ( "32" ):
					switch (positionString)
					{
						case ("00"):
							mask = 6;
							break;

						case ("01"):
							mask = EBMASK_N;
							break;

						case ("02"):
							mask = 7;
							break;

						case ("10"):
							mask = 8;
							break;

						case ("11"):
							mask = EBMASK_O;
							break;

						case ("12"):
							mask = 9;
							break;
					}

					break;

				// In the 3x3 grid only row 1, column 1 is away from every outer row and column, so
				// it alone gets EBMASK_L. The other middle units take K, M, N or O by which side
				// they lie on.
				case ( "33" ):
					switch (positionString)
					{
						case ("00"):
							mask = 6;
							break;

						case ("01"):
							mask = EBMASK_N;
							break;

						case ("02"):
							mask = 7;
							break;

						case ("10"):
							mask = EBMASK_K;
							break;

						case ("11"):
							mask = EBMASK_L;
							break;

						case ("12"):
							mask = EBMASK_M;
							break;

						case ("20"):
							mask = 8;
							break;

						case ("21"):
							mask = EBMASK_O;
							break;

						case ("22"):
							mask = 9;
							break;
					}

					break;

				// Three columns by four rows repeats the middle row (K, L, M) for rows 1 and 2
				// before the last row's 8, O, 9.
				case ( "34" ):
					switch (positionString)
					{
						case ("00"):
							mask = 6;
							break;

						case ("01"):
							mask = EBMASK_N;
							break;

						case ("02"):
							mask = 7;
							break;

						case ("10"):
							mask = EBMASK_K;
							break;

						case ("11"):
							mask = EBMASK_L;
							break;

						case ("12"):
							mask = EBMASK_M;
							break;

						case ("20"):
							mask = EBMASK_K;
							break;

						case ("21"):
							mask = EBMASK_L;
							break;

						case ("22"):
							mask = EBMASK_M;
							break;

						case ("30"):
							mask = 8;
							break;

						case ("31"):
							mask = EBMASK_O;
							break;

						case ("32"):
							mask = 9;
							break;
					}

					break;

				// Tracing a 4x4 array: row 2, column 1 is in neither the first or last row nor the
				// first or last column, so it gets EBMASK_L, as do the other three inner units.
				case ( "44" ):
					switch (positionString)
					{
						case ("00"):
							mask = 6;
							break;

						case ("01"):
							mask = EBMASK_N;
							break;

						case ("02"):
							mask = EBMASK_N;
							break;

						case ("03"):
							mask = 7;
							break;

						case ("10"):
							mask = EBMASK_K;
							break;

						case ("11"):
							mask = EBMASK_L;
							break;

						case ("12"):
							mask = EBMASK_L;
							break;

						case ("13"):
							mask = EBMASK_M;
							break;

						case ("20"):
							mask = EBMASK_K;
							break;

						case ("21"):
							mask = EBMASK_L;
							break;

						case ("22"):
							mask = EBMASK_L;
							break;

						case ("23"):
							mask = EBMASK_M;
							break;

						case ("30"):
							mask = 8;
							break;

						case ("31"):
							mask = EBMASK_O;
							break;

						case ("32"):
							mask = EBMASK_O;
							break;

						case ("33"):
							mask = 9;
							break;
					}

					break;

				// Digit order matters here: "42" is four columns by two rows and is a different
				// layout from "24", which is two columns by four rows.
				case ( "42" ):
					switch (positionString)
					{
						case ("00"):
							mask = 6;
							break;

						case ("01"):
							mask = EBMASK_N;
							break;

						case ("02"):
							mask = EBMASK_N;
							break;

						case ("03"):
							mask = 7;
							break;

						case ("10"):
							mask = 8;
							break;

						case ("11"):
							mask = EBMASK_O;
							break;

						case ("12"):
							mask = EBMASK_O;
							break;

						case ("13"):
							mask = 9;
							break;
					}

					break;

				// Four columns by three rows: row 1 is the only middle row, giving K, L, L, M
				// across its four columns.
				case ( "43" ):
					switch (positionString)
					{
						case ("00"):
							mask = 6;
							break;

						case ("01"):
							mask = EBMASK_N;
							break;

						case ("02"):
							mask = EBMASK_N;
							break;

						case ("03"):
							mask = 7;
							break;

						case ("10"):
							mask = EBMASK_K;
							break;

						case ("11"):
							mask = EBMASK_L;
							break;

						case ("12"):
							mask = EBMASK_L;
							break;

						case ("13"):
							mask = EBMASK_M;
							break;

						case ("20"):
							mask = 8;
							break;

						case ("21"):
							mask = EBMASK_O;
							break;

						case ("22"):
							mask = EBMASK_O;
							break;

						case ("23"):
							mask = 9;
							break;
					}

					break;

				// Any other size string leaves mask at EBMASK_ALL.
				default:
					break;
			}

			return mask;
		}

		/// <summary>
		/// Use this wrapper for Invoked calls.
		/// </summary>
		/// <remarks>
		/// If you use Invoke(...) directly you are likely to cause an exception when the handle has yet to be created, 
		/// or when the control has been disposed. 
		/// </remarks>
		internal void ThreadSafeCallback( Delegate callBack, object[] args )
		{
			// Invoke needs the control's window handle. Before the handle exists, or once disposal
			// has begun, the call is dropped silently. The delegate then never runs, and the
			// caller gets neither a result nor an error.
			if (IsHandleCreated && !IsDisposed && !Disposing)
			{
				// Invoke is synchronous: the calling thread waits until the UI thread has run the
				// delegate, and an exception thrown inside the delegate is rethrown to the caller.
				Invoke( callBack, args );
			}
		}

		/// <summary>
		/// Sets upthe control on the Commands task pane
		/// </summary>
		internal void InitializeControl()
		{
			//Home task pane
			taskPaneHome.Text = "Select Task";
			// The home pane carries CommandCategory.None, so its Tag never equals any category
			// pane's Tag.
			taskPaneHome.Tag = CommandCategory.None;
			// The handler is attached before the home pane is selected, so that first selection
			// passes through it if the container raises the event for it.
			panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
			panelGroupContainer.SelectedPanel = taskPaneHome;

			//Category task panes
			taskPane3D.Text = "3D Settings";
			// Each category pane pairs its caption with one CommandCategory held in Tag. Giving
			// two panes the same value would make them impossible to tell apart by Tag.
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
			taskPaneColor.Text = "Color";
			taskPaneColor.Tag = CommandCategory.Color;
			taskPaneEB.Text = "Edge Blend";
			taskPaneEB.Tag = CommandCategory.EdgeBlend;
			taskPaneEBWidth.Text = "Blend Width";
			taskPaneEBWidth.Tag = CommandCategory.EdgeBlendWidth;
			taskPaneEBBLU.Text = "Black Level Uplift";
			taskPaneEBBLU.Tag = CommandCategory.EdgeBlendBLU;
			taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
			taskPaneEBBLUR.Tag = CommandCategory.EdgeBlendBLUR;
			taskPanePIP.Text = "PIP Settings";
			taskPanePIP.Tag = CommandCategory.PIP;
			taskPaneInput.Text = "Input Source";
			taskPaneInput.Tag = CommandCategory.Input;
			taskPaneInformation.Text = "Information";
			taskPaneInformation.Tag = CommandCategory.Information;
			taskPaneDiagnostics.Text = "Diagnostics";
			taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;
			taskPaneLens.Text = "Lens";
			taskPaneLens.Tag = CommandCategory.Lens;
			taskPaneLamps.Text = "Lamps";
			taskPaneLamps.Tag = CommandCategory.Lamps;
			taskPaneColorMax.Text = "ColorMax Configuration";
			taskPaneColorMax.Tag = CommandCategory.ColorMax;
			taskPaneSizePos.Text = "Size and Position";
			taskPaneSizePos.Tag = CommandCategory.SizePosition;
			taskPaneBlanking.Text = "Blanking";
			taskPaneBlanking.Tag = CommandCategory.Blanking;

			//Wire up change notification events
			paramInput.ValueChanged += paramInput_ValueChanged;
			// paramEBMode is subscribed both here and to paramEBMode_ValueChanged below, so one
			// change runs both handlers. Event handlers run in the order they were added, so every
			// specific handler in this group runs before the shared Paramater_ValueChanged
			// attached later to the same control. Nothing here removes a subscription, so calling
			// InitializeControl twice would run every handler twice per change.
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
			paramPIPPosition.ValueChanged += paramPIPPosition_ValueChanged;
			paramPIPMode.ValueChanged += paramPIPMode_ValueChanged;
			paramEBMode.ValueChanged += paramEBMode_ValueChanged;
			paramBlankingEnable.ValueChanged += paramBlankingEnable_ValueChanged;

			//Hook up the parameter setter
			paramInput.ValueChanged += Paramater_ValueChanged;

			//Image Tasks
			paramTestPattern.ValueChanged += Paramater_ValueChanged;
			// From here on every control feeds the single Paramater_ValueChanged handler. A
			// control left out of this list never reaches it.
			paramBrightness.ValueChanged += Paramater_ValueChanged;
			paramContrast.ValueChanged += Paramater_ValueChanged;
			paramGamma.ValueChanged += Paramater_ValueChanged;
			paramHue.ValueChanged += Paramater_ValueChanged;
			paramSaturation.ValueChanged += Paramater_ValueChanged;

			paramBlackLevelOffset.ValueChanged += Paramater_ValueChanged;
			// paramGamutTable already has paramGamut_ValueChanged, which therefore runs before
			// this shared handler.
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

			// paramSizePosEnable and paramAspectLock were given their own handlers above, so for
			// each of them that handler runs first and this shared one second.
			paramSizePosEnable.ValueChanged += Paramater_ValueChanged;
			paramSizePosScope.ValueChanged += Paramater_ValueChanged;
			paramAspectLock.ValueChanged += Paramater_ValueChanged;

			// paramBlankingEnable likewise runs paramBlankingEnable_ValueChanged before the shared
			// handler. The four blanking edges have only the shared one.
			paramBlankingEnable.ValueChanged += Paramater_ValueChanged;
			paramBlankingL.ValueChanged += Paramater_ValueChanged;
			paramBlankingT.ValueChanged += Paramater_ValueChanged;
			paramBlankingR.ValueChanged += Paramater_ValueChanged;
			paramBlankingB.ValueChanged += Paramater_ValueChanged;

			// paramEBMode ends up with three handlers, in this order:
			// paramEBCurveType_ValueChanged, paramEBMode_ValueChanged, then the shared one.
			paramEBMode.ValueChanged += Paramater_ValueChanged;
			paramEBSCurveLevel.ValueChanged += Paramater_ValueChanged;
			paramEBSegmentation.ValueChanged += Paramater_ValueChanged;
			// The array width, array height and the two position controls, the same four values
			// GetEdgeBlendMask takes, also run their own handlers first.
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

			// paramWarpMode's own handler runs before this shared subscription. The map, keystone,
			// rotation, pincushion and corner controls have only the shared handler.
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

			// paramPIPMode and paramPIPPosition each run their own handler first. The input, size
			// and custom position controls do not have one.
			paramPIPMode.ValueChanged += Paramater_ValueChanged;
			paramPIPInput.ValueChanged += Paramater_ValueChanged;
			paramPIPSize.ValueChanged += Paramater_ValueChanged;
			paramPIPPosition.ValueChanged += Paramater_ValueChanged;
			paramPIPCustomHPosition.ValueChanged += Paramater_ValueChanged;
			paramPIPCustomVPosition.ValueChanged += Paramater_ValueChanged;

			param3DEnable.ValueChanged += Paramater_ValueChanged;
			param3DFrameRate.ValueChanged += Paramater_ValueChanged;
			param3DFormat.ValueChanged += Paramater_ValueChanged;
			param3DDarktime.ValueChanged += Paramater_ValueChanged;
			param3DSyncOffset.ValueChanged += Paramater_ValueChanged;
			param3DSyncPolarity.ValueChanged += Paramater_ValueChanged;
			param3DSourceDominance.ValueChanged += Paramater_ValueChanged;

			paramLampMode.ValueChanged += Paramater_ValueChanged;
			paramLampPower.ValueChanged += Paramater_ValueChanged;
			// paramLampCompMode runs paramLampCompMode_ValueChanged before the shared handler.
			paramLampCompMode.ValueChanged += Paramater_ValueChanged;
			paramLampCompLevel.ValueChanged += Paramater_ValueChanged;
			paramLampConditioning.ValueChanged += Paramater_ValueChanged;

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

			// paramSystemConfig runs paramSystemConfig_ValueChanged first.
			paramSystemConfig.ValueChanged += Paramater_ValueChanged;
			paramPower.ValueChanged += Paramater_ValueChanged;
			paramPicMute.ValueChanged += Paramater_ValueChanged;
			paramIRAddress.ValueChanged += Paramater_ValueChanged;

			// The temperature controls are routed through the same handler as the adjustable
			// settings.
			paramInletTemp.ValueChanged += Paramater_ValueChanged;
			paramDMDTemp.ValueChanged += Paramater_ValueChanged;
		}

	#region Public interface
			#region Public Properties
			/// <summary>
			/// Sets the ApplicationSettings object (moved out of the constructor)
			/// </summary>
			[Browsable( false )]
			public IAppSettings ApplicationSettings
			{
				// Write-only: the value is only stored in _appSettings, and there is no getter.
				set { _appSettings = value; }
			}

			/// <summary>
			/// Returns a reference to the Windows Form Control that implements me.
			/// </summary>
			[Browsable( false )]
			public Control HostControl
			{
				// Returns the control itself, so a host holding only the interface can place it in
				// a form without a cast.
				get { return this; }
			}

			/// <summary>
			/// Gets or sets the selected command pane
			/// </summary>
			[Browsable( false )]
			public CommandCategory SelectedCategory
			{
				get { return _selectedcategory; }
				set
				{
					// Assigning the category that is already selected does nothing, and
					// SelectTaskPane runs only when the value changes.
					if (value != _selectedcategory)
					{
						// The field is set before SelectTaskPane runs, so the getter already
						// returns the new category during that call.
						_selectedcategory = value;
						SelectTaskPane( _selectedcategory );
					}
				}
			}

			/// <summary>
			/// Returns the selected command pane
			/// </summary>
			[Browsable( false )]
			public Panel SelectedTaskPane
			{
				// Reads the container's current panel on every call instead of a cached field.
				get { return panelGroupContainer.SelectedPanel; }
			}

			/// <summary>
			/// Gets or sets the Selected View
			/// </summary>
			[Browsable( false )]
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
			public ProjectorViewElement SelectedView
			{
				get { return _selectedView; }
				set 
				{
					// Casting both sides to object forces a reference comparison and bypasses any
					// == overload ProjectorViewElement may define. Only the very same instance
					// returns early, including null against null. An equal but distinct instance
					// still reaches SelectTaskView.
					if ((object)value == (object)_selectedView)
						return;
					// This setter does not assign _selectedView itself.
					SelectTaskView( value );
				}
			}
		#endregion Public Properties
	#endregion Public interface
	}
}
