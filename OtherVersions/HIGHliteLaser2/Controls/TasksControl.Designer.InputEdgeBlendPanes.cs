using System.Windows.Forms;
using DRATEREX.Shared;

namespace DRATEREX.Controls.HighLiteLaser2 {
    public partial class TasksControl : UserControl, ITasksControl {
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources1 = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            paramOSDMenuPos.Size = new System.Drawing.Size(275, 32);
            paramOSDMenuPos.TabIndex = 0;
            paramOSDLanguage.Caption = "Language";
            paramOSDLanguage.DisplayNames = new string[] { "English", "Simplified Chinese" };
            paramOSDLanguage.Dock = System.Windows.Forms.DockStyle.Top;
            paramOSDLanguage.Indent1 = 12;
            paramOSDLanguage.Indent2 = 130;
            paramOSDLanguage.Indent3 = 248;
            paramOSDLanguage.Location = new System.Drawing.Point(2, 41);
            paramOSDLanguage.Name = "paramOSDLanguage";
            paramOSDLanguage.Parameter = DRATEREX.Projector.ProjectorParameter.MenuLanguageNum;
            paramOSDLanguage.Size = new System.Drawing.Size(275, 32);
            paramOSDLanguage.TabIndex = 4;
            headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
            headingOSDSetup.Caption = "OSD Settings";
            headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
            headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingOSDSetup.Image = ((System.Drawing.Image)(resources1.GetObject("headingOSDSetup.Image")));
            headingOSDSetup.Indent1 = 3;
            headingOSDSetup.Indent2 = 0;
            headingOSDSetup.Location = new System.Drawing.Point(2, 9);
            headingOSDSetup.Name = "headingOSDSetup";
            headingOSDSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingOSDSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingOSDSetup.Size = new System.Drawing.Size(275, 32);
            headingOSDSetup.TabIndex = 0;
            headingOSDSetup.TabStop = false;
            // 
            // taskPaneInput
            //
            this.taskPaneInput.Controls.Add(this.groupInput);
            this.taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInput.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
            this.taskPaneInput.Name = "taskPaneInput";
            this.taskPaneInput.Size = new System.Drawing.Size(279, 822);
            this.taskPaneInput.TabIndex = 1;
            // 
            // groupInput
            // 
            this.groupInput.Controls.Add(this.linkInputVGASetup);
            this.groupInput.Controls.Add(this.paramTestPattern);
            this.groupInput.Controls.Add(this.headingInputFutherOptions);
            this.groupInput.Controls.Add(this.buttonInputReSync);
            this.groupInput.Controls.Add(this.paramInput);
            this.groupInput.Controls.Add(this.paramInputCaption);
            this.groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInput.Location = new System.Drawing.Point(0, 0);
            this.groupInput.Name = "groupInput";
            this.groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInput.Size = new System.Drawing.Size(279, 822);
            this.groupInput.TabIndex = 0;
            this.groupInput.Tag = "";
            // 
            // linkInputVGASetup
            // 
            this.linkInputVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkInputVGASetup.Caption = "VGA Setup";
            this.linkInputVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInputVGASetup.Enabled = false;
            this.linkInputVGASetup.Image = ((System.Drawing.Image)(resources1.GetObject("linkInputVGASetup.Image")));
            this.linkInputVGASetup.Indent1 = 15;
            this.linkInputVGASetup.Indent2 = 0;
            this.linkInputVGASetup.Location = new System.Drawing.Point(2, 177);
            this.linkInputVGASetup.Name = "linkInputVGASetup";
            this.linkInputVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkInputVGASetup.TabIndex = 16;
            this.linkInputVGASetup.Clicked += new System.EventHandler(this.linkInputVGASetup_Clicked);
            // 
            // paramTestPattern
            // 
            this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramTestPattern.DisplayNames = new string[] {
        "Off",
        "White",
        "Black",
        "Red",
        "Green",
        "Blue",
        "ANSI Checkboard",
        "Crosshatch",
        "V Burst",
        "H Burst",
        "Color Bar",
        "Plunge"};
            this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 109;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new System.Drawing.Point(2, 145);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = DRATEREX.Projector.ProjectorParameter.TestPattern;
            this.paramTestPattern.Size = new System.Drawing.Size(275, 32);
            this.paramTestPattern.TabIndex = 2;
            // 
            // headingInputFutherOptions
            // 
            this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
            this.headingInputFutherOptions.Caption = "Further Options";
            this.headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 113);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new System.Drawing.Size(275, 32);
            this.headingInputFutherOptions.TabIndex = 17;

            // 
            // buttonInputReSync
            // 
            this.buttonInputReSync.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonInputReSync.ButtonWidth = 78;
            this.buttonInputReSync.Caption = "ReSync";
            this.buttonInputReSync.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInputReSync.Indent1 = 8;
            this.buttonInputReSync.Indent2 = 0;
            this.buttonInputReSync.Location = new System.Drawing.Point(2, 71);
            this.buttonInputReSync.Name = "buttonInputReSync";
            this.buttonInputReSync.Size = new System.Drawing.Size(275, 42);
            this.buttonInputReSync.TabIndex = 1;
            this.buttonInputReSync.Clicked += new System.EventHandler(this.buttonInputReSync_Clicked);
            // 
            // paramInput
            // 
            this.paramInput.BackColor = System.Drawing.Color.Transparent;
            this.paramInput.DisplayNames = new string[] {
        "HDMI 1",
        "HDMI 2",
        "VGA",
        "Component",
        "DisplayPort",
        "HDBase T",
        "3G-SDI"};
            this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 109;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new System.Drawing.Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = DRATEREX.Projector.ProjectorParameter.InputSignalType;
            this.paramInput.Size = new System.Drawing.Size(275, 30);
            this.paramInput.TabIndex = 0;
            // 
            // paramInputCaption
            // 
            this.paramInputCaption.BackColor = System.Drawing.Color.Transparent;
            this.paramInputCaption.Caption = "Input";
            this.paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInputCaption.Image = (System.Drawing.Image)resources1.GetObject("paramInputCaption.Image");
            this.paramInputCaption.Indent1 = 1;
            this.paramInputCaption.Indent2 = 0;
            this.paramInputCaption.Location = new System.Drawing.Point(2, 9);
            this.paramInputCaption.Name = "paramInputCaption";
            this.paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.paramInputCaption.Size = new System.Drawing.Size(275, 32);
            this.paramInputCaption.TabIndex = 0;
            this.paramInputCaption.TabStop = false;
            // 
            // taskPaneVideoFilters
            // 
            this.taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
            this.taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneVideoFilters.Location = new System.Drawing.Point(0, 0);
            this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
            this.taskPaneVideoFilters.Size = new System.Drawing.Size(279, 822);
            this.taskPaneVideoFilters.TabIndex = 14;
            // 
            // groupVideoFilters
            // 
            this.groupVideoFilters.Controls.Add(this.paramResetNoiseReductionButton);
            this.groupVideoFilters.Controls.Add(this.paramVertNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramHorzNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramMosquitoNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramBlockNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramTemporalNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.headingNoiseReduction);
            this.groupVideoFilters.Controls.Add(this.paramSharpness);
            this.groupVideoFilters.Controls.Add(this.headingSharpness);
            this.groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVideoFilters.Location = new System.Drawing.Point(0, 0);
            this.groupVideoFilters.Name = "groupVideoFilters";
            this.groupVideoFilters.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupVideoFilters.Size = new System.Drawing.Size(279, 822);
            this.groupVideoFilters.TabIndex = 0;
            // 
            // paramResetNoiseReductionButton
            // 
            this.paramResetNoiseReductionButton.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.paramResetNoiseReductionButton.ButtonWidth = 78;
            this.paramResetNoiseReductionButton.Caption = "Reset";
            this.paramResetNoiseReductionButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramResetNoiseReductionButton.Indent1 = 8;
            this.paramResetNoiseReductionButton.Indent2 = 0;
            this.paramResetNoiseReductionButton.Location = new System.Drawing.Point(2, 265);
            this.paramResetNoiseReductionButton.Name = "paramResetNoiseReductionButton";
            this.paramResetNoiseReductionButton.Size = new System.Drawing.Size(275, 30);
            this.paramResetNoiseReductionButton.TabIndex = 35;
            this.paramResetNoiseReductionButton.Clicked += new System.EventHandler(this.buttonResetNoiseReduction_Clicked);
            // 
            // paramVertNoiseReduction
            // 
            this.paramVertNoiseReduction.Caption = "Vertical";
            this.paramVertNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
            this.paramVertNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVertNoiseReduction.Indent1 = 12;
            this.paramVertNoiseReduction.Indent2 = 135;
            this.paramVertNoiseReduction.Indent3 = 245;
            this.paramVertNoiseReduction.Location = new System.Drawing.Point(2, 234);
            this.paramVertNoiseReduction.Name = "paramVertNoiseReduction";
            this.paramVertNoiseReduction.Parameter = DRATEREX.Projector.ProjectorParameter.VerticalNoiseReducer;
            this.paramVertNoiseReduction.Size = new System.Drawing.Size(275, 31);
            this.paramVertNoiseReduction.TabIndex = 34;
            // 
            // paramHorzNoiseReduction
            // 
            this.paramHorzNoiseReduction.Caption = "Horizontal";
            this.paramHorzNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
            this.paramHorzNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHorzNoiseReduction.Indent1 = 12;
            this.paramHorzNoiseReduction.Indent2 = 135;
            this.paramHorzNoiseReduction.Indent3 = 245;
            this.paramHorzNoiseReduction.Location = new System.Drawing.Point(2, 208);
            this.paramHorzNoiseReduction.Name = "paramHorzNoiseReduction";
            this.paramHorzNoiseReduction.Parameter = DRATEREX.Projector.ProjectorParameter.HorizontalNoiseReducer;
            this.paramHorzNoiseReduction.Size = new System.Drawing.Size(275, 26);
            this.paramHorzNoiseReduction.TabIndex = 33;
            // 
            // paramMosquitoNoiseReduction
            // 
            this.paramMosquitoNoiseReduction.Caption = "Mosquito";
            this.paramMosquitoNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
            this.paramMosquitoNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMosquitoNoiseReduction.Indent1 = 12;
            this.paramMosquitoNoiseReduction.Indent2 = 135;
            this.paramMosquitoNoiseReduction.Indent3 = 245;
            this.paramMosquitoNoiseReduction.Location = new System.Drawing.Point(2, 182);
            this.paramMosquitoNoiseReduction.Name = "paramMosquitoNoiseReduction";
            this.paramMosquitoNoiseReduction.Parameter = DRATEREX.Projector.ProjectorParameter.MosquitoNoiseReducer;
            this.paramMosquitoNoiseReduction.Size = new System.Drawing.Size(275, 26);
            this.paramMosquitoNoiseReduction.TabIndex = 32;
            // 
            // paramBlockNoiseReduction
            // 
            this.paramBlockNoiseReduction.Caption = "Block";
            this.paramBlockNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
            this.paramBlockNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlockNoiseReduction.Indent1 = 12;
            this.paramBlockNoiseReduction.Indent2 = 135;
            this.paramBlockNoiseReduction.Indent3 = 245;
            this.paramBlockNoiseReduction.Location = new System.Drawing.Point(2, 156);
            this.paramBlockNoiseReduction.Name = "paramBlockNoiseReduction";
            this.paramBlockNoiseReduction.Parameter = DRATEREX.Projector.ProjectorParameter.BlockNoiseReducer;
            this.paramBlockNoiseReduction.Size = new System.Drawing.Size(275, 26);
            this.paramBlockNoiseReduction.TabIndex = 31;
            // 
            // paramTemporalNoiseReduction
            // 
            this.paramTemporalNoiseReduction.Caption = "Temporal";
            this.paramTemporalNoiseReduction.DisplayNames = new string[] {
        "0",
        "1",
        "2",
        "3"};
            this.paramTemporalNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTemporalNoiseReduction.Indent1 = 12;
            this.paramTemporalNoiseReduction.Indent2 = 135;
            this.paramTemporalNoiseReduction.Indent3 = 245;
            this.paramTemporalNoiseReduction.Location = new System.Drawing.Point(2, 130);
            this.paramTemporalNoiseReduction.Name = "paramTemporalNoiseReduction";
            this.paramTemporalNoiseReduction.Parameter = DRATEREX.Projector.ProjectorParameter.MotionAdaptiveNoiseReducer;
            this.paramTemporalNoiseReduction.Size = new System.Drawing.Size(275, 26);
            this.paramTemporalNoiseReduction.TabIndex = 30;
            // 
            // headingNoiseReduction
            // 
            this.headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
            this.headingNoiseReduction.Caption = "Noise Reduction";
            this.headingNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingNoiseReduction.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingNoiseReduction.Image = (System.Drawing.Image)resources1.GetObject("headingNoiseReduction.Image");
            this.headingNoiseReduction.Indent1 = 3;
            this.headingNoiseReduction.Indent2 = 0;
            this.headingNoiseReduction.Location = new System.Drawing.Point(2, 95);
            this.headingNoiseReduction.Name = "headingNoiseReduction";
            this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingNoiseReduction.Size = new System.Drawing.Size(275, 35);
            this.headingNoiseReduction.TabIndex = 29;
            this.headingNoiseReduction.TabStop = false;
            // 
            // paramSharpness
            // 
            this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
            this.paramSharpness.Caption = "Picture Sharpness";
            this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSharpness.Indent1 = 12;
            this.paramSharpness.Indent2 = 17;
            this.paramSharpness.Indent3 = 224;
            this.paramSharpness.Location = new System.Drawing.Point(2, 44);
            this.paramSharpness.Name = "paramSharpness";
            this.paramSharpness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSharpness.Parameter = DRATEREX.Projector.ProjectorParameter.SharpnessAdjust;
            this.paramSharpness.Size = new System.Drawing.Size(275, 51);
            this.paramSharpness.TabIndex = 1;
            // 
            // headingSharpness
            // 
            this.headingSharpness.BackColor = System.Drawing.Color.Transparent;
            this.headingSharpness.Caption = "Sharpness Filters";
            this.headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSharpness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSharpness.Image = (System.Drawing.Image)resources1.GetObject("headingSharpness.Image");
            this.headingSharpness.Indent1 = 3;
            this.headingSharpness.Indent2 = 0;
            this.headingSharpness.Location = new System.Drawing.Point(2, 9);
            this.headingSharpness.Name = "headingSharpness";
            this.headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSharpness.Size = new System.Drawing.Size(275, 35);
            this.headingSharpness.TabIndex = 24;
            this.headingSharpness.TabStop = false;
            // 
            // taskPanePIP
            // 
            this.taskPanePIP.Controls.Add(this.parameterGroupPIP);
            this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePIP.Location = new System.Drawing.Point(0, 0);
            this.taskPanePIP.Name = "taskPanePIP";
            this.taskPanePIP.Size = new System.Drawing.Size(279, 822);
            this.taskPanePIP.TabIndex = 31;
            this.taskPanePIP.Visible = false;
            // 
            // parameterGroupPIP
            // 
            this.parameterGroupPIP.Controls.Add(this.buttonPIPSwap);
            this.parameterGroupPIP.Controls.Add(this.paramPIPPosition);
            this.parameterGroupPIP.Controls.Add(this.paramPIPInput);
            this.parameterGroupPIP.Controls.Add(this.paramPIPMode);
            this.parameterGroupPIP.Controls.Add(this.headingPIPSettings);
            this.parameterGroupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroupPIP.Location = new System.Drawing.Point(0, 0);
            this.parameterGroupPIP.Name = "parameterGroupPIP";
            this.parameterGroupPIP.Padding = new System.Windows.Forms.Padding(2, 8, 2, 2);
            this.parameterGroupPIP.Size = new System.Drawing.Size(279, 822);
            this.parameterGroupPIP.TabIndex = 0;
            // 
            // buttonPIPSwap
            // 
            this.buttonPIPSwap.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonPIPSwap.ButtonWidth = 78;
            this.buttonPIPSwap.Caption = "Swap";
            this.buttonPIPSwap.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPIPSwap.Indent1 = 8;
            this.buttonPIPSwap.Indent2 = 0;
            this.buttonPIPSwap.Location = new System.Drawing.Point(2, 126);
            this.buttonPIPSwap.Name = "buttonPIPSwap";
            this.buttonPIPSwap.Size = new System.Drawing.Size(275, 30);
            this.buttonPIPSwap.TabIndex = 4;
            this.buttonPIPSwap.Clicked += new System.EventHandler(this.buttonPIPSwap_Clicked);
            // 
            // paramPIPPosition
            // 
            this.paramPIPPosition.Caption = "Position";
            this.paramPIPPosition.DisplayNames = new string[] {
        "Top Left",
        "Top Right",
        "Bottom Left",
        "Bottom Right",
        "PBP"};
            this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPPosition.Indent1 = 12;
            this.paramPIPPosition.Indent2 = 135;
            this.paramPIPPosition.Indent3 = 245;
            this.paramPIPPosition.Location = new System.Drawing.Point(2, 96);
            this.paramPIPPosition.Name = "paramPIPPosition";
            this.paramPIPPosition.Parameter = DRATEREX.Projector.ProjectorParameter.PIPPosition;
            this.paramPIPPosition.Size = new System.Drawing.Size(275, 30);
            this.paramPIPPosition.TabIndex = 3;
            // 
            // paramPIPInput
            // 
            this.paramPIPInput.Caption = "Input";
            this.paramPIPInput.DisplayNames = new string[] {
        "HDMI 1",
        "HDMI 2",
        "RGB (VGA)",
        "Component",
        "DisplayPort",
        "HDBaseT",
        "3G-SDI"};
            this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPInput.Indent1 = 12;
            this.paramPIPInput.Indent2 = 135;
            this.paramPIPInput.Indent3 = 245;
            this.paramPIPInput.Location = new System.Drawing.Point(2, 66);
            this.paramPIPInput.Name = "paramPIPInput";
            this.paramPIPInput.Parameter = DRATEREX.Projector.ProjectorParameter.PIPInput;
            this.paramPIPInput.Size = new System.Drawing.Size(275, 30);
            this.paramPIPInput.TabIndex = 2;
            // 
            // paramPIPMode
            // 
            this.paramPIPMode.Caption = "PIP Active";
            this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPMode.Indent1 = 16;
            this.paramPIPMode.Indent2 = 0;
            this.paramPIPMode.Location = new System.Drawing.Point(2, 40);
            this.paramPIPMode.Name = "paramPIPMode";
            this.paramPIPMode.Parameter = DRATEREX.Projector.ProjectorParameter.PIPMode;
            this.paramPIPMode.Size = new System.Drawing.Size(275, 26);
            this.paramPIPMode.TabIndex = 1;
            // 
            // headingPIPSettings
            // 
            this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingPIPSettings.Caption = "PIP Settings";
            this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPIPSettings.Image = (System.Drawing.Image)resources1.GetObject("headingPIPSettings.Image");
            this.headingPIPSettings.Indent1 = 3;
            this.headingPIPSettings.Indent2 = 0;
            this.headingPIPSettings.Location = new System.Drawing.Point(2, 8);
            this.headingPIPSettings.Name = "headingPIPSettings";
            this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPIPSettings.Size = new System.Drawing.Size(275, 32);
            this.headingPIPSettings.TabIndex = 5;
            this.headingPIPSettings.TabStop = false;
            // 
            // taskPaneEB
            // 
            this.taskPaneEB.Controls.Add(this.groupEB);
            this.taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEB.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEB.Name = "taskPaneEB";
            this.taskPaneEB.Size = new System.Drawing.Size(279, 822);
            this.taskPaneEB.TabIndex = 7;
            // 
            // groupEB
            // 
            this.groupEB.AutoScroll = true;
            this.groupEB.Controls.Add(this.expandableContainerEBBLURGB);
            this.groupEB.Controls.Add(this.expandableContainerEBBLU);
            this.groupEB.Controls.Add(this.expandableContainerEBWidth);
            this.groupEB.Controls.Add(this.buttonEBReset);
            this.groupEB.Controls.Add(this.paramEBAlignPattern);
            this.groupEB.Controls.Add(this.paramEBStatus);
            this.groupEB.Controls.Add(this.headingEBSettings);
            this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEB.Location = new System.Drawing.Point(0, 0);
            this.groupEB.Name = "groupEB";
            this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEB.Size = new System.Drawing.Size(279, 822);
            this.groupEB.TabIndex = 0;
            // 
            // expandableContainerEBBLURGB
            // 
            this.expandableContainerEBBLURGB.Caption = "Black Level Uplift";
            this.expandableContainerEBBLURGB.CaptionImage = ((System.Drawing.Image)(resources1.GetObject("expandableContainerEBBLURGB.CaptionImage")));
            this.expandableContainerEBBLURGB.CollapseImage = ((System.Drawing.Image)(resources1.GetObject("expandableContainerEBBLURGB.CollapseImage")));
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUBlue);
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUGreen);
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLURed);
            this.expandableContainerEBBLURGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBBLURGB.ExpandedHeight = 211;
            this.expandableContainerEBBLURGB.ExpandImage = ((System.Drawing.Image)(resources1.GetObject("expandableContainerEBBLURGB.ExpandImage")));
            this.expandableContainerEBBLURGB.IsExpanded = false;
            this.expandableContainerEBBLURGB.Location = new System.Drawing.Point(2, 199);
            this.expandableContainerEBBLURGB.Name = "expandableContainerEBBLURGB";
            this.expandableContainerEBBLURGB.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBBLURGB.TabIndex = 52;
            // 
            // paramEBBLUBlue
            // 
            this.paramEBBLUBlue.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUBlue.Caption = "Blue";
            this.paramEBBLUBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUBlue.Indent1 = 12;
            this.paramEBBLUBlue.Indent2 = 17;
            this.paramEBBLUBlue.Indent3 = 220;
            this.paramEBBLUBlue.Location = new System.Drawing.Point(0, 112);
            this.paramEBBLUBlue.Name = "paramEBBLUBlue";
            this.paramEBBLUBlue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUBlue.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUBlue.Parameter = DRATEREX.Projector.ProjectorParameter.BlackUpliftBlue;
            this.paramEBBLUBlue.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUBlue.TabIndex = 14;
            // 
            // paramEBBLUGreen
            // 
            this.paramEBBLUGreen.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUGreen.Caption = "Green";
            this.paramEBBLUGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUGreen.Indent1 = 12;
            this.paramEBBLUGreen.Indent2 = 17;
            this.paramEBBLUGreen.Indent3 = 220;
            this.paramEBBLUGreen.Location = new System.Drawing.Point(0, 69);
            this.paramEBBLUGreen.Name = "paramEBBLUGreen";
            this.paramEBBLUGreen.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUGreen.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUGreen.Parameter = DRATEREX.Projector.ProjectorParameter.BlackUpliftGreen;
            this.paramEBBLUGreen.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUGreen.TabIndex = 16;
            // 
            // paramEBBLURed
            // 
            this.paramEBBLURed.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURed.Caption = "Red";
            this.paramEBBLURed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURed.Indent1 = 12;
            this.paramEBBLURed.Indent2 = 17;
            this.paramEBBLURed.Indent3 = 220;
            this.paramEBBLURed.Location = new System.Drawing.Point(0, 26);
            this.paramEBBLURed.Name = "paramEBBLURed";
            this.paramEBBLURed.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURed.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLURed.Parameter = DRATEREX.Projector.ProjectorParameter.BlackUpliftRed;
            this.paramEBBLURed.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLURed.TabIndex = 15;
            // 
            // expandableContainerEBBLU
            // 
            this.expandableContainerEBBLU.Caption = "Black Level Uplift Area";
            this.expandableContainerEBBLU.CaptionImage = ((System.Drawing.Image)(resources1.GetObject("expandableContainerEBBLU.CaptionImage")));
            this.expandableContainerEBBLU.CollapseImage = ((System.Drawing.Image)(resources1.GetObject("expandableContainerEBBLU.CollapseImage")));
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUR);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUL);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUB);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUT);
            this.expandableContainerEBBLU.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBBLU.ExpandedHeight = 217;
            this.expandableContainerEBBLU.ExpandImage = ((System.Drawing.Image)(resources1.GetObject("expandableContainerEBBLU.ExpandImage")));
            this.expandableContainerEBBLU.IsExpanded = false;
            this.expandableContainerEBBLU.Location = new System.Drawing.Point(2, 173);
            this.expandableContainerEBBLU.Name = "expandableContainerEBBLU";
            this.expandableContainerEBBLU.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBBLU.TabIndex = 51;
            // 
            // paramEBBLUR
            // 
            this.paramEBBLUR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUR.Caption = "Right";
            this.paramEBBLUR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUR.Indent1 = 12;
            this.paramEBBLUR.Indent2 = 17;
            this.paramEBBLUR.Indent3 = 220;
            this.paramEBBLUR.LargeChange = 4;
            this.paramEBBLUR.Location = new System.Drawing.Point(0, 155);
            this.paramEBBLUR.Name = "paramEBBLUR";
            this.paramEBBLUR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUR.Parameter = DRATEREX.Projector.ProjectorParameter.BlackUpliftAreaRight;
            this.paramEBBLUR.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUR.TabIndex = 9;
            // 
            // paramEBBLUL
            // 
            this.paramEBBLUL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUL.Caption = "Left";
            this.paramEBBLUL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUL.Indent1 = 12;
            this.paramEBBLUL.Indent2 = 17;
            this.paramEBBLUL.Indent3 = 220;
            this.paramEBBLUL.LargeChange = 4;
            this.paramEBBLUL.Location = new System.Drawing.Point(0, 112);
            this.paramEBBLUL.Name = "paramEBBLUL";
            this.paramEBBLUL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUL.Parameter = DRATEREX.Projector.ProjectorParameter.BlackUpliftAreaLeft;
            this.paramEBBLUL.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUL.TabIndex = 8;
            // 
            // paramEBBLUB
            // 
            this.paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUB.Caption = "Bottom";
            this.paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUB.Indent1 = 12;
            this.paramEBBLUB.Indent2 = 17;
            this.paramEBBLUB.Indent3 = 220;
            this.paramEBBLUB.LargeChange = 2;
            this.paramEBBLUB.Location = new System.Drawing.Point(0, 69);
            this.paramEBBLUB.Name = "paramEBBLUB";
            this.paramEBBLUB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUB.Parameter = DRATEREX.Projector.ProjectorParameter.BlackUpliftAreaBottom;
            this.paramEBBLUB.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUB.TabIndex = 7;
            // 
            // paramEBBLUT
            // 
            this.paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUT.Caption = "Top";
            this.paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUT.Indent1 = 12;
            this.paramEBBLUT.Indent2 = 17;
            this.paramEBBLUT.Indent3 = 220;
            this.paramEBBLUT.LargeChange = 2;
            this.paramEBBLUT.Location = new System.Drawing.Point(0, 26);
            this.paramEBBLUT.Name = "paramEBBLUT";
            this.paramEBBLUT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUT.Parameter = DRATEREX.Projector.ProjectorParameter.BlackUpliftAreaTop;
            this.paramEBBLUT.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUT.TabIndex = 6;
            // 
            // expandableContainerEBWidth
            // 
            this.expandableContainerEBWidth.Caption = "Blend Width";
            this.expandableContainerEBWidth.CaptionImage = ((System.Drawing.Image)(resources1.GetObject("expandableContainerEBWidth.CaptionImage")));
            this.expandableContainerEBWidth.CollapseImage = ((System.Drawing.Image)(resources1.GetObject("expandableContainerEBWidth.CollapseImage")));
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthR);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthL);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthB);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthT);
            this.expandableContainerEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBWidth.ExpandedHeight = 211;
            this.expandableContainerEBWidth.ExpandImage = ((System.Drawing.Image)(resources1.GetObject("expandableContainerEBWidth.ExpandImage")));
            this.expandableContainerEBWidth.IsExpanded = false;
            this.expandableContainerEBWidth.Location = new System.Drawing.Point(2, 147);
            this.expandableContainerEBWidth.Name = "expandableContainerEBWidth";
            this.expandableContainerEBWidth.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBWidth.TabIndex = 50;
            // 
            // paramEBWidthR
            // 
            this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthR.Caption = "Right blend";
            this.paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthR.Indent1 = 12;
            this.paramEBWidthR.Indent2 = 17;
            this.paramEBWidthR.Indent3 = 220;
            this.paramEBWidthR.LargeChange = 10;
            this.paramEBWidthR.Location = new System.Drawing.Point(0, 155);
            this.paramEBWidthR.Name = "paramEBWidthR";
            this.paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthR.Parameter = DRATEREX.Projector.ProjectorParameter.EdgeBlendBlendRight;
            this.paramEBWidthR.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthR.TabIndex = 19;
            // 
            // paramEBWidthL
            // 
            this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthL.Caption = "Left blend";
            this.paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthL.Indent1 = 12;
            this.paramEBWidthL.Indent2 = 17;
            this.paramEBWidthL.Indent3 = 220;
            this.paramEBWidthL.LargeChange = 10;
            this.paramEBWidthL.Location = new System.Drawing.Point(0, 112);
            this.paramEBWidthL.Name = "paramEBWidthL";
            this.paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthL.Parameter = DRATEREX.Projector.ProjectorParameter.EdgeBlendBlendLeft;
            this.paramEBWidthL.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthL.TabIndex = 18;
            // 
            // paramEBWidthB
            // 
            this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthB.Caption = "Bottom blend";
            this.paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthB.Indent1 = 12;
            this.paramEBWidthB.Indent2 = 17;
            this.paramEBWidthB.Indent3 = 220;
            this.paramEBWidthB.LargeChange = 10;
            this.paramEBWidthB.Location = new System.Drawing.Point(0, 69);
            this.paramEBWidthB.Name = "paramEBWidthB";
            this.paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthB.Parameter = DRATEREX.Projector.ProjectorParameter.EdgeBlendBlendBottom;
            this.paramEBWidthB.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthB.TabIndex = 17;
            // 
            // paramEBWidthT
            // 
            this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthT.Caption = "Top blend";
            this.paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthT.Indent1 = 12;
            this.paramEBWidthT.Indent2 = 17;
            this.paramEBWidthT.Indent3 = 220;
            this.paramEBWidthT.LargeChange = 10;
            this.paramEBWidthT.Location = new System.Drawing.Point(0, 26);
            this.paramEBWidthT.Name = "paramEBWidthT";
            this.paramEBWidthT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthT.Parameter = DRATEREX.Projector.ProjectorParameter.EdgeBlendBlendTop;
            this.paramEBWidthT.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthT.TabIndex = 16;
            // 
            // buttonEBReset
            // 
            this.buttonEBReset.BackColor = System.Drawing.Color.Transparent;
            this.buttonEBReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonEBReset.ButtonWidth = 78;
            this.buttonEBReset.Caption = "Reset";
            this.buttonEBReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEBReset.Indent1 = 8;
            this.buttonEBReset.Indent2 = 0;
            this.buttonEBReset.Location = new System.Drawing.Point(2, 105);
            this.buttonEBReset.Name = "buttonEBReset";
            this.buttonEBReset.Size = new System.Drawing.Size(275, 42);
            this.buttonEBReset.TabIndex = 10;
            this.buttonEBReset.Clicked += new System.EventHandler(this.buttonEBReset_Clicked);
            // 
            // paramEBAlignPattern
            // 
            this.paramEBAlignPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramEBAlignPattern.Caption = "Alignment pattern";
            this.paramEBAlignPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBAlignPattern.Indent1 = 15;
            this.paramEBAlignPattern.Indent2 = 0;
            this.paramEBAlignPattern.Location = new System.Drawing.Point(2, 82);
            this.paramEBAlignPattern.Name = "paramEBAlignPattern";
            this.paramEBAlignPattern.Parameter = DRATEREX.Projector.ProjectorParameter.EdgeBlendAlignPattern;
            this.paramEBAlignPattern.Size = new System.Drawing.Size(275, 23);
            this.paramEBAlignPattern.TabIndex = 2;
            // 
            // paramEBStatus
            // 
            this.paramEBStatus.BackColor = System.Drawing.Color.Transparent;
            this.paramEBStatus.Caption = "Edge Blend Status";
            this.paramEBStatus.DisplayNames = new string[] {
        "Disabled",
        "Enabled"};
            this.paramEBStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBStatus.Indent1 = 12;
            this.paramEBStatus.Indent2 = 156;
            this.paramEBStatus.Indent3 = 248;
            this.paramEBStatus.Location = new System.Drawing.Point(2, 46);
            this.paramEBStatus.Name = "paramEBStatus";
            this.paramEBStatus.Parameter = DRATEREX.Projector.ProjectorParameter.EdgeBlend;
            this.paramEBStatus.Size = new System.Drawing.Size(275, 36);
            this.paramEBStatus.TabIndex = 11;
            // 
            // headingEBSettings
            // 
            this.headingEBSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingEBSettings.Caption = "Edge Blend Settings";
            this.headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBSettings.Image = ((System.Drawing.Image)(resources1.GetObject("headingEBSettings.Image")));
            this.headingEBSettings.Indent1 = 3;
            this.headingEBSettings.Indent2 = 0;
            this.headingEBSettings.Location = new System.Drawing.Point(2, 9);
            this.headingEBSettings.Name = "headingEBSettings";
            this.headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBSettings.Size = new System.Drawing.Size(275, 37);
            this.headingEBSettings.TabIndex = 0;
            this.headingEBSettings.TabStop = false;
            // 
            // taskPaneColorMaxTCGD2
            // 
            this.taskPaneColorMaxTCGD2.Controls.Add(this.parameterGroup4);
            this.taskPaneColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMaxTCGD2.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMaxTCGD2.Name = "taskPaneColorMaxTCGD2";
            this.taskPaneColorMaxTCGD2.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColorMaxTCGD2.TabIndex = 42;
            this.taskPaneColorMaxTCGD2.Visible = false;
            // 
            // parameterGroup4
            // 
            this.parameterGroup4.Controls.Add(this.btnResetTCGD2);
            this.parameterGroup4.Controls.Add(this.btnSendTCGD2);
            this.parameterGroup4.Controls.Add(this.panel4);
            this.parameterGroup4.Controls.Add(this.parameterHeading8);
            this.parameterGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup4.Location = new System.Drawing.Point(0, 0);
            this.parameterGroup4.Name = "parameterGroup4";
            this.parameterGroup4.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.parameterGroup4.Size = new System.Drawing.Size(279, 822);
            this.parameterGroup4.TabIndex = 0;
            // 
            // btnResetTCGD2
            // 
            this.btnResetTCGD2.Image = ((System.Drawing.Image)(resources1.GetObject("btnResetTCGD2.Image")));
            this.btnResetTCGD2.Location = new System.Drawing.Point(138, 277);
            this.btnResetTCGD2.Name = "btnResetTCGD2";
            this.btnResetTCGD2.Size = new System.Drawing.Size(115, 40);
            this.btnResetTCGD2.TabIndex = 8;
            this.btnResetTCGD2.Text = "Reset Gamut";
            this.btnResetTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResetTCGD2.UseVisualStyleBackColor = true;
            this.btnResetTCGD2.Click += new System.EventHandler(this.btnResetTCGD2_Click);
            // 
            // btnSendTCGD2
            // 
            this.btnSendTCGD2.Image = ((System.Drawing.Image)(resources1.GetObject("btnSendTCGD2.Image")));
            this.btnSendTCGD2.Location = new System.Drawing.Point(17, 277);
            this.btnSendTCGD2.Name = "btnSendTCGD2";
            this.btnSendTCGD2.Size = new System.Drawing.Size(115, 40);
            this.btnSendTCGD2.TabIndex = 6;
            this.btnSendTCGD2.Text = "Send Gamut";
            this.btnSendTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendTCGD2.UseVisualStyleBackColor = true;
            this.btnSendTCGD2.Click += new System.EventHandler(this.btnSendTCGD2_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.tableLayoutPanel3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(2, 37);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(275, 231);
            this.panel4.TabIndex = 9;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDWY2, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDRX2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDWX2, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDRY2, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label13, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.label14, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDBY2, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDGX2, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDBX2, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDGY2, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label15, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label16, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDMX2, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDMY2, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.label17, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDYX2, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDYY2, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.label18, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDCX2, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDCY2, 2, 6);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(15, 6);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(236, 216);
            this.tableLayoutPanel3.TabIndex = 6;
            this.tableLayoutPanel3.Tag = "XC";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(4, 1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 26);
            this.label12.TabIndex = 0;
            this.label12.Text = "Red";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY2
            // 
            this.nudTCGDWY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWY2.DecimalPlaces = 3;
            this.nudTCGDWY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWY2.Location = new System.Drawing.Point(150, 94);
            this.nudTCGDWY2.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.nudTCGDWY2.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudTCGDWY2.Name = "nudTCGDWY2";
            this.nudTCGDWY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY2.TabIndex = 7;
            this.nudTCGDWY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // nudTCGDRX2
            // 
            this.nudTCGDRX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX2.DecimalPlaces = 3;
            this.nudTCGDRX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRX2.Location = new System.Drawing.Point(85, 4);
            this.nudTCGDRX2.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudTCGDRX2.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.nudTCGDRX2.Name = "nudTCGDRX2";
            this.nudTCGDRX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX2.TabIndex = 0;
            this.nudTCGDRX2.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            // 
            // nudTCGDWX2
            // 
            this.nudTCGDWX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX2.DecimalPlaces = 3;
            this.nudTCGDWX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWX2.Location = new System.Drawing.Point(85, 94);
            this.nudTCGDWX2.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudTCGDWX2.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nudTCGDWX2.Name = "nudTCGDWX2";
            this.nudTCGDWX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX2.TabIndex = 6;
            this.nudTCGDWX2.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // nudTCGDRY2
            // 
            this.nudTCGDRY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY2.DecimalPlaces = 3;
            this.nudTCGDRY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRY2.Location = new System.Drawing.Point(150, 4);
            this.nudTCGDRY2.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.nudTCGDRY2.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudTCGDRY2.Name = "nudTCGDRY2";
            this.nudTCGDRY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRY2.TabIndex = 1;
            this.nudTCGDRY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(4, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 26);
            this.label13.TabIndex = 29;
            this.label13.Text = "White";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(4, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 26);
            this.label14.TabIndex = 23;
            this.label14.Text = "Green";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }
    }
}
