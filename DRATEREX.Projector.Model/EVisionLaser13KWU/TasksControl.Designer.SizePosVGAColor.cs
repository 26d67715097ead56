using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		private void InitializeComponentPart4()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));

			// paramHorzNoiseReduction (parent: groupImageQuality)
			paramHorzNoiseReduction.Parameter = ProjectorCommand.HorizontalNoiseReduction;
			paramHorzNoiseReduction.Size = new System.Drawing.Size(275, 26);
			paramHorzNoiseReduction.TabIndex = 33;
			paramHorzNoiseReduction.ValueEnum = 0;
			paramHorzNoiseReduction.Visible = false;

			// paramMosquitoNoiseReduction (parent: groupImageQuality)
			paramMosquitoNoiseReduction.Caption = "Mosquito";
			paramMosquitoNoiseReduction.DisplayNames = new string[4]
			{
				"0",
				"1",
				"2",
				"3"
			};
			paramMosquitoNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			paramMosquitoNoiseReduction.Indent1 = 12;
			paramMosquitoNoiseReduction.Indent2 = 135;
			paramMosquitoNoiseReduction.Indent3 = 245;
			paramMosquitoNoiseReduction.Location = new System.Drawing.Point(2, 233);
			paramMosquitoNoiseReduction.Name = "paramMosquitoNoiseReduction";
			paramMosquitoNoiseReduction.Parameter = ProjectorCommand.MosquitoNoiseReduction;
			paramMosquitoNoiseReduction.Size = new System.Drawing.Size(275, 26);
			paramMosquitoNoiseReduction.TabIndex = 32;
			paramMosquitoNoiseReduction.ValueEnum = 0;
			paramMosquitoNoiseReduction.Visible = false;

			// paramBlockNoiseReduction (parent: groupImageQuality)
			paramBlockNoiseReduction.Caption = "Block";
			paramBlockNoiseReduction.DisplayNames = new string[4]
			{
				"0",
				"1",
				"2",
				"3"
			};
			paramBlockNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlockNoiseReduction.Indent1 = 12;
			paramBlockNoiseReduction.Indent2 = 135;
			paramBlockNoiseReduction.Indent3 = 245;
			paramBlockNoiseReduction.Location = new System.Drawing.Point(2, 207);
			paramBlockNoiseReduction.Name = "paramBlockNoiseReduction";
			paramBlockNoiseReduction.Parameter = ProjectorCommand.BlockNoiseReduction;
			paramBlockNoiseReduction.Size = new System.Drawing.Size(275, 26);
			paramBlockNoiseReduction.TabIndex = 31;
			paramBlockNoiseReduction.ValueEnum = 0;
			paramBlockNoiseReduction.Visible = false;

			// paramTemporalNoiseReduction (parent: groupImageQuality)
			paramTemporalNoiseReduction.Caption = "Temporal";
			paramTemporalNoiseReduction.DisplayNames = new string[4]
			{
				"0",
				"1",
				"2",
				"3"
			};
			paramTemporalNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			paramTemporalNoiseReduction.Indent1 = 12;
			paramTemporalNoiseReduction.Indent2 = 135;
			paramTemporalNoiseReduction.Indent3 = 245;
			paramTemporalNoiseReduction.Location = new System.Drawing.Point(2, 181);
			paramTemporalNoiseReduction.Name = "paramTemporalNoiseReduction";
			paramTemporalNoiseReduction.Parameter = ProjectorCommand.TemporalNoiseReduction;
			paramTemporalNoiseReduction.Size = new System.Drawing.Size(275, 26);
			paramTemporalNoiseReduction.TabIndex = 30;
			paramTemporalNoiseReduction.ValueEnum = 0;
			paramTemporalNoiseReduction.Visible = false;

			// paramNoiseReduction (parent: groupImageQuality)
			paramNoiseReduction.BackColor = System.Drawing.Color.Transparent;
			paramNoiseReduction.Caption = "Noise Reduction";
			paramNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			paramNoiseReduction.Indent1 = 12;
			paramNoiseReduction.Indent2 = 17;
			paramNoiseReduction.Indent3 = 224;
			paramNoiseReduction.LargeChange = 1;
			paramNoiseReduction.Location = new System.Drawing.Point(2, 130);
			paramNoiseReduction.Name = "paramNoiseReduction";
			paramNoiseReduction.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramNoiseReduction.Parameter = ProjectorCommand.NoiseReduction;
			paramNoiseReduction.Size = new System.Drawing.Size(275, 51);
			paramNoiseReduction.TabIndex = 37;
			paramNoiseReduction.ValueEnum = 0;

			// headingNoiseReduction (parent: groupImageQuality)
			headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
			headingNoiseReduction.Caption = "Noise Reduction";
			headingNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			headingNoiseReduction.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			headingNoiseReduction.Image = ((System.Drawing.Image)(resources.GetObject("headingNoiseReduction.Image")));
			headingNoiseReduction.Indent1 = 3;
			headingNoiseReduction.Indent2 = 0;
			headingNoiseReduction.Location = new System.Drawing.Point(2, 95);
			headingNoiseReduction.Name = "headingNoiseReduction";
			headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingNoiseReduction.Size = new System.Drawing.Size(275, 35);
			headingNoiseReduction.TabIndex = 29;
			headingNoiseReduction.TabStop = false;
			headingNoiseReduction.ValueEnum = 0;

			// paramSharpness (parent: groupImageQuality)
			paramSharpness.BackColor = System.Drawing.Color.Transparent;
			paramSharpness.Caption = "Picture Sharpness";
			paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			paramSharpness.Indent1 = 12;
			paramSharpness.Indent2 = 17;
			paramSharpness.Indent3 = 224;
			paramSharpness.Location = new System.Drawing.Point(2, 44);
			paramSharpness.Name = "paramSharpness";
			paramSharpness.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramSharpness.Parameter = ProjectorCommand.Sharpness;
			paramSharpness.Size = new System.Drawing.Size(275, 51);
			paramSharpness.TabIndex = 1;
			paramSharpness.ValueEnum = 0;

			// headingSharpness (parent: groupImageQuality)
			headingSharpness.BackColor = System.Drawing.Color.Transparent;
			headingSharpness.Caption = "Sharpness Filters";
			headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			headingSharpness.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			headingSharpness.Image = ((System.Drawing.Image)(resources.GetObject("headingSharpness.Image")));
			headingSharpness.Indent1 = 3;
			headingSharpness.Indent2 = 0;
			headingSharpness.Location = new System.Drawing.Point(2, 9);
			headingSharpness.Name = "headingSharpness";
			headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingSharpness.Size = new System.Drawing.Size(275, 35);
			headingSharpness.TabIndex = 24;
			headingSharpness.TabStop = false;
			headingSharpness.ValueEnum = 0;

			// taskPaneSizePos
			taskPaneSizePos.Controls.Add(groupSizePos);
			taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneSizePos.Location = new System.Drawing.Point(0, 0);
			taskPaneSizePos.Name = "taskPaneSizePos";
			taskPaneSizePos.Size = new System.Drawing.Size(279, 822);
			taskPaneSizePos.TabIndex = 23;
			taskPaneSizePos.Visible = false;

			// groupSizePos (parent: taskPaneSizePos)
			groupSizePos.AutoScroll = true;
			groupSizePos.Controls.Add(paramVPos);
			groupSizePos.Controls.Add(paramHPos);
			groupSizePos.Controls.Add(headingGeometryPos);
			groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			groupSizePos.Location = new System.Drawing.Point(0, 0);
			groupSizePos.Name = "groupSizePos";
			groupSizePos.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupSizePos.Size = new System.Drawing.Size(279, 822);
			groupSizePos.TabIndex = 0;

			// paramVPos (parent: groupSizePos)
			paramVPos.BackColor = System.Drawing.Color.Transparent;
			paramVPos.Dock = System.Windows.Forms.DockStyle.Top;
			paramVPos.Indent1 = 12;
			paramVPos.Indent2 = 17;
			paramVPos.Indent3 = 215;
			paramVPos.Location = new System.Drawing.Point(2, 85);
			paramVPos.Name = "paramVPos";
			paramVPos.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramVPos.Parameter = ProjectorCommand.VPosition;
			paramVPos.Size = new System.Drawing.Size(275, 52);
			paramVPos.TabIndex = 15;
			paramVPos.ValueEnum = 0;

			// paramHPos (parent: groupSizePos)
			paramHPos.BackColor = System.Drawing.Color.Transparent;
			paramHPos.Dock = System.Windows.Forms.DockStyle.Top;
			paramHPos.Indent1 = 12;
			paramHPos.Indent2 = 17;
			paramHPos.Indent3 = 215;
			paramHPos.Location = new System.Drawing.Point(2, 43);
			paramHPos.Name = "paramHPos";
			paramHPos.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramHPos.Parameter = ProjectorCommand.HPosition;
			paramHPos.Size = new System.Drawing.Size(275, 42);
			paramHPos.TabIndex = 13;
			paramHPos.ValueEnum = 0;

			// headingGeometryPos (parent: groupSizePos)
			headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
			headingGeometryPos.Caption = "Size and Position";
			headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
			headingGeometryPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			headingGeometryPos.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryPos.Image")));
			headingGeometryPos.Indent1 = 3;
			headingGeometryPos.Indent2 = 0;
			headingGeometryPos.Location = new System.Drawing.Point(2, 9);
			headingGeometryPos.Name = "headingGeometryPos";
			headingGeometryPos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingGeometryPos.Size = new System.Drawing.Size(275, 34);
			headingGeometryPos.TabIndex = 14;
			headingGeometryPos.TabStop = false;
			headingGeometryPos.ValueEnum = 0;

			// taskPaneVGASetup
			taskPaneVGASetup.Controls.Add(groupVGASetup);
			taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
			taskPaneVGASetup.Name = "taskPaneVGASetup";
			taskPaneVGASetup.Size = new System.Drawing.Size(279, 822);
			taskPaneVGASetup.TabIndex = 17;

			// groupVGASetup (parent: taskPaneVGASetup)
			groupVGASetup.AutoScroll = true;
			groupVGASetup.Controls.Add(paramVGASyncLevel);
			groupVGASetup.Controls.Add(paramVGATracking);
			groupVGASetup.Controls.Add(paramVGAPhase);
			groupVGASetup.Controls.Add(headingVGASetup);
			groupVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
			groupVGASetup.Location = new System.Drawing.Point(0, 0);
			groupVGASetup.Name = "groupVGASetup";
			groupVGASetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupVGASetup.Size = new System.Drawing.Size(279, 822);
			groupVGASetup.TabIndex = 0;

			// paramVGASyncLevel (parent: groupVGASetup)
			paramVGASyncLevel.BackColor = System.Drawing.Color.Transparent;
			paramVGASyncLevel.Caption = "Sync Level";
			paramVGASyncLevel.Dock = System.Windows.Forms.DockStyle.Top;
			paramVGASyncLevel.Indent1 = 12;
			paramVGASyncLevel.Indent2 = 24;
			paramVGASyncLevel.Indent3 = 214;
			paramVGASyncLevel.Location = new System.Drawing.Point(2, 129);
			paramVGASyncLevel.Name = "paramVGASyncLevel";
			paramVGASyncLevel.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramVGASyncLevel.Parameter = ProjectorCommand.VGASyncLevel;
			paramVGASyncLevel.Size = new System.Drawing.Size(275, 44);
			paramVGASyncLevel.TabIndex = 21;
			paramVGASyncLevel.ValueEnum = 0;

			// paramVGATracking (parent: groupVGASetup)
			paramVGATracking.BackColor = System.Drawing.Color.Transparent;
			paramVGATracking.Caption = "Tracking";
			paramVGATracking.Dock = System.Windows.Forms.DockStyle.Top;
			paramVGATracking.Indent1 = 12;
			paramVGATracking.Indent2 = 24;
			paramVGATracking.Indent3 = 214;
			paramVGATracking.Location = new System.Drawing.Point(2, 85);
			paramVGATracking.Name = "paramVGATracking";
			paramVGATracking.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramVGATracking.Parameter = ProjectorCommand.Tracking;
			paramVGATracking.Size = new System.Drawing.Size(275, 44);
			paramVGATracking.TabIndex = 1;
			paramVGATracking.ValueEnum = 0;

			// paramVGAPhase (parent: groupVGASetup)
			paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
			paramVGAPhase.Caption = "Phase";
			paramVGAPhase.Dock = System.Windows.Forms.DockStyle.Top;
			paramVGAPhase.Indent1 = 12;
			paramVGAPhase.Indent2 = 24;
			paramVGAPhase.Indent3 = 214;
			paramVGAPhase.Location = new System.Drawing.Point(2, 41);
			paramVGAPhase.Name = "paramVGAPhase";
			paramVGAPhase.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramVGAPhase.Parameter = ProjectorCommand.VGAPhase;
			paramVGAPhase.Size = new System.Drawing.Size(275, 44);
			paramVGAPhase.TabIndex = 0;
			paramVGAPhase.ValueEnum = 0;

			// headingVGASetup (parent: groupVGASetup)
			headingVGASetup.BackColor = System.Drawing.Color.Transparent;
			headingVGASetup.Caption = "VGA Setup";
			headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			headingVGASetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
			headingVGASetup.ValueEnum = 0;

			// taskPaneColor
			taskPaneColor.Controls.Add(groupColor);
			taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneColor.Location = new System.Drawing.Point(0, 0);
			taskPaneColor.Name = "taskPaneColor";
			taskPaneColor.Size = new System.Drawing.Size(279, 822);
			taskPaneColor.TabIndex = 5;

			// groupColor (parent: taskPaneColor)
			groupColor.AutoScroll = true;
			groupColor.Controls.Add(linkColorLiftsAndGains);
			groupColor.Controls.Add(linkColorManualColorMatching);
			groupColor.Controls.Add(linkColorColorMax);
			groupColor.Controls.Add(paramColorTemp);
			groupColor.Controls.Add(paramColorMode);
			groupColor.Controls.Add(paramColorSpace);
			groupColor.Controls.Add(headingColor);
			groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
			groupColor.Location = new System.Drawing.Point(0, 0);
			groupColor.Name = "groupColor";
			groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupColor.Size = new System.Drawing.Size(279, 822);
			groupColor.TabIndex = 0;

			// linkColorLiftsAndGains (parent: groupColor)
			linkColorLiftsAndGains.BackColor = System.Drawing.Color.Transparent;
			linkColorLiftsAndGains.Caption = "Lifts and Gains";
			linkColorLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Top;
			linkColorLiftsAndGains.Image = ((System.Drawing.Image)(resources.GetObject("linkColorLiftsAndGains.Image")));
			linkColorLiftsAndGains.Indent1 = 14;
			linkColorLiftsAndGains.Indent2 = 0;
			linkColorLiftsAndGains.Location = new System.Drawing.Point(2, 180);
			linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
			linkColorLiftsAndGains.Size = new System.Drawing.Size(275, 30);
			linkColorLiftsAndGains.TabIndex = 28;
			linkColorLiftsAndGains.ValueEnum = 0;
			linkColorLiftsAndGains.Clicked += new System.EventHandler(linkColorLiftsAndGains_Clicked);

			// linkColorManualColorMatching (parent: groupColor)
			linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
			linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
			linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
			linkColorManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("linkColorManualColorMatching.Image")));
			linkColorManualColorMatching.Indent1 = 14;
			linkColorManualColorMatching.Indent2 = 0;
			linkColorManualColorMatching.Location = new System.Drawing.Point(2, 155);
			linkColorManualColorMatching.Name = "linkColorManualColorMatching";
			linkColorManualColorMatching.Size = new System.Drawing.Size(275, 25);
			linkColorManualColorMatching.TabIndex = 27;
			linkColorManualColorMatching.ValueEnum = 0;
			linkColorManualColorMatching.Clicked += new System.EventHandler(linkColorManualColorMatching_Clicked);

			// linkColorColorMax (parent: groupColor)
			linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
			linkColorColorMax.Caption = "ColorMax Settings";
			linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
			linkColorColorMax.Indent1 = 14;
			linkColorColorMax.Indent2 = 0;
			linkColorColorMax.Location = new System.Drawing.Point(2, 130);
			linkColorColorMax.Name = "linkColorColorMax";
			linkColorColorMax.Size = new System.Drawing.Size(275, 25);
			linkColorColorMax.TabIndex = 22;
			linkColorColorMax.ValueEnum = 0;
			linkColorColorMax.Clicked += new System.EventHandler(linkColorColorMax_Clicked);

			// paramColorTemp (parent: groupColor)
			paramColorTemp.BackColor = System.Drawing.Color.Transparent;
			paramColorTemp.Caption = "Color temperature";
			paramColorTemp.DisplayNames = new string[6]
			{
				"3200K",
				"5400K",
				"6500K",
				"7500K",
				"9300K",
				"Native"
			};
			paramColorTemp.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorTemp.Indent1 = 12;
			paramColorTemp.Indent2 = 130;
			paramColorTemp.Indent3 = 248;
			paramColorTemp.Location = new System.Drawing.Point(2, 95);
			paramColorTemp.Name = "paramColorTemp";
			paramColorTemp.Parameter = ProjectorCommand.ColorTemp;
			paramColorTemp.Size = new System.Drawing.Size(275, 35);
			paramColorTemp.TabIndex = 1;
			paramColorTemp.ValueEnum = 0;

			// paramColorMode (parent: groupColor)
			paramColorMode.BackColor = System.Drawing.Color.Transparent;
			paramColorMode.Caption = "Color Mode";
			paramColorMode.DisplayNames = new string[4]
			{
				"ColorMax",
				"Manual Color Matching",
				"Color Temperature",
				"Gains and Lifts"
			};
			paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorMode.Indent1 = 12;
			paramColorMode.Indent2 = 130;
			paramColorMode.Indent3 = 248;
			paramColorMode.Location = new System.Drawing.Point(2, 68);
			paramColorMode.Name = "paramColorMode";
			paramColorMode.Parameter = ProjectorCommand.ColorMode;
			paramColorMode.Size = new System.Drawing.Size(275, 27);
			paramColorMode.TabIndex = 2;
			paramColorMode.ValueEnum = 0;

			// paramColorSpace (parent: groupColor)
			paramColorSpace.BackColor = System.Drawing.Color.Transparent;
			paramColorSpace.Caption = "Color Space";
			paramColorSpace.DisplayNames = new string[5]
			{
				"Auto",
				"YPbPr",
				"YCbCr",
				"RGB-PC",
				"RGB-Video"
			};
			paramColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
			paramColorSpace.Indent1 = 12;
			paramColorSpace.Indent2 = 130;
			paramColorSpace.Indent3 = 248;
			paramColorSpace.Location = new System.Drawing.Point(2, 41);
			paramColorSpace.Name = "paramColorSpace";
			paramColorSpace.Parameter = ProjectorCommand.ColorSpace;
			paramColorSpace.Size = new System.Drawing.Size(275, 27);
			paramColorSpace.TabIndex = 0;
			paramColorSpace.ValueEnum = 0;

			// headingColor (parent: groupColor)
			headingColor.BackColor = System.Drawing.Color.Transparent;
			headingColor.Caption = "Color Settings";
			headingColor.Dock = System.Windows.Forms.DockStyle.Top;
			headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
			headingColor.Indent1 = 3;
			headingColor.Indent2 = 0;
			headingColor.Location = new System.Drawing.Point(2, 9);
			headingColor.Name = "headingColor";
			headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingColor.Size = new System.Drawing.Size(275, 32);
			headingColor.TabIndex = 0;
			headingColor.TabStop = false;
			headingColor.ValueEnum = 0;

			// taskPaneBlanking
			taskPaneBlanking.Controls.Add(groupBlanking);
			taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
			taskPaneBlanking.Name = "taskPaneBlanking";
			taskPaneBlanking.Size = new System.Drawing.Size(279, 822);
			taskPaneBlanking.TabIndex = 24;
			taskPaneBlanking.Visible = false;

			// groupBlanking (parent: taskPaneBlanking)
			groupBlanking.AutoScroll = true;
			groupBlanking.Controls.Add(buttonBlankingReset);
			groupBlanking.Controls.Add(paramBlankingR);
			groupBlanking.Controls.Add(paramBlankingL);
			groupBlanking.Controls.Add(paramBlankingB);
			groupBlanking.Controls.Add(paramBlankingT);
			groupBlanking.Controls.Add(headingBlanking);
			groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBlanking.Location = new System.Drawing.Point(0, 0);
			groupBlanking.Name = "groupBlanking";
			groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupBlanking.Size = new System.Drawing.Size(279, 822);
			groupBlanking.TabIndex = 0;

			// buttonBlankingReset (parent: groupBlanking)
			buttonBlankingReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			buttonBlankingReset.ButtonWidth = 78;
			buttonBlankingReset.Caption = "Reset";
			buttonBlankingReset.Dock = System.Windows.Forms.DockStyle.Top;
			buttonBlankingReset.Indent1 = 6;
			buttonBlankingReset.Indent2 = 0;
			buttonBlankingReset.Location = new System.Drawing.Point(2, 217);
			buttonBlankingReset.Name = "buttonBlankingReset";
			buttonBlankingReset.Size = new System.Drawing.Size(275, 30);
			buttonBlankingReset.TabIndex = 5;
			buttonBlankingReset.ValueEnum = 0;
			buttonBlankingReset.Clicked += new System.EventHandler(buttonBlankingReset_Clicked);

			// paramBlankingR (parent: groupBlanking)
			paramBlankingR.BackColor = System.Drawing.Color.Transparent;
			paramBlankingR.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlankingR.Indent1 = 12;
			paramBlankingR.Indent2 = 17;
			paramBlankingR.Indent3 = 218;
			paramBlankingR.Location = new System.Drawing.Point(2, 173);
			paramBlankingR.Name = "paramBlankingR";
			paramBlankingR.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramBlankingR.Parameter = ProjectorCommand.BlankingRight;
			paramBlankingR.Size = new System.Drawing.Size(275, 44);
			paramBlankingR.TabIndex = 4;
			paramBlankingR.ValueEnum = 0;

			// paramBlankingL (parent: groupBlanking)
			paramBlankingL.BackColor = System.Drawing.Color.Transparent;
			paramBlankingL.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlankingL.Indent1 = 12;
			paramBlankingL.Indent2 = 17;
			paramBlankingL.Indent3 = 218;
			paramBlankingL.Location = new System.Drawing.Point(2, 129);
			paramBlankingL.Name = "paramBlankingL";
			paramBlankingL.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramBlankingL.Parameter = ProjectorCommand.BlankingLeft;
			paramBlankingL.Size = new System.Drawing.Size(275, 44);
			paramBlankingL.TabIndex = 3;
			paramBlankingL.ValueEnum = 0;

			// paramBlankingB (parent: groupBlanking)
			paramBlankingB.BackColor = System.Drawing.Color.Transparent;
			paramBlankingB.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlankingB.Indent1 = 12;
			paramBlankingB.Indent2 = 17;
			paramBlankingB.Indent3 = 218;
			paramBlankingB.Location = new System.Drawing.Point(2, 85);
			paramBlankingB.Name = "paramBlankingB";
			paramBlankingB.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramBlankingB.Parameter = ProjectorCommand.BlankingBottom;
			paramBlankingB.Size = new System.Drawing.Size(275, 44);
			paramBlankingB.TabIndex = 2;
			paramBlankingB.ValueEnum = 0;

			// paramBlankingT (parent: groupBlanking)
			paramBlankingT.BackColor = System.Drawing.Color.Transparent;
			paramBlankingT.Dock = System.Windows.Forms.DockStyle.Top;
			paramBlankingT.Indent1 = 12;
			paramBlankingT.Indent2 = 17;
			paramBlankingT.Indent3 = 218;
			paramBlankingT.Location = new System.Drawing.Point(2, 41);
			paramBlankingT.Name = "paramBlankingT";
			paramBlankingT.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramBlankingT.Parameter = ProjectorCommand.BlankingTop;
			paramBlankingT.Size = new System.Drawing.Size(275, 44);
			paramBlankingT.TabIndex = 1;
			paramBlankingT.ValueEnum = 0;

			// headingBlanking (parent: groupBlanking)
			headingBlanking.BackColor = System.Drawing.Color.Transparent;
			headingBlanking.Caption = "Blanking";
			headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
			headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
			headingBlanking.Indent1 = 3;
			headingBlanking.Indent2 = 0;
			headingBlanking.Location = new System.Drawing.Point(2, 9);
			headingBlanking.Name = "headingBlanking";
			headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingBlanking.Size = new System.Drawing.Size(275, 32);
			headingBlanking.TabIndex = 0;
			headingBlanking.ValueEnum = 0;

			// taskPaneWarp
			taskPaneWarp.Controls.Add(groupWarp);
			taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneWarp.Location = new System.Drawing.Point(0, 0);
			taskPaneWarp.Name = "taskPaneWarp";
			taskPaneWarp.Size = new System.Drawing.Size(279, 822);
			taskPaneWarp.TabIndex = 15;

			// groupWarp (parent: taskPaneWarp)
			groupWarp.AutoScroll = true;
			groupWarp.Controls.Add(expandableContainerArc);
			groupWarp.Controls.Add(expandableContainerPincushion);
			groupWarp.Controls.Add(expandableContainerRotation);
			groupWarp.Controls.Add(expandableContainerCornerstone);
			groupWarp.Controls.Add(expandableContainerKeystone);
			groupWarp.Controls.Add(panelWarpSettings);
			groupWarp.Controls.Add(paramCustomWarp);
			groupWarp.Controls.Add(headingWarpMode);
			groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
			groupWarp.Location = new System.Drawing.Point(0, 0);
			groupWarp.Name = "groupWarp";
			groupWarp.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			groupWarp.Size = new System.Drawing.Size(279, 822);
			groupWarp.TabIndex = 0;

			// expandableContainerArc (parent: groupWarp)
			expandableContainerArc.Caption = "Arc";
			expandableContainerArc.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.CaptionImage")));
			expandableContainerArc.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.CollapseImage")));
			expandableContainerArc.Controls.Add(paramArcRight);
			expandableContainerArc.Controls.Add(paramArcLeft);
			expandableContainerArc.Controls.Add(paramArcBottom);
			expandableContainerArc.Controls.Add(paramArcTop);
			expandableContainerArc.Dock = System.Windows.Forms.DockStyle.Top;
			expandableContainerArc.Enabled = false;
			expandableContainerArc.ExpandedHeight = 240;
			expandableContainerArc.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.ExpandImage")));
			expandableContainerArc.IsExpanded = false;
			expandableContainerArc.Location = new System.Drawing.Point(2, 246);
			expandableContainerArc.Name = "expandableContainerArc";
			expandableContainerArc.Size = new System.Drawing.Size(275, 26);
			expandableContainerArc.TabIndex = 59;

			// paramArcRight (parent: expandableContainerArc)
			paramArcRight.BackColor = System.Drawing.Color.Transparent;
			paramArcRight.Caption = "Arc Right";
			paramArcRight.Dock = System.Windows.Forms.DockStyle.Top;
			paramArcRight.Indent1 = 12;
			paramArcRight.Indent2 = 17;
			paramArcRight.Indent3 = 222;
			paramArcRight.Location = new System.Drawing.Point(0, 179);
			paramArcRight.Name = "paramArcRight";
			paramArcRight.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramArcRight.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			paramArcRight.Parameter = ProjectorCommand.ArcRight;
			paramArcRight.Size = new System.Drawing.Size(275, 51);
			paramArcRight.TabIndex = 11;
			paramArcRight.ValueEnum = 0;

			// paramArcLeft (parent: expandableContainerArc)
			paramArcLeft.BackColor = System.Drawing.Color.Transparent;
			paramArcLeft.Caption = "Arc Left";
			paramArcLeft.Dock = System.Windows.Forms.DockStyle.Top;
			paramArcLeft.Indent1 = 12;
			paramArcLeft.Indent2 = 17;
			paramArcLeft.Indent3 = 222;
			paramArcLeft.Location = new System.Drawing.Point(0, 128);
			paramArcLeft.Name = "paramArcLeft";
			paramArcLeft.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramArcLeft.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			paramArcLeft.Parameter = ProjectorCommand.ArcLeft;
			paramArcLeft.Size = new System.Drawing.Size(275, 51);
			paramArcLeft.TabIndex = 10;
			paramArcLeft.ValueEnum = 0;

			// paramArcBottom (parent: expandableContainerArc)
			paramArcBottom.BackColor = System.Drawing.Color.Transparent;
			paramArcBottom.Caption = "Arc Bottom";
			paramArcBottom.Dock = System.Windows.Forms.DockStyle.Top;
			paramArcBottom.Indent1 = 12;
			paramArcBottom.Indent2 = 17;
			paramArcBottom.Indent3 = 222;
			paramArcBottom.Location = new System.Drawing.Point(0, 77);
			paramArcBottom.Name = "paramArcBottom";
			paramArcBottom.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramArcBottom.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			paramArcBottom.Parameter = ProjectorCommand.ArcBottom;
			paramArcBottom.Size = new System.Drawing.Size(275, 51);
			paramArcBottom.TabIndex = 9;
			paramArcBottom.ValueEnum = 0;

			// paramArcTop (parent: expandableContainerArc)
			paramArcTop.BackColor = System.Drawing.Color.Transparent;
			paramArcTop.Caption = "Arc Top";
			paramArcTop.Dock = System.Windows.Forms.DockStyle.Top;
			paramArcTop.Indent1 = 12;
			paramArcTop.Indent2 = 17;
			paramArcTop.Indent3 = 222;
			paramArcTop.Location = new System.Drawing.Point(0, 26);
			paramArcTop.Name = "paramArcTop";
			paramArcTop.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramArcTop.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			paramArcTop.Parameter = ProjectorCommand.ArcTop;
			paramArcTop.Size = new System.Drawing.Size(275, 51);
			paramArcTop.TabIndex = 8;
			paramArcTop.ValueEnum = 0;

			// expandableContainerPincushion (parent: groupWarp)
			expandableContainerPincushion.Caption = "Pin Cushion / Barrel";
			expandableContainerPincushion.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CaptionImage")));
			expandableContainerPincushion.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CollapseImage")));
			expandableContainerPincushion.Controls.Add(paramVertPinBarrel);
			expandableContainerPincushion.Controls.Add(paramHorzPinBarrel);
			expandableContainerPincushion.Dock = System.Windows.Forms.DockStyle.Top;
			expandableContainerPincushion.Enabled = false;
			expandableContainerPincushion.ExpandedHeight = 130;
			expandableContainerPincushion.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.ExpandImage")));
			expandableContainerPincushion.IsExpanded = false;
			expandableContainerPincushion.Location = new System.Drawing.Point(2, 220);
			expandableContainerPincushion.Name = "expandableContainerPincushion";
			expandableContainerPincushion.Size = new System.Drawing.Size(275, 26);
			expandableContainerPincushion.TabIndex = 55;

			// paramVertPinBarrel (parent: expandableContainerPincushion)
			paramVertPinBarrel.Caption = "Vertical pin barrel";
			paramVertPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
			paramVertPinBarrel.Indent1 = 12;
			paramVertPinBarrel.Indent2 = 17;
			paramVertPinBarrel.Indent3 = 218;
			paramVertPinBarrel.Location = new System.Drawing.Point(0, 77);
			paramVertPinBarrel.Name = "paramVertPinBarrel";
			paramVertPinBarrel.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramVertPinBarrel.Parameter = ProjectorCommand.VPinBarrel;
			paramVertPinBarrel.Size = new System.Drawing.Size(275, 44);
			paramVertPinBarrel.TabIndex = 55;
			paramVertPinBarrel.ValueEnum = 0;

			// paramHorzPinBarrel (parent: expandableContainerPincushion)
			paramHorzPinBarrel.BackColor = System.Drawing.Color.Transparent;
			paramHorzPinBarrel.Caption = "Horizontal pin barrel";
			paramHorzPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
			paramHorzPinBarrel.Indent1 = 12;
			paramHorzPinBarrel.Indent2 = 17;
			paramHorzPinBarrel.Indent3 = 222;
			paramHorzPinBarrel.Location = new System.Drawing.Point(0, 26);
			paramHorzPinBarrel.Name = "paramHorzPinBarrel";
			paramHorzPinBarrel.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramHorzPinBarrel.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			paramHorzPinBarrel.Parameter = ProjectorCommand.HPinBarrel;
			paramHorzPinBarrel.Size = new System.Drawing.Size(275, 51);
			paramHorzPinBarrel.TabIndex = 7;
			paramHorzPinBarrel.ValueEnum = 0;

			// expandableContainerRotation (parent: groupWarp)
			expandableContainerRotation.Caption = "Rotation";
			expandableContainerRotation.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CaptionImage")));
			expandableContainerRotation.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CollapseImage")));
			expandableContainerRotation.Controls.Add(paramRotation);
			expandableContainerRotation.Dock = System.Windows.Forms.DockStyle.Top;
			expandableContainerRotation.Enabled = false;
			expandableContainerRotation.ExpandedHeight = 89;
			expandableContainerRotation.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.ExpandImage")));
			expandableContainerRotation.IsExpanded = false;
			expandableContainerRotation.Location = new System.Drawing.Point(2, 194);
			expandableContainerRotation.Name = "expandableContainerRotation";
			expandableContainerRotation.Size = new System.Drawing.Size(275, 26);
			expandableContainerRotation.TabIndex = 54;

			// paramRotation (parent: expandableContainerRotation)
			paramRotation.BackColor = System.Drawing.Color.Transparent;
			paramRotation.Caption = "Angle";
			paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
			paramRotation.Indent1 = 12;
			paramRotation.Indent2 = 17;
			paramRotation.Indent3 = 222;
			paramRotation.Location = new System.Drawing.Point(0, 26);
			paramRotation.Name = "paramRotation";
			paramRotation.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramRotation.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			paramRotation.Parameter = ProjectorCommand.Rotation;
			paramRotation.Size = new System.Drawing.Size(275, 44);
			paramRotation.TabIndex = 6;
			paramRotation.ValueEnum = 0;

			// expandableContainerCornerstone (parent: groupWarp)
			expandableContainerCornerstone.Caption = "Cornerstone";
			expandableContainerCornerstone.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.CaptionImage")));
			expandableContainerCornerstone.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.CollapseImage")));
			expandableContainerCornerstone.Controls.Add(param4CornerLRY);
			expandableContainerCornerstone.Controls.Add(param4CornerLRX);
			expandableContainerCornerstone.Controls.Add(param4CornerLLY);
			expandableContainerCornerstone.Controls.Add(param4CornerLLX);
			expandableContainerCornerstone.Controls.Add(param4CornerURY);
			expandableContainerCornerstone.Controls.Add(param4CornerURX);
			expandableContainerCornerstone.Controls.Add(param4CornerULY);
			expandableContainerCornerstone.Controls.Add(param4CornerULX);
			expandableContainerCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
			expandableContainerCornerstone.Enabled = false;
			expandableContainerCornerstone.ExpandedHeight = 405;
			expandableContainerCornerstone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.ExpandImage")));
			expandableContainerCornerstone.IsExpanded = false;
			expandableContainerCornerstone.Location = new System.Drawing.Point(2, 168);
			expandableContainerCornerstone.Name = "expandableContainerCornerstone";
			expandableContainerCornerstone.Size = new System.Drawing.Size(275, 26);
			expandableContainerCornerstone.TabIndex = 52;

			// param4CornerLRY (parent: expandableContainerCornerstone)
			param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
			param4CornerLRY.Caption = "Low-Right Y";
			param4CornerLRY.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerLRY.Indent1 = 12;
			param4CornerLRY.Indent2 = 17;
			param4CornerLRY.Indent3 = 216;
			param4CornerLRY.Location = new System.Drawing.Point(0, 334);
			param4CornerLRY.Name = "param4CornerLRY";
			param4CornerLRY.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			param4CornerLRY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			param4CornerLRY.Parameter = ProjectorCommand.Corner4LRY;
			param4CornerLRY.Size = new System.Drawing.Size(275, 44);
			param4CornerLRY.TabIndex = 29;
			param4CornerLRY.ValueEnum = 0;

			// param4CornerLRX (parent: expandableContainerCornerstone)
			param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
			param4CornerLRX.Caption = "Low-Right X";
			param4CornerLRX.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerLRX.Indent1 = 12;
			param4CornerLRX.Indent2 = 17;
			param4CornerLRX.Indent3 = 216;
			param4CornerLRX.Location = new System.Drawing.Point(0, 290);
			param4CornerLRX.Name = "param4CornerLRX";
			param4CornerLRX.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			param4CornerLRX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			param4CornerLRX.Parameter = ProjectorCommand.Corner4LRX;
			param4CornerLRX.Size = new System.Drawing.Size(275, 44);
			param4CornerLRX.TabIndex = 28;
			param4CornerLRX.ValueEnum = 0;

			// param4CornerLLY (parent: expandableContainerCornerstone)
			param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
			param4CornerLLY.Caption = "Low-Left Y";
			param4CornerLLY.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerLLY.Indent1 = 12;
			param4CornerLLY.Indent2 = 17;
			param4CornerLLY.Indent3 = 216;
			param4CornerLLY.Location = new System.Drawing.Point(0, 246);
			param4CornerLLY.Name = "param4CornerLLY";
			param4CornerLLY.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			param4CornerLLY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			param4CornerLLY.Parameter = ProjectorCommand.Corner4LLY;
			param4CornerLLY.Size = new System.Drawing.Size(275, 44);
			param4CornerLLY.TabIndex = 27;
			param4CornerLLY.ValueEnum = 0;

			// param4CornerLLX (parent: expandableContainerCornerstone)
			param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
			param4CornerLLX.Caption = "Low-Left X";
			param4CornerLLX.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerLLX.Indent1 = 12;
			param4CornerLLX.Indent2 = 17;
			param4CornerLLX.Indent3 = 216;
			param4CornerLLX.Location = new System.Drawing.Point(0, 202);
			param4CornerLLX.Name = "param4CornerLLX";
			param4CornerLLX.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			param4CornerLLX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			param4CornerLLX.Parameter = ProjectorCommand.Corner4LLX;
			param4CornerLLX.Size = new System.Drawing.Size(275, 44);
			param4CornerLLX.TabIndex = 26;
			param4CornerLLX.ValueEnum = 0;

			// param4CornerURY (parent: expandableContainerCornerstone)
			param4CornerURY.BackColor = System.Drawing.Color.Transparent;
			param4CornerURY.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerURY.Indent1 = 12;
			param4CornerURY.Indent2 = 17;
			param4CornerURY.Indent3 = 216;
			param4CornerURY.Location = new System.Drawing.Point(0, 158);
			param4CornerURY.Name = "param4CornerURY";
			param4CornerURY.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			param4CornerURY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			param4CornerURY.Parameter = ProjectorCommand.Corner4URY;
			param4CornerURY.Size = new System.Drawing.Size(275, 44);
			param4CornerURY.TabIndex = 25;
			param4CornerURY.ValueEnum = 0;

			// param4CornerURX (parent: expandableContainerCornerstone)
			param4CornerURX.BackColor = System.Drawing.Color.Transparent;
			param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerURX.Indent1 = 12;
			param4CornerURX.Indent2 = 17;
			param4CornerURX.Indent3 = 216;
			param4CornerURX.Location = new System.Drawing.Point(0, 114);
			param4CornerURX.Name = "param4CornerURX";
			param4CornerURX.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			param4CornerURX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			param4CornerURX.Parameter = ProjectorCommand.Corner4URX;
			param4CornerURX.Size = new System.Drawing.Size(275, 44);
			param4CornerURX.TabIndex = 24;
			param4CornerURX.ValueEnum = 0;

			// param4CornerULY (parent: expandableContainerCornerstone)
			param4CornerULY.BackColor = System.Drawing.Color.Transparent;
			param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerULY.Indent1 = 12;
			param4CornerULY.Indent2 = 17;
			param4CornerULY.Indent3 = 216;
			param4CornerULY.Location = new System.Drawing.Point(0, 70);
			param4CornerULY.Name = "param4CornerULY";
			param4CornerULY.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			param4CornerULY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			param4CornerULY.Parameter = ProjectorCommand.Corner4ULY;
			param4CornerULY.Size = new System.Drawing.Size(275, 44);
			param4CornerULY.TabIndex = 23;
			param4CornerULY.ValueEnum = 0;

			// param4CornerULX (parent: expandableContainerCornerstone)
			param4CornerULX.BackColor = System.Drawing.Color.Transparent;
			param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
			param4CornerULX.Indent1 = 12;
			param4CornerULX.Indent2 = 17;
			param4CornerULX.Indent3 = 216;
			param4CornerULX.Location = new System.Drawing.Point(0, 26);
			param4CornerULX.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
			param4CornerULX.Name = "param4CornerULX";
			param4CornerULX.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			param4CornerULX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			param4CornerULX.Parameter = ProjectorCommand.Corner4ULX;
			param4CornerULX.Size = new System.Drawing.Size(275, 44);
			param4CornerULX.TabIndex = 22;
			param4CornerULX.ValueEnum = 0;

			// expandableContainerKeystone (parent: groupWarp)
			expandableContainerKeystone.Caption = "Keystone";
			expandableContainerKeystone.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CaptionImage")));
			expandableContainerKeystone.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CollapseImage")));
			expandableContainerKeystone.Controls.Add(paramVKeystone);
			expandableContainerKeystone.Controls.Add(paramHKeystone);
			expandableContainerKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			expandableContainerKeystone.Enabled = false;
			expandableContainerKeystone.ExpandedHeight = 139;
			expandableContainerKeystone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.ExpandImage")));
			expandableContainerKeystone.IsExpanded = false;
			expandableContainerKeystone.Location = new System.Drawing.Point(2, 142);
			expandableContainerKeystone.Name = "expandableContainerKeystone";
			expandableContainerKeystone.Size = new System.Drawing.Size(275, 26);
			expandableContainerKeystone.TabIndex = 48;

			// paramVKeystone (parent: expandableContainerKeystone)
			paramVKeystone.BackColor = System.Drawing.Color.Transparent;
			paramVKeystone.Caption = "V-Keystone";
			paramVKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			paramVKeystone.Indent1 = 12;
			paramVKeystone.Indent2 = 17;
			paramVKeystone.Indent3 = 222;
			paramVKeystone.Location = new System.Drawing.Point(0, 70);
			paramVKeystone.Name = "paramVKeystone";
			paramVKeystone.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramVKeystone.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
			paramVKeystone.Size = new System.Drawing.Size(275, 44);
			paramVKeystone.TabIndex = 9;
			paramVKeystone.ValueEnum = 0;

			// paramHKeystone (parent: expandableContainerKeystone)
			paramHKeystone.BackColor = System.Drawing.Color.Transparent;
			paramHKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			paramHKeystone.Indent1 = 12;
			paramHKeystone.Indent2 = 17;
			paramHKeystone.Indent3 = 222;
			paramHKeystone.Location = new System.Drawing.Point(0, 26);
			paramHKeystone.Name = "paramHKeystone";
			paramHKeystone.NUDIncrement = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			paramHKeystone.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			paramHKeystone.Parameter = ProjectorCommand.HKeyStone;
			paramHKeystone.Size = new System.Drawing.Size(275, 44);
			paramHKeystone.TabIndex = 8;
			paramHKeystone.ValueEnum = 0;

			// panelWarpSettings (parent: groupWarp)
			panelWarpSettings.Controls.Add(cboWarpMode);
			panelWarpSettings.Controls.Add(buttonResetWarp);
			panelWarpSettings.Controls.Add(labelWarpMode);
			panelWarpSettings.Dock = System.Windows.Forms.DockStyle.Top;
			panelWarpSettings.Location = new System.Drawing.Point(2, 67);
			panelWarpSettings.Name = "panelWarpSettings";
			panelWarpSettings.Size = new System.Drawing.Size(275, 75);
			panelWarpSettings.TabIndex = 53;

			// cboWarpMode (parent: panelWarpSettings)
			cboWarpMode.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			cboWarpMode.FormattingEnabled = true;
			cboWarpMode.Location = new System.Drawing.Point(110, 16);
			cboWarpMode.Name = "cboWarpMode";
			cboWarpMode.Size = new System.Drawing.Size(159, 23);
			cboWarpMode.TabIndex = 3;
			cboWarpMode.SelectedIndexChanged += new System.EventHandler(cboWarpMode_SelectedIndexChanged);

			// buttonResetWarp (parent: panelWarpSettings)
			buttonResetWarp.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			buttonResetWarp.Location = new System.Drawing.Point(193, 45);
			buttonResetWarp.Name = "buttonResetWarp";
			buttonResetWarp.Size = new System.Drawing.Size(75, 23);
			buttonResetWarp.TabIndex = 2;
			buttonResetWarp.Text = "Reset Warp";
			buttonResetWarp.UseVisualStyleBackColor = true;
			buttonResetWarp.Click += new System.EventHandler(buttonResetWarp_Clicked);

			// labelWarpMode (parent: panelWarpSettings)
			labelWarpMode.AutoSize = true;
			labelWarpMode.Location = new System.Drawing.Point(13, 21);
			labelWarpMode.Name = "labelWarpMode";
			labelWarpMode.Size = new System.Drawing.Size(69, 15);
			labelWarpMode.TabIndex = 1;
			labelWarpMode.Text = "Warp Mode";

			// paramCustomWarp (parent: groupWarp)
			paramCustomWarp.Caption = "Custom Warp";
			paramCustomWarp.Dock = System.Windows.Forms.DockStyle.Top;
			paramCustomWarp.Indent1 = 12;
			paramCustomWarp.Indent2 = 110;
			paramCustomWarp.Indent3 = 0;
			paramCustomWarp.Location = new System.Drawing.Point(2, 41);
			paramCustomWarp.Name = "paramCustomWarp";
			paramCustomWarp.Parameter = ProjectorCommand.WarpCustomMode;
			paramCustomWarp.Size = new System.Drawing.Size(275, 26);
			paramCustomWarp.TabIndex = 58;
			paramCustomWarp.ValueEnum = 0;

			// headingWarpMode (parent: groupWarp)
			headingWarpMode.BackColor = System.Drawing.Color.Transparent;
			headingWarpMode.Caption = "Warp Settings";
			headingWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
			headingWarpMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			headingWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("headingWarpMode.Image")));
			headingWarpMode.Indent1 = 3;
			headingWarpMode.Indent2 = 0;
			headingWarpMode.Location = new System.Drawing.Point(2, 9);
			headingWarpMode.Name = "headingWarpMode";
			headingWarpMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingWarpMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingWarpMode.Size = new System.Drawing.Size(275, 32);
			headingWarpMode.TabIndex = 39;
			headingWarpMode.TabStop = false;
			headingWarpMode.ValueEnum = 0;

			// taskPaneOSD
			taskPaneOSD.Controls.Add(paramGroupOSDSettings);
			taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneOSD.Location = new System.Drawing.Point(0, 0);
			taskPaneOSD.Name = "taskPaneOSD";
			taskPaneOSD.Size = new System.Drawing.Size(279, 822);
			taskPaneOSD.TabIndex = 28;
			taskPaneOSD.Visible = false;

			// paramGroupOSDSettings (parent: taskPaneOSD)
			paramGroupOSDSettings.AutoScroll = true;
			paramGroupOSDSettings.Controls.Add(paramOSDMessageBox);
			paramGroupOSDSettings.Controls.Add(paramOSDTimer);
			paramGroupOSDSettings.Controls.Add(paramOSDTransparency);
			paramGroupOSDSettings.Controls.Add(paramOSDMenuPos);
			paramGroupOSDSettings.Controls.Add(paramOSDLanguage);
			paramGroupOSDSettings.Controls.Add(headingOSDSetup);
			paramGroupOSDSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			paramGroupOSDSettings.Location = new System.Drawing.Point(0, 0);
			paramGroupOSDSettings.Name = "paramGroupOSDSettings";
			paramGroupOSDSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			paramGroupOSDSettings.Size = new System.Drawing.Size(279, 822);
			paramGroupOSDSettings.TabIndex = 1;

			// paramOSDMessageBox (parent: paramGroupOSDSettings)
			paramOSDMessageBox.Caption = "Show messages";
			paramOSDMessageBox.Dock = System.Windows.Forms.DockStyle.Top;
			paramOSDMessageBox.Indent1 = 17;
			paramOSDMessageBox.Indent2 = 0;
			paramOSDMessageBox.Location = new System.Drawing.Point(2, 178);
			paramOSDMessageBox.Name = "paramOSDMessageBox";
			paramOSDMessageBox.Parameter = ProjectorCommand.OSDMessageBox;
			paramOSDMessageBox.Size = new System.Drawing.Size(275, 32);
			paramOSDMessageBox.TabIndex = 3;
			paramOSDMessageBox.ValueEnum = 0;

			// paramOSDTimer (parent: paramGroupOSDSettings)
			paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
			paramOSDTimer.Caption = "Timer";
			paramOSDTimer.DisplayNames = new string[4]
			{
				"Always on",
				"10 Seconds",
				"30 Seconds",
				"60 Seconds"
			};
			paramOSDTimer.Dock = System.Windows.Forms.DockStyle.Top;
			paramOSDTimer.Indent1 = 12;
			paramOSDTimer.Indent2 = 130;
			paramOSDTimer.Indent3 = 248;
			paramOSDTimer.Location = new System.Drawing.Point(2, 137);
			paramOSDTimer.Name = "paramOSDTimer";
			paramOSDTimer.Parameter = ProjectorCommand.OSDTimer;
			paramOSDTimer.Size = new System.Drawing.Size(275, 41);
			paramOSDTimer.TabIndex = 2;
			paramOSDTimer.ValueEnum = 0;

			// paramOSDTransparency (parent: paramGroupOSDSettings)
			paramOSDTransparency.BackColor = System.Drawing.Color.Transparent;
			paramOSDTransparency.Caption = "Transparency";
			paramOSDTransparency.DisplayNames = new string[4]
			{
				"0%",
				"25%",
				"50%",
				"75%"
			};
			paramOSDTransparency.Dock = System.Windows.Forms.DockStyle.Top;
			paramOSDTransparency.Indent1 = 12;
			paramOSDTransparency.Indent2 = 130;
			paramOSDTransparency.Indent3 = 248;
			paramOSDTransparency.Location = new System.Drawing.Point(2, 105);
			paramOSDTransparency.Name = "paramOSDTransparency";
			paramOSDTransparency.Parameter = ProjectorCommand.OSDTransparency;
			paramOSDTransparency.Size = new System.Drawing.Size(275, 32);
			paramOSDTransparency.TabIndex = 1;
			paramOSDTransparency.ValueEnum = 0;

			// paramOSDMenuPos (parent: paramGroupOSDSettings)
			paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
			paramOSDMenuPos.Caption = "Position";
			paramOSDMenuPos.DisplayNames = new string[5]
			{
				"Top Left",
				"Top Right",
				"Bottom Left",
				"Bottom Right",
				"Center"
			};
			paramOSDMenuPos.Dock = System.Windows.Forms.DockStyle.Top;
			paramOSDMenuPos.Indent1 = 12;
			paramOSDMenuPos.Indent2 = 130;
			paramOSDMenuPos.Indent3 = 248;
			paramOSDMenuPos.Location = new System.Drawing.Point(2, 73);
			paramOSDMenuPos.Name = "paramOSDMenuPos";
			paramOSDMenuPos.Parameter = ProjectorCommand.OSDMenuPos;
			paramOSDMenuPos.Size = new System.Drawing.Size(275, 32);
			paramOSDMenuPos.TabIndex = 0;
			paramOSDMenuPos.ValueEnum = 0;

			// paramOSDLanguage (parent: paramGroupOSDSettings)
			paramOSDLanguage.Caption = "Language";
			paramOSDLanguage.DisplayNames = new string[9]
			{
				"English",
				"French",
				"Spanish",
				"German",
				"Portuguese",
				"Simplified Chinese",
				"Traditional Chinese",
				"Japanese",
				"Korean"
			};
			paramOSDLanguage.Dock = System.Windows.Forms.DockStyle.Top;
			paramOSDLanguage.Indent1 = 12;
			paramOSDLanguage.Indent2 = 130;
			paramOSDLanguage.Indent3 = 248;
			paramOSDLanguage.Location = new System.Drawing.Point(2, 41);
			paramOSDLanguage.Name = "paramOSDLanguage";
			paramOSDLanguage.Parameter = ProjectorCommand.OSDLanguage;
			paramOSDLanguage.Size = new System.Drawing.Size(275, 32);
			paramOSDLanguage.TabIndex = 4;
			paramOSDLanguage.ValueEnum = 0;

			// headingOSDSetup (parent: paramGroupOSDSettings)
			headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
			headingOSDSetup.Caption = "OSD Settings";
			headingOSDSetup.Dock = System.Windows.Forms.DockStyle.Top;
			headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			headingOSDSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingOSDSetup.Image")));
			headingOSDSetup.Indent1 = 3;
			headingOSDSetup.Indent2 = 0;
			headingOSDSetup.Location = new System.Drawing.Point(2, 9);
			headingOSDSetup.Name = "headingOSDSetup";
			headingOSDSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			headingOSDSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			headingOSDSetup.Size = new System.Drawing.Size(275, 32);
			headingOSDSetup.TabIndex = 0;
			headingOSDSetup.TabStop = false;
			headingOSDSetup.ValueEnum = 0;

			// taskPaneHome
			taskPaneHome.Controls.Add(groupTasks);
			taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
			taskPaneHome.Location = new System.Drawing.Point(0, 0);
			taskPaneHome.Name = "taskPaneHome";
			taskPaneHome.Size = new System.Drawing.Size(279, 822);
			taskPaneHome.TabIndex = 0;
			taskPaneHome.TabStop = true;

			// groupTasks (parent: taskPaneHome)
			groupTasks.AutoScroll = true;
			groupTasks.Controls.Add(linkSysSetup);
			groupTasks.Controls.Add(linkNetworkSetup);
			groupTasks.Controls.Add(linkVGASetup);
			groupTasks.Controls.Add(headingTasksSetup);
			groupTasks.Controls.Add(linkInformation);
			groupTasks.Controls.Add(linkMemoryPresets);
			groupTasks.Controls.Add(linkPIPMode);
			groupTasks.Controls.Add(link3DSettings);
			groupTasks.Controls.Add(linkLaser);
			groupTasks.Controls.Add(linkEdgeBlend);
			groupTasks.Controls.Add(linkVideoFilters);
			groupTasks.Controls.Add(linkWarpMode);
			groupTasks.Controls.Add(linkSizePosition);
			groupTasks.Controls.Add(linkGeometry);
			groupTasks.Controls.Add(linkColor);
			groupTasks.Controls.Add(linkImage);
			groupTasks.Controls.Add(linkLens);
			groupTasks.Controls.Add(linkInput);
			groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
			groupTasks.Location = new System.Drawing.Point(0, 0);
			groupTasks.Name = "groupTasks";
			groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
			groupTasks.Size = new System.Drawing.Size(279, 822);
			groupTasks.TabIndex = 0;
			groupTasks.Tag = "";

			// linkSysSetup (parent: groupTasks)
			linkSysSetup.BackColor = System.Drawing.Color.Transparent;
			linkSysSetup.Caption = "System Setup";
			linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
		}
	}
}
