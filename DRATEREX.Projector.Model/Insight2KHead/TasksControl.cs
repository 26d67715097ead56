/*
 * Hosts a set of projector task panes in one user control, switches between them when links are
 * clicked, and feeds the results of asynchronous projector reads back into those panes. Each link
 * handler passes its target panel to DisplayTaskPane. Handlers that open a nested pane first store
 * a parent panel in _previousTaskPane. A finished read arrives through one of the two
 * ...AsyncCallback methods and goes through ThreadSafeCallback to the matching On...Completed
 * method. That method ends the asynchronous call, then refreshes the displayed parameters only if
 * the completed view is still _selectedView. The constructor runs InitializeComponent before
 * BindParameterControls and InitializeControl.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight2KHead
{
    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Private Fields

        // Selected projector and views
        ProjectorViewElement _selectedView;
        /// <summary>
        /// Together with _selectedView, which the read callbacks compare by reference, this field
        /// decides how a finished category read affects the screen. Every completed read for the
        /// selected view refreshes its own category's parameters. Only a non-Status read whose
        /// category equals _selectedcategory also resets the Enabled state of the container's
        /// selected panel. For example, if _selectedcategory is Geometry and a Color read
        /// completes, the Color parameters are redisplayed but the visible panel's Enabled flag is
        /// left as it was.
        /// </summary>
        CommandCategory _selectedcategory;
        Projector _selectedProjector;
        IAppSettings _appSettings;

        // Last task pane
        Panel _previousTaskPane;

        // Internal changing flag
        bool _internalChanging = false;

        // Edge blend masks
        const int EBMASK_A = 0x0;
        /// <summary>
        /// The edge blend codes are consecutive integers: A is 0, B is 1 and so on up to O at 14,
        /// with ALL at 15. Because A is zero and the values overlap bit by bit, they cannot be
        /// combined as independent flags. For example, B | C gives 3, which is already the code for
        /// D, and OR-ing anything with A leaves it unchanged.
        /// </summary>
        const int EBMASK_B = 0x1;
        const int EBMASK_C = 0x2;
        const int EBMASK_D = 0x3;
        const int EBMASK_E = 0x4;
        const int EBMASK_F = 0x5;
        const int EBMASK_G = 0x6;
        const int EBMASK_H = 0x7;
        const int EBMASK_I = 0x8;
        const int EBMASK_J = 0x9;
        const int EBMASK_K = 0xA;
        const int EBMASK_L = 0xB;
        const int EBMASK_M = 0xC;
        const int EBMASK_N = 0xD;
        const int EBMASK_O = 0xE;
        const int EBMASK_ALL = 0xF;
        /// <summary>
        /// NONE is 16 (0x10), the only value outside the four-bit range 0 to 15 that A through ALL
        /// occupy. A four-bit field can therefore hold every code except this one.
        /// </summary>
        const int EBMASK_NONE = 0x10;

        const int WRITE_BUSY_DELAY = 1000;

        #endregion Private Fields

        #region Private Task Pane Controls

        /// <summary>
        /// OnProjectorReadCategoryCompleted reads this container's SelectedPanel and sets its
        /// Enabled state from IsTaskPaneEnabled. The panel affected is whichever one the container
        /// has selected when the read completes, and that choice is gated only by the category
        /// check against _selectedcategory.
        /// </summary>
        DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
        /// <summary>
        /// linkTOD_Clicked stores this panel in _previousTaskPane before showing the Time Of Day
        /// pane. It is the only handler here that records the home pane.
        /// </summary>
        System.Windows.Forms.Panel taskPaneHome;
        /// <summary>
        /// linkInputVGASetup_Clicked stores this panel in _previousTaskPane before it opens the VGA
        /// setup pane.
        /// </summary>
        System.Windows.Forms.Panel taskPaneInput;
        System.Windows.Forms.Panel taskPane3D;
        /// <summary>
        /// Each of the three edge blend region handlers (width, BLU and BLUR) stores this panel in
        /// _previousTaskPane before displaying its sub-pane. Opening any of those sub-panes
        /// therefore always records the same parent.
        /// </summary>
        System.Windows.Forms.Panel taskPaneEB;
        System.Windows.Forms.Panel taskPaneGeometry;
        /// <summary>
        /// linkGeometryWarp_Clicked stores this panel in _previousTaskPane before showing
        /// taskPaneWarp. linkWarpMode_Clicked opens the same warp pane without recording any
        /// parent.
        /// </summary>
        System.Windows.Forms.Panel taskPaneColor;
        /// <summary>
        /// Both linkImageVideoFilters_Clicked and linkImageVGASetup_Clicked store this panel in
        /// _previousTaskPane before opening their target panes.
        /// </summary>
        System.Windows.Forms.Panel taskPaneImage;
        System.Windows.Forms.Panel taskPaneLens;
        System.Windows.Forms.Panel taskPanePIP;
        System.Windows.Forms.Panel taskPaneInformation;
        /// <summary>
        /// linkSetupVGA_Clicked, linkSetupNetwork_Clicked and linkSetupInputConfig_Clicked each
        /// store this panel in _previousTaskPane before showing their target. It is the parent
        /// recorded by more handlers than any other pane.
        /// </summary>
        System.Windows.Forms.Panel taskPaneSetup;

        // Home
        DRATEREX.Controls.ParameterGroup groupInput;
        DRATEREX.Controls.ParameterHeading paramInputCaption;
        DRATEREX.Controls.ParameterGroup groupTasks;
        DRATEREX.Controls.ParameterLink linkLens;
        DRATEREX.Controls.ParameterLink linkInput;
        DRATEREX.Controls.ParameterLink linkGeometry;
        DRATEREX.Controls.ParameterLink linkColor;
        DRATEREX.Controls.ParameterLink linkImage;

        // Image
        DRATEREX.Controls.ParameterGroup groupImage;
        DRATEREX.Controls.ParameterHeading headingBrightness;
        DRATEREX.Controls.ParameterSliderTop paramContrast;
        DRATEREX.Controls.ParameterSliderTop paramBrightness;

        // Color
        DRATEREX.Controls.ParameterGroup groupColor;
        DRATEREX.Controls.ParameterHeading headingColor;
        DRATEREX.Controls.ParameterHeading headingRGBLifts;
        DRATEREX.Controls.ParameterComboBox paramGamutTable;
        DRATEREX.Controls.ParameterSliderTop paramBlueGain;
        DRATEREX.Controls.ParameterSliderTop paramGreenGain;
        DRATEREX.Controls.ParameterSliderTop paramRedGain;
        DRATEREX.Controls.ParameterHeading headingRGBGain;
        DRATEREX.Controls.ParameterSliderTop paramGreenLift;
        DRATEREX.Controls.ParameterSliderTop paramRedLift;
        DRATEREX.Controls.ParameterSliderTop paramBlueLift;

        // Geometry
        DRATEREX.Controls.ParameterGroup groupGeometry;
        DRATEREX.Controls.ParameterHeading headingGeometryGeneral;
        DRATEREX.Controls.ParameterComboBox paramAspectRatio;
        DRATEREX.Controls.ParameterSliderTop paramOverscan;
        DRATEREX.Controls.ParameterLink linkVideoFilters;
        DRATEREX.Controls.ParameterLink linkEdgeBlend;
        DRATEREX.Controls.ParameterLink linkInformation;
        DRATEREX.Controls.ParameterLink linkWarpMode;
        DRATEREX.Controls.ParameterLink linkPIPMode;
        DRATEREX.Controls.ParameterLink linkSysSetup;
        DRATEREX.Controls.ParameterLink linkVGASetup;
        DRATEREX.Controls.ParameterHeading headingTasksSetup;

        // Lamps
        System.Windows.Forms.Panel taskPaneLamps;
        DRATEREX.Controls.ParameterGroup groupLamps;

        // 3D
        DRATEREX.Controls.ParameterGroup group3D;
        DRATEREX.Controls.ParameterComboBox param3DSourceDominance;
        DRATEREX.Controls.ParameterComboBox param3DSyncOutPolarity;
        DRATEREX.Controls.ParameterComboBox param3DFrameRate;
        DRATEREX.Controls.ParameterHeading heading3DConfig;
        DRATEREX.Controls.ParameterCheckBox param3DEnable;
        DRATEREX.Controls.ParameterHeading heading3DEnabled;
        DRATEREX.Controls.ParameterSliderTop param3DSyncOffset;

        // PIP
        DRATEREX.Controls.ParameterGroup groupPIP;
        DRATEREX.Controls.ParameterHeading headingPIPSettings;
        DRATEREX.Controls.ParameterComboBox paramPIPMode;
        DRATEREX.Controls.ParameterComboBox paramPIPInput;
        DRATEREX.Controls.ParameterHeading headingPipSizePosition;
        DRATEREX.Controls.ParameterComboBox paramPIPSize;
        DRATEREX.Controls.ParameterComboBox paramPIPPosition;
        DRATEREX.Controls.ParameterHeading headingPIPCustomPosition;
        DRATEREX.Controls.ParameterSliderTop paramPIPCustomHPosition;
        DRATEREX.Controls.ParameterSliderTop paramPIPCustomVPosition;

        // Information
        DRATEREX.Controls.ParameterGroup groupInformation;
        DRATEREX.Controls.ParameterHeading headingSoftwareConfig;
        DRATEREX.Controls.ParameterTextBox paramSoftwareVer;
        DRATEREX.Controls.ParameterTextBox paramFirmwareVer;
        DRATEREX.Controls.ParameterTextBox paramFactoryROM;
        DRATEREX.Controls.ParameterHeading headingHardwareConfig;
        DRATEREX.Controls.ParameterTextBox paramBoardID;
        DRATEREX.Controls.ParameterTextBox paramLensVer;
        DRATEREX.Controls.ParameterTextBox paramSeqVer;

        // Input Configuration
        DRATEREX.Controls.ParameterLink linkInputConfig;
        /// <summary>
        /// Two handlers open this pane. linkSetupInputConfig_Clicked first stores taskPaneSetup as
        /// the previous pane, while linkInputConfig_Clicked leaves _previousTaskPane holding
        /// whatever value it had.
        /// </summary>
        System.Windows.Forms.Panel taskPaneInputConfig;

        // Warp Mode
        System.Windows.Forms.Panel taskPaneWarp;
        System.Windows.Forms.Panel taskPaneVideoFilters;
        /// <summary>
        /// Four handlers open this pane, and each leaves a different _previousTaskPane. After
        /// linkSetupVGA it is taskPaneSetup, after linkInputVGASetup it is taskPaneInput, and after
        /// linkImageVGASetup it is taskPaneImage. After linkVGASetup it is unchanged from the last
        /// nested navigation.
        /// </summary>
        System.Windows.Forms.Panel taskPaneVGASetup;
        DRATEREX.Controls.ParameterGroup groupWarp;
        DRATEREX.Controls.ParameterComboBox paramWarpMap;
        DRATEREX.Controls.ParameterSliderTop param4CornerLRY;
        DRATEREX.Controls.ParameterSliderTop param4CornerLRX;
        DRATEREX.Controls.ParameterSliderTop param4CornerLLY;
        DRATEREX.Controls.ParameterSliderTop param4CornerLLX;
        DRATEREX.Controls.ParameterSliderTop param4CornerURY;
        DRATEREX.Controls.ParameterSliderTop param4CornerURX;
        DRATEREX.Controls.ParameterSliderTop param4CornerULY;
        DRATEREX.Controls.ParameterSliderTop param4CornerULX;
        DRATEREX.Controls.ParameterHeading headingCornerstone;
        DRATEREX.Controls.ParameterSliderTop paramRotation;
        DRATEREX.Controls.ParameterHeading headingRotation;
        DRATEREX.Controls.ParameterSlider paramVKeystone;
        DRATEREX.Controls.ParameterSlider paramHKeyStone;
        DRATEREX.Controls.ParameterHeading headingKeystone;
        DRATEREX.Controls.ParameterComboBox paramWarpMode;
        DRATEREX.Controls.ParameterHeading headingWarpMode;
        DRATEREX.Controls.ParameterLink linkGeometryWarp;

        // Video Filters
        DRATEREX.Controls.ParameterGroup groupVideoFilters;
        DRATEREX.Controls.ParameterCheckBox paramCCS;
        DRATEREX.Controls.ParameterHeading headingDetail;

        // VGA Setup
        DRATEREX.Controls.ParameterGroup groupVGASetup;
        DRATEREX.Controls.ParameterButton buttonAutoVGA;
        DRATEREX.Controls.ParameterHeading headingVGASetup;
        DRATEREX.Controls.ParameterSliderTop paramHSamples;
        DRATEREX.Controls.ParameterSliderTop paramVGAPhase;

        /// <summary>
        /// The handlers that open these three edge blend sub-panes all record taskPaneEB as
        /// _previousTaskPane first.
        /// </summary>
        System.Windows.Forms.Panel taskPaneEBWidth;
        System.Windows.Forms.Panel taskPaneEBBLU;
        System.Windows.Forms.Panel taskPaneEBBLUR;

        #endregion Private Task Pane Controls

        #region Supporting Controls

        DRATEREX.Controls.ParameterGroup groupInputConfig;
        DRATEREX.Controls.ParameterHeading headingDVIHDMI;
        DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
        DRATEREX.Controls.ParameterTextBox paramProjectorModel;
        DRATEREX.Controls.ParameterHeading headingProjectorInfo;
        DRATEREX.Controls.ParameterComboBox param3GSDI;
        DRATEREX.Controls.ParameterHeading heading3GSDI;
        DRATEREX.Controls.ParameterComboBox paramCompSyncType;
        DRATEREX.Controls.ParameterComboBox paramCompColorSpace;
        DRATEREX.Controls.ParameterHeading headingComponent;
        DRATEREX.Controls.ParameterCheckBox paramDVIBoostEQ;
        DRATEREX.Controls.ParameterComboBox paramDVIPort;
        DRATEREX.Controls.ParameterComboBox paramDigitalRange;
        DRATEREX.Controls.ParameterComboBox paramDigitalColorSpace;

        // Links
        DRATEREX.Controls.ParameterLink link3DSettings;
        DRATEREX.Controls.ParameterLink linkImageVGASetup;
        DRATEREX.Controls.ParameterLink linkImageVideoFilters;
        DRATEREX.Controls.ParameterHeading headingImageFurther;

        // Setup
        DRATEREX.Controls.ParameterGroup groupSetup;
        DRATEREX.Controls.ParameterHeading headingSetupConfig;
        DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
        DRATEREX.Controls.ParameterHeading headingSetupFurther;
        DRATEREX.Controls.ParameterLink linkSetupVGA;
        DRATEREX.Controls.ParameterLink linkSetupInputConfig;

        // EB Settings
        DRATEREX.Controls.ParameterGroup groupEB;
        DRATEREX.Controls.ParameterHeading headingEBSettings;
        DRATEREX.Controls.ParameterComboBox paramEBMode;
        DRATEREX.Controls.ParameterCheckBox paramEBSegmentation;
        DRATEREX.Controls.ParameterHeading headingEBArrayDim;
        DRATEREX.Controls.ParameterSliderTop paramEBArrayWidth;
        DRATEREX.Controls.ParameterSliderTop paramEBArrayHeight;
        DRATEREX.Controls.ParameterSliderTop paramEBHPosition;
        DRATEREX.Controls.ParameterSliderTop paramEBVPosition;

        // EB Regions
        DRATEREX.Controls.ParameterLink linkEBBLURRegion;
        DRATEREX.Controls.ParameterLink linkEBBLURegion;
        DRATEREX.Controls.ParameterLink linkEBWidthRegion;
        DRATEREX.Controls.ParameterHeading headingEBRegions;

        // EB Width
        DRATEREX.Controls.ParameterGroup groupEBWidth;
        DRATEREX.Controls.ParameterHeading headingEBWidth;
        DRATEREX.Controls.ParameterSliderTop paramEBWidthT;
        DRATEREX.Controls.ParameterSliderTop paramEBWidthB;
        DRATEREX.Controls.ParameterSliderTop paramEBWidthL;
        DRATEREX.Controls.ParameterSliderTop paramEBWidthR;

        // EB BLU
        DRATEREX.Controls.ParameterGroup groupEBBLU;
        DRATEREX.Controls.ParameterSliderTop paramEBBLUBR;
        DRATEREX.Controls.ParameterSliderTop paramEBBLUBL;
        DRATEREX.Controls.ParameterSliderTop paramEBBLUB;
        DRATEREX.Controls.ParameterSliderTop paramEBBLUMR;
        DRATEREX.Controls.ParameterSliderTop paramEBBLUML;
        DRATEREX.Controls.ParameterSliderTop paramEBBLUTR;
        DRATEREX.Controls.ParameterSliderTop paramEBBLUTL;
        DRATEREX.Controls.ParameterSliderTop paramEBBLUT;
        DRATEREX.Controls.ParameterSliderTop paramEBBLUUnBlended;
        DRATEREX.Controls.ParameterHeading headingEBBLUT;
        DRATEREX.Controls.ParameterHeading headingEBBLUB;
        DRATEREX.Controls.ParameterHeading headingEBBLUM;

        // EB BLUR
        DRATEREX.Controls.ParameterGroup groupEBBLUR;
        DRATEREX.Controls.ParameterSliderTop paramEBBLURBLY3;
        DRATEREX.Controls.ParameterSliderTop paramEBBLURBLX3;
        DRATEREX.Controls.ParameterHeading headingEBBLURBL;
        DRATEREX.Controls.ParameterSliderTop paramEBBLURTRY2;
        DRATEREX.Controls.ParameterSliderTop paramEBBLURTRX2;
        DRATEREX.Controls.ParameterHeading headingEBBLUTTR;
        DRATEREX.Controls.ParameterSliderTop paramEBBLURTLY1;
        DRATEREX.Controls.ParameterSliderTop paramEBBLURTLX1;
        DRATEREX.Controls.ParameterHeading headingEBBLURTL;
        DRATEREX.Controls.ParameterSliderTop paramEBBLURBRY4;
        DRATEREX.Controls.ParameterSliderTop paramEBBLURBRX4;
        DRATEREX.Controls.ParameterHeading headingEBBLURBR;

        // Video Filters
        DRATEREX.Controls.ParameterComboBox paramMpegNR;
        DRATEREX.Controls.ParameterComboBox paramRecursiveNR;
        DRATEREX.Controls.ParameterComboBox paramChromaFilter;
        DRATEREX.Controls.ParameterComboBox paramLumaFilter;
        DRATEREX.Controls.ParameterHeading headingSharpness;
        DRATEREX.Controls.ParameterHeading headingNoiseReduction;
        DRATEREX.Controls.ParameterSliderTop paramSharpness;
        DRATEREX.Controls.ParameterSliderTop paramDetail;

        // Lens
        DRATEREX.Controls.ParameterGroup groupLens;
        DRATEREX.Controls.ParameterHeading headingLensZoom;
        DRATEREX.Controls.ParameterHeading headingLensFocus;
        System.Windows.Forms.Panel panelLensZoom;
        DRATEREX.Controls.ParameterHeading headingLensNudge;
        System.Windows.Forms.Panel panelLensFocus;
        System.Windows.Forms.Panel panelLensNudge;
        System.Windows.Forms.Button buttonZoomIn;
        System.Windows.Forms.Button buttonZoomStop;
        System.Windows.Forms.Button buttonZoomOut;
        System.Windows.Forms.Button buttonFocusStop;
        System.Windows.Forms.Button buttonFocusFar;
        System.Windows.Forms.Button buttonFocusNear;
        System.Windows.Forms.Button buttonNudgeDown;
        System.Windows.Forms.Button buttonNudgeUp;
        System.Windows.Forms.Button buttonNudgeRight;
        System.Windows.Forms.Button buttonNudgeLeft;
        System.Windows.Forms.Button buttonLensCentre;

        // 3D Information
        DRATEREX.Controls.ParameterLink linkDiagnostics;
        DRATEREX.Controls.ParameterCheckBox paramBlueDMD;
        DRATEREX.Controls.ParameterCheckBox paramGreenDMD;
        DRATEREX.Controls.ParameterCheckBox paramRedDMD;
        DRATEREX.Controls.ParameterHeading headingRGBDMD;
        DRATEREX.Controls.ParameterGroup group3DInformation;
        /// <summary>
        /// linkDiagnostics_Clicked opens this pane without touching _previousTaskPane.
        /// </summary>
        System.Windows.Forms.Panel taskPaneDiagnostics;
        DRATEREX.Controls.ParameterGroup groupDiagnostics;
        DRATEREX.Controls.ParameterTextBox paramDMDTemp;
        DRATEREX.Controls.ParameterTextBox paramInletTemp;
        DRATEREX.Controls.ParameterHeading headingDiagnostics;
        DRATEREX.Controls.ParameterSliderTop paramEBSCurveLevel;
        /// <summary>
        /// linkColorColorMax_Clicked stores taskPaneColor in _previousTaskPane before opening this
        /// pane.
        /// </summary>
        System.Windows.Forms.Panel taskPaneColorMax;
        DRATEREX.Controls.ParameterGroup groupColorMax;
        DRATEREX.Controls.ParameterHeading headingTCGD1;
        System.Windows.Forms.Panel panelTCGD1;
        System.Windows.Forms.Label lblTCGDR1;
        System.Windows.Forms.NumericUpDown nudTCGDRY1;
        System.Windows.Forms.NumericUpDown nudTCGDRX1;
        System.Windows.Forms.NumericUpDown nudTCGDWY1;
        System.Windows.Forms.NumericUpDown nudTCGDWX1;
        System.Windows.Forms.Label lblTCGDW1;
        System.Windows.Forms.NumericUpDown nudTCGDBY1;
        System.Windows.Forms.NumericUpDown nudTCGDBX1;
        System.Windows.Forms.Label lblTCGDB1;
        System.Windows.Forms.NumericUpDown nudTCGDGY1;
        System.Windows.Forms.NumericUpDown nudTCGDGX1;
        System.Windows.Forms.Label lblTCGDG1;
        System.Windows.Forms.Button btnSendTCGD1;
        DRATEREX.Controls.ParameterHeading headingMCGD;
        System.Windows.Forms.Panel panelMCGD;
        System.Windows.Forms.Button btnSendMCGD;
        DRATEREX.Controls.ParameterLink linkColorMax;
        System.Windows.Forms.TableLayoutPanel tableLayoutTCGD1;
        System.Windows.Forms.TableLayoutPanel tableLayoutMCGD;
        System.Windows.Forms.NumericUpDown nudMCGDWY;
        System.Windows.Forms.NumericUpDown nudMCGDBY;
        System.Windows.Forms.NumericUpDown nudMCGDGY;
        System.Windows.Forms.Label lblMCGDR;
        System.Windows.Forms.NumericUpDown nudMCGDWX;
        System.Windows.Forms.Label lblMCGDG;
        System.Windows.Forms.NumericUpDown nudMCGDBX;
        System.Windows.Forms.Label lblMCGDW;
        System.Windows.Forms.NumericUpDown nudMCGDGX;
        System.Windows.Forms.Label lblMCGDB;
        System.Windows.Forms.NumericUpDown nudMCGDRX;
        System.Windows.Forms.NumericUpDown nudMCGDRY;
        DRATEREX.Controls.ParameterLink linkColorColorMax;
        System.Windows.Forms.Panel taskPaneSizePos;
        DRATEREX.Controls.ParameterGroup groupSizePos;
        DRATEREX.Controls.ParameterSliderTop paramVSize;
        DRATEREX.Controls.ParameterSliderTop paramHSize;
        DRATEREX.Controls.ParameterCheckBox paramAspectLock;
        DRATEREX.Controls.ParameterSliderTop paramVPos;
        DRATEREX.Controls.ParameterSliderTop paramHPos;
        DRATEREX.Controls.ParameterComboBox paramSizePosScope;
        DRATEREX.Controls.ParameterCheckBox paramSizePosEnable;
        DRATEREX.Controls.ParameterHeading headingGeometryPos;
        System.Windows.Forms.Panel taskPaneBlanking;
        DRATEREX.Controls.ParameterGroup groupBlanking;
        DRATEREX.Controls.ParameterLink linkGeometryBlanking;
        DRATEREX.Controls.ParameterLink linkGeometrySizePos;

        DRATEREX.Controls.ParameterHeading parameterHeading1;
        DRATEREX.Controls.ParameterLink linkSizePosition;
        System.Windows.Forms.Panel panelLensMove;
        DRATEREX.Controls.ParameterHeading headingLensMove;
        System.Windows.Forms.Button buttonLensMoveStop;
        System.Windows.Forms.Button buttonLensDown;
        System.Windows.Forms.Button buttonLensUp;
        System.Windows.Forms.Button buttonLensRight;
        System.Windows.Forms.Button buttonLensLeft;
        DRATEREX.Controls.ParameterHeading headingLensSaveRecall;
        System.Windows.Forms.Panel panelLensSaveRecall;
        System.Windows.Forms.Button buttonLensRecall;
        System.Windows.Forms.Button buttonLensSave;
        System.Windows.Forms.NumericUpDown nudLensMemory;
        System.Windows.Forms.Label labelSaveLens;
        DRATEREX.Controls.ParameterButton buttonResetDefaults;
        DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
        DRATEREX.Controls.ParameterSliderTop paramPincushion;
        DRATEREX.Controls.ParameterButton buttonEBApplyDimensions;
        DRATEREX.Controls.ParameterLink linkNetworkSetup;
        System.Windows.Forms.Panel taskPaneNetworkSetup;
        DRATEREX.Controls.ParameterGroup groupNetworkSetup;
        DRATEREX.Controls.ParameterHeading headingLanInterface;
        DRATEREX.Controls.ParameterTextBox paramLanIP;
        DRATEREX.Controls.ParameterTextBox paramLanSubnet;
        DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
        DRATEREX.Controls.ParameterButton buttonApplyLan;
        DRATEREX.Controls.ParameterButton buttonApplyControl;
        DRATEREX.Controls.ParameterCheckBox paramControlDHCP;
        DRATEREX.Controls.ParameterTextBox paramControlSubnet;
        DRATEREX.Controls.ParameterTextBox paramControlIP;
        DRATEREX.Controls.ParameterHeading headingControlInterface;
        DRATEREX.Controls.ParameterLink linkSetupNetwork;
        System.Windows.Forms.Button buttonLensCentre2;
        System.Windows.Forms.Button buttonLensCalibrate;
        System.Windows.Forms.Button buttonLensSettings;
        DRATEREX.Controls.ParameterTextBox param3DBoardID;
        DRATEREX.Controls.ParameterTextBox param3DFirmwareVer;
        DRATEREX.Controls.ParameterHeading heading3DInfo;
        DRATEREX.Controls.ParameterComboBox paramFormatterPattern;
        DRATEREX.Controls.ParameterSliderTop paramGamma;
        DRATEREX.Controls.ParameterHeading parameterHeading3;
        DRATEREX.Controls.ParameterSliderTop param3DDarktime;
        System.Windows.Forms.Panel panelColorSpaceMatrix;
        /// <summary>
        /// Opened by linkTOD_Clicked, which first records taskPaneHome as the previous pane.
        /// </summary>
        System.Windows.Forms.Panel taskPaneTOD;
        DRATEREX.Controls.ParameterGroup groupTOD;
        DRATEREX.Controls.ParameterSliderTop paramTODIR;
        DRATEREX.Controls.ParameterSliderTop paramTODBlue;
        DRATEREX.Controls.ParameterSliderTop paramTODGreen;
        DRATEREX.Controls.ParameterSliderTop paramTODRed;
        DRATEREX.Controls.ParameterSliderTop paramTODGlobal;
        DRATEREX.Controls.ParameterHeading headingTODSettings;
        DRATEREX.Controls.ParameterLink parameterTOD;
        DRATEREX.Controls.ParameterHeading headingTODPresets;
        System.Windows.Forms.Panel panelTODPresets;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanelTODPresets;
        System.Windows.Forms.Button buttonTODRecall10;
        System.Windows.Forms.Button buttonTODSave10;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.Button buttonTODRecall9;
        System.Windows.Forms.Button buttonTODSave9;
        System.Windows.Forms.Label labelTODPreset9;
        System.Windows.Forms.Button buttonTODRecall8;
        System.Windows.Forms.Button buttonTODSave8;
        System.Windows.Forms.Label labelTODPreset8;
        System.Windows.Forms.Button buttonTODRecall7;
        System.Windows.Forms.Button buttonTODSave7;
        System.Windows.Forms.Label labelTODPreset7;
        System.Windows.Forms.Button buttonTODRecall6;
        System.Windows.Forms.Button buttonTODSave6;
        System.Windows.Forms.Label labelTODPreset6;
        System.Windows.Forms.Button buttonTODRecall5;
        System.Windows.Forms.Button buttonTODSave5;
        System.Windows.Forms.Label labelTODPreset5;
        System.Windows.Forms.Button buttonTODRecall4;
        System.Windows.Forms.Button buttonTODSave4;
        System.Windows.Forms.Label labelTODPreset4;
        System.Windows.Forms.Button buttonTODRecall3;
        System.Windows.Forms.Button buttonTODSave3;
        System.Windows.Forms.Label labelTODPreset3;
        System.Windows.Forms.Button buttonTODSave2;
        System.Windows.Forms.Button buttonTODRecall2;
        System.Windows.Forms.Button buttonTODRecall1;
        System.Windows.Forms.Label labelTODPreset1;
        System.Windows.Forms.Label labelTODPreset2;
        System.Windows.Forms.Button buttonTODSave1;
        System.Windows.Forms.Label labelCSCr;
        System.Windows.Forms.Label labelCSCb;
        System.Windows.Forms.Label labelCSy;
        System.Windows.Forms.Label labelCSPreset;
        System.Windows.Forms.Label labelEnterCS;
        System.Windows.Forms.TableLayoutPanel tableLayoutCSCMatrix;
        System.Windows.Forms.NumericUpDown nudCSCb;
        System.Windows.Forms.NumericUpDown nudCSC7;
        System.Windows.Forms.NumericUpDown nudCSC9;
        System.Windows.Forms.NumericUpDown nudCSC8;
        System.Windows.Forms.NumericUpDown nudCSC1;
        System.Windows.Forms.NumericUpDown nudCSC4;
        System.Windows.Forms.NumericUpDown nudCSC6;
        System.Windows.Forms.NumericUpDown nudCSC2;
        System.Windows.Forms.NumericUpDown nudCSC3;
        System.Windows.Forms.NumericUpDown nudCSy;
        System.Windows.Forms.NumericUpDown nudCSCr;
        System.Windows.Forms.NumericUpDown nudCSC5;
        System.Windows.Forms.Button buttonApplyCSC;
        DRATEREX.Controls.ParameterHeading parameterHeading4;
        DRATEREX.Controls.ParameterCoords paramScalerCoords;
        DRATEREX.Controls.ParameterCheckBox paramScalerEnabled;
        DRATEREX.Controls.ParameterTextBox paramVideoSoftwareVersion;
        DRATEREX.Controls.ParameterCheckBox param3DSyncOutEnable;
        DRATEREX.Controls.ParameterComboBox param3DSyncInPolarity;
        DRATEREX.Controls.ParameterCheckBox param3DSyncInEnable;
        DRATEREX.Controls.ParameterHeading parameterHeading5;
        DRATEREX.Controls.ParameterCoords paramBlankingCoords;
        DRATEREX.Controls.ParameterHeading headingBlanking;
        DRATEREX.Controls.ParameterHeading parameterHeading6;
        DRATEREX.Controls.ParameterTextBox paramVideoBoardId;
        DRATEREX.Controls.ParameterComboBox param3DFormat;
        DRATEREX.Controls.RangedComboBox cboCSPresets;
        DRATEREX.Controls.ParameterHeading headingColorFurtherSettings;

        #endregion Supporting Controls

        // Designer components container
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public TasksControl()
            : base()
        {
            // This call is required by the designer.
            this.InitializeComponent();

            // Only if the control is running, not in design mode.
            if (!DesignMode)
            {
                // Initialise bindings & control
                this.BindParameterControls(this);
                // Both calls happen after InitializeComponent has run and only when DesignMode is
                // false. BindParameterControls receives this control as its argument and runs
                // before InitializeControl.
                this.InitializeControl();
            }
        }

        #region Protected Methods

        /// <summary>
        /// Dispose of this control.
        /// </summary>
        /// <param name="disposing">True to dispose managed and unmanged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose (disposing true) and
            // only if it was created. A finalizer-driven call with disposing false skips it.
            if (disposing && components != null) components.Dispose();
            // The base implementation runs in every case, whether or not the components container
            // existed or disposing was true.
            base.Dispose(disposing);
        }

        #region Projector State Event Handlers

        /// <summary>
        /// Notification that a projector read category has completed
        /// </summary>
        /// <param name="asyncResult">Asynchronous operation result</param>
        void Projector_ReadCategoryAsyncCallback(IAsyncResult asyncResult)
        {
            // The completion is not handled here directly. It is handed to ThreadSafeCallback
            // together with a one-element argument array that matches the single IAsyncResult
            // parameter of OnProjectorReadCategoryCompleted.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadCategoryCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Notification that a projector read category has completed
        /// </summary>
        /// <param name="asyncResult">Asynchronous operation result</param>
        void OnProjectorReadCategoryCompleted(IAsyncResult asyncResult)
        {
            // Update the UI with new values
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            // AsyncState is read with 'as', so a state of any other type becomes null and this
            // dereference throws NullReferenceException. The explicit cast to Projector likewise
            // throws InvalidCastException if the view element holds a different projector type.
            Projector projector = (Projector)state.ViewElement.Projector;
            // The asynchronous read is ended before any UI work. If EndReadCategorySettings
            // throws, the rest of the method is skipped: Busy is not cleared and nothing is
            // redisplayed.
            projector.EndReadCategorySettings(asyncResult);

            // Status reads take a lighter path than other categories. Both paths refresh the
            // selected view's parameters, but only non-Status reads clear Busy and can reset the
            // pane's Enabled state.
            if (state.Category != CommandCategory.Status)
            {
                // Busy is cleared on the element that issued the read even when that element is no
                // longer the selected view. A background view therefore stops being marked busy
                // although nothing on screen changes.
                state.ViewElement.Busy = false;
                // This is a reference comparison. If the user has selected a different view since
                // the read began, the completed values are not shown, so another view's values
                // cannot overwrite what the user is currently looking at.
                if (state.ViewElement == _selectedView)
                {
                    // Both refresh calls receive the category that just completed, not
                    // _selectedcategory. A read for a category other than the one on screen still
                    // updates that category's controls.
                    this.DisplayTaskPaneParameters(state.Category);
                    this.UpdateTaskPaneUI(state.Category);

                    // Enable the task pane now
                    if (state.Category == _selectedcategory)
                        panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(state.Category);
                }
            }
            else
            {
                // In the Status branch the same two refresh calls run for the selected view, but
                // Busy and the pane's Enabled state keep their current values.
                if (state.ViewElement == _selectedView)
                {
                    this.DisplayTaskPaneParameters(state.Category);
                    this.UpdateTaskPaneUI(state.Category);
                }
            }
        }

        /// <summary>
        /// Notification that a projector read parameter has completed
        /// </summary>
        /// <param name="asyncResult">Asynchronous operation result</param>
        void Projector_ReadParameterAsyncCallback(IAsyncResult asyncResult)
        {
            // As with category reads, the result is passed through ThreadSafeCallback with a
            // one-element argument array, and OnProjectorReadParameterCompleted does the actual
            // work.
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadParameterCompleted), new object[] { asyncResult });
        }

        /// <summary>
        /// Notification that a projector read parameter has completed
        /// </summary>
        /// <param name="asyncResult">Asynchronous operation result</param>
        void OnProjectorReadParameterCompleted(IAsyncResult asyncResult)
        {
            // Update the UI with new values
            AsyncStateData state = asyncResult.AsyncState as AsyncStateData;
            // Like the category path, this refreshes parameters for state.Category only for the
            // selected view. It leaves Busy and the pane's Enabled state unchanged and does not
            // call UpdateTaskPaneUI.
            Projector projector = (Projector)state.ViewElement.Projector;

            // Get end result
            projector.EndReadParameter(asyncResult);

            // Update the UI with the new parameter category
            if (state.ViewElement == _selectedView)
                this.DisplayTaskPaneParameters(state.Category);
        }

        #endregion Projector State Event Handlers

        #endregion Protected Methods
        #region Private Methods

        #region Link Event Handlers

        /// <summary>
        /// Time Of Day link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkTOD_Clicked(object sender, System.EventArgs e)
        {
            // The parent is always stored as the home pane here, whatever pane was showing before.
            // _previousTaskPane is assigned before DisplayTaskPane is called, so the new value is
            // already in place during that call.
            _previousTaskPane = taskPaneHome;
            this.DisplayTaskPane(taskPaneTOD);
        }

        /// <summary>
        /// VGA Setup link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkSetupVGA_Clicked(object sender, System.EventArgs e)
        {
            // taskPaneSetup is recorded first, so the VGA setup pane opened from here keeps Setup
            // as its parent. Compare linkInputVGASetup_Clicked and linkImageVGASetup_Clicked,
            // which open the same pane with other parents.
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Network Setup link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkSetupNetwork_Clicked(object sender, System.EventArgs e)
        {
            // Same pattern as linkSetupVGA_Clicked. linkNetworkSetup_Clicked opens this same
            // network pane but does not record a parent.
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// VGA Setup link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkInputVGASetup_Clicked(object sender, System.EventArgs e)
        {
            // Records taskPaneInput, so the same VGA setup pane reached from Setup or Image
            // carries a different _previousTaskPane depending on the entry link.
            _previousTaskPane = taskPaneInput;
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Input Configuration link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkSetupInputConfig_Clicked(object sender, System.EventArgs e)
        {
            // Records taskPaneSetup before opening input configuration. linkInputConfig_Clicked
            // reaches the same pane without changing _previousTaskPane.
            _previousTaskPane = taskPaneSetup;
            this.DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Input links clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkInput_Clicked(object sender, System.EventArgs e)
        {
            // Top-level handlers like this one never assign _previousTaskPane, so it keeps
            // whichever parent the most recent nested link stored. For example, after
            // linkSetupVGA_Clicked followed by this handler, it still holds taskPaneSetup.
            this.DisplayTaskPane(taskPaneInput);
        }

        /// <summary>
        /// Lens Control links clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkLens_Clicked(object sender, System.EventArgs e)
        {
            // Opens the lens pane directly and does not update _previousTaskPane.
            this.DisplayTaskPane(taskPaneLens);
        }

        /// <summary>
        /// Image links clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkImage_Clicked(object sender, System.EventArgs e)
        {
            // The Image pane is itself recorded as a parent by two nested links, but opening it
            // here does not change _previousTaskPane.
            this.DisplayTaskPane(taskPaneImage);
        }

        /// <summary>
        /// Colour links clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkColor_Clicked(object sender, System.EventArgs e)
        {
            // The Color pane becomes the recorded parent only when linkColorColorMax_Clicked opens
            // Color Max from it. Opening it here leaves the stored parent as it was.
            this.DisplayTaskPane(taskPaneColor);
        }

        /// <summary>
        /// Geometry links clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkGeometry_Clicked(object sender, System.EventArgs e)
        {
            // Opening Geometry from here leaves _previousTaskPane as it was. It only becomes the
            // recorded parent through linkGeometryWarp_Clicked.
            this.DisplayTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// Size and position link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkSizePosition_Clicked(object sender, System.EventArgs e)
        {
            // Opens the size and position pane with no parent recorded.
            this.DisplayTaskPane(taskPaneSizePos);
        }

        /// <summary>
        /// Warp link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkWarpMode_Clicked(object sender, System.EventArgs e)
        {
            // Reaches the same warp pane as linkGeometryWarp_Clicked, but this handler does not
            // store taskPaneGeometry as the previous pane.
            this.DisplayTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Video Filters link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkVideoFilters_Clicked(object sender, System.EventArgs e)
        {
            // Reaches the same pane as linkImageVideoFilters_Clicked, but leaves _previousTaskPane
            // unchanged rather than setting it to taskPaneImage.
            this.DisplayTaskPane(taskPaneVideoFilters);
        }

        /// <summary>
        /// Edge Blend link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkEdgeBlend_Clicked(object sender, System.EventArgs e)
        {
            // Opens the edge blend pane itself. Only its region sub-pane links store it as the
            // parent.
            this.DisplayTaskPane(taskPaneEB);
        }

        /// <summary>
        /// PIP link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkPIPMode_Clicked(object sender, System.EventArgs e)
        {
            // Opens the PIP pane with no parent recorded.
            this.DisplayTaskPane(taskPanePIP);
        }

        /// <summary>
        /// Information link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkInformation_Clicked(object sender, System.EventArgs e)
        {
            // Opens the information pane with no parent recorded.
            this.DisplayTaskPane(taskPaneInformation);
        }

        /// <summary>
        /// VGA Setup link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkVGASetup_Clicked(object sender, System.EventArgs e)
        {
            // This is the only one of the four handlers showing taskPaneVGASetup that does not
            // assign _previousTaskPane first.
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Network Setup link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkNetworkSetup_Clicked(object sender, System.EventArgs e)
        {
            // Shows the same network pane as linkSetupNetwork_Clicked, but does not record
            // taskPaneSetup as its parent.
            this.DisplayTaskPane(taskPaneNetworkSetup);
        }

        /// <summary>
        /// Setup link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkSysSetup_Clicked(object sender, System.EventArgs e)
        {
            // Opens the Setup pane, which three nested links later record as their parent.
            this.DisplayTaskPane(taskPaneSetup);
        }

        /// <summary>
        /// Input Configuration link clicked.
        /// </summary>
        /// <param name="sender">Object sending the event.</param>
        /// <param name="e">Event arguments</param>
        private void linkInputConfig_Clicked(object sender, System.EventArgs e)
        {
            // Leaves _previousTaskPane untouched, unlike linkSetupInputConfig_Clicked, which opens
            // this same pane after storing taskPaneSetup.
            this.DisplayTaskPane(taskPaneInputConfig);
        }

        /// <summary>
        /// Warp link on the Geometry pane. It stores Geometry as the parent before opening the warp
        /// pane, which linkWarpMode_Clicked otherwise opens without a parent.
        /// </summary>
        private void linkGeometryWarp_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneGeometry;
            this.DisplayTaskPane(taskPaneWarp);
        }

        /// <summary>
        /// Opens the 3D settings pane without touching _previousTaskPane.
        /// </summary>
        private void link3DSettings_Clicked(object sender, System.EventArgs e)
        {
            this.DisplayTaskPane(taskPane3D);
        }

        /// <summary>
        /// Video filters link on the Image pane. It records taskPaneImage before opening the pane
        /// that linkVideoFilters_Clicked also opens without a parent.
        /// </summary>
        private void linkImageVideoFilters_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            this.DisplayTaskPane(taskPaneVideoFilters);
        }

        /// <summary>
        /// Opens the diagnostics pane without storing a parent.
        /// </summary>
        private void linkDiagnostics_Clicked(object sender, System.EventArgs e)
        {
            this.DisplayTaskPane(taskPaneDiagnostics);
        }

        /// <summary>
        /// VGA setup link on the Image pane. It records taskPaneImage, the third distinct parent
        /// that handlers store for taskPaneVGASetup.
        /// </summary>
        private void linkImageVGASetup_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneImage;
            this.DisplayTaskPane(taskPaneVGASetup);
        }

        /// <summary>
        /// Opens the edge blend width sub-pane after storing taskPaneEB as the previous pane.
        /// </summary>
        private void linkEBWidthRegion_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            this.DisplayTaskPane(taskPaneEBWidth);
        }

        /// <summary>
        /// Opens the BLU sub-pane, with the same parent assignment as the width and BLUR handlers.
        /// </summary>
        private void linkEBBLURegion_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            this.DisplayTaskPane(taskPaneEBBLU);
        }

        /// <summary>
        /// Opens the BLUR sub-pane, again storing taskPaneEB first, so all three region sub-panes
        /// share one recorded parent.
        /// </summary>
        private void linkEBBLURRegion_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneEB;
            this.DisplayTaskPane(taskPaneEBBLUR);
        }

        /// <summary>
        /// Opens the Color Max pane after recording taskPaneColor. It is the only handler here that
        /// stores the Color pane as the parent.
        /// </summary>
        private void linkColorColorMax_Clicked(object sender, System.EventArgs e)
        {
            _previousTaskPane = taskPaneColor;
            this.DisplayTaskPane(taskPaneColorMax);
        }
        #endregion Link Event Handlers


        #endregion Private Methods
    }
}
