/*
 * Maps a projector's place in a tiled wall to an edge-blend mask, runs callbacks on the control's
 * UI thread, and sets up the task panes and parameter controls the panel shows. InitializeControl
 * must run once before use. It captions and tags every task pane with a CommandCategory and
 * selects the home pane. It then subscribes each parameter's ValueChanged event, first to any
 * handler that drives other parameters and then to the shared Parameter_ValueChanged. The
 * ITasksControl members at the end expose the control, its selected pane and view, and pass
 * category and view changes on to SelectTaskPane and SelectTaskView. GetEdgeBlendMask uses only
 * its arguments and the EBMASK_ values, and changes no state.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.SuperQuadQuaralin
{
    /// <summary>
    /// Top-level UserControl to group input/output configuration UI
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Builds two string keys from the decimal digits of its arguments and looks the pair up in
		/// nested switches. Positions are zero-based. Example: a wall 3 wide and 2 high, with the
		/// projector in row 1 and column 2, gives grid "32" and pos "12", so the result is 9
		/// (Bottom-Right).
		/// </summary>
		internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
		{
			// Set default to all edges (for arrayW==0, arrayH==0)
			int maskValue = EBMASK_ALL;

			// The key stays two characters only while each argument is 0 to 9. A value of 10 or
			// more, or a negative value, gives a longer key that no case matches, so the default
			// stands. Order matters: a wall 2 wide and 3 high is "23", while one 3 wide and 2 high
			// is "32".
			string grid = arrayW.ToString() + arrayH.ToString();
			// Row comes first in this key, while width comes first in grid. A one-row wall
			// therefore uses "00", "01", … and a one-column wall uses "00", "10", ….
			string pos = vertPos.ToString() + horzPos.ToString();

			// In grids with at least two rows and two columns, the corners always get 6, 7, 8 and
			// 9. Interior top-row cells get EBMASK_N and interior bottom-row cells get EBMASK_O.
			// Middle rows use EBMASK_K in the left column, EBMASK_M in the right column and
			// EBMASK_L between them. One-row walls go 0, 2…, 1 from left to right; one-column
			// walls go 3, 5…, 4 from top to bottom.
			switch (grid)
			{
				//
				// Native mode matrices (not available with Superquad SD)
				//
				// 2x1 matrix (2 projectors wide, 1 high)
				case "21":
					// A one-high wall only has row 0, so any pos whose first digit is not 0 keeps
					// the default.
					switch (pos)	
					{
						case "00": maskValue = 0;			// Left, no blending
							break;
						case "01": maskValue = 1;			// Right
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 3x1 matrix (3 projectors wide, 1 high)
				case "31":
					switch (pos)	
					{
						case "00": maskValue = 0;			// Left, no blending
							break;
						// The middle projector of a one-row wall gets 2, the same value every
						// interior cell of a one-row wall receives.
						case "01": maskValue = 2;			// Center top edge
							break;
						case "02": maskValue = 1;			// Right
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 4x1 matrix (4 projectors wide, 1 high)
				case "41":
					// With four across there are two interior cells, "01" and "02", and both get
					// 2.
					switch (pos)	
					{
						case "00": maskValue = 0;			// Left, no blending
							break;
						case "01": maskValue = 2;			// Center top edge
							break;
						case "02": maskValue = 2;			// Center top edge
							break;
						case "03": maskValue = 1;			// Right
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 1x2 matrix (1 projectors wide, 2 high)
				case "12":
					// A one-wide wall only has column 0, so a valid key must end in 0. For
					// example, "01" keeps the default.
					switch (pos)	
					{
						case "00": maskValue = 3;			// Top, no blending
							break;
						case "10": maskValue = 4;			// Bottom
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 1x3 matrix (1 projectors wide, 3 high)
				case "13":
					switch (pos)	
					{
						case "00": maskValue = 3;			// Top, no blending
							break;
						// Interior cells of a one-column wall all get 5, as rows 1 and 2 of the
						// 1x4 case below also show.
						case "10": maskValue = 5;			// Center left edge
							break;
						case "20": maskValue = 4;			// Bottom
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 1x4 matrix (1 projectors wide, 4 high)
				case "14":
					switch (pos)	
					{
						case "00": maskValue = 3;			// Top, no blending
							break;
						case "10": maskValue = 5;			// Center left edge
							break;
						case "20": maskValue = 5;			// Center left edge
							break;
						case "30": maskValue = 4;			// Bottom
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 2x2 matrix (2 projectors wide, 2 high)
				case "22":
					// A 2x2 wall has no interior cells, so only the four corner values occur.
					switch (pos)	
					{
						case "00": maskValue = 6;			// Top-Left, no blending
							break;
						case "01": maskValue = 7;			// Top-Right
							break;
						case "10": maskValue = 8;			// Bottom-Left
							break;
						case "11": maskValue = 9;			// Bottom-Right
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 2x3 matrix (2 projectors wide, 3 high)
				case "23":
					switch (pos)	
					{
						case "00": maskValue = 6;			// Top-Left, no blending
							break;
						case "01": maskValue = 7;			// Top-Right
							break;
						// A two-wide wall has no interior column, so its middle rows use only
						// EBMASK_K and EBMASK_M, never EBMASK_L.
						case "10": maskValue = EBMASK_K;	// Center layers
							break;
						case "11": maskValue = EBMASK_M;	// Center layers
							break;
						case "20": maskValue = 8;			// Bottom-Left
							break;
						case "21": maskValue = 9;			// Bottom-Right
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 2x4 matrix (2 projectors wide, 4 high)
				case "24":
					switch (pos)	
					{
						case "00": maskValue = 6;			// Top-Left, no blending
							break;
						case "01": maskValue = 7;			// Top-Right
							break;
						case "10": maskValue = EBMASK_K;	// Center layers
							break;
						case "11": maskValue = EBMASK_M;	// Center layers
							break;
						// Rows 1 and 2 are both middle rows, so each repeats the values of row 1
						// of the 2x3 case.
						case "20": maskValue = EBMASK_K;
							break;
						case "21": maskValue = EBMASK_M;
							break;
						case "30": maskValue = 8;			// Bottom-Left
							break;
						case "31": maskValue = 9;			// Bottom-Right
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 3x2 matrix (3 projectors wide, 2 high)
				case "32":
					// With only two rows there is no middle row, so the centre column takes
					// EBMASK_N on top and EBMASK_O at the bottom.
					switch (pos)	
					{
						case "00": maskValue = 6;			// Top-Left, no blending
							break;
						case "01": maskValue = EBMASK_N;	// Top Center layer
							break;
						case "02": maskValue = 7;			// Top-Right
							break;
						case "10": maskValue = 8;			// Bottom-Left
							break;
						case "11": maskValue = EBMASK_O;	// Bottom Center layer
							break;
						case "12": maskValue = 9;			// Bottom-Right
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 3x3 matrix (3 projectors wide, 3 high)
				case "33":
					switch (pos)	
					{
						case "00": maskValue = 6;			// Top-Left, no blending
							break;
						case "01": maskValue = EBMASK_N;	// Top center layer
							break;
						case "02": maskValue = 7;			// Top-Right
							break;
						case "10": maskValue = EBMASK_K;	// Center layers
							break;
						// "11" is the only true interior cell of a 3x3 wall, and the only one here
						// given EBMASK_L.
						case "11": maskValue = EBMASK_L;	// Center layers
							break;
						case "12": maskValue = EBMASK_M;	// Center layers
							break;
						case "20": maskValue = 8;			// Bottom-Left
							break;
						case "21": maskValue = EBMASK_O;	// Bottom center layer
							break;
						case "22": maskValue = 9;			// Bottom-Right
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 3x4 matrix (3 projectors wide, 4 high)
				case "34":
					switch (pos)	
					{
						case "00": maskValue = 6;			// Top-Left, no blending
							break;
						case "01": maskValue = EBMASK_N;	// Top center layer
							break;
						case "02": maskValue = 7;			// Top-Right
							break;
						case "10": maskValue = EBMASK_K;	// Center layers
							break;
						case "11": maskValue = EBMASK_L;	// Center layers
							break;
						case "12": maskValue = EBMASK_M;	// Center layers
							break;
						// Row 2 is a second middle row, so it repeats row 1 column by column.
						case "20": maskValue = EBMASK_K;	// Center layers
							break;
						case "21": maskValue = EBMASK_L;	// Center layers
							break;
						case "22": maskValue = EBMASK_M;	// Center layers
							break;
						case "30": maskValue = 8;			// Bottom-Left
							break;
						case "31": maskValue = EBMASK_O;	// Bottom center layer
							break;
						case "32": maskValue = 9;			// Bottom-Right
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 4x4 matrix (4 projectors wide, 4 high)
				case "44":
					// In 4x4, the largest grid listed, the four centre cells ("11", "12", "21",
					// "22") all get EBMASK_L.
					switch (pos)	
					{
						case "00": maskValue = 6;			// Top-Left, no blending
							break;
						case "01": maskValue = EBMASK_N;	// Top center layer
							break;
						case "02": maskValue = EBMASK_N;	// Top center layer
							break;
						case "03": maskValue = 7;			// Top-Right
							break;
						case "10": maskValue = EBMASK_K;	// Center layers
							break;
						case "11": maskValue = EBMASK_L;	// Center layers
							break;
						case "12": maskValue = EBMASK_L;	// Center layers
							break;
						case "13": maskValue = EBMASK_M;	// Center layers
							break;
						case "20": maskValue = EBMASK_K;	// Center layers
							break;
						case "21": maskValue = EBMASK_L;	// Center layers
							break;
						case "22": maskValue = EBMASK_L;	// Center layers
							break;
						case "23": maskValue = EBMASK_M;	// Center layers
							break;
						case "30": maskValue = 8;			// Bottom-Left
							break;
						case "31": maskValue = EBMASK_O;	// Bottom center layer
							break;
						case "32": maskValue = EBMASK_O;	// Bottom center layer
							break;
						case "33": maskValue = 9;			// Bottom-Right
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 4x2 matrix (4 projectors wide, 2 high)
				case "42":
					// This case comes after 4x4, but the order of cases has no effect because each
					// key is matched exactly.
					switch (pos)	
					{
						case "00": maskValue = 6;			// Top-Left, no blending
							break;
						case "01": maskValue = EBMASK_N;	// Top center layer
							break;
						case "02": maskValue = EBMASK_N;	// Top center layer
							break;
						case "03": maskValue = 7;			// Top-Right
							break;
						case "10": maskValue = 8;			// Bottom-Left
							break;
						case "11": maskValue = EBMASK_O;	// Bottom center layer
							break;
						case "12": maskValue = EBMASK_O;	// Bottom center layer
							break;
						case "13": maskValue = 9;			// Bottom-Right
							break;
						default:							// Invalid position
							break;
					}
					break;
				// 4x3 matrix (4 projectors wide, 3 high)
				case "43":
					// Only row 1 is a middle row here, so it alone carries the EBMASK_K, EBMASK_L,
					// EBMASK_L, EBMASK_M pattern.
					switch (pos)	
					{
						case "00": maskValue = 6;			// Top-Left, no blending
							break;
						case "01": maskValue = EBMASK_N;	// Top center layer
							break;
						case "02": maskValue = EBMASK_N;	// Top center layer
							break;
						case "03": maskValue = 7;			// Top-Right
							break;
						case "10": maskValue = EBMASK_K;	// Center layers
							break;
						case "11": maskValue = EBMASK_L;	// Center layers
							break;
						case "12": maskValue = EBMASK_L;	// Center layers
							break;
						case "13": maskValue = EBMASK_M;	// Center layers
							break;
						case "20": maskValue = 8;			// Bottom-Left
							break;
						case "21": maskValue = EBMASK_O;	// Bottom center layer
							break;
						case "22": maskValue = EBMASK_O;	// Bottom center layer
							break;
						case "23": maskValue = 9;			// Bottom-Right
							break;
						default:							// Invalid position
							break;
					}
					break;
				// This covers every grid wider or taller than 4 as well as 1x1.
				default:									// Grid other than above, keep all edges
					break;
			}

			// The method only computes the value; nothing on the control is changed here.
			return maskValue;
		}

		#region Thread and design-time safe invoker
		/// <summary>
		/// Runs callBack synchronously through Control.Invoke on the thread that owns the control's
		/// handle, blocking the caller until it finishes. An exception thrown by the callback is
		/// raised again in the caller. On the UI thread itself the delegate simply runs directly.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, params object[] args)
		{
			// Invoke needs a window handle. Before the handle exists, for example at design time,
			// or once disposal has begun, the call is dropped without error and is not queued for
			// later.
			if(IsHandleCreated && !IsDisposed && !Disposing)
			{
				// args become the delegate's parameters, so their count and types must match
				// callBack's signature or Invoke throws.
				Invoke(callBack, args);
			}
		}
		#endregion

		/// <summary>
		/// Call this once, after the child controls it names exist. A second call would subscribe
		/// every handler again, so each edit would run them twice.
		/// </summary>
		internal void InitializeControl()
		{
			#region assign Tags and captions to each panel
			// this is required b/c other paths of code will use this information to navigate to various task panels
			taskPaneHome.Text = "Select Task";
			// The home pane's tag is set before the pane is selected below, so the
			// SelectedPanelChanged handler already sees CommandCategory.None for it.
			taskPaneHome.Tag = CommandCategory.None;
			// Subscribing before SelectedPanel is assigned lets the handler run for the first
			// selection of the home pane. Swapping these two lines would lose that first
			// notification.
			panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
			panelGroupContainer.SelectedPanel=taskPaneHome;

			// A new task pane needs its own caption-and-tag pair here, because its Tag starts out
			// null and holds no CommandCategory until set.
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
			
            taskPaneColor.Text = "Color";
			taskPaneColor.Tag = CommandCategory.Color;
			
            // Edge blending is spread over four panes, each with its own category: main settings,
            // width, black level uplift and its reduction.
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
			#endregion

			#region wire up special events for Parameters which control visibility of other Parameters
			// A multicast event calls its handlers in the order they were added. These handlers
			// are added before the shared Parameter_ValueChanged in the next region, so for these
			// parameters they run first on every change.
			paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
			// paramEBMode is subscribed here to paramEBCurveType_ValueChanged, and again further
			// down to paramEBMode_ValueChanged. One change therefore runs both, in that order, and
			// then Parameter_ValueChanged.
			paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
			paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
			paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
			paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
			// Array width, array height and both blend positions each get a separate handler, so a
			// change to any one of them is seen on its own.
			paramEBArrayWidth.ValueChanged += new EventHandler(paramEBArrayWidth_ValueChanged);
			paramEBArrayHeight.ValueChanged += new EventHandler(paramEBArrayHeight_ValueChanged);
			paramEBVPosition.ValueChanged += new EventHandler(paramEBVPosition_ValueChanged);
			paramEBHPosition.ValueChanged += new EventHandler(paramEBHPosition_ValueChanged);
			paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);
			paramLampCompMode.ValueChanged += new EventHandler(paramLampCompMode_ValueChanged);
			paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);
			paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
			paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
			paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
			paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);
			#endregion

			#region wire up default changed-value to dirty-flag for all parameters
			// Every parameter listed here, including the ones wired above, goes to the shared
			// Parameter_ValueChanged handler. A parameter not listed here does not reach that
			// handler through this method.
			paramInput.ValueChanged						+= new EventHandler(Parameter_ValueChanged);
			paramTestPattern.ValueChanged				+= new EventHandler(Parameter_ValueChanged);

			paramBrightness.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramContrast.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramGamma.ValueChanged						+= new EventHandler(Parameter_ValueChanged);
			paramHue.ValueChanged						+= new EventHandler(Parameter_ValueChanged);
			paramSaturation.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramBlackLevelOffset.ValueChanged			+= new EventHandler(Parameter_ValueChanged);
			paramFreeze.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramGamutTable.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramRedLift.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramGreenLift.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramBlueLift.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramRedGain.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramGreenGain.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramBlueGain.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramRedDMD.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramGreenDMD.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramBlueDMD.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			
			paramAspectRatio.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramOverscan.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramHPos.ValueChanged						+= new EventHandler(Parameter_ValueChanged);
			paramVPos.ValueChanged						+= new EventHandler(Parameter_ValueChanged);
			paramHSize.ValueChanged						+= new EventHandler(Parameter_ValueChanged);
			paramVSize.ValueChanged						+= new EventHandler(Parameter_ValueChanged);
			// paramSizePosEnable and paramAspectLock already have their own handlers from the
			// region above; here they also get the shared one.
			paramSizePosEnable.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramSizePosScope.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramAspectLock.ValueChanged				+= new EventHandler(Parameter_ValueChanged);

			paramBlankingEnable.ValueChanged			+= new EventHandler(Parameter_ValueChanged);
			paramBlankingL.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramBlankingT.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramBlankingR.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramBlankingB.ValueChanged					+= new EventHandler(Parameter_ValueChanged);

			// paramEBMode thus ends up with three subscribers in total.
			paramEBMode.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramEBSCurveLevel.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramEBSegmentation.ValueChanged			+= new EventHandler(Parameter_ValueChanged);
			paramEBArrayWidth.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramEBArrayHeight.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramEBHPosition.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramEBVPosition.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramEBWidthL.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramEBWidthT.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramEBWidthR.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramEBWidthB.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			// The black-level-uplift and reduction corner values that follow each have their own
			// parameter, and each must be listed for its edits to reach the shared handler.
			paramEBBLUT.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramEBBLUTL.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramEBBLUTR.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramEBBLUUnBlended.ValueChanged			+= new EventHandler(Parameter_ValueChanged);

			paramEBBLUML.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramEBBLUMR.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramEBBLUB.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramEBBLUBL.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramEBBLUBR.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramEBBLURTLX1.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramEBBLURTLY1.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramEBBLURTRX2.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramEBBLURTRY2.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramEBBLURBLX3.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramEBBLURBLY3.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramEBBLURBRX4.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramEBBLURBRY4.ValueChanged				+= new EventHandler(Parameter_ValueChanged);

			paramWarpMode.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramWarpMap.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramHKeyStone.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramVKeystone.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramRotation.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramPincushion.ValueChanged				+= new EventHandler(Parameter_ValueChanged);

			param4CornerULX.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			param4CornerULY.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			param4CornerURX.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			param4CornerURY.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			param4CornerLLX.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			param4CornerLLY.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			param4CornerLRX.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			param4CornerLRY.ValueChanged				+= new EventHandler(Parameter_ValueChanged);

			paramPIPMode.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramPIPInput.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramPIPSize.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramPIPPosition.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramPIPCustomHPosition.ValueChanged		+= new EventHandler(Parameter_ValueChanged);
			paramPIPCustomVPosition.ValueChanged		+= new EventHandler(Parameter_ValueChanged);

			// All 3D parameters use only the shared handler; none has a handler of its own above.
			param3DEnable.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			param3DFrameRate.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			param3DFormat.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			param3DDarktime.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			param3DSyncOffset.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			param3DSyncPolarity.ValueChanged			+= new EventHandler(Parameter_ValueChanged);
			param3DSourceDominance.ValueChanged			+= new EventHandler(Parameter_ValueChanged);

			paramLampMode.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramLampPower.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramLampCompMode.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramLampCompLevel.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramLampConditioning.ValueChanged			+= new EventHandler(Parameter_ValueChanged);

			paramSharpness.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramDetail.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramLumaFilter.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramChromaFilter.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramRecursiveNR.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramMpegNR.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramCCS.ValueChanged						+= new EventHandler(Parameter_ValueChanged);
			paramDigitalColorSpace.ValueChanged			+= new EventHandler(Parameter_ValueChanged);
			paramDigitalRange.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramDVIPort.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramDVIBoostEQ.ValueChanged				+= new EventHandler(Parameter_ValueChanged);

			paramCompColorSpace.ValueChanged			+= new EventHandler(Parameter_ValueChanged);
            paramCompSyncType.ValueChanged              += new EventHandler(Parameter_ValueChanged);
			param3GSDI.ValueChanged						+= new EventHandler(Parameter_ValueChanged);

			paramVGAPhase.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramHSamples.ValueChanged					+= new EventHandler(Parameter_ValueChanged);

			paramSetupOrientation.ValueChanged			+= new EventHandler(Parameter_ValueChanged);
			paramSetupDisplayMode.ValueChanged			+= new EventHandler(Parameter_ValueChanged);
			paramSystemConfig.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
            paramPower.ValueChanged                     += new EventHandler(Parameter_ValueChanged);
            paramPicMute.ValueChanged                   += new EventHandler(Parameter_ValueChanged);
            paramIRAddress.ValueChanged                 += new EventHandler(Parameter_ValueChanged);

			// The temperature parameters are wired the same way as editable settings, so their
			// changes also reach Parameter_ValueChanged.
			paramInletTemp.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramDMDTemp.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			// network
			paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);
			paramControlDHCP.ValueChanged += new EventHandler(ParamControlLanDHCP_ValueChanged);
            #endregion
        }

        #region ITasksControl implementation
        /// <summary>
        /// ApplicationSettings property
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // Write-only: the value is stored in _appSettings and no getter reads it back.
            // Browsable(false) keeps it off the designer's property grid.
            set {_appSettings = value;}
        }
 
		/// <summary>
		/// represents this control as a Windows Forms Control, so it could be embedded in another control's Controls collection
		/// </summary>
		[Browsable(false)]
		public Control HostControl
		{
			// Returns this same instance, so a host that adds it to its Controls collection
			// reparents this control itself, not a wrapper.
			get {return this;}
		}
        /// <summary>
        /// SelectedCategory property
        /// </summary>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            // Returns the cached field that the setter below writes; the value is not read back
            // from the selected pane's Tag.
            get {return _selectedcategory;}
            set
            {
                // Assigning the category already held does nothing, so SelectTaskPane is not
                // called again for it.
                if(value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so anything reached from
                    // that call already sees the new category.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// SelectedTaskPane property
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            // Read straight from the container, so it reflects whichever pane is shown, even one
            // selected without going through SelectedCategory.
            get{return panelGroupContainer.SelectedPanel;}
        }

        /// <summary>
        /// SelectedView property
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            // DesignerSerializationVisibility.Hidden stops the designer from writing this property
            // into generated code.
            get { return _selectedView; }
            set
            {
                // Casting both sides to object forces a reference comparison and bypasses any ==
                // overload on ProjectorViewElement. This setter never assigns _selectedView
                // itself; it only passes the new value to SelectTaskView.
                if((object)value != (object)_selectedView)  SelectTaskView(value);
            }
        }
        #endregion
    }
}
