using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Titan8002D
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;


	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Component Designer generated code

		private void InitializeComponentPart4()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));

			// 
			// groupLamps
			// 
			groupLamps.Size = new Size(279, 822);
			groupLamps.TabIndex = 0;
			// 
			// groupLampAdvanced
			// 
			groupLampAdvanced.AutoScroll = true;
			groupLampAdvanced.BackColor = Color.Transparent;
			groupLampAdvanced.Controls.Add(paramLampConditioning);
			groupLampAdvanced.Controls.Add(paramLampCompLevel);
			groupLampAdvanced.Controls.Add(paramLampCompMode);
			groupLampAdvanced.Controls.Add(headingLampAdvanced);
			groupLampAdvanced.Dock = DockStyle.Top;
			groupLampAdvanced.Location = new Point(2, 488);
			groupLampAdvanced.Name = "groupLampAdvanced";
			groupLampAdvanced.Padding = new Padding(2);
			groupLampAdvanced.Size = new Size(275, 152);
			groupLampAdvanced.TabIndex = 8;
			// 
			// paramLampConditioning
			// 
			paramLampConditioning.BackColor = Color.Transparent;
			paramLampConditioning.Dock = DockStyle.Top;
			paramLampConditioning.Indent1 = 20;
			paramLampConditioning.Indent2 = 0;
			paramLampConditioning.Location = new Point(2, 114);
			paramLampConditioning.Name = "paramLampConditioning";
			paramLampConditioning.Parameter = ProjectorCommand.Conditioning;
			paramLampConditioning.Size = new Size(271, 32);
			paramLampConditioning.TabIndex = 3;
			// 
			// paramLampCompLevel
			// 
			paramLampCompLevel.BackColor = Color.Transparent;
			paramLampCompLevel.Caption = "Level";
			paramLampCompLevel.Dock = DockStyle.Top;
			paramLampCompLevel.Indent1 = 8;
			paramLampCompLevel.Indent2 = 17;
			paramLampCompLevel.Indent3 = 225;
			paramLampCompLevel.Location = new Point(2, 66);
			paramLampCompLevel.Name = "paramLampCompLevel";
			paramLampCompLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramLampCompLevel.Parameter = ProjectorCommand.Compensation;
			paramLampCompLevel.Size = new Size(271, 48);
			paramLampCompLevel.TabIndex = 2;
			// 
			// paramLampCompMode
			// 
			paramLampCompMode.BackColor = Color.Transparent;
			paramLampCompMode.Caption = "Compensation";
			paramLampCompMode.Dock = DockStyle.Top;
			paramLampCompMode.Indent1 = 8;
			paramLampCompMode.Indent2 = 130;
			paramLampCompMode.Indent3 = 0;
			paramLampCompMode.Location = new Point(2, 31);
			paramLampCompMode.Name = "paramLampCompMode";
			paramLampCompMode.Parameter = ProjectorCommand.CompensationMode;
			paramLampCompMode.Size = new Size(271, 35);
			paramLampCompMode.TabIndex = 1;
			// 
			// headingLampAdvanced
			// 
			headingLampAdvanced.BackColor = Color.Transparent;
			headingLampAdvanced.Caption = "Advanced Settings";
			headingLampAdvanced.Dock = DockStyle.Top;
			headingLampAdvanced.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			headingLampAdvanced.Image = (Image)resources.GetObject("headingLampAdvanced.Image");
			headingLampAdvanced.Indent1 = 3;
			headingLampAdvanced.Indent2 = 0;
			headingLampAdvanced.Location = new Point(2, 2);
			headingLampAdvanced.Name = "headingLampAdvanced";
			headingLampAdvanced.Padding = new Padding(0, 0, 0, 8);
			headingLampAdvanced.SeperatorColor = SystemColors.ControlDark;
			headingLampAdvanced.Size = new Size(271, 29);
			headingLampAdvanced.TabIndex = 0;
			// 
			// groupLamp4
			// 
			groupLamp4.AutoScroll = true;
			groupLamp4.BackColor = Color.Transparent;
			groupLamp4.Controls.Add(paramLamp4Starts);
			groupLamp4.Controls.Add(paramLamp4Hours);
			groupLamp4.Controls.Add(headingLamp4);
			groupLamp4.Dock = DockStyle.Top;
			groupLamp4.Location = new Point(2, 393);
			groupLamp4.Name = "groupLamp4";
			groupLamp4.Padding = new Padding(2);
			groupLamp4.Size = new Size(275, 95);
			groupLamp4.TabIndex = 7;
			// 
			// paramLamp4Starts
			// 
			paramLamp4Starts.BackColor = Color.Transparent;
			paramLamp4Starts.Caption = "Lamp starts";
			paramLamp4Starts.Dock = DockStyle.Top;
			paramLamp4Starts.Indent1 = 8;
			paramLamp4Starts.Indent2 = 130;
			paramLamp4Starts.Location = new Point(2, 55);
			paramLamp4Starts.Name = "paramLamp4Starts";
			paramLamp4Starts.Parameter = ProjectorCommand.Lamp4Starts;
			paramLamp4Starts.Size = new Size(271, 27);
			paramLamp4Starts.TabIndex = 21;
			paramLamp4Starts.TabStop = false;
			paramLamp4Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)0);
			// 
			// paramLamp4Hours
			// 
			paramLamp4Hours.BackColor = Color.Transparent;
			paramLamp4Hours.Caption = "Lamp hours";
			paramLamp4Hours.Dock = DockStyle.Top;
			paramLamp4Hours.Indent1 = 8;
			paramLamp4Hours.Indent2 = 130;
			paramLamp4Hours.Location = new Point(2, 28);
			paramLamp4Hours.Name = "paramLamp4Hours";
			paramLamp4Hours.Parameter = ProjectorCommand.Lamp4Hours;
			paramLamp4Hours.Size = new Size(271, 27);
			paramLamp4Hours.TabIndex = 20;
			paramLamp4Hours.TabStop = false;
			paramLamp4Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)0);
			// 
			// headingLamp4
			// 
			headingLamp4.BackColor = Color.Transparent;
			headingLamp4.Caption = "Lamp 4";
			headingLamp4.Dock = DockStyle.Top;
			headingLamp4.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			headingLamp4.Image = (Image)resources.GetObject("headingLamp4.Image");
			headingLamp4.Indent1 = 3;
			headingLamp4.Indent2 = 0;
			headingLamp4.Location = new Point(2, 2);
			headingLamp4.Name = "headingLamp4";
			headingLamp4.Padding = new Padding(0, 0, 0, 8);
			headingLamp4.SeperatorColor = SystemColors.ControlDark;
			headingLamp4.Size = new Size(271, 26);
			headingLamp4.TabIndex = 19;
			headingLamp4.TabStop = false;
			// 
			// groupLamp3
			// 
			groupLamp3.AutoScroll = true;
			groupLamp3.BackColor = Color.Transparent;
			groupLamp3.Controls.Add(paramLamp3Starts);
			groupLamp3.Controls.Add(paramLamp3Hours);
			groupLamp3.Controls.Add(headingLamp3);
			groupLamp3.Dock = DockStyle.Top;
			groupLamp3.Location = new Point(2, 298);
			groupLamp3.Name = "groupLamp3";
			groupLamp3.Padding = new Padding(2);
			groupLamp3.Size = new Size(275, 95);
			groupLamp3.TabIndex = 6;
			// 
			// paramLamp3Starts
			// 
			paramLamp3Starts.BackColor = Color.Transparent;
			paramLamp3Starts.Caption = "Lamp starts";
			paramLamp3Starts.Dock = DockStyle.Top;
			paramLamp3Starts.Indent1 = 8;
			paramLamp3Starts.Indent2 = 130;
			paramLamp3Starts.Location = new Point(2, 55);
			paramLamp3Starts.Name = "paramLamp3Starts";
			paramLamp3Starts.Parameter = ProjectorCommand.Lamp3Starts;
			paramLamp3Starts.Size = new Size(271, 27);
			paramLamp3Starts.TabIndex = 17;
			paramLamp3Starts.TabStop = false;
			paramLamp3Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)0);
			// 
			// paramLamp3Hours
			// 
			paramLamp3Hours.BackColor = Color.Transparent;
			paramLamp3Hours.Caption = "Lamp hours";
			paramLamp3Hours.Dock = DockStyle.Top;
			paramLamp3Hours.Indent1 = 8;
			paramLamp3Hours.Indent2 = 130;
			paramLamp3Hours.Location = new Point(2, 28);
			paramLamp3Hours.Name = "paramLamp3Hours";
			paramLamp3Hours.Parameter = ProjectorCommand.Lamp3Hours;
			paramLamp3Hours.Size = new Size(271, 27);
			paramLamp3Hours.TabIndex = 16;
			paramLamp3Hours.TabStop = false;
			paramLamp3Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)0);
			// 
			// headingLamp3
			// 
			headingLamp3.BackColor = Color.Transparent;
			headingLamp3.Caption = "Lamp 3";
			headingLamp3.Dock = DockStyle.Top;
			headingLamp3.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			headingLamp3.Image = (Image)resources.GetObject("headingLamp3.Image");
			headingLamp3.Indent1 = 3;
			headingLamp3.Indent2 = 0;
			headingLamp3.Location = new Point(2, 2);
			headingLamp3.Name = "headingLamp3";
			headingLamp3.Padding = new Padding(0, 0, 0, 8);
			headingLamp3.SeperatorColor = SystemColors.ControlDark;
			headingLamp3.Size = new Size(271, 26);
			headingLamp3.TabIndex = 15;
			headingLamp3.TabStop = false;
			// 
			// groupLamp2
			// 
			groupLamp2.AutoScroll = true;
			groupLamp2.BackColor = Color.Transparent;
			groupLamp2.Controls.Add(paramLamp2Starts);
			groupLamp2.Controls.Add(paramLamp2Hours);
			groupLamp2.Controls.Add(headingLamp2);
			groupLamp2.Dock = DockStyle.Top;
			groupLamp2.Location = new Point(2, 203);
			groupLamp2.Name = "groupLamp2";
			groupLamp2.Padding = new Padding(2);
			groupLamp2.Size = new Size(275, 95);
			groupLamp2.TabIndex = 5;
			// 
			// paramLamp2Starts
			// 
			paramLamp2Starts.BackColor = Color.Transparent;
			paramLamp2Starts.Caption = "Lamp starts";
			paramLamp2Starts.Dock = DockStyle.Top;
			paramLamp2Starts.Indent1 = 8;
			paramLamp2Starts.Indent2 = 130;
			paramLamp2Starts.Location = new Point(2, 55);
			paramLamp2Starts.Name = "paramLamp2Starts";
			paramLamp2Starts.Parameter = ProjectorCommand.Lamp2Starts;
			paramLamp2Starts.Size = new Size(271, 27);
			paramLamp2Starts.TabIndex = 13;
			paramLamp2Starts.TabStop = false;
			paramLamp2Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)0);
			// 
			// paramLamp2Hours
			// 
			paramLamp2Hours.BackColor = Color.Transparent;
			paramLamp2Hours.Caption = "Lamp hours";
			paramLamp2Hours.Dock = DockStyle.Top;
			paramLamp2Hours.Indent1 = 8;
			paramLamp2Hours.Indent2 = 130;
			paramLamp2Hours.Location = new Point(2, 28);
			paramLamp2Hours.Name = "paramLamp2Hours";
			paramLamp2Hours.Parameter = ProjectorCommand.Lamp2Hours;
			paramLamp2Hours.Size = new Size(271, 27);
			paramLamp2Hours.TabIndex = 12;
			paramLamp2Hours.TabStop = false;
			paramLamp2Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)0);
			// 
			// headingLamp2
			// 
			headingLamp2.BackColor = Color.Transparent;
			headingLamp2.Caption = "Lamp 2";
			headingLamp2.Dock = DockStyle.Top;
			headingLamp2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			headingLamp2.Image = (Image)resources.GetObject("headingLamp2.Image");
			headingLamp2.Indent1 = 3;
			headingLamp2.Indent2 = 0;
			headingLamp2.Location = new Point(2, 2);
			headingLamp2.Name = "headingLamp2";
			headingLamp2.Padding = new Padding(0, 0, 0, 8);
			headingLamp2.SeperatorColor = SystemColors.ControlDark;
			headingLamp2.Size = new Size(271, 26);
			headingLamp2.TabIndex = 11;
			headingLamp2.TabStop = false;
			// 
			// groupLamp1
			// 
			groupLamp1.AutoScroll = true;
			groupLamp1.BackColor = Color.Transparent;
			groupLamp1.Controls.Add(paramLamp1Starts);
			groupLamp1.Controls.Add(paramLamp1Hours);
			groupLamp1.Controls.Add(paramHeading2);
			groupLamp1.Dock = DockStyle.Top;
			groupLamp1.Location = new Point(2, 108);
			groupLamp1.Name = "groupLamp1";
			groupLamp1.Padding = new Padding(2);
			groupLamp1.Size = new Size(275, 95);
			groupLamp1.TabIndex = 4;
			// 
			// paramLamp1Starts
			// 
			paramLamp1Starts.BackColor = Color.Transparent;
			paramLamp1Starts.Caption = "Lamp starts";
			paramLamp1Starts.Dock = DockStyle.Top;
			paramLamp1Starts.Indent1 = 8;
			paramLamp1Starts.Indent2 = 130;
			paramLamp1Starts.Location = new Point(2, 55);
			paramLamp1Starts.Name = "paramLamp1Starts";
			paramLamp1Starts.Parameter = ProjectorCommand.Lamp1Starts;
			paramLamp1Starts.Size = new Size(271, 27);
			paramLamp1Starts.TabIndex = 9;
			paramLamp1Starts.TabStop = false;
			paramLamp1Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)0);
			// 
			// paramLamp1Hours
			// 
			paramLamp1Hours.BackColor = Color.Transparent;
			paramLamp1Hours.Caption = "Lamp hours";
			paramLamp1Hours.Dock = DockStyle.Top;
			paramLamp1Hours.Indent1 = 8;
			paramLamp1Hours.Indent2 = 130;
			paramLamp1Hours.Location = new Point(2, 28);
			paramLamp1Hours.Name = "paramLamp1Hours";
			paramLamp1Hours.Parameter = ProjectorCommand.Lamp1Hours;
			paramLamp1Hours.Size = new Size(271, 27);
			paramLamp1Hours.TabIndex = 8;
			paramLamp1Hours.TabStop = false;
			paramLamp1Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, (Byte)0);
			// 
			// paramHeading2
			// 
			paramHeading2.BackColor = Color.Transparent;
			paramHeading2.Caption = "Lamp 1";
			paramHeading2.Dock = DockStyle.Top;
			paramHeading2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			paramHeading2.Image = (Image)resources.GetObject("paramHeading2.Image");
			paramHeading2.Indent1 = 3;
			paramHeading2.Indent2 = 0;
			paramHeading2.Location = new Point(2, 2);
			paramHeading2.Name = "paramHeading2";
			paramHeading2.Padding = new Padding(0, 0, 0, 8);
			paramHeading2.SeperatorColor = SystemColors.ControlDark;
			paramHeading2.Size = new Size(271, 26);
			paramHeading2.TabIndex = 7;
			paramHeading2.TabStop = false;
			// 
			// paramLampPower
			// 
			paramLampPower.BackColor = Color.Transparent;
			paramLampPower.Caption = "Power";
			paramLampPower.Dock = DockStyle.Top;
			paramLampPower.Indent1 = 8;
			paramLampPower.Indent2 = 94;
			paramLampPower.Indent3 = 225;
			paramLampPower.Location = new Point(2, 73);
			paramLampPower.Name = "paramLampPower";
			paramLampPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramLampPower.Parameter = ProjectorCommand.LampPower;
			paramLampPower.Size = new Size(275, 35);
			paramLampPower.TabIndex = 1;
			// 
			// paramLampMode
			// 
			paramLampMode.BackColor = Color.Transparent;
			paramLampMode.Caption = "Lamp Mode";
			paramLampMode.Dock = DockStyle.Top;
			paramLampMode.Indent1 = 8;
			paramLampMode.Indent2 = 100;
			paramLampMode.Indent3 = 230;
			paramLampMode.Location = new Point(2, 41);
			paramLampMode.Name = "paramLampMode";
			paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
			paramLampMode.Size = new Size(275, 32);
			paramLampMode.TabIndex = 0;
			// 
			// headingLampMode
			// 
			headingLampMode.BackColor = Color.Transparent;
			headingLampMode.Caption = "Lamp Settings";
			headingLampMode.Dock = DockStyle.Top;
			headingLampMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			headingLampMode.Image = (Image)resources.GetObject("headingLampMode.Image");
			headingLampMode.Indent1 = 3;
			headingLampMode.Indent2 = 0;
			headingLampMode.Location = new Point(2, 9);
			headingLampMode.Name = "headingLampMode";
			headingLampMode.Padding = new Padding(0, 0, 0, 8);
			headingLampMode.SeperatorColor = SystemColors.ControlDark;
			headingLampMode.Size = new Size(275, 32);
			headingLampMode.TabIndex = 0;
			headingLampMode.TabStop = false;
			// 
			// taskPaneEB
			// 
			taskPaneEB.Controls.Add(groupEB);
			taskPaneEB.Dock = DockStyle.Fill;
			taskPaneEB.Location = new Point(0, 0);
			taskPaneEB.Name = "taskPaneEB";
			taskPaneEB.Size = new Size(279, 822);
			taskPaneEB.TabIndex = 7;
			// 
			// groupEB
			// 
			groupEB.AutoScroll = true;
			groupEB.Controls.Add(linkEBBLURRegion);
			groupEB.Controls.Add(linkEBBLURegion);
			groupEB.Controls.Add(linkEBWidthRegion);
			groupEB.Controls.Add(headingEBRegions);
			groupEB.Controls.Add(buttonEBApplyDimensions);
			groupEB.Controls.Add(paramEBVPosition);
			groupEB.Controls.Add(paramEBHPosition);
			groupEB.Controls.Add(paramEBArrayHeight);
			groupEB.Controls.Add(paramEBArrayWidth);
			groupEB.Controls.Add(headingEBArrayDim);
			groupEB.Controls.Add(paramEBSegmentation);
			groupEB.Controls.Add(paramEBSCurveLevel);
			groupEB.Controls.Add(paramEBMode);
			groupEB.Controls.Add(headingEBSettings);
			groupEB.Dock = DockStyle.Fill;
			groupEB.Location = new Point(0, 0);
			groupEB.Name = "groupEB";
			groupEB.Padding = new Padding(2, 9, 2, 2);
			groupEB.Size = new Size(279, 822);
			groupEB.TabIndex = 0;
			// 
			// linkEBBLURRegion
			// 
			linkEBBLURRegion.BackColor = Color.Transparent;
			linkEBBLURRegion.Caption = "Reduced Black Level Uplift";
			linkEBBLURRegion.Dock = DockStyle.Top;
			linkEBBLURRegion.Image = (Image)resources.GetObject("linkEBBLURRegion.Image");
			linkEBBLURRegion.Indent1 = 16;
			linkEBBLURRegion.Indent2 = 0;
			linkEBBLURRegion.Location = new Point(2, 486);
			linkEBBLURRegion.Name = "linkEBBLURRegion";
			linkEBBLURRegion.Size = new Size(275, 33);
			linkEBBLURRegion.TabIndex = 9;
			linkEBBLURRegion.Clicked += new EventHandler(linkEBBLURRegion_Clicked);
			// 
			// linkEBBLURegion
			// 
			linkEBBLURegion.BackColor = Color.Transparent;
			linkEBBLURegion.Caption = "Black Level Uplift";
			linkEBBLURegion.Dock = DockStyle.Top;
			linkEBBLURegion.Image = (Image)resources.GetObject("linkEBBLURegion.Image");
			linkEBBLURegion.Indent1 = 16;
			linkEBBLURegion.Indent2 = 0;
			linkEBBLURegion.Location = new Point(2, 464);
			linkEBBLURegion.Name = "linkEBBLURegion";
			linkEBBLURegion.Size = new Size(275, 22);
			linkEBBLURegion.TabIndex = 8;
			linkEBBLURegion.Clicked += new EventHandler(linkEBBLURegion_Clicked);
			// 
			// linkEBWidthRegion
			// 
			linkEBWidthRegion.BackColor = Color.Transparent;
			linkEBWidthRegion.Caption = "Blend Width";
			linkEBWidthRegion.Dock = DockStyle.Top;
			linkEBWidthRegion.Image = (Image)resources.GetObject("linkEBWidthRegion.Image");
			linkEBWidthRegion.Indent1 = 16;
			linkEBWidthRegion.Indent2 = 0;
			linkEBWidthRegion.Location = new Point(2, 443);
			linkEBWidthRegion.Name = "linkEBWidthRegion";
			linkEBWidthRegion.Size = new Size(275, 21);
			linkEBWidthRegion.TabIndex = 7;
			linkEBWidthRegion.Clicked += new EventHandler(linkEBWidthRegion_Clicked);
			// 
			// headingEBRegions
			// 
			headingEBRegions.BackColor = Color.Transparent;
			headingEBRegions.Caption = "Blend Regions";
			headingEBRegions.Dock = DockStyle.Top;
			headingEBRegions.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			headingEBRegions.Image = (Image)resources.GetObject("headingEBRegions.Image");
			headingEBRegions.Indent1 = 3;
			headingEBRegions.Indent2 = 0;
			headingEBRegions.Location = new Point(2, 408);
			headingEBRegions.Name = "headingEBRegions";
			headingEBRegions.Padding = new Padding(0, 0, 0, 8);
			headingEBRegions.SeperatorColor = SystemColors.ControlDark;
			headingEBRegions.Size = new Size(275, 35);
			headingEBRegions.TabIndex = 8;
			headingEBRegions.TabStop = false;
			// 
			// buttonEBApplyDimensions
			// 
			buttonEBApplyDimensions.BackColor = Color.Transparent;
			buttonEBApplyDimensions.ButtonAlignment = HorizontalAlignment.Right;
			buttonEBApplyDimensions.ButtonWidth = 78;
			buttonEBApplyDimensions.Caption = "Apply";
			buttonEBApplyDimensions.Dock = DockStyle.Top;
			buttonEBApplyDimensions.Indent1 = 8;
			buttonEBApplyDimensions.Indent2 = 0;
			buttonEBApplyDimensions.Location = new Point(2, 366);
			buttonEBApplyDimensions.Name = "buttonEBApplyDimensions";
			buttonEBApplyDimensions.Size = new Size(275, 42);
			buttonEBApplyDimensions.TabIndex = 7;
			buttonEBApplyDimensions.Clicked += new EventHandler(buttonEBApplyDimensions_Clicked);
			// 
			// paramEBVPosition
			// 
			paramEBVPosition.BackColor = Color.Transparent;
			paramEBVPosition.Caption = "V-Position";
			paramEBVPosition.Dock = DockStyle.Top;
			paramEBVPosition.Indent1 = 8;
			paramEBVPosition.Indent2 = 17;
			paramEBVPosition.Indent3 = 228;
			paramEBVPosition.Location = new Point(2, 320);
			paramEBVPosition.Name = "paramEBVPosition";
			paramEBVPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramEBVPosition.Parameter = ProjectorCommand.ArrayVSet;
			paramEBVPosition.Size = new Size(275, 46);
			paramEBVPosition.TabIndex = 6;
			// 
			// paramEBHPosition
			// 
			paramEBHPosition.BackColor = Color.Transparent;
			paramEBHPosition.Caption = "H-Position";
			paramEBHPosition.Dock = DockStyle.Top;
			paramEBHPosition.Indent1 = 8;
			paramEBHPosition.Indent2 = 17;
			paramEBHPosition.Indent3 = 228;
			paramEBHPosition.Location = new Point(2, 282);
			paramEBHPosition.Name = "paramEBHPosition";
			paramEBHPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramEBHPosition.Parameter = ProjectorCommand.ArrayHSet;
			paramEBHPosition.Size = new Size(275, 38);
			paramEBHPosition.TabIndex = 5;
			// 
			// paramEBArrayHeight
			// 
			paramEBArrayHeight.BackColor = Color.Transparent;
			paramEBArrayHeight.Caption = "Height";
			paramEBArrayHeight.Dock = DockStyle.Top;
			paramEBArrayHeight.Indent1 = 8;
			paramEBArrayHeight.Indent2 = 17;
			paramEBArrayHeight.Indent3 = 228;
			paramEBArrayHeight.Location = new Point(2, 244);
			paramEBArrayHeight.Name = "paramEBArrayHeight";
			paramEBArrayHeight.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramEBArrayHeight.Parameter = ProjectorCommand.ArrayHeight;
			paramEBArrayHeight.Size = new Size(275, 38);
			paramEBArrayHeight.TabIndex = 4;
			// 
			// paramEBArrayWidth
			// 
			paramEBArrayWidth.BackColor = Color.Transparent;
			paramEBArrayWidth.Caption = "Width";
			paramEBArrayWidth.Dock = DockStyle.Top;
			paramEBArrayWidth.Indent1 = 8;
			paramEBArrayWidth.Indent2 = 17;
			paramEBArrayWidth.Indent3 = 228;
			paramEBArrayWidth.Location = new Point(2, 206);
			paramEBArrayWidth.Name = "paramEBArrayWidth";
			paramEBArrayWidth.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramEBArrayWidth.Parameter = ProjectorCommand.ArrayWidth;
			paramEBArrayWidth.Size = new Size(275, 38);
			paramEBArrayWidth.TabIndex = 3;
			// 
			// headingEBArrayDim
			// 
			headingEBArrayDim.BackColor = Color.Transparent;
			headingEBArrayDim.Caption = "Array Dimensions";
			headingEBArrayDim.Dock = DockStyle.Top;
			headingEBArrayDim.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			headingEBArrayDim.Image = (Image)resources.GetObject("headingEBArrayDim.Image");
			headingEBArrayDim.Indent1 = 3;
			headingEBArrayDim.Indent2 = 0;
			headingEBArrayDim.Location = new Point(2, 168);
			headingEBArrayDim.Name = "headingEBArrayDim";
			headingEBArrayDim.Padding = new Padding(0, 0, 0, 8);
			headingEBArrayDim.SeperatorColor = SystemColors.ControlDark;
			headingEBArrayDim.Size = new Size(275, 38);
			headingEBArrayDim.TabIndex = 3;
			headingEBArrayDim.TabStop = false;
			// 
			// paramEBSegmentation
			// 
			paramEBSegmentation.BackColor = Color.Transparent;
			paramEBSegmentation.Dock = DockStyle.Top;
			paramEBSegmentation.Indent1 = 20;
			paramEBSegmentation.Indent2 = 0;
			paramEBSegmentation.Location = new Point(2, 127);
			paramEBSegmentation.Name = "paramEBSegmentation";
			paramEBSegmentation.Parameter = ProjectorCommand.Segmentation;
			paramEBSegmentation.Size = new Size(275, 41);
			paramEBSegmentation.TabIndex = 2;
			// 
			// paramEBSCurveLevel
			// 
			paramEBSCurveLevel.BackColor = Color.Transparent;
			paramEBSCurveLevel.Dock = DockStyle.Top;
			paramEBSCurveLevel.Indent1 = 8;
			paramEBSCurveLevel.Indent2 = 17;
			paramEBSCurveLevel.Indent3 = 228;
			paramEBSCurveLevel.Location = new Point(2, 84);
			paramEBSCurveLevel.Name = "paramEBSCurveLevel";
			paramEBSCurveLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramEBSCurveLevel.Parameter = ProjectorCommand.SCurvePower;
			paramEBSCurveLevel.Size = new Size(275, 43);
			paramEBSCurveLevel.TabIndex = 1;
			// 
			// paramEBMode
			// 
			paramEBMode.BackColor = Color.Transparent;
			paramEBMode.Caption = "Blend mode";
			paramEBMode.Dock = DockStyle.Top;
			paramEBMode.Indent1 = 8;
			paramEBMode.Indent2 = 86;
			paramEBMode.Indent3 = 48;
			paramEBMode.Location = new Point(2, 46);
			paramEBMode.Name = "paramEBMode";
			paramEBMode.Parameter = ProjectorCommand.EdgeBlendBlending;
			paramEBMode.Size = new Size(275, 38);
			paramEBMode.TabIndex = 0;
			// 
			// headingEBSettings
			// 
			headingEBSettings.BackColor = Color.Transparent;
			headingEBSettings.Caption = "Edge Blend Settings";
			headingEBSettings.Dock = DockStyle.Top;
			headingEBSettings.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			headingEBSettings.Image = (Image)resources.GetObject("headingEBSettings.Image");
			headingEBSettings.Indent1 = 3;
			headingEBSettings.Indent2 = 0;
			headingEBSettings.Location = new Point(2, 9);
			headingEBSettings.Name = "headingEBSettings";
			headingEBSettings.Padding = new Padding(0, 0, 0, 8);
			headingEBSettings.SeperatorColor = SystemColors.ControlDark;
			headingEBSettings.Size = new Size(275, 37);
			headingEBSettings.TabIndex = 0;
			headingEBSettings.TabStop = false;
			// 
			// taskPaneWarp
			// 
			taskPaneWarp.Controls.Add(groupWarp);
			taskPaneWarp.Dock = DockStyle.Fill;
			taskPaneWarp.Location = new Point(0, 0);
			taskPaneWarp.Name = "taskPaneWarp";
			taskPaneWarp.Size = new Size(279, 822);
			taskPaneWarp.TabIndex = 11;
			// 
			// groupWarp
			// 
			groupWarp.AutoScroll = true;
			groupWarp.Controls.Add(param4CornerLRY);
			groupWarp.Controls.Add(param4CornerLRX);
			groupWarp.Controls.Add(param4CornerLLY);
			groupWarp.Controls.Add(param4CornerLLX);
			groupWarp.Controls.Add(param4CornerURY);
			groupWarp.Controls.Add(param4CornerURX);
			groupWarp.Controls.Add(param4CornerULY);
			groupWarp.Controls.Add(param4CornerULX);
			groupWarp.Controls.Add(headingCornerstone);
			groupWarp.Controls.Add(paramPincushion);
			groupWarp.Controls.Add(paramRotation);
			groupWarp.Controls.Add(headingRotation);
			groupWarp.Controls.Add(paramVKeystone);
			groupWarp.Controls.Add(paramHKeyStone);
			groupWarp.Controls.Add(headingKeystone);
			groupWarp.Controls.Add(paramWarpMap);
			groupWarp.Controls.Add(paramWarpMode);
			groupWarp.Controls.Add(headingWarpMode);
			groupWarp.Dock = DockStyle.Fill;
			groupWarp.Location = new Point(0, 0);
			groupWarp.Name = "groupWarp";
			groupWarp.Padding = new Padding(2, 9, 2, 2);
			groupWarp.Size = new Size(279, 822);
			groupWarp.TabIndex = 0;
			// 
			// param4CornerLRY
			// 
			param4CornerLRY.BackColor = Color.Transparent;
			param4CornerLRY.Caption = "Low-Right Y";
			param4CornerLRY.Dock = DockStyle.Top;
			param4CornerLRY.Indent1 = 8;
			param4CornerLRY.Indent2 = 17;
			param4CornerLRY.Indent3 = 216;
			param4CornerLRY.Location = new Point(2, 632);
			param4CornerLRY.Name = "param4CornerLRY";
			param4CornerLRY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			param4CornerLRY.Parameter = ProjectorCommand.Corner4LRY;
			param4CornerLRY.Size = new Size(275, 43);
			param4CornerLRY.TabIndex = 48;
			// 
			// param4CornerLRX
			// 
			param4CornerLRX.BackColor = Color.Transparent;
			param4CornerLRX.Caption = "Low-Right X";
			param4CornerLRX.Dock = DockStyle.Top;
			param4CornerLRX.Indent1 = 8;
			param4CornerLRX.Indent2 = 17;
			param4CornerLRX.Indent3 = 216;
			param4CornerLRX.Location = new Point(2, 594);
			param4CornerLRX.Name = "param4CornerLRX";
			param4CornerLRX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			param4CornerLRX.Parameter = ProjectorCommand.Corner4LRX;
			param4CornerLRX.Size = new Size(275, 38);
			param4CornerLRX.TabIndex = 47;
			// 
			// param4CornerLLY
			// 
			param4CornerLLY.BackColor = Color.Transparent;
			param4CornerLLY.Caption = "Low-Left Y";
			param4CornerLLY.Dock = DockStyle.Top;
			param4CornerLLY.Indent1 = 8;
			param4CornerLLY.Indent2 = 17;
			param4CornerLLY.Indent3 = 216;
			param4CornerLLY.Location = new Point(2, 556);
			param4CornerLLY.Name = "param4CornerLLY";
			param4CornerLLY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			param4CornerLLY.Parameter = ProjectorCommand.Corner4LLY;
			param4CornerLLY.Size = new Size(275, 38);
			param4CornerLLY.TabIndex = 46;
			// 
			// param4CornerLLX
			// 
			param4CornerLLX.BackColor = Color.Transparent;
			param4CornerLLX.Caption = "Low-Left X";
			param4CornerLLX.Dock = DockStyle.Top;
			param4CornerLLX.Indent1 = 8;
			param4CornerLLX.Indent2 = 17;
			param4CornerLLX.Indent3 = 216;
			param4CornerLLX.Location = new Point(2, 518);
			param4CornerLLX.Name = "param4CornerLLX";
			param4CornerLLX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			param4CornerLLX.Parameter = ProjectorCommand.Corner4LLX;
			param4CornerLLX.Size = new Size(275, 38);
			param4CornerLLX.TabIndex = 45;
			// 
			// param4CornerURY
			// 
			param4CornerURY.BackColor = Color.Transparent;
			param4CornerURY.Dock = DockStyle.Top;
			param4CornerURY.Indent1 = 8;
			param4CornerURY.Indent2 = 17;
			param4CornerURY.Indent3 = 216;
			param4CornerURY.Location = new Point(2, 480);
			param4CornerURY.Name = "param4CornerURY";
			param4CornerURY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			param4CornerURY.Parameter = ProjectorCommand.Corner4URY;
			param4CornerURY.Size = new Size(275, 38);
			param4CornerURY.TabIndex = 9;
			// 
			// param4CornerURX
			// 
			param4CornerURX.BackColor = Color.Transparent;
			param4CornerURX.Dock = DockStyle.Top;
			param4CornerURX.Indent1 = 8;
			param4CornerURX.Indent2 = 17;
			param4CornerURX.Indent3 = 216;
			param4CornerURX.Location = new Point(2, 442);
			param4CornerURX.Name = "param4CornerURX";
			param4CornerURX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			param4CornerURX.Parameter = ProjectorCommand.Corner4URX;
			param4CornerURX.Size = new Size(275, 38);
			param4CornerURX.TabIndex = 8;
			// 
			// param4CornerULY
			// 
			param4CornerULY.BackColor = Color.Transparent;
			param4CornerULY.Dock = DockStyle.Top;
			param4CornerULY.Indent1 = 8;
			param4CornerULY.Indent2 = 17;
			param4CornerULY.Indent3 = 216;
			param4CornerULY.Location = new Point(2, 404);
			param4CornerULY.Name = "param4CornerULY";
			param4CornerULY.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			param4CornerULY.Parameter = ProjectorCommand.Corner4ULY;
			param4CornerULY.Size = new Size(275, 38);
			param4CornerULY.TabIndex = 7;
			// 
			// param4CornerULX
			// 
			param4CornerULX.BackColor = Color.Transparent;
			param4CornerULX.Dock = DockStyle.Top;
			param4CornerULX.Indent1 = 8;
			param4CornerULX.Indent2 = 17;
			param4CornerULX.Indent3 = 216;
			param4CornerULX.Location = new Point(2, 366);
			param4CornerULX.Name = "param4CornerULX";
			param4CornerULX.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			param4CornerULX.Parameter = ProjectorCommand.Corner4ULX;
			param4CornerULX.Size = new Size(275, 38);
			param4CornerULX.TabIndex = 6;
			// 
			// headingCornerstone
			// 
			headingCornerstone.BackColor = Color.Transparent;
			headingCornerstone.Caption = "Cornerstone";
			headingCornerstone.Dock = DockStyle.Top;
			headingCornerstone.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			headingCornerstone.Image = (Image)resources.GetObject("headingCornerstone.Image");
			headingCornerstone.Indent1 = 2;
			headingCornerstone.Indent2 = 0;
			headingCornerstone.Location = new Point(2, 334);
			headingCornerstone.Name = "headingCornerstone";
			headingCornerstone.Padding = new Padding(0, 0, 0, 8);
			headingCornerstone.SeperatorColor = SystemColors.ControlDark;
			headingCornerstone.Size = new Size(275, 32);
			headingCornerstone.TabIndex = 46;
			headingCornerstone.TabStop = false;
			// 
			// paramPincushion
			// 
			paramPincushion.BackColor = Color.Transparent;
			paramPincushion.Caption = "Pincushion";
			paramPincushion.Dock = DockStyle.Top;
			paramPincushion.Indent1 = 8;
			paramPincushion.Indent2 = 17;
			paramPincushion.Indent3 = 222;
			paramPincushion.Location = new Point(2, 284);
			paramPincushion.Name = "paramPincushion";
			paramPincushion.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramPincushion.Parameter = ProjectorCommand.PinBarrel;
			paramPincushion.Size = new Size(275, 50);
			paramPincushion.TabIndex = 5;
			// 
			// paramRotation
			// 
			paramRotation.BackColor = Color.Transparent;
			paramRotation.Dock = DockStyle.Top;
			paramRotation.Indent1 = 8;
			paramRotation.Indent2 = 17;
			paramRotation.Indent3 = 222;
			paramRotation.Location = new Point(2, 243);
			paramRotation.Name = "paramRotation";
			paramRotation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramRotation.Parameter = ProjectorCommand.Rotation;
			paramRotation.Size = new Size(275, 41);
			paramRotation.TabIndex = 4;
			// 
			// headingRotation
			// 
			headingRotation.BackColor = Color.Transparent;
			headingRotation.Caption = "Rotation / Pincushion";
			headingRotation.Dock = DockStyle.Top;
			headingRotation.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			headingRotation.Image = (Image)resources.GetObject("headingRotation.Image");
			headingRotation.Indent1 = 8;
			headingRotation.Indent2 = 0;
			headingRotation.Location = new Point(2, 207);
			headingRotation.Name = "headingRotation";
			headingRotation.Padding = new Padding(0, 0, 0, 8);
			headingRotation.SeperatorColor = SystemColors.ControlDark;
			headingRotation.Size = new Size(275, 36);
			headingRotation.TabIndex = 44;
			headingRotation.TabStop = false;
			// 
			// paramVKeystone
			// 
			paramVKeystone.BackColor = Color.Transparent;
			paramVKeystone.Dock = DockStyle.Top;
			paramVKeystone.Indent1 = 8;
			paramVKeystone.Indent2 = 80;
			paramVKeystone.Indent3 = 222;
			paramVKeystone.Location = new Point(2, 169);
			paramVKeystone.Name = "paramVKeystone";
			paramVKeystone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
			paramVKeystone.Size = new Size(275, 38);
			paramVKeystone.TabIndex = 3;
			// 
			// paramHKeyStone
			// 
			paramHKeyStone.BackColor = Color.Transparent;
			paramHKeyStone.Dock = DockStyle.Top;
			paramHKeyStone.Indent1 = 8;
			paramHKeyStone.Indent2 = 80;
			paramHKeyStone.Indent3 = 222;
			paramHKeyStone.Location = new Point(2, 143);
			paramHKeyStone.Name = "paramHKeyStone";
			paramHKeyStone.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			paramHKeyStone.Parameter = ProjectorCommand.HKeyStone;
			paramHKeyStone.Size = new Size(275, 26);
			paramHKeyStone.TabIndex = 2;
			// 
			// headingKeystone
			// 
			headingKeystone.BackColor = Color.Transparent;
			headingKeystone.Caption = "Keystone";
			headingKeystone.Dock = DockStyle.Top;
			headingKeystone.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			headingKeystone.Image = (Image)resources.GetObject("headingKeystone.Image");
			headingKeystone.Indent1 = 3;
			headingKeystone.Indent2 = 0;
			headingKeystone.Location = new Point(2, 111);
			headingKeystone.Name = "headingKeystone";
			headingKeystone.Padding = new Padding(0, 0, 0, 8);
			headingKeystone.SeperatorColor = SystemColors.ControlDark;
			headingKeystone.Size = new Size(275, 32);
			headingKeystone.TabIndex = 41;
			headingKeystone.TabStop = false;
			// 
			// paramWarpMap
			// 
			paramWarpMap.BackColor = Color.Transparent;
			paramWarpMap.Caption = "Warp map";
			paramWarpMap.Dock = DockStyle.Top;
			paramWarpMap.Indent1 = 8;
			paramWarpMap.Indent2 = 117;
			paramWarpMap.Indent3 = 248;
			paramWarpMap.Location = new Point(2, 68);
			paramWarpMap.Name = "paramWarpMap";
			paramWarpMap.Parameter = ProjectorCommand.WarpSlot;
			paramWarpMap.Size = new Size(275, 43);
			paramWarpMap.TabIndex = 1;
			// 
			// paramWarpMode
			// 
			paramWarpMode.BackColor = Color.Transparent;
			paramWarpMode.Caption = "Warp mode";
			paramWarpMode.Dock = DockStyle.Top;
			paramWarpMode.Indent1 = 8;
			paramWarpMode.Indent2 = 117;
			paramWarpMode.Indent3 = 248;
			paramWarpMode.Location = new Point(2, 41);
			paramWarpMode.Name = "paramWarpMode";
			paramWarpMode.Parameter = ProjectorCommand.GeometryEngine;
			paramWarpMode.Size = new Size(275, 27);
			paramWarpMode.TabIndex = 0;
			// 
			// headingWarpMode
			// 
			headingWarpMode.BackColor = Color.Transparent;
			headingWarpMode.Caption = "Warp Settings";
			headingWarpMode.Dock = DockStyle.Top;
			headingWarpMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			headingWarpMode.Image = (Image)resources.GetObject("headingWarpMode.Image");
			headingWarpMode.Indent1 = 3;
			headingWarpMode.Indent2 = 0;
			headingWarpMode.Location = new Point(2, 9);
			headingWarpMode.Name = "headingWarpMode";
			headingWarpMode.Padding = new Padding(0, 0, 0, 8);
			headingWarpMode.SeperatorColor = SystemColors.ControlDark;
			headingWarpMode.Size = new Size(275, 32);
			headingWarpMode.TabIndex = 39;
			headingWarpMode.TabStop = false;
			// 
			// taskPaneInputConfig
			// 
			taskPaneInputConfig.Controls.Add(groupInputConfig);
			taskPaneInputConfig.Dock = DockStyle.Fill;
			taskPaneInputConfig.Location = new Point(0, 0);
			taskPaneInputConfig.Name = "taskPaneInputConfig";
			taskPaneInputConfig.Size = new Size(279, 822);
			taskPaneInputConfig.TabIndex = 16;
			// 
			// groupInputConfig
			// 
			groupInputConfig.AutoScroll = true;
			groupInputConfig.Controls.Add(param3GSDI);
			groupInputConfig.Controls.Add(heading3GSDI);
			groupInputConfig.Controls.Add(paramCompSyncType);
			groupInputConfig.Controls.Add(paramCompColorSpace);
			groupInputConfig.Controls.Add(headingComponent);
			groupInputConfig.Controls.Add(paramDVIBoostEQ);
			groupInputConfig.Controls.Add(paramDVIPort);
			groupInputConfig.Controls.Add(paramDigitalRange);
			groupInputConfig.Controls.Add(paramDigitalColorSpace);
			groupInputConfig.Controls.Add(headingDVIHDMI);
			groupInputConfig.Dock = DockStyle.Fill;
			groupInputConfig.Location = new Point(0, 0);
			groupInputConfig.Name = "groupInputConfig";
			groupInputConfig.Padding = new Padding(2, 9, 2, 2);
			groupInputConfig.Size = new Size(279, 822);
			groupInputConfig.TabIndex = 0;
			// 
			// param3GSDI
			// 
			param3GSDI.BackColor = Color.Transparent;
			param3GSDI.Dock = DockStyle.Top;
			param3GSDI.Indent1 = 8;
			param3GSDI.Indent2 = 109;
			param3GSDI.Indent3 = 248;
			param3GSDI.Location = new Point(2, 313);
			param3GSDI.Name = "param3GSDI";
			param3GSDI.Parameter = ProjectorCommand.Stream3GSDI;
			param3GSDI.Size = new Size(275, 40);
			param3GSDI.TabIndex = 6;
			// 
			// heading3GSDI
			// 
			heading3GSDI.BackColor = Color.Transparent;
			heading3GSDI.Caption = "3G-SDI";
			heading3GSDI.Dock = DockStyle.Top;
			heading3GSDI.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			heading3GSDI.Image = (Image)resources.GetObject("heading3GSDI.Image");
			heading3GSDI.Indent1 = 3;
			heading3GSDI.Indent2 = 0;
			heading3GSDI.Location = new Point(2, 281);
			heading3GSDI.Name = "heading3GSDI";
			heading3GSDI.Padding = new Padding(0, 0, 0, 8);
			heading3GSDI.SeperatorColor = SystemColors.ControlDark;
			heading3GSDI.Size = new Size(275, 32);
			heading3GSDI.TabIndex = 8;
			heading3GSDI.TabStop = false;
			// 
			// paramCompSyncType
			// 
			paramCompSyncType.BackColor = Color.Transparent;
			paramCompSyncType.Caption = "Sync type";
			paramCompSyncType.Dock = DockStyle.Top;
			paramCompSyncType.Indent1 = 8;
			paramCompSyncType.Indent2 = 109;
			paramCompSyncType.Indent3 = 248;
			paramCompSyncType.Location = new Point(2, 233);
			paramCompSyncType.Name = "paramCompSyncType";
			paramCompSyncType.Parameter = ProjectorCommand.ComponentSyncType;
			paramCompSyncType.Size = new Size(275, 48);
			paramCompSyncType.TabIndex = 5;
			// 
			// paramCompColorSpace
			// 
			paramCompColorSpace.BackColor = Color.Transparent;
			paramCompColorSpace.Caption = "Color space";
			paramCompColorSpace.Dock = DockStyle.Top;
			paramCompColorSpace.Indent1 = 8;
			paramCompColorSpace.Indent2 = 109;
			paramCompColorSpace.Indent3 = 248;
			paramCompColorSpace.Location = new Point(2, 206);
			paramCompColorSpace.Name = "paramCompColorSpace";
			paramCompColorSpace.Parameter = ProjectorCommand.ComponentColorSpace;
			paramCompColorSpace.Size = new Size(275, 27);
			paramCompColorSpace.TabIndex = 4;
			// 
			// headingComponent
			// 
			headingComponent.BackColor = Color.Transparent;
			headingComponent.Caption = "Component";
			headingComponent.Dock = DockStyle.Top;
			headingComponent.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			headingComponent.Image = (Image)resources.GetObject("headingComponent.Image");
			headingComponent.Indent1 = 3;
			headingComponent.Indent2 = 0;
			headingComponent.Location = new Point(2, 174);
			headingComponent.Name = "headingComponent";
			headingComponent.Padding = new Padding(0, 0, 0, 8);
			headingComponent.SeperatorColor = SystemColors.ControlDark;
			headingComponent.Size = new Size(275, 32);
			headingComponent.TabIndex = 5;
			headingComponent.TabStop = false;
			// 
			// paramDVIBoostEQ
			// 
			paramDVIBoostEQ.BackColor = Color.Transparent;
			paramDVIBoostEQ.Dock = DockStyle.Top;
			paramDVIBoostEQ.Indent1 = 17;
			paramDVIBoostEQ.Indent2 = 0;
			paramDVIBoostEQ.Location = new Point(2, 130);
			paramDVIBoostEQ.Name = "paramDVIBoostEQ";
			paramDVIBoostEQ.Parameter = ProjectorCommand.DviBoostEq;
			paramDVIBoostEQ.Size = new Size(275, 44);
			paramDVIBoostEQ.TabIndex = 3;
			// 
			// paramDVIPort
			// 
			paramDVIPort.BackColor = Color.Transparent;
			paramDVIPort.Dock = DockStyle.Top;
			paramDVIPort.Indent1 = 8;
			paramDVIPort.Indent2 = 109;
			paramDVIPort.Indent3 = 248;
			paramDVIPort.Location = new Point(2, 95);
			paramDVIPort.Name = "paramDVIPort";
			paramDVIPort.Parameter = ProjectorCommand.DviPort;
			paramDVIPort.Size = new Size(275, 35);
			paramDVIPort.TabIndex = 2;
			// 
			// paramDigitalRange
			// 
			paramDigitalRange.BackColor = Color.Transparent;
			paramDigitalRange.Caption = "Digital range";
			paramDigitalRange.Dock = DockStyle.Top;
			paramDigitalRange.Indent1 = 8;
			paramDigitalRange.Indent2 = 109;
			paramDigitalRange.Indent3 = 248;
			paramDigitalRange.Location = new Point(2, 68);
			paramDigitalRange.Name = "paramDigitalRange";
			paramDigitalRange.Parameter = ProjectorCommand.DigitalRange;
			paramDigitalRange.Size = new Size(275, 27);
			paramDigitalRange.TabIndex = 1;
			// 
			// paramDigitalColorSpace
			// 
			paramDigitalColorSpace.BackColor = Color.Transparent;
			paramDigitalColorSpace.Caption = "Color space";
			paramDigitalColorSpace.Dock = DockStyle.Top;
			paramDigitalColorSpace.Indent1 = 8;
			paramDigitalColorSpace.Indent2 = 109;
			paramDigitalColorSpace.Indent3 = 248;
			paramDigitalColorSpace.Location = new Point(2, 41);
			paramDigitalColorSpace.Name = "paramDigitalColorSpace";
			paramDigitalColorSpace.Parameter = ProjectorCommand.DigitalColorSpace;
			paramDigitalColorSpace.Size = new Size(275, 27);
			paramDigitalColorSpace.TabIndex = 0;
			// 
			// headingDVIHDMI
			// 
			headingDVIHDMI.BackColor = Color.Transparent;
			headingDVIHDMI.Caption = "DVI / HDMI";
			headingDVIHDMI.Dock = DockStyle.Top;
			headingDVIHDMI.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			headingDVIHDMI.Image = (Image)resources.GetObject("headingDVIHDMI.Image");
			headingDVIHDMI.Indent1 = 3;
			headingDVIHDMI.Indent2 = 0;
			headingDVIHDMI.Location = new Point(2, 9);
			headingDVIHDMI.Name = "headingDVIHDMI";
			headingDVIHDMI.Padding = new Padding(0, 0, 0, 8);
			headingDVIHDMI.SeperatorColor = SystemColors.ControlDark;
			headingDVIHDMI.Size = new Size(275, 32);
			headingDVIHDMI.TabIndex = 0;
			headingDVIHDMI.TabStop = false;
			// 
			// taskPaneImage
			// 
			taskPaneImage.Controls.Add(groupImage);
			taskPaneImage.Dock = DockStyle.Fill;
			taskPaneImage.Location = new Point(0, 0);
			taskPaneImage.Name = "taskPaneImage";
			taskPaneImage.Size = new Size(279, 822);
			taskPaneImage.TabIndex = 4;
			// 
			// groupImage
			// 
			groupImage.AutoScroll = true;
			groupImage.Controls.Add(linkImageVGASetup);
			groupImage.Controls.Add(linkImageVideoFilters);
			groupImage.Controls.Add(headingImageFurther);
			groupImage.Controls.Add(paramBlackLevelOffset);
			groupImage.Controls.Add(paramSaturation);
			groupImage.Controls.Add(paramHue);
			groupImage.Controls.Add(headingHue);
			groupImage.Controls.Add(paramGamma);
			groupImage.Controls.Add(paramContrast);
			groupImage.Controls.Add(paramBrightness);
			groupImage.Controls.Add(headingBrightness);
			groupImage.Dock = DockStyle.Fill;
			groupImage.Location = new Point(0, 0);
			groupImage.Name = "groupImage";
			groupImage.Padding = new Padding(2, 9, 2, 2);
			groupImage.Size = new Size(279, 822);
			groupImage.TabIndex = 0;
			// 
			// linkImageVGASetup
			// 
			linkImageVGASetup.BackColor = Color.Transparent;
			linkImageVGASetup.Caption = "VGA Setup";
			linkImageVGASetup.Dock = DockStyle.Top;
			linkImageVGASetup.Image = (Image)resources.GetObject("linkImageVGASetup.Image");
			linkImageVGASetup.Indent1 = 17;
			linkImageVGASetup.Indent2 = 0;
			linkImageVGASetup.Location = new Point(2, 404);
			linkImageVGASetup.Name = "linkImageVGASetup";
			linkImageVGASetup.Size = new Size(275, 24);
			linkImageVGASetup.TabIndex = 7;
			linkImageVGASetup.Clicked += new EventHandler(linkImageVGASetup_Clicked);
			// 
			// linkImageVideoFilters
			// 
			linkImageVideoFilters.BackColor = Color.Transparent;
			linkImageVideoFilters.Caption = "Video Filters";
			linkImageVideoFilters.Dock = DockStyle.Top;
			linkImageVideoFilters.Image = (Image)resources.GetObject("linkImageVideoFilters.Image");
			linkImageVideoFilters.Indent1 = 17;
			linkImageVideoFilters.Indent2 = 0;
			linkImageVideoFilters.Location = new Point(2, 380);
			linkImageVideoFilters.Name = "linkImageVideoFilters";
			linkImageVideoFilters.Size = new Size(275, 24);
			linkImageVideoFilters.TabIndex = 6;
			linkImageVideoFilters.Clicked += new EventHandler(linkImageVideoFilters_Clicked);
			// 
			// headingImageFurther
			// 
			headingImageFurther.BackColor = Color.Transparent;
			headingImageFurther.Caption = "Further Settings";
			headingImageFurther.Dock = DockStyle.Top;
			headingImageFurther.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, (Byte)0);
			headingImageFurther.Image = (Image)resources.GetObject("headingImageFurther.Image");
			headingImageFurther.Indent1 = 3;
			headingImageFurther.Indent2 = 0;
			headingImageFurther.Location = new Point(2, 343);
			headingImageFurther.Name = "headingImageFurther";
			headingImageFurther.Padding = new Padding(0, 0, 0, 9);
			headingImageFurther.SeperatorColor = SystemColors.ControlDark;
			headingImageFurther.Size = new Size(275, 37);
			headingImageFurther.TabIndex = 8;
			headingImageFurther.TabStop = false;
			// 
			// paramBlackLevelOffset
			// 
			paramBlackLevelOffset.BackColor = Color.Transparent;
			paramBlackLevelOffset.DisplayNames = new String[] {
        "0 IRE",
        "7.5 IRE"};
			paramBlackLevelOffset.Dock = DockStyle.Top;
			paramBlackLevelOffset.Indent1 = 8;
			paramBlackLevelOffset.Indent2 = 135;
			paramBlackLevelOffset.Indent3 = 245;
			paramBlackLevelOffset.Location = new Point(2, 293);
			paramBlackLevelOffset.Name = "paramBlackLevelOffset";
		}

		#endregion
	}
}
