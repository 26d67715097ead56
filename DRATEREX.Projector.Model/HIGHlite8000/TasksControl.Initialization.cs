/*
 * Turns a projector's place in a multi-projector array into an edge-blend mask number, runs
 * delegates on the control's UI thread, and does the one-time setup of the task panes. That setup
 * gives each pane a caption and a CommandCategory Tag and attaches every parameter's ValueChanged
 * handlers. The properties at the end let a host read and change the selected category, pane and
 * view. InitializeControl has to run once before the panes are used, since it supplies the Tag
 * values and all event wiring. Setting SelectedCategory or SelectedView hands the new value to
 * SelectTaskPane or SelectTaskView, and SelectedTaskPane reads back whatever panel
 * panelGroupContainer currently shows.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHlite8000
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		/// <summary>
		/// Get the edge blend mask to be displayed based on the edge locations.
		/// </summary>
		internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos) 
		{
			// Builds a two-character key from width then height, so an array 3 wide and 2 high
			// gives "32". Only single-digit, non-negative values make two characters. A value such
			// as 10 or -1 makes a longer key that matches no case, so k keeps EBMASK_ALL.
			string grid = arrayW.ToString()+arrayH.ToString();
			// The position key puts the vertical value (row) first, then the horizontal value
			// (column): row 1, column 2 gives "12". Across the cases below, the row runs from 0 to
			// arrayH-1 and the column from 0 to arrayW-1; for example, grid "23" lists rows 0 to 2
			// and columns 0 to 1.
			string a = vertPos.ToString()+horzPos.ToString();
			// Default for any grid or position not listed below. This includes a 1x1 array ("11"),
			// sizes above 4, and positions outside the grid, such as "02" in a 2x1 array.
			int k = EBMASK_ALL;
			switch(grid)
			{
				// Single-row arrays (height 1): the position key always starts with 0, and only
				// the column changes. The first column gets 0, the last column gets 1, and any
				// column between them gets 2. For 2x1 there is no middle column, so "00" gives 0
				// and "01" gives 1.
				case "21":
					switch(a)
					{
						case "00":
							k = 0;
							break;
						case "01":
							k = 1;
							break;
						default:
							break;
					}
					break;
				// 3x1: column 1 is the only middle column, so "01" gives 2, while the ends keep 0
				// and 1.
				case "31":
					switch(a)
					{
						case "00":
							k = 0;
							break;
						case "01":
							k = 2;
							break;
						case "02":
							k = 1;
							break;
						default:
							break;
					}
					break;
				// 4x1: both middle columns, "01" and "02", share mask 2.
				case "41":
					switch(a)
					{
						case "00":
							k = 0;
							break;
						case "01":
							k = 2;
							break;
						case "02":
							k = 2;
							break;
						case "03":
							k = 1;
							break;
						default:
							break;
					}
					break;
				// Single-column arrays (width 1): only the row changes, so every position key ends
				// in 0. Row 0 gives 3, the last row gives 4, and any middle row gives 5.
				case "12":
					switch(a)
					{
						case "00":
							k = 3;
							break;
						case "10":
							k = 4;
							break;
						default:
							break;
					}
					break;
				// 1x3: row 1 is the only middle row, so "10" gives 5.
				case "13":
					switch(a)
					{
						case "00":
							k = 3;
							break;
						case "10":
							k = 5;
							break;
						case "20":
							k = 4;
							break;
						default:
							break;
					}
					break;
				// 1x4: rows 1 and 2 are both middle rows and share 5, while rows 0 and 3 keep 3
				// and 4.
				case "14":
					switch(a)
					{
						case "00":
							k = 3;
							break;
						case "10":
							k = 5;
							break;
						case "20":
							k = 5;
							break;
						case "30":
							k = 4;
							break;
						default:
							break;
					}
					break;
				// Grids with at least two rows and two columns use nine values. The corners take 6
				// (row 0, column 0), 7 (row 0, last column), 8 (last row, column 0) and 9 (last
				// row, last column). Middle cells of row 0 take EBMASK_N, of the last row
				// EBMASK_O, of column 0 EBMASK_K, of the last column EBMASK_M, and cells on no
				// outer edge take EBMASK_L. A 2x2 grid has only corners.
				case "22":
					switch(a)
					{
						case "00":
							k = 6;
							break;
						case "01":
							k = 7;
							break;
						case "10":
							k = 8;
							break;
						case "11":
							k = 9;
							break;
						default:
							break;
					}
					break;
				// 2x3: row 1 is a middle row with no inner columns, so it holds only EBMASK_K at
				// column 0 and EBMASK_M at column 1.
				case "23":
					switch(a)
					{
						case "00":
							k = 6;
							break;
						case "01":
							k = 7;
							break;
						case "10":
							k = EBMASK_K;
							break;
						case "11":
							k = EBMASK_M;
							break;
						case "20":
							k = 8;
							break;
						case "21":
							k = 9;
							break;
						default:
							break;
					}
					break;
				// 2x4: rows 1 and 2 both lie between the corner rows, so each gets EBMASK_K at
				// column 0 and EBMASK_M at column 1.
				case "24":
					switch(a)
					{
						case "00":
							k = 6;
							break;
						case "01":
							k = 7;
							break;
						case "10":
							k = EBMASK_K;
							break;
						case "11":
							k = EBMASK_M;
							break;
						case "20":
							k = EBMASK_K;
							break;
						case "21":
							k = EBMASK_M;
							break;
						case "30":
							k = 8;
							break;
						case "31":
							k = 9;
							break;
						default:
							break;
					}
					break;
				// 3x2: column 1 is the only middle column, giving EBMASK_N in row 0 and EBMASK_O
				// in row 1.
				case "32":
					switch(a)
					{
						case "00":
							k = 6;
							break;
						case "01":
							k = EBMASK_N;
							break;
						case "02":
							k = 7;
							break;
						case "10":
							k = 8;
							break;
						case "11":
							k = EBMASK_O;
							break;
						case "12":
							k = 9;
							break;
						default:
							break;
					}
					break;
				// 3x3: the centre key "11" is the only cell on no outer edge and the only one that
				// gets EBMASK_L.
				case "33":
					switch(a)
					{
						case "00":
							k = 6;
							break;
						case "01":
							k = EBMASK_N;
							break;
						case "02":
							k = 7;
							break;
						case "10":
							k = EBMASK_K;
							break;
						case "11":
							k = EBMASK_L;
							break;
						case "12":
							k = EBMASK_M;
							break;
						case "20":
							k = 8;
							break;
						case "21":
							k = EBMASK_O;
							break;
						case "22":
							k = 9;
							break;
						default:
							break;
					}
					break;
				// 3x4: middle rows 1 and 2 repeat the same run of EBMASK_K, EBMASK_L, EBMASK_M
				// across columns 0 to 2.
				case "34":
					switch(a)
					{
						case "00":
							k = 6;
							break;
						case "01":
							k = EBMASK_N;
							break;
						case "02":
							k = 7;
							break;
						case "10":
							k = EBMASK_K;
							break;
						case "11":
							k = EBMASK_L;
							break;
						case "12":
							k = EBMASK_M;
							break;
						case "20":
							k = EBMASK_K;
							break;
						case "21":
							k = EBMASK_L;
							break;
						case "22":
							k = EBMASK_M;
							break;
						case "30":
							k = 8;
							break;
						case "31":
							k = EBMASK_O;
							break;
						case "32":
							k = 9;
							break;
						default:
							break;
					}
					break;
				// 4x4: the four inner keys "11", "12", "21" and "22" all get EBMASK_L, and each
				// outer edge has two middle cells sharing one value.
				case "44":
					switch(a)
					{
						case "00":
							k = 6;
							break;
						case "01":
							k = EBMASK_N;
							break;
						case "02":
							k = EBMASK_N;
							break;
						case "03":
							k = 7;
							break;
						case "10":
							k = EBMASK_K;
							break;
						case "11":
							k = EBMASK_L;
							break;
						case "12":
							k = EBMASK_L;
							break;
						case "13":
							k = EBMASK_M;
							break;
						case "20":
							k = EBMASK_K;
							break;
						case "21":
							k = EBMASK_L;
							break;
						case "22":
							k = EBMASK_L;
							break;
						case "23":
							k = EBMASK_M;
							break;
						case "30":
							k = 8;
							break;
						case "31":
							k = EBMASK_O;
							break;
						case "32":
							k = EBMASK_O;
							break;
						case "33":
							k = 9;
							break;
						default:
							break;
					}
					break;
				// The key order matters: "42" is 4 wide and 2 high, so rows run 0 to 1 and columns
				// 0 to 3. It is not the transpose of "24" above.
				case "42":
					switch(a)
					{
						case "00":
							k = 6;
							break;
						case "01":
							k = EBMASK_N;
							break;
						case "02":
							k = EBMASK_N;
							break;
						case "03":
							k = 7;
							break;
						case "10":
							k = 8;
							break;
						case "11":
							k = EBMASK_O;
							break;
						case "12":
							k = EBMASK_O;
							break;
						case "13":
							k = 9;
							break;
						default:
							break;
					}
					break;
				// 4x3: a single middle row ("1x") runs EBMASK_K, EBMASK_L, EBMASK_L, EBMASK_M
				// across columns 0 to 3.
				case "43":
					switch(a)
					{
						case "00":
							k = 6;
							break;
						case "01":
							k = EBMASK_N;
							break;
						case "02":
							k = EBMASK_N;
							break;
						case "03":
							k = 7;
							break;
						case "10":
							k = EBMASK_K;
							break;
						case "11":
							k = EBMASK_L;
							break;
						case "12":
							k = EBMASK_L;
							break;
						case "13":
							k = EBMASK_M;
							break;
						case "20":
							k = 8;
							break;
						case "21":
							k = EBMASK_O;
							break;
						case "22":
							k = EBMASK_O;
							break;
						case "23":
							k = 9;
							break;
						default:
							break;
					}
					break;
			}
			// Returns the mask picked by the grid and position keys, or EBMASK_ALL when either key
			// matched nothing. Out-of-range input falls through to that default rather than
			// throwing.
			return k;
		}

		/// <summary>
		/// Invokes a callback on the control's thread if the control is still alive.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, object[] args)
		{
			// The callback runs only when a window handle exists and the control is neither
			// disposed nor disposing. Otherwise it is dropped with no error, so the caller gets no
			// sign that it never ran.
			if(this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
			{
				// Invoke is synchronous: it runs callBack on the thread that owns the handle and
				// blocks the caller until callBack returns. Any exception callBack throws comes
				// back to the caller. args must match callBack's parameters in count and type.
				this.Invoke(callBack, args);
			}
		}

        /// <summary>
        /// Perform any initialization steps needed on the inherited control.
        /// </summary>
        internal void InitializeControl()
        {
            // The home pane gets its caption and its CommandCategory.None Tag before any other
            // pane, because it is selected just below.
            this.taskPaneHome.Text = "Select Task";
            this.taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before SelectedPanel is assigned, so a change event raised
            // by that assignment reaches panelGroupContainer_SelectedPanelChanged. At that moment
            // only the home pane has its Text and Tag; the other panes are labelled afterwards.
            this.panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            this.panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each pane's Tag is set to the CommandCategory it represents, so the pane can be
            // matched to a category by reading Tag. A new pane needs both its Text line and its
            // Tag line here.
            this.taskPane3D.Text = "3D Settings";
            this.taskPane3D.Tag = CommandCategory.Settings3D;
            this.taskPaneGeometry.Text = "Geometry";
            this.taskPaneGeometry.Tag = CommandCategory.Geometry;
            this.taskPaneImage.Text = "Image";
            this.taskPaneImage.Tag = CommandCategory.Image;
            this.taskPaneInputConfig.Text = "Input Configuration";
            this.taskPaneInputConfig.Tag = CommandCategory.InputConfig;
            this.taskPaneSetup.Text = "Setup";
            this.taskPaneSetup.Tag = CommandCategory.Setup;
            this.taskPaneNetworkSetup.Text = "Network";
            this.taskPaneNetworkSetup.Tag = CommandCategory.Network;
            this.taskPaneVGASetup.Text = "VGA Setup";
            this.taskPaneVGASetup.Tag = CommandCategory.VGASetup;
            this.taskPaneVideoFilters.Text = "Video Filters";
            this.taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;
            this.taskPaneWarp.Text = "Warp";
            this.taskPaneWarp.Tag = CommandCategory.Warp;
            this.taskPaneColor.Text = "Color";
            this.taskPaneColor.Tag = CommandCategory.Color;
            this.taskPaneEB.Text = "Edge Blend";
            this.taskPaneEB.Tag = CommandCategory.EdgeBlend;
            this.taskPaneEBWidth.Text = "Blend Width";
            this.taskPaneEBWidth.Tag = CommandCategory.EdgeBlendWidth;
            this.taskPaneEBBLU.Text = "Black Level Uplift";
            this.taskPaneEBBLU.Tag = CommandCategory.EdgeBlendBLU;
            this.taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
            this.taskPaneEBBLUR.Tag = CommandCategory.EdgeBlendBLUR;
            this.taskPanePIP.Text = "PIP Settings";
            this.taskPanePIP.Tag = CommandCategory.PIP;
            this.taskPaneInput.Text = "Input Source";
            this.taskPaneInput.Tag = CommandCategory.Input;
            this.taskPaneInformation.Text = "Information";
            this.taskPaneInformation.Tag = CommandCategory.Information;
            this.taskPaneDiagnostics.Text = "Diagnostics";
            this.taskPaneDiagnostics.Tag = CommandCategory.Diagnostics;
            this.taskPaneLens.Text = "Lens";
            this.taskPaneLens.Tag = CommandCategory.Lens;
            this.taskPaneLamps.Text = "Lamps";
            this.taskPaneLamps.Tag = CommandCategory.Lamps;
            this.taskPaneColorMax.Text = "ColorMax Configuration";
            this.taskPaneColorMax.Tag = CommandCategory.ColorMax;
            this.taskPaneSizePos.Text = "Size and Position";
            this.taskPaneSizePos.Tag = CommandCategory.SizePosition;
            this.taskPaneBlanking.Text = "Blanking";
            this.taskPaneBlanking.Tag = CommandCategory.Blanking;
            // Handlers on one event run in the order they were added. So for paramInput,
            // paramWarpMode, paramEBArrayWidth and the other parameters repeated further down, the
            // dedicated handler here runs before the shared Paramater_ValueChanged.
            this.paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // paramEBMode's event gets three handlers in all: paramEBCurveType_ValueChanged here,
            // paramEBMode_ValueChanged below, then Paramater_ValueChanged. They run in that order
            // on each change.
            this.paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
            this.paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
            this.paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
            this.paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
            // The four array-size and position parameters each get their own handler, and their
            // values are the inputs GetEdgeBlendMask takes.
            this.paramEBArrayWidth.ValueChanged += new EventHandler(paramEBArrayWidth_ValueChanged);
            this.paramEBArrayHeight.ValueChanged += new EventHandler(paramEBArrayHeight_ValueChanged);
            this.paramEBVPosition.ValueChanged += new EventHandler(paramEBVPosition_ValueChanged);
            this.paramEBHPosition.ValueChanged += new EventHandler(paramEBHPosition_ValueChanged);
            this.paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);
            this.paramLampCompMode.ValueChanged += new EventHandler(paramLampCompMode_ValueChanged);
            this.paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);
            this.paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
            this.paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
            this.paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
            this.paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);
            // Every parameter, including those with a dedicated handler above, is also routed to
            // the shared Paramater_ValueChanged. Each call of InitializeControl adds another
            // subscription, so calling it twice makes every handler run twice per change.
            this.paramInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramTestPattern.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBrightness.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramContrast.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramGamma.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramHue.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSaturation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlackLevelOffset.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramGamutTable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramRedLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramGreenLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlueLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramRedGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramGreenGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlueGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramRedDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramGreenDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlueDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramAspectRatio.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramOverscan.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramHPos.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramVPos.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramHSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramVSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSizePosEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSizePosScope.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramAspectLock.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlankingEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlankingL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlankingT.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlankingR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramBlankingB.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBSCurveLevel.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBSegmentation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBArrayWidth.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBArrayHeight.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBHPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBVPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBWidthL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBWidthT.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBWidthR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBWidthB.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUT.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUTL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUTR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUUnBlended.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUML.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUMR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUB.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUBL.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLUBR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURTLX1.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURTLY1.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURTRX2.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURTRY2.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURBLX3.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURBLY3.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURBRX4.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramEBBLURBRY4.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramWarpMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramWarpMap.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramHKeyStone.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramVKeystone.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramRotation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPincushion.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerULX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerULY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerURX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerURY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerLLX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerLLY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerLRX.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param4CornerLRY.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPIPMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPIPInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPIPSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPIPPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPIPCustomHPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPIPCustomVPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DFrameRate.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DFormat.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DDarktime.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DSyncOffset.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DSyncPolarity.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3DSourceDominance.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramLampMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramLampPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramLampCompMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramLampCompLevel.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramLampConditioning.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSharpness.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramDetail.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramLumaFilter.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramChromaFilter.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramRecursiveNR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramMpegNR.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramCCS.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramDigitalColorSpace.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramDigitalRange.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramDVIPort.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramDVIBoostEQ.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramCompColorSpace.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramCompSyncType.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.param3GSDI.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramVGAPhase.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramHSamples.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSetupOrientation.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSetupDisplayMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramSystemConfig.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramPicMute.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramIRAddress.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
            this.paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
        }

		/// <summary>
		/// A reference to the application settings.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public IAppSettings ApplicationSettings 
		{
			// Write-only: the value is stored in _appSettings and can't be read back through this
			// property. Browsable(false) keeps it out of the designer's property grid.
			set
			{
				_appSettings = value;
			}
		}

		/// <summary>
		/// A reference to the task controls host control.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Control HostControl 
		{
			get
			{
				// The control is its own host, so callers always get this same instance as a
				// Control.
				return this;
			}
		}

		/// <summary>
		/// A get/set accessor for the currently selected command category.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public CommandCategory SelectedCategory
		{
			get
			{
				return _selectedcategory;
			}

			set
			{
				// Assigning the current category again does nothing, so SelectTaskPane runs only
				// when the category really changes.
				if(value != _selectedcategory)
				{
					// The field is written before SelectTaskPane runs, so anything that reads
					// SelectedCategory during that call already sees the new value.
					_selectedcategory = value;
					SelectTaskPane(_selectedcategory);
				}
			}
		}

		/// <summary>
		/// A get accessor for the currently selected taskpane on the task controls host.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Panel SelectedTaskPane
		{
			get
			{
				// Read live from panelGroupContainer, so it reflects the panel shown at that
				// moment, however it was selected.
				return this.panelGroupContainer.SelectedPanel;
			}
		}

		/// <summary>
		/// A get/set accessor for the currently selected projector view.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public ProjectorViewElement SelectedView
		{
			// DesignerSerializationVisibility.Hidden stops the designer from writing this
			// property's value into generated initialization code.
			get
			{
				return _selectedView;
			}

			set
			{
				// Unlike SelectedCategory, this setter doesn't write _selectedView itself. It
				// calls SelectTaskView only when the new value differs from _selectedView.
				if(value != _selectedView)
				{
					SelectTaskView(value);
				}
			}
		}
    }
}
