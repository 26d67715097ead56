/*
 * Sets up the per-category task panes of a projector settings control and implements
 * ITasksControl, so a host can read and switch the selected category, pane and view.
 * InitializeControl gives each pane a caption and a CommandCategory tag. It then subscribes every
 * setting control to a handler of its own, to the shared Parameter_ValueChanged handler, or to
 * both. GetEdgeBlendMask turns an array size and a tile position into a blend mask by matching two
 * string keys against fixed tables. ThreadSafeCallback marshals callbacks onto the UI thread. The
 * two projector change handlers re-read Geometry settings asynchronously, but only while Geometry
 * is the selected category.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Public Properties

		/// <summary>
		/// Write-only property: the setter stores the value in _appSettings and does nothing else,
		/// so assigning it does not refresh any pane or control.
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
		/// Exposes the control itself through ITasksControl; there is no separate host object
		/// behind it.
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
		/// The getter returns the cached _selectedcategory; the setter is the only path here that
		/// changes it together with the visible pane.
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
				// Assigning the category that is already selected is a no-op, so SelectTaskPane
				// does not run again for a repeated value.
				if (value != _selectedcategory)
				{
					_selectedcategory = value;

					// The field is updated before SelectTaskPane is called, so anything reading
					// _selectedcategory during that call already sees the new category.
					SelectTaskPane(_selectedcategory);
				}
			}
		}

		/// <summary>
		/// Reads straight from panelGroupContainer, so it reflects whatever panel is shown right
		/// now, including taskPaneHome, which InitializeControl selects first.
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
		/// Hidden from the designer and from designer serialization, so the view is set only at run
		/// time.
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
				// Only a different view is acted on; assigning the current view does nothing.
				if (value != _selectedView)
				{
					// The setter itself never assigns _selectedView; it only hands the new value
					// to SelectTaskView, and the getter returns whatever _selectedView holds
					// afterwards.
					SelectTaskView(value);
				}
			}
		}

		#endregion

        /// <summary>
        /// Finds the blend mask by joining the two size values into one string key (width then
        /// height) and the two position values into another (vertPos then horzPos), then matching
        /// both against fixed tables. Example: arrayW 3, arrayH 1, vertPos 0, horzPos 2 gives keys
        /// "31" and "02", which yields 1. Sizes with a table are 2 to 4 by 1, 1 by 2 to 4, and
        /// every grid from 2 by 2 to 4 by 4. Any other size, including 1 by 1, and any position
        /// outside the grid returns EBMASK_ALL.
        /// </summary>
        internal int GetEdgeBlendMask(int arrayW, int arrayH, int vertPos, int horzPos)
        {
            // Each value adds all its decimal digits, so a two-digit or negative value makes a
            // longer key: arrayW 12 with arrayH 1 gives "121", which matches no case and falls
            // through to the default.
            string tmpWH = arrayW.ToString() + arrayH.ToString();
            // vertPos comes first, and in every table below the first digit runs from 0 to
            // arrayH-1 and the second from 0 to arrayW-1. So "10" means vertPos 1, horzPos 0.
            string tmpHV = vertPos.ToString() + horzPos.ToString();

            // This default is what is returned whenever the size key or the position key matches
            // no case.
            int blShadeMask = EBMASK_ALL;

            switch (tmpWH)
            {
                // Single-row arrays (height 1): the first position gets 0, the last gets 1, and
                // every position between them gets 2. For 4 by 1, horzPos 1 and 2 both get 2.
                case "21":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 0;
                            break;
                        case "01":
                            blShadeMask = 1;
                            break;
                    }
                    break;
                // Three wide: "01" is the only middle position, so it gets 2.
                case "31":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 0;
                            break;
                        case "01":
                            blShadeMask = 2;
                            break;
                        case "02":
                            blShadeMask = 1;
                            break;
                    }
                    break;
                // Four wide: two middle positions, "01" and "02", both get 2.
                case "41":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 0;
                            break;
                        case "01":
                            blShadeMask = 2;
                            break;
                        case "02":
                            blShadeMask = 2;
                            break;
                        case "03":
                            blShadeMask = 1;
                            break;
                    }
                    break;
                // Single-column arrays (width 1): vertPos 0 gets 3, the last vertPos gets 4, and
                // every position between them gets 5. Only the first digit varies here, because
                // horzPos is always 0.
                case "12":
                    switch (tmpHV)
                    {
                        case "00": blShadeMask = 3;
                            break;
                        case "10": blShadeMask = 4;
                            break;
                    }
                    break;
                // Three high: "10" is the only middle position, so it gets 5.
                case "13":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 3;
                            break;
                        case "10":
                            blShadeMask = 5;
                            break;
                        case "20":
                            blShadeMask = 4;
                            break;
                    }
                    break;
                // Four high: "10" and "20" both get 5.
                case "14":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 3;
                            break;
                        case "10":
                            blShadeMask = 5;
                            break;
                        case "20":
                            blShadeMask = 5;
                            break;
                        case "30":
                            blShadeMask = 4;
                            break;
                    }
                    break;
                // Every grid from here on follows one layout. The four corners get 6 (first
                // vertPos, first horzPos), 7 (first vertPos, last horzPos), 8 (last vertPos, first
                // horzPos) and 9 (last vertPos, last horzPos). A 2 by 2 grid has only corners.
                case "22":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 6;
                            break;
                        case "01":
                            blShadeMask = 7;
                            break;
                        case "10":
                            blShadeMask = 8;
                            break;
                        case "11":
                            blShadeMask = 9;
                            break;
                    }
                    break;
                // Two wide by three high: the middle vertPos row has no corners, so its first
                // horzPos gets EBMASK_K and its last horzPos gets EBMASK_M.
                case "23":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 6;
                            break;
                        case "01":
                            blShadeMask = 7;
                            break;
                        case "10":
                            blShadeMask = EBMASK_K;
                            break;
                        case "11":
                            blShadeMask = EBMASK_M;
                            break;
                        case "20":
                            blShadeMask = 8;
                            break;
                        case "21":
                            blShadeMask = 9;
                            break;
                    }
                    break;
                // Two wide by four high: vertPos 1 and 2 both repeat the EBMASK_K / EBMASK_M pair.
                case "24":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 6;
                            break;
                        case "01":
                            blShadeMask = 7;
                            break;
                        case "10":
                            blShadeMask = EBMASK_K;
                            break;
                        case "11":
                            blShadeMask = EBMASK_M;
                            break;
                        case "20":
                            blShadeMask = EBMASK_K;
                            break;
                        case "21":
                            blShadeMask = EBMASK_M;
                            break;
                        case "30":
                            blShadeMask = 8;
                            break;
                        case "31":
                            blShadeMask = 9;
                            break;
                    }
                    break;
                // Three wide by two high: the middle horzPos in the first vertPos row gets
                // EBMASK_N, and in the last vertPos row it gets EBMASK_O.
                case "32":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 6;
                            break;
                        case "01":
                            blShadeMask = EBMASK_N;
                            break;
                        case "02":
                            blShadeMask = 7;
                            break;
                        case "10":
                            blShadeMask = 8;
                            break;
                        case "11":
                            blShadeMask = EBMASK_O;
                            break;
                        case "12":
                            blShadeMask = 9;
                            break;
                    }
                    break;
                // Three by three combines both edge rules. First-row interior gets EBMASK_N,
                // last-row interior EBMASK_O, first-column interior EBMASK_K and last-column
                // interior EBMASK_M. The single fully interior tile, "11", gets EBMASK_L.
                case "33":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 6;
                            break;
                        case "01":
                            blShadeMask = EBMASK_N;
                            break;
                        case "02":
                            blShadeMask = 7;
                            break;
                        case "10":
                            blShadeMask = EBMASK_K;
                            break;
                        case "11":
                            blShadeMask = EBMASK_L;
                            break;
                        case "12":
                            blShadeMask = EBMASK_M;
                            break;
                        case "20":
                            blShadeMask = 8;
                            break;
                        case "21":
                            blShadeMask = EBMASK_O;
                            break;
                        case "22":
                            blShadeMask = 9;
                            break;
                    }
                    break;
                // Three wide by four high: vertPos 1 and 2 are identical rows of EBMASK_K,
                // EBMASK_L, EBMASK_M between the 6/N/7 first row and the 8/O/9 last row.
                case "34":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 6;
                            break;
                        case "01":
                            blShadeMask = EBMASK_N;
                            break;
                        case "02":
                            blShadeMask = 7;
                            break;
                        case "10":
                            blShadeMask = EBMASK_K;
                            break;
                        case "11":
                            blShadeMask = EBMASK_L;
                            break;
                        case "12":
                            blShadeMask = EBMASK_M;
                            break;
                        case "20":
                            blShadeMask = EBMASK_K;
                            break;
                        case "21":
                            blShadeMask = EBMASK_L;
                            break;
                        case "22":
                            blShadeMask = EBMASK_M;
                            break;
                        case "30":
                            blShadeMask = 8;
                            break;
                        case "31":

                            blShadeMask = EBMASK_O;
                            break;
                        case "32":
                            blShadeMask = 9;
                            break;
                    }
                    break;
                // Four by four: each edge has two interior tiles, and the four inner tiles ("11",
                // "12", "21", "22") all get EBMASK_L. For example, vertPos 1 and horzPos 2 give
                // key "12" and EBMASK_L.
                case "44":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 6;
                            break;
                        case "01":
                            blShadeMask = EBMASK_N;
                            break;
                        case "02":
                            blShadeMask = EBMASK_N;
                            break;
                        case "03":
                            blShadeMask = 7;
                            break;
                        case "10":
                            blShadeMask = EBMASK_K;
                            break;
                        case "11":
                            blShadeMask = EBMASK_L;
                            break;
                        case "12":
                            blShadeMask = EBMASK_L;
                            break;
                        case "13":
                            blShadeMask = EBMASK_M;
                            break;
                        case "20":
                            blShadeMask = EBMASK_K;
                            break;
                        case "21":
                            blShadeMask = EBMASK_L;
                            break;
                        case "22":
                            blShadeMask = EBMASK_L;
                            break;
                        case "23":
                            blShadeMask = EBMASK_M;
                            break;
                        case "30":
                            blShadeMask = 8;
                            break;
                        case "31":
                            blShadeMask = EBMASK_O;
                            break;
                        case "32":
                            blShadeMask = EBMASK_O;
                            break;
                        case "33":
                            blShadeMask = 9;
                            break;
                    }
                    break;
                // Four wide by two high: only corner and edge values occur, with EBMASK_N twice in
                // the first row and EBMASK_O twice in the last.
                case "42":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 6;
                            break;
                        case "01":
                            blShadeMask = EBMASK_N;
                            break;
                        case "02":
                            blShadeMask = EBMASK_N;
                            break;
                        case "03":
                            blShadeMask = 7;
                            break;
                        case "10":
                            blShadeMask = 8;
                            break;
                        case "11":
                            blShadeMask = EBMASK_O;
                            break;
                        case "12":
                            blShadeMask = EBMASK_O;
                            break;
                        case "13":
                            blShadeMask = 9;
                            break;
                    }
                    break;
                // Four wide by three high: the single middle row is EBMASK_K, EBMASK_L, EBMASK_L,
                // EBMASK_M.
                case "43":
                    switch (tmpHV)
                    {
                        case "00":
                            blShadeMask = 6;
                            break;
                        case "01":
                            blShadeMask = EBMASK_N;
                            break;
                        case "02":
                            blShadeMask = EBMASK_N;
                            break;
                        case "03":
                            blShadeMask = 7;
                            break;
                        case "10":
                            blShadeMask = EBMASK_K;
                            break;
                        case "11":
                            blShadeMask = EBMASK_L;
                            break;
                        case "12":
                            blShadeMask = EBMASK_L;
                            break;
                        case "13":
                            blShadeMask = EBMASK_M;
                            break;
                        case "20":
                            blShadeMask = 8;
                            break;
                        case "21":
                            blShadeMask = EBMASK_O;
                            break;
                        case "22":
                            blShadeMask = EBMASK_O;
                            break;
                        case "23":
                            blShadeMask = 9;
                            break;
                    }
                    break;
            }

            // Returns either a table value or EBMASK_ALL; there is no error path, so callers
            // cannot tell an unmatched size or position from a real EBMASK_ALL entry.
            return blShadeMask;

        }
		#region Internal Methods

		/// <summary>
		/// Runs callBack with args on the thread that owns the control's handle. When the handle
		/// does not exist yet, or the control is disposing or disposed, the callback is dropped
		/// silently, and the caller gets no sign that it was skipped.
		/// </summary>
		internal void ThreadSafeCallback(Delegate callBack, object[] args)
		{
			//Send custom event to calling thread: http://msdn.microsoft.com/en-us/library/system.windows.forms.control.invoke%28v=vs.80%29.aspx
			if (IsHandleCreated && !IsDisposed && !Disposing)
			{
				// Invoke is synchronous: the calling thread waits until the UI thread has run the
				// delegate, and an exception thrown inside it is rethrown here. Called from the UI
				// thread itself, the delegate runs directly.
				Invoke(callBack, args);
			}
		}

		#endregion

		#region Methods
		//Code to initialize TasksControl User control    

		internal void InitializeControl()
		{
			#region Set tab text

			// Each pane gets a caption and, in Tag, the CommandCategory it stands for. The home
			// pane carries CommandCategory.None instead of a settings area.
			taskPaneHome.Text = "Select Task";
			taskPaneHome.Tag = CommandCategory.None;

			// The handler is attached before taskPaneHome becomes the selected panel, so a
			// SelectedPanelChanged raised by that assignment reaches it. taskPaneHome's Tag is
			// already set at that point; the other panes get their captions and tags afterwards.
			panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
			panelGroupContainer.SelectedPanel = taskPaneHome;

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

            taskPaneTOD.Text = "LED - Time of Day";
            taskPaneTOD.Tag = CommandCategory.TimeOffDay;
			#endregion

			#region Wire events to Commands
			// Each control in this block gets a handler of its own, and many also get
			// Parameter_ValueChanged below. Handlers on one event run in the order they were
			// added, so the specific handler always runs before the shared one. All subscriptions
			// use +=, so calling InitializeControl a second time attaches every handler again, and
			// each then runs twice per change.
			paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // paramEBMode ends up with three ValueChanged handlers: paramEBCurveType_ValueChanged
            // here, paramEBMode_ValueChanged later in this block, and Parameter_ValueChanged last.
            // They run in that order.
            paramEBMode.ValueChanged += new EventHandler(paramEBCurveType_ValueChanged);
			paramWarpMode.ValueChanged += new EventHandler(paramWarpMode_ValueChanged);
			paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
			paramGamutTable.ValueChanged += new EventHandler(paramGamut_ValueChanged);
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
            // The time-of-day controls and paramFormatterPattern are wired only in this block.
            // They never reach Parameter_ValueChanged, so their handlers are the only code that
            // reacts to their changes.
            paramTODGlobal.ValueChanged += new EventHandler(paramTODGlobal_ValueChanged);
            paramTODRed.ValueChanged += new EventHandler(paramTODRed_ValueChanged);
            paramTODGreen.ValueChanged += new EventHandler(paramTODGreen_ValueChanged);
            paramTODBlue.ValueChanged += new EventHandler(paramTODBlue_ValueChanged);
            paramTODIR.ValueChanged += new EventHandler(paramTODIR_ValueChanged);
            paramBrightness.ValueChanged += new EventHandler(paramBrightness_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(paramContrast_ValueChanged);
            paramFormatterPattern.ValueChanged += new EventHandler(paramFormatterPattern_ValueChanged);
            #endregion

			#region Wire parameter change events
			
			// Shared handler for ordinary settings. Controls that appear only in this block, such
			// as paramTestPattern, the lift and gain controls and the 3D options, have
			// Parameter_ValueChanged as their only handler.
			paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlackLevelOffset.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramGamutTable.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramRedDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramGreenDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlueDMD.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramAspectRatio.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramOverscan.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramScalerEnabled.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramScalerCoords.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramHPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramVPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramHSize.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramVSize.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSizePosEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSizePosScope.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramAspectLock.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramBlankingCoords.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// Third and last handler on paramEBMode, after the two attached above.
			paramEBMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBSCurveLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBSegmentation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// The edge-blend array size and position controls appear in both blocks, so each
			// change runs its own handler first and then this shared one.
			paramEBArrayWidth.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBArrayHeight.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBHPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBVPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBWidthL.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBWidthT.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBWidthR.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBWidthB.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUT.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUTL.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUTR.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUUnBlended.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUML.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUMR.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUB.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUBL.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLUBR.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLURTLX1.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLURTLY1.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLURTRX2.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLURTRY2.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLURBLX3.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLURBLY3.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLURBRX4.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramEBBLURBRY4.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramWarpMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramWarpMap.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramHKeyStone.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramVKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPincushion.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerULX.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerULY.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerURX.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerURY.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerLLX.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerLLY.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerLRX.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param4CornerLRY.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPIPMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPIPInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPIPSize.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPIPPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPIPCustomHPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPIPCustomVPosition.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DFrameRate.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DDarktime.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DSyncOffset.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DSourceDominance.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DSequenceSet.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DSyncOutEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DSyncOutPolarity.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DSyncInEnable.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3DSyncInPolarity.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLampMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLampPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLampCompMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLampCompLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLampConditioning.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramDetail.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramLumaFilter.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramChromaFilter.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramRecursiveNR.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramMpegNR.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramCCS.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramDigitalColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramDigitalRange.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramDVIPort.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramDVIBoostEQ.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramCompColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramCompSyncType.ValueChanged += new EventHandler(Parameter_ValueChanged);
			param3GSDI.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramVGAPhase.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramHSamples.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSetupDisplayMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramSystemConfig.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramPicMute.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramIRAddress.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramInletTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
			paramDMDTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// paramLanDHCP is subscribed to ParamLanDHCP_ValueChanged alone and is not passed to
			// Parameter_ValueChanged, unlike the controls above.
			paramLanDHCP.ValueChanged += new EventHandler(ParamLanDHCP_ValueChanged);

            // All five time-of-day controls receive the same three arguments, so a change to the
            // range must be repeated on each line. The limits are set after the ValueChanged
            // handlers are attached, so any ValueChanged raised by SetUnboundLimits already
            // reaches the paramTOD handlers.
            paramTODGlobal.SetUnboundLimits(0, 4095, 0);
            paramTODRed.SetUnboundLimits(0, 4095, 0);
            paramTODGreen.SetUnboundLimits(0, 4095, 0);
            paramTODBlue.SetUnboundLimits(0, 4095, 0);
            paramTODIR.SetUnboundLimits(0, 4095, 0);

			#endregion

            // Index 0 needs cboCSPresets to hold at least one item; with an empty list the
            // ComboBox setter throws ArgumentOutOfRangeException. The assignment can raise
            // SelectedIndexChanged if a handler is attached to it.
            cboCSPresets.SelectedIndex = 0;
		}

		#region Refresh geometry on video software version change

		/// <summary>
		/// Re-reads Geometry settings only when Geometry is the selected category. For any other
		/// category it does nothing.
		/// </summary>
		void _selectedProjector_VideoSoftwareVersionChanged()
		{
			if (_selectedcategory == CommandCategory.Geometry)
			{
				// The state records Geometry and the view selected when the request is made, with
				// null as its third argument. The state is handed to RefreshCategorySettings with
				// Projector_ReadCategoryAsyncCallback, so the read keeps that view even if the
				// selection changes before it completes.
				AsyncStateData state = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
				_selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
			}
		} 
		#endregion

        /// <summary>
        /// Same logic as the software-version handler, so a change to the refresh condition or the
        /// state usually belongs in both methods. Outside the Geometry category a board change does
        /// nothing here.
        /// </summary>
        void _selectedProjector_VideoBoardIdChanged()
        {
            if (_selectedcategory == CommandCategory.Geometry)
            {
                AsyncStateData state = new AsyncStateData(CommandCategory.Geometry, _selectedView, null);
                // Both refresh paths finish in Projector_ReadCategoryAsyncCallback with identical
                // state, so that callback cannot tell which projector change started the read.
                _selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, new AsyncCallback(Projector_ReadCategoryAsyncCallback), state);
            }
        } 
		#endregion
	}
}
