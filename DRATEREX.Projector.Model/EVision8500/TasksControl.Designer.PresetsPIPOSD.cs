/*
 * Continues the designer setup of the control: it binds parameter rows to projector commands,
 * wires the button click handlers, and builds hidden full-size task panes.
 */
#region Using

using DRATEREX.Tools;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector.Model;

#endregion;

namespace DRATEREX.Projector.Model.EVision8500
{
	public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
	{
		/// <summary>
		/// Each heading is added to its group last, which places it at the top of the stack of
		/// docked-top rows.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			paramCoolingCondition.TabIndex = 26;
			paramCoolingCondition.ValueEnum = 0;
			paramBlankScreen.BackColor = System.Drawing.Color.Transparent;
			paramBlankScreen.Caption = "Blank Screen";
			paramBlankScreen.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlankScreen.Indent1 = 12;
			paramBlankScreen.Indent2 = 118;
			paramBlankScreen.Indent3 = 248;
			paramBlankScreen.Location = new System.Drawing.Point(2, 125);
			paramBlankScreen.Name = "paramBlankScreen";
			paramBlankScreen.Parameter = ProjectorCommand.BlankScreen;
			paramBlankScreen.Size = new System.Drawing.Size(275, 28);
			paramBlankScreen.TabIndex = 13;
			paramBlankScreen.ValueEnum = 0;
			paramTrigger2.BackColor = System.Drawing.Color.Transparent;
			paramTrigger2.Caption = "Trigger 2";
			paramTrigger2.Dock = System.Windows.Forms.DockStyle.Top;
			paramTrigger2.Indent1 = 12;
			paramTrigger2.Indent2 = 118;
			paramTrigger2.Indent3 = 248;
			paramTrigger2.Location = new System.Drawing.Point(2, 97);
			paramTrigger2.Name = "paramTrigger2";
			paramTrigger2.Parameter = ProjectorCommand.Trigger2;
			paramTrigger2.Size = new System.Drawing.Size(275, 28);
			paramTrigger2.TabIndex = 1;
			paramTrigger2.ValueEnum = 0;
			paramTrigger1.BackColor = System.Drawing.Color.Transparent;
			paramTrigger1.Caption = "Trigger 1";
			paramTrigger1.Dock = System.Windows.Forms.DockStyle.Top;
			paramTrigger1.Indent1 = 12;
			paramTrigger1.Indent2 = 118;
			paramTrigger1.Indent3 = 248;
			paramTrigger1.Location = new System.Drawing.Point(2, 69);
			paramTrigger1.Name = "paramTrigger1";
			paramTrigger1.Parameter = ProjectorCommand.Trigger1;
			paramTrigger1.Size = new System.Drawing.Size(275, 28);
			paramTrigger1.TabIndex = 10;
			paramTrigger1.ValueEnum = 0;
			paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
			paramSetupOrientation.Caption = "Orientation";
			paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
			paramSetupOrientation.Indent1 = 12;
			paramSetupOrientation.Indent2 = 118;
			paramSetupOrientation.Indent3 = 248;
			paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
			paramSetupOrientation.Name = "paramSetupOrientation";
			paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
			paramSetupOrientation.Size = new System.Drawing.Size(275, 28);
			paramSetupOrientation.TabIndex = 0;
			paramSetupOrientation.ValueEnum = 0;
			headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
			headingSetupConfig.Caption = "Setup";
			headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
			headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			headingSetupConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupConfig.Image")));
			headingSetupConfig.Indent1 = 3;
			headingSetupConfig.Indent2 = 0;
			headingSetupConfig.Location = new System.Drawing.Point(2, 9);
			headingSetupConfig.Name = "headingSetupConfig";
			headingSetupConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingSetupConfig.Size = new System.Drawing.Size(275, 32);
			headingSetupConfig.TabIndex = 0;
			headingSetupConfig.TabStop = false;
			headingSetupConfig.ValueEnum = 0;
			//
			// taskPanePresets
			//
			this.taskPanePresets.Controls.Add(this.groupPresets);
			this.taskPanePresets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPanePresets.Location = new System.Drawing.Point(0, 0);
			this.taskPanePresets.Name = "taskPanePresets";
			this.taskPanePresets.Size = new System.Drawing.Size(279, 822);
			this.taskPanePresets.TabIndex = 27;
			this.taskPanePresets.Visible = false;
			//
			// groupPresets
			//
			this.groupPresets.AutoScroll = true;
			this.groupPresets.Controls.Add(this.buttonSavePreset);
			this.groupPresets.Controls.Add(this.buttonRecallPreset);
			this.groupPresets.Controls.Add(this.paramMemoryPreset);
			this.groupPresets.Controls.Add(this.headingMemoryPresets);
			this.groupPresets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPresets.Location = new System.Drawing.Point(0, 0);
			this.groupPresets.Name = "groupPresets";
			this.groupPresets.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupPresets.Size = new System.Drawing.Size(279, 822);
			this.groupPresets.TabIndex = 0;
			//
			// buttonSavePreset
			//
			this.buttonSavePreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.buttonSavePreset.ButtonWidth = 100;
			this.buttonSavePreset.Caption = "Save Preset";
			this.buttonSavePreset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonSavePreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonSavePreset.Image")));
			this.buttonSavePreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.buttonSavePreset.Indent1 = 12;
			this.buttonSavePreset.Indent2 = 0;
			this.buttonSavePreset.Location = new System.Drawing.Point(2, 116);
			this.buttonSavePreset.Name = "buttonSavePreset";
			this.buttonSavePreset.Size = new System.Drawing.Size(275, 30);
			this.buttonSavePreset.TabIndex = 4;
			this.buttonSavePreset.ValueEnum = 0;
			this.buttonSavePreset.Clicked += new System.EventHandler(this.buttonSavePreset_Clicked);
			//
			// buttonRecallPreset
			//
			this.buttonRecallPreset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.buttonRecallPreset.ButtonWidth = 100;
			this.buttonRecallPreset.Caption = "Recall Preset";
			this.buttonRecallPreset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonRecallPreset.Image = ((System.Drawing.Image)(resources.GetObject("buttonRecallPreset.Image")));
			this.buttonRecallPreset.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.buttonRecallPreset.Indent1 = 12;
			this.buttonRecallPreset.Indent2 = 0;
			this.buttonRecallPreset.Location = new System.Drawing.Point(2, 86);
			this.buttonRecallPreset.Name = "buttonRecallPreset";
			this.buttonRecallPreset.Size = new System.Drawing.Size(275, 30);
			this.buttonRecallPreset.TabIndex = 3;
			this.buttonRecallPreset.ValueEnum = 0;
			this.buttonRecallPreset.Clicked += new System.EventHandler(this.buttonRecallPreset_Clicked);
			//
			// paramMemoryPreset
			//
			this.paramMemoryPreset.BackColor = System.Drawing.Color.Transparent;
			this.paramMemoryPreset.Caption = "Selected Preset";
			this.paramMemoryPreset.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramMemoryPreset.Indent1 = 12;
			this.paramMemoryPreset.Indent2 = 109;
			this.paramMemoryPreset.Indent3 = 248;
			this.paramMemoryPreset.Location = new System.Drawing.Point(2, 46);
			this.paramMemoryPreset.Name = "paramMemoryPreset";
			this.paramMemoryPreset.Parameter = ProjectorCommand.RecallMemory;
			this.paramMemoryPreset.Size = new System.Drawing.Size(275, 40);
			this.paramMemoryPreset.TabIndex = 2;
			this.paramMemoryPreset.ValueEnum = 0;
			//
			// headingMemoryPresets
			//
			this.headingMemoryPresets.BackColor = System.Drawing.Color.Transparent;
			this.headingMemoryPresets.Caption = "Memory Presets";
			this.headingMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingMemoryPresets.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("headingMemoryPresets.Image")));
			this.headingMemoryPresets.Indent1 = 1;
			this.headingMemoryPresets.Indent2 = 0;
			this.headingMemoryPresets.Location = new System.Drawing.Point(2, 9);
			this.headingMemoryPresets.Name = "headingMemoryPresets";
			this.headingMemoryPresets.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingMemoryPresets.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingMemoryPresets.Size = new System.Drawing.Size(275, 37);
			this.headingMemoryPresets.TabIndex = 1;
			this.headingMemoryPresets.TabStop = false;
			this.headingMemoryPresets.ValueEnum = 0;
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
			this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPPosition.Indent1 = 12;
			this.paramPIPPosition.Indent2 = 135;
			this.paramPIPPosition.Indent3 = 245;
			this.paramPIPPosition.Location = new System.Drawing.Point(2, 96);
			this.paramPIPPosition.Name = "paramPIPPosition";
			this.paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
			this.paramPIPPosition.Size = new System.Drawing.Size(275, 30);
			this.paramPIPPosition.TabIndex = 3;
			this.paramPIPPosition.ValueEnum = 0;
			//
			// paramPIPInput
			//
			this.paramPIPInput.Caption = "Input";
			this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPInput.Indent1 = 12;
			this.paramPIPInput.Indent2 = 135;
			this.paramPIPInput.Indent3 = 245;
			this.paramPIPInput.Location = new System.Drawing.Point(2, 66);
			this.paramPIPInput.Name = "paramPIPInput";
			this.paramPIPInput.Parameter = ProjectorCommand.PipInput;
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
			this.paramPIPMode.Parameter = ProjectorCommand.PipMode;
			this.paramPIPMode.Size = new System.Drawing.Size(275, 26);
			this.paramPIPMode.TabIndex = 1;
			this.paramPIPMode.ValueEnum = 0;
			//
			// headingPIPSettings
			//
			this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingPIPSettings.Caption = "PIP Settings";
			this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingPIPSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPSettings.Image")));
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
			this.paramOSDMessageBox.Location = new System.Drawing.Point(2, 178);
			this.paramOSDMessageBox.Name = "paramOSDMessageBox";
			this.paramOSDMessageBox.Parameter = ProjectorCommand.OSDMessageBox;
			this.paramOSDMessageBox.Size = new System.Drawing.Size(275, 32);
			this.paramOSDMessageBox.TabIndex = 3;
			this.paramOSDMessageBox.ValueEnum = 0;
			//
			// paramOSDTimer
			//
			this.paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
			this.paramOSDTimer.Caption = "Timer";
			this.paramOSDTimer.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDTimer.Indent1 = 12;
			this.paramOSDTimer.Indent2 = 130;
			this.paramOSDTimer.Indent3 = 248;
			this.paramOSDTimer.Location = new System.Drawing.Point(2, 137);
			this.paramOSDTimer.Name = "paramOSDTimer";
			this.paramOSDTimer.Parameter = ProjectorCommand.OSDTimer;
			this.paramOSDTimer.Size = new System.Drawing.Size(275, 41);
			this.paramOSDTimer.TabIndex = 2;
			this.paramOSDTimer.ValueEnum = 0;
			//
			// paramOSDTransparency
			//
			this.paramOSDTransparency.BackColor = System.Drawing.Color.Transparent;
			this.paramOSDTransparency.Caption = "Transparency";
			this.paramOSDTransparency.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDTransparency.Indent1 = 12;
			this.paramOSDTransparency.Indent2 = 130;
			this.paramOSDTransparency.Indent3 = 248;
			this.paramOSDTransparency.Location = new System.Drawing.Point(2, 105);
			this.paramOSDTransparency.Name = "paramOSDTransparency";
			this.paramOSDTransparency.Parameter = ProjectorCommand.OSDTransparency;
			this.paramOSDTransparency.Size = new System.Drawing.Size(275, 32);
			this.paramOSDTransparency.TabIndex = 1;
			this.paramOSDTransparency.ValueEnum = 0;
			//
			// paramOSDMenuPos
			//
			this.paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
			this.paramOSDMenuPos.Caption = "Position";
			this.paramOSDMenuPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDMenuPos.Indent1 = 12;
			this.paramOSDMenuPos.Indent2 = 130;
			this.paramOSDMenuPos.Indent3 = 248;
			this.paramOSDMenuPos.Location = new System.Drawing.Point(2, 73);
			this.paramOSDMenuPos.Name = "paramOSDMenuPos";
			this.paramOSDMenuPos.Parameter = ProjectorCommand.OSDMenuPos;
			this.paramOSDMenuPos.Size = new System.Drawing.Size(275, 32);
			this.paramOSDMenuPos.TabIndex = 0;
			this.paramOSDMenuPos.ValueEnum = 0;
			//
			// paramOSDLanguage
			//
			this.paramOSDLanguage.Caption = "Language";
			this.paramOSDLanguage.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOSDLanguage.Indent1 = 12;
			this.paramOSDLanguage.Indent2 = 130;
			this.paramOSDLanguage.Indent3 = 248;
			this.paramOSDLanguage.Location = new System.Drawing.Point(2, 41);
			this.paramOSDLanguage.Name = "paramOSDLanguage";
			this.paramOSDLanguage.Parameter = ProjectorCommand.OSDLanguage;
			this.paramOSDLanguage.Size = new System.Drawing.Size(275, 32);
			this.paramOSDLanguage.TabIndex = 4;
			this.paramOSDLanguage.ValueEnum = 0;
			//
			// headingOSDSetup
			//
			this.headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
			this.headingOSDSetup.Caption = "OSD Settings";
			this.headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingOSDSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingOSDSetup.Image")));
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
			this.buttonApplyLan.Location = new System.Drawing.Point(2, 258);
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
			this.paramLanAmxControl.Location = new System.Drawing.Point(2, 236);
			this.paramLanAmxControl.Name = "paramLanAmxControl";
			this.paramLanAmxControl.Parameter = ProjectorCommand.LanAmxControl;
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
			this.paramLanDHCP.Location = new System.Drawing.Point(2, 214);
			this.paramLanDHCP.Name = "paramLanDHCP";
			this.paramLanDHCP.Parameter = ProjectorCommand.LanDHCP;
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
			this.paramLanMac.Parameter = ProjectorCommand.LanMac;
			this.paramLanMac.ReadOnly = false;
			this.paramLanMac.Size = new System.Drawing.Size(275, 33);
			this.paramLanMac.TabIndex = 11;
			this.paramLanMac.TabStop = false;
			this.paramLanMac.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.paramLanDNS.Parameter = ProjectorCommand.LanDNS;
			this.paramLanDNS.ReadOnly = false;
			this.paramLanDNS.Size = new System.Drawing.Size(275, 28);
			this.paramLanDNS.TabIndex = 5;
			this.paramLanDNS.TabStop = false;
			this.paramLanDNS.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.paramLanGateway.Parameter = ProjectorCommand.LanGateway;
			this.paramLanGateway.ReadOnly = false;
			this.paramLanGateway.Size = new System.Drawing.Size(275, 28);
			this.paramLanGateway.TabIndex = 4;
			this.paramLanGateway.TabStop = false;
			this.paramLanGateway.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.paramLanSubnet.Parameter = ProjectorCommand.LanSubnet;
			this.paramLanSubnet.ReadOnly = false;
			this.paramLanSubnet.Size = new System.Drawing.Size(275, 28);
			this.paramLanSubnet.TabIndex = 1;
			this.paramLanSubnet.TabStop = false;
			this.paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.paramLanIP.Parameter = ProjectorCommand.LanIP;
			this.paramLanIP.ReadOnly = false;
			this.paramLanIP.Size = new System.Drawing.Size(275, 28);
			this.paramLanIP.TabIndex = 0;
			this.paramLanIP.TabStop = false;
			this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.paramLanIP.ValueEnum = 0;
			//
			// paramLanMode
			//
			this.paramLanMode.Caption = "Network Mode";
			this.paramLanMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanMode.Indent1 = 12;
			this.paramLanMode.Indent2 = 109;
			this.paramLanMode.Indent3 = 0;
			this.paramLanMode.Location = new System.Drawing.Point(2, 41);
			this.paramLanMode.Name = "paramLanMode";
			this.paramLanMode.Parameter = ProjectorCommand.NetworkMode;
			this.paramLanMode.Size = new System.Drawing.Size(275, 28);
			this.paramLanMode.TabIndex = 13;
			this.paramLanMode.ValueEnum = 0;
			//
			// headingLanProjectorControl
			//
			this.headingLanProjectorControl.Caption = "Projector Control";
			this.headingLanProjectorControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLanProjectorControl.Image = ((System.Drawing.Image)(resources.GetObject("headingLanProjectorControl.Image")));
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
			// taskPaneManualColorMatching
			//
			this.taskPaneManualColorMatching.Controls.Add(this.groupManualColorMatching);
			this.taskPaneManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneManualColorMatching.Location = new System.Drawing.Point(0, 0);
			this.taskPaneManualColorMatching.Name = "taskPaneManualColorMatching";
			this.taskPaneManualColorMatching.Size = new System.Drawing.Size(279, 822);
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
			this.groupManualColorMatching.Controls.Add(this.paramAutoTestPattern);
			this.groupManualColorMatching.Controls.Add(this.headingManualColorMatching);
			this.groupManualColorMatching.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupManualColorMatching.Location = new System.Drawing.Point(0, 0);
			this.groupManualColorMatching.Name = "groupManualColorMatching";
			this.groupManualColorMatching.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupManualColorMatching.Size = new System.Drawing.Size(279, 822);
			this.groupManualColorMatching.TabIndex = 0;
			//
			// buttonResetManualColorMatch
			//
			this.buttonResetManualColorMatch.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonResetManualColorMatch.ButtonWidth = 78;
			this.buttonResetManualColorMatch.Caption = "Reset";
			this.buttonResetManualColorMatch.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonResetManualColorMatch.Indent1 = 9;
			this.buttonResetManualColorMatch.Indent2 = 0;
			this.buttonResetManualColorMatch.Location = new System.Drawing.Point(2, 253);
			this.buttonResetManualColorMatch.Name = "buttonResetManualColorMatch";
			this.buttonResetManualColorMatch.Size = new System.Drawing.Size(275, 30);
			this.buttonResetManualColorMatch.TabIndex = 60;
			this.buttonResetManualColorMatch.ValueEnum = 0;
			this.buttonResetManualColorMatch.Clicked += new System.EventHandler(this.buttonResetManualColorMatch_Clicked);
			//
			// expandableContainerColorWB
			//
			this.expandableContainerColorWB.Caption = "White Balance";
			this.expandableContainerColorWB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.CollapseImage")));
			this.expandableContainerColorWB.Controls.Add(this.paramColorWBBlue);
			this.expandableContainerColorWB.Controls.Add(this.paramColorWBGreen);
			this.expandableContainerColorWB.Controls.Add(this.paramColorWBRed);
			this.expandableContainerColorWB.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorWB.ExpandedHeight = 161;
			this.expandableContainerColorWB.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorWB.ExpandImage")));
			this.expandableContainerColorWB.IsExpanded = false;
			this.expandableContainerColorWB.Location = new System.Drawing.Point(2, 227);
			this.expandableContainerColorWB.Name = "expandableContainerColorWB";
			this.expandableContainerColorWB.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorWB.TabIndex = 59;
			//
			// paramColorWBBlue
			//
			this.paramColorWBBlue.Caption = "Blue";
			this.paramColorWBBlue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorWBBlue.Indent1 = 12;
			this.paramColorWBBlue.Indent2 = 17;
			this.paramColorWBBlue.Indent3 = 225;
			this.paramColorWBBlue.Location = new System.Drawing.Point(0, 114);
			this.paramColorWBBlue.Name = "paramColorWBBlue";
			this.paramColorWBBlue.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorWBBlue.Parameter = ProjectorCommand.HSGWhiteBalanceBlue;
			this.paramColorWBBlue.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBBlue.TabIndex = 57;
			this.paramColorWBBlue.ValueEnum = 0;
			//
			// paramColorWBGreen
			//
			this.paramColorWBGreen.Caption = "Green";
			this.paramColorWBGreen.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorWBGreen.Indent1 = 12;
			this.paramColorWBGreen.Indent2 = 17;
			this.paramColorWBGreen.Indent3 = 225;
			this.paramColorWBGreen.Location = new System.Drawing.Point(0, 70);
			this.paramColorWBGreen.Name = "paramColorWBGreen";
			this.paramColorWBGreen.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorWBGreen.Parameter = ProjectorCommand.HSGWhiteBalanceGreen;
			this.paramColorWBGreen.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBGreen.TabIndex = 56;
			this.paramColorWBGreen.ValueEnum = 0;
			//
			// paramColorWBRed
			//
			this.paramColorWBRed.Caption = "Red";
			this.paramColorWBRed.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorWBRed.Indent1 = 12;
			this.paramColorWBRed.Indent2 = 17;
			this.paramColorWBRed.Indent3 = 225;
			this.paramColorWBRed.Location = new System.Drawing.Point(0, 26);
			this.paramColorWBRed.Name = "paramColorWBRed";
			this.paramColorWBRed.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorWBRed.Parameter = ProjectorCommand.HSGWhiteBalanceRed;
			this.paramColorWBRed.Size = new System.Drawing.Size(275, 44);
			this.paramColorWBRed.TabIndex = 55;
			this.paramColorWBRed.ValueEnum = 0;
			//
			// expandableContainerColorYellow
			//
			this.expandableContainerColorYellow.Caption = "Yellow";
			this.expandableContainerColorYellow.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.CollapseImage")));
			this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowGain);
			this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowSaturation);
			this.expandableContainerColorYellow.Controls.Add(this.paramColorYellowHue);
			this.expandableContainerColorYellow.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorYellow.ExpandedHeight = 161;
			this.expandableContainerColorYellow.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorYellow.ExpandImage")));
			this.expandableContainerColorYellow.IsExpanded = false;
			this.expandableContainerColorYellow.Location = new System.Drawing.Point(2, 201);
			this.expandableContainerColorYellow.Name = "expandableContainerColorYellow";
			this.expandableContainerColorYellow.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorYellow.TabIndex = 58;
			//
			// paramColorYellowGain
			//
			this.paramColorYellowGain.Caption = "Gain";
			this.paramColorYellowGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorYellowGain.Indent1 = 12;
			this.paramColorYellowGain.Indent2 = 17;
			this.paramColorYellowGain.Indent3 = 225;
			this.paramColorYellowGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorYellowGain.Name = "paramColorYellowGain";
			this.paramColorYellowGain.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorYellowGain.Parameter = ProjectorCommand.HSGGainYellow;
			this.paramColorYellowGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorYellowGain.TabIndex = 57;
			this.paramColorYellowGain.ValueEnum = 0;
			//
			// paramColorYellowSaturation
			//
			this.paramColorYellowSaturation.Caption = "Saturation";
			this.paramColorYellowSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorYellowSaturation.Indent1 = 12;
			this.paramColorYellowSaturation.Indent2 = 17;
			this.paramColorYellowSaturation.Indent3 = 225;
			this.paramColorYellowSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorYellowSaturation.Name = "paramColorYellowSaturation";
			this.paramColorYellowSaturation.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorYellowSaturation.Parameter = ProjectorCommand.HSGSaturationYellow;
			this.paramColorYellowSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorYellowSaturation.TabIndex = 56;
			this.paramColorYellowSaturation.ValueEnum = 0;
			//
			// paramColorYellowHue
			//
			this.paramColorYellowHue.Caption = "Hue";
			this.paramColorYellowHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorYellowHue.Indent1 = 12;
			this.paramColorYellowHue.Indent2 = 17;
			this.paramColorYellowHue.Indent3 = 225;
			this.paramColorYellowHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorYellowHue.Name = "paramColorYellowHue";
			this.paramColorYellowHue.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorYellowHue.Parameter = ProjectorCommand.HSGHueYellow;
			this.paramColorYellowHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorYellowHue.TabIndex = 55;
			this.paramColorYellowHue.ValueEnum = 0;
			//
			// expandableContainerColorMagenta
			//
			this.expandableContainerColorMagenta.Caption = "Magenta";
			this.expandableContainerColorMagenta.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.CollapseImage")));
			this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaGain);
			this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaSaturation);
			this.expandableContainerColorMagenta.Controls.Add(this.paramColorMagentaHue);
			this.expandableContainerColorMagenta.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorMagenta.ExpandedHeight = 161;
			this.expandableContainerColorMagenta.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorMagenta.ExpandImage")));
			this.expandableContainerColorMagenta.IsExpanded = false;
			this.expandableContainerColorMagenta.Location = new System.Drawing.Point(2, 175);
			this.expandableContainerColorMagenta.Name = "expandableContainerColorMagenta";
			this.expandableContainerColorMagenta.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorMagenta.TabIndex = 57;
			//
			// paramColorMagentaGain
			//
			this.paramColorMagentaGain.Caption = "Gain";
			this.paramColorMagentaGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMagentaGain.Indent1 = 12;
			this.paramColorMagentaGain.Indent2 = 17;
			this.paramColorMagentaGain.Indent3 = 225;
			this.paramColorMagentaGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorMagentaGain.Name = "paramColorMagentaGain";
			this.paramColorMagentaGain.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorMagentaGain.Parameter = ProjectorCommand.HSGGainMagenta;
			this.paramColorMagentaGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorMagentaGain.TabIndex = 57;
			this.paramColorMagentaGain.ValueEnum = 0;
			//
			// paramColorMagentaSaturation
			//
			this.paramColorMagentaSaturation.Caption = "Saturation";
			this.paramColorMagentaSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMagentaSaturation.Indent1 = 12;
			this.paramColorMagentaSaturation.Indent2 = 17;
			this.paramColorMagentaSaturation.Indent3 = 225;
			this.paramColorMagentaSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorMagentaSaturation.Name = "paramColorMagentaSaturation";
			this.paramColorMagentaSaturation.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorMagentaSaturation.Parameter = ProjectorCommand.HSGSaturationMagenta;
			this.paramColorMagentaSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorMagentaSaturation.TabIndex = 56;
			this.paramColorMagentaSaturation.ValueEnum = 0;
			//
			// paramColorMagentaHue
			//
			this.paramColorMagentaHue.Caption = "Hue";
			this.paramColorMagentaHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorMagentaHue.Indent1 = 12;
			this.paramColorMagentaHue.Indent2 = 17;
			this.paramColorMagentaHue.Indent3 = 225;
			this.paramColorMagentaHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorMagentaHue.Name = "paramColorMagentaHue";
			this.paramColorMagentaHue.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorMagentaHue.Parameter = ProjectorCommand.HSGHueMagenta;
			this.paramColorMagentaHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorMagentaHue.TabIndex = 55;
			this.paramColorMagentaHue.ValueEnum = 0;
			//
			// expandableContainerColorCyan
			//
			this.expandableContainerColorCyan.Caption = "Cyan";
			this.expandableContainerColorCyan.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.CollapseImage")));
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanGain);
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanSaturation);
			this.expandableContainerColorCyan.Controls.Add(this.paramColorCyanHue);
			this.expandableContainerColorCyan.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorCyan.ExpandedHeight = 161;
			this.expandableContainerColorCyan.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorCyan.ExpandImage")));
			this.expandableContainerColorCyan.IsExpanded = false;
			this.expandableContainerColorCyan.Location = new System.Drawing.Point(2, 149);
			this.expandableContainerColorCyan.Name = "expandableContainerColorCyan";
			this.expandableContainerColorCyan.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorCyan.TabIndex = 56;
			//
			// paramColorCyanGain
			//
			this.paramColorCyanGain.Caption = "Gain";
			this.paramColorCyanGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorCyanGain.Indent1 = 12;
			this.paramColorCyanGain.Indent2 = 17;
			this.paramColorCyanGain.Indent3 = 225;
			this.paramColorCyanGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorCyanGain.Name = "paramColorCyanGain";
			this.paramColorCyanGain.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorCyanGain.Parameter = ProjectorCommand.HSGGainCyan;
			this.paramColorCyanGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorCyanGain.TabIndex = 57;
			this.paramColorCyanGain.ValueEnum = 0;
			//
			// paramColorCyanSaturation
			//
			this.paramColorCyanSaturation.Caption = "Saturation";
			this.paramColorCyanSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorCyanSaturation.Indent1 = 12;
			this.paramColorCyanSaturation.Indent2 = 17;
			this.paramColorCyanSaturation.Indent3 = 225;
			this.paramColorCyanSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorCyanSaturation.Name = "paramColorCyanSaturation";
			this.paramColorCyanSaturation.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorCyanSaturation.Parameter = ProjectorCommand.HSGSaturationCyan;
			this.paramColorCyanSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorCyanSaturation.TabIndex = 56;
			this.paramColorCyanSaturation.ValueEnum = 0;
			//
			// paramColorCyanHue
			//
			this.paramColorCyanHue.Caption = "Hue";
			this.paramColorCyanHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorCyanHue.Indent1 = 12;
			this.paramColorCyanHue.Indent2 = 17;
			this.paramColorCyanHue.Indent3 = 225;
			this.paramColorCyanHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorCyanHue.Name = "paramColorCyanHue";
			this.paramColorCyanHue.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorCyanHue.Parameter = ProjectorCommand.HSGHueCyan;
			this.paramColorCyanHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorCyanHue.TabIndex = 55;
			this.paramColorCyanHue.ValueEnum = 0;
			//
			// expandableContainerColorBlue
			//
			this.expandableContainerColorBlue.Caption = "Blue";
			this.expandableContainerColorBlue.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.CollapseImage")));
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueGain);
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueSaturation);
			this.expandableContainerColorBlue.Controls.Add(this.paramColorBlueHue);
			this.expandableContainerColorBlue.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorBlue.ExpandedHeight = 161;
			this.expandableContainerColorBlue.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorBlue.ExpandImage")));
			this.expandableContainerColorBlue.IsExpanded = false;
			this.expandableContainerColorBlue.Location = new System.Drawing.Point(2, 123);
			this.expandableContainerColorBlue.Name = "expandableContainerColorBlue";
			this.expandableContainerColorBlue.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorBlue.TabIndex = 55;
			//
			// paramColorBlueGain
			//
			this.paramColorBlueGain.Caption = "Gain";
			this.paramColorBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorBlueGain.Indent1 = 12;
			this.paramColorBlueGain.Indent2 = 17;
			this.paramColorBlueGain.Indent3 = 225;
			this.paramColorBlueGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorBlueGain.Name = "paramColorBlueGain";
			this.paramColorBlueGain.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorBlueGain.Parameter = ProjectorCommand.HSGGainBlue;
			this.paramColorBlueGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorBlueGain.TabIndex = 57;
			this.paramColorBlueGain.ValueEnum = 0;
			//
			// paramColorBlueSaturation
			//
			this.paramColorBlueSaturation.Caption = "Saturation";
			this.paramColorBlueSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorBlueSaturation.Indent1 = 12;
			this.paramColorBlueSaturation.Indent2 = 17;
			this.paramColorBlueSaturation.Indent3 = 225;
			this.paramColorBlueSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorBlueSaturation.Name = "paramColorBlueSaturation";
			this.paramColorBlueSaturation.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorBlueSaturation.Parameter = ProjectorCommand.HSGSaturationBlue;
			this.paramColorBlueSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorBlueSaturation.TabIndex = 56;
			this.paramColorBlueSaturation.ValueEnum = 0;
			//
			// paramColorBlueHue
			//
			this.paramColorBlueHue.Caption = "Hue";
			this.paramColorBlueHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorBlueHue.Indent1 = 12;
			this.paramColorBlueHue.Indent2 = 17;
			this.paramColorBlueHue.Indent3 = 225;
			this.paramColorBlueHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorBlueHue.Name = "paramColorBlueHue";
			this.paramColorBlueHue.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorBlueHue.Parameter = ProjectorCommand.HSGHueBlue;
			this.paramColorBlueHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorBlueHue.TabIndex = 55;
			this.paramColorBlueHue.ValueEnum = 0;
			//
			// expandableContainerColorGreen
			//
			this.expandableContainerColorGreen.Caption = "Green";
			this.expandableContainerColorGreen.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.CollapseImage")));
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenGain);
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenSaturation);
			this.expandableContainerColorGreen.Controls.Add(this.paramColorGreenHue);
			this.expandableContainerColorGreen.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorGreen.ExpandedHeight = 161;
			this.expandableContainerColorGreen.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorGreen.ExpandImage")));
			this.expandableContainerColorGreen.IsExpanded = false;
			this.expandableContainerColorGreen.Location = new System.Drawing.Point(2, 97);
			this.expandableContainerColorGreen.Name = "expandableContainerColorGreen";
			this.expandableContainerColorGreen.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorGreen.TabIndex = 54;
			//
			// paramColorGreenGain
			//
			this.paramColorGreenGain.Caption = "Gain";
			this.paramColorGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorGreenGain.Indent1 = 12;
			this.paramColorGreenGain.Indent2 = 17;
			this.paramColorGreenGain.Indent3 = 225;
			this.paramColorGreenGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorGreenGain.Name = "paramColorGreenGain";
			this.paramColorGreenGain.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorGreenGain.Parameter = ProjectorCommand.HSGGainGreen;
			this.paramColorGreenGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorGreenGain.TabIndex = 57;
			this.paramColorGreenGain.ValueEnum = 0;
			//
			// paramColorGreenSaturation
			//
			this.paramColorGreenSaturation.Caption = "Saturation";
			this.paramColorGreenSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorGreenSaturation.Indent1 = 12;
			this.paramColorGreenSaturation.Indent2 = 17;
			this.paramColorGreenSaturation.Indent3 = 225;
			this.paramColorGreenSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorGreenSaturation.Name = "paramColorGreenSaturation";
			this.paramColorGreenSaturation.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorGreenSaturation.Parameter = ProjectorCommand.HSGSaturationGreen;
			this.paramColorGreenSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorGreenSaturation.TabIndex = 56;
			this.paramColorGreenSaturation.ValueEnum = 0;
			//
			// paramColorGreenHue
			//
			this.paramColorGreenHue.Caption = "Hue";
			this.paramColorGreenHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorGreenHue.Indent1 = 12;
			this.paramColorGreenHue.Indent2 = 17;
			this.paramColorGreenHue.Indent3 = 225;
			this.paramColorGreenHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorGreenHue.Name = "paramColorGreenHue";
			this.paramColorGreenHue.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorGreenHue.Parameter = ProjectorCommand.HSGHueGreen;
			this.paramColorGreenHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorGreenHue.TabIndex = 55;
			this.paramColorGreenHue.ValueEnum = 0;
			//
			// expandableContainerColorRed
			//
			this.expandableContainerColorRed.Caption = "Red";
			this.expandableContainerColorRed.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.CollapseImage")));
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedGain);
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedSaturation);
			this.expandableContainerColorRed.Controls.Add(this.paramColorRedHue);
			this.expandableContainerColorRed.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerColorRed.ExpandedHeight = 161;
			this.expandableContainerColorRed.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerColorRed.ExpandImage")));
			this.expandableContainerColorRed.IsExpanded = false;
			this.expandableContainerColorRed.Location = new System.Drawing.Point(2, 71);
			this.expandableContainerColorRed.Name = "expandableContainerColorRed";
			this.expandableContainerColorRed.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerColorRed.TabIndex = 53;
			//
			// paramColorRedGain
			//
			this.paramColorRedGain.Caption = "Gain";
			this.paramColorRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorRedGain.Indent1 = 12;
			this.paramColorRedGain.Indent2 = 17;
			this.paramColorRedGain.Indent3 = 225;
			this.paramColorRedGain.Location = new System.Drawing.Point(0, 114);
			this.paramColorRedGain.Name = "paramColorRedGain";
			this.paramColorRedGain.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorRedGain.Parameter = ProjectorCommand.HSGGainRed;
			this.paramColorRedGain.Size = new System.Drawing.Size(275, 44);
			this.paramColorRedGain.TabIndex = 57;
			this.paramColorRedGain.ValueEnum = 0;
			//
			// paramColorRedSaturation
			//
			this.paramColorRedSaturation.Caption = "Saturation";
			this.paramColorRedSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorRedSaturation.Indent1 = 12;
			this.paramColorRedSaturation.Indent2 = 17;
			this.paramColorRedSaturation.Indent3 = 225;
			this.paramColorRedSaturation.Location = new System.Drawing.Point(0, 70);
			this.paramColorRedSaturation.Name = "paramColorRedSaturation";
			this.paramColorRedSaturation.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorRedSaturation.Parameter = ProjectorCommand.HSGSaturationRed;
			this.paramColorRedSaturation.Size = new System.Drawing.Size(275, 44);
			this.paramColorRedSaturation.TabIndex = 56;
			this.paramColorRedSaturation.ValueEnum = 0;
			//
			// paramColorRedHue
			//
			this.paramColorRedHue.Caption = "Hue";
			this.paramColorRedHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramColorRedHue.Indent1 = 12;
			this.paramColorRedHue.Indent2 = 17;
			this.paramColorRedHue.Indent3 = 225;
			this.paramColorRedHue.Location = new System.Drawing.Point(0, 26);
			this.paramColorRedHue.Name = "paramColorRedHue";
			this.paramColorRedHue.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramColorRedHue.Parameter = ProjectorCommand.HSGHueRed;
			this.paramColorRedHue.Size = new System.Drawing.Size(275, 44);
			this.paramColorRedHue.TabIndex = 55;
			this.paramColorRedHue.ValueEnum = 0;
			//
			// paramAutoTestPattern
			//
			this.paramAutoTestPattern.Caption = "Auto Test Pattern";
			this.paramAutoTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAutoTestPattern.Indent1 = 17;
			this.paramAutoTestPattern.Indent2 = 0;
			this.paramAutoTestPattern.Location = new System.Drawing.Point(2, 41);
			this.paramAutoTestPattern.Name = "paramAutoTestPattern";
			this.paramAutoTestPattern.Parameter = ProjectorCommand.TestPattern;
			this.paramAutoTestPattern.Size = new System.Drawing.Size(275, 30);
			this.paramAutoTestPattern.TabIndex = 61;
			this.paramAutoTestPattern.ValueEnum = 0;
			//
			// headingManualColorMatching
			//
			this.headingManualColorMatching.BackColor = System.Drawing.Color.Transparent;
			this.headingManualColorMatching.Caption = "Manual Color Matching";
			this.headingManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingManualColorMatching.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("headingManualColorMatching.Image")));
			this.headingManualColorMatching.Indent1 = 3;
			this.headingManualColorMatching.Indent2 = 0;
			this.headingManualColorMatching.Location = new System.Drawing.Point(2, 9);
			this.headingManualColorMatching.Name = "headingManualColorMatching";
			this.headingManualColorMatching.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingManualColorMatching.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingManualColorMatching.Size = new System.Drawing.Size(275, 32);
			this.headingManualColorMatching.TabIndex = 1;
			this.headingManualColorMatching.TabStop = false;
			this.headingManualColorMatching.ValueEnum = 0;
			//
			// taskPaneLiftsAndGains
			//
			this.taskPaneLiftsAndGains.Controls.Add(this.parameterGroup1);
			this.taskPaneLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLiftsAndGains.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLiftsAndGains.Name = "taskPaneLiftsAndGains";
			this.taskPaneLiftsAndGains.Padding = new System.Windows.Forms.Padding(0, 9, 0, 0);
			this.taskPaneLiftsAndGains.Size = new System.Drawing.Size(279, 822);
			this.taskPaneLiftsAndGains.TabIndex = 39;
			this.taskPaneLiftsAndGains.Visible = false;
			//
			// parameterGroup1
			//
			this.parameterGroup1.AutoScroll = true;
			this.parameterGroup1.Controls.Add(this.buttonLiftsGainsReset);
			this.parameterGroup1.Controls.Add(this.paramBlueGain);
			this.parameterGroup1.Controls.Add(this.paramGreenGain);
			this.parameterGroup1.Controls.Add(this.paramRedGain);
			this.parameterGroup1.Controls.Add(this.headingRGBGain);
			this.parameterGroup1.Controls.Add(this.paramBlueLift);
			this.parameterGroup1.Controls.Add(this.paramGreenLift);
			this.parameterGroup1.Controls.Add(this.paramRedLift);
			this.parameterGroup1.Controls.Add(this.headingRGBLifts);
			this.parameterGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.parameterGroup1.Location = new System.Drawing.Point(0, 9);
			this.parameterGroup1.Name = "parameterGroup1";
			this.parameterGroup1.Size = new System.Drawing.Size(279, 813);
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
			this.buttonLiftsGainsReset.Location = new System.Drawing.Point(0, 294);
			this.buttonLiftsGainsReset.Name = "buttonLiftsGainsReset";
			this.buttonLiftsGainsReset.Size = new System.Drawing.Size(279, 30);
			this.buttonLiftsGainsReset.TabIndex = 25;
			this.buttonLiftsGainsReset.ValueEnum = 0;
			this.buttonLiftsGainsReset.Clicked += new System.EventHandler(this.buttonLiftsGainsReset_Clicked);
			//
			// paramBlueGain
			//
			this.paramBlueGain.BackColor = System.Drawing.Color.Transparent;
			this.paramBlueGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBlueGain.Indent1 = 12;
			this.paramBlueGain.Indent2 = 17;
			this.paramBlueGain.Indent3 = 225;
			this.paramBlueGain.Location = new System.Drawing.Point(0, 249);
			this.paramBlueGain.Name = "paramBlueGain";
			this.paramBlueGain.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramBlueGain.Parameter = ProjectorCommand.BlueGain;
			this.paramBlueGain.Size = new System.Drawing.Size(279, 45);
			this.paramBlueGain.TabIndex = 24;
			this.paramBlueGain.ValueEnum = 0;
			//
			// paramGreenGain
			//
			this.paramGreenGain.BackColor = System.Drawing.Color.Transparent;
			this.paramGreenGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramGreenGain.Indent1 = 12;
			this.paramGreenGain.Indent2 = 17;
			this.paramGreenGain.Indent3 = 225;
			this.paramGreenGain.Location = new System.Drawing.Point(0, 214);
			this.paramGreenGain.Name = "paramGreenGain";
			this.paramGreenGain.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramGreenGain.Parameter = ProjectorCommand.GreenGain;
			this.paramGreenGain.Size = new System.Drawing.Size(279, 35);
			this.paramGreenGain.TabIndex = 23;
			this.paramGreenGain.ValueEnum = 0;
			//
			// paramRedGain
			//
			this.paramRedGain.BackColor = System.Drawing.Color.Transparent;
			this.paramRedGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRedGain.Indent1 = 12;
			this.paramRedGain.Indent2 = 17;
			this.paramRedGain.Indent3 = 225;
			this.paramRedGain.Location = new System.Drawing.Point(0, 179);
			this.paramRedGain.Name = "paramRedGain";
			this.paramRedGain.NUDIncrement = new decimal(new int[] {1, 0, 0, 0});
			this.paramRedGain.Parameter = ProjectorCommand.RedGain;
			this.paramRedGain.Size = new System.Drawing.Size(279, 35);
			this.paramRedGain.TabIndex = 21;
			this.paramRedGain.ValueEnum = 0;
		}
	}
}
