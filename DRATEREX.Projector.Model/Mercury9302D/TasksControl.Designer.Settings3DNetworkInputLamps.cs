/*
 * Lays out the controls of several projector settings pages, binding each entry to a projector
 * command.
 */
#region Using directives
#endregion

namespace DRATEREX.Projector.Model.Mercury9302D
{
	[System.ComponentModel.ToolboxItem(false)]
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		#region Initilialization
		/// <summary>
		/// Top-docked children stack in reverse of the order they are added, so each heading is
		/// added last.
		/// </summary>
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			//
			// parameterHeading1
			//
			parameterHeading1.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading1.Image")));
			parameterHeading1.Indent1 = 3;
			parameterHeading1.Indent2 = 0;
			parameterHeading1.Location = new System.Drawing.Point(2, 133);
			parameterHeading1.Name = "parameterHeading1";
			parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			parameterHeading1.Size = new System.Drawing.Size(275, 26);
			parameterHeading1.TabIndex = 9;
			parameterHeading1.TabStop = false;
			//
			// paramOverscan
			//
			paramOverscan.BackColor = System.Drawing.Color.Transparent;
			paramOverscan.Caption = "Overscan";
			paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
			paramOverscan.Indent1 = 12;
			paramOverscan.Indent2 = 17;
			paramOverscan.Indent3 = 225;
			paramOverscan.Location = new System.Drawing.Point(2, 77);
			paramOverscan.Name = "paramOverscan";
			paramOverscan.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramOverscan.Parameter = DRATEREX.Tools.ProjectorCommand.Overscan;
			paramOverscan.Size = new System.Drawing.Size(275, 56);
			paramOverscan.TabIndex = 1;
			//
			// paramAspectRatio
			//
			paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
			paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
			paramAspectRatio.Indent1 = 12;
			paramAspectRatio.Indent2 = 122;
			paramAspectRatio.Indent3 = 248;
			paramAspectRatio.Location = new System.Drawing.Point(2, 41);
			paramAspectRatio.Name = "paramAspectRatio";
			paramAspectRatio.Parameter = DRATEREX.Tools.ProjectorCommand.AspectRatio;
			paramAspectRatio.Size = new System.Drawing.Size(275, 36);
			paramAspectRatio.TabIndex = 0;
			//
			// headingGeometryGeneral
			//
			headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
			headingGeometryGeneral.Caption = "General Settings";
			headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
			headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
			headingGeometryGeneral.Indent1 = 3;
			headingGeometryGeneral.Indent2 = 0;
			headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
			headingGeometryGeneral.Name = "headingGeometryGeneral";
			headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingGeometryGeneral.Size = new System.Drawing.Size(275, 32);
			headingGeometryGeneral.TabIndex = 0;
			headingGeometryGeneral.TabStop = false;
			//
			// taskPane3D
			//
			taskPane3D.Controls.Add(group3D);
			taskPane3D.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPane3D.Location = new System.Drawing.Point(0, 0);
			taskPane3D.Name = "taskPane3D";
			taskPane3D.Size = new System.Drawing.Size(279, 822);
			taskPane3D.TabIndex = 8;
			//
			// group3D
			//
			group3D.AutoScroll = true;
			group3D.Controls.Add(param3DSourceDominance);
			group3D.Controls.Add(param3DSyncPolarity);
			group3D.Controls.Add(param3DSyncOffset);
			group3D.Controls.Add(param3DDarktime);
			group3D.Controls.Add(param3DFormat);
			group3D.Controls.Add(param3DFrameRate);
			group3D.Controls.Add(heading3DConfig);
			group3D.Controls.Add(param3DEnable);
			group3D.Controls.Add(heading3DEnabled);
			group3D.Dock = System.Windows.Forms.DockStyle.Fill;
			group3D.Location = new System.Drawing.Point(0, 0);
			group3D.Name = "group3D";
			group3D.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			group3D.Size = new System.Drawing.Size(279, 822);
			group3D.TabIndex = 0;
			//
			// param3DSourceDominance
			//
			param3DSourceDominance.BackColor = System.Drawing.Color.Transparent;
			param3DSourceDominance.Caption = "Source dominance";
			param3DSourceDominance.Dock = System.Windows.Forms.DockStyle.Top;
			param3DSourceDominance.Indent1 = 12;
			param3DSourceDominance.Indent2 = 142;
			param3DSourceDominance.Indent3 = 248;
			param3DSourceDominance.Location = new System.Drawing.Point(2, 275);
			param3DSourceDominance.Name = "param3DSourceDominance";
			param3DSourceDominance.Parameter = DRATEREX.Tools.ProjectorCommand.Dominance3D;
			param3DSourceDominance.Size = new System.Drawing.Size(275, 49);
			param3DSourceDominance.TabIndex = 5;
			//
			// param3DSyncPolarity
			//
			param3DSyncPolarity.BackColor = System.Drawing.Color.Transparent;
			param3DSyncPolarity.Caption = "Sync polarity";
			param3DSyncPolarity.Dock = System.Windows.Forms.DockStyle.Top;
			param3DSyncPolarity.Indent1 = 12;
			param3DSyncPolarity.Indent2 = 142;
			param3DSyncPolarity.Indent3 = 248;
			param3DSyncPolarity.Location = new System.Drawing.Point(2, 247);
			param3DSyncPolarity.Name = "param3DSyncPolarity";
			param3DSyncPolarity.Parameter = DRATEREX.Tools.ProjectorCommand.SynchPolarity3D;
			param3DSyncPolarity.Size = new System.Drawing.Size(275, 28);
			param3DSyncPolarity.TabIndex = 7;
			//
			// param3DSyncOffset
			//
			param3DSyncOffset.BackColor = System.Drawing.Color.Transparent;
			param3DSyncOffset.Caption = "Sync offset";
			param3DSyncOffset.Dock = System.Windows.Forms.DockStyle.Top;
			param3DSyncOffset.Indent1 = 12;
			param3DSyncOffset.Indent2 = 17;
			param3DSyncOffset.Indent3 = 220;
			param3DSyncOffset.Location = new System.Drawing.Point(2, 200);
			param3DSyncOffset.Name = "param3DSyncOffset";
			param3DSyncOffset.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			param3DSyncOffset.Parameter = DRATEREX.Tools.ProjectorCommand.SynchOffset3D;
			param3DSyncOffset.Size = new System.Drawing.Size(275, 47);
			param3DSyncOffset.TabIndex = 6;
			//
			// param3DDarktime
			//
			param3DDarktime.BackColor = System.Drawing.Color.Transparent;
			param3DDarktime.Caption = "Dark time";
			param3DDarktime.DisplayNames = new string[] {
        "Minimum",
        "650 µs",
        "1300 µs",
        "7500 µs"};
			param3DDarktime.Dock = System.Windows.Forms.DockStyle.Top;
			param3DDarktime.Indent1 = 12;
			param3DDarktime.Indent2 = 142;
			param3DDarktime.Indent3 = 248;
			param3DDarktime.Location = new System.Drawing.Point(2, 165);
			param3DDarktime.Name = "param3DDarktime";
			param3DDarktime.Parameter = DRATEREX.Tools.ProjectorCommand.DarkTime3D;
			param3DDarktime.Size = new System.Drawing.Size(275, 35);
			param3DDarktime.TabIndex = 4;
			//
			// param3DFormat
			//
			param3DFormat.BackColor = System.Drawing.Color.Transparent;
			param3DFormat.Caption = "Format";
			param3DFormat.Dock = System.Windows.Forms.DockStyle.Top;
			param3DFormat.Indent1 = 12;
			param3DFormat.Indent2 = 142;
			param3DFormat.Indent3 = 248;
			param3DFormat.Location = new System.Drawing.Point(2, 137);
			param3DFormat.Name = "param3DFormat";
			param3DFormat.Parameter = DRATEREX.Tools.ProjectorCommand.Format3D;
			param3DFormat.Size = new System.Drawing.Size(275, 28);
			param3DFormat.TabIndex = 2;
			//
			// param3DFrameRate
			//
			param3DFrameRate.BackColor = System.Drawing.Color.Transparent;
			param3DFrameRate.Caption = "Frame rate multiplier";
			param3DFrameRate.Dock = System.Windows.Forms.DockStyle.Top;
			param3DFrameRate.Indent1 = 12;
			param3DFrameRate.Indent2 = 142;
			param3DFrameRate.Indent3 = 248;
			param3DFrameRate.Location = new System.Drawing.Point(2, 109);
			param3DFrameRate.Name = "param3DFrameRate";
			param3DFrameRate.Parameter = DRATEREX.Tools.ProjectorCommand.FrameMultiplier3D;
			param3DFrameRate.Size = new System.Drawing.Size(275, 28);
			param3DFrameRate.TabIndex = 1;
			//
			// heading3DConfig
			//
			heading3DConfig.BackColor = System.Drawing.Color.Transparent;
			heading3DConfig.Caption = "3D Config";
			heading3DConfig.Dock = System.Windows.Forms.DockStyle.Top;
			heading3DConfig.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			heading3DConfig.Image = ((System.Drawing.Image)(resources.GetObject("heading3DConfig.Image")));
			heading3DConfig.Indent1 = 3;
			heading3DConfig.Indent2 = 0;
			heading3DConfig.Location = new System.Drawing.Point(2, 77);
			heading3DConfig.Name = "heading3DConfig";
			heading3DConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			heading3DConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			heading3DConfig.Size = new System.Drawing.Size(275, 32);
			heading3DConfig.TabIndex = 2;
			heading3DConfig.TabStop = false;
			//
			// param3DEnable
			//
			param3DEnable.BackColor = System.Drawing.Color.Transparent;
			param3DEnable.Caption = "Enable 3D";
			param3DEnable.Dock = System.Windows.Forms.DockStyle.Top;
			param3DEnable.Indent1 = 12;
			param3DEnable.Indent2 = 0;
			param3DEnable.Location = new System.Drawing.Point(2, 41);
			param3DEnable.Name = "param3DEnable";
			param3DEnable.Parameter = DRATEREX.Tools.ProjectorCommand.Enable3D;
			param3DEnable.Size = new System.Drawing.Size(275, 36);
			param3DEnable.TabIndex = 0;
			//
			// heading3DEnabled
			//
			heading3DEnabled.BackColor = System.Drawing.Color.Transparent;
			heading3DEnabled.Caption = "3D Mode";
			heading3DEnabled.Dock = System.Windows.Forms.DockStyle.Top;
			heading3DEnabled.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			heading3DEnabled.Image = ((System.Drawing.Image)(resources.GetObject("heading3DEnabled.Image")));
			heading3DEnabled.Indent1 = 3;
			heading3DEnabled.Indent2 = 0;
			heading3DEnabled.Location = new System.Drawing.Point(2, 9);
			heading3DEnabled.Name = "heading3DEnabled";
			heading3DEnabled.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			heading3DEnabled.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			heading3DEnabled.Size = new System.Drawing.Size(275, 32);
			heading3DEnabled.TabIndex = 0;
			//
			// taskPaneNetworkSetup
			//
			taskPaneNetworkSetup.Controls.Add(groupNetworkSetup);
			taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
			taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
			taskPaneNetworkSetup.Size = new System.Drawing.Size(279, 822);
			taskPaneNetworkSetup.TabIndex = 26;
			taskPaneNetworkSetup.Visible = false;
			//
			// groupNetworkSetup
			//
			groupNetworkSetup.AutoScroll = true;
			groupNetworkSetup.Controls.Add(buttonApplyControl);
			groupNetworkSetup.Controls.Add(paramControlDHCP);
			groupNetworkSetup.Controls.Add(paramControlSubnet);
			groupNetworkSetup.Controls.Add(paramControlIP);
			groupNetworkSetup.Controls.Add(headingControlInterface);
			groupNetworkSetup.Controls.Add(buttonApplyLan);
			groupNetworkSetup.Controls.Add(paramLanDHCP);
			groupNetworkSetup.Controls.Add(paramLanSubnet);
			groupNetworkSetup.Controls.Add(paramLanIP);
			groupNetworkSetup.Controls.Add(headingLanInterface);
			groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			groupNetworkSetup.Location = new System.Drawing.Point(0, 0);
			groupNetworkSetup.Name = "groupNetworkSetup";
			groupNetworkSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupNetworkSetup.Size = new System.Drawing.Size(279, 822);
			groupNetworkSetup.TabIndex = 0;
			groupNetworkSetup.Tag = "";
			//
			// buttonApplyControl
			//
			buttonApplyControl.BackColor = System.Drawing.Color.Transparent;
			buttonApplyControl.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			buttonApplyControl.ButtonWidth = 98;
			buttonApplyControl.Caption = "Apply Settings";
			buttonApplyControl.Dock = System.Windows.Forms.DockStyle.Top;
			buttonApplyControl.Indent1 = 8;
			buttonApplyControl.Indent2 = 0;
			buttonApplyControl.Location = new System.Drawing.Point(2, 281);
			buttonApplyControl.Name = "buttonApplyControl";
			buttonApplyControl.Size = new System.Drawing.Size(275, 30);
			buttonApplyControl.TabIndex = 7;
			buttonApplyControl.Clicked += new System.EventHandler(buttonApplyControl_Clicked);
			//
			// paramControlDHCP
			//
			paramControlDHCP.BackColor = System.Drawing.Color.Transparent;
			paramControlDHCP.Caption = "Enable DHCP";
			paramControlDHCP.Dock = System.Windows.Forms.DockStyle.Top;
			paramControlDHCP.Indent1 = 15;
			paramControlDHCP.Indent2 = 0;
			paramControlDHCP.Location = new System.Drawing.Point(2, 255);
			paramControlDHCP.Name = "paramControlDHCP";
			paramControlDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.ControlDHCP;
			paramControlDHCP.Size = new System.Drawing.Size(275, 26);
			paramControlDHCP.TabIndex = 6;
			//
			// paramControlSubnet
			//
			paramControlSubnet.BackColor = System.Drawing.Color.Transparent;
			paramControlSubnet.Caption = "Subnet";
			paramControlSubnet.Dock = System.Windows.Forms.DockStyle.Top;
			paramControlSubnet.Indent1 = 12;
			paramControlSubnet.Indent2 = 109;
			paramControlSubnet.Location = new System.Drawing.Point(2, 223);
			paramControlSubnet.Name = "paramControlSubnet";
			paramControlSubnet.Parameter = DRATEREX.Tools.ProjectorCommand.ControlSubnet;
			paramControlSubnet.ReadOnly = false;
			paramControlSubnet.Size = new System.Drawing.Size(275, 32);
			paramControlSubnet.TabIndex = 5;
			paramControlSubnet.TabStop = false;
			paramControlSubnet.TextFont = new System.Drawing.Font("Courier New",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// paramControlIP
			//
			paramControlIP.BackColor = System.Drawing.Color.Transparent;
			paramControlIP.Caption = "IP Address";
			paramControlIP.Dock = System.Windows.Forms.DockStyle.Top;
			paramControlIP.Indent1 = 12;
			paramControlIP.Indent2 = 109;
			paramControlIP.Location = new System.Drawing.Point(2, 196);
			paramControlIP.Name = "paramControlIP";
			paramControlIP.Parameter = DRATEREX.Tools.ProjectorCommand.ControlIP;
			paramControlIP.ReadOnly = false;
			paramControlIP.Size = new System.Drawing.Size(275, 27);
			paramControlIP.TabIndex = 4;
			paramControlIP.TabStop = false;
			paramControlIP.TextFont = new System.Drawing.Font("Courier New",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// headingControlInterface
			//
			headingControlInterface.BackColor = System.Drawing.Color.Transparent;
			headingControlInterface.Caption = "Control Interface";
			headingControlInterface.Dock = System.Windows.Forms.DockStyle.Top;
			headingControlInterface.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			headingControlInterface.Image = ((System.Drawing.Image)(resources.GetObject("headingControlInterface.Image")));
			headingControlInterface.Indent1 = 1;
			headingControlInterface.Indent2 = 0;
			headingControlInterface.Location = new System.Drawing.Point(2, 164);
			headingControlInterface.Name = "headingControlInterface";
			headingControlInterface.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingControlInterface.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingControlInterface.Size = new System.Drawing.Size(275, 32);
			headingControlInterface.TabIndex = 17;
			headingControlInterface.TabStop = false;
			//
			// buttonApplyLan
			//
			buttonApplyLan.BackColor = System.Drawing.Color.Transparent;
			buttonApplyLan.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			buttonApplyLan.ButtonWidth = 98;
			buttonApplyLan.Caption = "Apply Settings";
			buttonApplyLan.Dock = System.Windows.Forms.DockStyle.Top;
			buttonApplyLan.Indent1 = 8;
			buttonApplyLan.Indent2 = 0;
			buttonApplyLan.Location = new System.Drawing.Point(2, 126);
			buttonApplyLan.Name = "buttonApplyLan";
			buttonApplyLan.Size = new System.Drawing.Size(275, 38);
			buttonApplyLan.TabIndex = 3;
			buttonApplyLan.Clicked += new System.EventHandler(buttonApplyLan_Clicked);
			//
			// paramLanDHCP
			//
			paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
			paramLanDHCP.Caption = "Enable DHCP";
			paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
			paramLanDHCP.Indent1 = 15;
			paramLanDHCP.Indent2 = 0;
			paramLanDHCP.Location = new System.Drawing.Point(2, 100);
			paramLanDHCP.Name = "paramLanDHCP";
			paramLanDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.LanDHCP;
			paramLanDHCP.Size = new System.Drawing.Size(275, 26);
			paramLanDHCP.TabIndex = 2;
			//
			// paramLanSubnet
			//
			paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
			paramLanSubnet.Caption = "Subnet";
			paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
			paramLanSubnet.Indent1 = 12;
			paramLanSubnet.Indent2 = 109;
			paramLanSubnet.Location = new System.Drawing.Point(2, 68);
			paramLanSubnet.Name = "paramLanSubnet";
			paramLanSubnet.Parameter = DRATEREX.Tools.ProjectorCommand.LanSubnet;
			paramLanSubnet.ReadOnly = false;
			paramLanSubnet.Size = new System.Drawing.Size(275, 32);
			paramLanSubnet.TabIndex = 1;
			paramLanSubnet.TabStop = false;
			paramLanSubnet.TextFont = new System.Drawing.Font("Courier New",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// paramLanIP
			//
			paramLanIP.BackColor = System.Drawing.Color.Transparent;
			paramLanIP.Caption = "IP Address";
			paramLanIP.Dock = System.Windows.Forms.DockStyle.Top;
			paramLanIP.Indent1 = 12;
			paramLanIP.Indent2 = 109;
			paramLanIP.Location = new System.Drawing.Point(2, 41);
			paramLanIP.Name = "paramLanIP";
			paramLanIP.Parameter = DRATEREX.Tools.ProjectorCommand.LanIP;
			paramLanIP.ReadOnly = false;
			paramLanIP.Size = new System.Drawing.Size(275, 27);
			paramLanIP.TabIndex = 0;
			paramLanIP.TabStop = false;
			paramLanIP.TextFont = new System.Drawing.Font("Courier New",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// headingLanInterface
			//
			headingLanInterface.BackColor = System.Drawing.Color.Transparent;
			headingLanInterface.Caption = "Lan Interface";
			headingLanInterface.Dock = System.Windows.Forms.DockStyle.Top;
			headingLanInterface.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			headingLanInterface.Image = ((System.Drawing.Image)(resources.GetObject("headingLanInterface.Image")));
			headingLanInterface.Indent1 = 1;
			headingLanInterface.Indent2 = 0;
			headingLanInterface.Location = new System.Drawing.Point(2, 9);
			headingLanInterface.Name = "headingLanInterface";
			headingLanInterface.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingLanInterface.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingLanInterface.Size = new System.Drawing.Size(275, 32);
			headingLanInterface.TabIndex = 1;
			headingLanInterface.TabStop = false;
			//
			// taskPaneVideoFilters
			//
			taskPaneVideoFilters.Controls.Add(groupVideoFilters);
			taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneVideoFilters.Location = new System.Drawing.Point(0, 0);
			taskPaneVideoFilters.Name = "taskPaneVideoFilters";
			taskPaneVideoFilters.Size = new System.Drawing.Size(279, 822);
			taskPaneVideoFilters.TabIndex = 14;
			//
			// groupVideoFilters
			//
			groupVideoFilters.AutoScroll = true;
			groupVideoFilters.Controls.Add(paramCCS);
			groupVideoFilters.Controls.Add(paramMpegNR);
			groupVideoFilters.Controls.Add(paramRecursiveNR);
			groupVideoFilters.Controls.Add(headingNoiseReduction);
			groupVideoFilters.Controls.Add(paramChromaFilter);
			groupVideoFilters.Controls.Add(paramLumaFilter);
			groupVideoFilters.Controls.Add(paramSharpness);
			groupVideoFilters.Controls.Add(headingSharpness);
			groupVideoFilters.Controls.Add(paramDetail);
			groupVideoFilters.Controls.Add(headingDetail);
			groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			groupVideoFilters.Location = new System.Drawing.Point(0, 0);
			groupVideoFilters.Name = "groupVideoFilters";
			groupVideoFilters.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupVideoFilters.Size = new System.Drawing.Size(279, 822);
			groupVideoFilters.TabIndex = 0;
			//
			// paramCCS
			//
			paramCCS.BackColor = System.Drawing.Color.Transparent;
			paramCCS.Dock = System.Windows.Forms.DockStyle.Top;
			paramCCS.Indent1 = 17;
			paramCCS.Indent2 = 0;
			paramCCS.Location = new System.Drawing.Point(2, 369);
			paramCCS.Name = "paramCCS";
			paramCCS.Parameter = DRATEREX.Tools.ProjectorCommand.CCSEnabled;
			paramCCS.Size = new System.Drawing.Size(275, 62);
			paramCCS.TabIndex = 6;
			//
			// paramMpegNR
			//
			paramMpegNR.BackColor = System.Drawing.Color.Transparent;
			paramMpegNR.Caption = "Mosquito NR";
			paramMpegNR.Dock = System.Windows.Forms.DockStyle.Top;
			paramMpegNR.Indent1 = 12;
			paramMpegNR.Indent2 = 130;
			paramMpegNR.Indent3 = 248;
			paramMpegNR.Location = new System.Drawing.Point(2, 329);
			paramMpegNR.Name = "paramMpegNR";
			paramMpegNR.Parameter = DRATEREX.Tools.ProjectorCommand.MosquitoNR;
			paramMpegNR.Size = new System.Drawing.Size(275, 40);
			paramMpegNR.TabIndex = 5;
			//
			// paramRecursiveNR
			//
			paramRecursiveNR.BackColor = System.Drawing.Color.Transparent;
			paramRecursiveNR.Caption = "Recursive NR";
			paramRecursiveNR.Dock = System.Windows.Forms.DockStyle.Top;
			paramRecursiveNR.Indent1 = 12;
			paramRecursiveNR.Indent2 = 130;
			paramRecursiveNR.Indent3 = 248;
			paramRecursiveNR.Location = new System.Drawing.Point(2, 302);
			paramRecursiveNR.Name = "paramRecursiveNR";
			paramRecursiveNR.Parameter = DRATEREX.Tools.ProjectorCommand.RecursiveNR;
			paramRecursiveNR.Size = new System.Drawing.Size(275, 27);
			paramRecursiveNR.TabIndex = 4;
			//
			// headingNoiseReduction
			//
			headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
			headingNoiseReduction.Caption = "Noise Reduction";
			headingNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			headingNoiseReduction.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			headingNoiseReduction.Image = ((System.Drawing.Image)(resources.GetObject("headingNoiseReduction.Image")));
			headingNoiseReduction.Indent1 = 3;
			headingNoiseReduction.Indent2 = 0;
			headingNoiseReduction.Location = new System.Drawing.Point(2, 263);
			headingNoiseReduction.Name = "headingNoiseReduction";
			headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingNoiseReduction.Size = new System.Drawing.Size(275, 39);
			headingNoiseReduction.TabIndex = 29;
			headingNoiseReduction.TabStop = false;
			//
			// paramChromaFilter
			//
			paramChromaFilter.BackColor = System.Drawing.Color.Transparent;
			paramChromaFilter.Caption = "Chroma Sharpness";
			paramChromaFilter.Dock = System.Windows.Forms.DockStyle.Top;
			paramChromaFilter.Indent1 = 12;
			paramChromaFilter.Indent2 = 130;
			paramChromaFilter.Indent3 = 248;
			paramChromaFilter.Location = new System.Drawing.Point(2, 212);
			paramChromaFilter.Name = "paramChromaFilter";
			paramChromaFilter.Parameter = DRATEREX.Tools.ProjectorCommand.ChromaSharpness;
			paramChromaFilter.Size = new System.Drawing.Size(275, 51);
			paramChromaFilter.TabIndex = 3;
			//
			// paramLumaFilter
			//
			paramLumaFilter.BackColor = System.Drawing.Color.Transparent;
			paramLumaFilter.Caption = "Luma Sharpness";
			paramLumaFilter.Dock = System.Windows.Forms.DockStyle.Top;
			paramLumaFilter.Indent1 = 12;
			paramLumaFilter.Indent2 = 130;
			paramLumaFilter.Indent3 = 248;
			paramLumaFilter.Location = new System.Drawing.Point(2, 185);
			paramLumaFilter.Name = "paramLumaFilter";
			paramLumaFilter.Parameter = DRATEREX.Tools.ProjectorCommand.LumaSharpness;
			paramLumaFilter.Size = new System.Drawing.Size(275, 27);
			paramLumaFilter.TabIndex = 2;
			//
			// paramSharpness
			//
			paramSharpness.BackColor = System.Drawing.Color.Transparent;
			paramSharpness.Caption = "Picture Sharpness";
			paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			paramSharpness.Indent1 = 12;
			paramSharpness.Indent2 = 17;
			paramSharpness.Indent3 = 224;
			paramSharpness.Location = new System.Drawing.Point(2, 134);
			paramSharpness.Name = "paramSharpness";
			paramSharpness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramSharpness.Parameter = DRATEREX.Tools.ProjectorCommand.Sharpness;
			paramSharpness.Size = new System.Drawing.Size(275, 51);
			paramSharpness.TabIndex = 1;
			//
			// headingSharpness
			//
			headingSharpness.BackColor = System.Drawing.Color.Transparent;
			headingSharpness.Caption = "Sharpness Filters";
			headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			headingSharpness.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			headingSharpness.Image = ((System.Drawing.Image)(resources.GetObject("headingSharpness.Image")));
			headingSharpness.Indent1 = 3;
			headingSharpness.Indent2 = 0;
			headingSharpness.Location = new System.Drawing.Point(2, 94);
			headingSharpness.Name = "headingSharpness";
			headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingSharpness.Size = new System.Drawing.Size(275, 40);
			headingSharpness.TabIndex = 24;
			headingSharpness.TabStop = false;
			//
			// paramDetail
			//
			paramDetail.BackColor = System.Drawing.Color.Transparent;
			paramDetail.Caption = "Detail Level";
			paramDetail.Dock = System.Windows.Forms.DockStyle.Top;
			paramDetail.Indent1 = 12;
			paramDetail.Indent2 = 17;
			paramDetail.Indent3 = 224;
			paramDetail.Location = new System.Drawing.Point(2, 41);
			paramDetail.Name = "paramDetail";
			paramDetail.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramDetail.Parameter = DRATEREX.Tools.ProjectorCommand.Detail;
			paramDetail.Size = new System.Drawing.Size(275, 53);
			paramDetail.TabIndex = 0;
			//
			// headingDetail
			//
			headingDetail.BackColor = System.Drawing.Color.Transparent;
			headingDetail.Caption = "Detail Enhancement";
			headingDetail.Dock = System.Windows.Forms.DockStyle.Top;
			headingDetail.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			headingDetail.Image = ((System.Drawing.Image)(resources.GetObject("headingDetail.Image")));
			headingDetail.Indent1 = 3;
			headingDetail.Indent2 = 0;
			headingDetail.Location = new System.Drawing.Point(2, 9);
			headingDetail.Name = "headingDetail";
			headingDetail.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingDetail.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingDetail.Size = new System.Drawing.Size(275, 32);
			headingDetail.TabIndex = 16;
			headingDetail.TabStop = false;
			//
			// taskPaneVGASetup
			//
			taskPaneVGASetup.Controls.Add(groupVGASetup);
			taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
			taskPaneVGASetup.Name = "taskPaneVGASetup";
			taskPaneVGASetup.Size = new System.Drawing.Size(279, 822);
			taskPaneVGASetup.TabIndex = 17;
			//
			// groupVGASetup
			//
			groupVGASetup.AutoScroll = true;
			groupVGASetup.Controls.Add(buttonAutoVGA);
			groupVGASetup.Controls.Add(paramHSamples);
			groupVGASetup.Controls.Add(paramVGAPhase);
			groupVGASetup.Controls.Add(headingVGASetup);
			groupVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
			groupVGASetup.Location = new System.Drawing.Point(0, 0);
			groupVGASetup.Name = "groupVGASetup";
			groupVGASetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupVGASetup.Size = new System.Drawing.Size(279, 822);
			groupVGASetup.TabIndex = 0;
			//
			// buttonAutoVGA
			//
			buttonAutoVGA.BackColor = System.Drawing.Color.Transparent;
			buttonAutoVGA.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			buttonAutoVGA.ButtonWidth = 78;
			buttonAutoVGA.Caption = "Auto Setup";
			buttonAutoVGA.Dock = System.Windows.Forms.DockStyle.Top;
			buttonAutoVGA.Indent1 = 17;
			buttonAutoVGA.Indent2 = 0;
			buttonAutoVGA.Location = new System.Drawing.Point(2, 132);
			buttonAutoVGA.Name = "buttonAutoVGA";
			buttonAutoVGA.Size = new System.Drawing.Size(275, 55);
			buttonAutoVGA.TabIndex = 2;
			buttonAutoVGA.Clicked += new System.EventHandler(buttonAutoVGA_Clicked);
			//
			// paramHSamples
			//
			paramHSamples.BackColor = System.Drawing.Color.Transparent;
			paramHSamples.Caption = "Total H Samples";
			paramHSamples.Dock = System.Windows.Forms.DockStyle.Top;
			paramHSamples.Indent1 = 12;
			paramHSamples.Indent2 = 24;
			paramHSamples.Indent3 = 214;
			paramHSamples.Location = new System.Drawing.Point(2, 83);
			paramHSamples.Name = "paramHSamples";
			paramHSamples.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramHSamples.Parameter = DRATEREX.Tools.ProjectorCommand.VGASamples;
			paramHSamples.Size = new System.Drawing.Size(275, 49);
			paramHSamples.TabIndex = 1;
			//
			// paramVGAPhase
			//
			paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
			paramVGAPhase.Caption = "Phase";
			paramVGAPhase.Dock = System.Windows.Forms.DockStyle.Top;
			paramVGAPhase.Indent1 = 12;
			paramVGAPhase.Indent2 = 24;
			paramVGAPhase.Indent3 = 214;
			paramVGAPhase.Location = new System.Drawing.Point(2, 41);
			paramVGAPhase.Name = "paramVGAPhase";
			paramVGAPhase.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramVGAPhase.Parameter = DRATEREX.Tools.ProjectorCommand.VGAPhase;
			paramVGAPhase.Size = new System.Drawing.Size(275, 42);
			paramVGAPhase.TabIndex = 0;
			//
			// headingVGASetup
			//
			headingVGASetup.BackColor = System.Drawing.Color.Transparent;
			headingVGASetup.Caption = "VGA Setup";
			headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			headingVGASetup.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			headingVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("headingVGASetup.Image")));
			headingVGASetup.Indent1 = 3;
			headingVGASetup.Indent2 = 0;
			headingVGASetup.Location = new System.Drawing.Point(2, 9);
			headingVGASetup.Name = "headingVGASetup";
			headingVGASetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingVGASetup.Size = new System.Drawing.Size(275, 32);
			headingVGASetup.TabIndex = 20;
			headingVGASetup.TabStop = false;
			//
			// taskPaneInput
			//
			taskPaneInput.Controls.Add(groupInput);
			taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneInput.Location = new System.Drawing.Point(0, 0);
			taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
			taskPaneInput.Name = "taskPaneInput";
			taskPaneInput.Size = new System.Drawing.Size(279, 822);
			taskPaneInput.TabIndex = 1;
			//
			// groupInput
			//
			groupInput.AutoScroll = true;
			groupInput.Controls.Add(linkInputVGASetup);
			groupInput.Controls.Add(paramTestPattern);
			groupInput.Controls.Add(headingInputFutherOptions);
			groupInput.Controls.Add(paramInput);
			groupInput.Controls.Add(paramInputCaption);
			groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
			groupInput.Location = new System.Drawing.Point(0, 0);
			groupInput.Name = "groupInput";
			groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupInput.Size = new System.Drawing.Size(279, 822);
			groupInput.TabIndex = 0;
			groupInput.Tag = "";
			//
			// linkInputVGASetup
			//
			linkInputVGASetup.BackColor = System.Drawing.Color.Transparent;
			linkInputVGASetup.Caption = "VGA Setup";
			linkInputVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			linkInputVGASetup.Enabled = false;
			linkInputVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkInputVGASetup.Image")));
			linkInputVGASetup.Indent1 = 15;
			linkInputVGASetup.Indent2 = 0;
			linkInputVGASetup.Location = new System.Drawing.Point(2, 152);
			linkInputVGASetup.Name = "linkInputVGASetup";
			linkInputVGASetup.Size = new System.Drawing.Size(275, 24);
			linkInputVGASetup.TabIndex = 16;
			linkInputVGASetup.Clicked += new System.EventHandler(linkInputVGASetup_Clicked);
			//
			// paramTestPattern
			//
			paramTestPattern.BackColor = System.Drawing.Color.Transparent;
			paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
			paramTestPattern.Enabled = false;
			paramTestPattern.Indent1 = 12;
			paramTestPattern.Indent2 = 109;
			paramTestPattern.Indent3 = 248;
			paramTestPattern.Location = new System.Drawing.Point(2, 120);
			paramTestPattern.Name = "paramTestPattern";
			paramTestPattern.Parameter = DRATEREX.Tools.ProjectorCommand.TestPattern;
			paramTestPattern.Size = new System.Drawing.Size(275, 32);
			paramTestPattern.TabIndex = 1;
			//
			// headingInputFutherOptions
			//
			headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
			headingInputFutherOptions.Caption = "Further Options";
			headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
			headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
			headingInputFutherOptions.Indent1 = 3;
			headingInputFutherOptions.Indent2 = 0;
			headingInputFutherOptions.Location = new System.Drawing.Point(2, 88);
			headingInputFutherOptions.Name = "headingInputFutherOptions";
			headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingInputFutherOptions.Size = new System.Drawing.Size(275, 32);
			headingInputFutherOptions.TabIndex = 17;
			//
			// paramInput
			//
			paramInput.BackColor = System.Drawing.Color.Transparent;
			paramInput.Dock = System.Windows.Forms.DockStyle.Top;
			paramInput.Indent1 = 12;
			paramInput.Indent2 = 109;
			paramInput.Indent3 = 248;
			paramInput.Location = new System.Drawing.Point(2, 41);
			paramInput.Name = "paramInput";
			paramInput.Parameter = DRATEREX.Tools.ProjectorCommand.Input2D;
			paramInput.Size = new System.Drawing.Size(275, 47);
			paramInput.TabIndex = 0;
			//
			// paramInputCaption
			//
			paramInputCaption.BackColor = System.Drawing.Color.Transparent;
			paramInputCaption.Caption = "Input";
			paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
			paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			paramInputCaption.Image = ((System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
			paramInputCaption.Indent1 = 1;
			paramInputCaption.Indent2 = 0;
			paramInputCaption.Location = new System.Drawing.Point(2, 9);
			paramInputCaption.Name = "paramInputCaption";
			paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			paramInputCaption.Size = new System.Drawing.Size(275, 32);
			paramInputCaption.TabIndex = 0;
			paramInputCaption.TabStop = false;
			//
			// taskPaneInformation
			//
			taskPaneInformation.Controls.Add(groupInformation);
			taskPaneInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneInformation.Location = new System.Drawing.Point(0, 0);
			taskPaneInformation.Name = "taskPaneInformation";
			taskPaneInformation.Size = new System.Drawing.Size(279, 822);
			taskPaneInformation.TabIndex = 11;
			//
			// groupInformation
			//
			groupInformation.AutoScroll = true;
			groupInformation.Controls.Add(groupInfoLamps);
			groupInformation.Controls.Add(group3DInformation);
			groupInformation.Controls.Add(paramSeqVer);
			groupInformation.Controls.Add(paramLensVer);
			groupInformation.Controls.Add(paramBoardID);
			groupInformation.Controls.Add(headingHardwareConfig);
			groupInformation.Controls.Add(paramFactoryROM);
			groupInformation.Controls.Add(paramFirmwareVer);
			groupInformation.Controls.Add(paramSoftwareVer);
			groupInformation.Controls.Add(headingSoftwareConfig);
			groupInformation.Controls.Add(paramProjectorSerial);
			groupInformation.Controls.Add(paramProjectorModel);
			groupInformation.Controls.Add(headingProjectorInfo);
			groupInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			groupInformation.Location = new System.Drawing.Point(0, 0);
			groupInformation.Name = "groupInformation";
			groupInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupInformation.Size = new System.Drawing.Size(279, 822);
			groupInformation.TabIndex = 0;
			//
			// groupInfoLamps
			//
			groupInfoLamps.AutoScroll = true;
			groupInfoLamps.BackColor = System.Drawing.Color.Transparent;
			groupInfoLamps.Controls.Add(paramLamp4Serial);
			groupInfoLamps.Controls.Add(paramLamp3Serial);
			groupInfoLamps.Controls.Add(paramLamp2Serial);
			groupInfoLamps.Controls.Add(paramLamp1Serial);
			groupInfoLamps.Controls.Add(headingLampInfo);
			groupInfoLamps.Dock = System.Windows.Forms.DockStyle.Top;
			groupInfoLamps.Location = new System.Drawing.Point(2, 467);
			groupInfoLamps.Name = "groupInfoLamps";
			groupInfoLamps.Padding = new System.Windows.Forms.Padding(2);
			groupInfoLamps.Size = new System.Drawing.Size(275, 156);
			groupInfoLamps.TabIndex = 27;
			//
			// paramLamp4Serial
			//
			paramLamp4Serial.BackColor = System.Drawing.Color.Transparent;
			paramLamp4Serial.Caption = "Lamp 4 serial";
			paramLamp4Serial.Dock = System.Windows.Forms.DockStyle.Top;
			paramLamp4Serial.Indent1 = 12;
			paramLamp4Serial.Indent2 = 109;
			paramLamp4Serial.Location = new System.Drawing.Point(2, 115);
			paramLamp4Serial.Name = "paramLamp4Serial";
			paramLamp4Serial.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp4Serial;
			paramLamp4Serial.Size = new System.Drawing.Size(271, 30);
			paramLamp4Serial.TabIndex = 30;
			paramLamp4Serial.TabStop = false;
			paramLamp4Serial.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// paramLamp3Serial
			//
			paramLamp3Serial.BackColor = System.Drawing.Color.Transparent;
			paramLamp3Serial.Caption = "Lamp 3 serial";
			paramLamp3Serial.Dock = System.Windows.Forms.DockStyle.Top;
			paramLamp3Serial.Indent1 = 12;
			paramLamp3Serial.Indent2 = 109;
			paramLamp3Serial.Location = new System.Drawing.Point(2, 88);
			paramLamp3Serial.Name = "paramLamp3Serial";
			paramLamp3Serial.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp3Serial;
			paramLamp3Serial.Size = new System.Drawing.Size(271, 27);
			paramLamp3Serial.TabIndex = 29;
			paramLamp3Serial.TabStop = false;
			paramLamp3Serial.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// paramLamp2Serial
			//
			paramLamp2Serial.BackColor = System.Drawing.Color.Transparent;
			paramLamp2Serial.Caption = "Lamp 2 serial";
			paramLamp2Serial.Dock = System.Windows.Forms.DockStyle.Top;
			paramLamp2Serial.Indent1 = 12;
			paramLamp2Serial.Indent2 = 109;
			paramLamp2Serial.Location = new System.Drawing.Point(2, 61);
			paramLamp2Serial.Name = "paramLamp2Serial";
			paramLamp2Serial.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp2Serial;
			paramLamp2Serial.Size = new System.Drawing.Size(271, 27);
			paramLamp2Serial.TabIndex = 28;
			paramLamp2Serial.TabStop = false;
			paramLamp2Serial.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// paramLamp1Serial
			//
			paramLamp1Serial.BackColor = System.Drawing.Color.Transparent;
			paramLamp1Serial.Caption = "Lamp 1 serial";
			paramLamp1Serial.Dock = System.Windows.Forms.DockStyle.Top;
			paramLamp1Serial.Indent1 = 12;
			paramLamp1Serial.Indent2 = 109;
			paramLamp1Serial.Location = new System.Drawing.Point(2, 34);
			paramLamp1Serial.Name = "paramLamp1Serial";
			paramLamp1Serial.Parameter = DRATEREX.Tools.ProjectorCommand.Lamp1Serial;
			paramLamp1Serial.Size = new System.Drawing.Size(271, 27);
			paramLamp1Serial.TabIndex = 27;
			paramLamp1Serial.TabStop = false;
			paramLamp1Serial.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// headingLampInfo
			//
			headingLampInfo.BackColor = System.Drawing.Color.Transparent;
			headingLampInfo.Caption = "Lamps";
			headingLampInfo.Dock = System.Windows.Forms.DockStyle.Top;
			headingLampInfo.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			headingLampInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingLampInfo.Image")));
			headingLampInfo.Indent1 = 3;
			headingLampInfo.Indent2 = 0;
			headingLampInfo.Location = new System.Drawing.Point(2, 2);
			headingLampInfo.Name = "headingLampInfo";
			headingLampInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingLampInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingLampInfo.Size = new System.Drawing.Size(271, 32);
			headingLampInfo.TabIndex = 16;
			//
			// group3DInformation
			//
			group3DInformation.AutoScroll = true;
			group3DInformation.BackColor = System.Drawing.Color.Transparent;
			group3DInformation.Controls.Add(param3DBoardID);
			group3DInformation.Controls.Add(param3DFirmwareVer);
			group3DInformation.Controls.Add(heading3DInfo);
			group3DInformation.Dock = System.Windows.Forms.DockStyle.Top;
			group3DInformation.Location = new System.Drawing.Point(2, 366);
			group3DInformation.Name = "group3DInformation";
			group3DInformation.Padding = new System.Windows.Forms.Padding(2);
			group3DInformation.Size = new System.Drawing.Size(275, 101);
			group3DInformation.TabIndex = 14;
			group3DInformation.TabStop = false;
			//
			// param3DBoardID
			//
			param3DBoardID.BackColor = System.Drawing.Color.Transparent;
			param3DBoardID.Caption = "3D Board ID";
			param3DBoardID.Dock = System.Windows.Forms.DockStyle.Top;
			param3DBoardID.Indent1 = 12;
			param3DBoardID.Indent2 = 109;
			param3DBoardID.Location = new System.Drawing.Point(2, 61);
			param3DBoardID.Name = "param3DBoardID";
			param3DBoardID.Parameter = DRATEREX.Tools.ProjectorCommand.BoardID3D;
			param3DBoardID.Size = new System.Drawing.Size(271, 33);
			param3DBoardID.TabIndex = 13;
			param3DBoardID.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// param3DFirmwareVer
			//
			param3DFirmwareVer.BackColor = System.Drawing.Color.Transparent;
			param3DFirmwareVer.Caption = "3D Firmware";
			param3DFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
			param3DFirmwareVer.Indent1 = 12;
			param3DFirmwareVer.Indent2 = 109;
			param3DFirmwareVer.Location = new System.Drawing.Point(2, 34);
			param3DFirmwareVer.Name = "param3DFirmwareVer";
			param3DFirmwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.FirmwareVersion3D;
			param3DFirmwareVer.Size = new System.Drawing.Size(271, 27);
			param3DFirmwareVer.TabIndex = 12;
			param3DFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// heading3DInfo
			//
			heading3DInfo.BackColor = System.Drawing.Color.Transparent;
			heading3DInfo.Caption = "3D Config";
			heading3DInfo.Dock = System.Windows.Forms.DockStyle.Top;
			heading3DInfo.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			heading3DInfo.Image = ((System.Drawing.Image)(resources.GetObject("heading3DInfo.Image")));
			heading3DInfo.Indent1 = 3;
			heading3DInfo.Indent2 = 0;
			heading3DInfo.Location = new System.Drawing.Point(2, 2);
			heading3DInfo.Name = "heading3DInfo";
			heading3DInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			heading3DInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			heading3DInfo.Size = new System.Drawing.Size(271, 32);
			heading3DInfo.TabIndex = 11;
			//
			// paramSeqVer
			//
			paramSeqVer.BackColor = System.Drawing.Color.Transparent;
			paramSeqVer.Caption = "Sequences";
			paramSeqVer.Dock = System.Windows.Forms.DockStyle.Top;
			paramSeqVer.Indent1 = 12;
			paramSeqVer.Indent2 = 109;
			paramSeqVer.Location = new System.Drawing.Point(2, 322);
			paramSeqVer.Name = "paramSeqVer";
			paramSeqVer.Parameter = DRATEREX.Tools.ProjectorCommand.SequenceVersion;
			paramSeqVer.Size = new System.Drawing.Size(275, 44);
			paramSeqVer.TabIndex = 7;
			paramSeqVer.TabStop = false;
			paramSeqVer.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// paramLensVer
			//
			paramLensVer.BackColor = System.Drawing.Color.Transparent;
			paramLensVer.Caption = "Lens mount";
			paramLensVer.Dock = System.Windows.Forms.DockStyle.Top;
			paramLensVer.Indent1 = 12;
			paramLensVer.Indent2 = 109;
			paramLensVer.Location = new System.Drawing.Point(2, 295);
			paramLensVer.Name = "paramLensVer";
			paramLensVer.Parameter = DRATEREX.Tools.ProjectorCommand.LensVersion;
			paramLensVer.Size = new System.Drawing.Size(275, 27);
			paramLensVer.TabIndex = 6;
			paramLensVer.TabStop = false;
			paramLensVer.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// paramBoardID
			//
			paramBoardID.BackColor = System.Drawing.Color.Transparent;
			paramBoardID.Caption = "Hardware";
			paramBoardID.Dock = System.Windows.Forms.DockStyle.Top;
			paramBoardID.Indent1 = 12;
			paramBoardID.Indent2 = 109;
			paramBoardID.Location = new System.Drawing.Point(2, 268);
			paramBoardID.Name = "paramBoardID";
			paramBoardID.Parameter = DRATEREX.Tools.ProjectorCommand.BoardID;
			paramBoardID.Size = new System.Drawing.Size(275, 27);
			paramBoardID.TabIndex = 5;
			paramBoardID.TabStop = false;
			paramBoardID.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// headingHardwareConfig
			//
			headingHardwareConfig.BackColor = System.Drawing.Color.Transparent;
			headingHardwareConfig.Caption = "Hardware";
			headingHardwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
			headingHardwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			headingHardwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingHardwareConfig.Image")));
			headingHardwareConfig.Indent1 = 3;
			headingHardwareConfig.Indent2 = 0;
			headingHardwareConfig.Location = new System.Drawing.Point(2, 236);
			headingHardwareConfig.Name = "headingHardwareConfig";
			headingHardwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingHardwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingHardwareConfig.Size = new System.Drawing.Size(275, 32);
			headingHardwareConfig.TabIndex = 4;
			headingHardwareConfig.TabStop = false;
			//
			// paramFactoryROM
			//
			paramFactoryROM.BackColor = System.Drawing.Color.Transparent;
			paramFactoryROM.Caption = "Factory ROM";
			paramFactoryROM.Dock = System.Windows.Forms.DockStyle.Top;
			paramFactoryROM.Indent1 = 12;
			paramFactoryROM.Indent2 = 109;
			paramFactoryROM.Location = new System.Drawing.Point(2, 192);
			paramFactoryROM.Name = "paramFactoryROM";
			paramFactoryROM.Parameter = DRATEREX.Tools.ProjectorCommand.FactoryROMVersion;
			paramFactoryROM.Size = new System.Drawing.Size(275, 44);
			paramFactoryROM.TabIndex = 3;
			paramFactoryROM.TabStop = false;
			paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// paramFirmwareVer
			//
			paramFirmwareVer.BackColor = System.Drawing.Color.Transparent;
			paramFirmwareVer.Caption = "Firmware";
			paramFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
			paramFirmwareVer.Indent1 = 12;
			paramFirmwareVer.Indent2 = 109;
			paramFirmwareVer.Location = new System.Drawing.Point(2, 165);
			paramFirmwareVer.Name = "paramFirmwareVer";
			paramFirmwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.FirmwareVersion;
			paramFirmwareVer.Size = new System.Drawing.Size(275, 27);
			paramFirmwareVer.TabIndex = 2;
			paramFirmwareVer.TabStop = false;
			paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// paramSoftwareVer
			//
			paramSoftwareVer.BackColor = System.Drawing.Color.Transparent;
			paramSoftwareVer.Caption = "Interface";
			paramSoftwareVer.Dock = System.Windows.Forms.DockStyle.Top;
			paramSoftwareVer.Indent1 = 12;
			paramSoftwareVer.Indent2 = 109;
			paramSoftwareVer.Location = new System.Drawing.Point(2, 138);
			paramSoftwareVer.Name = "paramSoftwareVer";
			paramSoftwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion;
			paramSoftwareVer.Size = new System.Drawing.Size(275, 27);
			paramSoftwareVer.TabIndex = 1;
			paramSoftwareVer.TabStop = false;
			paramSoftwareVer.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// headingSoftwareConfig
			//
			headingSoftwareConfig.BackColor = System.Drawing.Color.Transparent;
			headingSoftwareConfig.Caption = "Software";
			headingSoftwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
			headingSoftwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			headingSoftwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSoftwareConfig.Image")));
			headingSoftwareConfig.Indent1 = 3;
			headingSoftwareConfig.Indent2 = 0;
			headingSoftwareConfig.Location = new System.Drawing.Point(2, 106);
			headingSoftwareConfig.Name = "headingSoftwareConfig";
			headingSoftwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingSoftwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingSoftwareConfig.Size = new System.Drawing.Size(275, 32);
			headingSoftwareConfig.TabIndex = 0;
			headingSoftwareConfig.TabStop = false;
			//
			// paramProjectorSerial
			//
			paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
			paramProjectorSerial.Caption = "Serial no";
			paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
			paramProjectorSerial.Indent1 = 12;
			paramProjectorSerial.Indent2 = 109;
			paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
			paramProjectorSerial.Name = "paramProjectorSerial";
			paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.Serial;
			paramProjectorSerial.Size = new System.Drawing.Size(275, 38);
			paramProjectorSerial.TabIndex = 13;
			paramProjectorSerial.TabStop = false;
			paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// paramProjectorModel
			//
			paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
			paramProjectorModel.Caption = "Model";
			paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
			paramProjectorModel.Indent1 = 12;
			paramProjectorModel.Indent2 = 109;
			paramProjectorModel.Location = new System.Drawing.Point(2, 41);
			paramProjectorModel.Name = "paramProjectorModel";
			paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
			paramProjectorModel.Size = new System.Drawing.Size(275, 27);
			paramProjectorModel.TabIndex = 12;
			paramProjectorModel.TabStop = false;
			paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI",
				9.0F,
				System.Drawing.FontStyle.Regular,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			//
			// headingProjectorInfo
			//
			headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
			headingProjectorInfo.Caption = "Projector";
			headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
			headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold",
				9.0F,
				System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point,
				((System.Byte)(0)));
			headingProjectorInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image")));
			headingProjectorInfo.Indent1 = 3;
			headingProjectorInfo.Indent2 = 0;
			headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
			headingProjectorInfo.Name = "headingProjectorInfo";
			headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingProjectorInfo.Size = new System.Drawing.Size(275, 32);
			headingProjectorInfo.TabIndex = 11;
			headingProjectorInfo.TabStop = false;
			//
			// taskPaneLamps
			//
			taskPaneLamps.Controls.Add(groupLamps);
			taskPaneLamps.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneLamps.Location = new System.Drawing.Point(0, 0);
			taskPaneLamps.Name = "taskPaneLamps";
			taskPaneLamps.Size = new System.Drawing.Size(279, 822);
			taskPaneLamps.TabIndex = 13;
			taskPaneLamps.EnabledChanged += new System.EventHandler(taskPaneLamps_EnabledChanged);
			//
			// groupLamps
			//
			groupLamps.AutoScroll = true;
			groupLamps.Controls.Add(groupLampAdvanced);
			groupLamps.Controls.Add(groupLamp4);
			groupLamps.Controls.Add(groupLamp3);
			groupLamps.Controls.Add(groupLamp2);
			groupLamps.Controls.Add(groupLamp1);
			groupLamps.Controls.Add(paramLampPower);
			groupLamps.Controls.Add(paramLampMode);
			groupLamps.Controls.Add(headingLampMode);
			groupLamps.Dock = System.Windows.Forms.DockStyle.Fill;
			groupLamps.Location = new System.Drawing.Point(0, 0);
			groupLamps.Name = "groupLamps";
			groupLamps.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
		}
		#endregion
	}
}
