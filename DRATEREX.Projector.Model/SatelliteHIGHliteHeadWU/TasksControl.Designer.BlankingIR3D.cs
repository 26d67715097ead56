#pragma warning disable 1591

namespace DRATEREX.Projector.Model.SatelliteHIGHliteHeadWU
{
	partial class TasksControl
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.linkDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("linkDiagnostics.Image")));
			this.linkDiagnostics.Indent1 = 15;
			this.linkDiagnostics.Indent2 = 0;
			this.linkDiagnostics.Location = new System.Drawing.Point(2, 224);
			this.linkDiagnostics.Name = "linkDiagnostics";
			this.linkDiagnostics.Size = new System.Drawing.Size(282, 24);
			this.linkDiagnostics.TabIndex = 14;
			this.linkDiagnostics.ValueEnum = 0;
			this.linkDiagnostics.Visible = false;
			this.linkDiagnostics.Clicked += new System.EventHandler(this.linkDiagnostics_Clicked);
			// 
			// linkSetupNetwork
			// 
			this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupNetwork.Caption = "Network Setup";
			this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
			this.linkSetupNetwork.Indent1 = 15;
			this.linkSetupNetwork.Indent2 = 0;
			this.linkSetupNetwork.Location = new System.Drawing.Point(2, 202);
			this.linkSetupNetwork.Name = "linkSetupNetwork";
			this.linkSetupNetwork.Size = new System.Drawing.Size(282, 22);
			this.linkSetupNetwork.TabIndex = 27;
			this.linkSetupNetwork.ValueEnum = 0;
			this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
			// 
			// linkSetupOSD
			// 
			this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupOSD.Caption = "On Screen Display Setup";
			this.linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupOSD.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupOSD.Image")));
			this.linkSetupOSD.Indent1 = 15;
			this.linkSetupOSD.Indent2 = 0;
			this.linkSetupOSD.Location = new System.Drawing.Point(2, 180);
			this.linkSetupOSD.Name = "linkSetupOSD";
			this.linkSetupOSD.Size = new System.Drawing.Size(282, 22);
			this.linkSetupOSD.TabIndex = 28;
			this.linkSetupOSD.ValueEnum = 0;
			this.linkSetupOSD.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);
			// 
			// link3DSettings
			// 
			this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
			this.link3DSettings.Caption = "3D Settings";
			this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
			this.link3DSettings.Indent1 = 15;
			this.link3DSettings.Indent2 = 0;
			this.link3DSettings.Location = new System.Drawing.Point(2, 156);
			this.link3DSettings.Name = "link3DSettings";
			this.link3DSettings.Size = new System.Drawing.Size(282, 24);
			this.link3DSettings.TabIndex = 13;
			this.link3DSettings.ValueEnum = 0;
			this.link3DSettings.Visible = false;
			this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
			// 
			// linkLaser
			// 
			this.linkLaser.BackColor = System.Drawing.Color.Transparent;
			this.linkLaser.Caption = "Laser";
			this.linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkLaser.Image = ((System.Drawing.Image)(resources.GetObject("linkLaser.Image")));
			this.linkLaser.Indent1 = 15;
			this.linkLaser.Indent2 = 0;
			this.linkLaser.Location = new System.Drawing.Point(2, 132);
			this.linkLaser.Name = "linkLaser";
			this.linkLaser.Size = new System.Drawing.Size(282, 24);
			this.linkLaser.TabIndex = 20;
			this.linkLaser.ValueEnum = 0;
			this.linkLaser.Visible = false;
			this.linkLaser.Clicked += new System.EventHandler(this.linkLaser_Clicked);
			// 
			// linkGeometry
			// 
			this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
			this.linkGeometry.Caption = "Geometry";
			this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkGeometry.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometry.Image")));
			this.linkGeometry.Indent1 = 15;
			this.linkGeometry.Indent2 = 0;
			this.linkGeometry.Location = new System.Drawing.Point(2, 108);
			this.linkGeometry.Name = "linkGeometry";
			this.linkGeometry.Size = new System.Drawing.Size(282, 24);
			this.linkGeometry.TabIndex = 6;
			this.linkGeometry.ValueEnum = 0;
			this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
			// 
			// linkColor
			// 
			this.linkColor.BackColor = System.Drawing.Color.Transparent;
			this.linkColor.Caption = "Color";
			this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
			this.linkColor.Indent1 = 15;
			this.linkColor.Indent2 = 0;
			this.linkColor.Location = new System.Drawing.Point(2, 84);
			this.linkColor.Name = "linkColor";
			this.linkColor.Size = new System.Drawing.Size(282, 24);
			this.linkColor.TabIndex = 4;
			this.linkColor.ValueEnum = 0;
			this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
			// 
			// linkImage
			// 
			this.linkImage.BackColor = System.Drawing.Color.Transparent;
			this.linkImage.Caption = "Image";
			this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkImage.Image = ((System.Drawing.Image)(resources.GetObject("linkImage.Image")));
			this.linkImage.Indent1 = 15;
			this.linkImage.Indent2 = 0;
			this.linkImage.Location = new System.Drawing.Point(2, 60);
			this.linkImage.Name = "linkImage";
			this.linkImage.Size = new System.Drawing.Size(282, 24);
			this.linkImage.TabIndex = 3;
			this.linkImage.ValueEnum = 0;
			this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
			// 
			// linkLens
			// 
			this.linkLens.BackColor = System.Drawing.Color.Transparent;
			this.linkLens.Caption = "Lens";
			this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkLens.Image = ((System.Drawing.Image)(resources.GetObject("linkLens.Image")));
			this.linkLens.Indent1 = 15;
			this.linkLens.Indent2 = 0;
			this.linkLens.Location = new System.Drawing.Point(2, 36);
			this.linkLens.Name = "linkLens";
			this.linkLens.Size = new System.Drawing.Size(282, 24);
			this.linkLens.TabIndex = 2;
			this.linkLens.ValueEnum = 0;
			this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
			// 
			// linkInput
			// 
			this.linkInput.BackColor = System.Drawing.Color.Transparent;
			this.linkInput.Caption = "Input Source";
			this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
			this.linkInput.Indent1 = 15;
			this.linkInput.Indent2 = 0;
			this.linkInput.Location = new System.Drawing.Point(2, 12);
			this.linkInput.Name = "linkInput";
			this.linkInput.Size = new System.Drawing.Size(282, 24);
			this.linkInput.TabIndex = 0;
			this.linkInput.ValueEnum = 0;
			this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
			this.taskPaneBlanking.Controls.Add(this.groupBlanking);
			this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
			this.taskPaneBlanking.Name = "taskPaneBlanking";
			this.taskPaneBlanking.Size = new System.Drawing.Size(286, 822);
			this.taskPaneBlanking.TabIndex = 24;
			this.taskPaneBlanking.Visible = false;
			// 
			// groupBlanking
			// 
			this.groupBlanking.AutoScroll = true;
			this.groupBlanking.Controls.Add(this.buttonBlankingReset);
			this.groupBlanking.Controls.Add(this.paramBlankingR);
			this.groupBlanking.Controls.Add(this.paramBlankingL);
			this.groupBlanking.Controls.Add(this.paramBlankingB);
			this.groupBlanking.Controls.Add(this.paramBlankingT);
			this.groupBlanking.Controls.Add(this.headingBlanking);
			this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBlanking.Location = new System.Drawing.Point(0, 0);
			this.groupBlanking.Name = "groupBlanking";
			this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupBlanking.Size = new System.Drawing.Size(286, 822);
			this.groupBlanking.TabIndex = 0;
			// 
			// buttonBlankingReset
			// 
			this.buttonBlankingReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonBlankingReset.ButtonWidth = 78;
			this.buttonBlankingReset.Caption = "Reset";
			this.buttonBlankingReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonBlankingReset.Indent1 = 6;
			this.buttonBlankingReset.Indent2 = 0;
			this.buttonBlankingReset.Location = new System.Drawing.Point(2, 217);
			this.buttonBlankingReset.Name = "buttonBlankingReset";
			this.buttonBlankingReset.Size = new System.Drawing.Size(282, 30);
			this.buttonBlankingReset.TabIndex = 25;
			this.buttonBlankingReset.ValueEnum = 0;
			this.buttonBlankingReset.Clicked += new System.EventHandler(this.buttonBlankingReset_Clicked);
			// 
			// paramBlankingR
			// 
			this.paramBlankingR.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingR.Indent1 = 12;
			this.paramBlankingR.Indent2 = 17;
			this.paramBlankingR.Indent3 = 225;
			this.paramBlankingR.Location = new System.Drawing.Point(2, 173);
			this.paramBlankingR.Name = "paramBlankingR";
			this.paramBlankingR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlankingR.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingRight;
			this.paramBlankingR.Size = new System.Drawing.Size(282, 44);
			this.paramBlankingR.TabIndex = 24;
			this.paramBlankingR.ValueEnum = 0;
			// 
			// paramBlankingL
			// 
			this.paramBlankingL.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingL.Indent1 = 12;
			this.paramBlankingL.Indent2 = 17;
			this.paramBlankingL.Indent3 = 225;
			this.paramBlankingL.Location = new System.Drawing.Point(2, 129);
			this.paramBlankingL.Name = "paramBlankingL";
			this.paramBlankingL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlankingL.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingLeft;
			this.paramBlankingL.Size = new System.Drawing.Size(282, 44);
			this.paramBlankingL.TabIndex = 23;
			this.paramBlankingL.ValueEnum = 0;
			// 
			// paramBlankingB
			// 
			this.paramBlankingB.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingB.Indent1 = 12;
			this.paramBlankingB.Indent2 = 17;
			this.paramBlankingB.Indent3 = 225;
			this.paramBlankingB.Location = new System.Drawing.Point(2, 85);
			this.paramBlankingB.Name = "paramBlankingB";
			this.paramBlankingB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlankingB.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingBottom;
			this.paramBlankingB.Size = new System.Drawing.Size(282, 44);
			this.paramBlankingB.TabIndex = 22;
			this.paramBlankingB.ValueEnum = 0;
			// 
			// paramBlankingT
			// 
			this.paramBlankingT.BackColor = System.Drawing.Color.Transparent;
			this.paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlankingT.Indent1 = 12;
			this.paramBlankingT.Indent2 = 17;
			this.paramBlankingT.Indent3 = 225;
			this.paramBlankingT.Location = new System.Drawing.Point(2, 41);
			this.paramBlankingT.Name = "paramBlankingT";
			this.paramBlankingT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramBlankingT.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingTop;
			this.paramBlankingT.Size = new System.Drawing.Size(282, 44);
			this.paramBlankingT.TabIndex = 21;
			this.paramBlankingT.ValueEnum = 0;
			// 
			// headingBlanking
			// 
			this.headingBlanking.BackColor = System.Drawing.Color.Transparent;
			this.headingBlanking.Caption = "Blanking";
			this.headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
			this.headingBlanking.Indent1 = 3;
			this.headingBlanking.Indent2 = 0;
			this.headingBlanking.Location = new System.Drawing.Point(2, 9);
			this.headingBlanking.Name = "headingBlanking";
			this.headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingBlanking.Size = new System.Drawing.Size(282, 32);
			this.headingBlanking.TabIndex = 0;
			this.headingBlanking.ValueEnum = 0;
			// 
			// taskPaneIR
			// 
			this.taskPaneIR.Controls.Add(this.buttonInfraredReset);
			this.taskPaneIR.Controls.Add(this.paramInfraredCode);
			this.taskPaneIR.Controls.Add(this.parameterHeading7);
			this.taskPaneIR.Controls.Add(this.paramInfraredEnable);
			this.taskPaneIR.Controls.Add(this.parameterHeading3);
			this.taskPaneIR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneIR.Location = new System.Drawing.Point(0, 0);
			this.taskPaneIR.Name = "taskPaneIR";
			this.taskPaneIR.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.taskPaneIR.Size = new System.Drawing.Size(286, 822);
			this.taskPaneIR.TabIndex = 41;
			// 
			// buttonInfraredReset
			// 
			this.buttonInfraredReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonInfraredReset.ButtonWidth = 78;
			this.buttonInfraredReset.Caption = "Reset";
			this.buttonInfraredReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonInfraredReset.Indent1 = 8;
			this.buttonInfraredReset.Indent2 = 0;
			this.buttonInfraredReset.Location = new System.Drawing.Point(2, 153);
			this.buttonInfraredReset.Name = "buttonInfraredReset";
			this.buttonInfraredReset.Size = new System.Drawing.Size(282, 30);
			this.buttonInfraredReset.TabIndex = 8;
			this.buttonInfraredReset.ValueEnum = 0;
			this.buttonInfraredReset.Clicked += new System.EventHandler(this.buttonInfraredReset_Clicked);
			// 
			// paramInfraredCode
			// 
			this.paramInfraredCode.Caption = "IR code";
			this.paramInfraredCode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInfraredCode.Indent1 = 12;
			this.paramInfraredCode.Indent2 = 17;
			this.paramInfraredCode.Indent3 = 225;
			this.paramInfraredCode.Location = new System.Drawing.Point(2, 109);
			this.paramInfraredCode.Name = "paramInfraredCode";
			this.paramInfraredCode.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramInfraredCode.Parameter = DRATEREX.Tools.ProjectorCommand.IRCode;
			this.paramInfraredCode.Size = new System.Drawing.Size(282, 44);
			this.paramInfraredCode.TabIndex = 7;
			this.paramInfraredCode.ValueEnum = 0;
			// 
			// parameterHeading7
			// 
			this.parameterHeading7.Caption = "Infrared Code";
			this.parameterHeading7.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading7.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading7.Image")));
			this.parameterHeading7.Indent1 = 3;
			this.parameterHeading7.Indent2 = 0;
			this.parameterHeading7.Location = new System.Drawing.Point(2, 77);
			this.parameterHeading7.Name = "parameterHeading7";
			this.parameterHeading7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading7.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading7.Size = new System.Drawing.Size(282, 32);
			this.parameterHeading7.TabIndex = 9;
			this.parameterHeading7.ValueEnum = 0;
			// 
			// paramInfraredEnable
			// 
			this.paramInfraredEnable.Caption = "Enable IR remote";
			this.paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramInfraredEnable.Indent1 = 16;
			this.paramInfraredEnable.Indent2 = 0;
			this.paramInfraredEnable.Location = new System.Drawing.Point(2, 41);
			this.paramInfraredEnable.Name = "paramInfraredEnable";
			this.paramInfraredEnable.Parameter = DRATEREX.Tools.ProjectorCommand.IREnable;
			this.paramInfraredEnable.Size = new System.Drawing.Size(282, 36);
			this.paramInfraredEnable.TabIndex = 6;
			this.paramInfraredEnable.ValueEnum = 0;
			// 
			// parameterHeading3
			// 
			this.parameterHeading3.Caption = "Infrared";
			this.parameterHeading3.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading3.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading3.Image")));
			this.parameterHeading3.Indent1 = 3;
			this.parameterHeading3.Indent2 = 0;
			this.parameterHeading3.Location = new System.Drawing.Point(2, 9);
			this.parameterHeading3.Name = "parameterHeading3";
			this.parameterHeading3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading3.Size = new System.Drawing.Size(282, 32);
			this.parameterHeading3.TabIndex = 5;
			this.parameterHeading3.ValueEnum = 0;
			// 
			// taskPane3D
			// 
			this.taskPane3D.Controls.Add(this.group3D);
			this.taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPane3D.Location = new System.Drawing.Point(0, 0);
			this.taskPane3D.Name = "taskPane3D";
			this.taskPane3D.Size = new System.Drawing.Size(286, 822);
			this.taskPane3D.TabIndex = 8;
			// 
			// group3D
			// 
			this.group3D.AutoScroll = true;
			this.group3D.Controls.Add(this.param3DSyncOffset);
			this.group3D.Controls.Add(this.param3DSyncOutPolarity);
			this.group3D.Controls.Add(this.param3DSyncInPolarity);
			this.group3D.Controls.Add(this.param3DSyncOutEnable);
			this.group3D.Controls.Add(this.param3DSyncInEnable);
			this.group3D.Controls.Add(this.parameterHeading5);
			this.group3D.Controls.Add(this.param3DDarktime);
			this.group3D.Controls.Add(this.param3DFrameRate);
			this.group3D.Controls.Add(this.param3DSourceDominance);
			this.group3D.Controls.Add(this.param3DFormat);
			this.group3D.Controls.Add(this.heading3DConfig);
			this.group3D.Controls.Add(this.param3DEnable);
			this.group3D.Controls.Add(this.heading3DEnabled);
			this.group3D.Dock = System.Windows.Forms.DockStyle.Fill;
			this.group3D.Location = new System.Drawing.Point(0, 0);
			this.group3D.Name = "group3D";
			this.group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.group3D.Size = new System.Drawing.Size(286, 822);
			this.group3D.TabIndex = 0;
			// 
			// param3DSyncOffset
			// 
			this.param3DSyncOffset.BackColor = System.Drawing.Color.Transparent;
			this.param3DSyncOffset.Caption = "Sync Out Offset ( µs )";
			this.param3DSyncOffset.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DSyncOffset.Indent1 = 12;
			this.param3DSyncOffset.Indent2 = 17;
			this.param3DSyncOffset.Indent3 = 220;
			this.param3DSyncOffset.LargeChange = 100;
			this.param3DSyncOffset.Location = new System.Drawing.Point(2, 399);
			this.param3DSyncOffset.Name = "param3DSyncOffset";
			this.param3DSyncOffset.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.param3DSyncOffset.Parameter = DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
			this.param3DSyncOffset.Size = new System.Drawing.Size(282, 47);
			this.param3DSyncOffset.SmallChange = 100;
			this.param3DSyncOffset.TabIndex = 16;
			this.param3DSyncOffset.ValueEnum = 0;
			// 
			// param3DSyncOutPolarity
			// 
			this.param3DSyncOutPolarity.BackColor = System.Drawing.Color.Transparent;
			this.param3DSyncOutPolarity.Caption = "Sync Out Polarity";
			this.param3DSyncOutPolarity.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DSyncOutPolarity.Indent1 = 12;
			this.param3DSyncOutPolarity.Indent2 = 142;
			this.param3DSyncOutPolarity.Indent3 = 248;
			this.param3DSyncOutPolarity.Location = new System.Drawing.Point(2, 359);
			this.param3DSyncOutPolarity.Name = "param3DSyncOutPolarity";
			this.param3DSyncOutPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SyncOutPolarity3D;
			this.param3DSyncOutPolarity.Size = new System.Drawing.Size(282, 40);
			this.param3DSyncOutPolarity.TabIndex = 17;
			this.param3DSyncOutPolarity.ValueEnum = 0;
			// 
			// param3DSyncInPolarity
			// 
			this.param3DSyncInPolarity.BackColor = System.Drawing.Color.Transparent;
			this.param3DSyncInPolarity.Caption = "Sync In Polarity";
			this.param3DSyncInPolarity.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DSyncInPolarity.Indent1 = 12;
			this.param3DSyncInPolarity.Indent2 = 142;
			this.param3DSyncInPolarity.Indent3 = 248;
			this.param3DSyncInPolarity.Location = new System.Drawing.Point(2, 323);
			this.param3DSyncInPolarity.Name = "param3DSyncInPolarity";
			this.param3DSyncInPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SyncInPolarity3D;
			this.param3DSyncInPolarity.Size = new System.Drawing.Size(282, 36);
			this.param3DSyncInPolarity.TabIndex = 19;
			this.param3DSyncInPolarity.ValueEnum = 0;
			// 
			// param3DSyncOutEnable
			// 
			this.param3DSyncOutEnable.Caption = "Sync Out Enable";
			this.param3DSyncOutEnable.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DSyncOutEnable.Indent1 = 16;
			this.param3DSyncOutEnable.Indent2 = 0;
			this.param3DSyncOutEnable.Location = new System.Drawing.Point(2, 295);
			this.param3DSyncOutEnable.Name = "param3DSyncOutEnable";
			this.param3DSyncOutEnable.Parameter = DRATEREX.Tools.ProjectorCommand.SyncOutEnabled3D;
			this.param3DSyncOutEnable.Size = new System.Drawing.Size(282, 28);
			this.param3DSyncOutEnable.TabIndex = 18;
			this.param3DSyncOutEnable.ValueEnum = 0;
			// 
			// param3DSyncInEnable
			// 
			this.param3DSyncInEnable.Caption = "Sync In Enable";
			this.param3DSyncInEnable.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DSyncInEnable.Indent1 = 16;
			this.param3DSyncInEnable.Indent2 = 0;
			this.param3DSyncInEnable.Location = new System.Drawing.Point(2, 267);
			this.param3DSyncInEnable.Name = "param3DSyncInEnable";
			this.param3DSyncInEnable.Parameter = DRATEREX.Tools.ProjectorCommand.SyncInEnabled3D;
			this.param3DSyncInEnable.Size = new System.Drawing.Size(282, 28);
			this.param3DSyncInEnable.TabIndex = 20;
			this.param3DSyncInEnable.ValueEnum = 0;
			// 
			// parameterHeading5
			// 
			this.parameterHeading5.BackColor = System.Drawing.Color.Transparent;
			this.parameterHeading5.Caption = "3D Sync Config";
			this.parameterHeading5.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading5.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.parameterHeading5.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading5.Image")));
			this.parameterHeading5.Indent1 = 3;
			this.parameterHeading5.Indent2 = 0;
			this.parameterHeading5.Location = new System.Drawing.Point(2, 235);
			this.parameterHeading5.Name = "parameterHeading5";
			this.parameterHeading5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading5.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading5.Size = new System.Drawing.Size(282, 32);
			this.parameterHeading5.TabIndex = 21;
			this.parameterHeading5.TabStop = false;
			this.parameterHeading5.ValueEnum = 0;
			// 
			// param3DDarktime
			// 
			this.param3DDarktime.BackColor = System.Drawing.Color.Transparent;
			this.param3DDarktime.Caption = "3D Dark Time";
			this.param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DDarktime.Indent1 = 12;
			this.param3DDarktime.Indent2 = 142;
			this.param3DDarktime.Indent3 = 248;
			this.param3DDarktime.Location = new System.Drawing.Point(2, 197);
			this.param3DDarktime.Name = "param3DDarktime";
			this.param3DDarktime.Parameter = DRATEREX.Tools.ProjectorCommand.DarkTime3D;
			this.param3DDarktime.Size = new System.Drawing.Size(282, 38);
			this.param3DDarktime.TabIndex = 23;
			this.param3DDarktime.ValueEnum = 0;
			// 
			// param3DFrameRate
			// 
			this.param3DFrameRate.BackColor = System.Drawing.Color.Transparent;
			this.param3DFrameRate.Caption = "Frame Rate Multiplier";
			this.param3DFrameRate.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DFrameRate.Indent1 = 12;
			this.param3DFrameRate.Indent2 = 142;
			this.param3DFrameRate.Indent3 = 248;
			this.param3DFrameRate.Location = new System.Drawing.Point(2, 165);
			this.param3DFrameRate.Name = "param3DFrameRate";
			this.param3DFrameRate.Parameter = DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D;
			this.param3DFrameRate.Size = new System.Drawing.Size(282, 32);
			this.param3DFrameRate.TabIndex = 2;
			this.param3DFrameRate.ValueEnum = 0;
			// 
			// param3DSourceDominance
			// 
			this.param3DSourceDominance.BackColor = System.Drawing.Color.Transparent;
			this.param3DSourceDominance.Caption = "Source Dominance";
			this.param3DSourceDominance.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DSourceDominance.Indent1 = 12;
			this.param3DSourceDominance.Indent2 = 142;
			this.param3DSourceDominance.Indent3 = 248;
			this.param3DSourceDominance.Location = new System.Drawing.Point(2, 137);
			this.param3DSourceDominance.Name = "param3DSourceDominance";
			this.param3DSourceDominance.Parameter = DRATEREX.Tools.ProjectorCommand.Dominance3D;
			this.param3DSourceDominance.Size = new System.Drawing.Size(282, 28);
			this.param3DSourceDominance.TabIndex = 1;
			this.param3DSourceDominance.ValueEnum = 0;
			// 
			// param3DFormat
			// 
			this.param3DFormat.BackColor = System.Drawing.Color.Transparent;
			this.param3DFormat.Caption = "Format";
			this.param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DFormat.Indent1 = 12;
			this.param3DFormat.Indent2 = 142;
			this.param3DFormat.Indent3 = 248;
			this.param3DFormat.Location = new System.Drawing.Point(2, 109);
			this.param3DFormat.Name = "param3DFormat";
			this.param3DFormat.Parameter = DRATEREX.Tools.ProjectorCommand.Format3D;
			this.param3DFormat.Size = new System.Drawing.Size(282, 28);
			this.param3DFormat.TabIndex = 22;
			this.param3DFormat.ValueEnum = 0;
			// 
			// heading3DConfig
			// 
			this.heading3DConfig.BackColor = System.Drawing.Color.Transparent;
			this.heading3DConfig.Caption = "3D Config";
			this.heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
			this.heading3DConfig.Indent1 = 3;
			this.heading3DConfig.Indent2 = 0;
			this.heading3DConfig.Location = new System.Drawing.Point(2, 77);
			this.heading3DConfig.Name = "heading3DConfig";
			this.heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.heading3DConfig.Size = new System.Drawing.Size(282, 32);
			this.heading3DConfig.TabIndex = 2;
			this.heading3DConfig.TabStop = false;
			this.heading3DConfig.ValueEnum = 0;
			// 
			// param3DEnable
			// 
			this.param3DEnable.BackColor = System.Drawing.Color.Transparent;
			this.param3DEnable.Caption = "Enable 3D";
			this.param3DEnable.Dock = System.Windows.Forms.DockStyle.Top;
			this.param3DEnable.Indent1 = 12;
			this.param3DEnable.Indent2 = 0;
			this.param3DEnable.Location = new System.Drawing.Point(2, 41);
			this.param3DEnable.Name = "param3DEnable";
			this.param3DEnable.Parameter = DRATEREX.Tools.ProjectorCommand.Enable3D;
			this.param3DEnable.Size = new System.Drawing.Size(282, 36);
			this.param3DEnable.TabIndex = 0;
			this.param3DEnable.ValueEnum = 0;
			// 
			// heading3DEnabled
			// 
			this.heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
			this.heading3DEnabled.Caption = "3D Mode";
			this.heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
			this.heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.heading3DEnabled.Image = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
			this.heading3DEnabled.Indent1 = 3;
			this.heading3DEnabled.Indent2 = 0;
			this.heading3DEnabled.Location = new System.Drawing.Point(2, 9);
			this.heading3DEnabled.Name = "heading3DEnabled";
			this.heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.heading3DEnabled.Size = new System.Drawing.Size(282, 32);
			this.heading3DEnabled.TabIndex = 0;
			this.heading3DEnabled.ValueEnum = 0;
			// 
			// paramPicMuteConfig
			// 
			this.paramPicMuteConfig.Caption = "Pic Mute Setting";
			this.paramPicMuteConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMuteConfig.Indent1 = 12;
			this.paramPicMuteConfig.Indent2 = 118;
			this.paramPicMuteConfig.Indent3 = 248;
			this.paramPicMuteConfig.Location = new System.Drawing.Point(2, 291);
			this.paramPicMuteConfig.Name = "paramPicMuteConfig";
			this.paramPicMuteConfig.Parameter = DRATEREX.Tools.ProjectorCommand.PicMuteConfig;
			this.paramPicMuteConfig.Size = new System.Drawing.Size(282, 29);
			this.paramPicMuteConfig.TabIndex = 65;
			this.paramPicMuteConfig.ValueEnum = 0;
			// 
			// TasksControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.panelGroupContainer);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TasksControl";
			this.Size = new System.Drawing.Size(286, 822);
			this.panelGroupContainer.ResumeLayout(false);
			this.taskPaneSetup.ResumeLayout(false);
			this.groupSetup.ResumeLayout(false);
			this.taskPaneLens.ResumeLayout(false);
			this.groupLens.ResumeLayout(false);
			this.panelLensSaveRecall.ResumeLayout(false);
			this.panelLensSaveRecall.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).EndInit();
			this.panelLensMove.ResumeLayout(false);
			this.panelLensNudge.ResumeLayout(false);
			this.panelLensFocus.ResumeLayout(false);
			this.panelLensZoom.ResumeLayout(false);
			this.taskPaneImage.ResumeLayout(false);
			this.groupImage.ResumeLayout(false);
			this.taskPaneColorMax.ResumeLayout(false);
			this.groupColorMax.ResumeLayout(false);
			this.taskPaneHotkey.ResumeLayout(false);
			this.taskPanePower.ResumeLayout(false);
			this.taskPaneThermalInformation.ResumeLayout(false);
			this.taskPaneInformation.ResumeLayout(false);
			this.groupInformation.ResumeLayout(false);
			this.taskPaneColorMaxTCGD1.ResumeLayout(false);
			this.parameterGroup3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY1)).EndInit();
			this.taskPaneColorMaxTCGD2.ResumeLayout(false);
			this.parameterGroup4.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY2)).EndInit();
			this.taskPaneErrorInformation.ResumeLayout(false);
			this.taskPaneSystemInformation.ResumeLayout(false);
			this.taskPaneOSD.ResumeLayout(false);
			this.paramGroupOSDSettings.ResumeLayout(false);
			this.taskPaneNetworkSetup.ResumeLayout(false);
			this.groupNetworkSetup.ResumeLayout(false);
			this.taskPaneMemPresets.ResumeLayout(false);
			this.taskPaneManColorMatch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorWB)).EndInit();
			this.expandableContainerColorWB.ResumeLayout(false);
			this.expandableContainerColorWB.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorYellow)).EndInit();
			this.expandableContainerColorYellow.ResumeLayout(false);
			this.expandableContainerColorYellow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorMagenta)).EndInit();
			this.expandableContainerColorMagenta.ResumeLayout(false);
			this.expandableContainerColorMagenta.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorCyan)).EndInit();
			this.expandableContainerColorCyan.ResumeLayout(false);
			this.expandableContainerColorCyan.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorBlue)).EndInit();
			this.expandableContainerColorBlue.ResumeLayout(false);
			this.expandableContainerColorBlue.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorGreen)).EndInit();
			this.expandableContainerColorGreen.ResumeLayout(false);
			this.expandableContainerColorGreen.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorRed)).EndInit();
			this.expandableContainerColorRed.ResumeLayout(false);
			this.expandableContainerColorRed.PerformLayout();
			this.taskPaneLiftsAndGains.ResumeLayout(false);
			this.taskPaneLaser.ResumeLayout(false);
			this.groupLaser.ResumeLayout(false);
			this.taskPaneInput.ResumeLayout(false);
			this.groupInput.ResumeLayout(false);
			this.taskPaneGeometry.ResumeLayout(false);
			this.groupGeometry.ResumeLayout(false);
			this.taskPaneEdid.ResumeLayout(false);
			this.groupEdid.ResumeLayout(false);
			this.taskPaneDiagnostics.ResumeLayout(false);
			this.groupDiagnostics.ResumeLayout(false);
			this.taskPaneColorMaxMCGD.ResumeLayout(false);
			this.parameterGroup2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDWY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDBY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDGY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDWX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDBX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDGX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDRX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMCGDRY)).EndInit();
			this.taskPaneColor.ResumeLayout(false);
			this.groupColor.ResumeLayout(false);
			this.taskPaneClockAdjust.ResumeLayout(false);
			this.taskPaneHome.ResumeLayout(false);
			this.groupTasks.ResumeLayout(false);
			this.taskPaneBlanking.ResumeLayout(false);
			this.groupBlanking.ResumeLayout(false);
			this.taskPaneIR.ResumeLayout(false);
			this.taskPane3D.ResumeLayout(false);
			this.group3D.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}

#pragma warning restore 1591
