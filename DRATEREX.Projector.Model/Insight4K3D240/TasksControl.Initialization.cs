/*
 * Sets up the task panel control for one projector model and exposes its ITasksControl properties.
 * InitializeControl gives each task pane a caption and a CommandCategory tag, and selects the home
 * pane. It then subscribes ValueChanged handlers on the parameter controls and sets the value
 * limits for the time-of-day LED parameters. It reads the designer-created fields, so it has to
 * run after they exist. The two refresh handlers re-read Geometry settings only while Geometry is
 * the selected category. The SelectedCategory and SelectedView setters pass real changes on to
 * SelectTaskPane and SelectTaskView.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;
using DRATEREX.Controls;

namespace DRATEREX.Projector.Model.Insight4K3D240
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Gives every task pane its caption and category, and subscribes the change handlers. Each
		/// subscription adds to the handlers already on the event, so calling this method a second
		/// time would make every handler run twice per change.
		/// </summary>
		internal void InitializeControl()
		{
			this.taskPaneHome.Text = "Select Task";
			// The Tag carries the pane's CommandCategory, so a pane can be matched to a category.
			// Home is the starting pane, not a settings group.
			this.taskPaneHome.Tag = CommandCategory.Home;

			// The handler is attached before the assignment below. If setting SelectedPanel raises
			// SelectedPanelChanged, the handler therefore sees the home pane being selected.
			this.panelGroupContainer.SelectedPanelChanged += new EventHandler(this.panelGroupContainer_SelectedPanelChanged);
			this.panelGroupContainer.SelectedPanel = this.taskPaneHome;

			this.taskPane3D.Text = "3D Settings";
			this.taskPane3D.Tag = CommandCategory.Settings3D;

			this.taskPaneGeometry.Text = "Geometry";
			this.taskPaneGeometry.Tag = CommandCategory.Geometry;

			this.taskPaneImage.Text = "Image";
			this.taskPaneImage.Tag = CommandCategory.ImageAdjust;

			this.taskPaneInputConfig.Text = "Input Configuration";
			this.taskPaneInputConfig.Tag = CommandCategory.InputConfig;

			this.taskPaneSetup.Text = "Setup";
			this.taskPaneSetup.Tag = CommandCategory.Setup;

			this.taskPaneNetworkSetup.Text = "Network";
			this.taskPaneNetworkSetup.Tag = CommandCategory.NetworkSetup;

			this.taskPaneVGASetup.Text = "VGA Setup";
			this.taskPaneVGASetup.Tag = CommandCategory.VGASetup;

			this.taskPaneVideoFilters.Text = "Video Filters";
			this.taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

			this.taskPaneWarp.Text = "Warp";
			this.taskPaneWarp.Tag = CommandCategory.Warp;

			this.taskPaneColor.Text = "Color";
			this.taskPaneColor.Tag = CommandCategory.Color;

			this.taskPaneEB.Text = "Edge Blend";
			this.taskPaneEB.Tag = CommandCategory.EdgeBlending;

			this.taskPaneEBWidth.Text = "Blend Width";
			// These four panes are tagged with class constants cast to CommandCategory rather than
			// named enum members. Any code that compares a pane's Tag has to use the same cast
			// values.
			this.taskPaneEBWidth.Tag = (CommandCategory)EBMASK_K;

			this.taskPaneEBBLU.Text = "Black Level Uplift";
			this.taskPaneEBBLU.Tag = (CommandCategory)EBMASK_L;

			this.taskPaneEBBLUR.Text = "Reduce Black Level Uplift";
			this.taskPaneEBBLUR.Tag = (CommandCategory)EBMASK_M;

			this.taskPanePIP.Text = "PIP Settings";
			this.taskPanePIP.Tag = (CommandCategory)EBMASK_O;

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
			this.taskPaneSizePos.Tag = CommandCategory.SizeAndPosition;

			this.taskPaneBlanking.Text = "Blanking";
			this.taskPaneBlanking.Tag = CommandCategory.Blanking;

			this.taskPaneTOD.Text = "LED - Time of Day";
			// The enum member is spelled TimeOffDay, and it has to stay spelled that way wherever
			// this tag is compared.
			this.taskPaneTOD.Tag = CommandCategory.TimeOffDay;

			//
			// CommandControl Custom Event Handlers
			//
			this.paramInput.ValueChanged += new EventHandler(this.paramInput_ValueChanged);
			// paramEBMode gets three subscriptions: this one, the one below and the generic one
			// further down. A multicast event runs its handlers in the order they were added, so
			// on each change paramEBCurveType_ValueChanged runs first, then
			// paramEBMode_ValueChanged, then Parameter_ValueChanged.
			this.paramEBMode.ValueChanged += new EventHandler(this.paramEBCurveType_ValueChanged);
			this.paramWarpMode.ValueChanged += new EventHandler(this.paramWarpMode_ValueChanged);
			this.paramSystemConfig.ValueChanged += new EventHandler(paramSystemConfig_ValueChanged);
			// paramGamutTable also feeds Parameter_ValueChanged later in this method. Its specific
			// handler is added first, so it runs before the generic one.
			this.paramGamutTable.ValueChanged += new EventHandler(this.paramGamut_ValueChanged);
			// The array size and position controls for edge blending each have their own handler.
			// All four are also added to the generic handler below, which runs after it.
			this.paramEBArrayWidth.ValueChanged += new EventHandler(this.paramEBArrayWidth_ValueChanged);
			this.paramEBArrayHeight.ValueChanged += new EventHandler(this.paramEBArrayHeight_ValueChanged);
			this.paramEBVPosition.ValueChanged += new EventHandler(this.paramEBVPosition_ValueChanged);
			this.paramEBHPosition.ValueChanged += new EventHandler(this.paramEBHPosition_ValueChanged);
			// Size/position enable, aspect lock and the two PIP controls are likewise subscribed
			// twice, with the specific handler added first.
			this.paramSizePosEnable.ValueChanged += new EventHandler(paramSizePosEnable_ValueChanged);
			this.paramAspectLock.ValueChanged += new EventHandler(paramAspectLock_ValueChanged);
			this.paramPIPPosition.ValueChanged += new EventHandler(paramPIPPosition_ValueChanged);
			this.paramPIPMode.ValueChanged += new EventHandler(paramPIPMode_ValueChanged);
			this.paramEBMode.ValueChanged += new EventHandler(this.paramEBMode_ValueChanged);
			this.paramTODGlobal.ValueChanged += new EventHandler(this.paramTODGlobal_ValueChanged);
			this.paramTODRed.ValueChanged += new EventHandler(this.paramTODRed_ValueChanged);
			this.paramTODGreen.ValueChanged += new EventHandler(this.paramTODGreen_ValueChanged);
			this.paramTODBlue.ValueChanged += new EventHandler(this.paramTODBlue_ValueChanged);
			this.paramTODIR.ValueChanged += new EventHandler(this.paramTODIR_ValueChanged);
			// Brightness and contrast get both a dedicated handler here and the shared
			// Parameter_ValueChanged further down. The dedicated one runs first because it was
			// added first.
			this.paramBrightness.ValueChanged += new EventHandler(this.paramBrightness_ValueChanged);
			this.paramContrast.ValueChanged += new EventHandler(this.paramContrast_ValueChanged);
			this.paramFormatterPattern.ValueChanged += new EventHandler(this.paramFormatterPattern_ValueChanged);

			//
			// Parameter Custom Event Handlers
			//
			this.paramTestPattern.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			// One shared handler serves every control from here on. It receives the changed
			// control as sender, which is the only thing that tells the changes apart.
			this.paramBrightness.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramContrast.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramGamma.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramHue.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramSaturation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramBlackLevelOffset.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramGamutTable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramRedLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramGreenLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramBlueLift.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramRedGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramGreenGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramBlueGain.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramRedDMD.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramGreenDMD.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramBlueDMD.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

			// Picture shape and scaler controls: aspect ratio, overscan, scaler coordinates, and
			// position and size.
			this.paramAspectRatio.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramOverscan.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

			this.paramScalerEnabled.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramScalerCoords.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramHPos.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramVPos.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramHSize.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramVSize.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramSizePosEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramSizePosScope.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramAspectLock.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

			this.paramBlankingCoords.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

			// Edge blend parameters: mode, curve, segmentation, array layout, blend widths for the
			// four sides, black level uplift regions and the corner coordinates used to reduce
			// black level uplift.
			this.paramEBMode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBSCurveLevel.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBSegmentation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBArrayWidth.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBArrayHeight.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBHPosition.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBVPosition.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBWidthL.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBWidthT.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBWidthR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBWidthB.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLUT.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLUTL.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLUTR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLUUnBlended.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLUML.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLUMR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLUB.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLUBL.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLUBR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLURTLX1.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLURTLY1.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLURTRX2.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLURTRY2.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLURBLX3.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLURBLY3.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLURBRX4.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramEBBLURBRY4.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

			// Warp parameters: the mode, the map, keystone, rotation, pincushion and the X/Y pair
			// for each of the four corners.
			this.paramWarpMode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramWarpMap.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramHKeyStone.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramVKeystone.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramRotation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramPincushion.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param4CornerULX.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param4CornerULY.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param4CornerURX.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param4CornerURY.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param4CornerLLX.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param4CornerLLY.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param4CornerLRX.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param4CornerLRY.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

			// Picture-in-picture parameters; paramPIPMode and paramPIPPosition already have their
			// own handlers, which run before this one.
			this.paramPIPMode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramPIPInput.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramPIPSize.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramPIPPosition.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramPIPCustomHPosition.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramPIPCustomVPosition.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

			// 3D parameters, including the sync in/out enables and polarities.
			this.param3DEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param3DFormat.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param3DFrameRate.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param3DDarktime.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param3DSyncOffset.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param3DSyncOutEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param3DSyncOutPolarity.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param3DSyncInEnable.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param3DSyncInPolarity.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param3DSourceDominance.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

			this.paramLampPower.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

			// Video filter parameters: sharpness, detail, luma and chroma filtering, and noise
			// reduction.
			this.paramSharpness.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramDetail.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramLumaFilter.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramChromaFilter.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramRecursiveNR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramMpegNR.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

			// Input configuration parameters for the digital, DVI, component, SDI and VGA inputs.
			this.paramCCS.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramDigitalColorSpace.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramDigitalRange.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramDVIPort.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramDVIBoostEQ.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

			this.paramCompColorSpace.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramCompSyncType.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.param3GSDI.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramVGAPhase.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramHSamples.ValueChanged += new EventHandler(this.Parameter_ValueChanged);

			// Setup parameters. paramSystemConfig also has its own handler, subscribed earlier,
			// which runs first.
			this.paramSetupOrientation.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramSetupDisplayMode.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramSystemConfig.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramPower.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramPicMute.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			this.paramIRAddress.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            // The inlet and DMD temperature controls are routed through the same generic handler
            // as the settable parameters.
            this.paramInletTemp.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
            this.paramDMDTemp.ValueChanged += new EventHandler(this.Parameter_ValueChanged);
			// The DHCP control is the only one in this group that gets a dedicated handler and not
			// the shared Parameter_ValueChanged.
			this.paramLanDHCP.ValueChanged += new EventHandler(this.ParamLanDHCP_ValueChanged);

			// Each time-of-day channel is limited to 0 through 0xFFF, which is 4095, the largest
			// 12-bit value. The global and red, green, blue and IR channels get identical limits.
			this.paramTODGlobal.SetUnboundLimits(0x00, 0xFFF, 0);
			this.paramTODRed.SetUnboundLimits(0x00, 0xFFF, 0);
			this.paramTODGreen.SetUnboundLimits(0x00, 0xFFF, 0);
			this.paramTODBlue.SetUnboundLimits(0x00, 0xFFF, 0);
			this.paramTODIR.SetUnboundLimits(0x00, 0xFFF, 0);
			// Selects the first colour-space preset. The combo box must already hold at least one
			// item, or setting index 0 throws ArgumentOutOfRangeException.
			this.cboCSPresets.SelectedIndex = 0;
		}

		/// <summary>
		/// Runs when the selected projector reports a new video software version. Only the Geometry
		/// category is re-read, because no other category is refreshed here. If another category is
		/// showing, nothing happens.
		/// </summary>
		private void _selectedProjector_VideoSoftwareVersionChanged()
		{
			if (this._selectedcategory == CommandCategory.Geometry)
			{
				// The state object records the category and the view current at request time. The
				// callback gets them back together with the result. The third argument is null.
				AsyncStateData callState = new AsyncStateData(CommandCategory.Geometry, this._selectedView, null);

				// The read is asynchronous: RefreshCategorySettings takes a callback and a state
				// object, and the result arrives in Projector_ReadCategoryAsyncCallback.
				this._selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), callState);
			}
		}

		/// <summary>
		/// Works the same way as the software version handler, but fires when the projector's video
		/// board id changes. A visible Geometry pane is re-read, and any other category is left
		/// alone.
		/// </summary>
		private void _selectedProjector_VideoBoardIdChanged()
		{
			if (this._selectedcategory == CommandCategory.Geometry)
			{
				AsyncStateData callState = new AsyncStateData(CommandCategory.Geometry, this._selectedView, null);

				// The same callback and the same kind of state object are used, so the callback
				// cannot tell which of the two changes started this refresh.
				this._selectedProjector.RefreshCategorySettings(CommandCategory.Geometry, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), callState);
			}
		}

		#region ITasksControl Members
		/// <summary>
		/// A write-only property. It stores the settings object in _appSettings and does nothing
		/// else, so nothing is recomputed when it is assigned.
		/// </summary>
		[Browsable(false)]
		public IAppSettings ApplicationSettings
		{
			set
			{
				this._appSettings = value;
			}
		}

		/// <summary>
		/// Browsable(false) keeps this out of the designer's property grid.
		/// </summary>
		[Browsable(false)]
		public System.Windows.Forms.Control HostControl
		{
			// Returns the control itself as the host, so callers can place it directly in a parent
			// container.
			get { return (this); }
		}

		[Browsable(false)]
		public CommandCategory SelectedCategory
		{
			get 
			{
				return (this._selectedcategory);
			}

			set 
			{
				// Assigning the category that is already selected does nothing, so SelectTaskPane
				// runs only on a real change. The field is updated before SelectTaskPane is
				// called, so that method sees the new value.
				if (value != this._selectedcategory)
				{
					this._selectedcategory = value;
					this.SelectTaskPane(this._selectedcategory);
				}
			}
		}

		/// <summary>
		/// Reads through to the panel container. The result is whichever panel is showing there,
		/// even if it was selected without going through SelectedCategory.
		/// </summary>
		[Browsable(false)]
		public Panel SelectedTaskPane
		{
			get
			{
				return (this.panelGroupContainer.SelectedPanel);
			}
		}

		/// <summary>
		/// Hidden serialization keeps the designer from writing this value into generated code.
		/// Browsable(false) also hides it from the property grid.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
			get
			{
				return (this._selectedView);
			}

			set
			{
				// Both sides are cast to object, so the comparison is by reference and ignores any
				// == overload on ProjectorViewElement. Assigning the same instance again is a
				// no-op. This setter never writes _selectedView itself; the new view goes only to
				// SelectTaskView.
				if ((object)value != (object)this._selectedView)
					this.SelectTaskView(value);
			}
		}
		#endregion
    }
}
