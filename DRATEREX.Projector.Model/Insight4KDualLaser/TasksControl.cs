/*
 * Hosts the settings screens for one projector model as a set of task panes, switches between them
 * when links are clicked, and redraws them when asynchronous reads from the projector finish. Read
 * completions arrive in the two AsyncCallback methods, which pass the result to UI-thread handlers
 * through ThreadSafeCallback. Those handlers end the async call and redraw only if the view that
 * issued the read is still _selectedView. A finished category read also clears that view's Busy
 * flag, and enables the shown pane when the category still matches _selectedcategory. Some link
 * handlers first record in _previousTaskPane the pane they were opened from, then show the target
 * pane.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DRATEREX.Projector;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KDualLaser
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Variables

        #region Fields

        /// <summary>
        /// View element whose results the panes currently show. Each read completion compares its
        /// own view element with this field by reference, and redraws only when they match, so
        /// results for a view the user has left are not drawn over the current one.
        /// </summary>
        private ProjectorViewElement _selectedView;
        /// <summary>
        /// Category the user is currently looking at. A finished category read sets the enabled
        /// state of the selected panel only when its category equals this value, so a late read for
        /// an older category does not change the pane now on screen.
        /// </summary>
        private CommandCategory _selectedcategory;
        private Projector _selectedProjector;
        private IAppSettings _appSettings;
        /// <summary>
        /// Pane a sub-pane was opened from. Only the handlers that lead into a sub-pane (time of
        /// day, VGA, network and input configuration from Setup, Input or Home) assign it. The
        /// plain top-level links leave it as it was, so after such a link it still holds whatever
        /// the last sub-pane link stored.
        /// </summary>
        private Panel _previousTaskPane;
        private Boolean _internalChanging;

        // Edge blend test patterns
        const int EBMASK_A = 0;
        const int EBMASK_B = 1;
        const int EBMASK_C = 2;
        const int EBMASK_D = 3;
        const int EBMASK_E = 4;
        const int EBMASK_F = 5;
        const int EBMASK_G = 6;
        const int EBMASK_H = 7;
        const int EBMASK_I = 8;
        const int EBMASK_J = 9;
        const int EBMASK_K = 10;
        const int EBMASK_L = 11;
        const int EBMASK_M = 12;
        const int EBMASK_N = 13;
        const int EBMASK_O = 14;
        /// <summary>
        /// The fifteen lettered masks A to O take the values 0 to 14 in order, so ALL follows as 15
        /// and NONE as 16; any code that indexes by these values needs room for 17 entries.
        /// </summary>
        const int EBMASK_ALL = 15;
        const int EBMASK_NONE = 16;

        // Asynchronous write delay for busy indicator
        private const int WRITE_BUSY_DELAY = 1000;

        #endregion

        #region Designer controls

        /// <summary>
        /// Container whose SelectedPanel has its Enabled flag set when a category read finishes for
        /// the category still selected. Because only that one panel is touched, other panes keep
        /// whatever enabled state they had before.
        /// </summary>
        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// The starting pane. The time of day link stores it in _previousTaskPane before moving on,
        /// so Home is the pane recorded for that sub-pane.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneHome;
        private System.Windows.Forms.Panel taskPaneInput;
        private System.Windows.Forms.Panel taskPane3D;
        private System.Windows.Forms.Panel taskPaneEB;
        private System.Windows.Forms.Panel taskPaneGeometry;
        private System.Windows.Forms.Panel taskPaneColor;
        private System.Windows.Forms.Panel taskPaneImage;
        private System.Windows.Forms.Panel taskPaneLens;
        private System.Windows.Forms.Panel taskPanePIP;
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
        private DRATEREX.Controls.ParameterHeading headingHue;
        private DRATEREX.Controls.ParameterSliderTop paramHue;
        private DRATEREX.Controls.ParameterSliderTop paramSaturation;
        private DRATEREX.Controls.ParameterComboBox paramBlackLevelOffset;
        private DRATEREX.Controls.ParameterGroup groupColor;
        private DRATEREX.Controls.ParameterHeading headingColor;
        private DRATEREX.Controls.ParameterHeading headingRGBLifts;
        private DRATEREX.Controls.ParameterComboBox paramGamutTable;
        private DRATEREX.Controls.ParameterSliderTop paramBlueGain;
        private DRATEREX.Controls.ParameterSliderTop paramGreenGain;
        private DRATEREX.Controls.ParameterSliderTop paramRedGain;
        private DRATEREX.Controls.ParameterHeading headingRGBGain;
        private DRATEREX.Controls.ParameterSliderTop paramGreenLift;
        private DRATEREX.Controls.ParameterSliderTop paramRedLift;
        private DRATEREX.Controls.ParameterSliderTop paramBlueLift;
        private DRATEREX.Controls.ParameterGroup groupGeometry;
        private DRATEREX.Controls.ParameterHeading headingGeometryGeneral;
        private DRATEREX.Controls.ParameterComboBox paramAspectRatio;
        private DRATEREX.Controls.ParameterSliderTop paramOverscan;
        private DRATEREX.Controls.ParameterLink linkVideoFilters;
        private DRATEREX.Controls.ParameterLink linkEdgeBlend;
        private DRATEREX.Controls.ParameterLink linkInformation;
        private DRATEREX.Controls.ParameterLink linkLamps;
        private DRATEREX.Controls.ParameterLink linkWarpMode;
        private DRATEREX.Controls.ParameterLink linkPIPMode;
        private DRATEREX.Controls.ParameterLink linkSysSetup;
        private DRATEREX.Controls.ParameterLink linkVGASetup;
        private DRATEREX.Controls.ParameterHeading headingTasksSetup;
        private System.Windows.Forms.Panel taskPaneLamps;
        private DRATEREX.Controls.ParameterGroup groupLamps;
        private DRATEREX.Controls.ParameterHeading headingLampMode;
        private DRATEREX.Controls.ParameterSlider paramLampPower;
        private DRATEREX.Controls.ParameterGroup group3D;
        private DRATEREX.Controls.ParameterComboBox param3DSourceDominance;
        private DRATEREX.Controls.ParameterComboBox param3DFrameRate;
        private DRATEREX.Controls.ParameterHeading heading3DConfig;
        private DRATEREX.Controls.ParameterCheckBox param3DEnable;
        private DRATEREX.Controls.ParameterHeading heading3DEnabled;
        private DRATEREX.Controls.ParameterGroup groupPIP;
        private DRATEREX.Controls.ParameterHeading headingPIPSettings;
        private DRATEREX.Controls.ParameterComboBox paramPIPMode;
        private DRATEREX.Controls.ParameterComboBox paramPIPInput;
        private DRATEREX.Controls.ParameterHeading headingPipSizePosition;
        private DRATEREX.Controls.ParameterComboBox paramPIPSize;
        private DRATEREX.Controls.ParameterComboBox paramPIPPosition;
        private DRATEREX.Controls.ParameterHeading headingPIPCustomPosition;
        private DRATEREX.Controls.ParameterSliderTop paramPIPCustomHPosition;
        private DRATEREX.Controls.ParameterSliderTop paramPIPCustomVPosition;
        private DRATEREX.Controls.ParameterGroup groupInformation;
        private DRATEREX.Controls.ParameterHeading headingSoftwareConfig;
        private DRATEREX.Controls.ParameterTextBox paramSoftwareVer;
        private DRATEREX.Controls.ParameterTextBox paramFirmwareVer;
        private DRATEREX.Controls.ParameterTextBox paramFactoryROM;
        private DRATEREX.Controls.ParameterHeading headingHardwareConfig;
        private DRATEREX.Controls.ParameterTextBox paramBoardID;
        private DRATEREX.Controls.ParameterTextBox paramLensVer;
        private DRATEREX.Controls.ParameterTextBox paramSeqVer;
        private DRATEREX.Controls.ParameterLink linkInputConfig;
        /// <summary>
        /// Reached by two handlers: linkSetupInputConfig_Clicked, which also records the Setup pane
        /// as previous, and linkInputConfig_Clicked, which shows it without changing
        /// _previousTaskPane.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneInputConfig;
        private System.Windows.Forms.Panel taskPaneWarp;
        private System.Windows.Forms.Panel taskPaneVideoFilters;
        /// <summary>
        /// Reached by three handlers. The Setup and Input links record their own pane as previous
        /// before showing it, while linkVGASetup_Clicked only shows it.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneVGASetup;
        private DRATEREX.Controls.ParameterGroup groupWarp;
        private DRATEREX.Controls.ParameterComboBox paramWarpMap;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLRY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLRX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLLY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerLLX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerURY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerURX;
        private DRATEREX.Controls.ParameterSliderTop param4CornerULY;
        private DRATEREX.Controls.ParameterSliderTop param4CornerULX;
        private DRATEREX.Controls.ParameterHeading headingCornerstone;
        private DRATEREX.Controls.ParameterSliderTop paramRotation;
        private DRATEREX.Controls.ParameterHeading headingRotation;
        private DRATEREX.Controls.ParameterSlider paramVKeystone;
        private DRATEREX.Controls.ParameterSlider paramHKeyStone;
        private DRATEREX.Controls.ParameterHeading headingKeystone;
        private DRATEREX.Controls.ParameterComboBox paramWarpMode;
        private DRATEREX.Controls.ParameterHeading headingWarpMode;
        private DRATEREX.Controls.ParameterLink linkGeometryWarp;
        private DRATEREX.Controls.ParameterGroup groupVideoFilters;
        private DRATEREX.Controls.ParameterCheckBox paramCCS;
        private DRATEREX.Controls.ParameterHeading headingDetail;
        private DRATEREX.Controls.ParameterGroup groupVGASetup;
        private DRATEREX.Controls.ParameterButton buttonAutoVGA;
        private DRATEREX.Controls.ParameterHeading headingVGASetup;
        private DRATEREX.Controls.ParameterSliderTop paramHSamples;
        private DRATEREX.Controls.ParameterSliderTop paramVGAPhase;
        private DRATEREX.Controls.ParameterGroup groupInputConfig;
        private DRATEREX.Controls.ParameterHeading headingDVIHDMI;
        private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
        private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
        private DRATEREX.Controls.ParameterHeading headingProjectorInfo;
        private DRATEREX.Controls.ParameterComboBox param3GSDI;
        private DRATEREX.Controls.ParameterHeading heading3GSDI;
        private DRATEREX.Controls.ParameterComboBox paramCompSyncType;
        private DRATEREX.Controls.ParameterComboBox paramCompColorSpace;
        private DRATEREX.Controls.ParameterHeading headingComponent;
        private DRATEREX.Controls.ParameterCheckBox paramDVIBoostEQ;
        private DRATEREX.Controls.ParameterComboBox paramDVIPort;
        private DRATEREX.Controls.ParameterComboBox paramDigitalRange;
        private DRATEREX.Controls.ParameterComboBox paramDigitalColorSpace;
        private DRATEREX.Controls.ParameterLink link3DSettings;
        private DRATEREX.Controls.ParameterLink linkImageVGASetup;
        private DRATEREX.Controls.ParameterLink linkImageVideoFilters;
        private DRATEREX.Controls.ParameterHeading headingImageFurther;
        private DRATEREX.Controls.ParameterGroup groupSetup;
        private DRATEREX.Controls.ParameterHeading headingSetupConfig;
        private DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
        private DRATEREX.Controls.ParameterComboBox paramSetupDisplayMode;
        private DRATEREX.Controls.ParameterHeading headingSetupFurther;
        private DRATEREX.Controls.ParameterLink linkSetupVGA;
        private DRATEREX.Controls.ParameterLink linkSetupInputConfig;
        private DRATEREX.Controls.ParameterCheckBox paramPicMute;
        private DRATEREX.Controls.ParameterCheckBox paramPower;
        private DRATEREX.Controls.ParameterHeading headingSystem;
        private System.Windows.Forms.Panel taskPaneEBWidth;
        private System.Windows.Forms.Panel taskPaneEBBLU;
        private System.Windows.Forms.Panel taskPaneEBBLUR;
        private DRATEREX.Controls.ParameterGroup groupEB;
        private DRATEREX.Controls.ParameterHeading headingEBSettings;
        private DRATEREX.Controls.ParameterComboBox paramEBMode;
        private DRATEREX.Controls.ParameterCheckBox paramEBSegmentation;
        private DRATEREX.Controls.ParameterHeading headingEBArrayDim;
        private DRATEREX.Controls.ParameterSliderTop paramEBArrayWidth;
        private DRATEREX.Controls.ParameterSliderTop paramEBArrayHeight;
        private DRATEREX.Controls.ParameterSliderTop paramEBHPosition;
        private DRATEREX.Controls.ParameterSliderTop paramEBVPosition;
        private DRATEREX.Controls.ParameterLink linkEBBLURRegion;
        private DRATEREX.Controls.ParameterLink linkEBBLURegion;
        private DRATEREX.Controls.ParameterLink linkEBWidthRegion;
        private DRATEREX.Controls.ParameterHeading headingEBRegions;
        private DRATEREX.Controls.ParameterGroup groupEBWidth;
        private DRATEREX.Controls.ParameterHeading headingEBWidth;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthT;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthB;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthL;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthR;
        private DRATEREX.Controls.ParameterGroup groupEBBLU;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUBR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUBL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUB;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUMR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUML;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUTR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUTL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUT;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUUnBlended;
        private DRATEREX.Controls.ParameterHeading headingEBBLUT;
        private DRATEREX.Controls.ParameterHeading headingEBBLUB;
        private DRATEREX.Controls.ParameterHeading headingEBBLUM;
        private DRATEREX.Controls.ParameterGroup groupEBBLUR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURBLY3;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURBLX3;
        private DRATEREX.Controls.ParameterHeading headingEBBLURBL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURTRY2;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURTRX2;
        private DRATEREX.Controls.ParameterHeading headingEBBLUTTR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURTLY1;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURTLX1;
        private DRATEREX.Controls.ParameterHeading headingEBBLURTL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURBRY4;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURBRX4;
        private DRATEREX.Controls.ParameterHeading headingEBBLURBR;
        private DRATEREX.Controls.ParameterComboBox paramMpegNR;
        private DRATEREX.Controls.ParameterComboBox paramRecursiveNR;
        private DRATEREX.Controls.ParameterComboBox paramChromaFilter;
        private DRATEREX.Controls.ParameterComboBox paramLumaFilter;
        private DRATEREX.Controls.ParameterHeading headingSharpness;
        private DRATEREX.Controls.ParameterHeading headingNoiseReduction;
        private DRATEREX.Controls.ParameterSliderTop paramSharpness;
        private DRATEREX.Controls.ParameterSliderTop paramDetail;
        private DRATEREX.Controls.ParameterGroup groupLens;
        private DRATEREX.Controls.ParameterHeading headingLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensFocus;
        private System.Windows.Forms.Panel panelLensZoom;
        private DRATEREX.Controls.ParameterHeading headingLensNudge;
        private System.Windows.Forms.Panel panelLensFocus;
        private System.Windows.Forms.Panel panelLensNudge;
        private System.Windows.Forms.Button buttonZoomIn;
        private System.Windows.Forms.Button buttonZoomStop;
        private System.Windows.Forms.Button buttonZoomOut;
        private System.Windows.Forms.Button buttonFocusStop;
        private System.Windows.Forms.Button buttonFocusFar;
        private System.Windows.Forms.Button buttonFocusNear;
        private System.Windows.Forms.Button buttonNudgeDown;
        private System.Windows.Forms.Button buttonNudgeUp;
        private System.Windows.Forms.Button buttonNudgeRight;
        private System.Windows.Forms.Button buttonNudgeLeft;
        private System.Windows.Forms.Button buttonLensCentre;
        private DRATEREX.Controls.ParameterComboBox paramTestPattern;
        private DRATEREX.Controls.ParameterLink linkDiagnostics;
        private DRATEREX.Controls.ParameterCheckBox paramBlueDMD;
        private DRATEREX.Controls.ParameterCheckBox paramGreenDMD;
        private DRATEREX.Controls.ParameterCheckBox paramRedDMD;
        private DRATEREX.Controls.ParameterHeading headingRGBDMD;
        private DRATEREX.Controls.ParameterGroup group3DInformation;
        private System.Windows.Forms.Panel taskPaneDiagnostics;
        private DRATEREX.Controls.ParameterGroup groupDiagnostics;
        private DRATEREX.Controls.ParameterTextBox paramDMDTemp;
        private DRATEREX.Controls.ParameterTextBox paramInletTemp;
        private DRATEREX.Controls.ParameterHeading headingDiagnostics;
        private DRATEREX.Controls.ParameterSliderTop paramEBSCurveLevel;
        private DRATEREX.Controls.ParameterComboBox paramSystemConfig;
        private System.Windows.Forms.Panel taskPaneColorMax;
        private DRATEREX.Controls.ParameterGroup groupColorMax;
        private DRATEREX.Controls.ParameterHeading headingTCGD1;
        private System.Windows.Forms.Panel panelTCGD1;
        private System.Windows.Forms.Label lblTCGDR1;
        private System.Windows.Forms.NumericUpDown nudTCGDRY1;
        private System.Windows.Forms.NumericUpDown nudTCGDRX1;
        private System.Windows.Forms.NumericUpDown nudTCGDWY1;
        private System.Windows.Forms.NumericUpDown nudTCGDWX1;
        private System.Windows.Forms.Label lblTCGDW1;
        private System.Windows.Forms.NumericUpDown nudTCGDBY1;
        private System.Windows.Forms.NumericUpDown nudTCGDBX1;
        private System.Windows.Forms.Label lblTCGDB1;
        private System.Windows.Forms.NumericUpDown nudTCGDGY1;
        private System.Windows.Forms.NumericUpDown nudTCGDGX1;
        private System.Windows.Forms.Label lblTCGDG1;
        private System.Windows.Forms.Button btnSendTCGD1;
        private DRATEREX.Controls.ParameterHeading headingMCGD;
        private System.Windows.Forms.Panel panelMCGD;
        private System.Windows.Forms.Button btnSendMCGD;
        private DRATEREX.Controls.ParameterLink linkColorMax;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTCGD1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMCGD;
        private System.Windows.Forms.NumericUpDown nudMCGDWY;
        private System.Windows.Forms.NumericUpDown nudMCGDBY;
        private System.Windows.Forms.NumericUpDown nudMCGDGY;
        private System.Windows.Forms.Label lblMCGDR;
        private System.Windows.Forms.NumericUpDown nudMCGDWX;
        private System.Windows.Forms.Label lblMCGDG;
        private System.Windows.Forms.NumericUpDown nudMCGDBX;
        private System.Windows.Forms.Label lblMCGDW;
        private System.Windows.Forms.NumericUpDown nudMCGDGX;
        private System.Windows.Forms.Label lblMCGDB;
        private System.Windows.Forms.NumericUpDown nudMCGDRX;
        private System.Windows.Forms.NumericUpDown nudMCGDRY;
        private DRATEREX.Controls.ParameterLink linkColorColorMax;
        private DRATEREX.Controls.ParameterHeading headingInputFutherOptions;
        private DRATEREX.Controls.ParameterGroup groupLamp1;
        private DRATEREX.Controls.ParameterTextBox paramLamp1Starts;
        private DRATEREX.Controls.ParameterTextBox paramLamp1Hours;
        private DRATEREX.Controls.ParameterHeading paramHeading2;
        private DRATEREX.Controls.ParameterGroup groupInfoLamps;
        private DRATEREX.Controls.ParameterTextBox paramLamp1Serial;
        private DRATEREX.Controls.ParameterHeading headingLampInfo;
        private System.Windows.Forms.Panel taskPaneSizePos;
        private DRATEREX.Controls.ParameterGroup groupSizePos;
        private DRATEREX.Controls.ParameterSliderTop paramVSize;
        private DRATEREX.Controls.ParameterSliderTop paramHSize;
        private DRATEREX.Controls.ParameterCheckBox paramAspectLock;
        private DRATEREX.Controls.ParameterSliderTop paramVPos;
        private DRATEREX.Controls.ParameterSliderTop paramHPos;
        private DRATEREX.Controls.ParameterComboBox paramSizePosScope;
        private DRATEREX.Controls.ParameterCheckBox paramSizePosEnable;
        private DRATEREX.Controls.ParameterHeading headingGeometryPos;
        private System.Windows.Forms.Panel taskPaneBlanking;
        private DRATEREX.Controls.ParameterGroup groupBlanking;
        private DRATEREX.Controls.ParameterHeading headingBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometryBlanking;
        private DRATEREX.Controls.ParameterLink linkGeometrySizePos;
        private DRATEREX.Controls.ParameterHeading parameterHeading1;
        private DRATEREX.Controls.ParameterLink linkSizePosition;
        private System.Windows.Forms.Panel panelLensMove;
        private DRATEREX.Controls.ParameterHeading headingLensMove;
        private System.Windows.Forms.Button buttonLensMoveStop;
        private System.Windows.Forms.Button buttonLensDown;
        private System.Windows.Forms.Button buttonLensUp;
        private System.Windows.Forms.Button buttonLensRight;
        private System.Windows.Forms.Button buttonLensLeft;
        private DRATEREX.Controls.ParameterHeading headingLensSaveRecall;
        private System.Windows.Forms.Panel panelLensSaveRecall;
        private System.Windows.Forms.Button buttonLensRecall;
        private System.Windows.Forms.Button buttonLensSave;
        private System.Windows.Forms.NumericUpDown nudLensMemory;
        private System.Windows.Forms.Label labelSaveLens;
        private DRATEREX.Controls.ParameterButton buttonResetDefaults;
        private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
        private DRATEREX.Controls.ParameterSliderTop paramPincushion;
        private DRATEREX.Controls.ParameterButton buttonEBApplyDimensions;
        private DRATEREX.Controls.ParameterLink linkNetworkSetup;
        /// <summary>
        /// Reached both from linkSetupNetwork_Clicked, which records the Setup pane first, and from
        /// linkNetworkSetup_Clicked, which does not.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneNetworkSetup;
        private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
        private DRATEREX.Controls.ParameterHeading headingLanInterface;
        private DRATEREX.Controls.ParameterTextBox paramLanIP;
        private DRATEREX.Controls.ParameterTextBox paramLanSubnet;
        private DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
        private DRATEREX.Controls.ParameterButton buttonApplyLan;
        private DRATEREX.Controls.ParameterButton buttonApplyControl;
        private DRATEREX.Controls.ParameterCheckBox paramControlDHCP;
        private DRATEREX.Controls.ParameterTextBox paramControlSubnet;
        private DRATEREX.Controls.ParameterTextBox paramControlIP;
        private DRATEREX.Controls.ParameterHeading headingControlInterface;
        private DRATEREX.Controls.ParameterLink linkSetupNetwork;
        private System.Windows.Forms.Button buttonLensCentre2;
        private DRATEREX.Controls.ParameterSliderTop paramIRAddress;
        private DRATEREX.Controls.ParameterHeading headingRCUAddress;
        private System.Windows.Forms.Button buttonLensCalibrate;
        private System.Windows.Forms.Button buttonLensSettings;
        private DRATEREX.Controls.ParameterTextBox param3DBoardID;
        private DRATEREX.Controls.ParameterTextBox param3DFirmwareVer;
        private DRATEREX.Controls.ParameterHeading heading3DInfo;
        private DRATEREX.Controls.ParameterComboBox paramFormatterPattern;
        private DRATEREX.Controls.ParameterSliderTop paramGamma;
        private DRATEREX.Controls.ParameterHeading parameterHeading3;
        private DRATEREX.Controls.ParameterSliderTop param3DDarktime;
        private System.Windows.Forms.Panel panelColorSpaceMatrix;
        /// <summary>
        /// Shown by linkTOD_Clicked, which records taskPaneHome as the pane it came from.
        /// </summary>
        private System.Windows.Forms.Panel taskPaneTOD;
        private DRATEREX.Controls.ParameterGroup groupTOD;
        private DRATEREX.Controls.ParameterSliderTop paramTODIR;
        private DRATEREX.Controls.ParameterSliderTop paramTODBlue;
        private DRATEREX.Controls.ParameterSliderTop paramTODGreen;
        private DRATEREX.Controls.ParameterSliderTop paramTODRed;
        private DRATEREX.Controls.ParameterSliderTop paramTODGlobal;
        private DRATEREX.Controls.ParameterHeading headingTODSettings;
        private DRATEREX.Controls.ParameterLink parameterTOD;
        private DRATEREX.Controls.ParameterHeading headingTODPresets;
        private System.Windows.Forms.Panel panelTODPresets;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTODPresets;
        private System.Windows.Forms.Button buttonTODRecall10;
        private System.Windows.Forms.Button buttonTODSave10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonTODRecall9;
        private System.Windows.Forms.Button buttonTODSave9;
        private System.Windows.Forms.Label labelTODPreset9;
        private System.Windows.Forms.Button buttonTODRecall8;
        private System.Windows.Forms.Button buttonTODSave8;
        private System.Windows.Forms.Label labelTODPreset8;
        private System.Windows.Forms.Button buttonTODRecall7;
        private System.Windows.Forms.Button buttonTODSave7;
        private System.Windows.Forms.Label labelTODPreset7;
        private System.Windows.Forms.Button buttonTODRecall6;
        private System.Windows.Forms.Button buttonTODSave6;
        private System.Windows.Forms.Label labelTODPreset6;
        private System.Windows.Forms.Button buttonTODRecall5;
        private System.Windows.Forms.Button buttonTODSave5;
        private System.Windows.Forms.Label labelTODPreset5;
        private System.Windows.Forms.Button buttonTODRecall4;
        private System.Windows.Forms.Button buttonTODSave4;
        private System.Windows.Forms.Label labelTODPreset4;
        private System.Windows.Forms.Button buttonTODRecall3;
        private System.Windows.Forms.Button buttonTODSave3;
        private System.Windows.Forms.Label labelTODPreset3;
        private System.Windows.Forms.Button buttonTODSave2;
        private System.Windows.Forms.Button buttonTODRecall2;
        private System.Windows.Forms.Button buttonTODRecall1;
        private System.Windows.Forms.Label labelTODPreset1;
        private System.Windows.Forms.Label labelTODPreset2;
        private System.Windows.Forms.Button buttonTODSave1;
        private System.Windows.Forms.Label labelCSCr;
        private System.Windows.Forms.Label labelCSCb;
        private System.Windows.Forms.Label labelCSy;
        private System.Windows.Forms.Label labelCSPreset;
        private System.Windows.Forms.Label labelEnterCS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutCSCMatrix;
        private System.Windows.Forms.NumericUpDown nudCSCb;
        private System.Windows.Forms.NumericUpDown nudCSC7;
        private System.Windows.Forms.NumericUpDown nudCSC9;
        private System.Windows.Forms.NumericUpDown nudCSC8;
        private System.Windows.Forms.NumericUpDown nudCSC1;
        private System.Windows.Forms.NumericUpDown nudCSC4;
        private System.Windows.Forms.NumericUpDown nudCSC6;
        private System.Windows.Forms.NumericUpDown nudCSC2;
        private System.Windows.Forms.NumericUpDown nudCSC3;
        private System.Windows.Forms.NumericUpDown nudCSy;
        private System.Windows.Forms.NumericUpDown nudCSCr;
        private System.Windows.Forms.NumericUpDown nudCSC5;
        private System.Windows.Forms.Button buttonApplyCSC;
        private DRATEREX.Controls.ParameterHeading parameterHeading4;
        private DRATEREX.Controls.ParameterCoords paramScalerCoords;
        private DRATEREX.Controls.ParameterCheckBox paramScalerEnabled;
        private DRATEREX.Controls.ParameterTextBox paramVideoSoftwareVersion;
        private DRATEREX.Controls.ParameterSliderTop param3DSyncOffset;
        private DRATEREX.Controls.ParameterComboBox param3DSyncOutPolarity;
        private DRATEREX.Controls.ParameterComboBox param3DSyncInPolarity;
        private DRATEREX.Controls.ParameterCheckBox param3DSyncOutEnable;
        private DRATEREX.Controls.ParameterCheckBox param3DSyncInEnable;
        private DRATEREX.Controls.ParameterHeading parameterHeading5;
        private DRATEREX.Controls.ParameterCoords paramBlankingCoords;
        private DRATEREX.Controls.ParameterHeading parameterHeading6;
        private DRATEREX.Controls.ParameterTextBox paramVideoBoardId;
        private DRATEREX.Controls.ParameterComboBox param3DFormat;
        private DRATEREX.Controls.RangedComboBox cboCSPresets;
        /// <summary>
        /// Container for designer-created components. Dispose frees it only when it is not null, so
        /// a control whose designer code never assigns it still disposes without error.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #endregion

        #region Construction and destruction

        /// <summary>
        /// InitializeComponent runs first so every designer field above exists before the binding
        /// step walks the control tree starting at this control. Binding and InitializeControl are
        /// skipped when DesignMode is true, so the designer surface builds the layout without
        /// running the projector set-up.
        /// </summary>
        public TasksControl()
        {
            // This call is required by the UserControl Designer.
            InitializeComponent();

            // Do run-time only stuff
            if (!this.DesignMode)
            {
                // Bind controls
                this.BindParameterControls(this);

                // Initialise control
                this.InitializeControl();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose (disposing is true), not
            // when called from a finaliser, and only when the container was created.
            if (disposing && components != null)
            {
                // Disposing the container also disposes each component added to it.
                components.Dispose();
            }

            // Runs in both cases, whether or not components existed or disposing was true, so the
            // base UserControl always releases its window handle and child controls.
            base.Dispose(disposing);
        }

        #endregion

        #region Methods - Projector Command Execution Complete

        /// <summary>
        /// Called when reading category completes
        /// </summary>
        private void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // If we are running in the UI thread marshal the call without
            // delay and set busy value to false.  Otherwise just call the method.
            // We are not interested in 'busy' condition if this control
            // is being used on a remote interface.
            this.ThreadSafeCallback(
                new AsyncCallback(this.OnProjectorReadCategoryCompleted), 
                new object[] { asyncResult });
        }

        /// <summary>
        /// Called when reading category completes in the UI thread
        /// </summary>
        private void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // Take the state data from the async call
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;

            // The state comes from AsyncState through an as cast, so state of another type gives
            // null and this line then throws a NullReferenceException. The projector is cast from
            // the view element with a direct cast, which throws InvalidCastException if it is not
            // this model's Projector type.
            Projector projector = (Projector)stateData.ViewElement.Projector;
            // Category is taken from the state before the call is ended. The rest of the method
            // branches on it: None means no single task pane was read, any other value names the
            // pane whose group of settings was fetched.
            CommandCategory category = stateData.Category;

            // EndRead the call
            projector.EndReadCategorySettings(asyncResult);

            // Update Group Panel
            if (category != CommandCategory.None)
            {
                // call has finished, so projector is no longer busy
                stateData.ViewElement.Busy = false;

                // Busy has already been cleared for the view that issued the read, whichever view
                // is selected, but its values are drawn only when that view is still selected.
                // Example: a read started on view A finishes after the user picked view B; A's
                // Busy becomes false, yet nothing on B's panes changes.
                if (stateData.ViewElement == _selectedView)
                {
                   // Values are written into the pane controls first, then UpdateTaskPaneUI runs
                   // for the same category, so any UI state it derives sees the newly read values
                   // rather than the previous ones.
                   DisplayTaskPaneParameters(category);
                    // Runs for the completed category even if the user has since moved to another
                    // pane; only the enabled state below depends on the category still matching.
                    UpdateTaskPaneUI(category);
                    // Values are written and the UI updated before the pane's enabled state is
                    // set, so a pane disabled while busy only becomes usable once it shows the
                    // values just read. The state is set only when the category read is still the
                    // selected one.
                    if (category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(category);
                }
            }
            else
            {
                // A read with category None does not clear the view's Busy flag and does not touch
                // the selected panel's enabled state; it only redraws, and again only when its
                // view is still selected.
                if (stateData.ViewElement == _selectedView)
                {
                    // Same order as the other branch: parameter values first, then the UI update,
                    // both passed CommandCategory.None.
                    DisplayTaskPaneParameters(category);
                    // Last step for a None read; no enabled state is set afterwards, so the
                    // selected panel keeps whatever state it had.
                    UpdateTaskPaneUI(category);
                }
            }
        }

        /// <summary>
        /// Called when reading a parameter completes
        /// </summary>
        private void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // If we are running in the UI thread marshal the call without
            // delay and set busy value to false.  Otherwise just call the method.
            // We are not interested in 'busy' condition if this control
            // is being used on a remote interface.
            this.ThreadSafeCallback(
                new AsyncCallback(this.OnProjectorReadParameterCompleted),
                new object[] { asyncResult });
        }

        /// <summary>
        /// Called when reading a parameter completes in the UI thread
        /// </summary>
        private void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            // Take the state data from the async call
            AsyncStateData stateData = asyncResult.AsyncState as AsyncStateData;

            // A single parameter read uses the same state shape as a category read. Its projector
            // is taken and cast the same way, with the same failure on a null state or a different
            // projector type, before EndReadParameter completes the call.
            Projector projector = (Projector)stateData.ViewElement.Projector;

            // EndRead the call
            projector.EndReadParameter(asyncResult);

            // Refresh Group Panel
            if (stateData.ViewElement == _selectedView)
                DisplayTaskPaneParameters(stateData.Category);
        }

        #endregion

        #region Events

        /// <summary>
        /// Sets the previous pane before showing the new one, so the recorded value is already in
        /// place when the time of day pane appears.
        /// </summary>
        private void linkTOD_Clicked(object sender, EventArgs e)
        {
            // Home is recorded because this link leads from the home pane into the time of day
            // sub-pane.
            _previousTaskPane = this.taskPaneHome;
            // Shows the pane through the same DisplayTaskPane path as every other link.
            DisplayTaskPane(taskPaneTOD);
        }

        /// <summary>
        /// The Setup route into VGA setup. Unlike linkVGASetup_Clicked, which shows the same pane,
        /// it first records Setup as the pane it came from.
        /// </summary>
        private void linkSetupVGA_Clicked(object sender, EventArgs e)
        {
            // Assigned before DisplayTaskPane so the value is current when the VGA pane is shown.
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// The Setup route into network setup; linkNetworkSetup_Clicked shows the same pane without
        /// recording a previous one.
        /// </summary>
        private void linkSetupNetwork_Clicked(object sender, EventArgs e)
        {
            // Setup is stored first, matching the order used by the other sub-pane links.
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Opens the same VGA setup pane as the Setup route, but records the Input pane instead, so
        /// which pane is stored depends on the link used.
        /// </summary>
        private void linkInputVGASetup_Clicked(object sender, EventArgs e)
        {
            // Input is stored here, whereas linkSetupVGA_Clicked stores Setup for the same target
            // pane.
            _previousTaskPane = this.taskPaneInput;
            DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// The Setup route into input configuration; linkInputConfig_Clicked shows the same pane
        /// without recording where it came from.
        /// </summary>
        private void linkSetupInputConfig_Clicked(object sender, EventArgs e)
        {
            // Records Setup before the input configuration pane is shown.
            _previousTaskPane = this.taskPaneSetup;
            DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Top-level link: it shows the pane and leaves _previousTaskPane unchanged, so the field
        /// still holds the pane stored by the last sub-pane link followed.
        /// </summary>
        private void linkInput_Clicked(object sender, EventArgs e)
        {
            // The pane is passed directly with no state change, like each of the other top-level
            // links.
            DisplayTaskPane(this.taskPaneInput);
        }

        /// <summary>
        /// Shows the lens pane only; the stored previous pane is not reset.
        /// </summary>
        private void linkLens_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLens);
        }

        /// <summary>
        /// Shows the image pane only; the stored previous pane is not reset.
        /// </summary>
        private void linkImage_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneImage);
        }

        /// <summary>
        /// Shows the color pane only; the stored previous pane is not reset.
        /// </summary>
        private void linkColor_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneColor);
        }

        /// <summary>
        /// Shows the geometry pane only; the stored previous pane is not reset.
        /// </summary>
        private void linkGeometry_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneGeometry);
        }

        /// <summary>
        /// Shows the size and position pane without recording a previous pane, even though it reads
        /// as a geometry sub-pane.
        /// </summary>
        private void linkSizePosition_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneSizePos);
        }

        /// <summary>
        /// Shows the warp pane without recording a previous pane.
        /// </summary>
        private void linkWarpMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneWarp);
        }

        /// <summary>
        /// Shows the video filters pane without recording a previous pane.
        /// </summary>
        private void linkVideoFilters_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneVideoFilters);
        }

        /// <summary>
        /// Shows the edge blend pane without recording a previous pane.
        /// </summary>
        private void linkEdgeBlend_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneEB);
        }

        /// <summary>
        /// Shows the picture-in-picture pane; the stored previous pane is not reset.
        /// </summary>
        private void linkPIPMode_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPanePIP);
        }

        /// <summary>
        /// Shows the lamps pane; the stored previous pane is not reset.
        /// </summary>
        private void linkLamps_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneLamps);
        }

        /// <summary>
        /// Shows the information pane; the stored previous pane is not reset.
        /// </summary>
        private void linkInformation_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneInformation);
        }

        /// <summary>
        /// Shows the same VGA setup pane as the Setup and Input routes, but does not update
        /// _previousTaskPane, so the stored value is whatever an earlier sub-pane link left.
        /// </summary>
        private void linkVGASetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneVGASetup);
        }

        /// <summary>
        /// Shows network setup without recording Setup, unlike linkSetupNetwork_Clicked, which
        /// targets the same pane.
        /// </summary>
        private void linkNetworkSetup_Clicked(object sender, EventArgs e)
        {
            DisplayTaskPane(this.taskPaneNetworkSetup);
        }

        /// <summary>
        /// Shows the Setup pane, the pane that several sub-pane links record as previous.
        /// </summary>
        private void linkSysSetup_Clicked(object sender, EventArgs e)
        {
            // The this prefix makes no difference; the call matches the other handlers.
            this.DisplayTaskPane(this.taskPaneSetup);
        }

        /// <summary>
        /// Shows input configuration without recording a previous pane, unlike
        /// linkSetupInputConfig_Clicked, which targets the same pane.
        /// </summary>
        private void linkInputConfig_Clicked(object sender, EventArgs e)
        {
            // Last handler: the pane is shown and _previousTaskPane keeps its earlier value.
            this.DisplayTaskPane(this.taskPaneInputConfig);
        }

        #endregion
    }
}
