namespace DRATEREX.Projector.Model.EVision6900
{
    partial class TasksControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows.Forms Control Designer generated code

        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;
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
        private DRATEREX.Controls.ParameterHeading headingPicture;
        private DRATEREX.Controls.ParameterGroup groupColor;
        private DRATEREX.Controls.ParameterHeading headingColor;
        private DRATEREX.Controls.ParameterGroup groupGeometry;
        private DRATEREX.Controls.ParameterHeading headingGeometryGeneral;
        private DRATEREX.Controls.ParameterComboBox paramAspectRatio;
        private DRATEREX.Controls.ParameterLink linkInformation;
        private DRATEREX.Controls.ParameterLink linkLamps;
        private DRATEREX.Controls.ParameterLink linkSysSetup;
        private DRATEREX.Controls.ParameterHeading headingTasksSetup;
        private System.Windows.Forms.Panel taskPaneLamps;
        private DRATEREX.Controls.ParameterGroup groupLamps;
        private DRATEREX.Controls.ParameterHeading headingLampMode;
        private DRATEREX.Controls.ParameterComboBox paramLampMode;
        private DRATEREX.Controls.ParameterSlider paramLampPower;
        private DRATEREX.Controls.ParameterGroup group3D;
        private DRATEREX.Controls.ParameterComboBox param3DEyeSwap;
        private DRATEREX.Controls.ParameterComboBox param3DFormat;
        private DRATEREX.Controls.ParameterHeading heading3DConfig;
        private DRATEREX.Controls.ParameterCheckBox param3DDLpLink;
        private DRATEREX.Controls.ParameterHeading heading3DEnabled;
        private DRATEREX.Controls.ParameterGroup groupInformation;
        private DRATEREX.Controls.ParameterHeading headingSoftwareConfig;
        private DRATEREX.Controls.ParameterTextBox paramSoftwareVer1;
        private DRATEREX.Controls.ParameterHeading headingSignalFormat;
        private DRATEREX.Controls.ParameterTextBox paramHRefresh;
        private DRATEREX.Controls.ParameterTextBox paramVRefresh;
        private System.Windows.Forms.Panel taskPaneWarp;
        private System.Windows.Forms.Panel taskPaneVideoFilters;
        private System.Windows.Forms.Panel taskPaneVGASetup;
        private DRATEREX.Controls.ParameterTextBox paramProjectorSerial;
        private DRATEREX.Controls.ParameterTextBox paramProjectorModel;
        private DRATEREX.Controls.ParameterHeading headingProjectorInfo;
        private DRATEREX.Controls.ParameterLink link3DSettings;
        private DRATEREX.Controls.ParameterGroup groupSetup;
        private DRATEREX.Controls.ParameterHeading headingSetupConfig;
        private DRATEREX.Controls.ParameterComboBox paramSetupOrientation;
        private DRATEREX.Controls.ParameterHeading headingSetupFurther;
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
        private DRATEREX.Controls.ParameterHeading headingInputFutherOptions;
        private DRATEREX.Controls.ParameterGroup groupLamp1;
        private DRATEREX.Controls.ParameterTextBox paramLamp1Hours;
        private DRATEREX.Controls.ParameterHeading headingLamp1;
        private DRATEREX.Controls.ParameterGroup groupLamp2;
        private DRATEREX.Controls.ParameterTextBox paramLamp2Hours;
        private DRATEREX.Controls.ParameterHeading headingLamp2;
        private System.Windows.Forms.Panel taskPaneSizePos;
        private System.Windows.Forms.Panel taskPaneBlanking;
        private DRATEREX.Controls.ParameterHeading parameterHeading1;
        private System.Windows.Forms.Panel panelLensMove;
        private DRATEREX.Controls.ParameterHeading headingLensMove;
        private System.Windows.Forms.Button buttonLensCenter;
        private System.Windows.Forms.Button buttonLensDown;
        private System.Windows.Forms.Button buttonLensUp;
        private System.Windows.Forms.Button buttonLensRight;
        private System.Windows.Forms.Button buttonLensLeft;
        private DRATEREX.Controls.ParameterButton buttonResetDefaults;
        private DRATEREX.Controls.ParameterHeading headingFactoryDefaults;
        private DRATEREX.Controls.ParameterLink linkNetworkSetup;
        private System.Windows.Forms.Panel taskPaneNetworkSetup;
        private DRATEREX.Controls.ParameterGroup groupNetworkSetup;
        private DRATEREX.Controls.ParameterHeading headingLanInterface;
        private DRATEREX.Controls.ParameterTextBox paramLanIP;
        private DRATEREX.Controls.ParameterTextBox paramLanSubnet;
        private DRATEREX.Controls.ParameterCheckBox paramLanDHCP;
        private DRATEREX.Controls.ParameterButton buttonApplyLan;
        private DRATEREX.Controls.ParameterLink linkSetupNetwork;
        private DRATEREX.Controls.ParameterCheckBox paramDynamicBlack;
        private DRATEREX.Controls.ParameterComboBox paramColorTemp;
        private DRATEREX.Controls.ParameterComboBox paramColorSpace;
        private DRATEREX.Controls.ParameterGroup groupColorMax;
        private DRATEREX.Controls.ParameterTextBox paramPixelClock;
        private DRATEREX.Controls.ParameterButton buttonInputReSync;
        private DRATEREX.Controls.ParameterTextBox paramLanDNS;
        private DRATEREX.Controls.ParameterTextBox paramLanGateway;
        private DRATEREX.Controls.ParameterComboBox paramTrigger1;
        private DRATEREX.Controls.ParameterCheckBox paramEnableIR;
        private DRATEREX.Controls.ParameterCheckBox paramAutoPowerOff;
        private DRATEREX.Controls.ParameterCheckBox paramAutoPowerOn;
        private DRATEREX.Controls.ParameterHeading parameterHeading4;
        private DRATEREX.Controls.ParameterCheckBox paramStartupLogo;
        private DRATEREX.Controls.ParameterCheckBox paramAutoSourceInput;
        private DRATEREX.Controls.ParameterComboBox paramBlankScreen;
        private DRATEREX.Controls.ParameterComboBox paramOverscan;
        private System.Windows.Forms.Panel taskPanePresets;
        private DRATEREX.Controls.ParameterComboBox paramPowerMode;
        private DRATEREX.Controls.ParameterTextBox paramActiveSource;
        private DRATEREX.Controls.ParameterHeading parameterHeading3;
        private DRATEREX.Controls.ParameterComboBox paramPictureMode;
        private DRATEREX.Controls.ParameterSliderTop paramVKeystone;
        private DRATEREX.Controls.ParameterSliderTop paramHKeystone;
        private DRATEREX.Controls.ParameterCheckBox paramLanStandby;
        private DRATEREX.Controls.ParameterCheckBox paramLensLock;
        private DRATEREX.Controls.ParameterComboBox paramLensType;
        private DRATEREX.Controls.ParameterHeading parameterHeading5;
        private System.Windows.Forms.Panel panelLensSaveRecall;
        private System.Windows.Forms.Button buttonLensClear;
        private System.Windows.Forms.Button buttonLensRecall;
        private System.Windows.Forms.Button buttonLensSave;
        private System.Windows.Forms.NumericUpDown nudLensMemory;
        private System.Windows.Forms.Label labelSaveLens;
        private DRATEREX.Controls.ParameterHeading parameterHeading2;
        private DRATEREX.Controls.ParameterGroup groupVideoFilters;
        private DRATEREX.Controls.ParameterSliderTop paramNoiseReduction;
        private DRATEREX.Controls.ParameterSliderTop paramSharpness;
        private DRATEREX.Controls.ParameterHeading parameterHeading6;
        private DRATEREX.Controls.ParameterLink linkImageVGA;
        private DRATEREX.Controls.ParameterLink linkImageVideoFilters;
        private DRATEREX.Controls.ParameterSliderTop paramSaturation;
        private DRATEREX.Controls.ParameterSliderTop paramHue;
        private DRATEREX.Controls.ParameterHeading parameterHeading7;
        private DRATEREX.Controls.ParameterCheckBox paramFreeze;
        private DRATEREX.Controls.ParameterGroup groupVGA;
        private DRATEREX.Controls.ParameterSliderTop paramVGATracking;
        private DRATEREX.Controls.ParameterSliderTop paramVGAPhase;
        private DRATEREX.Controls.ParameterHeading parameterHeading8;
        private DRATEREX.Controls.ParameterLink linkVGASetup;
        private DRATEREX.Controls.ParameterLink linkVideoFilters;
        private DRATEREX.Controls.ParameterSliderTop paramVerticalPosition;
        private DRATEREX.Controls.ParameterSliderTop paramHorizontalPosition;
        private DRATEREX.Controls.ParameterHeading parameterHeading9;
        private DRATEREX.Controls.ParameterSliderTop param3DSyncOffset;
        private DRATEREX.Controls.ParameterComboBox param3DSyncRef;
        private DRATEREX.Controls.ParameterCheckBox paramHighAltitude;
        private DRATEREX.Controls.ParameterComboBox paramScreenFormat;
        private DRATEREX.Controls.ParameterComboBox paramCoolingCondition;
        private DRATEREX.Controls.ParameterLink linkSetupOSD;
        private System.Windows.Forms.Panel taskPaneOSD;
        private DRATEREX.Controls.ParameterGroup parameterGroup1;
        private DRATEREX.Controls.ParameterCheckBox paramOSDMessageBox;
        private DRATEREX.Controls.ParameterComboBox paramOSDTimer;
        private DRATEREX.Controls.ParameterComboBox paramOSDMenuPos;
        private DRATEREX.Controls.ParameterComboBox paramOSDLanguage;
        private DRATEREX.Controls.ParameterHeading headingOSDSetup;
        private DRATEREX.Controls.ParameterLink linkOSD;
        private System.Windows.Forms.Panel taskPaneColorHSG;
        private DRATEREX.Controls.ParameterGroup parameterGroup2;
        private DRATEREX.Controls.ParameterButton buttonResetManualColorMatch;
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
        private DRATEREX.Controls.ParameterHeading headingManualColorMatching;
        private System.Windows.Forms.Panel taskPaneColorLiftsGains;
        private DRATEREX.Controls.ParameterGroup parameterGroup3;
        private DRATEREX.Controls.ParameterSliderTop paramBlueGain;
        private DRATEREX.Controls.ParameterSliderTop paramGreenGain;
        private DRATEREX.Controls.ParameterSliderTop paramRedGain;
        private DRATEREX.Controls.ParameterHeading parameterHeading10;
        private DRATEREX.Controls.ParameterSliderTop paramBlueLift;
        private DRATEREX.Controls.ParameterSliderTop paramGreenLift;
        private DRATEREX.Controls.ParameterSliderTop paramRedLift;
        private DRATEREX.Controls.ParameterHeading parameterHeading11;
        private DRATEREX.Controls.ParameterLink linkColorLiftsAndGains;
        private DRATEREX.Controls.ParameterLink linkColorHSG;

        #endregion
    }
}
