/*
 * Prepares a tabbed projector settings panel and exposes its selection state to a host through
 * ITasksControl. InitializeControl gives every task pane a caption and a
 * ProjectorParameterCategory tag. It then subscribes each setting's ValueChanged event to the
 * shared Parameter_ValueChanged, and a few settings also get a dedicated handler. The category and
 * view setters compare the requested value with the current one and pass it on to SelectTaskPane
 * or SelectTaskView, while SelectedTaskPane reads straight from panelGroupContainer.
 * InitializeControl is meant to run once, because each run adds another copy of every
 * subscription.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Shared;
using DRATEREX.Projector;

namespace DRATEREX.Controls.MVision930
{
	public partial class TasksControl : UserControl, ITasksControl
	{
        /// <summary>
        /// Runs in three steps: captions and tags for the panes, then dedicated handlers for a few
        /// settings, then the shared handler for every setting. Each += adds a delegate rather than
        /// replacing one, so a second call would make every handler fire twice per change.
        /// </summary>
        internal void InitializeControl()
		{
            #region Initialize Tasks
            taskPaneHome.Text = "Select Task";
            // Tagging the home pane with Undefined gives the starting page a category value too,
            // so every pane's Tag holds a ProjectorParameterCategory.
            taskPaneHome.Tag = ProjectorParameterCategory.Undefined;

            //common
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;
            #endregion

            #region Initialize Parameters
            taskPane3D.Text = "3D Settings";
            // Each pane's Tag holds the category it shows, which pairs the panes with the values
            // passed through SelectedCategory; Text is the caption the pane displays.
            taskPane3D.Tag = ProjectorParameterCategory.ThreeD;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = ProjectorParameterCategory.Geometry;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = ProjectorParameterCategory.Image;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = ProjectorParameterCategory.Setup;

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = ProjectorParameterCategory.NetworkSetup;

            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = ProjectorParameterCategory.VGASetup;

            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = ProjectorParameterCategory.VideoFilters;

            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = ProjectorParameterCategory.Warp;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = ProjectorParameterCategory.Color;

            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = ProjectorParameterCategory.EdgeBlending;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = ProjectorParameterCategory.Input;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = ProjectorParameterCategory.Information;

            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = ProjectorParameterCategory.PresetMemory;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = ProjectorParameterCategory.Lens;

			taskPaneLamps.Text = "Lamps";
			taskPaneLamps.Tag = ProjectorParameterCategory.Lamps;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = ProjectorParameterCategory.SizeandPosition;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = ProjectorParameterCategory.Blanking;

            #region Event handlers at specific parameters
            // These settings get a dedicated handler besides the shared one below. Because these
            // subscriptions are added first, a plain multicast event calls the dedicated handler
            // before Parameter_ValueChanged for the same change. For example, a new paramInput
            // value is seen first by paramInput_ValueChanged and then by the shared handler.
            this.paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
			this.param3DFormat.ValueChanged += new EventHandler(param3DFormat_ValueChanged);
			this.paramEBStatus.ValueChanged += new EventHandler(paramEBStatus_ValueChanged);
			this.paramEBWidthT.ValueChanged += new EventHandler(paramEBWidthT_ValueChanged);
			this.paramEBWidthB.ValueChanged += new EventHandler(paramEBWidthB_ValueChanged);
			this.paramEBWidthL.ValueChanged += new EventHandler(paramEBWidthL_ValueChanged);
			this.paramEBWidthR.ValueChanged += new EventHandler(paramEBWidthR_ValueChanged);
			// paramEBBLUAll gets its own handler, while the per-side and per-colour BLU settings
			// wired further down reach only the shared handler.
			this.paramEBBLUAll.ValueChanged += new EventHandler(paramEBBLUAll_ValueChanged);
            #endregion
		    #endregion

            #region Initialize Events
            //input source
            this.paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);

            //color
            this.paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramColorTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Image
			this.paramPictureMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			// - Advanced
			this.paramDynamicBlack.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramAdaptiveContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);

			// The lamp and power settings belong to taskPaneLamps, but like everything in this
			// region they route only through Parameter_ValueChanged.
			this.paramLampMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramLampPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramPowerMode.ValueChanged += new EventHandler(Parameter_ValueChanged);

			this.paramHighAltitude.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramOverscan.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramAspectRatio.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramHPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramVPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramVGATracking.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramVGASyncLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramVGAPhase.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramHKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramVKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramPincushion.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.param4CornerULX.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.param4CornerULY.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.param4CornerURX.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.param4CornerURY.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.param4CornerLLX.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.param4CornerLLY.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.param4CornerLRX.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.param4CornerLRY.ValueChanged += new EventHandler(Parameter_ValueChanged);

			// param3DFormat already has its dedicated handler from the region above; this line
			// adds the shared handler as a second subscriber.
			this.param3DFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.param3DDarktime.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.param3DEyeSwap.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.param3DSyncDelay.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.param3DDLpLink.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.param24p3DMode.ValueChanged += new EventHandler(Parameter_ValueChanged);

			// paramEBStatus, the four widths and paramEBBLUAll each end up with two subscribers:
			// the dedicated one added earlier and Parameter_ValueChanged. paramEBAlignPattern and
			// the remaining BLU settings have only the shared one.
			this.paramEBStatus.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEBAlignPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramEBWidthL.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramEBWidthT.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramEBWidthR.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramEBWidthB.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramEBBLUT.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramEBBLUB.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramEBBLUL.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramEBBLUR.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramEBBLUAll.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramEBBLURed.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramEBBLUGreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
			this.paramEBBLUBlue.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Setup Tab
            this.paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramNoiseReduction.ValueChanged += new EventHandler(Parameter_ValueChanged);

            this.paramBlankingL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramBlankingT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramBlankingR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramBlankingB.ValueChanged += new EventHandler(Parameter_ValueChanged);

            this.paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramStartupLogo.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramBlankScreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramTrigger1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramTrigger2.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramAutoPowerOn.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramAutoPowerOff.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramAutoSourceInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramEnableIR.ValueChanged += new EventHandler(Parameter_ValueChanged);

            // Network Setup
            this.paramLanIP.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // The network fields get no dedicated handler, so a change here is handled only by
            // Parameter_ValueChanged.
            this.paramLanSubnet.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramLanDNS.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramLanGateway.ValueChanged += new EventHandler(Parameter_ValueChanged);
            this.paramLanDHCP.ValueChanged += new EventHandler(Parameter_ValueChanged);
            #endregion
        }

		#region ITasksControl Members
		/// <summary>
		/// Write-only: the value is kept in _appSettings and cannot be read back through this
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

		[Browsable(false)]
		public System.Windows.Forms.Control HostControl
		{
			get
			{
				// The control itself is the host, so a caller that places HostControl on a form is
				// placing this TasksControl.
				return this;
			}
		}

		[Browsable(false)]
		public ProjectorParameterCategory SelectedCategory
		{
			get
			{
				return this._selectedcategory;
			}
			set
			{
				// Only a different category triggers a switch; assigning the current value again
				// does nothing and does not call SelectTaskPane.
				if (value != this._selectedcategory)
				{
					this._selectedcategory = value;
					// The field is updated before SelectTaskPane runs, so code reached from that
					// call already sees the new category through the getter.
					SelectTaskPane(this._selectedcategory);
				}
			}
		}

		[Browsable(false)]
		public Panel SelectedTaskPane
		{
			get
			{
				// Read live from panelGroupContainer rather than from a stored field, so it
				// reflects the pane shown now, including the home pane selected during
				// InitializeControl.
				return panelGroupContainer.SelectedPanel;
			}
		}

		/// <summary>
		/// Hidden serialization stops the designer from writing a SelectedView value into generated
		/// code, and Browsable(false) hides it from the property grid.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
			get
			{
				return this._selectedView;
			}
			set
			{
				// The casts to object force a reference comparison and bypass any == operator
				// ProjectorViewElement may define. Two distinct instances that would compare equal
				// still trigger a switch, and assigning null while _selectedView is null does
				// nothing.
				if ((object)value != (object)this._selectedView)
				{
					// Unlike SelectedCategory, this setter does not store the value itself; it
					// leaves _selectedView to SelectTaskView.
					SelectTaskView(value);
				}
			}
		}
		#endregion		
 	}
}
