/*
 * Hosts a set of named task panes inside panelGroupContainer, each tagged with a CommandCategory,
 * and routes every parameter control's value changes to handlers. InitializeControl must run once
 * before use. It labels and tags the panes, selects the home pane and subscribes handlers,
 * attaching the dedicated per-setting handlers before the shared Parameter_ValueChanged so they
 * run first. GetEdgeBlendMask turns an edge-blend array size and a projector's cell within it into
 * a mask number, falling back to EBMASK_ALL for any combination it does not list.
 * ThreadSafeCallback runs a delegate on the control's UI thread, and the public properties expose
 * the host control and the current pane, category and view, with the category and view setters
 * handing off to SelectTaskPane and SelectTaskView.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SuperQuad2000
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Logical Methods

		/// <summary>
		/// Looks up the mask for the cell at row vertPos, column horzPos of an array arrayW wide
		/// and arrayH high. Across the cases, vertPos runs from 0 to arrayH-1 and horzPos from 0 to
		/// arrayW-1; for example, the 2x3 case lists rows 0 to 2 and columns 0 and 1. Any size or
		/// position not listed, including a 1x1 array, returns EBMASK_ALL.
		/// </summary>
		internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
		{
			// Width and height are joined as decimal text, so an array 3 wide and 2 high gives
			// "32". A value of 10 or more, or a negative one, yields a key of three or more
			// characters that matches no case.
			System.String key = arrayW.ToString() + arrayH.ToString();
			// Row comes first and column second, so vertPos 1 with horzPos 0 gives "10". A
			// position outside the array, such as "10" in the 2x1 case, falls to the inner default
			// and keeps the fallback.
			System.String key2 = vertPos.ToString() + horzPos.ToString();

			// Fallback that survives whenever either switch finds no match.
			System.Int32 mask = EBMASK_ALL;

			switch (key)
			{
				//2x1 Series
				case "21":
					// Single-row arrays give the leftmost cell 0 and the rightmost cell 1.
					switch (key2)
					{
						case "00": mask = 0;	break;
						case "01": mask = 1;	break;
						default: break;
					}
					break;
				//3x1 Series
				case "31":
					// A cell between the two ends of a row gets 2; tracing 3x1 with position "01"
					// gives mask 2.
					switch (key2)
					{
						case "00": mask = 0;	break;
						case "01": mask = 2;	break;
						case "02": mask = 1;	break;
						default: break;
					}
					break;
				//4x1 Series
				case "41":
					// Both inner cells of a row four wide share mask 2, so a longer row repeats
					// the middle value.
					switch (key2)
					{
						case "00": mask = 0;	break;
						case "01": mask = 2; break;
						case "02": mask = 2; break;
						case "03": mask = 1;	break;
						default: break;
					}
					break;
				//1x2 Series
				case "12":
					// Single-column arrays give the top cell 3 and the bottom cell 4.
					switch (key2)
					{
						case "00": mask = 3; break;
						case "10": mask = 4; break;
						default: break;
					}
					break;
				//1x3 Series
				case "13":
					// The middle cell of a column gets 5.
					switch (key2)
					{
						case "00": mask = 3; break;
						case "10": mask = 5; break;
						case "20": mask = 4; break;
						default: break;
					}
					break;
				//1x4 Series
				case "14":
					// Both inner cells of a column four high get 5, repeating the middle value the
					// same way rows repeat 2.
					switch (key2)
					{
						case "00": mask = 3; break;
						case "10": mask = 5; break;
						case "20": mask = 5; break;
						case "30": mask = 4; break;
						default: break;
					}
					break;
				//2x2 Series
				case "22":
					// Two-dimensional arrays use 6, 7, 8 and 9 for the top-left, top-right,
					// bottom-left and bottom-right corners, and every size below keeps those four.
					switch (key2)
					{
						case "00": mask = 6; break;
						case "01": mask = 7; break;
						case "10": mask = 8; break;
						case "11": mask = 9; break;
						default: break;
					}
					break;
				//2x3 Series
				case "23":
					// With three rows, the middle row's left cell takes EBMASK_K and its right
					// cell EBMASK_M.
					switch (key2)
					{
						case "00": mask = 6; break;
						case "01": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_M; break;
						case "20": mask = 8; break;
						case "21": mask = 9; break;
						default: break;
					}
					break;
				//2x4 Series
				case "24":
					// Each interior row repeats the same EBMASK_K and EBMASK_M pair.
					switch (key2)
					{
						case "00": mask = 6; break;
						case "01": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_M; break;
						case "20": mask = EBMASK_K; break;
						case "21": mask = EBMASK_M; break;
						case "30": mask = 8; break;
						case "31": mask = 9; break;
						default: break;
					}
					break;
				//3x2 Series
				case "32":
					// With three columns, the top row's middle cell takes EBMASK_N and the bottom
					// row's middle cell takes EBMASK_O.
					switch (key2)
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = 7; break;
						case "10": mask = 8; break;
						case "11": mask = EBMASK_O; break;
						case "12": mask = 9; break;
						default: break;
					}
					break;
				//3x3 Series
				case "33":
					// The one fully interior cell, row 1 column 1, takes EBMASK_L, while the edge
					// cells follow the K, M, N and O pattern.
					switch (key2)
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_L; break;
						case "12": mask = EBMASK_M; break;
						case "20": mask = 8; break;
						case "21": mask = EBMASK_O; break;
						case "22": mask = 9; break;
						default: break;
					}
					break;
				//3x4 Series
				case "34":
					// In an array 3 wide and 4 high, rows 1 and 2 both map to K, L and M.
					switch (key2)
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_L; break;
						case "12": mask = EBMASK_M; break;
						case "20": mask = EBMASK_K; break;
						case "21": mask = EBMASK_L; break;
						case "22": mask = EBMASK_M; break;
						case "30": mask = 8; break;
						case "31": mask = EBMASK_O; break;
						case "32": mask = 9; break;
						default: break;
					}
					break;
				//4x4 Series
				case "44":
					// Every interior cell maps to EBMASK_L, and each edge repeats N, O, K or M
					// along its length. Trace: 4x4 with vertPos 3 and horzPos 2 gives keys "44"
					// and "32", so the result is EBMASK_O.
					switch (key2)
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = EBMASK_N; break;
						case "03": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_L; break;
						case "12": mask = EBMASK_L; break;
						case "13": mask = EBMASK_M; break;
						case "20": mask = EBMASK_K; break;
						case "21": mask = EBMASK_L; break;
						case "22": mask = EBMASK_L; break;
						case "23": mask = EBMASK_M; break;
						case "30": mask = 8; break;
						case "31": mask = EBMASK_O; break;
						case "32": mask = EBMASK_O; break;
						case "33": mask = 9; break;
						default: break;
					}
					break;
				//4x2 Series
				case "42":
					// An array 4 wide and 2 high has two cells between the corners in each row and
					// no interior row.
					switch (key2)
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = EBMASK_N; break;
						case "03": mask = 7; break;
						case "10": mask = 8; break;
						case "11": mask = EBMASK_O; break;
						case "12": mask = EBMASK_O; break;
						case "13": mask = 9; break;
						default: break;
					}
					break;
				//4x3 Series
				case "43":
					// In an array 4 wide and 3 high, only row 1 is interior.
					switch (key2)
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = EBMASK_N; break;
						case "03": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_L; break;
						case "12": mask = EBMASK_L; break;
						case "13": mask = EBMASK_M; break;
						case "20": mask = 8; break;
						case "21": mask = EBMASK_O; break;
						case "22": mask = EBMASK_O; break;
						case "23": mask = 9; break;
						default: break;
					}
					break;
				// Array sizes not listed, for example "11" or "52", keep EBMASK_ALL.
				default: break;
			}

			return mask;
		}

		/// <summary>
		/// Runs callBack through Control.Invoke on the thread that owns the control's handle,
		/// passing args as its parameters and blocking the caller until it returns. If the handle
		/// does not exist yet, or the control is disposed or disposing, callBack does not run and
		/// nothing reports the skip. No return value is passed back.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, params object[] args)
		{
			// Invoke needs a created handle, so these checks skip the call before the window
			// exists and while it is being torn down.
			if (IsHandleCreated && !IsDisposed && !this.Disposing)
			{
				// An exception thrown by callBack surfaces here, on the calling thread.
				this.Invoke(callBack, args);
			}
		}

		#endregion

		#region Initialization Methods

		/// <summary>
		/// Must run once, after the designer-created panes and parameter controls exist. A second
		/// call would subscribe every handler again, so each change would then be handled twice.
		/// </summary>
		internal void InitializeControl()
		{
			taskPaneHome.Text = "Select Task";
			// The home pane carries CommandCategory.None because it stands for no task.
			taskPaneHome.Tag = CommandCategory.None;

			// The handler is attached before the home pane is selected, so the selection on the
			// next line can already reach panelGroupContainer_SelectedPanelChanged.
			panelGroupContainer.SelectedPanelChanged	+=new EventHandler(panelGroupContainer_SelectedPanelChanged);
			panelGroupContainer.SelectedPanel = (Panel)taskPaneHome;

			// Each pane gets a display caption and a Tag holding its CommandCategory, which pairs
			// every pane with one category value.
			taskPane3D.Text								= "3D Settings";
			taskPane3D.Tag								= CommandCategory.Settings3D;

			taskPaneGeometry.Text						= "Geometry";
			taskPaneGeometry.Tag						= CommandCategory.Geometry;
			taskPaneImage.Text							= "Image";
			taskPaneImage.Tag							= CommandCategory.Image;

			taskPaneInputConfig.Text					= "Input Configuration";
			taskPaneInputConfig.Tag						= CommandCategory.InputConfig;

			taskPaneSetup.Text							= "Setup";
			taskPaneSetup.Tag							= CommandCategory.Setup;

			taskPaneNetworkSetup.Text					= "Network";
			taskPaneNetworkSetup.Tag					= CommandCategory.Network;

			taskPaneVGASetup.Text						= "VGA Setup";
			taskPaneVGASetup.Tag						= CommandCategory.VGASetup;

			taskPaneVideoFilters.Text					= "Video Filters";
			taskPaneVideoFilters.Tag					= CommandCategory.VideoFilters;


			taskPaneWarp.Text							= "Warp";
			taskPaneWarp.Tag							= CommandCategory.Warp;
			taskPaneColor.Text							= "Color";
			taskPaneColor.Tag							= CommandCategory.Color;
			// Edge blending spans four panes: the main blend page, blend width, black level uplift
			// and its reduction.
			taskPaneEB.Text								= "Edge Blend";
			taskPaneEB.Tag								= CommandCategory.EdgeBlend;
			taskPaneEBWidth.Text						= "Blend Width";
			taskPaneEBWidth.Tag							= CommandCategory.EdgeBlendWidth;
			taskPaneEBBLU.Text							= "Black Level Uplift";
			taskPaneEBBLU.Tag							= CommandCategory.EdgeBlendBLU;
			taskPaneEBBLUR.Text							= "Reduce Black Level Uplift";
			taskPaneEBBLUR.Tag							= CommandCategory.EdgeBlendBLUR;

			taskPanePIP.Text							= "PIP Settings";
			taskPanePIP.Tag								= CommandCategory.PIP;

			taskPaneInput.Text							= "Input Source";
			taskPaneInput.Tag							= CommandCategory.Input;

			taskPaneInformation.Text					= "Information";
			taskPaneInformation.Tag						= CommandCategory.Information;

			taskPaneDiagnostics.Text					= "Diagnostics";
			taskPaneDiagnostics.Tag						= CommandCategory.Diagnostics;

			taskPaneLens.Text							= "Lens";
			taskPaneLens.Tag							= CommandCategory.Lens;

			taskPaneLamps.Text							= "Lamps";
			taskPaneLamps.Tag							= CommandCategory.Lamps;

			taskPaneColorMax.Text						= "ColorMax Configuration";
			taskPaneColorMax.Tag						= CommandCategory.ColorMax;

			taskPaneSizePos.Text						= "Size and Position";
			taskPaneSizePos.Tag							= CommandCategory.SizePosition;

			taskPaneBlanking.Text						= "Blanking";
			taskPaneBlanking.Tag						= CommandCategory.Blanking;


			//Delegate Actions are handled for several commands that are not part of the ParameterCollection
			//in order to ensure the correct execution order when nested in another command

			//Delegate Actions
			paramInput.ValueChanged						+= new EventHandler(paramInput_ValueChanged);
			// paramEBMode ends up with three handlers: paramEBCurveType_ValueChanged here,
			// paramEBMode_ValueChanged further down and Parameter_ValueChanged among the routed
			// actions, and they run in that order.
			paramEBMode.ValueChanged					+= new EventHandler(paramEBCurveType_ValueChanged);
			paramWarpMode.ValueChanged					+= new EventHandler(paramWarpMode_ValueChanged);
			paramSystemConfig.ValueChanged				+= new EventHandler(paramSystemConfig_ValueChanged);
			paramGamutTable.ValueChanged				+= new EventHandler(paramGamut_ValueChanged);
			// The edge-blend array width, height and position parameters each get a dedicated
			// handler ahead of the shared one.
			paramEBArrayWidth.ValueChanged				+= new EventHandler(paramEBArrayWidth_ValueChanged);
			paramEBArrayHeight.ValueChanged				+= new EventHandler(paramEBArrayHeight_ValueChanged);
			paramEBVPosition.ValueChanged				+= new EventHandler(paramEBVPosition_ValueChanged);
			paramEBHPosition.ValueChanged				+= new EventHandler(paramEBHPosition_ValueChanged);

			paramSizePosEnable.ValueChanged				+= new EventHandler(paramSizePosEnable_ValueChanged);
			paramLampCompMode.ValueChanged				+= new EventHandler(paramLampCompMode_ValueChanged);
			paramAspectLock.ValueChanged				+= new EventHandler(paramAspectLock_ValueChanged);

			paramPIPPosition.ValueChanged				+= new EventHandler(paramPIPPosition_ValueChanged);
			paramPIPMode.ValueChanged					+= new EventHandler(paramPIPMode_ValueChanged);
			paramEBMode.ValueChanged					+= new EventHandler(paramEBMode_ValueChanged);
			paramBlankingEnable.ValueChanged			+= new EventHandler(paramBlankingEnable_ValueChanged);

			//Routed Actions
			paramInput.ValueChanged						+= new EventHandler(Parameter_ValueChanged);
			// Parameter_ValueChanged is the shared handler. A standard event calls its handlers in
			// subscription order, so any parameter that also received a dedicated handler above
			// has that one run first.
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
			paramSizePosEnable.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramSizePosScope.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramAspectLock.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramBlankingEnable.ValueChanged			+= new EventHandler(Parameter_ValueChanged);
			paramBlankingL.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramBlankingT.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramBlankingR.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramBlankingB.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			// paramEBMode appears again here, which makes its Parameter_ValueChanged call the last
			// of its three handlers.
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
			paramCompSyncType.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			param3GSDI.ValueChanged						+= new EventHandler(Parameter_ValueChanged);
			paramVGAPhase.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramHSamples.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramSetupOrientation.ValueChanged			+= new EventHandler(Parameter_ValueChanged);
			paramSetupDisplayMode.ValueChanged			+= new EventHandler(Parameter_ValueChanged);
			paramSystemConfig.ValueChanged				+= new EventHandler(Parameter_ValueChanged);
			paramPower.ValueChanged						+= new EventHandler(Parameter_ValueChanged);
			paramPicMute.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramIRAddress.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramInletTemp.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			paramDMDTemp.ValueChanged					+= new EventHandler(Parameter_ValueChanged);
			// The two DHCP settings get only their own handlers and are never routed to
			// Parameter_ValueChanged.
			paramLanDHCP.ValueChanged					+= new EventHandler(ParamLanDHCP_ValueChanged);
			paramControlDHCP.ValueChanged				+= new EventHandler(ParamControlLanDHCP_ValueChanged);
		}

		#endregion

		#region Exposed properties

		#region Application Settings Property

		/// <summary>
		/// Write-only: the value is stored in _appSettings and cannot be read back through this
		/// property. Browsable(false) keeps it out of the designer's property grid.
		/// </summary>
		[Browsable(false)]
		public IAppSettings ApplicationSettings
		{
			set
			{
				_appSettings = value;
			}
		}

		#endregion

		#region HostControl Property

		/// <summary>
		/// Returns this instance, so callers holding only ITasksControl can reach it as a Control.
		/// </summary>
		[Browsable(false)]
		public Control HostControl
		{
			get
			{
				return this;
			}
		}


		#endregion

		#region SelectedCategory Property

		/// <summary>
		/// Assigning a different category stores it and then calls SelectTaskPane with it.
		/// Assigning the current value does nothing, so the pane is not selected again.
		/// </summary>
		[Browsable(false)]
		public CommandCategory SelectedCategory
		{
			get
			{
				return _selectedcategory;
			}
			set
			{
				if (value != _selectedcategory)
				{
					_selectedcategory = value;
					SelectTaskPane(_selectedcategory);
				}
			}
		}

		#endregion

		#region SelectedTaskPane Property

		/// <summary>
		/// Read straight from panelGroupContainer, so it reflects the displayed pane even when that
		/// pane was chosen without going through SelectedCategory.
		/// </summary>
		[Browsable(false)]
		public Panel SelectedTaskPane
		{
			get
			{
				return this.panelGroupContainer.SelectedPanel;
			}
		}

		#endregion

		#region SelectedView Property

		/// <summary>
		/// Hidden keeps the designer from writing this property into generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
			get
			{
				return _selectedView;
			}
			set
			{
				// The casts to object force a reference comparison and bypass any == overload on
				// ProjectorViewElement. This setter never writes _selectedView itself: it only
				// calls SelectTaskView with the new value, and it does nothing when the same
				// instance is passed again.
				if ((object)value != (object)_selectedView)
				{
					SelectTaskView(value);
				}
			}
		}

		#endregion

		#endregion
	}
}
