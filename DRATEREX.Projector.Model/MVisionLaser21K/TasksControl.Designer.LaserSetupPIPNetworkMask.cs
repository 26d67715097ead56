#region + Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


#endregion


namespace DRATEREX.Projector.Model.MVisionLaser21K
{
	#region Designer Class

	public partial class TasksControl
	{
		#region Windows Component Designer

		private void InitializeComponentPart3()
		{
			var componentResourceManager = new ComponentResourceManager(typeof(TasksControl));
			this.headingEBSettings.Indent2 = 0;
			this.headingEBSettings.Location = new System.Drawing.Point(2, 9);
			this.headingEBSettings.Name = "headingEBSettings";
			this.headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEBSettings.Size = new System.Drawing.Size(275, 37);
			this.headingEBSettings.TabIndex = 0;
			this.headingEBSettings.TabStop = false;
			this.headingEBSettings.ValueEnum = 0;
			
			// 
			// taskPaneLaser
			// 
			this.taskPaneLaser.Controls.Add(this.groupLaser);
			this.taskPaneLaser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLaser.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLaser.Name = "taskPaneLaser";
			this.taskPaneLaser.Size = new System.Drawing.Size(279, 822);
			this.taskPaneLaser.TabIndex = 13;
			// 
			// groupLaser
			// 
			this.groupLaser.AutoScroll = true;
			this.groupLaser.Controls.Add(this.paramLaserStatus);
			this.groupLaser.Controls.Add(this.paramLaserHours);
			this.groupLaser.Controls.Add(this.headingLamp1);
			this.groupLaser.Controls.Add(this.paramConstantBrightness);
			this.groupLaser.Controls.Add(this.paramLaserPower);
			this.groupLaser.Controls.Add(this.paramLaserMode);
			this.groupLaser.Controls.Add(this.headingLampMode);
			this.groupLaser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupLaser.Location = new System.Drawing.Point(0, 0);
			this.groupLaser.Name = "groupLaser";
			this.groupLaser.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupLaser.Size = new System.Drawing.Size(279, 822);
			this.groupLaser.TabIndex = 0;
			// 
			// paramLaserStatus
			// 
			this.paramLaserStatus.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserStatus.Caption = "Laser status";
			this.paramLaserStatus.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserStatus.Indent1 = 14;
			this.paramLaserStatus.Indent2 = 130;
			this.paramLaserStatus.Location = new System.Drawing.Point(2, 204);
			this.paramLaserStatus.MultiLineHeight = 23;
			this.paramLaserStatus.Name = "paramLaserStatus";
			this.paramLaserStatus.Parameter = DRATEREX.Tools.ProjectorCommand.LaserHours;
			this.paramLaserStatus.Size = new System.Drawing.Size(275, 32);
			this.paramLaserStatus.TabIndex = 12;
			this.paramLaserStatus.TabStop = false;
			this.paramLaserStatus.TextFont = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramLaserStatus.ValueEnum = 0;
			this.paramLaserStatus.Visible = false;
			// 
			// paramLaserHours
			// 
			this.paramLaserHours.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserHours.Caption = "Laser hours";
			this.paramLaserHours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserHours.Indent1 = 14;
			this.paramLaserHours.Indent2 = 130;
			this.paramLaserHours.Location = new System.Drawing.Point(2, 172);
			this.paramLaserHours.MultiLineHeight = 23;
			this.paramLaserHours.Name = "paramLaserHours";
			this.paramLaserHours.Parameter = DRATEREX.Tools.ProjectorCommand.LaserHours;
			this.paramLaserHours.Size = new System.Drawing.Size(275, 32);
			this.paramLaserHours.TabIndex = 3;
			this.paramLaserHours.TabStop = false;
			this.paramLaserHours.TextFont = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramLaserHours.ValueEnum = 0;
			// 
			// headingLamp1
			// 
			this.headingLamp1.BackColor = System.Drawing.Color.Transparent;
			this.headingLamp1.Caption = "Laser Information";
			this.headingLamp1.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLamp1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingLamp1.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("headingLamp1.Image")));
			this.headingLamp1.Indent1 = 3;
			this.headingLamp1.Indent2 = 0;
			this.headingLamp1.Location = new System.Drawing.Point(2, 146);
			this.headingLamp1.Name = "headingLamp1";
			this.headingLamp1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLamp1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLamp1.Size = new System.Drawing.Size(275, 26);
			this.headingLamp1.TabIndex = 11;
			this.headingLamp1.TabStop = false;
			this.headingLamp1.ValueEnum = 0;
			// 
			// paramConstantBrightness
			// 
			this.paramConstantBrightness.Caption = "Constant brightness";
			this.paramConstantBrightness.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramConstantBrightness.Indent1 = 16;
			this.paramConstantBrightness.Indent2 = 0;
			this.paramConstantBrightness.Location = new System.Drawing.Point(2, 118);
			this.paramConstantBrightness.Name = "paramConstantBrightness";
			this.paramConstantBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.ConstantBrightness;
			this.paramConstantBrightness.Size = new System.Drawing.Size(275, 28);
			this.paramConstantBrightness.TabIndex = 14;
			this.paramConstantBrightness.ValueEnum = 0;
			// 
			// paramLaserPower
			// 
			this.paramLaserPower.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserPower.Caption = "Laser Power";
			this.paramLaserPower.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserPower.Enabled = false;
			this.paramLaserPower.Indent1 = 12;
			this.paramLaserPower.Indent2 = 17;
			this.paramLaserPower.Indent3 = 225;
			this.paramLaserPower.Location = new System.Drawing.Point(2, 76);
			this.paramLaserPower.Name = "paramLaserPower";
			this.paramLaserPower.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramLaserPower.Parameter = DRATEREX.Tools.ProjectorCommand.LaserPower;
			this.paramLaserPower.Size = new System.Drawing.Size(275, 42);
			this.paramLaserPower.TabIndex = 1;
            this.paramLaserPower.ValueEnum = 0;
			// 
			// paramLaserMode
			// 
			this.paramLaserMode.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserMode.Caption = "Power mode";
			this.paramLaserMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserMode.Indent1 = 12;
			this.paramLaserMode.Indent2 = 109;
			this.paramLaserMode.Indent3 = 248;
			this.paramLaserMode.Location = new System.Drawing.Point(2, 41);
			this.paramLaserMode.Name = "paramLaserMode";
			this.paramLaserMode.Parameter = DRATEREX.Tools.ProjectorCommand.LaserMode;
			this.paramLaserMode.Size = new System.Drawing.Size(275, 35);
			this.paramLaserMode.TabIndex = 0;
			this.paramLaserMode.ValueEnum = 0;
			// 
			// headingLampMode
			// 
			this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
			this.headingLampMode.Caption = "Laser Settings";
			this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingLampMode.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("headingLampMode.Image")));
			this.headingLampMode.Indent1 = 3;
			this.headingLampMode.Indent2 = 0;
			this.headingLampMode.Location = new System.Drawing.Point(2, 9);
			this.headingLampMode.Name = "headingLampMode";
			this.headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLampMode.Size = new System.Drawing.Size(275, 32);
			this.headingLampMode.TabIndex = 0;
			this.headingLampMode.TabStop = false;
			this.headingLampMode.ValueEnum = 0;
			// 
			// taskPaneSetup
			// 
			this.taskPaneSetup.Controls.Add(this.groupSetup);
			this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
			this.taskPaneSetup.Name = "taskPaneSetup";
			this.taskPaneSetup.Size = new System.Drawing.Size(279, 822);
			this.taskPaneSetup.TabIndex = 10;
			// 
			// groupSetup
			// 
			this.groupSetup.AutoScroll = true;
			this.groupSetup.Controls.Add(this.linkMaskSetup);
			this.groupSetup.Controls.Add(this.linkShutter);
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
			this.groupSetup.Controls.Add(this.linkEdid);
			this.groupSetup.Controls.Add(this.headingEdidMode);
			this.groupSetup.Controls.Add(this.paramAutoSourceInput);
			this.groupSetup.Controls.Add(this.paramStartupLogo);
			this.groupSetup.Controls.Add(this.paramProjectorColor);
			this.groupSetup.Controls.Add(this.paramPicMuteConfig);
			this.groupSetup.Controls.Add(this.paramImageLatency);
			this.groupSetup.Controls.Add(this.paramStandbyModeSetup);
			this.groupSetup.Controls.Add(this.paramHighAltitude);
			this.groupSetup.Controls.Add(this.paramScreenSetting);
			this.groupSetup.Controls.Add(this.paramBlankScreen);
			this.groupSetup.Controls.Add(this.paramTrigger2);
			this.groupSetup.Controls.Add(this.paramTrigger1);
			this.groupSetup.Controls.Add(this.paramSetupOrientation);
			this.groupSetup.Controls.Add(this.headingSetupConfig);
			this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSetup.Location = new System.Drawing.Point(0, 0);
			this.groupSetup.Name = "groupSetup";
			this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupSetup.Size = new System.Drawing.Size(279, 822);
			this.groupSetup.TabIndex = 0;
			// 
			// linkMaskSetup
			// 
			this.linkMaskSetup.Caption = "Mask Setup";
			this.linkMaskSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkMaskSetup.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("linkMaskSetup.Image")));
			this.linkMaskSetup.Indent1 = 15;
			this.linkMaskSetup.Indent2 = 0;
			this.linkMaskSetup.Location = new System.Drawing.Point(2, 732);
			this.linkMaskSetup.Name = "linkMaskSetup";
			this.linkMaskSetup.Size = new System.Drawing.Size(275, 22);
			this.linkMaskSetup.TabIndex = 49;
			this.linkMaskSetup.ValueEnum = 0;
			this.linkMaskSetup.Clicked += new System.EventHandler(this.linkMaskSetup_Clicked);
			// 
			// linkShutter
			// 
			this.linkShutter.BackColor = System.Drawing.Color.Transparent;
			this.linkShutter.Caption = "Shutter Setup";
			this.linkShutter.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkShutter.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("linkShutter.Image")));
			this.linkShutter.Indent1 = 15;
			this.linkShutter.Indent2 = 0;
			this.linkShutter.Location = new System.Drawing.Point(2, 708);
			this.linkShutter.Name = "linkShutter";
			this.linkShutter.Size = new System.Drawing.Size(275, 24);
			this.linkShutter.TabIndex = 44;
			this.linkShutter.ValueEnum = 0;
			this.linkShutter.Clicked += new System.EventHandler(this.linkShutter_Clicked);
			// 
			// linkClockSetup
			// 
			this.linkClockSetup.Caption = "Clock Setup";
			this.linkClockSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkClockSetup.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("linkClockSetup.Image")));
			this.linkClockSetup.Indent1 = 15;
			this.linkClockSetup.Indent2 = 0;
			this.linkClockSetup.Location = new System.Drawing.Point(2, 686);
			this.linkClockSetup.Name = "linkClockSetup";
			this.linkClockSetup.Size = new System.Drawing.Size(275, 22);
			this.linkClockSetup.TabIndex = 30;
			this.linkClockSetup.ValueEnum = 0;
			this.linkClockSetup.Clicked += new System.EventHandler(this.linkSetupClockSetup_Clicked);
			// 
			// linkPowerSetup
			// 
			this.linkPowerSetup.Caption = "Power Setup";
			this.linkPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkPowerSetup.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("linkPowerSetup.Image")));
			this.linkPowerSetup.Indent1 = 15;
			this.linkPowerSetup.Indent2 = 0;
			this.linkPowerSetup.Location = new System.Drawing.Point(2, 664);
			this.linkPowerSetup.Name = "linkPowerSetup";
			this.linkPowerSetup.Size = new System.Drawing.Size(275, 22);
			this.linkPowerSetup.TabIndex = 29;
			this.linkPowerSetup.ValueEnum = 0;
			this.linkPowerSetup.Clicked += new System.EventHandler(this.linkSetupPowerSetup_Clicked);
			// 
			// linkSetupInfrared
			// 
			this.linkSetupInfrared.Caption = "Infrared Setup";
			this.linkSetupInfrared.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupInfrared.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("linkSetupInfrared.Image")));
			this.linkSetupInfrared.Indent1 = 15;
			this.linkSetupInfrared.Indent2 = 0;
			this.linkSetupInfrared.Location = new System.Drawing.Point(2, 642);
			this.linkSetupInfrared.Name = "linkSetupInfrared";
			this.linkSetupInfrared.Size = new System.Drawing.Size(275, 22);
			this.linkSetupInfrared.TabIndex = 28;
			this.linkSetupInfrared.ValueEnum = 0;
			this.linkSetupInfrared.Clicked += new System.EventHandler(this.linkSetupInfrared_Clicked);
			// 
			// linkSetupMemoryPresets
			// 
			this.linkSetupMemoryPresets.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupMemoryPresets.Caption = "Memory Presets Setup";
			this.linkSetupMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupMemoryPresets.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("linkSetupMemoryPresets.Image")));
			this.linkSetupMemoryPresets.Indent1 = 15;
			this.linkSetupMemoryPresets.Indent2 = 0;
			this.linkSetupMemoryPresets.Location = new System.Drawing.Point(2, 620);
			this.linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
			this.linkSetupMemoryPresets.Size = new System.Drawing.Size(275, 22);
			this.linkSetupMemoryPresets.TabIndex = 25;
			this.linkSetupMemoryPresets.ValueEnum = 0;
			this.linkSetupMemoryPresets.Clicked += new System.EventHandler(this.linkSetupMemoryPresets_Clicked);
			// 
			// linkSetupOSD
			// 
			this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupOSD.Caption = "On Screen Display Setup";
			this.linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupOSD.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("linkSetupOSD.Image")));
			this.linkSetupOSD.Indent1 = 15;
			this.linkSetupOSD.Indent2 = 0;
			this.linkSetupOSD.Location = new System.Drawing.Point(2, 598);
			this.linkSetupOSD.Name = "linkSetupOSD";
			this.linkSetupOSD.Size = new System.Drawing.Size(275, 22);
			this.linkSetupOSD.TabIndex = 24;
			this.linkSetupOSD.ValueEnum = 0;
			this.linkSetupOSD.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);
			// 
			// linkSetupNetwork
			// 
			this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupNetwork.Caption = "Network Setup";
			this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupNetwork.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("linkSetupNetwork.Image")));
			this.linkSetupNetwork.Indent1 = 15;
			this.linkSetupNetwork.Indent2 = 0;
			this.linkSetupNetwork.Location = new System.Drawing.Point(2, 576);
			this.linkSetupNetwork.Name = "linkSetupNetwork";
			this.linkSetupNetwork.Size = new System.Drawing.Size(275, 22);
			this.linkSetupNetwork.TabIndex = 9;
			this.linkSetupNetwork.ValueEnum = 0;
			this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
			// 
			// linkSetupVGA
			// 
			this.linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupVGA.Caption = "VGA Setup";
			this.linkSetupVGA.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupVGA.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("linkSetupVGA.Image")));
			this.linkSetupVGA.Indent1 = 15;
			this.linkSetupVGA.Indent2 = 0;
			this.linkSetupVGA.Location = new System.Drawing.Point(2, 554);
			this.linkSetupVGA.Name = "linkSetupVGA";
			this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
			this.linkSetupVGA.TabIndex = 5;
			this.linkSetupVGA.ValueEnum = 0;
			this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
			// 
			// headingSetupFurther
			// 
			this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
			this.headingSetupFurther.Caption = "Further Setup";
			this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingSetupFurther.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("headingSetupFurther.Image")));
			this.headingSetupFurther.Indent1 = 3;
			this.headingSetupFurther.Indent2 = 0;
			this.headingSetupFurther.Location = new System.Drawing.Point(2, 522);
			this.headingSetupFurther.Name = "headingSetupFurther";
			this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSetupFurther.Size = new System.Drawing.Size(275, 32);
			this.headingSetupFurther.TabIndex = 3;
			this.headingSetupFurther.TabStop = false;
			this.headingSetupFurther.ValueEnum = 0;
			// 
			// buttonResetDefaults
			// 
			this.buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
			this.buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.buttonResetDefaults.ButtonWidth = 90;
			this.buttonResetDefaults.Caption = "Reset Defaults";
			this.buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonResetDefaults.Indent1 = 17;
			this.buttonResetDefaults.Indent2 = 0;
			this.buttonResetDefaults.Location = new System.Drawing.Point(2, 476);
			this.buttonResetDefaults.Name = "buttonResetDefaults";
			this.buttonResetDefaults.Size = new System.Drawing.Size(275, 46);
			this.buttonResetDefaults.TabIndex = 8;
			this.buttonResetDefaults.ValueEnum = 0;
			this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
			// 
			// headingFactoryDefaults
			// 
			this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
			this.headingFactoryDefaults.Caption = "Factory Defaults";
			this.headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingFactoryDefaults.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("headingFactoryDefaults.Image")));
			this.headingFactoryDefaults.Indent1 = 3;
			this.headingFactoryDefaults.Indent2 = 0;
			this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 444);
			this.headingFactoryDefaults.Name = "headingFactoryDefaults";
			this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
			this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
			this.headingFactoryDefaults.TabIndex = 7;
			this.headingFactoryDefaults.ValueEnum = 0;
			// 
			// linkEdid
			// 
			this.linkEdid.BackColor = System.Drawing.Color.Transparent;
			this.linkEdid.Caption = "EDID Mode";
			this.linkEdid.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkEdid.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("linkEdid.Image")));
			this.linkEdid.Indent1 = 15;
			this.linkEdid.Indent2 = 0;
			this.linkEdid.Location = new System.Drawing.Point(2, 420);
			this.linkEdid.Name = "linkEdid";
			this.linkEdid.Size = new System.Drawing.Size(275, 24);
			this.linkEdid.TabIndex = 44;
			this.linkEdid.ValueEnum = 0;
			this.linkEdid.Clicked += new System.EventHandler(this.linkEdid_Clicked);
			// 
			// headingEdidMode
			// 
			this.headingEdidMode.BackColor = System.Drawing.Color.Transparent;
			this.headingEdidMode.Caption = "EDID Mode";
			this.headingEdidMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEdidMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingEdidMode.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("headingEdidMode.Image")));
			this.headingEdidMode.Indent1 = 3;
			this.headingEdidMode.Indent2 = 0;
			this.headingEdidMode.Location = new System.Drawing.Point(2, 388);
			this.headingEdidMode.Name = "headingEdidMode";
			this.headingEdidMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
			this.headingEdidMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingEdidMode.Size = new System.Drawing.Size(275, 32);
			this.headingEdidMode.TabIndex = 45;
			this.headingEdidMode.ValueEnum = 0;
			// 
			// paramAutoSourceInput
			// 
			this.paramAutoSourceInput.BackColor = System.Drawing.Color.Transparent;
			this.paramAutoSourceInput.Caption = "Auto Source Input";
			this.paramAutoSourceInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAutoSourceInput.Indent1 = 17;
			this.paramAutoSourceInput.Indent2 = 0;
			this.paramAutoSourceInput.Location = new System.Drawing.Point(2, 362);
			this.paramAutoSourceInput.Name = "paramAutoSourceInput";
			this.paramAutoSourceInput.Parameter = DRATEREX.Tools.ProjectorCommand.AutoSource;
			this.paramAutoSourceInput.Size = new System.Drawing.Size(275, 26);
			this.paramAutoSourceInput.TabIndex = 15;
			this.paramAutoSourceInput.ValueEnum = 0;
			// 
			// paramStartupLogo
			// 
			this.paramStartupLogo.Caption = "Startup Logo";
			this.paramStartupLogo.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramStartupLogo.Indent1 = 12;
			this.paramStartupLogo.Indent2 = 118;
			this.paramStartupLogo.Indent3 = 248;
			this.paramStartupLogo.Location = new System.Drawing.Point(2, 329);
			this.paramStartupLogo.Name = "paramStartupLogo";
			this.paramStartupLogo.Parameter = DRATEREX.Tools.ProjectorCommand.StartupLogo;
			this.paramStartupLogo.Size = new System.Drawing.Size(275, 33);
			this.paramStartupLogo.TabIndex = 48;
			this.paramStartupLogo.ValueEnum = 0;
			// 
			// paramProjectorColor
			// 
			this.paramProjectorColor.Caption = "Projector Color";
			this.paramProjectorColor.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramProjectorColor.Indent1 = 12;
			this.paramProjectorColor.Indent2 = 118;
			this.paramProjectorColor.Indent3 = 248;
			this.paramProjectorColor.Location = new System.Drawing.Point(2, 297);
			this.paramProjectorColor.Name = "paramProjectorColor";
			this.paramProjectorColor.Parameter = DRATEREX.Tools.ProjectorCommand.ProjectorColor;
			this.paramProjectorColor.Size = new System.Drawing.Size(275, 32);
			this.paramProjectorColor.TabIndex = 46;
			this.paramProjectorColor.ValueEnum = 0;
			// 
			// paramPicMuteConfig
			// 
			this.paramPicMuteConfig.Caption = "Pic Mute Config";
			this.paramPicMuteConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMuteConfig.Indent1 = 12;
			this.paramPicMuteConfig.Indent2 = 118;
			this.paramPicMuteConfig.Indent3 = 248;
			this.paramPicMuteConfig.Location = new System.Drawing.Point(2, 265);
			this.paramPicMuteConfig.Name = "paramPicMuteConfig";
			this.paramPicMuteConfig.Parameter = DRATEREX.Tools.ProjectorCommand.PicMuteConfig;
			this.paramPicMuteConfig.Size = new System.Drawing.Size(275, 32);
			this.paramPicMuteConfig.TabIndex = 36;
			this.paramPicMuteConfig.ValueEnum = 0;
			// 
			// paramImageLatency
			// 
			this.paramImageLatency.Caption = "Latency";
			this.paramImageLatency.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramImageLatency.Indent1 = 12;
			this.paramImageLatency.Indent2 = 118;
			this.paramImageLatency.Indent3 = 248;
			this.paramImageLatency.Location = new System.Drawing.Point(2, 237);
			this.paramImageLatency.Name = "paramImageLatency";
			this.paramImageLatency.Parameter = DRATEREX.Tools.ProjectorCommand.Latency;
			this.paramImageLatency.Size = new System.Drawing.Size(275, 28);
			this.paramImageLatency.TabIndex = 36;
			this.paramImageLatency.ValueEnum = 0;
			// 
			// paramStandbyModeSetup
			// 
			this.paramStandbyModeSetup.Caption = "Standby Mode";
			this.paramStandbyModeSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramStandbyModeSetup.Indent1 = 12;
			this.paramStandbyModeSetup.Indent2 = 118;
			this.paramStandbyModeSetup.Indent3 = 248;
			this.paramStandbyModeSetup.Location = new System.Drawing.Point(2, 209);
			this.paramStandbyModeSetup.Name = "paramStandbyModeSetup";
			this.paramStandbyModeSetup.Parameter = DRATEREX.Tools.ProjectorCommand.StandbyMode;
			this.paramStandbyModeSetup.Size = new System.Drawing.Size(275, 28);
			this.paramStandbyModeSetup.TabIndex = 35;
			this.paramStandbyModeSetup.ValueEnum = 0;
			// 
			// paramHighAltitude
			// 
			this.paramHighAltitude.Caption = "High Altitude";
			this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHighAltitude.Indent1 = 12;
			this.paramHighAltitude.Indent2 = 118;
			this.paramHighAltitude.Indent3 = 248;
			this.paramHighAltitude.Location = new System.Drawing.Point(2, 181);
			this.paramHighAltitude.Name = "paramHighAltitude";
			this.paramHighAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.HighAltitude;
			this.paramHighAltitude.Size = new System.Drawing.Size(275, 28);
			this.paramHighAltitude.TabIndex = 31;
			this.paramHighAltitude.ValueEnum = 0;
			// 
			// paramScreenSetting
			// 
			this.paramScreenSetting.Caption = "Screen Setting";
			this.paramScreenSetting.DisplayNames = new[] {"16:10", "16:9", "4:3", "2.35:1"};
			this.paramScreenSetting.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramScreenSetting.Indent1 = 12;
			this.paramScreenSetting.Indent2 = 118;
			this.paramScreenSetting.Indent3 = 248;
			this.paramScreenSetting.Location = new System.Drawing.Point(2, 153);
			this.paramScreenSetting.Name = "paramScreenSetting";
			this.paramScreenSetting.Parameter = DRATEREX.Tools.ProjectorCommand.ScreenSetting;
			this.paramScreenSetting.Size = new System.Drawing.Size(275, 28);
			this.paramScreenSetting.TabIndex = 27;
			this.paramScreenSetting.ValueEnum = 0;
			// 
			// paramBlankScreen
			// 
			this.paramBlankScreen.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankScreen.Caption = "Blank Screen";
			this.paramBlankScreen.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankScreen.Indent1 = 12;
			this.paramBlankScreen.Indent2 = 118;
			this.paramBlankScreen.Indent3 = 248;
			this.paramBlankScreen.Location = new System.Drawing.Point(2, 125);
			this.paramBlankScreen.Name = "paramBlankScreen";
			this.paramBlankScreen.Parameter = DRATEREX.Tools.ProjectorCommand.BlankScreen;
			this.paramBlankScreen.Size = new System.Drawing.Size(275, 28);
			this.paramBlankScreen.TabIndex = 13;
			this.paramBlankScreen.ValueEnum = 0;
			// 
			// paramTrigger2
			// 
			this.paramTrigger2.BackColor = System.Drawing.Color.Transparent;
			this.paramTrigger2.Caption = "Trigger 2";
			this.paramTrigger2.DisplayNames = new[] {"Off", "Screen", "5:4", "4:3", "16:10", "16:9", "1.88", "2.35", "Theaterscope", "Source", "Unscaled", "RS-232", "RS-232 On", "RS-232 Off"};
			this.paramTrigger2.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramTrigger2.Indent1 = 12;
			this.paramTrigger2.Indent2 = 118;
			this.paramTrigger2.Indent3 = 248;
			this.paramTrigger2.Location = new System.Drawing.Point(2, 97);
			this.paramTrigger2.Name = "paramTrigger2";
			this.paramTrigger2.Parameter = DRATEREX.Tools.ProjectorCommand.Trigger2;
			this.paramTrigger2.Size = new System.Drawing.Size(275, 28);
			this.paramTrigger2.TabIndex = 1;
			this.paramTrigger2.ValueEnum = 0;
			// 
			// paramTrigger1
			// 
			this.paramTrigger1.BackColor = System.Drawing.Color.Transparent;
			this.paramTrigger1.Caption = "Trigger 1";
			this.paramTrigger1.DisplayNames = new[] {"Off", "Screen", "5:4", "4:3", "16:10", "16:9", "1.88", "2.35", "Theaterscope", "Source", "Unscaled", "RS-232", "RS-232 On", "RS-232 Off"};
			this.paramTrigger1.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramTrigger1.Indent1 = 12;
			this.paramTrigger1.Indent2 = 118;
			this.paramTrigger1.Indent3 = 248;
			this.paramTrigger1.Location = new System.Drawing.Point(2, 69);
			this.paramTrigger1.Name = "paramTrigger1";
			this.paramTrigger1.Parameter = DRATEREX.Tools.ProjectorCommand.Trigger1;
			this.paramTrigger1.Size = new System.Drawing.Size(275, 28);
			this.paramTrigger1.TabIndex = 10;
			this.paramTrigger1.ValueEnum = 0;
			// 
			// paramSetupOrientation
			// 
			this.paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
			this.paramSetupOrientation.Caption = "Orientation";
			this.paramSetupOrientation.DisplayNames = new[] {"Front Tabletop", "Front Ceiling", "Rear Tabletop", "Rear Ceiling", "Auto Front"};
			this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSetupOrientation.Indent1 = 12;
			this.paramSetupOrientation.Indent2 = 118;
			this.paramSetupOrientation.Indent3 = 248;
			this.paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
			this.paramSetupOrientation.Name = "paramSetupOrientation";
			this.paramSetupOrientation.Parameter = DRATEREX.Tools.ProjectorCommand.Orientation;
			this.paramSetupOrientation.Size = new System.Drawing.Size(275, 28);
			this.paramSetupOrientation.TabIndex = 0;
			this.paramSetupOrientation.ValueEnum = 0;
			// 
			// headingSetupConfig
			// 
			this.headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
			this.headingSetupConfig.Caption = "Setup";
			this.headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingSetupConfig.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("headingSetupConfig.Image")));
			this.headingSetupConfig.Indent1 = 3;
			this.headingSetupConfig.Indent2 = 0;
			this.headingSetupConfig.Location = new System.Drawing.Point(2, 9);
			this.headingSetupConfig.Name = "headingSetupConfig";
			this.headingSetupConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSetupConfig.Size = new System.Drawing.Size(275, 32);
			this.headingSetupConfig.TabIndex = 0;
			this.headingSetupConfig.TabStop = false;
			this.headingSetupConfig.ValueEnum = 0;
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
			this.parameterGroupPIP.AutoScroll = true;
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
			this.buttonPIPSwap.ValueEnum = 0;
			this.buttonPIPSwap.Clicked += new System.EventHandler(this.buttonPIPSwap_Clicked);
			// 
			// paramPIPPosition
			// 
			this.paramPIPPosition.Caption = "Position";
			this.paramPIPPosition.DisplayNames = new[] {"Top Left", "Top Right", "Bottom Left", "Bottom Right", "PBP"};
			this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPPosition.Indent1 = 12;
			this.paramPIPPosition.Indent2 = 135;
			this.paramPIPPosition.Indent3 = 245;
			this.paramPIPPosition.Location = new System.Drawing.Point(2, 96);
			this.paramPIPPosition.Name = "paramPIPPosition";
			this.paramPIPPosition.Parameter = DRATEREX.Tools.ProjectorCommand.PipPosition;
			this.paramPIPPosition.Size = new System.Drawing.Size(275, 30);
			this.paramPIPPosition.TabIndex = 3;
			this.paramPIPPosition.ValueEnum = 0;
			// 
			// paramPIPInput
			// 
			this.paramPIPInput.Caption = "Input";
			this.paramPIPInput.DisplayNames = new[] {"HDMI 1", "HDMI 2", "DisplayPort 1", "DisplayPort 2", "HDBaseT", "3G-SDI"};
			this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPInput.Indent1 = 12;
			this.paramPIPInput.Indent2 = 135;
			this.paramPIPInput.Indent3 = 245;
			this.paramPIPInput.Location = new System.Drawing.Point(2, 66);
			this.paramPIPInput.Name = "paramPIPInput";
			this.paramPIPInput.Parameter = DRATEREX.Tools.ProjectorCommand.PipInput;
			this.paramPIPInput.Size = new System.Drawing.Size(275, 30);
			this.paramPIPInput.TabIndex = 2;
			this.paramPIPInput.ValueEnum = 0;
			// 
			// paramPIPMode
			// 
			this.paramPIPMode.Caption = "PIP Active";
			this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPMode.Indent1 = 16;
			this.paramPIPMode.Indent2 = 0;
			this.paramPIPMode.Location = new System.Drawing.Point(2, 40);
			this.paramPIPMode.Name = "paramPIPMode";
			this.paramPIPMode.Parameter = DRATEREX.Tools.ProjectorCommand.PipMode;
			this.paramPIPMode.Size = new System.Drawing.Size(275, 26);
			this.paramPIPMode.TabIndex = 1;
			this.paramPIPMode.ValueEnum = 0;
			// 
			// headingPIPSettings
			// 
			this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingPIPSettings.Caption = "PIP Settings";
			this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingPIPSettings.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("headingPIPSettings.Image")));
			this.headingPIPSettings.Indent1 = 3;
			this.headingPIPSettings.Indent2 = 0;
			this.headingPIPSettings.Location = new System.Drawing.Point(2, 8);
			this.headingPIPSettings.Name = "headingPIPSettings";
			this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPIPSettings.Size = new System.Drawing.Size(275, 32);
			this.headingPIPSettings.TabIndex = 5;
			this.headingPIPSettings.TabStop = false;
			this.headingPIPSettings.ValueEnum = 0;
			// 
			// taskPaneColorMax
			// 
			this.taskPaneColorMax.Controls.Add(this.groupColorMax);
			this.taskPaneColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
			this.taskPaneColorMax.Name = "taskPaneColorMax";
			this.taskPaneColorMax.Size = new System.Drawing.Size(279, 822);
			this.taskPaneColorMax.TabIndex = 29;
			this.taskPaneColorMax.Visible = false;
			// 
			// groupColorMax
			// 
			this.groupColorMax.AutoScroll = true;
			this.groupColorMax.Controls.Add(this.linkColorMaxTCGD2);
			this.groupColorMax.Controls.Add(this.linkColorMaxTCGD1);
			this.groupColorMax.Controls.Add(this.linkColorMaxMCGD);
			this.groupColorMax.Controls.Add(this.paramColorMax);
			this.groupColorMax.Controls.Add(this.headingColorMax);
			this.groupColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupColorMax.Location = new System.Drawing.Point(0, 0);
			this.groupColorMax.Name = "groupColorMax";
			this.groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupColorMax.Size = new System.Drawing.Size(279, 822);
			this.groupColorMax.TabIndex = 1;
			// 
			// linkColorMaxTCGD2
			// 
			this.linkColorMaxTCGD2.BackColor = System.Drawing.Color.Transparent;
			this.linkColorMaxTCGD2.Caption = "TCGD 2 Settings";
			this.linkColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColorMaxTCGD2.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("linkColorMaxTCGD2.Image")));
			this.linkColorMaxTCGD2.Indent1 = 14;
			this.linkColorMaxTCGD2.Indent2 = 0;
			this.linkColorMaxTCGD2.Location = new System.Drawing.Point(2, 126);
			this.linkColorMaxTCGD2.Name = "linkColorMaxTCGD2";
			this.linkColorMaxTCGD2.Size = new System.Drawing.Size(275, 30);
			this.linkColorMaxTCGD2.TabIndex = 31;
			this.linkColorMaxTCGD2.ValueEnum = 0;
			this.linkColorMaxTCGD2.Clicked += new System.EventHandler(this.linkColorMaxTCGD2_Clicked);
			// 
			// linkColorMaxTCGD1
			// 
			this.linkColorMaxTCGD1.BackColor = System.Drawing.Color.Transparent;
			this.linkColorMaxTCGD1.Caption = "TCGD 1 Settings";
			this.linkColorMaxTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColorMaxTCGD1.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("linkColorMaxTCGD1.Image")));
			this.linkColorMaxTCGD1.Indent1 = 14;
			this.linkColorMaxTCGD1.Indent2 = 0;
			this.linkColorMaxTCGD1.Location = new System.Drawing.Point(2, 101);
			this.linkColorMaxTCGD1.Name = "linkColorMaxTCGD1";
			this.linkColorMaxTCGD1.Size = new System.Drawing.Size(275, 25);
			this.linkColorMaxTCGD1.TabIndex = 30;
			this.linkColorMaxTCGD1.ValueEnum = 0;
			this.linkColorMaxTCGD1.Clicked += new System.EventHandler(this.linkColorMaxTCGD1_Clicked);
			// 
			// linkColorMaxMCGD
			// 
			this.linkColorMaxMCGD.BackColor = System.Drawing.Color.Transparent;
			this.linkColorMaxMCGD.Caption = "MCGD Settings";
			this.linkColorMaxMCGD.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColorMaxMCGD.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("linkColorMaxMCGD.Image")));
			this.linkColorMaxMCGD.Indent1 = 14;
			this.linkColorMaxMCGD.Indent2 = 0;
			this.linkColorMaxMCGD.Location = new System.Drawing.Point(2, 76);
			this.linkColorMaxMCGD.Name = "linkColorMaxMCGD";
			this.linkColorMaxMCGD.Size = new System.Drawing.Size(275, 25);
			this.linkColorMaxMCGD.TabIndex = 29;
			this.linkColorMaxMCGD.ValueEnum = 0;
			this.linkColorMaxMCGD.Clicked += new System.EventHandler(this.linkColorMaxMCGD_Clicked);
			// 
			// paramColorMax
			// 
			this.paramColorMax.BackColor = System.Drawing.Color.Transparent;
			this.paramColorMax.Caption = "ColorMax";
			this.paramColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMax.Indent1 = 12;
			this.paramColorMax.Indent2 = 130;
			this.paramColorMax.Indent3 = 248;
			this.paramColorMax.Location = new System.Drawing.Point(2, 41);
			this.paramColorMax.Name = "paramColorMax";
			this.paramColorMax.Parameter = DRATEREX.Tools.ProjectorCommand.ColorMax;
			this.paramColorMax.Size = new System.Drawing.Size(275, 35);
			this.paramColorMax.TabIndex = 1;
			this.paramColorMax.ValueEnum = 0;
			// 
			// headingColorMax
			// 
			this.headingColorMax.BackColor = System.Drawing.Color.Transparent;
			this.headingColorMax.Caption = "ColorMax";
			this.headingColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingColorMax.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingColorMax.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("headingColorMax.Image")));
			this.headingColorMax.Indent1 = 3;
			this.headingColorMax.Indent2 = 0;
			this.headingColorMax.Location = new System.Drawing.Point(2, 9);
			this.headingColorMax.Name = "headingColorMax";
			this.headingColorMax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.headingColorMax.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingColorMax.Size = new System.Drawing.Size(275, 32);
			this.headingColorMax.TabIndex = 0;
			this.headingColorMax.TabStop = false;
			this.headingColorMax.ValueEnum = 0;
			// 
			// taskPaneOSD
			// 
			this.taskPaneOSD.Controls.Add(this.paramGroupOSDSettings);
			this.taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneOSD.Location = new System.Drawing.Point(0, 0);
			this.taskPaneOSD.Name = "taskPaneOSD";
			this.taskPaneOSD.Size = new System.Drawing.Size(279, 822);
			this.taskPaneOSD.TabIndex = 28;
			this.taskPaneOSD.Visible = false;
			// 
			// paramGroupOSDSettings
			// 
			this.paramGroupOSDSettings.AutoScroll = true;
			this.paramGroupOSDSettings.Controls.Add(this.paramOSDMessageBox);
			this.paramGroupOSDSettings.Controls.Add(this.paramOSDRotation);
			this.paramGroupOSDSettings.Controls.Add(this.paramOSDTimer);
			this.paramGroupOSDSettings.Controls.Add(this.paramOSDTransparency);
			this.paramGroupOSDSettings.Controls.Add(this.paramOSDMenuPos);
			this.paramGroupOSDSettings.Controls.Add(this.paramOSDLanguage);
			this.paramGroupOSDSettings.Controls.Add(this.headingOSDSetup);
			this.paramGroupOSDSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paramGroupOSDSettings.Location = new System.Drawing.Point(0, 0);
			this.paramGroupOSDSettings.Name = "paramGroupOSDSettings";
			this.paramGroupOSDSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.paramGroupOSDSettings.Size = new System.Drawing.Size(279, 822);
			this.paramGroupOSDSettings.TabIndex = 1;
			// 
			// paramOSDMessageBox
			// 
			this.paramOSDMessageBox.Caption = "Show messages";
			this.paramOSDMessageBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDMessageBox.Indent1 = 17;
			this.paramOSDMessageBox.Indent2 = 0;
			this.paramOSDMessageBox.Location = new System.Drawing.Point(2, 211);
			this.paramOSDMessageBox.Name = "paramOSDMessageBox";
			this.paramOSDMessageBox.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMessageBox;
			this.paramOSDMessageBox.Size = new System.Drawing.Size(275, 32);
			this.paramOSDMessageBox.TabIndex = 3;
			this.paramOSDMessageBox.ValueEnum = 0;
			// 
			// paramOSDRotation
			// 
			this.paramOSDRotation.BackColor = System.Drawing.Color.Transparent;
			this.paramOSDRotation.Caption = "Rotation";
			this.paramOSDRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDRotation.Indent1 = 12;
			this.paramOSDRotation.Indent2 = 130;
			this.paramOSDRotation.Indent3 = 248;
			this.paramOSDRotation.Location = new System.Drawing.Point(2, 170);
			this.paramOSDRotation.Name = "paramOSDRotation";
			this.paramOSDRotation.Parameter = DRATEREX.Tools.ProjectorCommand.OSDRotation;
			this.paramOSDRotation.Size = new System.Drawing.Size(275, 41);
			this.paramOSDRotation.TabIndex = 6;
			this.paramOSDRotation.ValueEnum = 0;
			// 
			// paramOSDTimer
			// 
			this.paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
			this.paramOSDTimer.Caption = "Timer";
			this.paramOSDTimer.DisplayNames = new[] {"Always on", "10 Seconds", "30 Seconds", "60 Seconds"};
			this.paramOSDTimer.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDTimer.Indent1 = 12;
			this.paramOSDTimer.Indent2 = 130;
			this.paramOSDTimer.Indent3 = 248;
			this.paramOSDTimer.Location = new System.Drawing.Point(2, 137);
			this.paramOSDTimer.Name = "paramOSDTimer";
			this.paramOSDTimer.Parameter = DRATEREX.Tools.ProjectorCommand.OSDTimer;
			this.paramOSDTimer.Size = new System.Drawing.Size(275, 33);
			this.paramOSDTimer.TabIndex = 2;
			this.paramOSDTimer.ValueEnum = 0;
			// 
			// paramOSDTransparency
			// 
			this.paramOSDTransparency.BackColor = System.Drawing.Color.Transparent;
			this.paramOSDTransparency.Caption = "Transparency";
			this.paramOSDTransparency.DisplayNames = new[] {"0%", "25%", "50%", "75%"};
			this.paramOSDTransparency.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDTransparency.Indent1 = 12;
			this.paramOSDTransparency.Indent2 = 130;
			this.paramOSDTransparency.Indent3 = 248;
			this.paramOSDTransparency.Location = new System.Drawing.Point(2, 105);
			this.paramOSDTransparency.Name = "paramOSDTransparency";
			this.paramOSDTransparency.Parameter = DRATEREX.Tools.ProjectorCommand.OSDTransparency;
			this.paramOSDTransparency.Size = new System.Drawing.Size(275, 32);
			this.paramOSDTransparency.TabIndex = 1;
			this.paramOSDTransparency.ValueEnum = 0;
			// 
			// paramOSDMenuPos
			// 
			this.paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
			this.paramOSDMenuPos.Caption = "Position";
			this.paramOSDMenuPos.DisplayNames = new[] {"Top Left", "Top Right", "Bottom Left", "Bottom Right", "Center"};
			this.paramOSDMenuPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDMenuPos.Indent1 = 12;
			this.paramOSDMenuPos.Indent2 = 130;
			this.paramOSDMenuPos.Indent3 = 248;
			this.paramOSDMenuPos.Location = new System.Drawing.Point(2, 73);
			this.paramOSDMenuPos.Name = "paramOSDMenuPos";
			this.paramOSDMenuPos.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMenuPos;
			this.paramOSDMenuPos.Size = new System.Drawing.Size(275, 32);
			this.paramOSDMenuPos.TabIndex = 0;
			this.paramOSDMenuPos.ValueEnum = 0;
			// 
			// paramOSDLanguage
			// 
			this.paramOSDLanguage.Caption = "Language";
			this.paramOSDLanguage.DisplayNames = new[] {"English", "French", "Spanish", "German", "Portuguese", "Simplified Chinese", "Traditional Chinese", "Japanese", "Korean"};
			this.paramOSDLanguage.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDLanguage.Indent1 = 12;
			this.paramOSDLanguage.Indent2 = 130;
			this.paramOSDLanguage.Indent3 = 248;
			this.paramOSDLanguage.Location = new System.Drawing.Point(2, 41);
			this.paramOSDLanguage.Name = "paramOSDLanguage";
			this.paramOSDLanguage.Parameter = DRATEREX.Tools.ProjectorCommand.OSDLanguage;
			this.paramOSDLanguage.Size = new System.Drawing.Size(275, 32);
			this.paramOSDLanguage.TabIndex = 4;
			this.paramOSDLanguage.ValueEnum = 0;
			// 
			// headingOSDSetup
			// 
			this.headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
			this.headingOSDSetup.Caption = "OSD Settings";
			this.headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingOSDSetup.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("headingOSDSetup.Image")));
			this.headingOSDSetup.Indent1 = 3;
			this.headingOSDSetup.Indent2 = 0;
			this.headingOSDSetup.Location = new System.Drawing.Point(2, 9);
			this.headingOSDSetup.Name = "headingOSDSetup";
			this.headingOSDSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingOSDSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingOSDSetup.Size = new System.Drawing.Size(275, 32);
			this.headingOSDSetup.TabIndex = 0;
			this.headingOSDSetup.TabStop = false;
			this.headingOSDSetup.ValueEnum = 0;
			// 
			// taskPaneNetworkSetup
			// 
			this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
			this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
			this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
			this.taskPaneNetworkSetup.Size = new System.Drawing.Size(279, 822);
			this.taskPaneNetworkSetup.TabIndex = 26;
			this.taskPaneNetworkSetup.Visible = false;
			// 
			// groupNetworkSetup
			// 
			this.groupNetworkSetup.AutoScroll = true;
			this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
			this.groupNetworkSetup.Controls.Add(this.paramLanAmxControl);
			this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
			this.groupNetworkSetup.Controls.Add(this.paramLanMac);
			this.groupNetworkSetup.Controls.Add(this.paramLanDNS);
			this.groupNetworkSetup.Controls.Add(this.paramLanGateway);
			this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
			this.groupNetworkSetup.Controls.Add(this.paramLanIP);
			this.groupNetworkSetup.Controls.Add(this.paramLanMode);
			this.groupNetworkSetup.Controls.Add(this.headingLanProjectorControl);
			this.groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupNetworkSetup.Location = new System.Drawing.Point(0, 0);
			this.groupNetworkSetup.Name = "groupNetworkSetup";
			this.groupNetworkSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupNetworkSetup.Size = new System.Drawing.Size(279, 822);
			this.groupNetworkSetup.TabIndex = 0;
			this.groupNetworkSetup.Tag = "";
			// 
			// buttonApplyLan
			// 
			this.buttonApplyLan.BackColor = System.Drawing.Color.Transparent;
			this.buttonApplyLan.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonApplyLan.ButtonWidth = 98;
			this.buttonApplyLan.Caption = "Apply Settings";
			this.buttonApplyLan.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonApplyLan.Indent1 = 8;
			this.buttonApplyLan.Indent2 = 0;
			this.buttonApplyLan.Location = new System.Drawing.Point(2, 253);
			this.buttonApplyLan.Name = "buttonApplyLan";
			this.buttonApplyLan.Size = new System.Drawing.Size(275, 38);
			this.buttonApplyLan.TabIndex = 3;
			this.buttonApplyLan.ValueEnum = 0;
			this.buttonApplyLan.Clicked += new System.EventHandler(this.buttonApplyLan_Clicked);
			// 
			// paramLanAmxControl
			// 
			this.paramLanAmxControl.Caption = "AMX control";
			this.paramLanAmxControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanAmxControl.Indent1 = 16;
			this.paramLanAmxControl.Indent2 = 0;
			this.paramLanAmxControl.Location = new System.Drawing.Point(2, 231);
			this.paramLanAmxControl.Name = "paramLanAmxControl";
			this.paramLanAmxControl.Parameter = DRATEREX.Tools.ProjectorCommand.LanAmxControl;
			this.paramLanAmxControl.Size = new System.Drawing.Size(275, 22);
			this.paramLanAmxControl.TabIndex = 7;
			this.paramLanAmxControl.ValueEnum = 0;
			// 
			// paramLanDHCP
			// 
			this.paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
			this.paramLanDHCP.Caption = "Enable DHCP";
			this.paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanDHCP.Indent1 = 16;
			this.paramLanDHCP.Indent2 = 0;
			this.paramLanDHCP.Location = new System.Drawing.Point(2, 209);
			this.paramLanDHCP.Name = "paramLanDHCP";
			this.paramLanDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.LanDHCP;
			this.paramLanDHCP.Size = new System.Drawing.Size(275, 22);
			this.paramLanDHCP.TabIndex = 2;
			this.paramLanDHCP.ValueEnum = 0;
			// 
			// paramLanMac
			// 
			this.paramLanMac.BackColor = System.Drawing.Color.Transparent;
			this.paramLanMac.Caption = "Mac";
			this.paramLanMac.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanMac.Indent1 = 12;
			this.paramLanMac.Indent2 = 109;
			this.paramLanMac.Location = new System.Drawing.Point(2, 181);
			this.paramLanMac.MultiLineHeight = 21;
			this.paramLanMac.Name = "paramLanMac";
			this.paramLanMac.Parameter = DRATEREX.Tools.ProjectorCommand.LanMac;
			this.paramLanMac.ReadOnly = false;
			this.paramLanMac.Size = new System.Drawing.Size(275, 28);
			this.paramLanMac.TabIndex = 11;
			this.paramLanMac.TabStop = false;
			this.paramLanMac.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramLanMac.ValueEnum = 0;
			// 
			// paramLanDNS
			// 
			this.paramLanDNS.BackColor = System.Drawing.Color.Transparent;
			this.paramLanDNS.Caption = "DNS";
			this.paramLanDNS.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanDNS.Indent1 = 12;
			this.paramLanDNS.Indent2 = 109;
			this.paramLanDNS.Location = new System.Drawing.Point(2, 153);
			this.paramLanDNS.MultiLineHeight = 21;
			this.paramLanDNS.Name = "paramLanDNS";
			this.paramLanDNS.Parameter = DRATEREX.Tools.ProjectorCommand.LanDNS;
			this.paramLanDNS.ReadOnly = false;
			this.paramLanDNS.Size = new System.Drawing.Size(275, 28);
			this.paramLanDNS.TabIndex = 5;
			this.paramLanDNS.TabStop = false;
			this.paramLanDNS.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramLanDNS.ValueEnum = 0;
			// 
			// paramLanGateway
			// 
			this.paramLanGateway.BackColor = System.Drawing.Color.Transparent;
			this.paramLanGateway.Caption = "Gateway";
			this.paramLanGateway.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanGateway.Indent1 = 12;
			this.paramLanGateway.Indent2 = 109;
			this.paramLanGateway.Location = new System.Drawing.Point(2, 125);
			this.paramLanGateway.MultiLineHeight = 21;
			this.paramLanGateway.Name = "paramLanGateway";
			this.paramLanGateway.Parameter = DRATEREX.Tools.ProjectorCommand.LanGateway;
			this.paramLanGateway.ReadOnly = false;
			this.paramLanGateway.Size = new System.Drawing.Size(275, 28);
			this.paramLanGateway.TabIndex = 4;
			this.paramLanGateway.TabStop = false;
			this.paramLanGateway.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramLanGateway.ValueEnum = 0;
			// 
			// paramLanSubnet
			// 
			this.paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
			this.paramLanSubnet.Caption = "Subnet";
			this.paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanSubnet.Indent1 = 12;
			this.paramLanSubnet.Indent2 = 109;
			this.paramLanSubnet.Location = new System.Drawing.Point(2, 97);
			this.paramLanSubnet.MultiLineHeight = 21;
			this.paramLanSubnet.Name = "paramLanSubnet";
			this.paramLanSubnet.Parameter = DRATEREX.Tools.ProjectorCommand.LanSubnet;
			this.paramLanSubnet.ReadOnly = false;
			this.paramLanSubnet.Size = new System.Drawing.Size(275, 28);
			this.paramLanSubnet.TabIndex = 1;
			this.paramLanSubnet.TabStop = false;
			this.paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramLanSubnet.ValueEnum = 0;
			// 
			// paramLanIP
			// 
			this.paramLanIP.BackColor = System.Drawing.Color.Transparent;
			this.paramLanIP.Caption = "IP Address";
			this.paramLanIP.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanIP.Indent1 = 12;
			this.paramLanIP.Indent2 = 109;
			this.paramLanIP.Location = new System.Drawing.Point(2, 69);
			this.paramLanIP.MultiLineHeight = 21;
			this.paramLanIP.Name = "paramLanIP";
			this.paramLanIP.Parameter = DRATEREX.Tools.ProjectorCommand.LanIP;
			this.paramLanIP.ReadOnly = false;
			this.paramLanIP.Size = new System.Drawing.Size(275, 28);
			this.paramLanIP.TabIndex = 0;
			this.paramLanIP.TabStop = false;
			this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramLanIP.ValueEnum = 0;
			// 
			// paramLanMode
			// 
			this.paramLanMode.Caption = "Network Mode";
			this.paramLanMode.DisplayNames = new[] {"Control", "Service"};
			this.paramLanMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanMode.Indent1 = 12;
			this.paramLanMode.Indent2 = 109;
			this.paramLanMode.Indent3 = 0;
			this.paramLanMode.Location = new System.Drawing.Point(2, 41);
			this.paramLanMode.Name = "paramLanMode";
			this.paramLanMode.Parameter = DRATEREX.Tools.ProjectorCommand.LanMode;
			this.paramLanMode.Size = new System.Drawing.Size(275, 28);
			this.paramLanMode.TabIndex = 13;
			this.paramLanMode.ValueEnum = 0;
			// 
			// headingLanProjectorControl
			// 
			this.headingLanProjectorControl.Caption = "Projector Control";
			this.headingLanProjectorControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLanProjectorControl.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("headingLanProjectorControl.Image")));
			this.headingLanProjectorControl.Indent1 = 3;
			this.headingLanProjectorControl.Indent2 = 0;
			this.headingLanProjectorControl.Location = new System.Drawing.Point(2, 9);
			this.headingLanProjectorControl.Name = "headingLanProjectorControl";
			this.headingLanProjectorControl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLanProjectorControl.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLanProjectorControl.Size = new System.Drawing.Size(275, 32);
			this.headingLanProjectorControl.TabIndex = 8;
			this.headingLanProjectorControl.ValueEnum = 0;
			// 
			// taskPaneMaskSetup
			// 
			this.taskPaneMaskSetup.Controls.Add(this.groupMaskSetup);
			this.taskPaneMaskSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneMaskSetup.Location = new System.Drawing.Point(0, 0);
			this.taskPaneMaskSetup.Name = "taskPaneMaskSetup";
			this.taskPaneMaskSetup.Size = new System.Drawing.Size(279, 822);
			this.taskPaneMaskSetup.TabIndex = 43;
			this.taskPaneMaskSetup.Visible = false;
			// 
			// groupMaskSetup
			// 
			this.groupMaskSetup.AutoScroll = true;
			this.groupMaskSetup.Controls.Add(this.paramCustomMask);
			this.groupMaskSetup.Controls.Add(this.paramMaskLayouts);
			this.groupMaskSetup.Controls.Add(this.headingMaskSetup);
			this.groupMaskSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupMaskSetup.Location = new System.Drawing.Point(0, 0);
			this.groupMaskSetup.Name = "groupMaskSetup";
			this.groupMaskSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupMaskSetup.Size = new System.Drawing.Size(279, 822);
			this.groupMaskSetup.TabIndex = 0;
			// 
			// paramCustomMask
			// 
			this.paramCustomMask.Caption = "Custom Mask Layout";
			this.paramCustomMask.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramCustomMask.Indent1 = 12;
			this.paramCustomMask.Indent2 = 140;
			this.paramCustomMask.Indent3 = 0;
			this.paramCustomMask.Location = new System.Drawing.Point(2, 71);
			this.paramCustomMask.Name = "paramCustomMask";
			this.paramCustomMask.Parameter = DRATEREX.Tools.ProjectorCommand.CustomMask;
			this.paramCustomMask.Size = new System.Drawing.Size(275, 26);
			this.paramCustomMask.TabIndex = 4;
			this.paramCustomMask.ValueEnum = 0;
			// 
			// paramMaskLayouts
			// 
			this.paramMaskLayouts.ButtonWidth = 78;
			this.paramMaskLayouts.Caption = "Edit";
			this.paramMaskLayouts.DelayTime = 2000;
			this.paramMaskLayouts.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramMaskLayouts.Indent1 = 12;
			this.paramMaskLayouts.Indent2 = 8;
			this.paramMaskLayouts.Label = "Mask Layouts";
			this.paramMaskLayouts.Location = new System.Drawing.Point(2, 41);
			this.paramMaskLayouts.Name = "paramMaskLayouts";
			this.paramMaskLayouts.Size = new System.Drawing.Size(275, 30);
			this.paramMaskLayouts.TabIndex = 3;
			this.paramMaskLayouts.ValueEnum = 0;
			this.paramMaskLayouts.Clicked += new System.EventHandler(this.paramMaskLayouts_Clicked);
			// 
			// headingMaskSetup
			// 
			this.headingMaskSetup.BackColor = System.Drawing.Color.Transparent;
			this.headingMaskSetup.Caption = "Mask Setup";
			this.headingMaskSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingMaskSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingMaskSetup.Image = ((System.Drawing.Image) (componentResourceManager.GetObject("headingMaskSetup.Image")));
			this.headingMaskSetup.Indent1 = 3;
			this.headingMaskSetup.Indent2 = 0;
			this.headingMaskSetup.Location = new System.Drawing.Point(2, 9);
			this.headingMaskSetup.Name = "headingMaskSetup";
			this.headingMaskSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingMaskSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingMaskSetup.Size = new System.Drawing.Size(275, 32);
			this.headingMaskSetup.TabIndex = 5;
			this.headingMaskSetup.TabStop = false;
		}

		#endregion
	}

	#endregion
}
