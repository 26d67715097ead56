/*
 * Hosts a set of projector task panes behind ITasksControl. It tracks the selected view element,
 * the selected command category and the application settings, and it hands category and view
 * changes to SelectTaskPane and SelectTaskView. Most of the file declares the designer-built
 * controls: panels, parameter groups, sliders, combo boxes, links and buttons, plus public minimum
 * and maximum constants for six TCGD values. Outside design mode, the constructor builds the
 * controls, binds the parameter controls and then runs general initialization. Each projector read
 * finishes through a pair of methods: a callback routes the completion through ThreadSafeCallback,
 * and a handler ends the read on the owning projector and redraws the pane only when the result
 * belongs to the currently selected view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
	/// <summary>
	/// A locked task pane is a simple user control that will typically be found
	/// within the container control associated with a particular projector site.
	/// </summary>
	[ToolboxItem(false)]
    
public partial class TasksControl : UserControl, ITasksControl
	{

		#region Private Data
        /// <summary>
        /// The view element whose results are shown. Both completion handlers compare the incoming
        /// state.ViewElement against this field with ==. A read that finishes for any other view is
        /// still ended, but its values are not displayed.
        /// </summary>
        private ProjectorViewElement _selectedView;
		/// <summary>
		/// Category of the pane currently chosen. The category completion handler compares each
		/// finished read against it to decide whether the selected panel's Enabled state must be
		/// recomputed.
		/// </summary>
		private CommandCategory _selectedcategory;
		private Projector _selectedProjector;
		/// <summary>
		/// Filled only through the write-only ApplicationSettings property below.
		/// </summary>
		private IAppSettings _appSettings;

		/// <summary>
		/// Write-only, because the property has no getter: callers can hand settings in but cannot
		/// read them back through it. Browsable(false), here and on the other public properties,
		/// keeps them out of the designer's property grid.
		/// </summary>
		[Browsable(false)]
		public IAppSettings ApplicationSettings { set { _appSettings = value; } }

		/// <summary>
		/// Returns this same instance as a Control, so code that holds only the ITasksControl
		/// interface can still reach the WinForms control itself.
		/// </summary>
		[Browsable(false)]
		public Control HostControl { get { return this; } }

		[Browsable(false)]
		public CommandCategory SelectedCategory
		{
			get { return _selectedcategory; }
			// The equality guard makes re-assigning the current category a no-op, so
			// SelectTaskPane is not run twice for the same value. The field is stored before
			// SelectTaskPane is called, so that method already finds the new value in
			// _selectedcategory.
			set
			{
				if (value == _selectedcategory) return;
				_selectedcategory = value;
				SelectTaskPane(_selectedcategory);
			}
		}

		[Browsable(false)]
		public Panel SelectedTaskPane
		{
			// Reads the panel straight from the container rather than mapping _selectedcategory to
			// a panel. The result is whatever panel the container has selected at that moment.
			get { return panelGroupContainer.SelectedPanel; }
		}

		/// <summary>
		/// DesignerSerializationVisibility.Hidden keeps the Windows Forms designer from writing
		/// this property's value into generated initialization code. That matters because the value
		/// is a live view element and not a design-time setting.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ProjectorViewElement SelectedView
		{
			get { return _selectedView; }
			// Unlike SelectedCategory, this setter does not store the value. It hands the value to
			// SelectTaskView, so the getter and both completion handlers see a new view only once
			// _selectedView has been assigned outside this setter.
			set
			{
				// Assigning the view that is already selected returns at once, without calling
				// SelectTaskView.
				if (value == _selectedView) return;
				SelectTaskView(value);
			}
		}
        /// <summary>
        /// Both SelectedTaskPane and the category completion handler reach the current panel
        /// through this container's SelectedPanel, so both depend on it being created before any
        /// read completes.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;

		private Panel _previousTaskPane;
		private bool _internalChanging;
		#endregion

		/// <summary>
		/// None of the control fields from here down has an initializer, so each is null until
		/// assigned. The constructor runs InitializeComponent before the binding steps that work on
		/// this control.
		/// </summary>
		private System.Windows.Forms.Panel taskPaneHome;
		private System.Windows.Forms.Panel taskPaneInput;
		private System.Windows.Forms.Panel taskPane3D;
		private System.Windows.Forms.Panel taskPaneEB;
		private System.Windows.Forms.Panel taskPaneGeometry;
		private System.Windows.Forms.Panel taskPaneColor;
		private System.Windows.Forms.Panel taskPaneImage;
		private System.Windows.Forms.Panel taskPaneLens;
		private System.Windows.Forms.Panel taskPaneInformation;
		private System.Windows.Forms.Panel taskPaneSetup;
        private DRATEREX.Controls.ParameterGroup groupInput;
		private DRATEREX.Controls.ParameterComboBox paramInput;
		private DRATEREX.Controls.ParameterHeading paramInputCaption;
        private DRATEREX.Controls.ParameterGroup groupTasks;
		private DRATEREX.Controls.ParameterLink linkLens;
        private DRATEREX.Controls.ParameterLink linkInput;
		private DRATEREX.Controls.ParameterLink linkGeometry;
		private DRATEREX.Controls.ParameterLink linkColor;
		private DRATEREX.Controls.ParameterLink linkImage;
		private DRATEREX.Controls.ParameterGroup groupImage;
		private DRATEREX.Controls.ParameterHeading headingBrightness;
		private DRATEREX.Controls.ParameterSliderTop paramContrast;
		private DRATEREX.Controls.ParameterSliderTop paramBrightness;
		private DRATEREX.Controls.ParameterComboBox paramGamma;
		private DRATEREX.Controls.ParameterHeading headingHue;
		private DRATEREX.Controls.ParameterSliderTop paramHue;
		private DRATEREX.Controls.ParameterSliderTop paramSaturation;
		private DRATEREX.Controls.ParameterGroup groupGeometry;
		private DRATEREX.Controls.ParameterHeading headingGeometryGeneral;
		private DRATEREX.Controls.ParameterComboBox paramAspectRatio;
		private DRATEREX.Controls.ParameterLink linkVideoFilters;
		private DRATEREX.Controls.ParameterLink linkEdgeBlend;
		private DRATEREX.Controls.ParameterLink linkInformation;
		private DRATEREX.Controls.ParameterLink linkLaser;
		private DRATEREX.Controls.ParameterLink linkWarpMode;
		private DRATEREX.Controls.ParameterLink linkSysSetup;
		private DRATEREX.Controls.ParameterLink linkVGASetup;
		private DRATEREX.Controls.ParameterHeading headingTasksSetup;
		/// <summary>
		/// Panels declared with the taskPane prefix here and further down share their suffix with
		/// the link fields, for example taskPaneLaser and linkLaser, or taskPaneWarp and
		/// linkWarpMode's group.
		/// </summary>
		private System.Windows.Forms.Panel taskPaneLaser;
		private DRATEREX.Controls.ParameterGroup groupLaser;
		private DRATEREX.Controls.ParameterHeading headingLampMode;
        private DRATEREX.Controls.ParameterGroup group3D;
		private DRATEREX.Controls.ParameterComboBox param3DEyeSwap;
		private DRATEREX.Controls.ParameterComboBox param3DDarktime;
		private DRATEREX.Controls.ParameterComboBox param3DFormat;
		private DRATEREX.Controls.ParameterHeading heading3DConfig;
		private DRATEREX.Controls.ParameterHeading heading3DEnabled;
		private DRATEREX.Controls.ParameterSliderTop param3DSyncDelay;
		private DRATEREX.Controls.ParameterGroup groupInformation;
		private DRATEREX.Controls.ParameterHeading headingSignalFormat;
		private DRATEREX.Controls.ParameterTextBox paramSignalInfo;
		private DRATEREX.Controls.ParameterTextBox paramHRefresh;
		private DRATEREX.Controls.ParameterTextBox paramVRefresh;
		private System.Windows.Forms.Panel taskPaneWarp;
		private System.Windows.Forms.Panel taskPaneVideoFilters;
		private System.Windows.Forms.Panel taskPaneVGASetup;
		private DRATEREX.Controls.ParameterGroup groupWarp;
		private DRATEREX.Controls.ParameterHeading headingWarpMode;
		private DRATEREX.Controls.ParameterLink linkGeometryWarp;
		private DRATEREX.Controls.ParameterGroup groupVideoFilters;
		private DRATEREX.Controls.ParameterGroup groupVGASetup;
		private DRATEREX.Controls.ParameterHeading headingVGASetup;
		private DRATEREX.Controls.ParameterSliderTop paramVGATracking;
		private DRATEREX.Controls.ParameterSliderTop paramVGAPhase;
		private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
		private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
		private DRATEREX.Controls.ParameterHeading headingProjectorInfo;
		private DRATEREX.Controls.ParameterLink link3DSettings;
		private DRATEREX.Controls.ParameterLink linkImageVGASetup;
		private DRATEREX.Controls.ParameterLink linkImageVideoFilters;
        private DRATEREX.Controls.ParameterHeading headingImageFurther;
		private DRATEREX.Controls.ParameterGroup groupSetup;
		private DRATEREX.Controls.ParameterHeading headingSetupConfig;
		private DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
		private DRATEREX.Controls.ParameterComboBox paramTrigger2;
		private DRATEREX.Controls.ParameterHeading headingSetupFurther;
		private DRATEREX.Controls.ParameterLink linkSetupVGA;
		private DRATEREX.Controls.ParameterGroup groupEB;
		private DRATEREX.Controls.ParameterHeading headingEBSettings;
		private DRATEREX.Controls.ParameterCheckBox paramEBAlignPattern;
		private DRATEREX.Controls.ParameterHeading headingSharpness;
		private DRATEREX.Controls.ParameterHeading headingNoiseReduction;
		private DRATEREX.Controls.ParameterSliderTop paramSharpness;
		private DRATEREX.Controls.ParameterGroup groupLens;
		private DRATEREX.Controls.ParameterHeading headingLensZoom;
		private DRATEREX.Controls.ParameterHeading headingLensFocus;
		private System.Windows.Forms.Panel panelLensZoom;
		private System.Windows.Forms.Panel panelLensFocus;
		private System.Windows.Forms.Button buttonZoomIn;
		private System.Windows.Forms.Button buttonZoomOut;
		private System.Windows.Forms.Button buttonFocusFar;
		private System.Windows.Forms.Button buttonFocusNear;
		private DRATEREX.Controls.ParameterComboBox paramTestPattern;
        private DRATEREX.Controls.ParameterLink linkInputVGASetup;
		private DRATEREX.Controls.ParameterHeading headingInputFutherOptions;
		private System.Windows.Forms.Panel taskPaneSizePos;
		private DRATEREX.Controls.ParameterGroup groupSizePos;
		private DRATEREX.Controls.ParameterSliderTop paramVPos;
        private DRATEREX.Controls.ParameterSliderTop paramHPos;
        private DRATEREX.Controls.ParameterHeading headingGeometryPos;

        // Edge Blending Overscan Control Panel
        private System.Windows.Forms.Panel taskPaneBlanking;
		private DRATEREX.Controls.ParameterGroup groupBlanking;
		/// <summary>
		/// Four blanking sliders, suffixed R, L, B and T, with a separate reset button declared
		/// further down as buttonBlankingReset.
		/// </summary>
		private DRATEREX.Controls.ParameterSliderTop paramBlankingR;
		private DRATEREX.Controls.ParameterSliderTop paramBlankingL;
		private DRATEREX.Controls.ParameterSliderTop paramBlankingB;
		private DRATEREX.Controls.ParameterSliderTop paramBlankingT;
		private DRATEREX.Controls.ParameterHeading headingBlanking;
		private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
		private DRATEREX.Controls.ParameterLink linkGeometrySizePos;
		private DRATEREX.Controls.ParameterHeading parameterHeading1;
		private DRATEREX.Controls.ParameterLink linkSizePosition;
		private System.Windows.Forms.Panel panelLensMove;
		private DRATEREX.Controls.ParameterHeading headingLensMove;
		private System.Windows.Forms.Button buttonLensCenter;
		private System.Windows.Forms.Button buttonLensDown;
		private System.Windows.Forms.Button buttonLensUp;
		private System.Windows.Forms.Button buttonLensRight;
		private System.Windows.Forms.Button buttonLensLeft;
		private DRATEREX.Controls.ParameterButton buttonResetDefaults;
		private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
		private DRATEREX.Controls.ParameterButton buttonEBReset;
		private DRATEREX.Controls.ParameterLink linkNetworkSetup;
		private System.Windows.Forms.Panel taskPaneNetworkSetup;
		private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
		private DRATEREX.Controls.ParameterTextBox paramLanIP;
		private DRATEREX.Controls.ParameterTextBox paramLanSubnet;
		private DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
		private DRATEREX.Controls.ParameterButton buttonApplyLan;
		private DRATEREX.Controls.ParameterLink linkSetupNetwork;
		private DRATEREX.Controls.ParameterSliderTop paramVGASyncLevel;
		private DRATEREX.Controls.ParameterButton buttonBlankingReset;
        private DRATEREX.Controls.ParameterTextBox paramPixelClock;
		private DRATEREX.Controls.ParameterButton buttonInputReSync;
		private DRATEREX.Controls.ParameterTextBox paramLanDNS;
		private DRATEREX.Controls.ParameterTextBox paramLanGateway;
		private DRATEREX.Controls.ParameterComboBox paramTrigger1;
		private DRATEREX.Controls.ParameterCheckBox paramStartupLogo;
		private DRATEREX.Controls.ParameterCheckBox paramAutoSourceInput;
		private DRATEREX.Controls.ParameterComboBox paramBlankScreen;
		private DRATEREX.Controls.ParameterComboBox paramOverscan;
		/// <summary>
		/// Keystone uses two sliders, V and H. The four-corner set uses eight, an X and a Y for
		/// each of UL, UR, LL and LR.
		/// </summary>
		private DRATEREX.Controls.ExpandableContainer expandableContainerKeystone;
		private DRATEREX.Controls.ExpandableContainer expandableContainerCornerstone;
		private DRATEREX.Controls.ParameterSliderTop paramVKeystone;
		private DRATEREX.Controls.ParameterSliderTop paramHKeystone;
		private DRATEREX.Controls.ParameterSliderTop param4CornerLRY;
		private DRATEREX.Controls.ParameterSliderTop param4CornerLRX;
		private DRATEREX.Controls.ParameterSliderTop param4CornerLLY;
		private DRATEREX.Controls.ParameterSliderTop param4CornerLLX;
		private DRATEREX.Controls.ParameterSliderTop param4CornerURY;
		private DRATEREX.Controls.ParameterSliderTop param4CornerURX;
		private DRATEREX.Controls.ParameterSliderTop param4CornerULY;
		private DRATEREX.Controls.ParameterSliderTop param4CornerULX;
		private System.Windows.Forms.Panel panelWarpSettings;
		private System.Windows.Forms.Label labelWarpMode;
		private System.Windows.Forms.Button buttonResetWarp;

		#region WB Scaling Controls
		/// <summary>
		/// The EB width, EB BLU and EB start groups each hold four sliders suffixed R, L, B and T.
		/// The EB BLU RGB group holds four more: Blue, Green, Red and All.
		/// </summary>
		private DRATEREX.Controls.ExpandableContainer expandableContainerEBWidth;
		private DRATEREX.Controls.ParameterSliderTop paramEBWidthR;
		private DRATEREX.Controls.ParameterSliderTop paramEBWidthL;
		private DRATEREX.Controls.ParameterSliderTop paramEBWidthB;
		private DRATEREX.Controls.ParameterSliderTop paramEBWidthT;
		private DRATEREX.Controls.ExpandableContainer expandableContainerEBBLU;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUR;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUL;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUB;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUT;
		private DRATEREX.Controls.ExpandableContainer expandableContainerEBBLURGB;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUBlue;
		private DRATEREX.Controls.ParameterSliderTop paramEBBLUGreen;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURed;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUAll;
		#endregion

		/// <summary>
		/// Memory preset controls: one preset combo box plus separate save and recall buttons.
		/// </summary>
		private System.Windows.Forms.Panel taskPanePresets;
		private DRATEREX.Controls.ParameterGroup groupPresets;
		private DRATEREX.Controls.ParameterComboBox paramMemoryPreset;
		private DRATEREX.Controls.ParameterHeading headingMemoryPresets;
		private DRATEREX.Controls.ParameterLink linkMemoryPresets;
        private DRATEREX.Controls.ParameterButton buttonSavePreset;
		private DRATEREX.Controls.ParameterButton buttonRecallPreset;
        private DRATEREX.Controls.ParameterTextBox paramLaserHours;
		private DRATEREX.Controls.ParameterHeading headingLamp1;
        private DRATEREX.Controls.ParameterComboBox paramLaserMode;
		private DRATEREX.Controls.ParameterSliderTop paramLaserPower;
		private DRATEREX.Controls.ParameterTextBox paramLaserStatus;
		private DRATEREX.Controls.ParameterTextBox paramActiveSource;

		#region On-Screen Display
		//Setup : On-Sreen Display control panel
		private DRATEREX.Controls.ParameterLink linkSetupOSD;
		private DRATEREX.Controls.ParameterLink linkSetupMemoryPresets;
        private System.Windows.Forms.Panel taskPaneOSD;
		private DRATEREX.Controls.ParameterGroup paramGroupOSDSettings;
		private DRATEREX.Controls.ParameterComboBox paramOSDTimer;
		private DRATEREX.Controls.ParameterComboBox paramOSDTransparency;
		private DRATEREX.Controls.ParameterComboBox paramOSDMenuPos;
		private DRATEREX.Controls.ParameterHeading headingOSDSetup;
		private DRATEREX.Controls.ParameterCheckBox paramOSDMessageBox;
		#endregion
		
		#region Color Maximizer Amendments
        private System.Windows.Forms.Panel taskPaneColorMax;
		private DRATEREX.Controls.ParameterGroup groupColorMax;
		private DRATEREX.Controls.ParameterHeading headingColorMax;
		private DRATEREX.Controls.ParameterHeading parameterHeading3;
        #endregion

		#region Lens Saving and Recalling Controls
        /// <summary>
        /// Lens memory controls: a NumericUpDown picks a slot, and the save, recall and clear
        /// buttons act beside it.
        /// </summary>
        private System.Windows.Forms.Panel panelLensSaveRecall;
		private System.Windows.Forms.Button buttonLensClear;
		private System.Windows.Forms.Button buttonLensRecall;
		private System.Windows.Forms.Button buttonLensSave;
		private System.Windows.Forms.NumericUpDown nudLensMemory;
		private System.Windows.Forms.Label labelSaveLens;
		#endregion

		#region Lens Lock & Image Freeze
		private DRATEREX.Controls.ParameterCheckBox paramLensLock;
		private DRATEREX.Controls.ParameterCheckBox paramFreeze;
		#endregion

		#region Digital Zoom, H & V Placement Controls
		private DRATEREX.Controls.ParameterHeading headingImagePicture;
		private DRATEREX.Controls.ParameterSliderTop paramDigitalScan;
		private DRATEREX.Controls.ParameterSliderTop paramDigitalPan;
		private DRATEREX.Controls.ParameterSliderTop paramDigitalZoom;
		private DRATEREX.Controls.ParameterHeading headingDigitalZoom;
		private DRATEREX.Controls.ParameterButton buttonResetDigitalZoom;
		#endregion

		#region Pincushion, Rotation & Noise Reduction Controls
        /// <summary>
        /// Pincushion has a vertical and a horizontal slider. Rotation has a single slider. The
        /// noise reduction combo boxes (vertical, horizontal, mosquito, block and temporal) share
        /// one reset button.
        /// </summary>
        private DRATEREX.Controls.ExpandableContainer expandableContainerPincushion;
		private DRATEREX.Controls.ParameterSliderTop paramVertPinBarrel;
		private DRATEREX.Controls.ParameterSliderTop paramHorzPinBarrel;
		private DRATEREX.Controls.ExpandableContainer expandableContainerRotation;
		private DRATEREX.Controls.ParameterSliderTop paramRotation;
        private DRATEREX.Controls.ParameterComboBox param3DEmitterOutControl;
		private DRATEREX.Controls.ParameterCheckBox paramDynamicBlack;
		private DRATEREX.Controls.ParameterComboBox paramVertNoiseReduction;
		private DRATEREX.Controls.ParameterComboBox paramHorzNoiseReduction;
		private DRATEREX.Controls.ParameterComboBox paramMosquitoNoiseReduction;
		private DRATEREX.Controls.ParameterComboBox paramBlockNoiseReduction;
		private DRATEREX.Controls.ParameterComboBox paramTemporalNoiseReduction;
		private DRATEREX.Controls.ParameterButton paramResetNoiseReductionButton;
		private DRATEREX.Controls.ParameterComboBox paramScreenSetting;
		#endregion

		#region Infrared Settings
		private DRATEREX.Controls.ParameterLink linkSetupInfrared;
		private System.Windows.Forms.Panel taskPaneIR;
		private DRATEREX.Controls.ParameterGroup groupIR;
		private DRATEREX.Controls.ParameterHeading parameterHeading6;
		private DRATEREX.Controls.ParameterButton buttonInfraredReset;
		private DRATEREX.Controls.ParameterSliderTop paramInfraredCode;
		private DRATEREX.Controls.ParameterCheckBox paramInfraredEnable;
		#endregion

		#region Additional Setup tab controls
		private DRATEREX.Controls.ParameterHeading parameterHeading7;
		private DRATEREX.Controls.ParameterComboBox paramOSDLanguage;
		private System.Windows.Forms.Panel taskPanePIP;
		private DRATEREX.Controls.ParameterGroup parameterGroupPIP;
		private DRATEREX.Controls.ParameterLink linkPIPMode;
		private DRATEREX.Controls.ParameterComboBox paramPIPPosition;
		private DRATEREX.Controls.ParameterComboBox paramPIPInput;
		private DRATEREX.Controls.ParameterCheckBox paramPIPMode;
		private DRATEREX.Controls.ParameterButton buttonPIPSwap;
		private DRATEREX.Controls.ParameterHeading headingPIPSettings;
		private DRATEREX.Controls.ParameterHeading headingLanProjectorControl;
		private DRATEREX.Controls.ParameterCheckBox paramLanAmxControl;
		private DRATEREX.Controls.ParameterTextBox paramLanMac;
		private DRATEREX.Controls.ParameterTextBox paramTotalHours;
		#endregion


		/// <summary>
		/// System, thermal and error information panes are reached through their own link fields.
		/// Their values are shown in ParameterTextBox controls.
		/// </summary>
		private System.Windows.Forms.Panel taskPaneSystemInformation;
		private DRATEREX.Controls.ParameterGroup groupSystemInformation;
		private DRATEREX.Controls.ParameterHeading heading;
		private System.Windows.Forms.Panel taskPaneThermalInformation;
		private DRATEREX.Controls.ParameterGroup groupThermalInformation;
		private DRATEREX.Controls.ParameterHeading parameterHeading9;
		private DRATEREX.Controls.ParameterLink linkThermalInformation;
		private DRATEREX.Controls.ParameterLink linkSystemInformation;
		private DRATEREX.Controls.ParameterHeading parameterHeading10;
		private DRATEREX.Controls.ParameterTextBox paramACVoltage;
		private DRATEREX.Controls.ParameterTextBox paramAtmosPressure;
		private DRATEREX.Controls.ParameterTextBox paramAtmosAltitude;
		private DRATEREX.Controls.ParameterTextBox paramSoftVersion;
		private DRATEREX.Controls.ParameterLink linkErrorInformation;
		private System.Windows.Forms.Panel taskPaneErrorInformation;
		private DRATEREX.Controls.ParameterGroup groupErrorInformation;
		private DRATEREX.Controls.ParameterTextBox paramErrorCode;
		private DRATEREX.Controls.ParameterTextBox paramErrorStatus;
		private DRATEREX.Controls.ParameterHeading headingStatus;
		private DRATEREX.Controls.ParameterTextBox paramLaserPowerInfo;
		private DRATEREX.Controls.ParameterTextBox paramAltitudeInfo;
		private DRATEREX.Controls.ParameterTextBox paramPowerInTemp;
		private DRATEREX.Controls.ParameterTextBox paramDmdTemp;
        private DRATEREX.Controls.ParameterGroup groupColor;
		private DRATEREX.Controls.ParameterLink linkColorColorMax;
		private DRATEREX.Controls.ParameterComboBox paramColorMode;
		private DRATEREX.Controls.ParameterComboBox paramColorTemp;
		private DRATEREX.Controls.ParameterComboBox paramColorSpace;
		private DRATEREX.Controls.ParameterHeading headingColor;
        private DRATEREX.Controls.ParameterLink linkColorManualColorMatching;
        private System.Windows.Forms.Panel taskPaneManualColorMatching;
		private DRATEREX.Controls.ParameterGroup groupManualColorMatching;
		private DRATEREX.Controls.ParameterHeading headingManualColorMatching;
		/// <summary>
		/// Manual color matching groups three sliders per expandable container: red, green and blue
		/// for white balance, then gain, saturation and hue for each of yellow, magenta, cyan,
		/// blue, green and red. That makes 21 sliders under one reset button.
		/// </summary>
		private DRATEREX.Controls.ExpandableContainer expandableContainerColorWB;
		private DRATEREX.Controls.ParameterSliderTop paramColorWBBlue;
		private DRATEREX.Controls.ParameterSliderTop paramColorWBGreen;
		private DRATEREX.Controls.ParameterSliderTop paramColorWBRed;
		private DRATEREX.Controls.ExpandableContainer expandableContainerColorYellow;
		private DRATEREX.Controls.ParameterSliderTop paramColorYellowGain;
		private DRATEREX.Controls.ParameterSliderTop paramColorYellowSaturation;
		private DRATEREX.Controls.ParameterSliderTop paramColorYellowHue;
		private DRATEREX.Controls.ExpandableContainer expandableContainerColorMagenta;
		private DRATEREX.Controls.ParameterSliderTop paramColorMagentaGain;
		private DRATEREX.Controls.ParameterSliderTop paramColorMagentaSaturation;
		private DRATEREX.Controls.ParameterSliderTop paramColorMagentaHue;
		private DRATEREX.Controls.ExpandableContainer expandableContainerColorCyan;
		private DRATEREX.Controls.ParameterSliderTop paramColorCyanGain;
		private DRATEREX.Controls.ParameterSliderTop paramColorCyanSaturation;
		private DRATEREX.Controls.ParameterSliderTop paramColorCyanHue;
		private DRATEREX.Controls.ExpandableContainer expandableContainerColorBlue;
		private DRATEREX.Controls.ParameterSliderTop paramColorBlueGain;
		private DRATEREX.Controls.ParameterSliderTop paramColorBlueSaturation;
		private DRATEREX.Controls.ParameterSliderTop paramColorBlueHue;
		private DRATEREX.Controls.ExpandableContainer expandableContainerColorGreen;
		private DRATEREX.Controls.ParameterSliderTop paramColorGreenGain;
		private DRATEREX.Controls.ParameterSliderTop paramColorGreenSaturation;
		private DRATEREX.Controls.ParameterSliderTop paramColorGreenHue;
		private DRATEREX.Controls.ExpandableContainer expandableContainerColorRed;
		private DRATEREX.Controls.ParameterSliderTop paramColorRedGain;
		private DRATEREX.Controls.ParameterSliderTop paramColorRedSaturation;
		private DRATEREX.Controls.ParameterSliderTop paramColorRedHue;
		private DRATEREX.Controls.ParameterButton buttonResetManualColorMatch;
        private System.Windows.Forms.Panel taskPanePower;
		private DRATEREX.Controls.ParameterGroup groupPower;
		private System.Windows.Forms.Panel taskPaneClockAdjust;
		private DRATEREX.Controls.ParameterGroup groupClockAdjust;
		private DRATEREX.Controls.ParameterCheckBox paramAutoPowerOff;
		private DRATEREX.Controls.ParameterCheckBox paramAutoPowerOn;
		private DRATEREX.Controls.ParameterHeading headingPower;
		private DRATEREX.Controls.ParameterHeading headingClockAdjust;
		private DRATEREX.Controls.ParameterLink linkClockSetup;
		private DRATEREX.Controls.ParameterLink linkPowerSetup;
		/// <summary>
		/// Clock settings use a date picker, a time picker and a ParameterSlider for the time zone.
		/// The time zone uses the plain slider type, not the ParameterSliderTop used elsewhere.
		/// </summary>
		private DRATEREX.Controls.ParameterDatePicker paramClockDate;
		private DRATEREX.Controls.ParameterTimePicker paramClockTime;
		private DRATEREX.Controls.ParameterSlider paramClockTimeZone;
		private DRATEREX.Controls.ParameterHeading headingPowerSchedule2;
		private DRATEREX.Controls.ParameterHeading headingPowerSchedule1;
		private DRATEREX.Controls.ParameterHeading headingPowerSchedule;
		/// <summary>
		/// Two power schedules, each with an on time, an off time, an on day and an off day, give
		/// eight pickers in all.
		/// </summary>
		private DRATEREX.Controls.ParameterTimePicker paramSchedule2OffTime;
		private DRATEREX.Controls.ParameterTimePicker paramSchedule2OnTime;
		private DRATEREX.Controls.ParameterTimePicker paramSchedule1OffTime;
		private DRATEREX.Controls.ParameterTimePicker paramSchedule1OnTime;
		private DRATEREX.Controls.ParameterDayPicker paramSchedule1OnDay;
		private DRATEREX.Controls.ParameterDayPicker paramSchedule2OffDay;
		private DRATEREX.Controls.ParameterDayPicker paramSchedule2OnDay;
		private DRATEREX.Controls.ParameterDayPicker paramSchedule1OffDay;

		//Size and Position control tabs
		private DRATEREX.Controls.ParameterLink linkSizeAndPosition;
		private DRATEREX.Controls.ParameterComboBox paramHighAltitude;
		private System.Windows.Forms.Panel taskPaneLiftsAndGains;
		private DRATEREX.Controls.ParameterLink linkColorLiftsAndGains;
        private DRATEREX.Controls.ParameterGroup parameterGroup1;
        private DRATEREX.Controls.ParameterButton buttonLiftsGainsReset;
		/// <summary>
		/// Three gain sliders and three lift sliders, one of each for red, green and blue, share
		/// one reset button.
		/// </summary>
		private DRATEREX.Controls.ParameterSliderTop paramBlueGain;
		private DRATEREX.Controls.ParameterSliderTop paramGreenGain;
		private DRATEREX.Controls.ParameterSliderTop paramRedGain;
		private DRATEREX.Controls.ParameterHeading headingRGBGain;
		private DRATEREX.Controls.ParameterSliderTop paramBlueLift;
		private DRATEREX.Controls.ParameterSliderTop paramGreenLift;
		private DRATEREX.Controls.ParameterSliderTop paramRedLift;
		private DRATEREX.Controls.ParameterHeading headingRGBLifts;

		#region TCGD Color Balance Panel
		/// <summary>
		/// The first TCGD panel holds 14 NumericUpDown fields, an X and a Y for each of W, R, G, B,
		/// M, Y and C, all suffixed 1. It has its own reset and send buttons.
		/// </summary>
		private System.Windows.Forms.Panel taskPaneColorMaxTCGD1;
		private DRATEREX.Controls.ParameterGroup parameterGroup3;
		private System.Windows.Forms.Button btnResetTCGD1;
		private System.Windows.Forms.Button btnSendTCGD1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private Label label5;
		private NumericUpDown nudTCGDWY1;
		private NumericUpDown nudTCGDRX1;
		private NumericUpDown nudTCGDWX1;
		private NumericUpDown nudTCGDRY1;
		private Label label6;
		private Label label7;
		private NumericUpDown nudTCGDBY1;
		private NumericUpDown nudTCGDGX1;
		private NumericUpDown nudTCGDBX1;
		private NumericUpDown nudTCGDGY1;
		private Label label8;
		private Label label9;
		private NumericUpDown nudTCGDMX1;
		private NumericUpDown nudTCGDMY1;
		private Label label10;
		private NumericUpDown nudTCGDYX1;
		private NumericUpDown nudTCGDYY1;
		private Label label11;
		private NumericUpDown nudTCGDCX1;
		private NumericUpDown nudTCGDCY1;
		private DRATEREX.Controls.ParameterHeading parameterHeading2;
		/// <summary>
		/// Each minimum and maximum pair is 200 apart: CX runs 125 to 325, CY 225 to 425, YX 300 to
		/// 500, YY 400 to 600, MX 200 to 400 and MY 50 to 250. Being public const, these values are
		/// copied into any assembly that uses them at compile time, so changing them requires
		/// rebuilding those callers.
		/// </summary>
		public const int TCGDCX_MINIMUM = 125;
		public const int TCGDCX_MAXIMUM = 325;
		public const int TCGDCY_MINIMUM = 225;
		public const int TCGDCY_MAXIMUM = 425;
		public const int TCGDYX_MINIMUM = 300;
		public const int TCGDYX_MAXIMUM = 500;
		public const int TCGDYY_MINIMUM = 400;
		public const int TCGDYY_MAXIMUM = 600;
		public const int TCGDMX_MINIMUM = 200;
		public const int TCGDMX_MAXIMUM = 400;
		public const int TCGDMY_MINIMUM = 50;
		public const int TCGDMY_MAXIMUM = 250;
		#endregion

		#region MCGD Color Balance Panel
		/// <summary>
		/// The MCGD panel holds 8 NumericUpDown fields, an X and a Y for each of W, R, G and B. It
		/// has no M, Y or C entries, unlike the TCGD panels.
		/// </summary>
		private System.Windows.Forms.Panel taskPaneColorMaxMCGD;
		private DRATEREX.Controls.ParameterGroup parameterGroup2;
		private System.Windows.Forms.Button btnResetMCGD;
		private System.Windows.Forms.Button btnSendMCGD;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.NumericUpDown nudMCGDWY;
		private System.Windows.Forms.NumericUpDown nudMCGDBY;
		private System.Windows.Forms.NumericUpDown nudMCGDGY;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown nudMCGDWX;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown nudMCGDBX;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown nudMCGDGX;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown nudMCGDRX;
		private System.Windows.Forms.NumericUpDown nudMCGDRY;
		private DRATEREX.Controls.ParameterHeading parameterHeading4;
		#endregion

		#region TCGD Color Balance Panel 2
		/// <summary>
		/// Mirrors the first TCGD panel field for field with the suffix 2: 14 NumericUpDown fields
		/// plus reset and send buttons.
		/// </summary>
		private System.Windows.Forms.Panel taskPaneColorMaxTCGD2;
		private DRATEREX.Controls.ParameterGroup parameterGroup4;
		private System.Windows.Forms.Button btnResetTCGD2;
		private System.Windows.Forms.Button btnSendTCGD2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private Label label12;
		private NumericUpDown nudTCGDWY2;
		private NumericUpDown nudTCGDRX2;
		private NumericUpDown nudTCGDWX2;
		private NumericUpDown nudTCGDRY2;
		private Label label13;
		private Label label14;
		private NumericUpDown nudTCGDBY2;
		private NumericUpDown nudTCGDGX2;
		private NumericUpDown nudTCGDBX2;
		private NumericUpDown nudTCGDGY2;
		private Label label15;
		private Label label16;
		private NumericUpDown nudTCGDMX2;
		private NumericUpDown nudTCGDMY2;
		private Label label17;
		private NumericUpDown nudTCGDYX2;
		private NumericUpDown nudTCGDYY2;
		private Label label18;
		private NumericUpDown nudTCGDCX2;
		private NumericUpDown nudTCGDCY2;
		private DRATEREX.Controls.ParameterHeading parameterHeading8;
		#endregion

		private DRATEREX.Controls.ParameterComboBox paramColorMax;
		private DRATEREX.Controls.ParameterLink linkColorMaxTCGD2;
		private DRATEREX.Controls.ParameterLink linkColorMaxTCGD1;
		private DRATEREX.Controls.ParameterLink linkColorMaxMCGD;
		private DRATEREX.Controls.ParameterComboBox paramLanMode;
		/// <summary>
		/// The warp mode selector is a RangedComboBox, unlike the ParameterComboBox type used for
		/// the other combo fields.
		/// </summary>
		private DRATEREX.Controls.RangedComboBox cboWarpMode;
		private DRATEREX.Controls.ParameterLink linkMaskSetup;
		private Panel taskPaneMaskSetup;
		private DRATEREX.Controls.ParameterGroup groupMaskSetup;
		private DRATEREX.Controls.ParameterHeading headingMaskSetup;
		private DRATEREX.Controls.ParameterButtonWithLabel paramMaskLayouts;
		private DRATEREX.Controls.ParameterComboBox paramCustomMask;
		private ExpandableContainer expandableContainerEBStart;
		private ParameterSliderTop paramEBStartR;
		private ParameterSliderTop paramEBStartL;
		private ParameterSliderTop paramEBStartB;
		private ParameterSliderTop paramEBStartT;
		private ExpandableContainer expandableContainerEBGamma;
		private ParameterSliderTop paramEBBLUGammaAdjust;
		private ParameterSliderTop paramEBGammaAdjust;
		private ParameterLink linkSysMaskSetup;
		private ExpandableContainer expandableContainerArc;
		private ParameterSliderTop paramArcRight;
		private ParameterSliderTop paramArcLeft;
		private ParameterSliderTop paramArcBottom;
		private ParameterSliderTop paramArcTop;
		private ParameterComboBox paramCustomWarp;
		private ParameterCheckBox paramEBStatus;
		private ParameterCheckBox paramSchedulePower;

		/// <summary>
		/// Starts null. Dispose null-checks it and disposes it only when something has assigned a
		/// container.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        //Constants
        private const int WRITE_BUSY_DELAY = 1000;
        private const int EB_WIDTH_OFF = 199;

		#region Constructor, Dispose
		/// <summary>
		/// Constructor
		/// </summary>
		public TasksControl()
		{
			// Invokes Designer-generated code
			InitializeComponent();
			
			// When DesignMode reports true, only the controls built by InitializeComponent exist,
			// and binding and general initialization are skipped. BindParameterControls runs
			// before InitializeControl.
			if (!this.DesignMode)
			{
				// Initialize all parameter controls bound to projector object
				BindParameterControls(this);
				// Initialize general parameter controls like lens
				InitializeControl();
			}
		}

		/// <summary>
		/// Tear down of a user control requires supplementary steps to release existing resources.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			// disposing is true for an explicit Dispose call and false when called from a
			// finalizer. Only the explicit path releases the managed component container.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Runs in both cases and last, after the owned container has been released.
			base.Dispose( disposing );
		}
		#endregion

		#region Asynchronous Support
        /// <summary>
        /// Passed as the completion callback for a category read, so it may run on a thread other
        /// than the UI thread. It does no UI work itself: it packs the IAsyncResult into a
        /// one-element object array and hands it, with OnProjectorReadCategoryCompleted as the
        /// target, to ThreadSafeCallback.
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // Respond in a thread safe manner
            this.ThreadSafeCallback(new AsyncCallback(
                OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// The response type is checked to see if it applies to a parameter or category.
        /// The gui elements are handled accordingly based on this determination.
        /// </summary>
        /// <param name="asyncResult">provides all required data about the parameter</param>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // Category was read from the controller, update GUI display
            // Retrieve the state object and indicate that read has completed
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            // AsyncState must be an AsyncStateData, and its ViewElement.Projector must be a
            // Projector. Both are obtained with 'as', so any other type gives null, and the next
            // dereference throws a NullReferenceException.
            Projector projector = state.ViewElement.Projector as Projector;
            // Following the Begin/End pattern, the read is ended before any value is shown. This
            // happens even when the view is not selected, so every begun read is completed.
            projector.EndReadCategorySettings(asyncResult);
            // Infrared reads leave Busy unchanged, neither clearing nor setting it. The pane is
            // still refreshed when this view is selected, but the selected panel's Enabled state
            // is not recomputed in this branch.
            if (state.Category == CommandCategory.InfraredData)
            {
                // Do not toggle busy state
                if (state.ViewElement == _selectedView)
                {
                    // Values are filled in before UpdateTaskPaneUI adjusts the pane, the same
                    // order used in the non-infrared branch.
                    this.DisplayTaskPaneParameters(state.Category);
                    this.UpdateTaskPaneUI(state.Category);
                }
            }
            else
            {
                // Toggle to state that read is not active on this category
                state.ViewElement.Busy = false;
                // Is the target task
                if (state.ViewElement == _selectedView)
                {
                    // Busy was cleared just above whether or not this view is selected, so a view
                    // that finishes a read in the background is not left busy. Example: with views
                    // A and B and B selected, a category read for A completes, A.Busy becomes
                    // false, and nothing on screen is redrawn.
                    DisplayTaskPaneParameters(state.Category);
                    UpdateTaskPaneUI(state.Category);
                    // Enabled is set last, after the values and the UI have been refreshed, and
                    // only when the category just read is the selected panel's.
                    if (state.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled =
                            this.IsTaskPaneEnabled(state.Category);
                }
            }
        }

        /// <summary>
        /// Completion callback for single-parameter reads. Like the category callback, it does no
        /// UI work itself and passes the IAsyncResult, packed in a one-element object array, to
        /// ThreadSafeCallback with OnProjectorReadParameterCompleted as the target.
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // Respond in a thread safe manner
            this.ThreadSafeCallback(new AsyncCallback(
                OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Unlike the category handler, this one does not touch Busy. The pane for the parameter's
        /// category is redrawn only while its view is selected, and no UpdateTaskPaneUI call or
        /// Enabled change follows.
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            // Parameter was read from the controller, update GUI display
            // Retrieve the state object and indicate that read has completed
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            // Same precondition as the category handler: a wrong AsyncState type or a
            // non-Projector view projector makes the 'as' cast yield null, and the dereference on
            // the next line throws.
            Projector projector = state.ViewElement.Projector as Projector;
            // The read is ended for every view, selected or not. Only the redraw below depends on
            // the selection.
            projector.EndReadParameter(asyncResult);
            // Determine how this control has changed
            if (state.ViewElement == _selectedView)
                DisplayTaskPaneParameters(state.Category);
        }
        #endregion
    }
}
