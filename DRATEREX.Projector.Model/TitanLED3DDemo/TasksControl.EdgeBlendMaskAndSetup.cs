/*
 * Builds the task-pane side panel and keeps it in step with projector parameters.
 * InitializeControl gives each pane its caption and a CommandCategory in its Tag, then selects the
 * home pane. It also subscribes change handlers to every parameter: a few get a dedicated handler
 * first, and all get the shared Paramater_ValueChanged handler. GetEdgeBlendMask turns an array
 * size and a unit's row and column into a mask code by looking them up in a fixed table.
 * ThreadSafeCallback moves delegate calls onto the UI thread only while the window handle exists.
 * The properties expose the selected category, pane and view; their setters hand off to
 * SelectTaskPane and SelectTaskView only when the value really changes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using DRATEREX.Projector.Model;
using DRATEREX.Projector.Model.TitanLED3DDemo;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLED3DDemo
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Looks up the mask for one unit in a blended array by building two digit-string keys and
		/// matching them in nested switches. The outer switch picks the array size and the inner
		/// switch picks the unit's position within it. Any size or position the table does not list
		/// falls through to EBMASK_ALL.
		/// </summary>
		internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
		{
			// Width comes first, then height, with no separator. For example, 3 wide by 2 high
			// gives "32". Only single-digit sizes can match a case: width 10 and height 1 give
			// "101", which no case lists.
			string arrayKey = arrayW.ToString() + arrayH.ToString();
			// Vertical position comes first, so the digits read row then column, both zero-based.
			// For example, row 1, column 2 gives "12". In a "32" array the rows run 0–1 and the
			// columns 0–2.
			string posKey = vertPos.ToString() + horzPos.ToString();
			// This default is returned for sizes with no case, such as 1x1 ("11"), for sizes above
			// 4, for negative inputs, and for positions outside the listed grid.
			int mask = EBMASK_ALL;
			switch (arrayKey)
			{
				// In single-row arrays the row digit is always 0. Column 0 maps to 0, the last
				// column maps to 1, and every column between them maps to 2, as the "31" and "41"
				// cases show.
				case "21":
					switch (posKey)
					{
						case "00": mask = 0; break;
						case "01": mask = 1; break;
					}
					break;
				case "31":
					switch (posKey)
					{
						case "00": mask = 0; break;
						case "01": mask = 2; break;
						case "02": mask = 1; break;
					}
					break;
				case "41":
					switch (posKey)
					{
						case "00": mask = 0; break;
						case "01": mask = 2; break;
						case "02": mask = 2; break;
						case "03": mask = 1; break;
					}
					break;
				// In single-column arrays the column digit is always 0. Row 0 maps to 3, the last
				// row maps to 4, and every row between them maps to 5.
				case "12":
					switch (posKey)
					{
						case "00": mask = 3; break;
						case "10": mask = 4; break;
					}
					break;
				case "13":
					switch (posKey)
					{
						case "00": mask = 3; break;
						case "10": mask = 5; break;
						case "20": mask = 4; break;
					}
					break;
				case "14":
					switch (posKey)
					{
						case "00": mask = 3; break;
						case "10": mask = 5; break;
						case "20": mask = 5; break;
						case "30": mask = 4; break;
					}
					break;
				// In two-dimensional arrays the four corners map to 6 (first row, first column), 7
				// (first row, last column), 8 (last row, first column) and 9 (last row, last
				// column). The larger arrays add named masks for the remaining cells.
				case "22":
					switch (posKey)
					{
						case "00": mask = 6; break;
						case "01": mask = 7; break;
						case "10": mask = 8; break;
						case "11": mask = 9; break;
					}
					break;
				// Two wide by three high has three rows of two, so only the middle row ("10",
				// "11") uses the first-column and last-column masks EBMASK_K and EBMASK_M.
				case "23":
					switch (posKey)
					{
						case "00": mask = 6; break;
						case "01": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_M; break;
						case "20": mask = 8; break;
						case "21": mask = 9; break;
					}
					break;
				case "24":
					switch (posKey)
					{
						case "00": mask = 6; break;
						case "01": mask = 7; break;
						case "10": mask = EBMASK_K; break;
						case "11": mask = EBMASK_M; break;
						case "20": mask = EBMASK_K; break;
						case "21": mask = EBMASK_M; break;
						case "30": mask = 8; break;
						case "31": mask = 9; break;
					}
					break;
				// Three wide by two high has no middle rows. Its middle column takes EBMASK_N in
				// the first row and EBMASK_O in the last row.
				case "32":
					switch (posKey)
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = 7; break;
						case "10": mask = 8; break;
						case "11": mask = EBMASK_O; break;
						case "12": mask = 9; break;
					}
					break;
				// In the 3x3 case the single cell away from every border ("11") is the only one
				// that gets EBMASK_L. The other non-corner cells take K, M, N or O depending on
				// which border they sit on.
				case "33":
					switch (posKey)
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
					}
					break;
				case "34":
					switch (posKey)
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
					}
					break;
				// Every interior cell gets EBMASK_L. For example, row 2, column 1 gives posKey
				// "21", which is neither in the first or last row nor in the first or last column,
				// so it maps to EBMASK_L.
				case "44":
					switch (posKey)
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
					}
					break;
				// Four wide by two high has two rows of four. Columns 1 and 2 share N in the first
				// row and O in the last row. The order of cases does not matter, because each
				// string key matches at most one case.
				case "42":
					switch (posKey)
					{
						case "00": mask = 6; break;
						case "01": mask = EBMASK_N; break;
						case "02": mask = EBMASK_N; break;
						case "03": mask = 7; break;
						case "10": mask = 8; break;
						case "11": mask = EBMASK_O; break;
						case "12": mask = EBMASK_O; break;
						case "13": mask = 9; break;
					}
					break;
				case "43":
					switch (posKey)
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
					}
					break;
			}
			return mask;
		}
		/// <summary>
		/// Runs callBack with args on the thread that owns this control. The call blocks until the
		/// UI thread has finished running it. If the control cannot take the call, the call is
		/// dropped and nothing is reported back.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, object[] args)
		{
			// Control.Invoke throws when no window handle exists, so the call is skipped before
			// the handle is created and once disposal has begun.
			if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
			{
				// Invoke passes args as the delegate's parameters, and any exception thrown by the
				// callback reaches this caller. When the caller is already on the UI thread, the
				// delegate runs directly.
				this.Invoke(callBack, args);
			}
		}
		/// <summary>
		/// Meant to be called once after the designer-created child controls exist. Calling it
		/// again adds every handler a second time, so each change would then be handled twice.
		/// </summary>
		internal void InitializeControl()
		{

			// The home pane is tagged CommandCategory.None, because it stands for no settings
			// group.
			taskPaneHome.Text = "Select Task";
			taskPaneHome.Tag = CommandCategory.None;
			// The handler is attached before the home pane is selected just below, so it is
			// already in place when that selection is made.
			panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);

			// Select the Home task pane by default
			this.panelGroupContainer.SelectedPanel = this.taskPaneHome;

			// Each pane pairs its visible caption with the CommandCategory stored in Tag.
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

			// Make sure we update our control when these guys change value. They should refire events
			// when set external to projector
			paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
			// paramEBMode gets two dedicated handlers, this one and paramEBMode_ValueChanged
			// further down. They are added in that order.
			paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
			paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
			// paramSystemConfig, paramGamutTable and the edge-blend array size and position
			// parameters each get their own handler here. The same parameters also join the shared
			// handler below.
			paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
			paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
			paramEBArrayWidth.ValueChanged += new EventHandler(paramEBArrayWidth_ValueChanged);
			paramEBArrayHeight.ValueChanged += new EventHandler(paramEBArrayHeight_ValueChanged);
			paramEBVPosition.ValueChanged += new EventHandler(paramEBVPosition_ValueChanged);
			paramEBHPosition.ValueChanged += new EventHandler(paramEBHPosition_ValueChanged);

			// paramSizePosEnable, paramAspectLock, paramLampCompMode, paramPIPMode,
			// paramPIPPosition and paramBlankingEnable get dedicated handlers too.
			paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);
			paramLampCompMode.ValueChanged += new EventHandler(paramLampCompMode_ValueChanged);
			paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);
			paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
			paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
			paramEBMode.ValueChanged += new EventHandler(paramEBMode_ValueChanged);
			paramBlankingEnable.ValueChanged += new EventHandler(paramBlankingEnable_ValueChanged);


			// Now, install the parameter event handlers for the rest of them
			paramInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
			// From here on, every parameter reports through Paramater_ValueChanged. With a
			// standard event, handlers run in the order they were added. So a parameter that also
			// has a dedicated handler above runs that handler before the shared one.
			paramTestPattern.ValueChanged += new EventHandler(Paramater_ValueChanged);

			paramBrightness.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramContrast.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramGamma.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramHue.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramSaturation.ValueChanged += new EventHandler(Paramater_ValueChanged);

			paramBlackLevelOffset.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramGamutTable.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramRedLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramGreenLift.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramBlueLift.ValueChanged += new EventHandler(Paramater_ValueChanged);

			paramRedGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramGreenGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramBlueGain.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramRedDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramGreenDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramBlueDMD.ValueChanged += new EventHandler(Paramater_ValueChanged);

			paramAspectRatio.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramOverscan.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramHPos.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramVPos.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramHSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramVSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramSizePosEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramSizePosScope.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramAspectLock.ValueChanged += new EventHandler(Paramater_ValueChanged);

			paramBlankingEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramBlankingL.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramBlankingT.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramBlankingR.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramBlankingB.ValueChanged += new EventHandler(Paramater_ValueChanged);

			// Edge Blend
			paramEBMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBSCurveLevel.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBSegmentation.ValueChanged += new EventHandler(Paramater_ValueChanged);
			// The array width and height and the H and V positions are the values that feed
			// GetEdgeBlendMask's inputs. Each of them fires both its dedicated handler and this
			// shared one.
			paramEBArrayWidth.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBArrayHeight.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBHPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBVPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBWidthL.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBWidthT.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBWidthR.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBWidthB.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLUT.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLUTL.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLUTR.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLUUnBlended.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLUML.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLUMR.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLUB.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLUBL.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLUBR.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLURTLX1.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLURTLY1.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLURTRX2.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLURTRY2.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLURBLX3.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLURBLY3.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLURBRX4.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramEBBLURBRY4.ValueChanged += new EventHandler(Paramater_ValueChanged);

			// Warp
			paramWarpMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramWarpMap.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramHKeyStone.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramVKeystone.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramRotation.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramPincushion.ValueChanged += new EventHandler(Paramater_ValueChanged);
			// The corner parameters come as X/Y pairs for the upper-left, upper-right, lower-left
			// and lower-right corners. Each coordinate is subscribed on its own.
			param4CornerULX.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param4CornerULY.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param4CornerURX.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param4CornerURY.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param4CornerLLX.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param4CornerLLY.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param4CornerLRX.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param4CornerLRY.ValueChanged += new EventHandler(Paramater_ValueChanged);

			// PIP
			paramPIPMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramPIPInput.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramPIPSize.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramPIPPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramPIPCustomHPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramPIPCustomVPosition.ValueChanged += new EventHandler(Paramater_ValueChanged);

			// 3D
			param3DEnable.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param3DFrameRate.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param3DFormat.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param3DDarktime.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param3DSyncOffset.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param3DSyncPolarity.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param3DSourceDominance.ValueChanged += new EventHandler(Paramater_ValueChanged);

			// Lamps
			paramLampMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramLampPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramLampCompMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramLampCompLevel.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramLampConditioning.ValueChanged += new EventHandler(Paramater_ValueChanged);

			// Video Filters
			paramSharpness.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramDetail.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramLumaFilter.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramChromaFilter.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramRecursiveNR.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramMpegNR.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramCCS.ValueChanged += new EventHandler(Paramater_ValueChanged);

			// Input Configuration
			paramDigitalColorSpace.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramDigitalRange.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramDVIPort.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramDVIBoostEQ.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramCompColorSpace.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramCompSyncType.ValueChanged += new EventHandler(Paramater_ValueChanged);
			param3GSDI.ValueChanged += new EventHandler(Paramater_ValueChanged);

			// VGA Setup
			paramVGAPhase.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramHSamples.ValueChanged += new EventHandler(Paramater_ValueChanged);

			// Setup
			paramSetupOrientation.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramSetupDisplayMode.ValueChanged += new EventHandler(Paramater_ValueChanged);
			// paramSystemConfig appears here as well as among the dedicated handlers, so a change
			// to it reaches both.
			paramSystemConfig.ValueChanged += new EventHandler(Paramater_ValueChanged);

			// Diagnostics
			paramPower.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramPicMute.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramIRAddress.ValueChanged += new EventHandler(Paramater_ValueChanged);

			// Temperature Diagnostics 
			paramInletTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
			paramDMDTemp.ValueChanged += new EventHandler(Paramater_ValueChanged);
		}
		/// <summary>
		/// Write-only: it stores the settings object in _appSettings and exposes no getter.
		/// </summary>
		[Browsable(false)]
		public IAppSettings ApplicationSettings
		{
			set
			{
				_appSettings = value;
			}
		}

        /// <summary>
        /// Returns the control itself, so a host working through ITasksControl can place it in a
        /// layout.
        /// </summary>
        [Browsable(false)]
		public Control HostControl
		{
			get
			{
				return this;
			}
		}

        /// <summary>
        /// Hidden from the Properties window by Browsable(false).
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
				// Assigning the category that is already selected does nothing. Only a real change
				// stores the value and calls SelectTaskPane with it.
				if (value != _selectedcategory)
				{
					_selectedcategory = value;
					SelectTaskPane(_selectedcategory);
				}
			}
		}
        /// <summary>
        /// Reads the panel straight from panelGroupContainer. It therefore also reflects a
        /// selection made directly on the container, not only one made through SelectedCategory.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get
            {
                return panelGroupContainer.SelectedPanel;
            }
        }

        /// <summary>
        /// Browsable(false) hides this property from the Properties window.
        /// DesignerSerializationVisibility.Hidden stops the designer from writing its value into
        /// generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;
            }
            set
            {
                // The setter never assigns _selectedView itself. It passes a changed value to
                // SelectTaskView, and assigning the current view does nothing.
                if (value != _selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }
	}
}
