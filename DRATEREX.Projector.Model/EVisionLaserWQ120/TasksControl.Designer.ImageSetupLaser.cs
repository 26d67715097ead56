/*
 * Sets icons, layout and click handlers for the panel's links and settings.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Tools;
using System.Diagnostics.CodeAnalysis;
namespace DRATEREX.Projector.Model.EVisionLaserWQ120
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Top-docked children stack in reverse add order, so each heading is added last.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( TasksControl ) );
			this.linkNetworkSetup.Image = ( (System.Drawing.Image)( resources.GetObject( "linkNetworkSetup.Image" ) ) );
			this.linkNetworkSetup.Indent1 = 15;
			this.linkNetworkSetup.Indent2 = 0;
			this.linkNetworkSetup.Location = new System.Drawing.Point( 2, 414 );
			this.linkNetworkSetup.Name = "linkNetworkSetup";
			this.linkNetworkSetup.Size = new System.Drawing.Size( 275, 22 );
			this.linkNetworkSetup.TabIndex = 18;
			this.linkNetworkSetup.Clicked += new System.EventHandler( this.linkNetworkSetup_Clicked );
			// 
			// linkVGASetup
			// 
			this.linkVGASetup.BackColor = System.Drawing.Color.Transparent;
			this.linkVGASetup.Caption = "VGA Setup";
			this.linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkVGASetup.Image = ( (System.Drawing.Image)( resources.GetObject( "linkVGASetup.Image" ) ) );
			this.linkVGASetup.Indent1 = 15;
			this.linkVGASetup.Indent2 = 0;
			this.linkVGASetup.Location = new System.Drawing.Point( 2, 390 );
			this.linkVGASetup.Name = "linkVGASetup";
			this.linkVGASetup.Size = new System.Drawing.Size( 275, 24 );
			this.linkVGASetup.TabIndex = 17;
			this.linkVGASetup.Visible = false;
			this.linkVGASetup.Clicked += new System.EventHandler( this.linkVGASetup_Clicked );
			// 
			// headingTasksSetup
			// 
			this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
			this.headingTasksSetup.Caption = "Setup";
			this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingTasksSetup.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.headingTasksSetup.Image = ( (System.Drawing.Image)( resources.GetObject( "headingTasksSetup.Image" ) ) );
			this.headingTasksSetup.Indent1 = 3;
			this.headingTasksSetup.Indent2 = 0;
			this.headingTasksSetup.Location = new System.Drawing.Point( 2, 359 );
			this.headingTasksSetup.Name = "headingTasksSetup";
			this.headingTasksSetup.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 9 );
			this.headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingTasksSetup.Size = new System.Drawing.Size( 275, 31 );
			this.headingTasksSetup.TabIndex = 13;
			this.headingTasksSetup.TabStop = false;
			// 
			// linkInformation
			// 
			this.linkInformation.BackColor = System.Drawing.Color.Transparent;
			this.linkInformation.Caption = "Information";
			this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkInformation.Image = ( (System.Drawing.Image)( resources.GetObject( "linkInformation.Image" ) ) );
			this.linkInformation.Indent1 = 15;
			this.linkInformation.Indent2 = 0;
			this.linkInformation.Location = new System.Drawing.Point( 2, 324 );
			this.linkInformation.Name = "linkInformation";
			this.linkInformation.Size = new System.Drawing.Size( 275, 35 );
			this.linkInformation.TabIndex = 15;
			this.linkInformation.Clicked += new System.EventHandler( this.linkInformation_Clicked );
			// 
			// linkMemoryPresets
			// 
			this.linkMemoryPresets.BackColor = System.Drawing.Color.Transparent;
			this.linkMemoryPresets.Caption = "Memory Presets";
			this.linkMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkMemoryPresets.Image = ( (System.Drawing.Image)( resources.GetObject( "linkMemoryPresets.Image" ) ) );
			this.linkMemoryPresets.Indent1 = 15;
			this.linkMemoryPresets.Indent2 = 0;
			this.linkMemoryPresets.Location = new System.Drawing.Point( 2, 300 );
			this.linkMemoryPresets.Name = "linkMemoryPresets";
			this.linkMemoryPresets.Size = new System.Drawing.Size( 275, 24 );
			this.linkMemoryPresets.TabIndex = 20;
			this.linkMemoryPresets.Clicked += new System.EventHandler( this.linkMemoryPresets_Clicked );
			// 
			// linkPIPMode
			// 
			this.linkPIPMode.BackColor = System.Drawing.Color.Transparent;
			this.linkPIPMode.Caption = "PIP Mode";
			this.linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkPIPMode.Image = ( (System.Drawing.Image)( resources.GetObject( "linkPIPMode.Image" ) ) );
			this.linkPIPMode.Indent1 = 15;
			this.linkPIPMode.Indent2 = 0;
			this.linkPIPMode.Location = new System.Drawing.Point( 2, 276 );
			this.linkPIPMode.Name = "linkPIPMode";
			this.linkPIPMode.Size = new System.Drawing.Size( 275, 24 );
			this.linkPIPMode.TabIndex = 23;
			this.linkPIPMode.Visible = false;
			this.linkPIPMode.Clicked += new System.EventHandler( this.linkPIPMode_Clicked );
			//
			// link3DSettings
			// 
			this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
			this.link3DSettings.Caption = "3D Settings";
			this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.link3DSettings.Image = ( (System.Drawing.Image)( resources.GetObject( "link3DSettings.Image" ) ) );
			this.link3DSettings.Indent1 = 15;
			this.link3DSettings.Indent2 = 0;
			this.link3DSettings.Location = new System.Drawing.Point( 2, 252 );
			this.link3DSettings.Name = "link3DSettings";
			this.link3DSettings.Size = new System.Drawing.Size( 275, 24 );
			this.link3DSettings.TabIndex = 13;
			this.link3DSettings.Visible = false;
			this.link3DSettings.Clicked += new System.EventHandler( this.link3DSettings_Clicked );
			// 
			// linkLaser
			// 
			this.linkLaser.BackColor = System.Drawing.Color.Transparent;
			this.linkLaser.Caption = "Laser";
			this.linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkLaser.Image = ( (System.Drawing.Image)( resources.GetObject( "linkLaser.Image" ) ) );
			this.linkLaser.Indent1 = 15;
			this.linkLaser.Indent2 = 0;
			this.linkLaser.Location = new System.Drawing.Point( 2, 228 );
			this.linkLaser.Name = "linkLaser";
			this.linkLaser.Size = new System.Drawing.Size( 275, 24 );
			this.linkLaser.TabIndex = 12;
			this.linkLaser.Clicked += new System.EventHandler( this.linkLamps_Clicked );
			// 
			// linkEdgeBlend
			// 
			this.linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
			this.linkEdgeBlend.Caption = "Edge Blend";
			this.linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkEdgeBlend.Image = ( (System.Drawing.Image)( resources.GetObject( "linkEdgeBlend.Image" ) ) );
			this.linkEdgeBlend.Indent1 = 15;
			this.linkEdgeBlend.Indent2 = 0;
			this.linkEdgeBlend.Location = new System.Drawing.Point( 2, 204 );
			this.linkEdgeBlend.Name = "linkEdgeBlend";
			this.linkEdgeBlend.Size = new System.Drawing.Size( 275, 24 );
			this.linkEdgeBlend.TabIndex = 10;
			this.linkEdgeBlend.Visible = false;
			this.linkEdgeBlend.Clicked += new System.EventHandler( this.linkEdgeBlend_Clicked );
			// 
			// linkVideoFilters
			// 
			this.linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
			this.linkVideoFilters.Caption = "Video Filters";
			this.linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkVideoFilters.Image = ( (System.Drawing.Image)( resources.GetObject( "linkVideoFilters.Image" ) ) );
			this.linkVideoFilters.Indent1 = 15;
			this.linkVideoFilters.Indent2 = 0;
			this.linkVideoFilters.Location = new System.Drawing.Point( 2, 180 );
			this.linkVideoFilters.Name = "linkVideoFilters";
			this.linkVideoFilters.Size = new System.Drawing.Size( 275, 24 );
			this.linkVideoFilters.TabIndex = 9;
			this.linkVideoFilters.Clicked += new System.EventHandler( this.linkVideoFilters_Clicked );
			// 
			// linkWarpMode
			// 
			this.linkWarpMode.BackColor = System.Drawing.Color.Transparent;
			this.linkWarpMode.Caption = "Warp Mode";
			this.linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkWarpMode.Image = ( (System.Drawing.Image)( resources.GetObject( "linkWarpMode.Image" ) ) );
			this.linkWarpMode.Indent1 = 15;
			this.linkWarpMode.Indent2 = 0;
			this.linkWarpMode.Location = new System.Drawing.Point( 2, 156 );
			this.linkWarpMode.Name = "linkWarpMode";
			this.linkWarpMode.Size = new System.Drawing.Size( 275, 24 );
			this.linkWarpMode.TabIndex = 8;
			this.linkWarpMode.Visible = false;
			this.linkWarpMode.Clicked += new System.EventHandler( this.linkWarpMode_Clicked );
			// 
			// linkSizePosition
			// 
			this.linkSizePosition.BackColor = System.Drawing.Color.Transparent;
			this.linkSizePosition.Caption = "Size and Position";
			this.linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSizePosition.Image = ( (System.Drawing.Image)( resources.GetObject( "linkSizePosition.Image" ) ) );
			this.linkSizePosition.Indent1 = 15;
			this.linkSizePosition.Indent2 = 0;
			this.linkSizePosition.Location = new System.Drawing.Point( 2, 132 );
			this.linkSizePosition.Name = "linkSizePosition";
			this.linkSizePosition.Size = new System.Drawing.Size( 275, 24 );
			this.linkSizePosition.TabIndex = 7;
			this.linkSizePosition.Visible = false;
			this.linkSizePosition.Clicked += new System.EventHandler( this.linkSizePosition_Clicked );
			// 
			// linkGeometry
			// 
			this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
			this.linkGeometry.Caption = "Geometry";
			this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkGeometry.Image = ( (System.Drawing.Image)( resources.GetObject( "linkGeometry.Image" ) ) );
			this.linkGeometry.Indent1 = 15;
			this.linkGeometry.Indent2 = 0;
			this.linkGeometry.Location = new System.Drawing.Point( 2, 108 );
			this.linkGeometry.Name = "linkGeometry";
			this.linkGeometry.Size = new System.Drawing.Size( 275, 24 );
			this.linkGeometry.TabIndex = 6;
			this.linkGeometry.Clicked += new System.EventHandler( this.linkGeometry_Clicked );
			// 
			// linkColor
			// 
			this.linkColor.BackColor = System.Drawing.Color.Transparent;
			this.linkColor.Caption = "Color";
			this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColor.Image = ( (System.Drawing.Image)( resources.GetObject( "linkColor.Image" ) ) );
			this.linkColor.Indent1 = 15;
			this.linkColor.Indent2 = 0;
			this.linkColor.Location = new System.Drawing.Point( 2, 84 );
			this.linkColor.Name = "linkColor";
			this.linkColor.Size = new System.Drawing.Size( 275, 24 );
			this.linkColor.TabIndex = 4;
			this.linkColor.Clicked += new System.EventHandler( this.linkColor_Clicked );
			// 
			// linkImage
			// 
			this.linkImage.BackColor = System.Drawing.Color.Transparent;
			this.linkImage.Caption = "Image";
			this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkImage.Image = ( (System.Drawing.Image)( resources.GetObject( "linkImage.Image" ) ) );
			this.linkImage.Indent1 = 15;
			this.linkImage.Indent2 = 0;
			this.linkImage.Location = new System.Drawing.Point( 2, 60 );
			this.linkImage.Name = "linkImage";
			this.linkImage.Size = new System.Drawing.Size( 275, 24 );
			this.linkImage.TabIndex = 3;
			this.linkImage.Clicked += new System.EventHandler( this.linkImage_Clicked );
			// 
			// linkLens
			// 
			this.linkLens.BackColor = System.Drawing.Color.Transparent;
			this.linkLens.Caption = "Lens";
			this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkLens.Image = ( (System.Drawing.Image)( resources.GetObject( "linkLens.Image" ) ) );
			this.linkLens.Indent1 = 15;
			this.linkLens.Indent2 = 0;
			this.linkLens.Location = new System.Drawing.Point( 2, 36 );
			this.linkLens.Name = "linkLens";
			this.linkLens.Size = new System.Drawing.Size( 275, 24 );
			this.linkLens.TabIndex = 2;
			this.linkLens.Clicked += new System.EventHandler( this.linkLens_Clicked );
			// 
			// linkInput
			// 
			this.linkInput.BackColor = System.Drawing.Color.Transparent;
			this.linkInput.Caption = "Input Source";
			this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkInput.Image = ( (System.Drawing.Image)( resources.GetObject( "linkInput.Image" ) ) );
			this.linkInput.Indent1 = 15;
			this.linkInput.Indent2 = 0;
			this.linkInput.Location = new System.Drawing.Point( 2, 12 );
			this.linkInput.Name = "linkInput";
			this.linkInput.Size = new System.Drawing.Size( 275, 24 );
			this.linkInput.TabIndex = 0;
			this.linkInput.Clicked += new System.EventHandler( this.linkInput_Clicked );
			// 
			// taskPaneImage
			// 
			this.taskPaneImage.Controls.Add( this.groupImage );
			this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneImage.Location = new System.Drawing.Point( 0, 0 );
			this.taskPaneImage.Name = "taskPaneImage";
			this.taskPaneImage.Size = new System.Drawing.Size( 279, 822 );
			this.taskPaneImage.TabIndex = 4;
			// 
			// groupImage
			// 
			this.groupImage.AutoScroll = true;
			this.groupImage.Controls.Add( this.linkImageVGASetup );
			this.groupImage.Controls.Add( this.linkImageVideoFilters );
			this.groupImage.Controls.Add( this.linkSizeAndPosition );
			this.groupImage.Controls.Add( this.headingImageFurther );
			this.groupImage.Controls.Add( this.paramFreeze );
			this.groupImage.Controls.Add( this.paramDarkTime );
			this.groupImage.Controls.Add( this.headingImagePicture );
			this.groupImage.Controls.Add( this.paramSaturation );
			this.groupImage.Controls.Add( this.paramHue );
			this.groupImage.Controls.Add( this.headingHue );
			this.groupImage.Controls.Add( this.paramGamma );
			this.groupImage.Controls.Add( this.paramContrast );
			this.groupImage.Controls.Add( this.paramBrightness );
			this.groupImage.Controls.Add( this.headingBrightness );
			this.groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupImage.Location = new System.Drawing.Point( 0, 0 );
			this.groupImage.Name = "groupImage";
			this.groupImage.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
			this.groupImage.Size = new System.Drawing.Size( 279, 822 );
			this.groupImage.TabIndex = 0;
			// 
			// linkImageVGASetup
			// 
			this.linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
			this.linkImageVGASetup.Caption = "VGA Setup";
			this.linkImageVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkImageVGASetup.Image = ( (System.Drawing.Image)( resources.GetObject( "linkImageVGASetup.Image" ) ) );
			this.linkImageVGASetup.Indent1 = 17;
			this.linkImageVGASetup.Indent2 = 0;
			this.linkImageVGASetup.Location = new System.Drawing.Point( 2, 479 );
			this.linkImageVGASetup.Name = "linkImageVGASetup";
			this.linkImageVGASetup.Size = new System.Drawing.Size( 275, 24 );
			this.linkImageVGASetup.TabIndex = 7;
			this.linkImageVGASetup.Visible = false;
			this.linkImageVGASetup.Clicked += new System.EventHandler( this.linkImageVGASetup_Clicked );
			// 
			// linkImageVideoFilters
			// 
			this.linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
			this.linkImageVideoFilters.Caption = "Video Filters";
			this.linkImageVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkImageVideoFilters.Image = ( (System.Drawing.Image)( resources.GetObject( "linkImageVideoFilters.Image" ) ) );
			this.linkImageVideoFilters.Indent1 = 17;
			this.linkImageVideoFilters.Indent2 = 0;
			this.linkImageVideoFilters.Location = new System.Drawing.Point( 2, 455 );
			this.linkImageVideoFilters.Name = "linkImageVideoFilters";
			this.linkImageVideoFilters.Size = new System.Drawing.Size( 275, 24 );
			this.linkImageVideoFilters.TabIndex = 6;
			this.linkImageVideoFilters.Clicked += new System.EventHandler( this.linkImageVideoFilters_Clicked );
			// 
			// linkSizeAndPosition
			// 
			this.linkSizeAndPosition.BackColor = System.Drawing.Color.Transparent;
			this.linkSizeAndPosition.Caption = "Adjust Size and Position";
			this.linkSizeAndPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSizeAndPosition.Image = ( (System.Drawing.Image)( resources.GetObject( "linkSizeAndPosition.Image" ) ) );
			this.linkSizeAndPosition.Indent1 = 17;
			this.linkSizeAndPosition.Indent2 = 0;
			this.linkSizeAndPosition.Location = new System.Drawing.Point( 2, 430 );
			this.linkSizeAndPosition.Name = "linkSizeAndPosition";
			this.linkSizeAndPosition.Size = new System.Drawing.Size( 275, 25 );
			this.linkSizeAndPosition.TabIndex = 13;
			this.linkSizeAndPosition.Visible = false;
			this.linkSizeAndPosition.Clicked += new System.EventHandler( this.linkSizeAndPosition_Clicked );
			// 
			// headingImageFurther
			// 
			this.headingImageFurther.BackColor = System.Drawing.Color.Transparent;
			this.headingImageFurther.Caption = "Further Settings";
			this.headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingImageFurther.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.headingImageFurther.Image = ( (System.Drawing.Image)( resources.GetObject( "headingImageFurther.Image" ) ) );
			this.headingImageFurther.Indent1 = 3;
			this.headingImageFurther.Indent2 = 0;
			this.headingImageFurther.Location = new System.Drawing.Point( 2, 393 );
			this.headingImageFurther.Name = "headingImageFurther";
			this.headingImageFurther.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 9 );
			this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingImageFurther.Size = new System.Drawing.Size( 275, 37 );
			this.headingImageFurther.TabIndex = 8;
			this.headingImageFurther.TabStop = false;
			// 
			// paramFreeze
			// 
			this.paramFreeze.Caption = "Freeze";
			this.paramFreeze.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFreeze.Indent1 = 17;
			this.paramFreeze.Indent2 = 0;
			this.paramFreeze.Location = new System.Drawing.Point( 2, 355 );
			this.paramFreeze.Name = "paramFreeze";
			this.paramFreeze.Parameter = ProjectorCommand.Freeze;
			this.paramFreeze.Size = new System.Drawing.Size( 275, 38 );
			this.paramFreeze.TabIndex = 10;
			// 
			// paramDarkTime
			// 
			this.paramDarkTime.Caption = "Smear Reduction";
			this.paramDarkTime.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDarkTime.Indent1 = 17;
			this.paramDarkTime.Indent2 = 0;
			this.paramDarkTime.Location = new System.Drawing.Point( 2, 329 );
			this.paramDarkTime.Name = "paramDarkTime";
			this.paramDarkTime.Parameter = ProjectorCommand.DarkTime;
			this.paramDarkTime.Size = new System.Drawing.Size( 275, 26 );
			this.paramDarkTime.TabIndex = 14;
			// 
			// headingImagePicture
			// 
			this.headingImagePicture.Caption = "Picture";
			this.headingImagePicture.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingImagePicture.Image = ( (System.Drawing.Image)( resources.GetObject( "headingImagePicture.Image" ) ) );
			this.headingImagePicture.Indent1 = 3;
			this.headingImagePicture.Indent2 = 0;
			this.headingImagePicture.Location = new System.Drawing.Point( 2, 297 );
			this.headingImagePicture.Name = "headingImagePicture";
			this.headingImagePicture.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.headingImagePicture.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingImagePicture.Size = new System.Drawing.Size( 275, 32 );
			this.headingImagePicture.TabIndex = 9;
			// 
			// paramSaturation
			// 
			this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
			this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSaturation.Indent1 = 12;
			this.paramSaturation.Indent2 = 17;
			this.paramSaturation.Indent3 = 225;
			this.paramSaturation.Location = new System.Drawing.Point( 2, 250 );
			this.paramSaturation.Name = "paramSaturation";
			this.paramSaturation.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.paramSaturation.Parameter = ProjectorCommand.Saturation;
			this.paramSaturation.Size = new System.Drawing.Size( 275, 47 );
			this.paramSaturation.TabIndex = 4;
			// 
			// paramHue
			// 
			this.paramHue.BackColor = System.Drawing.Color.Transparent;
			this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHue.Indent1 = 12;
			this.paramHue.Indent2 = 17;
			this.paramHue.Indent3 = 225;
			this.paramHue.Location = new System.Drawing.Point( 2, 212 );
			this.paramHue.Name = "paramHue";
			this.paramHue.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.paramHue.Parameter = ProjectorCommand.Hue;
			this.paramHue.Size = new System.Drawing.Size( 275, 38 );
			this.paramHue.TabIndex = 3;
			// 
			// headingHue
			// 
			this.headingHue.BackColor = System.Drawing.Color.Transparent;
			this.headingHue.Caption = "Hue and Saturation";
			this.headingHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingHue.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.headingHue.Image = ( (System.Drawing.Image)( resources.GetObject( "headingHue.Image" ) ) );
			this.headingHue.Indent1 = 3;
			this.headingHue.Indent2 = 0;
			this.headingHue.Location = new System.Drawing.Point( 2, 175 );
			this.headingHue.Name = "headingHue";
			this.headingHue.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 9 );
			this.headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingHue.Size = new System.Drawing.Size( 275, 37 );
			this.headingHue.TabIndex = 4;
			this.headingHue.TabStop = false;
			// 
			// paramGamma
			// 
			this.paramGamma.BackColor = System.Drawing.Color.Transparent;
			this.paramGamma.Caption = "Gamma";
			this.paramGamma.DisplayNames = new string[] {
        "1.0",
        "1.8",
        "2.0",
        "2.2",
        "2.35",
        "2.5",
        "S-Curve",
        "DICOM"};
			this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGamma.Indent1 = 12;
			this.paramGamma.Indent2 = 135;
			this.paramGamma.Indent3 = 245;
			this.paramGamma.Location = new System.Drawing.Point( 2, 131 );
			this.paramGamma.Name = "paramGamma";
			this.paramGamma.Parameter = ProjectorCommand.Gamma;
			this.paramGamma.Size = new System.Drawing.Size( 275, 44 );
			this.paramGamma.TabIndex = 2;
			// 
			// paramContrast
			// 
			this.paramContrast.BackColor = System.Drawing.Color.Transparent;
			this.paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramContrast.Indent1 = 12;
			this.paramContrast.Indent2 = 17;
			this.paramContrast.Indent3 = 225;
			this.paramContrast.Location = new System.Drawing.Point( 2, 84 );
			this.paramContrast.Name = "paramContrast";
			this.paramContrast.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.paramContrast.Parameter = ProjectorCommand.Contrast;
			this.paramContrast.Size = new System.Drawing.Size( 275, 47 );
			this.paramContrast.TabIndex = 1;
			// 
			// paramBrightness
			// 
			this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
			this.paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBrightness.Indent1 = 12;
			this.paramBrightness.Indent2 = 17;
			this.paramBrightness.Indent3 = 225;
			this.paramBrightness.Location = new System.Drawing.Point( 2, 46 );
			this.paramBrightness.Name = "paramBrightness";
			this.paramBrightness.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.paramBrightness.Parameter = ProjectorCommand.Brightness;
			this.paramBrightness.Size = new System.Drawing.Size( 275, 38 );
			this.paramBrightness.TabIndex = 0;
			// 
			// headingBrightness
			// 
			this.headingBrightness.BackColor = System.Drawing.Color.Transparent;
			this.headingBrightness.Caption = "Brightness and Contrast";
			this.headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingBrightness.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.headingBrightness.Image = ( (System.Drawing.Image)( resources.GetObject( "headingBrightness.Image" ) ) );
			this.headingBrightness.Indent1 = 3;
			this.headingBrightness.Indent2 = 0;
			this.headingBrightness.Location = new System.Drawing.Point( 2, 9 );
			this.headingBrightness.Name = "headingBrightness";
			this.headingBrightness.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 9 );
			this.headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingBrightness.Size = new System.Drawing.Size( 275, 37 );
			this.headingBrightness.TabIndex = 0;
			this.headingBrightness.TabStop = false;
			this.headingBrightness.Tag = "XC";
			//
			// taskPaneSetup
			// 
			this.taskPaneSetup.Controls.Add( this.groupSetup );
			this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSetup.Location = new System.Drawing.Point( 0, 0 );
			this.taskPaneSetup.Name = "taskPaneSetup";
			this.taskPaneSetup.Size = new System.Drawing.Size( 279, 822 );
			this.taskPaneSetup.TabIndex = 10;
			// 
			// groupSetup
			// 
			this.groupSetup.AutoScroll = true;
			this.groupSetup.Controls.Add( this.linkClockSetup );
			this.groupSetup.Controls.Add( this.linkPowerSetup );
			this.groupSetup.Controls.Add( this.linkSetupInfrared );
			this.groupSetup.Controls.Add( this.linkSetupMemoryPresets );
			this.groupSetup.Controls.Add( this.linkSetupOSD );
			this.groupSetup.Controls.Add( this.linkSetupNetwork );
			this.groupSetup.Controls.Add( this.linkSetupVGA );
			this.groupSetup.Controls.Add( this.headingSetupFurther );
			this.groupSetup.Controls.Add( this.buttonResetDefaults );
			this.groupSetup.Controls.Add( this.headingFactoryDefaults );
			this.groupSetup.Controls.Add( this.paramInstantStartup );
			this.groupSetup.Controls.Add( this.paramStartupLogo );
			this.groupSetup.Controls.Add( this.paramAutoSourceInput );
			this.groupSetup.Controls.Add( this.paramStandbyPeriod );
			this.groupSetup.Controls.Add( this.paramStandbyPowerSetup );
			this.groupSetup.Controls.Add( this.paramHighAltitude );
			this.groupSetup.Controls.Add( this.paramScreenSetting );
			this.groupSetup.Controls.Add( this.paramCoolingCondition );
			this.groupSetup.Controls.Add( this.paramBlankScreen );
			this.groupSetup.Controls.Add( this.paramTrigger2 );
			this.groupSetup.Controls.Add( this.paramTrigger1 );
			this.groupSetup.Controls.Add( this.paramSetupOrientation );
			this.groupSetup.Controls.Add( this.headingSetupConfig );
			this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSetup.Location = new System.Drawing.Point( 0, 0 );
			this.groupSetup.Name = "groupSetup";
			this.groupSetup.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
			this.groupSetup.Size = new System.Drawing.Size( 279, 822 );
			this.groupSetup.TabIndex = 0;
			// 
			// linkClockSetup
			// 
			this.linkClockSetup.Caption = "Clock Setup";
			this.linkClockSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkClockSetup.Image = ( (System.Drawing.Image)( resources.GetObject( "linkClockSetup.Image" ) ) );
			this.linkClockSetup.Indent1 = 15;
			this.linkClockSetup.Indent2 = 0;
			this.linkClockSetup.Location = new System.Drawing.Point( 2, 625 );
			this.linkClockSetup.Name = "linkClockSetup";
			this.linkClockSetup.Size = new System.Drawing.Size( 275, 22 );
			this.linkClockSetup.TabIndex = 30;
			this.linkClockSetup.Clicked += new System.EventHandler( this.linkSetupClockSetup_Clicked );
			// 
			// linkPowerSetup
			// 
			this.linkPowerSetup.Caption = "Power Setup";
			this.linkPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkPowerSetup.Image = ( (System.Drawing.Image)( resources.GetObject( "linkPowerSetup.Image" ) ) );
			this.linkPowerSetup.Indent1 = 15;
			this.linkPowerSetup.Indent2 = 0;
			this.linkPowerSetup.Location = new System.Drawing.Point( 2, 603 );
			this.linkPowerSetup.Name = "linkPowerSetup";
			this.linkPowerSetup.Size = new System.Drawing.Size( 275, 22 );
			this.linkPowerSetup.TabIndex = 29;
			this.linkPowerSetup.Clicked += new System.EventHandler( this.linkSetupPowerSetup_Clicked );
			// 
			// linkSetupInfrared
			// 
			this.linkSetupInfrared.Caption = "Infrared Setup";
			this.linkSetupInfrared.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupInfrared.Image = ( (System.Drawing.Image)( resources.GetObject( "linkSetupInfrared.Image" ) ) );
			this.linkSetupInfrared.Indent1 = 15;
			this.linkSetupInfrared.Indent2 = 0;
			this.linkSetupInfrared.Location = new System.Drawing.Point( 2, 581 );
			this.linkSetupInfrared.Name = "linkSetupInfrared";
			this.linkSetupInfrared.Size = new System.Drawing.Size( 275, 22 );
			this.linkSetupInfrared.TabIndex = 28;
			this.linkSetupInfrared.Clicked += new System.EventHandler( this.linkSetupInfrared_Clicked );
			// 
			// linkSetupMemoryPresets
			// 
			this.linkSetupMemoryPresets.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupMemoryPresets.Caption = "Memory Presets Setup";
			this.linkSetupMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupMemoryPresets.Image = ( (System.Drawing.Image)( resources.GetObject( "linkSetupMemoryPresets.Image" ) ) );
			this.linkSetupMemoryPresets.Indent1 = 15;
			this.linkSetupMemoryPresets.Indent2 = 0;
			this.linkSetupMemoryPresets.Location = new System.Drawing.Point( 2, 559 );
			this.linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
			this.linkSetupMemoryPresets.Size = new System.Drawing.Size( 275, 22 );
			this.linkSetupMemoryPresets.TabIndex = 25;
			this.linkSetupMemoryPresets.Clicked += new System.EventHandler( this.linkSetupMemoryPresets_Clicked );
			// 
			// linkSetupOSD
			// 
			this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupOSD.Caption = "On Screen Display Setup";
			this.linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupOSD.Image = ( (System.Drawing.Image)( resources.GetObject( "linkSetupOSD.Image" ) ) );
			this.linkSetupOSD.Indent1 = 15;
			this.linkSetupOSD.Indent2 = 0;
			this.linkSetupOSD.Location = new System.Drawing.Point( 2, 537 );
			this.linkSetupOSD.Name = "linkSetupOSD";
			this.linkSetupOSD.Size = new System.Drawing.Size( 275, 22 );
			this.linkSetupOSD.TabIndex = 24;
			this.linkSetupOSD.Clicked += new System.EventHandler( this.linkSetupOSD_Clicked );
			// 
			// linkSetupNetwork
			// 
			this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupNetwork.Caption = "Network Setup";
			this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupNetwork.Image = ( (System.Drawing.Image)( resources.GetObject( "linkSetupNetwork.Image" ) ) );
			this.linkSetupNetwork.Indent1 = 15;
			this.linkSetupNetwork.Indent2 = 0;
			this.linkSetupNetwork.Location = new System.Drawing.Point( 2, 515 );
			this.linkSetupNetwork.Name = "linkSetupNetwork";
			this.linkSetupNetwork.Size = new System.Drawing.Size( 275, 22 );
			this.linkSetupNetwork.TabIndex = 9;
			this.linkSetupNetwork.Clicked += new System.EventHandler( this.linkSetupNetwork_Clicked );
			// 
			// linkSetupVGA
			// 
			this.linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupVGA.Caption = "VGA Setup";
			this.linkSetupVGA.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupVGA.Image = ( (System.Drawing.Image)( resources.GetObject( "linkSetupVGA.Image" ) ) );
			this.linkSetupVGA.Indent1 = 15;
			this.linkSetupVGA.Indent2 = 0;
			this.linkSetupVGA.Location = new System.Drawing.Point( 2, 493 );
			this.linkSetupVGA.Name = "linkSetupVGA";
			this.linkSetupVGA.Size = new System.Drawing.Size( 275, 22 );
			this.linkSetupVGA.TabIndex = 5;
			this.linkSetupVGA.Visible = false;
			this.linkSetupVGA.Clicked += new System.EventHandler( this.linkSetupVGA_Clicked );
			// 
			// headingSetupFurther
			// 
			this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
			this.headingSetupFurther.Caption = "Further Setup";
			this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSetupFurther.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.headingSetupFurther.Image = ( (System.Drawing.Image)( resources.GetObject( "headingSetupFurther.Image" ) ) );
			this.headingSetupFurther.Indent1 = 3;
			this.headingSetupFurther.Indent2 = 0;
			this.headingSetupFurther.Location = new System.Drawing.Point( 2, 461 );
			this.headingSetupFurther.Name = "headingSetupFurther";
			this.headingSetupFurther.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSetupFurther.Size = new System.Drawing.Size( 275, 32 );
			this.headingSetupFurther.TabIndex = 3;
			this.headingSetupFurther.TabStop = false;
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
			this.buttonResetDefaults.Location = new System.Drawing.Point( 2, 415 );
			this.buttonResetDefaults.Name = "buttonResetDefaults";
			this.buttonResetDefaults.Size = new System.Drawing.Size( 275, 46 );
			this.buttonResetDefaults.TabIndex = 8;
			this.buttonResetDefaults.Clicked += new System.EventHandler( this.buttonResetDefaults_Clicked );
			// 
			// headingFactoryDefaults
			// 
			this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
			this.headingFactoryDefaults.Caption = "Factory Defaults";
			this.headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingFactoryDefaults.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.headingFactoryDefaults.Image = ( (System.Drawing.Image)( resources.GetObject( "headingFactoryDefaults.Image" ) ) );
			this.headingFactoryDefaults.Indent1 = 3;
			this.headingFactoryDefaults.Indent2 = 0;
			this.headingFactoryDefaults.Location = new System.Drawing.Point( 2, 383 );
			this.headingFactoryDefaults.Name = "headingFactoryDefaults";
			this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingFactoryDefaults.Size = new System.Drawing.Size( 275, 32 );
			this.headingFactoryDefaults.TabIndex = 7;
			// 
			// paramInstantStartup
			// 
			this.paramInstantStartup.BackColor = System.Drawing.Color.Transparent;
			this.paramInstantStartup.Caption = "Instant Startup";
			this.paramInstantStartup.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInstantStartup.Indent1 = 17;
			this.paramInstantStartup.Indent2 = 0;
			this.paramInstantStartup.Location = new System.Drawing.Point( 2, 351 );
			this.paramInstantStartup.Name = "paramInstantStartup";
			this.paramInstantStartup.Parameter = ProjectorCommand.InstantStartup;
			this.paramInstantStartup.Size = new System.Drawing.Size( 275, 32 );
			this.paramInstantStartup.TabIndex = 33;
			// 
			// paramStartupLogo
			// 
			this.paramStartupLogo.BackColor = System.Drawing.Color.Transparent;
			this.paramStartupLogo.Caption = "Display Startup Logo";
			this.paramStartupLogo.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramStartupLogo.Indent1 = 17;
			this.paramStartupLogo.Indent2 = 0;
			this.paramStartupLogo.Location = new System.Drawing.Point( 2, 325 );
			this.paramStartupLogo.Name = "paramStartupLogo";
			this.paramStartupLogo.Parameter = ProjectorCommand.StartupLogo;
			this.paramStartupLogo.Size = new System.Drawing.Size( 275, 26 );
			this.paramStartupLogo.TabIndex = 14;
			// 
			// paramAutoSourceInput
			// 
			this.paramAutoSourceInput.BackColor = System.Drawing.Color.Transparent;
			this.paramAutoSourceInput.Caption = "Auto Source Input";
			this.paramAutoSourceInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAutoSourceInput.Indent1 = 17;
			this.paramAutoSourceInput.Indent2 = 0;
			this.paramAutoSourceInput.Location = new System.Drawing.Point( 2, 299 );
			this.paramAutoSourceInput.Name = "paramAutoSourceInput";
			this.paramAutoSourceInput.Parameter = ProjectorCommand.AutoSource;
			this.paramAutoSourceInput.Size = new System.Drawing.Size( 275, 26 );
			this.paramAutoSourceInput.TabIndex = 15;
			// 
			// paramStandbyPeriod
			// 
			this.paramStandbyPeriod.Caption = "Standby Period";
			this.paramStandbyPeriod.DisplayNames = new string[] {
        "30 minutes",
        "60 minutes",
        "90 minutes"};
			this.paramStandbyPeriod.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramStandbyPeriod.Indent1 = 12;
			this.paramStandbyPeriod.Indent2 = 118;
			this.paramStandbyPeriod.Indent3 = 248;
			this.paramStandbyPeriod.Location = new System.Drawing.Point( 2, 265 );
			this.paramStandbyPeriod.Name = "paramStandbyPeriod";
			this.paramStandbyPeriod.Parameter = ProjectorCommand.StandbyPeriod;
			this.paramStandbyPeriod.Size = new System.Drawing.Size( 275, 34 );
			this.paramStandbyPeriod.TabIndex = 34;
			// 
			// paramStandbyPowerSetup
			// 
			this.paramStandbyPowerSetup.Caption = "Standby Power";
			this.paramStandbyPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramStandbyPowerSetup.Indent1 = 12;
			this.paramStandbyPowerSetup.Indent2 = 118;
			this.paramStandbyPowerSetup.Indent3 = 248;
			this.paramStandbyPowerSetup.Location = new System.Drawing.Point( 2, 237 );
			this.paramStandbyPowerSetup.Name = "paramStandbyPowerSetup";
			this.paramStandbyPowerSetup.Parameter = ProjectorCommand.StandbyPower;
			this.paramStandbyPowerSetup.Size = new System.Drawing.Size( 275, 28 );
			this.paramStandbyPowerSetup.TabIndex = 32;
			// 
			// paramHighAltitude
			// 
			this.paramHighAltitude.Caption = "High Altitude";
			this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHighAltitude.Indent1 = 12;
			this.paramHighAltitude.Indent2 = 118;
			this.paramHighAltitude.Indent3 = 248;
			this.paramHighAltitude.Location = new System.Drawing.Point( 2, 209 );
			this.paramHighAltitude.Name = "paramHighAltitude";
			this.paramHighAltitude.Parameter = ProjectorCommand.HighAltitude;
			this.paramHighAltitude.Size = new System.Drawing.Size( 275, 28 );
			this.paramHighAltitude.TabIndex = 31;
			// 
			// paramScreenSetting
			// 
			this.paramScreenSetting.Caption = "Screen Setting";
			this.paramScreenSetting.DisplayNames = new string[] {
        "16:10",
        "16:9",
        "4:3"};
			this.paramScreenSetting.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramScreenSetting.Indent1 = 12;
			this.paramScreenSetting.Indent2 = 118;
			this.paramScreenSetting.Indent3 = 248;
			this.paramScreenSetting.Location = new System.Drawing.Point( 2, 181 );
			this.paramScreenSetting.Name = "paramScreenSetting";
			this.paramScreenSetting.Parameter = ProjectorCommand.ScreenSetting;
			this.paramScreenSetting.Size = new System.Drawing.Size( 275, 28 );
			this.paramScreenSetting.TabIndex = 27;
			// 
			// paramCoolingCondition
			// 
			this.paramCoolingCondition.Caption = "Cooling Condition";
			this.paramCoolingCondition.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramCoolingCondition.Indent1 = 12;
			this.paramCoolingCondition.Indent2 = 118;
			this.paramCoolingCondition.Indent3 = 248;
			this.paramCoolingCondition.Location = new System.Drawing.Point( 2, 153 );
			this.paramCoolingCondition.Name = "paramCoolingCondition";
			this.paramCoolingCondition.Parameter = ProjectorCommand.CoolingCondition;
			this.paramCoolingCondition.Size = new System.Drawing.Size( 275, 28 );
			this.paramCoolingCondition.TabIndex = 26;
			// 
			// paramBlankScreen
			// 
			this.paramBlankScreen.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankScreen.Caption = "Blank Screen";
			this.paramBlankScreen.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankScreen.Indent1 = 12;
			this.paramBlankScreen.Indent2 = 118;
			this.paramBlankScreen.Indent3 = 248;
			this.paramBlankScreen.Location = new System.Drawing.Point( 2, 125 );
			this.paramBlankScreen.Name = "paramBlankScreen";
			this.paramBlankScreen.Parameter = ProjectorCommand.BlankScreen;
			this.paramBlankScreen.Size = new System.Drawing.Size( 275, 28 );
			this.paramBlankScreen.TabIndex = 13;
			// 
			// paramTrigger2
			// 
			this.paramTrigger2.BackColor = System.Drawing.Color.Transparent;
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
			this.paramTrigger2.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramTrigger2.Indent1 = 12;
			this.paramTrigger2.Indent2 = 118;
			this.paramTrigger2.Indent3 = 248;
			this.paramTrigger2.Location = new System.Drawing.Point( 2, 97 );
			this.paramTrigger2.Name = "paramTrigger2";
			this.paramTrigger2.Parameter = ProjectorCommand.Trigger2;
			this.paramTrigger2.Size = new System.Drawing.Size( 275, 28 );
			this.paramTrigger2.TabIndex = 1;
			// 
			// paramTrigger1
			// 
			this.paramTrigger1.BackColor = System.Drawing.Color.Transparent;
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
			this.paramTrigger1.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramTrigger1.Indent1 = 12;
			this.paramTrigger1.Indent2 = 118;
			this.paramTrigger1.Indent3 = 248;
			this.paramTrigger1.Location = new System.Drawing.Point( 2, 69 );
			this.paramTrigger1.Name = "paramTrigger1";
			this.paramTrigger1.Parameter = ProjectorCommand.Trigger1;
			this.paramTrigger1.Size = new System.Drawing.Size( 275, 28 );
			this.paramTrigger1.TabIndex = 10;
			// 
			// paramSetupOrientation
			// 
			this.paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
			this.paramSetupOrientation.Caption = "Orientation";
			this.paramSetupOrientation.DisplayNames = new string[] {
        "Front Tabletop",
        "Front Ceiling",
        "Rear Tabletop",
        "Rear Ceiling",
        "Auto Front"};
			this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSetupOrientation.Indent1 = 12;
			this.paramSetupOrientation.Indent2 = 118;
			this.paramSetupOrientation.Indent3 = 248;
			this.paramSetupOrientation.Location = new System.Drawing.Point( 2, 41 );
			this.paramSetupOrientation.Name = "paramSetupOrientation";
			this.paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
			this.paramSetupOrientation.Size = new System.Drawing.Size( 275, 28 );
			this.paramSetupOrientation.TabIndex = 0;
			// 
			// headingSetupConfig
			// 
			this.headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
			this.headingSetupConfig.Caption = "Setup";
			this.headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSetupConfig.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.headingSetupConfig.Image = ( (System.Drawing.Image)( resources.GetObject( "headingSetupConfig.Image" ) ) );
			this.headingSetupConfig.Indent1 = 3;
			this.headingSetupConfig.Indent2 = 0;
			this.headingSetupConfig.Location = new System.Drawing.Point( 2, 9 );
			this.headingSetupConfig.Name = "headingSetupConfig";
			this.headingSetupConfig.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSetupConfig.Size = new System.Drawing.Size( 275, 32 );
			this.headingSetupConfig.TabIndex = 0;
			this.headingSetupConfig.TabStop = false;
			// 
			// taskPaneLaser
			// 
			this.taskPaneLaser.Controls.Add( this.groupLaser );
			this.taskPaneLaser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLaser.Location = new System.Drawing.Point( 0, 0 );
			this.taskPaneLaser.Name = "taskPaneLaser";
			this.taskPaneLaser.Size = new System.Drawing.Size( 279, 822 );
			this.taskPaneLaser.TabIndex = 13;
			// 
			// groupLaser
			// 
			this.groupLaser.AutoScroll = true;
			this.groupLaser.Controls.Add( this.paramLaserStatus );
			this.groupLaser.Controls.Add( this.paramLaserHours );
			this.groupLaser.Controls.Add( this.headingLamp1 );
			this.groupLaser.Controls.Add( this.paramConstantBrightness );
			this.groupLaser.Controls.Add( this.paramLaserPower );
			this.groupLaser.Controls.Add( this.paramLaserMode );
			this.groupLaser.Controls.Add( this.headingLampMode );
			this.groupLaser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupLaser.Location = new System.Drawing.Point( 0, 0 );
			this.groupLaser.Name = "groupLaser";
			this.groupLaser.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
			this.groupLaser.Size = new System.Drawing.Size( 279, 822 );
			this.groupLaser.TabIndex = 0;
			// 
			// paramLaserStatus
			// 
			this.paramLaserStatus.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserStatus.Caption = "Laser status";
			this.paramLaserStatus.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserStatus.Indent1 = 14;
			this.paramLaserStatus.Indent2 = 130;
			this.paramLaserStatus.Location = new System.Drawing.Point( 2, 204 );
			this.paramLaserStatus.Name = "paramLaserStatus";
			this.paramLaserStatus.Parameter = ProjectorCommand.LaserHours;
			this.paramLaserStatus.Size = new System.Drawing.Size( 275, 32 );
			this.paramLaserStatus.TabIndex = 12;
			this.paramLaserStatus.TabStop = false;
			this.paramLaserStatus.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.paramLaserStatus.Visible = false;
			// 
			// paramLaserHours
			// 
			this.paramLaserHours.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserHours.Caption = "Laser hours";
			this.paramLaserHours.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserHours.Indent1 = 14;
			this.paramLaserHours.Indent2 = 130;
			this.paramLaserHours.Location = new System.Drawing.Point( 2, 172 );
			this.paramLaserHours.Name = "paramLaserHours";
			this.paramLaserHours.Parameter = ProjectorCommand.LaserHours;
			this.paramLaserHours.Size = new System.Drawing.Size( 275, 32 );
			this.paramLaserHours.TabIndex = 3;
			this.paramLaserHours.TabStop = false;
			this.paramLaserHours.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			// 
			// headingLamp1
			// 
			this.headingLamp1.BackColor = System.Drawing.Color.Transparent;
			this.headingLamp1.Caption = "Laser Information";
			this.headingLamp1.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLamp1.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.headingLamp1.Image = ( (System.Drawing.Image)( resources.GetObject( "headingLamp1.Image" ) ) );
			this.headingLamp1.Indent1 = 3;
			this.headingLamp1.Indent2 = 0;
			this.headingLamp1.Location = new System.Drawing.Point( 2, 146 );
			this.headingLamp1.Name = "headingLamp1";
			this.headingLamp1.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.headingLamp1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLamp1.Size = new System.Drawing.Size( 275, 26 );
			this.headingLamp1.TabIndex = 11;
			this.headingLamp1.TabStop = false;
			// 
			// paramConstantBrightness
			// 
			this.paramConstantBrightness.Caption = "Constant brightness";
			this.paramConstantBrightness.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramConstantBrightness.Indent1 = 16;
			this.paramConstantBrightness.Indent2 = 0;
			this.paramConstantBrightness.Location = new System.Drawing.Point( 2, 118 );
			this.paramConstantBrightness.Name = "paramConstantBrightness";
			this.paramConstantBrightness.Parameter = ProjectorCommand.ConstantBrightness;
			this.paramConstantBrightness.Size = new System.Drawing.Size( 275, 28 );
			this.paramConstantBrightness.TabIndex = 13;
			// 
			// paramLaserPower
			// 
			this.paramLaserPower.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserPower.Caption = "Laser power";
			this.paramLaserPower.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserPower.Enabled = false;
			this.paramLaserPower.Indent1 = 12;
			this.paramLaserPower.Indent2 = 17;
			this.paramLaserPower.Indent3 = 225;
			this.paramLaserPower.Location = new System.Drawing.Point( 2, 76 );
			this.paramLaserPower.Name = "paramLaserPower";
			this.paramLaserPower.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
			this.paramLaserPower.Parameter = ProjectorCommand.LaserPower;
			this.paramLaserPower.Size = new System.Drawing.Size( 275, 42 );
			this.paramLaserPower.TabIndex = 1;
			// 
			// paramLaserMode
			// 
			this.paramLaserMode.BackColor = System.Drawing.Color.Transparent;
			this.paramLaserMode.Caption = "Power mode";
			this.paramLaserMode.DisplayNames = new string[] {
        "Eco Mode",
        "Normal Mode",
        "Custom Power Mode"};
			this.paramLaserMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserMode.Indent1 = 12;
			this.paramLaserMode.Indent2 = 109;
			this.paramLaserMode.Indent3 = 248;
			this.paramLaserMode.Location = new System.Drawing.Point( 2, 41 );
			this.paramLaserMode.Name = "paramLaserMode";
			this.paramLaserMode.Parameter = ProjectorCommand.LaserMode;
			this.paramLaserMode.Size = new System.Drawing.Size( 275, 35 );
			this.paramLaserMode.TabIndex = 0;
			// 
			// headingLampMode
			// 
			this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
			this.headingLampMode.Caption = "Laser Settings";
			this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLampMode.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.headingLampMode.Image = ( (System.Drawing.Image)( resources.GetObject( "headingLampMode.Image" ) ) );
			this.headingLampMode.Indent1 = 3;
			this.headingLampMode.Indent2 = 0;
			this.headingLampMode.Location = new System.Drawing.Point( 2, 9 );
			this.headingLampMode.Name = "headingLampMode";
			this.headingLampMode.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLampMode.Size = new System.Drawing.Size( 275, 32 );
			this.headingLampMode.TabIndex = 0;
			this.headingLampMode.TabStop = false;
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
			this.groupThermalInformation.Controls.Add( this.paramWaterPumpSpeed );
			this.groupThermalInformation.Controls.Add( this.paramLaserBank2Temp );
			this.groupThermalInformation.Controls.Add( this.paramLaserBank1Temp );
			this.groupThermalInformation.Controls.Add( this.paramDmdTemp );
			this.groupThermalInformation.Controls.Add( this.paramRadiatorInTemp );
			this.groupThermalInformation.Controls.Add( this.paramPowerInTemp );
			this.groupThermalInformation.Controls.Add( this.parameterHeading9 );
			this.groupThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupThermalInformation.Location = new System.Drawing.Point( 0, 0 );
			this.groupThermalInformation.Name = "groupThermalInformation";
			this.groupThermalInformation.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
			this.groupThermalInformation.Size = new System.Drawing.Size( 279, 822 );
			this.groupThermalInformation.TabIndex = 0;
			// 
			// paramWaterPumpSpeed
			// 
			this.paramWaterPumpSpeed.Caption = "Water pump speed";
			this.paramWaterPumpSpeed.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramWaterPumpSpeed.Indent1 = 12;
			this.paramWaterPumpSpeed.Indent2 = 120;
			this.paramWaterPumpSpeed.Location = new System.Drawing.Point( 2, 176 );
			this.paramWaterPumpSpeed.Name = "paramWaterPumpSpeed";
			this.paramWaterPumpSpeed.Parameter = ProjectorCommand.WaterPumpSpeed;
			this.paramWaterPumpSpeed.Size = new System.Drawing.Size( 275, 27 );
			this.paramWaterPumpSpeed.TabIndex = 8;
			this.paramWaterPumpSpeed.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			// 
			// paramLaserBank2Temp
			// 
			this.paramLaserBank2Temp.Caption = "Laser bank 2";
			this.paramLaserBank2Temp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserBank2Temp.Indent1 = 12;
			this.paramLaserBank2Temp.Indent2 = 120;
			this.paramLaserBank2Temp.Location = new System.Drawing.Point( 2, 149 );
			this.paramLaserBank2Temp.Name = "paramLaserBank2Temp";
			this.paramLaserBank2Temp.Parameter = ProjectorCommand.LaserBank2Temperature;
			this.paramLaserBank2Temp.Size = new System.Drawing.Size( 275, 27 );
			this.paramLaserBank2Temp.TabIndex = 6;
			this.paramLaserBank2Temp.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			// 
			// paramLaserBank1Temp
			// 
			this.paramLaserBank1Temp.Caption = "Laser bank 1";
			this.paramLaserBank1Temp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserBank1Temp.Indent1 = 12;
			this.paramLaserBank1Temp.Indent2 = 120;
			this.paramLaserBank1Temp.Location = new System.Drawing.Point( 2, 122 );
			this.paramLaserBank1Temp.Name = "paramLaserBank1Temp";
			this.paramLaserBank1Temp.Parameter = ProjectorCommand.LaserBank1Temperature;
			this.paramLaserBank1Temp.Size = new System.Drawing.Size( 275, 27 );
			this.paramLaserBank1Temp.TabIndex = 5;
			this.paramLaserBank1Temp.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			// 
			// paramDmdTemp
			// 
			this.paramDmdTemp.Caption = "DMD";
			this.paramDmdTemp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDmdTemp.Indent1 = 12;
			this.paramDmdTemp.Indent2 = 120;
			this.paramDmdTemp.Location = new System.Drawing.Point( 2, 95 );
			this.paramDmdTemp.Name = "paramDmdTemp";
			this.paramDmdTemp.Parameter = ProjectorCommand.DmdTemperature;
			this.paramDmdTemp.Size = new System.Drawing.Size( 275, 27 );
			this.paramDmdTemp.TabIndex = 4;
			this.paramDmdTemp.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			// 
			// paramRadiatorInTemp
			// 
			this.paramRadiatorInTemp.Caption = "Radiator in";
			this.paramRadiatorInTemp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRadiatorInTemp.Indent1 = 12;
			this.paramRadiatorInTemp.Indent2 = 120;
			this.paramRadiatorInTemp.Location = new System.Drawing.Point( 2, 68 );
			this.paramRadiatorInTemp.Name = "paramRadiatorInTemp";
			this.paramRadiatorInTemp.Parameter = ProjectorCommand.RadiatorInTemperature;
			this.paramRadiatorInTemp.Size = new System.Drawing.Size( 275, 27 );
			this.paramRadiatorInTemp.TabIndex = 3;
			this.paramRadiatorInTemp.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			// 
			// paramPowerInTemp
			// 
			this.paramPowerInTemp.Caption = "Power in";
			this.paramPowerInTemp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPowerInTemp.Indent1 = 12;
			this.paramPowerInTemp.Indent2 = 120;
			this.paramPowerInTemp.Location = new System.Drawing.Point( 2, 41 );
			this.paramPowerInTemp.Name = "paramPowerInTemp";
			this.paramPowerInTemp.Parameter = ProjectorCommand.PowerInTemperature;
			this.paramPowerInTemp.Size = new System.Drawing.Size( 275, 27 );
			this.paramPowerInTemp.TabIndex = 2;
			this.paramPowerInTemp.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			// 
			// parameterHeading9
			// 
			this.parameterHeading9.Caption = "Thermal Information";
			this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading9.Image = ( (System.Drawing.Image)( resources.GetObject( "parameterHeading9.Image" ) ) );
			this.parameterHeading9.Indent1 = 3;
			this.parameterHeading9.Indent2 = 0;
			this.parameterHeading9.Location = new System.Drawing.Point( 2, 9 );
			this.parameterHeading9.Name = "parameterHeading9";
			this.parameterHeading9.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading9.Size = new System.Drawing.Size( 275, 32 );
			this.parameterHeading9.TabIndex = 1;
			// 
			// taskPaneInformation
			// 
			this.taskPaneInformation.Controls.Add( this.groupInformation );
			this.taskPaneInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneInformation.Location = new System.Drawing.Point( 0, 0 );
			this.taskPaneInformation.Name = "taskPaneInformation";
			this.taskPaneInformation.Size = new System.Drawing.Size( 279, 822 );
			this.taskPaneInformation.TabIndex = 11;
			// 
			// groupInformation
			// 
			this.groupInformation.AutoScroll = true;
			this.groupInformation.Controls.Add( this.linkErrorInformation );
			this.groupInformation.Controls.Add( this.linkThermalInformation );
			this.groupInformation.Controls.Add( this.linkSystemInformation );
			this.groupInformation.Controls.Add( this.parameterHeading10 );
			this.groupInformation.Controls.Add( this.paramPixelClock );
			this.groupInformation.Controls.Add( this.paramVRefresh );
			this.groupInformation.Controls.Add( this.paramHRefresh );
			this.groupInformation.Controls.Add( this.paramSignalInfo );
			this.groupInformation.Controls.Add( this.headingSignalFormat );
			this.groupInformation.Controls.Add( this.paramSoftVersion );
			this.groupInformation.Controls.Add( this.paramTotalHours );
			this.groupInformation.Controls.Add( this.paramActiveSource );
			this.groupInformation.Controls.Add( this.paramProjectorSerial );
			this.groupInformation.Controls.Add( this.paramProjectorModel );
			this.groupInformation.Controls.Add( this.headingProjectorInfo );
			this.groupInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupInformation.Location = new System.Drawing.Point( 0, 0 );
			this.groupInformation.Name = "groupInformation";
			this.groupInformation.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
			this.groupInformation.Size = new System.Drawing.Size( 279, 822 );
			this.groupInformation.TabIndex = 0;
			// 
			// linkErrorInformation
			// 
			this.linkErrorInformation.Caption = "Error Information";
			this.linkErrorInformation.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkErrorInformation.Image = ( (System.Drawing.Image)( resources.GetObject( "linkErrorInformation.Image" ) ) );
			this.linkErrorInformation.Indent1 = 15;
			this.linkErrorInformation.Indent2 = 0;
			this.linkErrorInformation.Location = new System.Drawing.Point( 2, 414 );
			this.linkErrorInformation.Name = "linkErrorInformation";
			this.linkErrorInformation.Size = new System.Drawing.Size( 275, 25 );
			this.linkErrorInformation.TabIndex = 30;
			this.linkErrorInformation.Clicked += new System.EventHandler( this.linkErrorInformation_Clicked );
			// 
			// linkThermalInformation
			// 
			this.linkThermalInformation.Caption = "Thermal Information";
			this.linkThermalInformation.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkThermalInformation.Image = ( (System.Drawing.Image)( resources.GetObject( "linkThermalInformation.Image" ) ) );
			this.linkThermalInformation.Indent1 = 15;
			this.linkThermalInformation.Indent2 = 0;
			this.linkThermalInformation.Location = new System.Drawing.Point( 2, 389 );
			this.linkThermalInformation.Name = "linkThermalInformation";
			this.linkThermalInformation.Size = new System.Drawing.Size( 275, 25 );
			this.linkThermalInformation.TabIndex = 28;
			this.linkThermalInformation.Clicked += new System.EventHandler( this.linkThermalInformation_Clicked );
			// 
			// linkSystemInformation
			// 
			this.linkSystemInformation.Caption = "System Information";
			this.linkSystemInformation.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSystemInformation.Image = ( (System.Drawing.Image)( resources.GetObject( "linkSystemInformation.Image" ) ) );
			this.linkSystemInformation.Indent1 = 15;
			this.linkSystemInformation.Indent2 = 0;
			this.linkSystemInformation.Location = new System.Drawing.Point( 2, 364 );
			this.linkSystemInformation.Name = "linkSystemInformation";
			this.linkSystemInformation.Size = new System.Drawing.Size( 275, 25 );
			this.linkSystemInformation.TabIndex = 27;
			this.linkSystemInformation.Clicked += new System.EventHandler( this.linkSystemInformation_Clicked );
			// 
			// parameterHeading10
			// 
			this.parameterHeading10.Caption = "Further Information";
			this.parameterHeading10.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading10.Image = ( (System.Drawing.Image)( resources.GetObject( "parameterHeading10.Image" ) ) );
			this.parameterHeading10.Indent1 = 3;
			this.parameterHeading10.Indent2 = 0;
			this.parameterHeading10.Location = new System.Drawing.Point( 2, 332 );
			this.parameterHeading10.Name = "parameterHeading10";
			this.parameterHeading10.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
			this.parameterHeading10.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading10.Size = new System.Drawing.Size( 275, 32 );
			this.parameterHeading10.TabIndex = 26;
			// 
			// paramPixelClock
			// 
			this.paramPixelClock.BackColor = System.Drawing.Color.Transparent;
			this.paramPixelClock.Caption = "Pixel Clock";
			this.paramPixelClock.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPixelClock.Indent1 = 12;
		}
	}
}
