namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
    using DRATEREX.Tools;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class TasksControl : UserControl, ITasksControl
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager a = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

// 
// groupMaskSetup
// 
            this.groupMaskSetup.Controls.Add(this.paramCustomMask);
            this.groupMaskSetup.Controls.Add(this.paramMaskLayouts);
            this.groupMaskSetup.Controls.Add(this.headingMaskSetup);
            this.groupMaskSetup.Dock = DockStyle.Fill;
            this.groupMaskSetup.Location = new Point( 0, 0 );
            this.groupMaskSetup.Name = "groupMaskSetup";
            this.groupMaskSetup.Padding = new Padding( 2, 9, 2, 2 );
            this.groupMaskSetup.Size = new Size( 279, 822 );
            this.groupMaskSetup.TabIndex = 0;
// 
// paramCustomMask
// 
            this.paramCustomMask.Caption = "Custom Mask Layout";
            this.paramCustomMask.DisplayNames = new string[] {
        "Off",
        "User 1",
        "User 2"};
            this.paramCustomMask.Dock = DockStyle.Top;
            this.paramCustomMask.Indent1 = 12;
            this.paramCustomMask.Indent2 = 140;
            this.paramCustomMask.Indent3 = 0;
            this.paramCustomMask.Location = new Point( 2, 71 );
            this.paramCustomMask.Name = "paramCustomMask";
            this.paramCustomMask.Parameter = DRATEREX.Tools.ProjectorCommand.CustomMask;
            this.paramCustomMask.Size = new Size( 275, 26 );
            this.paramCustomMask.TabIndex = 4;
            this.paramCustomMask.ValueEnum = 0;
// 
// paramMaskLayouts
// 
            this.paramMaskLayouts.ButtonWidth = 78;
            this.paramMaskLayouts.Caption = "Edit";
            this.paramMaskLayouts.DelayTime = 2000;
            this.paramMaskLayouts.Dock = DockStyle.Top;
            this.paramMaskLayouts.Indent1 = 12;
            this.paramMaskLayouts.Indent2 = 8;
            this.paramMaskLayouts.Label = "Mask Layouts";
            this.paramMaskLayouts.Location = new Point( 2, 41 );
            this.paramMaskLayouts.Name = "paramMaskLayouts";
            this.paramMaskLayouts.Size = new Size( 275, 30 );
            this.paramMaskLayouts.TabIndex = 3;
            this.paramMaskLayouts.ValueEnum = 0;
            this.paramMaskLayouts.Clicked += new EventHandler( this.paramMaskLayouts_Clicked );
// 
// headingMaskSetup
// 
            this.headingMaskSetup.BackColor = Color.Transparent;
            this.headingMaskSetup.Caption = "Mask Setup";
            this.headingMaskSetup.Dock = DockStyle.Top;
            this.headingMaskSetup.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.headingMaskSetup.Image = ( ( Image ) ( a.GetObject( "headingMaskSetup.Image" ) ) );
            this.headingMaskSetup.Indent1 = 3;
            this.headingMaskSetup.Indent2 = 0;
            this.headingMaskSetup.Location = new Point( 2, 9 );
            this.headingMaskSetup.Name = "headingMaskSetup";
            this.headingMaskSetup.Padding = new Padding( 0, 0, 0, 8 );
            this.headingMaskSetup.SeperatorColor = SystemColors.ControlDark;
            this.headingMaskSetup.Size = new Size( 275, 32 );
            this.headingMaskSetup.TabIndex = 2;
            this.headingMaskSetup.TabStop = false;
            this.headingMaskSetup.ValueEnum = 0;
// 
// taskPaneSetup
// 
            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = DockStyle.Fill;
            this.taskPaneSetup.Location = new Point( 0, 0 );
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new Size( 279, 822 );
            this.taskPaneSetup.TabIndex = 10;
// 
// groupSetup
// 
            this.groupSetup.AutoScroll = true;
            this.groupSetup.Controls.Add(this.linkMaskSetup);
            this.groupSetup.Controls.Add(this.linkClockSetup);
            this.groupSetup.Controls.Add(this.linkPowerSetup);
            this.groupSetup.Controls.Add(this.linkSetupInfrared);
            this.groupSetup.Controls.Add(this.linkSetupMemoryPresets);
            this.groupSetup.Controls.Add(this.linkSetupOSD);
            this.groupSetup.Controls.Add(this.linkSetupNetwork);
            this.groupSetup.Controls.Add(this.linkSetupVGA);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.paramStartupLogo);
            this.groupSetup.Controls.Add(this.paramAutoSourceInput);
            this.groupSetup.Controls.Add(this.paramHighAltitude);
            this.groupSetup.Controls.Add(this.paramScreenSetting);
            this.groupSetup.Controls.Add(this.paramBlankScreen);
            this.groupSetup.Controls.Add(this.paramTrigger2);
            this.groupSetup.Controls.Add(this.paramTrigger1);
            this.groupSetup.Controls.Add(this.paramSetupOrientation);
            this.groupSetup.Controls.Add(this.headingSetupConfig);
            this.groupSetup.Dock = DockStyle.Fill;
            this.groupSetup.Location = new Point( 0, 0 );
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Padding = new Padding( 2, 9, 2, 2 );
            this.groupSetup.Size = new Size( 279, 822 );
            this.groupSetup.TabIndex = 0;
// 
// linkMaskSetup
// 
            this.linkMaskSetup.Caption = "Mask Setup";
            this.linkMaskSetup.Dock = DockStyle.Top;
            this.linkMaskSetup.Image = ( ( Image ) ( a.GetObject( "linkMaskSetup.Image" ) ) );
            this.linkMaskSetup.Indent1 = 15;
            this.linkMaskSetup.Indent2 = 0;
            this.linkMaskSetup.Location = new Point( 2, 544 );
            this.linkMaskSetup.Name = "linkMaskSetup";
            this.linkMaskSetup.Size = new Size( 275, 22 );
            this.linkMaskSetup.TabIndex = 32;
            this.linkMaskSetup.ValueEnum = 0;
            this.linkMaskSetup.Clicked += new EventHandler( this.linkMaskSetup_Clicked );
// 
// linkClockSetup
// 
            this.linkClockSetup.Caption = "Clock Setup";
            this.linkClockSetup.Dock = DockStyle.Top;
            this.linkClockSetup.Image = ( ( Image ) ( a.GetObject( "linkClockSetup.Image" ) ) );
            this.linkClockSetup.Indent1 = 15;
            this.linkClockSetup.Indent2 = 0;
            this.linkClockSetup.Location = new Point( 2, 522 );
            this.linkClockSetup.Name = "linkClockSetup";
            this.linkClockSetup.Size = new Size( 275, 22 );
            this.linkClockSetup.TabIndex = 30;
            this.linkClockSetup.ValueEnum = 0;
            this.linkClockSetup.Clicked += new EventHandler( this.linkSetupClockSetup_Clicked );
// 
// linkPowerSetup
// 
            this.linkPowerSetup.Caption = "Power Setup";
            this.linkPowerSetup.Dock = DockStyle.Top;
            this.linkPowerSetup.Image = ( ( Image ) ( a.GetObject( "linkPowerSetup.Image" ) ) );
            this.linkPowerSetup.Indent1 = 15;
            this.linkPowerSetup.Indent2 = 0;
            this.linkPowerSetup.Location = new Point( 2, 500 );
            this.linkPowerSetup.Name = "linkPowerSetup";
            this.linkPowerSetup.Size = new Size( 275, 22 );
            this.linkPowerSetup.TabIndex = 29;
            this.linkPowerSetup.ValueEnum = 0;
            this.linkPowerSetup.Clicked += new EventHandler( this.linkSetupPowerSetup_Clicked );
// 
// linkSetupInfrared
// 
            this.linkSetupInfrared.Caption = "Infrared Setup";
            this.linkSetupInfrared.Dock = DockStyle.Top;
            this.linkSetupInfrared.Image = ( ( Image ) ( a.GetObject( "linkSetupInfrared.Image" ) ) );
            this.linkSetupInfrared.Indent1 = 15;
            this.linkSetupInfrared.Indent2 = 0;
            this.linkSetupInfrared.Location = new Point( 2, 478 );
            this.linkSetupInfrared.Name = "linkSetupInfrared";
            this.linkSetupInfrared.Size = new Size( 275, 22 );
            this.linkSetupInfrared.TabIndex = 28;
            this.linkSetupInfrared.ValueEnum = 0;
            this.linkSetupInfrared.Clicked += new EventHandler( this.linkSetupInfrared_Clicked );
// 
// linkSetupMemoryPresets
// 
            this.linkSetupMemoryPresets.BackColor = Color.Transparent;
            this.linkSetupMemoryPresets.Caption = "Memory Presets Setup";
            this.linkSetupMemoryPresets.Dock = DockStyle.Top;
            this.linkSetupMemoryPresets.Image = ( ( Image ) ( a.GetObject( "linkSetupMemoryPresets.Image" ) ) );
            this.linkSetupMemoryPresets.Indent1 = 15;
            this.linkSetupMemoryPresets.Indent2 = 0;
            this.linkSetupMemoryPresets.Location = new Point( 2, 456 );
            this.linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
            this.linkSetupMemoryPresets.Size = new Size( 275, 22 );
            this.linkSetupMemoryPresets.TabIndex = 25;
            this.linkSetupMemoryPresets.ValueEnum = 0;
            this.linkSetupMemoryPresets.Clicked += new EventHandler( this.linkSetupMemoryPresets_Clicked );
// 
// linkSetupOSD
// 
            this.linkSetupOSD.BackColor = Color.Transparent;
            this.linkSetupOSD.Caption = "On Screen Display Setup";
            this.linkSetupOSD.Dock = DockStyle.Top;
            this.linkSetupOSD.Image = ( ( Image ) ( a.GetObject( "linkSetupOSD.Image" ) ) );
            this.linkSetupOSD.Indent1 = 15;
            this.linkSetupOSD.Indent2 = 0;
            this.linkSetupOSD.Location = new Point( 2, 434 );
            this.linkSetupOSD.Name = "linkSetupOSD";
            this.linkSetupOSD.Size = new Size( 275, 22 );
            this.linkSetupOSD.TabIndex = 24;
            this.linkSetupOSD.ValueEnum = 0;
            this.linkSetupOSD.Clicked += new EventHandler( this.linkSetupOSD_Clicked );
// 
// linkSetupNetwork
// 
            this.linkSetupNetwork.BackColor = Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = DockStyle.Top;
            this.linkSetupNetwork.Image = ( ( Image ) ( a.GetObject( "linkSetupNetwork.Image" ) ) );
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new Point( 2, 412 );
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new Size( 275, 22 );
            this.linkSetupNetwork.TabIndex = 9;
            this.linkSetupNetwork.ValueEnum = 0;
            this.linkSetupNetwork.Clicked += new EventHandler( this.linkSetupNetwork_Clicked );
// 
// linkSetupVGA
// 
            this.linkSetupVGA.BackColor = Color.Transparent;
            this.linkSetupVGA.Caption = "VGA Setup";
            this.linkSetupVGA.Dock = DockStyle.Top;
            this.linkSetupVGA.Image = ( ( Image ) ( a.GetObject( "linkSetupVGA.Image" ) ) );
            this.linkSetupVGA.Indent1 = 15;
            this.linkSetupVGA.Indent2 = 0;
            this.linkSetupVGA.Location = new Point( 2, 390 );
            this.linkSetupVGA.Name = "linkSetupVGA";
            this.linkSetupVGA.Size = new Size( 275, 22 );
            this.linkSetupVGA.TabIndex = 5;
            this.linkSetupVGA.ValueEnum = 0;
            this.linkSetupVGA.Clicked += new EventHandler( this.linkSetupVGA_Clicked );
// 
// headingSetupFurther
// 
            this.headingSetupFurther.BackColor = Color.Transparent;
            this.headingSetupFurther.Caption = "Further Setup";
            this.headingSetupFurther.Dock = DockStyle.Top;
            this.headingSetupFurther.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.headingSetupFurther.Image = ( ( Image ) ( a.GetObject( "headingSetupFurther.Image" ) ) );
            this.headingSetupFurther.Indent1 = 3;
            this.headingSetupFurther.Indent2 = 0;
            this.headingSetupFurther.Location = new Point( 2, 358 );
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new Padding( 0, 0, 0, 8 );
            this.headingSetupFurther.SeperatorColor = SystemColors.ControlDark;
            this.headingSetupFurther.Size = new Size( 275, 32 );
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
            this.headingSetupFurther.ValueEnum = 0;
// 
// buttonResetDefaults
// 
            this.buttonResetDefaults.BackColor = Color.Transparent;
            this.buttonResetDefaults.ButtonAlignment = HorizontalAlignment.Left;
            this.buttonResetDefaults.ButtonWidth = 90;
            this.buttonResetDefaults.Caption = "Reset Defaults";
            this.buttonResetDefaults.Dock = DockStyle.Top;
            this.buttonResetDefaults.Indent1 = 17;
            this.buttonResetDefaults.Indent2 = 0;
            this.buttonResetDefaults.Location = new Point( 2, 312 );
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new Size( 275, 46 );
            this.buttonResetDefaults.TabIndex = 8;
            this.buttonResetDefaults.ValueEnum = 0;
            this.buttonResetDefaults.Clicked += new EventHandler( this.buttonResetDefaults_Clicked );
// 
// headingFactoryDefaults
// 
            this.headingFactoryDefaults.BackColor = Color.Transparent;
            this.headingFactoryDefaults.Caption = "Factory Defaults";
            this.headingFactoryDefaults.Dock = DockStyle.Top;
            this.headingFactoryDefaults.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.headingFactoryDefaults.Image = ( ( Image ) ( a.GetObject( "headingFactoryDefaults.Image" ) ) );
            this.headingFactoryDefaults.Indent1 = 3;
            this.headingFactoryDefaults.Indent2 = 0;
            this.headingFactoryDefaults.Location = new Point( 2, 280 );
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new Padding( 0, 0, 0, 8 );
            this.headingFactoryDefaults.SeperatorColor = SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new Size( 275, 32 );
            this.headingFactoryDefaults.TabIndex = 7;
            this.headingFactoryDefaults.ValueEnum = 0;
// 
// paramStartupLogo
// 
            this.paramStartupLogo.BackColor = Color.Transparent;
            this.paramStartupLogo.Caption =
                "Display Startup Logo";
            this.paramStartupLogo.Dock = DockStyle.Top;
            this.paramStartupLogo.Indent1 = 17;
            this.paramStartupLogo.Indent2 = 0;
            this.paramStartupLogo.Location = new Point( 2, 244 );
            this.paramStartupLogo.Name = "paramStartupLogo";
            this.paramStartupLogo.Parameter = DRATEREX.Tools.ProjectorCommand.StartupLogo;
            this.paramStartupLogo.Size = new Size( 275, 36 );
            this.paramStartupLogo.TabIndex = 14;
            this.paramStartupLogo.ValueEnum = 0;
// 
// paramAutoSourceInput
// 
            this.paramAutoSourceInput.BackColor = Color.Transparent;
            this.paramAutoSourceInput.Caption = "Auto Source Input";
            this.paramAutoSourceInput.Dock = DockStyle.Top;
            this.paramAutoSourceInput.Indent1 = 17;
            this.paramAutoSourceInput.Indent2 = 0;
            this.paramAutoSourceInput.Location = new Point( 2, 218 );
            this.paramAutoSourceInput.Name = "paramAutoSourceInput";
            this.paramAutoSourceInput.Parameter = DRATEREX.Tools.ProjectorCommand.AutoSource;
            this.paramAutoSourceInput.Size = new Size( 275, 26 );
            this.paramAutoSourceInput.TabIndex = 15;
            this.paramAutoSourceInput.ValueEnum = 0;
// 
// paramHighAltitude
// 
            this.paramHighAltitude.Caption = "High altitude";
            this.paramHighAltitude.Dock = DockStyle.Top;
            this.paramHighAltitude.Indent1 = 12;
            this.paramHighAltitude.Indent2 = 118;
            this.paramHighAltitude.Indent3 = 248;
            this.paramHighAltitude.Location = new Point( 2, 183 );
            this.paramHighAltitude.Name = "paramHighAltitude";
            this.paramHighAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.HighAltitude;
            this.paramHighAltitude.Size = new Size( 275, 35 );
            this.paramHighAltitude.TabIndex = 31;
            this.paramHighAltitude.ValueEnum = 0;
// 
// paramScreenSetting
// 
            this.paramScreenSetting.Caption = "Screen Setting";
            this.paramScreenSetting.DisplayNames = new string[] {
        "16:10",
        "16:9",
        "4:3"};
            this.paramScreenSetting.Dock = DockStyle.Top;
            this.paramScreenSetting.Indent1 = 12;
            this.paramScreenSetting.Indent2 = 118;
            this.paramScreenSetting.Indent3 = 248;
            this.paramScreenSetting.Location = new Point( 2, 153 );
            this.paramScreenSetting.Name = "paramScreenSetting";
            this.paramScreenSetting.Parameter = DRATEREX.Tools.ProjectorCommand.ScreenSetting;
            this.paramScreenSetting.Size = new Size( 275, 30 );
            this.paramScreenSetting.TabIndex = 27;
            this.paramScreenSetting.ValueEnum = 0;
// 
// paramBlankScreen
// 
            this.paramBlankScreen.BackColor = Color.Transparent;
            this.paramBlankScreen.Caption = "Blank Screen";
            this.paramBlankScreen.Dock = DockStyle.Top;
            this.paramBlankScreen.Indent1 = 12;
            this.paramBlankScreen.Indent2 = 118;
            this.paramBlankScreen.Indent3 = 248;
            this.paramBlankScreen.Location = new Point( 2, 125 );
            this.paramBlankScreen.Name = "paramBlankScreen";
            this.paramBlankScreen.Parameter = DRATEREX.Tools.ProjectorCommand.BlankScreen;
            this.paramBlankScreen.Size = new Size( 275, 28 );
            this.paramBlankScreen.TabIndex = 13;
            this.paramBlankScreen.ValueEnum = 0;
// 
// paramTrigger2
// 
            this.paramTrigger2.BackColor = Color.Transparent;
            this.paramTrigger2.Caption = "Trigger 2";
            this.paramTrigger2.DisplayNames = new string[] {
        "Off",
        "Screen",
        "5:4",
        "4:3",
        "16:10",
        "16:9",
        "1.88",
        "2.35",
        "Theaterscope",
        "Source",
        "Unscaled",
        "RS-232",
        "RS-232 On",
        "RS-232 Off"};
            this.paramTrigger2.Dock = DockStyle.Top;
            this.paramTrigger2.Indent1 = 12;
            this.paramTrigger2.Indent2 = 118;
            this.paramTrigger2.Indent3 = 248;
            this.paramTrigger2.Location = new Point( 2, 97 );
            this.paramTrigger2.Name = "paramTrigger2";
            this.paramTrigger2.Parameter = DRATEREX.Tools.ProjectorCommand.Trigger2;
            this.paramTrigger2.Size = new Size( 275, 28 );
            this.paramTrigger2.TabIndex = 1;
            this.paramTrigger2.ValueEnum = 0;
// 
// paramTrigger1
// 
            this.paramTrigger1.BackColor = Color.Transparent;
            this.paramTrigger1.Caption = "Trigger 1";
            this.paramTrigger1.DisplayNames = new string[] {
        "Off",
        "Screen",
        "5:4",
        "4:3",
        "16:10",
        "16:9",
        "1.88",
        "2.35",
        "Theaterscope",
        "Source",
        "Unscaled",
        "RS-232",
        "RS-232 On",
        "RS-232 Off"};
            this.paramTrigger1.Dock = DockStyle.Top;
            this.paramTrigger1.Indent1 = 12;
            this.paramTrigger1.Indent2 = 118;
            this.paramTrigger1.Indent3 = 248;
            this.paramTrigger1.Location = new Point( 2, 69 );
            this.paramTrigger1.Name = "paramTrigger1";
            this.paramTrigger1.Parameter = DRATEREX.Tools.ProjectorCommand.Trigger1;
            this.paramTrigger1.Size = new Size( 275, 28 );
            this.paramTrigger1.TabIndex = 10;
            this.paramTrigger1.ValueEnum = 0;
// 
// paramSetupOrientation
// 
            this.paramSetupOrientation.BackColor = Color.Transparent;
            this.paramSetupOrientation.Caption = "Orientation";
            this.paramSetupOrientation.DisplayNames = new string[] {
        "Front Tabletop",
        "Front Ceiling",
        "Rear Tabletop",
        "Rear Ceiling"};
            this.paramSetupOrientation.Dock = DockStyle.Top;
            this.paramSetupOrientation.Indent1 = 12;
            this.paramSetupOrientation.Indent2 = 118;
            this.paramSetupOrientation.Indent3 = 248;
            this.paramSetupOrientation.Location = new Point( 2, 41 );
            this.paramSetupOrientation.Name = "paramSetupOrientation";
            this.paramSetupOrientation.Parameter = DRATEREX.Tools.ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new Size( 275, 28 );
            this.paramSetupOrientation.TabIndex = 0;
            this.paramSetupOrientation.ValueEnum = 0;
// 
// headingSetupConfig
// 
            this.headingSetupConfig.BackColor = Color.Transparent;
            this.headingSetupConfig.Caption = "Setup";
            this.headingSetupConfig.Dock = DockStyle.Top;
            this.headingSetupConfig.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.headingSetupConfig.Image = ( ( Image ) ( a.GetObject( "headingSetupConfig.Image" ) ) );
            this.headingSetupConfig.Indent1 = 3;
            this.headingSetupConfig.Indent2 = 0;
            this.headingSetupConfig.Location = new Point( 2, 9 );
            this.headingSetupConfig.Name = "headingSetupConfig";
            this.headingSetupConfig.Padding = new Padding( 0, 0, 0, 8 );
            this.headingSetupConfig.SeperatorColor = SystemColors.ControlDark;
            this.headingSetupConfig.Size = new Size( 275, 32 );
            this.headingSetupConfig.TabIndex = 0;
            this.headingSetupConfig.TabStop = false;
            this.headingSetupConfig.ValueEnum = 0;
// 
// taskPaneIR
// 
            this.taskPaneIR.Controls.Add(this.groupIR);
            this.taskPaneIR.Dock = DockStyle.Fill;
            this.taskPaneIR.Location = new Point( 0, 0 );
            this.taskPaneIR.Name = "taskPaneIR";
            this.taskPaneIR.Size = new Size( 279, 822 );
            this.taskPaneIR.TabIndex = 30;
            this.taskPaneIR.Visible = false;
// 
// groupIR
// 
            this.groupIR.AutoScroll = true;
            this.groupIR.Controls.Add(this.buttonInfraredReset);
            this.groupIR.Controls.Add(this.paramInfraredCode);
            this.groupIR.Controls.Add(this.parameterHeading7);
            this.groupIR.Controls.Add(this.paramInfraredEnable);
            this.groupIR.Controls.Add(this.parameterHeading6);
            this.groupIR.Dock = DockStyle.Fill;
            this.groupIR.Location = new Point( 0, 0 );
            this.groupIR.Name = "groupIR";
            this.groupIR.Padding = new Padding( 2, 8, 2, 2 );
            this.groupIR.Size = new Size( 279, 822 );
            this.groupIR.TabIndex = 0;
// 
// buttonInfraredReset
// 
            this.buttonInfraredReset.ButtonAlignment = HorizontalAlignment.Right;
            this.buttonInfraredReset.ButtonWidth = 78;
            this.buttonInfraredReset.Caption = "Reset";
            this.buttonInfraredReset.Dock = DockStyle.Top;
            this.buttonInfraredReset.Indent1 = 8;
            this.buttonInfraredReset.Indent2 = 0;
            this.buttonInfraredReset.Location = new Point( 2, 152 );
            this.buttonInfraredReset.Name = "buttonInfraredReset";
            this.buttonInfraredReset.Size = new Size( 275, 30 );
            this.buttonInfraredReset.TabIndex = 3;
            this.buttonInfraredReset.ValueEnum = 0;
            this.buttonInfraredReset.Clicked += new EventHandler( this.buttonInfraredReset_Clicked );
// 
// paramInfraredCode
// 
            this.paramInfraredCode.Caption = "IR code";
            this.paramInfraredCode.Dock = DockStyle.Top;
            this.paramInfraredCode.Indent1 = 12;
            this.paramInfraredCode.Indent2 = 17;
            this.paramInfraredCode.Indent3 = 0;
            this.paramInfraredCode.Location = new Point( 2, 108 );
            this.paramInfraredCode.Name = "paramInfraredCode";
            this.paramInfraredCode.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramInfraredCode.Parameter = DRATEREX.Tools.ProjectorCommand.IRCode;
            this.paramInfraredCode.Size = new Size( 275, 44 );
            this.paramInfraredCode.TabIndex = 2;
            this.paramInfraredCode.ValueEnum = 0;
// 
// parameterHeading7
// 
            this.parameterHeading7.Caption = "Infrared Code";
            this.parameterHeading7.Dock = DockStyle.Top;
            this.parameterHeading7.Image = ( ( Image ) ( a.GetObject( "parameterHeading7.Image" ) ) );
            this.parameterHeading7.Indent1 = 3;
            this.parameterHeading7.Indent2 = 0;
            this.parameterHeading7.Location = new Point( 2, 76 );
            this.parameterHeading7.Name = "parameterHeading7";
            this.parameterHeading7.Padding = new Padding( 0, 0, 0, 8 );
            this.parameterHeading7.SeperatorColor = SystemColors.ControlDark;
            this.parameterHeading7.Size = new Size( 275, 32 );
            this.parameterHeading7.TabIndex = 4;
            this.parameterHeading7.ValueEnum = 0;
// 
// paramInfraredEnable
// 
            this.paramInfraredEnable.Caption = "Enable IR remote";
            this.paramInfraredEnable.Dock = DockStyle.Top;
            this.paramInfraredEnable.Indent1 = 16;
            this.paramInfraredEnable.Indent2 = 0;
            this.paramInfraredEnable.Location = new Point( 2, 40 );
            this.paramInfraredEnable.Name = "paramInfraredEnable";
            this.paramInfraredEnable.Parameter = DRATEREX.Tools.ProjectorCommand.IREnable;
            this.paramInfraredEnable.Size = new Size( 275, 36 );
            this.paramInfraredEnable.TabIndex = 1;
            this.paramInfraredEnable.ValueEnum = 0;
// 
// parameterHeading6
// 
            this.parameterHeading6.Caption = "Infrared";
            this.parameterHeading6.Dock = DockStyle.Top;
            this.parameterHeading6.Image = ( ( Image ) ( a.GetObject( "parameterHeading6.Image" ) ) );
            this.parameterHeading6.Indent1 = 3;
            this.parameterHeading6.Indent2 = 0;
            this.parameterHeading6.Location = new Point( 2, 8 );
            this.parameterHeading6.Name = "parameterHeading6";
            this.parameterHeading6.Padding = new Padding( 0, 0, 0, 8 );
            this.parameterHeading6.SeperatorColor = SystemColors.ControlDark;
            this.parameterHeading6.Size = new Size( 275, 32 );
            this.parameterHeading6.TabIndex = 0;
            this.parameterHeading6.ValueEnum = 0;
// 
// taskPaneManualColorMatching
// 
            this.taskPaneManualColorMatching.Controls.Add(this.groupManualColorMatching);
            this.taskPaneManualColorMatching.Dock = DockStyle.Fill;
            this.taskPaneManualColorMatching.Location = new Point( 0, 0 );
            this.taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
            this.taskPaneManualColorMatching.Size = new Size( 279, 822 );
            this.taskPaneManualColorMatching.TabIndex = 36;
            this.taskPaneManualColorMatching.Visible = false;
// 
// groupManualColorMatching
// 
            this.groupManualColorMatching.AutoScroll = true;
            this.groupManualColorMatching.Controls.Add(this.buttonResetManualColorMatch);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorWB);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorYellow);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorMagenta);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorCyan);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorBlue);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorGreen);
            this.groupManualColorMatching.Controls.Add(this.expandableContainerColorRed);
            this.groupManualColorMatching.Controls.Add(this.headingManualColorMatching);
            this.groupManualColorMatching.Dock = DockStyle.Fill;
            this.groupManualColorMatching.Location = new Point( 0, 0 );
            this.groupManualColorMatching.Name = "groupManualColorMatching";
            this.groupManualColorMatching.Padding = new Padding( 2, 9, 2, 2 );
            this.groupManualColorMatching.Size = new Size( 279, 822 );
            this.groupManualColorMatching.TabIndex = 0;
// 
// buttonResetManualColorMatch
// 
            this.buttonResetManualColorMatch.ButtonAlignment = HorizontalAlignment.Right;
            this.buttonResetManualColorMatch.ButtonWidth = 78;
            this.buttonResetManualColorMatch.Caption = "Reset";
            this.buttonResetManualColorMatch.Dock = DockStyle.Top;
            this.buttonResetManualColorMatch.Indent1 = 9;
            this.buttonResetManualColorMatch.Indent2 = 0;
            this.buttonResetManualColorMatch.Location = new Point( 2, 223 );
            this.buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
            this.buttonResetManualColorMatch.Size = new Size( 275, 30 );
            this.buttonResetManualColorMatch.TabIndex = 60;
            this.buttonResetManualColorMatch.ValueEnum = 0;
            this.buttonResetManualColorMatch.Clicked += new EventHandler( this.buttonResetManualColorMatch_Clicked );
// 
// expandableContainerColorWB
// 
            this.expandableContainerColorWB.Caption = "White Balance";
            this.expandableContainerColorWB.CollapseImage = ( ( Image ) ( a.GetObject( "expandableContainerColorWB.CollapseImage" ) ) );
            this.expandableContainerColorWB.Controls.Add(this.paramColorWBBlue);
            this.expandableContainerColorWB.Controls.Add(this.paramColorWBGreen);
            this.expandableContainerColorWB.Controls.Add(this.paramColorWBRed);
            this.expandableContainerColorWB.Dock = DockStyle.Top;
            this.expandableContainerColorWB.ExpandedHeight = 161;
            this.expandableContainerColorWB.ExpandImage = ( ( Image ) ( a.GetObject( "expandableContainerColorWB.ExpandImage" ) ) );
            this.expandableContainerColorWB.IsExpanded = false;
            this.expandableContainerColorWB.Location = new Point( 2, 197 );
            this.expandableContainerColorWB.Name = "expandableContainerColorWB";
            this.expandableContainerColorWB.Size = new Size( 275, 26 );
            this.expandableContainerColorWB.TabIndex = 59;
// 
// paramColorWBBlue
// 
            this.paramColorWBBlue.Caption = "Blue";
            this.paramColorWBBlue.Dock = DockStyle.Top;
            this.paramColorWBBlue.Indent1 = 12;
            this.paramColorWBBlue.Indent2 = 17;
            this.paramColorWBBlue.Indent3 = 0;
            this.paramColorWBBlue.Location = new Point( 0, 114 );
            this.paramColorWBBlue.Name = "paramColorWBBlue";
            this.paramColorWBBlue.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorWBBlue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceBlue;
            this.paramColorWBBlue.Size = new Size( 275, 44 );
            this.paramColorWBBlue.TabIndex = 57;
            this.paramColorWBBlue.ValueEnum = 0;
// 
// paramColorWBGreen
// 
            this.paramColorWBGreen.Caption = "Green";
            this.paramColorWBGreen.Dock = DockStyle.Top;
            this.paramColorWBGreen.Indent1 = 12;
            this.paramColorWBGreen.Indent2 = 17;
            this.paramColorWBGreen.Indent3 = 0;
            this.paramColorWBGreen.Location = new Point( 0, 70 );
            this.paramColorWBGreen.Name = "paramColorWBGreen";
            this.paramColorWBGreen.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorWBGreen.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceGreen;
            this.paramColorWBGreen.Size = new Size( 275, 44 );
            this.paramColorWBGreen.TabIndex = 56;
            this.paramColorWBGreen.ValueEnum = 0;
// 
// paramColorWBRed
// 
            this.paramColorWBRed.Caption = "Red";
            this.paramColorWBRed.Dock = DockStyle.Top;
            this.paramColorWBRed.Indent1 = 12;
            this.paramColorWBRed.Indent2 = 17;
            this.paramColorWBRed.Indent3 = 0;
            this.paramColorWBRed.Location = new Point( 0, 26 );
            this.paramColorWBRed.Name = "paramColorWBRed";
            this.paramColorWBRed.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorWBRed.Parameter = DRATEREX.Tools.ProjectorCommand.HSGWhiteBalanceRed;
            this.paramColorWBRed.Size = new Size( 275, 44 );
            this.paramColorWBRed.TabIndex = 55;
            this.paramColorWBRed.ValueEnum = 0;
// 
// expandableContainerColorYellow
// 
            this.expandableContainerColorYellow.Caption = "Yellow";
            this.expandableContainerColorYellow.CollapseImage = ( ( Image ) ( a.GetObject( "expandableContainerColorYellow.CollapseImage" ) ) );
            this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowGain);
            this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowSaturation);
            this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowHue);
            this.expandableContainerColorYellow.Dock = DockStyle.Top;
            this.expandableContainerColorYellow.ExpandedHeight = 161;
            this.expandableContainerColorYellow.ExpandImage = ( ( Image ) ( a.GetObject( "expandableContainerColorYellow.ExpandImage" ) ) );
            this.expandableContainerColorYellow.IsExpanded = false;
            this.expandableContainerColorYellow.Location = new Point( 2, 171 );
            this.expandableContainerColorYellow.Name = "expandableContainerColorYellow";
            this.expandableContainerColorYellow.Size = new Size( 275, 26 );
            this.expandableContainerColorYellow.TabIndex = 58;
// 
// paramColorYellowGain
// 
            this.paramColorYellowGain.Caption = "Gain";
            this.paramColorYellowGain.Dock = DockStyle.Top;
            this.paramColorYellowGain.Indent1 = 12;
            this.paramColorYellowGain.Indent2 = 17;
            this.paramColorYellowGain.Indent3 = 0;
            this.paramColorYellowGain.Location = new Point( 0, 114 );
            this.paramColorYellowGain.Name = "paramColorYellowGain";
            this.paramColorYellowGain.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorYellowGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainYellow;
            this.paramColorYellowGain.Size = new Size( 275, 44 );
            this.paramColorYellowGain.TabIndex = 57;
            this.paramColorYellowGain.ValueEnum = 0;
// 
// paramColorYellowSaturation
// 
            this.paramColorYellowSaturation.Caption = "Saturation";
            this.paramColorYellowSaturation.Dock = DockStyle.Top;
            this.paramColorYellowSaturation.Indent1 = 12;
            this.paramColorYellowSaturation.Indent2 = 17;
            this.paramColorYellowSaturation.Indent3 = 0;
            this.paramColorYellowSaturation.Location = new Point( 0, 70 );
            this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
            this.paramColorYellowSaturation.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorYellowSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationYellow;
            this.paramColorYellowSaturation.Size = new Size( 275, 44 );
            this.paramColorYellowSaturation.TabIndex = 56;
            this.paramColorYellowSaturation.ValueEnum = 0;
// 
// paramColorYellowHue
// 
            this.paramColorYellowHue.Caption = "Hue";
            this.paramColorYellowHue.Dock = DockStyle.Top;
            this.paramColorYellowHue.Indent1 = 12;
            this.paramColorYellowHue.Indent2 = 17;
            this.paramColorYellowHue.Indent3 = 0;
            this.paramColorYellowHue.Location = new Point( 0, 26 );
            this.paramColorYellowHue.Name = "paramColorYellowHue";
            this.paramColorYellowHue.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorYellowHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueYellow;
            this.paramColorYellowHue.Size = new Size( 275, 44 );
            this.paramColorYellowHue.TabIndex = 55;
            this.paramColorYellowHue.ValueEnum = 0;
// 
// expandableContainerColorMagenta
// 
            this.expandableContainerColorMagenta.Caption = "Magenta";
            this.expandableContainerColorMagenta.CollapseImage = ( ( Image ) ( a.GetObject( "expandableContainerColorMagenta.CollapseImage" ) ) );
            this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaGain);
            this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaSaturation);
            this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaHue);
            this.expandableContainerColorMagenta.Dock = DockStyle.Top;
            this.expandableContainerColorMagenta.ExpandedHeight = 161;
            this.expandableContainerColorMagenta.ExpandImage = ( ( Image ) ( a.GetObject( "expandableContainerColorMagenta.ExpandImage" ) ) );
            this.expandableContainerColorMagenta.IsExpanded = false;
            this.expandableContainerColorMagenta.Location = new Point( 2, 145 );
            this.expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
            this.expandableContainerColorMagenta.Size = new Size( 275, 26 );
            this.expandableContainerColorMagenta.TabIndex = 57;
// 
// paramColorMagentaGain
// 
            this.paramColorMagentaGain.Caption = "Gain";
            this.paramColorMagentaGain.Dock = DockStyle.Top;
            this.paramColorMagentaGain.Indent1 = 12;
            this.paramColorMagentaGain.Indent2 = 17;
            this.paramColorMagentaGain.Indent3 = 0;
            this.paramColorMagentaGain.Location = new Point( 0, 114 );
            this.paramColorMagentaGain.Name = "paramColorMagentaGain";
            this.paramColorMagentaGain.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorMagentaGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainMagenta;
            this.paramColorMagentaGain.Size = new Size( 275, 44 );
            this.paramColorMagentaGain.TabIndex = 57;
            this.paramColorMagentaGain.ValueEnum = 0;
// 
// paramColorMagentaSaturation
// 
            this.paramColorMagentaSaturation.Caption = "Saturation";
            this.paramColorMagentaSaturation.Dock = DockStyle.Top;
            this.paramColorMagentaSaturation.Indent1 = 12;
            this.paramColorMagentaSaturation.Indent2 = 17;
            this.paramColorMagentaSaturation.Indent3 = 0;
            this.paramColorMagentaSaturation.Location = new Point( 0, 70 );
            this.paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
            this.paramColorMagentaSaturation.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorMagentaSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationMagenta;
            this.paramColorMagentaSaturation.Size = new Size( 275, 44 );
            this.paramColorMagentaSaturation.TabIndex = 56;
            this.paramColorMagentaSaturation.ValueEnum = 0;
// 
// paramColorMagentaHue
// 
            this.paramColorMagentaHue.Caption = "Hue";
            this.paramColorMagentaHue.Dock = DockStyle.Top;
            this.paramColorMagentaHue.Indent1 = 12;
            this.paramColorMagentaHue.Indent2 = 17;
            this.paramColorMagentaHue.Indent3 = 0;
            this.paramColorMagentaHue.Location = new Point( 0, 26 );
            this.paramColorMagentaHue.Name = "paramColorMagentaHue";
            this.paramColorMagentaHue.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorMagentaHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueMagenta;
            this.paramColorMagentaHue.Size = new Size( 275, 44 );
            this.paramColorMagentaHue.TabIndex = 55;
            this.paramColorMagentaHue.ValueEnum = 0;
// 
// expandableContainerColorCyan
// 
            this.expandableContainerColorCyan.Caption = "Cyan";
            this.expandableContainerColorCyan.CollapseImage = ( ( Image ) ( a.GetObject( "expandableContainerColorCyan.CollapseImage" ) ) );
            this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanGain);
            this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanSaturation);
            this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanHue);
            this.expandableContainerColorCyan.Dock = DockStyle.Top;
            this.expandableContainerColorCyan.ExpandedHeight = 161;
            this.expandableContainerColorCyan.ExpandImage = ( ( Image ) ( a.GetObject( "expandableContainerColorCyan.ExpandImage" ) ) );
            this.expandableContainerColorCyan.IsExpanded = false;
            this.expandableContainerColorCyan.Location = new Point( 2, 119 );
            this.expandableContainerColorCyan.Name = "expandableContainerColorCyan";
            this.expandableContainerColorCyan.Size = new Size( 275, 26 );
            this.expandableContainerColorCyan.TabIndex = 56;
// 
// paramColorCyanGain
// 
            this.paramColorCyanGain.Caption = "Gain";
            this.paramColorCyanGain.Dock = DockStyle.Top;
            this.paramColorCyanGain.Indent1 = 12;
            this.paramColorCyanGain.Indent2 = 17;
            this.paramColorCyanGain.Indent3 = 0;
            this.paramColorCyanGain.Location = new Point( 0, 114 );
            this.paramColorCyanGain.Name = "paramColorCyanGain";
            this.paramColorCyanGain.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorCyanGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainCyan;
            this.paramColorCyanGain.Size = new Size( 275, 44 );
            this.paramColorCyanGain.TabIndex = 57;
            this.paramColorCyanGain.ValueEnum = 0;
// 
// paramColorCyanSaturation
// 
            this.paramColorCyanSaturation.Caption = "Saturation";
            this.paramColorCyanSaturation.Dock = DockStyle.Top;
            this.paramColorCyanSaturation.Indent1 = 12;
            this.paramColorCyanSaturation.Indent2 = 17;
            this.paramColorCyanSaturation.Indent3 = 0;
            this.paramColorCyanSaturation.Location = new Point( 0, 70 );
            this.paramColorCyanSaturation.Name = "paramColorCyanSaturation";
            this.paramColorCyanSaturation.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorCyanSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationCyan;
            this.paramColorCyanSaturation.Size = new Size( 275, 44 );
            this.paramColorCyanSaturation.TabIndex = 56;
            this.paramColorCyanSaturation.ValueEnum = 0;
// 
// paramColorCyanHue
// 
            this.paramColorCyanHue.Caption = "Hue";
            this.paramColorCyanHue.Dock = DockStyle.Top;
            this.paramColorCyanHue.Indent1 = 12;
            this.paramColorCyanHue.Indent2 = 17;
            this.paramColorCyanHue.Indent3 = 0;
            this.paramColorCyanHue.Location = new Point( 0, 26 );
            this.paramColorCyanHue.Name = "paramColorCyanHue";
            this.paramColorCyanHue.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorCyanHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueCyan;
            this.paramColorCyanHue.Size = new Size( 275, 44 );
            this.paramColorCyanHue.TabIndex = 55;
            this.paramColorCyanHue.ValueEnum = 0;
// 
// expandableContainerColorBlue
// 
            this.expandableContainerColorBlue.Caption = "Blue";
            this.expandableContainerColorBlue.CollapseImage = ( ( Image ) ( a.GetObject( "expandableContainerColorBlue.CollapseImage" ) ) );
            this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueGain);
            this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueSaturation);
            this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueHue);
            this.expandableContainerColorBlue.Dock = DockStyle.Top;
            this.expandableContainerColorBlue.ExpandedHeight = 161;
            this.expandableContainerColorBlue.ExpandImage = ( ( Image ) ( a.GetObject( "expandableContainerColorBlue.ExpandImage" ) ) );
            this.expandableContainerColorBlue.IsExpanded = false;
            this.expandableContainerColorBlue.Location = new Point( 2, 93 );
            this.expandableContainerColorBlue.Name = "expandableContainerColorBlue";
            this.expandableContainerColorBlue.Size = new Size( 275, 26 );
            this.expandableContainerColorBlue.TabIndex = 55;
// 
// paramColorBlueGain
// 
            this.paramColorBlueGain.Caption = "Gain";
            this.paramColorBlueGain.Dock = DockStyle.Top;
            this.paramColorBlueGain.Indent1 = 12;
            this.paramColorBlueGain.Indent2 = 17;
            this.paramColorBlueGain.Indent3 = 0;
            this.paramColorBlueGain.Location = new Point( 0, 114 );
            this.paramColorBlueGain.Name = "paramColorBlueGain";
            this.paramColorBlueGain.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainBlue;
            this.paramColorBlueGain.Size = new Size( 275, 44 );
            this.paramColorBlueGain.TabIndex = 57;
            this.paramColorBlueGain.ValueEnum = 0;
// 
// paramColorBlueSaturation
// 
            this.paramColorBlueSaturation.Caption = "Saturation";
            this.paramColorBlueSaturation.Dock = DockStyle.Top;
            this.paramColorBlueSaturation.Indent1 = 12;
            this.paramColorBlueSaturation.Indent2 = 17;
            this.paramColorBlueSaturation.Indent3 = 0;
            this.paramColorBlueSaturation.Location = new Point( 0, 70 );
            this.paramColorBlueSaturation.Name = "paramColorBlueSaturation";
            this.paramColorBlueSaturation.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorBlueSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationBlue;
            this.paramColorBlueSaturation.Size = new Size( 275, 44 );
            this.paramColorBlueSaturation.TabIndex = 56;
            this.paramColorBlueSaturation.ValueEnum = 0;
// 
// paramColorBlueHue
// 
            this.paramColorBlueHue.Caption = "Hue";
            this.paramColorBlueHue.Dock = DockStyle.Top;
            this.paramColorBlueHue.Indent1 = 12;
            this.paramColorBlueHue.Indent2 = 17;
            this.paramColorBlueHue.Indent3 = 0;
            this.paramColorBlueHue.Location = new Point( 0, 26 );
            this.paramColorBlueHue.Name = "paramColorBlueHue";
            this.paramColorBlueHue.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorBlueHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueBlue;
            this.paramColorBlueHue.Size = new Size( 275, 44 );
            this.paramColorBlueHue.TabIndex = 55;
            this.paramColorBlueHue.ValueEnum = 0;
// 
// expandableContainerColorGreen
// 
            this.expandableContainerColorGreen.Caption = "Green";
            this.expandableContainerColorGreen.CollapseImage = ( ( Image ) ( a.GetObject( "expandableContainerColorGreen.CollapseImage" ) ) );
            this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenGain);
            this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenSaturation);
            this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenHue);
            this.expandableContainerColorGreen.Dock = DockStyle.Top;
            this.expandableContainerColorGreen.ExpandedHeight = 161;
            this.expandableContainerColorGreen.ExpandImage = ( ( Image ) ( a.GetObject( "expandableContainerColorGreen.ExpandImage" ) ) );
            this.expandableContainerColorGreen.IsExpanded = false;
            this.expandableContainerColorGreen.Location = new Point( 2, 67 );
            this.expandableContainerColorGreen.Name = "expandableContainerColorGreen";
            this.expandableContainerColorGreen.Size = new Size( 275, 26 );
            this.expandableContainerColorGreen.TabIndex = 54;
// 
// paramColorGreenGain
// 
            this.paramColorGreenGain.Caption = "Gain";
            this.paramColorGreenGain.Dock = DockStyle.Top;
            this.paramColorGreenGain.Indent1 = 12;
            this.paramColorGreenGain.Indent2 = 17;
            this.paramColorGreenGain.Indent3 = 0;
            this.paramColorGreenGain.Location = new Point( 0, 114 );
            this.paramColorGreenGain.Name = "paramColorGreenGain";
            this.paramColorGreenGain.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainGreen;
            this.paramColorGreenGain.Size = new Size( 275, 44 );
            this.paramColorGreenGain.TabIndex = 57;
            this.paramColorGreenGain.ValueEnum = 0;
// 
// paramColorGreenSaturation
// 
            this.paramColorGreenSaturation.Caption = "Saturation";
            this.paramColorGreenSaturation.Dock = DockStyle.Top;
            this.paramColorGreenSaturation.Indent1 = 12;
            this.paramColorGreenSaturation.Indent2 = 17;
            this.paramColorGreenSaturation.Indent3 = 0;
            this.paramColorGreenSaturation.Location = new Point( 0, 70 );
            this.paramColorGreenSaturation.Name = "paramColorGreenSaturation";
            this.paramColorGreenSaturation.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorGreenSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationGreen;
            this.paramColorGreenSaturation.Size = new Size( 275, 44 );
            this.paramColorGreenSaturation.TabIndex = 56;
            this.paramColorGreenSaturation.ValueEnum = 0;
// 
// paramColorGreenHue
// 
            this.paramColorGreenHue.Caption = "Hue";
            this.paramColorGreenHue.Dock = DockStyle.Top;
            this.paramColorGreenHue.Indent1 = 12;
            this.paramColorGreenHue.Indent2 = 17;
            this.paramColorGreenHue.Indent3 = 0;
            this.paramColorGreenHue.Location = new Point( 0, 26 );
            this.paramColorGreenHue.Name = "paramColorGreenHue";
            this.paramColorGreenHue.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorGreenHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueGreen;
            this.paramColorGreenHue.Size = new Size( 275, 44 );
            this.paramColorGreenHue.TabIndex = 55;
            this.paramColorGreenHue.ValueEnum = 0;
// 
// expandableContainerColorRed
// 
            this.expandableContainerColorRed.Caption = "Red";
            this.expandableContainerColorRed.CollapseImage = ( ( Image ) ( a.GetObject( "expandableContainerColorRed.CollapseImage" ) ) );
            this.expandableContainerColorRed.Controls.Add(this.paramColorRedGain);
            this.expandableContainerColorRed.Controls.Add(this.paramColorRedSaturation);
            this.expandableContainerColorRed.Controls.Add(this.paramColorRedHue);
            this.expandableContainerColorRed.Dock = DockStyle.Top;
            this.expandableContainerColorRed.ExpandedHeight = 161;
            this.expandableContainerColorRed.ExpandImage = ( ( Image ) ( a.GetObject( "expandableContainerColorRed.ExpandImage" ) ) );
            this.expandableContainerColorRed.IsExpanded = false;
            this.expandableContainerColorRed.Location = new Point( 2, 41 );
            this.expandableContainerColorRed.Name = "expandableContainerColorRed";
            this.expandableContainerColorRed.Size = new Size( 275, 26 );
            this.expandableContainerColorRed.TabIndex = 53;
// 
// paramColorRedGain
// 
            this.paramColorRedGain.Caption = "Gain";
            this.paramColorRedGain.Dock = DockStyle.Top;
            this.paramColorRedGain.Indent1 = 12;
            this.paramColorRedGain.Indent2 = 17;
            this.paramColorRedGain.Indent3 = 0;
            this.paramColorRedGain.Location = new Point( 0, 114 );
            this.paramColorRedGain.Name = "paramColorRedGain";
            this.paramColorRedGain.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.HSGGainRed;
            this.paramColorRedGain.Size = new Size( 275, 44 );
            this.paramColorRedGain.TabIndex = 57;
            this.paramColorRedGain.ValueEnum = 0;
// 
// paramColorRedSaturation
// 
            this.paramColorRedSaturation.Caption = "Saturation";
            this.paramColorRedSaturation.Dock = DockStyle.Top;
            this.paramColorRedSaturation.Indent1 = 12;
            this.paramColorRedSaturation.Indent2 = 17;
            this.paramColorRedSaturation.Indent3 = 0;
            this.paramColorRedSaturation.Location = new Point( 0, 70 );
            this.paramColorRedSaturation.Name = "paramColorRedSaturation";
            this.paramColorRedSaturation.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorRedSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.HSGSaturationRed;
            this.paramColorRedSaturation.Size = new Size( 275, 44 );
            this.paramColorRedSaturation.TabIndex = 56;
            this.paramColorRedSaturation.ValueEnum = 0;
// 
// paramColorRedHue
// 
            this.paramColorRedHue.Caption = "Hue";
            this.paramColorRedHue.Dock = DockStyle.Top;
            this.paramColorRedHue.Indent1 = 12;
            this.paramColorRedHue.Indent2 = 17;
            this.paramColorRedHue.Indent3 = 0;
            this.paramColorRedHue.Location = new Point( 0, 26 );
            this.paramColorRedHue.Name = "paramColorRedHue";
            this.paramColorRedHue.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramColorRedHue.Parameter = DRATEREX.Tools.ProjectorCommand.HSGHueRed;
            this.paramColorRedHue.Size = new Size( 275, 44 );
            this.paramColorRedHue.TabIndex = 55;
            this.paramColorRedHue.ValueEnum = 0;
// 
// headingManualColorMatching
// 
            this.headingManualColorMatching.BackColor = Color.Transparent;
            this.headingManualColorMatching.Caption = "Manual Color Matching";
            this.headingManualColorMatching.Dock = DockStyle.Top;
            this.headingManualColorMatching.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.headingManualColorMatching.Image = ( ( Image ) ( a.GetObject( "headingManualColorMatching.Image" ) ) );
            this.headingManualColorMatching.Indent1 = 3;
            this.headingManualColorMatching.Indent2 = 0;
            this.headingManualColorMatching.Location = new Point( 2, 9 );
            this.headingManualColorMatching.Name = "headingManualColorMatching";
            this.headingManualColorMatching.Padding = new Padding( 0, 0, 0, 8 );
            this.headingManualColorMatching.SeperatorColor = SystemColors.ControlDark;
            this.headingManualColorMatching.Size = new Size( 275, 32 );
            this.headingManualColorMatching.TabIndex = 1;
            this.headingManualColorMatching.TabStop = false;
            this.headingManualColorMatching.ValueEnum = 0;
// 
// taskPaneGeometry
// 
            this.taskPaneGeometry.Controls.Add(this.groupGeometry);
            this.taskPaneGeometry.Dock = DockStyle.Fill;
            this.taskPaneGeometry.Location = new Point( 0, 0 );
            this.taskPaneGeometry.Name = "taskPaneGeometry";
            this.taskPaneGeometry.Size = new Size( 279, 822 );
            this.taskPaneGeometry.TabIndex = 6;
// 
// groupGeometry
// 
            this.groupGeometry.AutoScroll = true;
            this.groupGeometry.Controls.Add(this.linkGeometryWarp);
            this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
            this.groupGeometry.Controls.Add(this.linkGeometrySizePos);
            this.groupGeometry.Controls.Add(this.parameterHeading1);
            this.groupGeometry.Controls.Add(this.buttonResetDigitalZoom);
            this.groupGeometry.Controls.Add(this.paramDigitalScan);
            this.groupGeometry.Controls.Add(this.paramDigitalPan);
            this.groupGeometry.Controls.Add(this.paramDigitalZoom);
            this.groupGeometry.Controls.Add(this.headingDigitalZoom);
            this.groupGeometry.Controls.Add(this.paramOverscan);
            this.groupGeometry.Controls.Add(this.paramAspectRatio);
            this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
            this.groupGeometry.Dock = DockStyle.Fill;
            this.groupGeometry.Location = new Point( 0, 0 );
            this.groupGeometry.Name = "groupGeometry";
            this.groupGeometry.Padding = new Padding( 2, 9, 2, 2 );
            this.groupGeometry.Size = new Size( 279, 822 );
            this.groupGeometry.TabIndex = 0;
// 
// linkGeometryWarp
// 
            this.linkGeometryWarp.BackColor = Color.Transparent;
            this.linkGeometryWarp.Caption = "Warp Settings";
            this.linkGeometryWarp.Dock = DockStyle.Top;
            this.linkGeometryWarp.Image = ( ( Image ) ( a.GetObject( "linkGeometryWarp.Image" ) ) );
            this.linkGeometryWarp.Indent1 = 17;
            this.linkGeometryWarp.Indent2 = 0;
            this.linkGeometryWarp.Location = new Point( 2, 361 );
            this.linkGeometryWarp.Name = "linkGeometryWarp";
            this.linkGeometryWarp.Size = new Size( 275, 25 );
            this.linkGeometryWarp.TabIndex = 4;
            this.linkGeometryWarp.ValueEnum = 0;
            this.linkGeometryWarp.Clicked += new EventHandler( this.linkGeometryWarp_Clicked );
// 
// linkGeometryBlanking
// 
            this.linkGeometryBlanking.BackColor = Color.Transparent;
            this.linkGeometryBlanking.Caption = "Adjust Blanking";
            this.linkGeometryBlanking.Dock = DockStyle.Top;
            this.linkGeometryBlanking.Image = ( ( Image ) ( a.GetObject( "linkGeometryBlanking.Image" ) ) );
            this.linkGeometryBlanking.Indent1 = 17;
            this.linkGeometryBlanking.Indent2 = 0;
            this.linkGeometryBlanking.Location = new Point( 2, 336 );
            this.linkGeometryBlanking.Name = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size = new Size( 275, 25 );
            this.linkGeometryBlanking.TabIndex = 3;
            this.linkGeometryBlanking.ValueEnum = 0;
            this.linkGeometryBlanking.Clicked += new EventHandler( this.linkGeometryBlanking_Clicked );
// 
// linkGeometrySizePos
// 
            this.linkGeometrySizePos.BackColor = Color.Transparent;
            this.linkGeometrySizePos.Caption = "Adjust Size and Position";
            this.linkGeometrySizePos.Dock = DockStyle.Top;
            this.linkGeometrySizePos.Image = ( ( Image ) ( a.GetObject( "linkGeometrySizePos.Image" ) ) );
            this.linkGeometrySizePos.Indent1 = 17;
            this.linkGeometrySizePos.Indent2 = 0;
            this.linkGeometrySizePos.Location = new Point( 2, 311 );
            this.linkGeometrySizePos.Name = "linkGeometrySizePos";
            this.linkGeometrySizePos.Size = new Size( 275, 25 );
            this.linkGeometrySizePos.TabIndex = 2;
            this.linkGeometrySizePos.ValueEnum = 0;
            this.linkGeometrySizePos.Clicked += new EventHandler( this.linkGeometrySizePos_Clicked );
// 
// parameterHeading1
// 
            this.parameterHeading1.BackColor = Color.Transparent;
            this.parameterHeading1.Caption = "Further Settings";
            this.parameterHeading1.Dock = DockStyle.Top;
            this.parameterHeading1.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.parameterHeading1.Image = ( ( Image ) ( a.GetObject( "parameterHeading1.Image" ) ) );
            this.parameterHeading1.Indent1 = 3;
            this.parameterHeading1.Indent2 = 0;
            this.parameterHeading1.Location = new Point( 2, 285 );
            this.parameterHeading1.Name = "parameterHeading1";
            this.parameterHeading1.Padding = new Padding( 0, 0, 0, 8 );
            this.parameterHeading1.SeperatorColor = SystemColors.ControlDark;
            this.parameterHeading1.Size = new Size( 275, 26 );
            this.parameterHeading1.TabIndex = 9;
            this.parameterHeading1.TabStop = false;
            this.parameterHeading1.ValueEnum = 0;
// 
// buttonResetDigitalZoom
// 
            this.buttonResetDigitalZoom.ButtonAlignment = HorizontalAlignment.Right;
            this.buttonResetDigitalZoom.ButtonWidth = 80;
            this.buttonResetDigitalZoom.Caption = "Reset";
            this.buttonResetDigitalZoom.Dock = DockStyle.Top;
            this.buttonResetDigitalZoom.Indent1 = 8;
            this.buttonResetDigitalZoom.Indent2 = 0;
            this.buttonResetDigitalZoom.Location = new Point( 2, 255 );
            this.buttonResetDigitalZoom.Name = "buttonResetDigitalZoom";
            this.buttonResetDigitalZoom.Size = new Size( 275, 30 );
            this.buttonResetDigitalZoom.TabIndex = 18;
            this.buttonResetDigitalZoom.ValueEnum = 0;
            this.buttonResetDigitalZoom.Clicked += new EventHandler( this.buttonResetDigitalZoom_Click );
// 
// paramDigitalScan
// 
            this.paramDigitalScan.Caption = "Scan";
            this.paramDigitalScan.Dock = DockStyle.Top;
            this.paramDigitalScan.Indent1 = 12;
            this.paramDigitalScan.Indent2 = 17;
            this.paramDigitalScan.Indent3 = 0;
            this.paramDigitalScan.Location = new Point( 2, 215 );
            this.paramDigitalScan.Name = "paramDigitalScan";
            this.paramDigitalScan.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramDigitalScan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoomScan;
            this.paramDigitalScan.Size = new Size( 275, 40 );
            this.paramDigitalScan.TabIndex = 16;
            this.paramDigitalScan.ValueEnum = 0;
// 
// paramDigitalPan
// 
            this.paramDigitalPan.Caption = "Pan";
            this.paramDigitalPan.Dock = DockStyle.Top;
            this.paramDigitalPan.Indent1 = 12;
            this.paramDigitalPan.Indent2 = 17;
            this.paramDigitalPan.Indent3 = 0;
            this.paramDigitalPan.Location = new Point( 2, 175 );
            this.paramDigitalPan.Name = "paramDigitalPan";
            this.paramDigitalPan.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramDigitalPan.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoomPan;
            this.paramDigitalPan.Size = new Size( 275, 40 );
            this.paramDigitalPan.TabIndex = 15;
            this.paramDigitalPan.ValueEnum = 0;
// 
// paramDigitalZoom
// 
            this.paramDigitalZoom.Caption = "Zoom";
            this.paramDigitalZoom.Dock = DockStyle.Top;
            this.paramDigitalZoom.Indent1 = 12;
            this.paramDigitalZoom.Indent2 = 17;
            this.paramDigitalZoom.Indent3 = 0;
            this.paramDigitalZoom.Location = new Point( 2, 135 );
            this.paramDigitalZoom.Name = "paramDigitalZoom";
            this.paramDigitalZoom.NUDIncrement = new decimal( new int[] {
        1,
        0,
        0,
        0} );
            this.paramDigitalZoom.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalZoom;
        }
    }
}
