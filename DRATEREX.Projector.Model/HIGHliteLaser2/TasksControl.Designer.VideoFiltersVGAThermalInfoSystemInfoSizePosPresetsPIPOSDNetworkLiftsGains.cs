/*
 * Lays out several task panes of projector settings, binds each parameter control to a projector
 * command, and wires the button click handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Tools;
using System.Drawing;
using System.Drawing.Design;



namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Private Methods

		/// <summary>
		/// Heading and button images are read from TasksControl's resources under keys made of the
		/// control's name plus ".Image".
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( TasksControl ) );
			//
			// paramDigitalZoom
			//
			this.paramDigitalZoom.Size = new System.Drawing.Size( 275, 40 );
			this.paramDigitalZoom.TabIndex = 14;
			this.paramDigitalZoom.ValueEnum = 0;
			//
			// headingDigitalZoom
			//
			this.headingDigitalZoom.Caption = "Digital Zoom";
			this.headingDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingDigitalZoom.Image = (System.Drawing.Image)(resources.GetObject( "headingDigitalZoom.Image" ));
			this.headingDigitalZoom.Indent1 = 3;
			this.headingDigitalZoom.Indent2 = 0;
			this.headingDigitalZoom.Location = new System.Drawing.Point( 2, 103 );
			this.headingDigitalZoom.Name = "headingDigitalZoom";
			this.headingDigitalZoom.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.headingDigitalZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingDigitalZoom.Size = new System.Drawing.Size( 275, 32 );
			this.headingDigitalZoom.TabIndex = 13;
			this.headingDigitalZoom.ValueEnum = 0;
			//
			// paramOverscan
			//
			this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
			this.paramOverscan.Caption = "Overscan";
			this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOverscan.Indent1 = 12;
			this.paramOverscan.Indent2 = 122;
			this.paramOverscan.Indent3 = 248;
			this.paramOverscan.Location = new System.Drawing.Point( 2, 68 );
			this.paramOverscan.Name = "paramOverscan";
			this.paramOverscan.Parameter = DRATEREX.Tools.ProjectorCommand.Overscan;
			this.paramOverscan.Size = new System.Drawing.Size( 275, 35 );
			this.paramOverscan.TabIndex = 12;
			this.paramOverscan.ValueEnum = 0;
			//
			// paramAspectRatio
			//
			this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
			this.paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAspectRatio.Indent1 = 12;
			this.paramAspectRatio.Indent2 = 122;
			this.paramAspectRatio.Indent3 = 248;
			this.paramAspectRatio.Location = new System.Drawing.Point( 2, 41 );
			this.paramAspectRatio.Name = "paramAspectRatio";
			this.paramAspectRatio.Parameter = DRATEREX.Tools.ProjectorCommand.AspectRatio;
			this.paramAspectRatio.Size = new System.Drawing.Size( 275, 27 );
			this.paramAspectRatio.TabIndex = 0;
			this.paramAspectRatio.ValueEnum = 0;
			//
			// headingGeometryGeneral
			//
			this.headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
			this.headingGeometryGeneral.Caption = "General Settings";
			this.headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingGeometryGeneral.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0 );
			this.headingGeometryGeneral.Image = (System.Drawing.Image)(resources.GetObject( "headingGeometryGeneral.Image" ));
			this.headingGeometryGeneral.Indent1 = 3;
			this.headingGeometryGeneral.Indent2 = 0;
			this.headingGeometryGeneral.Location = new System.Drawing.Point( 2, 9 );
			this.headingGeometryGeneral.Name = "headingGeometryGeneral";
			this.headingGeometryGeneral.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 9 );
			this.headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingGeometryGeneral.Size = new System.Drawing.Size( 275, 32 );
			this.headingGeometryGeneral.TabIndex = 0;
			this.headingGeometryGeneral.TabStop = false;
			this.headingGeometryGeneral.ValueEnum = 0;
			//
			// taskPaneVideoFilters
			//
			this.taskPaneVideoFilters.Controls.Add( this.groupVideoFilters );
			this.taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneVideoFilters.Location = new System.Drawing.Point( 0, 0 );
			this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
			this.taskPaneVideoFilters.Size = new System.Drawing.Size( 279, 822 );
			this.taskPaneVideoFilters.TabIndex = 14;
			//
			// groupVideoFilters
			//
			this.groupVideoFilters.AutoScroll = true;
			this.groupVideoFilters.Controls.Add( this.paramResetNoiseReductionButton );
			this.groupVideoFilters.Controls.Add( this.paramVertNoiseReduction );
			this.groupVideoFilters.Controls.Add( this.paramHorzNoiseReduction );
			this.groupVideoFilters.Controls.Add( this.paramMosquitoNoiseReduction );
			this.groupVideoFilters.Controls.Add( this.paramBlockNoiseReduction );
			this.groupVideoFilters.Controls.Add( this.paramTemporalNoiseReduction );
			this.groupVideoFilters.Controls.Add( this.headingNoiseReduction );
			this.groupVideoFilters.Controls.Add( this.paramSharpness );
			this.groupVideoFilters.Controls.Add( this.headingSharpness );
			this.groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupVideoFilters.Location = new System.Drawing.Point( 0, 0 );
			this.groupVideoFilters.Name = "groupVideoFilters";
			this.groupVideoFilters.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
			this.groupVideoFilters.Size = new System.Drawing.Size( 279, 822 );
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
			this.paramResetNoiseReductionButton.Location = new System.Drawing.Point( 2, 265 );
			this.paramResetNoiseReductionButton.Name = "paramResetNoiseReductionButton";
			this.paramResetNoiseReductionButton.Size = new System.Drawing.Size( 275, 30 );
			this.paramResetNoiseReductionButton.TabIndex = 35;
			this.paramResetNoiseReductionButton.ValueEnum = 0;
			this.paramResetNoiseReductionButton.Clicked += new System.EventHandler( this.buttonResetNoiseReduction_Clicked );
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
			this.paramVertNoiseReduction.Location = new System.Drawing.Point( 2, 234 );
			this.paramVertNoiseReduction.Name = "paramVertNoiseReduction";
			this.paramVertNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.VerticalNoiseReduction;
			this.paramVertNoiseReduction.Size = new System.Drawing.Size( 275, 31 );
			this.paramVertNoiseReduction.TabIndex = 34;
			this.paramVertNoiseReduction.ValueEnum = 0;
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
			this.paramHorzNoiseReduction.Location = new System.Drawing.Point( 2, 208 );
			this.paramHorzNoiseReduction.Name = "paramHorzNoiseReduction";
			this.paramHorzNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.HorizontalNoiseReduction;
			this.paramHorzNoiseReduction.Size = new System.Drawing.Size( 275, 26 );
			this.paramHorzNoiseReduction.TabIndex = 33;
			this.paramHorzNoiseReduction.ValueEnum = 0;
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
			this.paramMosquitoNoiseReduction.Location = new System.Drawing.Point( 2, 182 );
			this.paramMosquitoNoiseReduction.Name = "paramMosquitoNoiseReduction";
			this.paramMosquitoNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.MosquitoNoiseReduction;
			this.paramMosquitoNoiseReduction.Size = new System.Drawing.Size( 275, 26 );
			this.paramMosquitoNoiseReduction.TabIndex = 32;
			this.paramMosquitoNoiseReduction.ValueEnum = 0;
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
			this.paramBlockNoiseReduction.Location = new System.Drawing.Point( 2, 156 );
			this.paramBlockNoiseReduction.Name = "paramBlockNoiseReduction";
			this.paramBlockNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.BlockNoiseReduction;
			this.paramBlockNoiseReduction.Size = new System.Drawing.Size( 275, 26 );
			this.paramBlockNoiseReduction.TabIndex = 31;
			this.paramBlockNoiseReduction.ValueEnum = 0;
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
			this.paramTemporalNoiseReduction.Location = new System.Drawing.Point( 2, 130 );
			this.paramTemporalNoiseReduction.Name = "paramTemporalNoiseReduction";
			this.paramTemporalNoiseReduction.Parameter = DRATEREX.Tools.ProjectorCommand.TemporalNoiseReduction;
			this.paramTemporalNoiseReduction.Size = new System.Drawing.Size( 275, 26 );
			this.paramTemporalNoiseReduction.TabIndex = 30;
			this.paramTemporalNoiseReduction.ValueEnum = 0;
			//
			// headingNoiseReduction
			//
			this.headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
			this.headingNoiseReduction.Caption = "Noise Reduction";
			this.headingNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingNoiseReduction.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0 );
			this.headingNoiseReduction.Image = (System.Drawing.Image)(resources.GetObject( "headingNoiseReduction.Image" ));
			this.headingNoiseReduction.Indent1 = 3;
			this.headingNoiseReduction.Indent2 = 0;
			this.headingNoiseReduction.Location = new System.Drawing.Point( 2, 95 );
			this.headingNoiseReduction.Name = "headingNoiseReduction";
			this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 12 );
			this.headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingNoiseReduction.Size = new System.Drawing.Size( 275, 35 );
			this.headingNoiseReduction.TabIndex = 29;
			this.headingNoiseReduction.TabStop = false;
			this.headingNoiseReduction.ValueEnum = 0;
			//
			// paramSharpness
			//
			this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
			this.paramSharpness.Caption = "Picture Sharpness";
			this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSharpness.Indent1 = 12;
			this.paramSharpness.Indent2 = 17;
			this.paramSharpness.Indent3 = 224;
			this.paramSharpness.Location = new System.Drawing.Point( 2, 44 );
			this.paramSharpness.Name = "paramSharpness";
			this.paramSharpness.NUDIncrement = new decimal( new int[] {
		1,
		0,
		0,
		0} );
			this.paramSharpness.Parameter = DRATEREX.Tools.ProjectorCommand.Sharpness;
			this.paramSharpness.Size = new System.Drawing.Size( 275, 51 );
			this.paramSharpness.TabIndex = 1;
			this.paramSharpness.ValueEnum = 0;
			//
			// headingSharpness
			//
			this.headingSharpness.BackColor = System.Drawing.Color.Transparent;
			this.headingSharpness.Caption = "Sharpness Filters";
			this.headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSharpness.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0 );
			this.headingSharpness.Image = (System.Drawing.Image)(resources.GetObject( "headingSharpness.Image" ));
			this.headingSharpness.Indent1 = 3;
			this.headingSharpness.Indent2 = 0;
			this.headingSharpness.Location = new System.Drawing.Point( 2, 9 );
			this.headingSharpness.Name = "headingSharpness";
			this.headingSharpness.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 12 );
			this.headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSharpness.Size = new System.Drawing.Size( 275, 35 );
			this.headingSharpness.TabIndex = 24;
			this.headingSharpness.TabStop = false;
			this.headingSharpness.ValueEnum = 0;
			//
			// taskPaneVGASetup
			//
			this.taskPaneVGASetup.Controls.Add( this.groupVGASetup );
			this.taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneVGASetup.Location = new System.Drawing.Point( 0, 0 );
			this.taskPaneVGASetup.Name = "taskPaneVGASetup";
			this.taskPaneVGASetup.Size = new System.Drawing.Size( 279, 822 );
			this.taskPaneVGASetup.TabIndex = 17;
			//
			// groupVGASetup
			//
			this.groupVGASetup.AutoScroll = true;
			this.groupVGASetup.Controls.Add( this.paramVGASyncLevel );
			this.groupVGASetup.Controls.Add( this.paramVGATracking );
			this.groupVGASetup.Controls.Add( this.paramVGAPhase );
			this.groupVGASetup.Controls.Add( this.headingVGASetup );
			this.groupVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupVGASetup.Location = new System.Drawing.Point( 0, 0 );
			this.groupVGASetup.Name = "groupVGASetup";
			this.groupVGASetup.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
			this.groupVGASetup.Size = new System.Drawing.Size( 279, 822 );
			this.groupVGASetup.TabIndex = 0;
			//
			// paramVGASyncLevel
			//
			this.paramVGASyncLevel.BackColor = System.Drawing.Color.Transparent;
			this.paramVGASyncLevel.Caption = "Sync Level";
			this.paramVGASyncLevel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVGASyncLevel.Indent1 = 12;
			this.paramVGASyncLevel.Indent2 = 24;
			this.paramVGASyncLevel.Indent3 = 214;
			this.paramVGASyncLevel.Location = new System.Drawing.Point( 2, 129 );
			this.paramVGASyncLevel.Name = "paramVGASyncLevel";
			this.paramVGASyncLevel.NUDIncrement = new decimal( new int[] {
		1,
		0,
		0,
		0} );
			this.paramVGASyncLevel.Parameter = DRATEREX.Tools.ProjectorCommand.VGASyncLevel;
			this.paramVGASyncLevel.Size = new System.Drawing.Size( 275, 44 );
			this.paramVGASyncLevel.TabIndex = 21;
			this.paramVGASyncLevel.ValueEnum = 0;
			//
			// paramVGATracking
			//
			this.paramVGATracking.BackColor = System.Drawing.Color.Transparent;
			this.paramVGATracking.Caption = "Tracking";
			this.paramVGATracking.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVGATracking.Indent1 = 12;
			this.paramVGATracking.Indent2 = 24;
			this.paramVGATracking.Indent3 = 214;
			this.paramVGATracking.Location = new System.Drawing.Point( 2, 85 );
			this.paramVGATracking.Name = "paramVGATracking";
			this.paramVGATracking.NUDIncrement = new decimal( new int[] {
		1,
		0,
		0,
		0} );
			this.paramVGATracking.Parameter = DRATEREX.Tools.ProjectorCommand.VGATracking;
			this.paramVGATracking.Size = new System.Drawing.Size( 275, 44 );
			this.paramVGATracking.TabIndex = 1;
			this.paramVGATracking.ValueEnum = 0;
			//
			// paramVGAPhase
			//
			this.paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
			this.paramVGAPhase.Caption = "Phase";
			this.paramVGAPhase.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVGAPhase.Indent1 = 12;
			this.paramVGAPhase.Indent2 = 24;
			this.paramVGAPhase.Indent3 = 214;
			this.paramVGAPhase.Location = new System.Drawing.Point( 2, 41 );
			this.paramVGAPhase.Name = "paramVGAPhase";
			this.paramVGAPhase.NUDIncrement = new decimal( new int[] {
		1,
		0,
		0,
		0} );
			this.paramVGAPhase.Parameter = DRATEREX.Tools.ProjectorCommand.VGAPhase;
			this.paramVGAPhase.Size = new System.Drawing.Size( 275, 44 );
			this.paramVGAPhase.TabIndex = 0;
			this.paramVGAPhase.ValueEnum = 0;
			//
			// headingVGASetup
			//
			this.headingVGASetup.BackColor = System.Drawing.Color.Transparent;
			this.headingVGASetup.Caption = "VGA Setup";
			this.headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingVGASetup.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0 );
			this.headingVGASetup.Image = (System.Drawing.Image)(resources.GetObject( "headingVGASetup.Image" ));
			this.headingVGASetup.Indent1 = 3;
			this.headingVGASetup.Indent2 = 0;
			this.headingVGASetup.Location = new System.Drawing.Point( 2, 9 );
			this.headingVGASetup.Name = "headingVGASetup";
			this.headingVGASetup.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingVGASetup.Size = new System.Drawing.Size( 275, 32 );
			this.headingVGASetup.TabIndex = 20;
			this.headingVGASetup.TabStop = false;
			this.headingVGASetup.ValueEnum = 0;
			//
			// taskPaneThermalInformation
			//
			this.taskPaneThermalInformation.Controls.Add( this.groupThermalInformation );
			this.taskPaneThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneThermalInformation.Location = new System.Drawing.Point( 0, 0 );
			this.taskPaneThermalInformation.Name = "taskPaneThermalInformation";
			this.taskPaneThermalInformation.Size = new System.Drawing.Size( 279, 822 );
			this.taskPaneThermalInformation.TabIndex = 33;
			this.taskPaneThermalInformation.Visible = false;
			//
			// groupThermalInformation
			//
			this.groupThermalInformation.AutoScroll = true;
			this.groupThermalInformation.Controls.Add( this.paramDmdTemp );
			this.groupThermalInformation.Controls.Add( this.paramPowerInTemp );
			this.groupThermalInformation.Controls.Add( this.parameterHeading9 );
			this.groupThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupThermalInformation.Location = new System.Drawing.Point( 0, 0 );
			this.groupThermalInformation.Name = "groupThermalInformation";
			this.groupThermalInformation.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
			this.groupThermalInformation.Size = new System.Drawing.Size( 279, 822 );
			this.groupThermalInformation.TabIndex = 0;
			//
			// paramDmdTemp
			//
			this.paramDmdTemp.Caption = "DMD Temp";
			this.paramDmdTemp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDmdTemp.Indent1 = 12;
			this.paramDmdTemp.Indent2 = 120;
			this.paramDmdTemp.Location = new System.Drawing.Point( 2, 68 );
			this.paramDmdTemp.MultiLineHeight = 23;
			this.paramDmdTemp.Name = "paramDmdTemp";
			this.paramDmdTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DMDTemp;
			this.paramDmdTemp.Size = new System.Drawing.Size( 275, 27 );
			this.paramDmdTemp.TabIndex = 4;
			this.paramDmdTemp.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.paramDmdTemp.ValueEnum = 0;
			//
			// paramPowerInTemp
			//
			this.paramPowerInTemp.Caption = "Inlet Temp";
			this.paramPowerInTemp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPowerInTemp.Indent1 = 12;
			this.paramPowerInTemp.Indent2 = 120;
			this.paramPowerInTemp.Location = new System.Drawing.Point( 2, 41 );
			this.paramPowerInTemp.MultiLineHeight = 23;
			this.paramPowerInTemp.Name = "paramPowerInTemp";
			this.paramPowerInTemp.Parameter = DRATEREX.Tools.ProjectorCommand.TempPowerIn;
			this.paramPowerInTemp.Size = new System.Drawing.Size( 275, 27 );
			this.paramPowerInTemp.TabIndex = 2;
			this.paramPowerInTemp.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.paramPowerInTemp.ValueEnum = 0;
			//
			// parameterHeading9
			//
			this.parameterHeading9.Caption = "Thermal Information";
			this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading9.Image = (System.Drawing.Image)(resources.GetObject( "parameterHeading9.Image" ));
			this.parameterHeading9.Indent1 = 3;
			this.parameterHeading9.Indent2 = 0;
			this.parameterHeading9.Location = new System.Drawing.Point( 2, 9 );
			this.parameterHeading9.Name = "parameterHeading9";
			this.parameterHeading9.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading9.Size = new System.Drawing.Size( 275, 32 );
			this.parameterHeading9.TabIndex = 1;
			this.parameterHeading9.ValueEnum = 0;
			//
			// taskPaneSystemInformation
			//
			this.taskPaneSystemInformation.Controls.Add( this.groupSystemInformation );
			this.taskPaneSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSystemInformation.Location = new System.Drawing.Point( 0, 0 );
			this.taskPaneSystemInformation.Name = "taskPaneSystemInformation";
			this.taskPaneSystemInformation.Size = new System.Drawing.Size( 279, 822 );
			this.taskPaneSystemInformation.TabIndex = 32;
			this.taskPaneSystemInformation.Visible = false;
			//
			// groupSystemInformation
			//
			this.groupSystemInformation.AutoScroll = true;
			this.groupSystemInformation.Controls.Add( this.paramLaserPowerInfo );
			this.groupSystemInformation.Controls.Add( this.paramAltitudeInfo );
			this.groupSystemInformation.Controls.Add( this.paramACVoltage );
			this.groupSystemInformation.Controls.Add( this.paramAtmosPressure );
			this.groupSystemInformation.Controls.Add( this.paramAtmosAltitude );
			this.groupSystemInformation.Controls.Add( this.heading );
			this.groupSystemInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSystemInformation.Location = new System.Drawing.Point( 0, 0 );
			this.groupSystemInformation.Name = "groupSystemInformation";
			this.groupSystemInformation.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
			this.groupSystemInformation.Size = new System.Drawing.Size( 279, 822 );
			this.groupSystemInformation.TabIndex = 0;
			//
			// paramLaserPowerInfo
			//
			this.paramLaserPowerInfo.Caption = "Laser Power Info";
			this.paramLaserPowerInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserPowerInfo.Indent1 = 12;
			this.paramLaserPowerInfo.Indent2 = 109;
			this.paramLaserPowerInfo.Location = new System.Drawing.Point( 2, 149 );
			this.paramLaserPowerInfo.MultiLineHeight = 23;
			this.paramLaserPowerInfo.Name = "paramLaserPowerInfo";
			this.paramLaserPowerInfo.Parameter = DRATEREX.Tools.ProjectorCommand.LaserPowerInfo;
			this.paramLaserPowerInfo.Size = new System.Drawing.Size( 275, 35 );
			this.paramLaserPowerInfo.TabIndex = 26;
			this.paramLaserPowerInfo.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.paramLaserPowerInfo.ValueEnum = 0;
			//
			// paramAltitudeInfo
			//
			this.paramAltitudeInfo.Caption = "Altitude Info";
			this.paramAltitudeInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAltitudeInfo.Indent1 = 12;
			this.paramAltitudeInfo.Indent2 = 109;
			this.paramAltitudeInfo.Location = new System.Drawing.Point( 2, 122 );
			this.paramAltitudeInfo.MultiLineHeight = 23;
			this.paramAltitudeInfo.Name = "paramAltitudeInfo";
			this.paramAltitudeInfo.Parameter = DRATEREX.Tools.ProjectorCommand.AltitudeInfo;
			this.paramAltitudeInfo.Size = new System.Drawing.Size( 275, 27 );
			this.paramAltitudeInfo.TabIndex = 25;
			this.paramAltitudeInfo.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.paramAltitudeInfo.ValueEnum = 0;
			//
			// paramACVoltage
			//
			this.paramACVoltage.Caption = "AC Voltage";
			this.paramACVoltage.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramACVoltage.Indent1 = 12;
			this.paramACVoltage.Indent2 = 109;
			this.paramACVoltage.Location = new System.Drawing.Point( 2, 95 );
			this.paramACVoltage.MultiLineHeight = 23;
			this.paramACVoltage.Name = "paramACVoltage";
			this.paramACVoltage.Parameter = DRATEREX.Tools.ProjectorCommand.ACVoltage;
			this.paramACVoltage.Size = new System.Drawing.Size( 275, 27 );
			this.paramACVoltage.TabIndex = 19;
			this.paramACVoltage.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.paramACVoltage.ValueEnum = 0;
			//
			// paramAtmosPressure
			//
			this.paramAtmosPressure.Caption = "Pressure";
			this.paramAtmosPressure.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAtmosPressure.Indent1 = 12;
			this.paramAtmosPressure.Indent2 = 109;
			this.paramAtmosPressure.Location = new System.Drawing.Point( 2, 68 );
			this.paramAtmosPressure.MultiLineHeight = 23;
			this.paramAtmosPressure.Name = "paramAtmosPressure";
			this.paramAtmosPressure.Parameter = DRATEREX.Tools.ProjectorCommand.AtmospherePressure;
			this.paramAtmosPressure.Size = new System.Drawing.Size( 275, 27 );
			this.paramAtmosPressure.TabIndex = 24;
			this.paramAtmosPressure.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.paramAtmosPressure.ValueEnum = 0;
			//
			// paramAtmosAltitude
			//
			this.paramAtmosAltitude.Caption = "Altitude";
			this.paramAtmosAltitude.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAtmosAltitude.Indent1 = 12;
			this.paramAtmosAltitude.Indent2 = 109;
			this.paramAtmosAltitude.Location = new System.Drawing.Point( 2, 41 );
			this.paramAtmosAltitude.MultiLineHeight = 23;
			this.paramAtmosAltitude.Name = "paramAtmosAltitude";
			this.paramAtmosAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.AtmosphereAltitude;
			this.paramAtmosAltitude.Size = new System.Drawing.Size( 275, 27 );
			this.paramAtmosAltitude.TabIndex = 23;
			this.paramAtmosAltitude.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.paramAtmosAltitude.ValueEnum = 0;
			//
			// heading
			//
			this.heading.Caption = "System Information";
			this.heading.Dock = System.Windows.Forms.DockStyle.Top;
			this.heading.Image = (System.Drawing.Image)(resources.GetObject( "heading.Image" ));
			this.heading.Indent1 = 3;
			this.heading.Indent2 = 0;
			this.heading.Location = new System.Drawing.Point( 2, 9 );
			this.heading.Name = "heading";
			this.heading.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.heading.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.heading.Size = new System.Drawing.Size( 275, 32 );
			this.heading.TabIndex = 0;
			this.heading.ValueEnum = 0;
			//
			// taskPaneSizePos
			//
			this.taskPaneSizePos.Controls.Add( this.groupSizePos );
			this.taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSizePos.Location = new System.Drawing.Point( 0, 0 );
			this.taskPaneSizePos.Name = "taskPaneSizePos";
			this.taskPaneSizePos.Size = new System.Drawing.Size( 279, 822 );
			this.taskPaneSizePos.TabIndex = 23;
			this.taskPaneSizePos.Visible = false;
			//
			// groupSizePos
			//
			this.groupSizePos.AutoScroll = true;
			this.groupSizePos.Controls.Add( this.paramVPos );
			this.groupSizePos.Controls.Add( this.paramHPos );
			this.groupSizePos.Controls.Add( this.headingGeometryPos );
			this.groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSizePos.Location = new System.Drawing.Point( 0, 0 );
			this.groupSizePos.Name = "groupSizePos";
			this.groupSizePos.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
			this.groupSizePos.Size = new System.Drawing.Size( 279, 822 );
			this.groupSizePos.TabIndex = 0;
			//
			// paramVPos
			//
			this.paramVPos.BackColor = System.Drawing.Color.Transparent;
			this.paramVPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVPos.Indent1 = 12;
			this.paramVPos.Indent2 = 17;
			this.paramVPos.Indent3 = 215;
			this.paramVPos.Location = new System.Drawing.Point( 2, 85 );
			this.paramVPos.Name = "paramVPos";
			this.paramVPos.NUDIncrement = new decimal( new int[] {
		1,
		0,
		0,
		0} );
			this.paramVPos.Parameter = DRATEREX.Tools.ProjectorCommand.VPosition;
			this.paramVPos.Size = new System.Drawing.Size( 275, 52 );
			this.paramVPos.TabIndex = 15;
			this.paramVPos.ValueEnum = 0;
			//
			// paramHPos
			//
			this.paramHPos.BackColor = System.Drawing.Color.Transparent;
			this.paramHPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHPos.Indent1 = 12;
			this.paramHPos.Indent2 = 17;
			this.paramHPos.Indent3 = 215;
			this.paramHPos.Location = new System.Drawing.Point( 2, 43 );
			this.paramHPos.Name = "paramHPos";
			this.paramHPos.NUDIncrement = new decimal( new int[] {
		1,
		0,
		0,
		0} );
			this.paramHPos.Parameter = DRATEREX.Tools.ProjectorCommand.HPosition;
			this.paramHPos.Size = new System.Drawing.Size( 275, 42 );
			this.paramHPos.TabIndex = 13;
			this.paramHPos.ValueEnum = 0;
			//
			// headingGeometryPos
			//
			this.headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
			this.headingGeometryPos.Caption = "Size and Position";
			this.headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingGeometryPos.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0 );
			this.headingGeometryPos.Image = (System.Drawing.Image)(resources.GetObject( "headingGeometryPos.Image" ));
			this.headingGeometryPos.Indent1 = 3;
			this.headingGeometryPos.Indent2 = 0;
			this.headingGeometryPos.Location = new System.Drawing.Point( 2, 9 );
			this.headingGeometryPos.Name = "headingGeometryPos";
			this.headingGeometryPos.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 9 );
			this.headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingGeometryPos.Size = new System.Drawing.Size( 275, 34 );
			this.headingGeometryPos.TabIndex = 14;
			this.headingGeometryPos.TabStop = false;
			this.headingGeometryPos.ValueEnum = 0;
			//
			// taskPanePresets
			//
			this.taskPanePresets.Controls.Add( this.groupPresets );
			this.taskPanePresets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPanePresets.Location = new System.Drawing.Point( 0, 0 );
			this.taskPanePresets.Name = "taskPanePresets";
			this.taskPanePresets.Size = new System.Drawing.Size( 279, 822 );
			this.taskPanePresets.TabIndex = 27;
			this.taskPanePresets.Visible = false;
			//
			// groupPresets
			//
			this.groupPresets.AutoScroll = true;
			this.groupPresets.Controls.Add( this.buttonSavePreset );
			this.groupPresets.Controls.Add( this.buttonRecallPreset );
			this.groupPresets.Controls.Add( this.paramMemoryPreset );
			this.groupPresets.Controls.Add( this.headingMemoryPresets );
			this.groupPresets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPresets.Location = new System.Drawing.Point( 0, 0 );
			this.groupPresets.Name = "groupPresets";
			this.groupPresets.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
			this.groupPresets.Size = new System.Drawing.Size( 279, 822 );
			this.groupPresets.TabIndex = 0;
			//
			// buttonSavePreset
			//
			this.buttonSavePreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.buttonSavePreset.ButtonWidth = 100;
			this.buttonSavePreset.Caption = "Save Preset";
			this.buttonSavePreset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonSavePreset.Image = (System.Drawing.Image)(resources.GetObject( "buttonSavePreset.Image" ));
			this.buttonSavePreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.buttonSavePreset.Indent1 = 12;
			this.buttonSavePreset.Indent2 = 0;
			this.buttonSavePreset.Location = new System.Drawing.Point( 2, 116 );
			this.buttonSavePreset.Name = "buttonSavePreset";
			this.buttonSavePreset.Size = new System.Drawing.Size( 275, 30 );
			this.buttonSavePreset.TabIndex = 4;
			this.buttonSavePreset.ValueEnum = 0;
			this.buttonSavePreset.Clicked += new System.EventHandler( this.buttonSavePreset_Clicked );
			//
			// buttonRecallPreset
			//
			this.buttonRecallPreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.buttonRecallPreset.ButtonWidth = 100;
			this.buttonRecallPreset.Caption = "Recall Preset";
			this.buttonRecallPreset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonRecallPreset.Image = (System.Drawing.Image)(resources.GetObject( "buttonRecallPreset.Image" ));
			this.buttonRecallPreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.buttonRecallPreset.Indent1 = 12;
			this.buttonRecallPreset.Indent2 = 0;
			this.buttonRecallPreset.Location = new System.Drawing.Point( 2, 86 );
			this.buttonRecallPreset.Name = "buttonRecallPreset";
			this.buttonRecallPreset.Size = new System.Drawing.Size( 275, 30 );
			this.buttonRecallPreset.TabIndex = 3;
			this.buttonRecallPreset.ValueEnum = 0;
			this.buttonRecallPreset.Clicked += new System.EventHandler( this.buttonRecallPreset_Clicked );
			//
			// paramMemoryPreset
			//
			this.paramMemoryPreset.BackColor = System.Drawing.Color.Transparent;
			this.paramMemoryPreset.Caption = "Selected Preset";
			this.paramMemoryPreset.DisplayNames = new string[] {
		"Preset A",
		"Preset B",
		"Preset C",
		"Preset D",
		"Default"};
			this.paramMemoryPreset.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramMemoryPreset.Indent1 = 12;
			this.paramMemoryPreset.Indent2 = 109;
			this.paramMemoryPreset.Indent3 = 248;
			this.paramMemoryPreset.Location = new System.Drawing.Point( 2, 46 );
			this.paramMemoryPreset.Name = "paramMemoryPreset";
			this.paramMemoryPreset.Parameter = DRATEREX.Tools.ProjectorCommand.RecallPreset;
			this.paramMemoryPreset.Size = new System.Drawing.Size( 275, 40 );
			this.paramMemoryPreset.TabIndex = 2;
			this.paramMemoryPreset.ValueEnum = 0;
			//
			// headingMemoryPresets
			//
			this.headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
			this.headingMemoryPresets.Caption = "Memory Presets";
			this.headingMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingMemoryPresets.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0 );
			this.headingMemoryPresets.Image = (System.Drawing.Image)(resources.GetObject( "headingMemoryPresets.Image" ));
			this.headingMemoryPresets.Indent1 = 1;
			this.headingMemoryPresets.Indent2 = 0;
			this.headingMemoryPresets.Location = new System.Drawing.Point( 2, 9 );
			this.headingMemoryPresets.Name = "headingMemoryPresets";
			this.headingMemoryPresets.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.headingMemoryPresets.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingMemoryPresets.Size = new System.Drawing.Size( 275, 37 );
			this.headingMemoryPresets.TabIndex = 1;
			this.headingMemoryPresets.TabStop = false;
			this.headingMemoryPresets.ValueEnum = 0;
			//
			// taskPanePIP
			//
			this.taskPanePIP.Controls.Add( this.parameterGroupPIP );
			this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPanePIP.Location = new System.Drawing.Point( 0, 0 );
			this.taskPanePIP.Name = "taskPanePIP";
			this.taskPanePIP.Size = new System.Drawing.Size( 279, 822 );
			this.taskPanePIP.TabIndex = 31;
			this.taskPanePIP.Visible = false;
			//
			// parameterGroupPIP
			//
			this.parameterGroupPIP.AutoScroll = true;
			this.parameterGroupPIP.Controls.Add( this.buttonPIPSwap );
			this.parameterGroupPIP.Controls.Add( this.paramPIPPosition );
			this.parameterGroupPIP.Controls.Add( this.paramPIPInput );
			this.parameterGroupPIP.Controls.Add( this.paramPIPMode );
			this.parameterGroupPIP.Controls.Add( this.headingPIPSettings );
			this.parameterGroupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parameterGroupPIP.Location = new System.Drawing.Point( 0, 0 );
			this.parameterGroupPIP.Name = "parameterGroupPIP";
			this.parameterGroupPIP.Padding = new System.Windows.Forms.Padding( 2, 8, 2, 2 );
			this.parameterGroupPIP.Size = new System.Drawing.Size( 279, 822 );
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
			this.buttonPIPSwap.Location = new System.Drawing.Point( 2, 126 );
			this.buttonPIPSwap.Name = "buttonPIPSwap";
			this.buttonPIPSwap.Size = new System.Drawing.Size( 275, 30 );
			this.buttonPIPSwap.TabIndex = 4;
			this.buttonPIPSwap.ValueEnum = 0;
			this.buttonPIPSwap.Clicked += new System.EventHandler( this.buttonPIPSwap_Clicked );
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
			this.paramPIPPosition.Location = new System.Drawing.Point( 2, 96 );
			this.paramPIPPosition.Name = "paramPIPPosition";
			this.paramPIPPosition.Parameter = DRATEREX.Tools.ProjectorCommand.PipPosition;
			this.paramPIPPosition.Size = new System.Drawing.Size( 275, 30 );
			this.paramPIPPosition.TabIndex = 3;
			this.paramPIPPosition.ValueEnum = 0;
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
			this.paramPIPInput.Location = new System.Drawing.Point( 2, 66 );
			this.paramPIPInput.Name = "paramPIPInput";
			this.paramPIPInput.Parameter = DRATEREX.Tools.ProjectorCommand.PipInput;
			this.paramPIPInput.Size = new System.Drawing.Size( 275, 30 );
			this.paramPIPInput.TabIndex = 2;
			this.paramPIPInput.ValueEnum = 0;
			//
			// paramPIPMode
			//
			this.paramPIPMode.Caption = "PIP Active";
			this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPMode.Indent1 = 16;
			this.paramPIPMode.Indent2 = 0;
			this.paramPIPMode.Location = new System.Drawing.Point( 2, 40 );
			this.paramPIPMode.Name = "paramPIPMode";
			this.paramPIPMode.Parameter = DRATEREX.Tools.ProjectorCommand.PipMode;
			this.paramPIPMode.Size = new System.Drawing.Size( 275, 26 );
			this.paramPIPMode.TabIndex = 1;
			this.paramPIPMode.ValueEnum = 0;
			//
			// headingPIPSettings
			//
			this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingPIPSettings.Caption = "PIP Settings";
			this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPIPSettings.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0 );
			this.headingPIPSettings.Image = (System.Drawing.Image)(resources.GetObject( "headingPIPSettings.Image" ));
			this.headingPIPSettings.Indent1 = 3;
			this.headingPIPSettings.Indent2 = 0;
			this.headingPIPSettings.Location = new System.Drawing.Point( 2, 8 );
			this.headingPIPSettings.Name = "headingPIPSettings";
			this.headingPIPSettings.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPIPSettings.Size = new System.Drawing.Size( 275, 32 );
			this.headingPIPSettings.TabIndex = 5;
			this.headingPIPSettings.TabStop = false;
			this.headingPIPSettings.ValueEnum = 0;
			//
			// taskPaneOSD
			//
			this.taskPaneOSD.Controls.Add( this.paramGroupOSDSettings );
			this.taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneOSD.Location = new System.Drawing.Point( 0, 0 );
			this.taskPaneOSD.Name = "taskPaneOSD";
			this.taskPaneOSD.Size = new System.Drawing.Size( 279, 822 );
			this.taskPaneOSD.TabIndex = 28;
			this.taskPaneOSD.Visible = false;
			//
			// paramGroupOSDSettings
			//
			this.paramGroupOSDSettings.AutoScroll = true;
			this.paramGroupOSDSettings.Controls.Add( this.paramOSDMessageBox );
			this.paramGroupOSDSettings.Controls.Add( this.paramOSDTimer );
			this.paramGroupOSDSettings.Controls.Add( this.paramOSDTransparency );
			this.paramGroupOSDSettings.Controls.Add( this.paramOSDMenuPos );
			this.paramGroupOSDSettings.Controls.Add( this.paramOSDLanguage );
			this.paramGroupOSDSettings.Controls.Add( this.headingOSDSetup );
			this.paramGroupOSDSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paramGroupOSDSettings.Location = new System.Drawing.Point( 0, 0 );
			this.paramGroupOSDSettings.Name = "paramGroupOSDSettings";
			this.paramGroupOSDSettings.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
			this.paramGroupOSDSettings.Size = new System.Drawing.Size( 279, 822 );
			this.paramGroupOSDSettings.TabIndex = 1;
			//
			// paramOSDMessageBox
			//
			this.paramOSDMessageBox.Caption = "Show messages";
			this.paramOSDMessageBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDMessageBox.Indent1 = 17;
			this.paramOSDMessageBox.Indent2 = 0;
			this.paramOSDMessageBox.Location = new System.Drawing.Point( 2, 178 );
			this.paramOSDMessageBox.Name = "paramOSDMessageBox";
			this.paramOSDMessageBox.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMessageBox;
			this.paramOSDMessageBox.Size = new System.Drawing.Size( 275, 32 );
			this.paramOSDMessageBox.TabIndex = 3;
			this.paramOSDMessageBox.ValueEnum = 0;
			//
			// paramOSDTimer
			//
			this.paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
			this.paramOSDTimer.Caption = "Timer";
			this.paramOSDTimer.DisplayNames = new string[] {
		"Always on",
		"10 Seconds",
		"30 Seconds",
		"60 Seconds"};
			this.paramOSDTimer.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDTimer.Indent1 = 12;
			this.paramOSDTimer.Indent2 = 130;
			this.paramOSDTimer.Indent3 = 248;
			this.paramOSDTimer.Location = new System.Drawing.Point( 2, 137 );
			this.paramOSDTimer.Name = "paramOSDTimer";
			this.paramOSDTimer.Parameter = DRATEREX.Tools.ProjectorCommand.OSDTimer;
			this.paramOSDTimer.Size = new System.Drawing.Size( 275, 41 );
			this.paramOSDTimer.TabIndex = 2;
			this.paramOSDTimer.ValueEnum = 0;
			//
			// paramOSDTransparency
			//
			this.paramOSDTransparency.BackColor = System.Drawing.Color.Transparent;
			this.paramOSDTransparency.Caption = "Transparency";
			this.paramOSDTransparency.DisplayNames = new string[] {
		"0%",
		"25%",
		"50%",
		"75%"};
			this.paramOSDTransparency.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDTransparency.Indent1 = 12;
			this.paramOSDTransparency.Indent2 = 130;
			this.paramOSDTransparency.Indent3 = 248;
			this.paramOSDTransparency.Location = new System.Drawing.Point( 2, 105 );
			this.paramOSDTransparency.Name = "paramOSDTransparency";
			this.paramOSDTransparency.Parameter = DRATEREX.Tools.ProjectorCommand.OSDTransparency;
			this.paramOSDTransparency.Size = new System.Drawing.Size( 275, 32 );
			this.paramOSDTransparency.TabIndex = 1;
			this.paramOSDTransparency.ValueEnum = 0;
			//
			// paramOSDMenuPos
			//
			this.paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
			this.paramOSDMenuPos.Caption = "Position";
			this.paramOSDMenuPos.DisplayNames = new string[] {
		"Top Left",
		"Top Right",
		"Bottom Left",
		"Bottom Right",
		"Center"};
			this.paramOSDMenuPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDMenuPos.Indent1 = 12;
			this.paramOSDMenuPos.Indent2 = 130;
			this.paramOSDMenuPos.Indent3 = 248;
			this.paramOSDMenuPos.Location = new System.Drawing.Point( 2, 73 );
			this.paramOSDMenuPos.Name = "paramOSDMenuPos";
			this.paramOSDMenuPos.Parameter = DRATEREX.Tools.ProjectorCommand.OSDMenuPos;
			this.paramOSDMenuPos.Size = new System.Drawing.Size( 275, 32 );
			this.paramOSDMenuPos.TabIndex = 0;
			this.paramOSDMenuPos.ValueEnum = 0;
			//
			// paramOSDLanguage
			//
			this.paramOSDLanguage.Caption = "Language";
			this.paramOSDLanguage.DisplayNames = new string[] {
		"English",
		"Simplified Chinese"};
			this.paramOSDLanguage.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDLanguage.Indent1 = 12;
			this.paramOSDLanguage.Indent2 = 130;
			this.paramOSDLanguage.Indent3 = 248;
			this.paramOSDLanguage.Location = new System.Drawing.Point( 2, 41 );
			this.paramOSDLanguage.Name = "paramOSDLanguage";
			this.paramOSDLanguage.Parameter = DRATEREX.Tools.ProjectorCommand.OSDLanguage;
			this.paramOSDLanguage.Size = new System.Drawing.Size( 275, 32 );
			this.paramOSDLanguage.TabIndex = 4;
			this.paramOSDLanguage.ValueEnum = 0;
			//
			// headingOSDSetup
			//
			this.headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
			this.headingOSDSetup.Caption = "OSD Settings";
			this.headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingOSDSetup.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0 );
			this.headingOSDSetup.Image = (System.Drawing.Image)(resources.GetObject( "headingOSDSetup.Image" ));
			this.headingOSDSetup.Indent1 = 3;
			this.headingOSDSetup.Indent2 = 0;
			this.headingOSDSetup.Location = new System.Drawing.Point( 2, 9 );
			this.headingOSDSetup.Name = "headingOSDSetup";
			this.headingOSDSetup.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.headingOSDSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingOSDSetup.Size = new System.Drawing.Size( 275, 32 );
			this.headingOSDSetup.TabIndex = 0;
			this.headingOSDSetup.TabStop = false;
			this.headingOSDSetup.ValueEnum = 0;
			//
			// taskPaneNetworkSetup
			//
			this.taskPaneNetworkSetup.Controls.Add( this.groupNetworkSetup );
			this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneNetworkSetup.Location = new System.Drawing.Point( 0, 0 );
			this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
			this.taskPaneNetworkSetup.Size = new System.Drawing.Size( 279, 822 );
			this.taskPaneNetworkSetup.TabIndex = 26;
			this.taskPaneNetworkSetup.Visible = false;
			//
			// groupNetworkSetup
			//
			this.groupNetworkSetup.AutoScroll = true;
			this.groupNetworkSetup.Controls.Add( this.buttonApplyLan );
			this.groupNetworkSetup.Controls.Add( this.paramLanAmxControl );
			this.groupNetworkSetup.Controls.Add( this.paramLanDHCP );
			this.groupNetworkSetup.Controls.Add( this.paramLanMac );
			this.groupNetworkSetup.Controls.Add( this.paramLanDNS );
			this.groupNetworkSetup.Controls.Add( this.paramLanGateway );
			this.groupNetworkSetup.Controls.Add( this.paramLanSubnet );
			this.groupNetworkSetup.Controls.Add( this.paramLanIP );
			this.groupNetworkSetup.Controls.Add( this.paramLanMode );
			this.groupNetworkSetup.Controls.Add( this.headingLanProjectorControl );
			this.groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupNetworkSetup.Location = new System.Drawing.Point( 0, 0 );
			this.groupNetworkSetup.Name = "groupNetworkSetup";
			this.groupNetworkSetup.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
			this.groupNetworkSetup.Size = new System.Drawing.Size( 279, 822 );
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
			this.buttonApplyLan.Location = new System.Drawing.Point( 2, 258 );
			this.buttonApplyLan.Name = "buttonApplyLan";
			this.buttonApplyLan.Size = new System.Drawing.Size( 275, 38 );
			this.buttonApplyLan.TabIndex = 3;
			this.buttonApplyLan.ValueEnum = 0;
			this.buttonApplyLan.Clicked += new System.EventHandler( this.buttonApplyLan_Clicked );
			//
			// paramLanAmxControl
			//
			this.paramLanAmxControl.Caption = "AMX control";
			this.paramLanAmxControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanAmxControl.Indent1 = 16;
			this.paramLanAmxControl.Indent2 = 0;
			this.paramLanAmxControl.Location = new System.Drawing.Point( 2, 236 );
			this.paramLanAmxControl.Name = "paramLanAmxControl";
			this.paramLanAmxControl.Parameter = DRATEREX.Tools.ProjectorCommand.LanAmxControl;
			this.paramLanAmxControl.Size = new System.Drawing.Size( 275, 22 );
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
			this.paramLanDHCP.Location = new System.Drawing.Point( 2, 214 );
			this.paramLanDHCP.Name = "paramLanDHCP";
			this.paramLanDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.NetDHCP;
			this.paramLanDHCP.Size = new System.Drawing.Size( 275, 22 );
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
			this.paramLanMac.Location = new System.Drawing.Point( 2, 181 );
			this.paramLanMac.MultiLineHeight = 21;
			this.paramLanMac.Name = "paramLanMac";
			this.paramLanMac.Parameter = DRATEREX.Tools.ProjectorCommand.LanMac;
			this.paramLanMac.ReadOnly = false;
			this.paramLanMac.Size = new System.Drawing.Size( 275, 33 );
			this.paramLanMac.TabIndex = 11;
			this.paramLanMac.TabStop = false;
			this.paramLanMac.TextFont = new System.Drawing.Font( "Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.paramLanMac.ValueEnum = 0;
			//
			// paramLanDNS
			//
			this.paramLanDNS.BackColor = System.Drawing.Color.Transparent;
			this.paramLanDNS.Caption = "DNS";
			this.paramLanDNS.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanDNS.Indent1 = 12;
			this.paramLanDNS.Indent2 = 109;
			this.paramLanDNS.Location = new System.Drawing.Point( 2, 153 );
			this.paramLanDNS.MultiLineHeight = 21;
			this.paramLanDNS.Name = "paramLanDNS";
			this.paramLanDNS.Parameter = DRATEREX.Tools.ProjectorCommand.LanDNS;
			this.paramLanDNS.ReadOnly = false;
			this.paramLanDNS.Size = new System.Drawing.Size( 275, 28 );
			this.paramLanDNS.TabIndex = 5;
			this.paramLanDNS.TabStop = false;
			this.paramLanDNS.TextFont = new System.Drawing.Font( "Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.paramLanDNS.ValueEnum = 0;
			//
			// paramLanGateway
			//
			this.paramLanGateway.BackColor = System.Drawing.Color.Transparent;
			this.paramLanGateway.Caption = "Gateway";
			this.paramLanGateway.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanGateway.Indent1 = 12;
			this.paramLanGateway.Indent2 = 109;
			this.paramLanGateway.Location = new System.Drawing.Point( 2, 125 );
			this.paramLanGateway.MultiLineHeight = 21;
			this.paramLanGateway.Name = "paramLanGateway";
			this.paramLanGateway.Parameter = DRATEREX.Tools.ProjectorCommand.NetGateway;
			this.paramLanGateway.ReadOnly = false;
			this.paramLanGateway.Size = new System.Drawing.Size( 275, 28 );
			this.paramLanGateway.TabIndex = 4;
			this.paramLanGateway.TabStop = false;
			this.paramLanGateway.TextFont = new System.Drawing.Font( "Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.paramLanGateway.ValueEnum = 0;
			//
			// paramLanSubnet
			//
			this.paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
			this.paramLanSubnet.Caption = "Subnet";
			this.paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanSubnet.Indent1 = 12;
			this.paramLanSubnet.Indent2 = 109;
			this.paramLanSubnet.Location = new System.Drawing.Point( 2, 97 );
			this.paramLanSubnet.MultiLineHeight = 21;
			this.paramLanSubnet.Name = "paramLanSubnet";
			this.paramLanSubnet.Parameter = DRATEREX.Tools.ProjectorCommand.LanSubnet;
			this.paramLanSubnet.ReadOnly = false;
			this.paramLanSubnet.Size = new System.Drawing.Size( 275, 28 );
			this.paramLanSubnet.TabIndex = 1;
			this.paramLanSubnet.TabStop = false;
			this.paramLanSubnet.TextFont = new System.Drawing.Font( "Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.paramLanSubnet.ValueEnum = 0;
			//
			// paramLanIP
			//
			this.paramLanIP.BackColor = System.Drawing.Color.Transparent;
			this.paramLanIP.Caption = "IP Address";
			this.paramLanIP.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanIP.Indent1 = 12;
			this.paramLanIP.Indent2 = 109;
			this.paramLanIP.Location = new System.Drawing.Point( 2, 69 );
			this.paramLanIP.MultiLineHeight = 21;
			this.paramLanIP.Name = "paramLanIP";
			this.paramLanIP.Parameter = DRATEREX.Tools.ProjectorCommand.NetIP;
			this.paramLanIP.ReadOnly = false;
			this.paramLanIP.Size = new System.Drawing.Size( 275, 28 );
			this.paramLanIP.TabIndex = 0;
			this.paramLanIP.TabStop = false;
			this.paramLanIP.TextFont = new System.Drawing.Font( "Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
			this.paramLanIP.ValueEnum = 0;
			//
			// paramLanMode
			//
			this.paramLanMode.Caption = "Network Mode";
			this.paramLanMode.DisplayNames = new string[] {
		"Control",
		"Service"};
			this.paramLanMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanMode.Indent1 = 12;
			this.paramLanMode.Indent2 = 109;
			this.paramLanMode.Indent3 = 0;
			this.paramLanMode.Location = new System.Drawing.Point( 2, 41 );
			this.paramLanMode.Name = "paramLanMode";
			this.paramLanMode.Parameter = DRATEREX.Tools.ProjectorCommand.NetworkMode;
			this.paramLanMode.Size = new System.Drawing.Size( 275, 28 );
			this.paramLanMode.TabIndex = 12;
			this.paramLanMode.ValueEnum = 0;
			//
			// headingLanProjectorControl
			//
			this.headingLanProjectorControl.Caption = "Projector Control";
			this.headingLanProjectorControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLanProjectorControl.Image = (System.Drawing.Image)(resources.GetObject( "headingLanProjectorControl.Image" ));
			this.headingLanProjectorControl.Indent1 = 3;
			this.headingLanProjectorControl.Indent2 = 0;
			this.headingLanProjectorControl.Location = new System.Drawing.Point( 2, 9 );
			this.headingLanProjectorControl.Name = "headingLanProjectorControl";
			this.headingLanProjectorControl.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.headingLanProjectorControl.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLanProjectorControl.Size = new System.Drawing.Size( 275, 32 );
			this.headingLanProjectorControl.TabIndex = 8;
			this.headingLanProjectorControl.ValueEnum = 0;
			//
			// taskPaneLiftsAndGains
			//
			this.taskPaneLiftsAndGains.Controls.Add( this.parameterGroup1 );
			this.taskPaneLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLiftsAndGains.Location = new System.Drawing.Point( 0, 0 );
			this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
			this.taskPaneLiftsAndGains.Padding = new System.Windows.Forms.Padding( 0, 9, 0, 0 );
			this.taskPaneLiftsAndGains.Size = new System.Drawing.Size( 279, 822 );
			this.taskPaneLiftsAndGains.TabIndex = 39;
			this.taskPaneLiftsAndGains.Visible = false;
			//
			// parameterGroup1
			//
			this.parameterGroup1.AutoScroll = true;
			this.parameterGroup1.Controls.Add( this.buttonLiftsGainsReset );
			this.parameterGroup1.Controls.Add( this.paramBlueGain );
			this.parameterGroup1.Controls.Add( this.paramGreenGain );
			this.parameterGroup1.Controls.Add( this.paramRedGain );
			this.parameterGroup1.Controls.Add( this.headingRGBGain );
			this.parameterGroup1.Controls.Add( this.paramBlueLift );
			this.parameterGroup1.Controls.Add( this.paramGreenLift );
			this.parameterGroup1.Controls.Add( this.paramRedLift );
			this.parameterGroup1.Controls.Add( this.headingRGBLifts );
			this.parameterGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parameterGroup1.Location = new System.Drawing.Point( 0, 9 );
			this.parameterGroup1.Name = "parameterGroup1";
			this.parameterGroup1.Size = new System.Drawing.Size( 279, 813 );
			this.parameterGroup1.TabIndex = 17;
			//
			// buttonLiftsGainsReset
			//
			this.buttonLiftsGainsReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonLiftsGainsReset.ButtonWidth = 78;
			this.buttonLiftsGainsReset.Caption = "Reset";
			this.buttonLiftsGainsReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonLiftsGainsReset.Indent1 = 3;
			this.buttonLiftsGainsReset.Indent2 = 0;
			this.buttonLiftsGainsReset.Location = new System.Drawing.Point( 0, 294 );
			this.buttonLiftsGainsReset.Name = "buttonLiftsGainsReset";
			this.buttonLiftsGainsReset.Size = new System.Drawing.Size( 279, 30 );
			this.buttonLiftsGainsReset.TabIndex = 25;
			this.buttonLiftsGainsReset.ValueEnum = 0;
			this.buttonLiftsGainsReset.Clicked += new System.EventHandler( this.buttonLiftsGainsReset_Clicked );
			//
			// paramBlueGain
			//
			this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueGain.Indent1 = 12;
			this.paramBlueGain.Indent2 = 17;
			this.paramBlueGain.Indent3 = 196;
			this.paramBlueGain.Location = new System.Drawing.Point( 0, 249 );
			this.paramBlueGain.Name = "paramBlueGain";
			this.paramBlueGain.NUDIncrement = new decimal( new int[] {
		1,
		0,
		0,
		0} );
			this.paramBlueGain.Parameter = DRATEREX.Tools.ProjectorCommand.BlueGain;
			this.paramBlueGain.Size = new System.Drawing.Size( 279, 45 );
			this.paramBlueGain.TabIndex = 24;
			this.paramBlueGain.ValueEnum = 0;
			//
			// paramGreenGain
			//
			this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenGain.Indent1 = 12;
			this.paramGreenGain.Indent2 = 17;
			this.paramGreenGain.Indent3 = 196;
			this.paramGreenGain.Location = new System.Drawing.Point( 0, 214 );
			this.paramGreenGain.Name = "paramGreenGain";
			this.paramGreenGain.NUDIncrement = new decimal( new int[] {
		1,
		0,
		0,
		0} );
			this.paramGreenGain.Parameter = DRATEREX.Tools.ProjectorCommand.GreenGain;
			this.paramGreenGain.Size = new System.Drawing.Size( 279, 35 );
			this.paramGreenGain.TabIndex = 23;
			this.paramGreenGain.ValueEnum = 0;
			//
			// paramRedGain
			//
			this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
			this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedGain.Indent1 = 12;
			this.paramRedGain.Indent2 = 17;
			this.paramRedGain.Indent3 = 196;
			this.paramRedGain.Location = new System.Drawing.Point( 0, 179 );
			this.paramRedGain.Name = "paramRedGain";
			this.paramRedGain.NUDIncrement = new decimal( new int[] {
		1,
		0,
		0,
		0} );
			this.paramRedGain.Parameter = DRATEREX.Tools.ProjectorCommand.RedGain;
			this.paramRedGain.Size = new System.Drawing.Size( 279, 35 );
			this.paramRedGain.TabIndex = 21;
			this.paramRedGain.ValueEnum = 0;
			//
			// headingRGBGain
			//
			this.headingRGBGain.BackColor = System.Drawing.Color.Transparent;
			this.headingRGBGain.Caption = "RGB Gain";
			this.headingRGBGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRGBGain.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0 );
			this.headingRGBGain.Image = (System.Drawing.Image)(resources.GetObject( "headingRGBGain.Image" ));
			this.headingRGBGain.Indent1 = 3;
			this.headingRGBGain.Indent2 = 0;
			this.headingRGBGain.Location = new System.Drawing.Point( 0, 147 );
			this.headingRGBGain.Name = "headingRGBGain";
			this.headingRGBGain.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.headingRGBGain.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRGBGain.Size = new System.Drawing.Size( 279, 32 );
			this.headingRGBGain.TabIndex = 22;
			this.headingRGBGain.TabStop = false;
			this.headingRGBGain.ValueEnum = 0;
		}

		#endregion
	}
}
