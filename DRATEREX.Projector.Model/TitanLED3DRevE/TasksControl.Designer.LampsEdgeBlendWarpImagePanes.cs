/*
 * Lays out the lamp, edge blend, warp, input and image task panes. Children dock Top, so the
 * control added last, each heading, sits highest in its group.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using DRATEREX.Projector;

using DRATEREX.Projector.Properties;
using DRATEREX.Tools;


#endregion

namespace DRATEREX.Projector.Model.TitanLED3DRevE {
  public partial class TasksControl: UserControl, ITasksControl {
    /// <summary>
    /// Loads heading and link images by control name from the resources of TasksControl.
    /// </summary>
    private void InitializeComponentPart4() {
      var AllResources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

      this.groupLamps.Size = new Size(279, 822);
      this.groupLamps.TabIndex = 0;

      this.groupLampAdvanced.AutoScroll = true;
      this.groupLampAdvanced.BackColor = Color.Transparent;
      this.groupLampAdvanced.Controls.Add(this.paramLampConditioning);
      this.groupLampAdvanced.Controls.Add(this.paramLampCompLevel);
      this.groupLampAdvanced.Controls.Add(this.paramLampCompMode);
      this.groupLampAdvanced.Controls.Add(this.headingLampAdvanced);
      this.groupLampAdvanced.Dock = DockStyle.Top;
      this.groupLampAdvanced.Location = new Point(2, 488);
      this.groupLampAdvanced.Name = "groupLampAdvanced";
      this.groupLampAdvanced.Padding = new Padding(2);
      this.groupLampAdvanced.Size = new Size(275, 152);
      this.groupLampAdvanced.TabIndex = 11;

      this.paramLampConditioning.BackColor = Color.Transparent;
      this.paramLampConditioning.Dock = DockStyle.Top;
      this.paramLampConditioning.Indent1 = 20;
      this.paramLampConditioning.Indent2 = 0;
      this.paramLampConditioning.Location = new Point(2, 114);
      this.paramLampConditioning.Name = "paramLampConditioning";
      this.paramLampConditioning.Parameter = ProjectorCommand.Conditioning;
      this.paramLampConditioning.Size = new Size(271, 32);
      this.paramLampConditioning.TabIndex = 13;

      this.paramLampCompLevel.BackColor = Color.Transparent;
      this.paramLampCompLevel.Caption = "Level";
      this.paramLampCompLevel.Dock = DockStyle.Top;
      this.paramLampCompLevel.Indent1 = 12;
      this.paramLampCompLevel.Indent2 = 17;
      this.paramLampCompLevel.Indent3 = 225;
      this.paramLampCompLevel.Location = new Point(2, 66);
      this.paramLampCompLevel.Name = "paramLampCompLevel";
      this.paramLampCompLevel.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.paramLampCompLevel.Parameter = ProjectorCommand.Compensation;
      this.paramLampCompLevel.Size = new Size(271, 48);
      this.paramLampCompLevel.TabIndex = 12;

      this.paramLampCompMode.BackColor = Color.Transparent;
      this.paramLampCompMode.Caption = "Compensation";
      this.paramLampCompMode.Dock = DockStyle.Top;
      this.paramLampCompMode.Indent1 = 12;
      this.paramLampCompMode.Indent2 = 130;
      this.paramLampCompMode.Indent3 = 0;
      this.paramLampCompMode.Location = new Point(2, 31);
      this.paramLampCompMode.Name = "paramLampCompMode";
      this.paramLampCompMode.Parameter = ProjectorCommand.CompensationMode;
      this.paramLampCompMode.Size = new Size(271, 35);
      this.paramLampCompMode.TabIndex = 11;

      this.headingLampAdvanced.BackColor = Color.Transparent;
      this.headingLampAdvanced.Caption = "Advanced Settings";
      this.headingLampAdvanced.Dock = DockStyle.Top;
      this.headingLampAdvanced.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingLampAdvanced.Image = (Image)(AllResources.GetObject("headingLampAdvanced.Image"));
      this.headingLampAdvanced.Indent1 = 3;
      this.headingLampAdvanced.Indent2 = 0;
      this.headingLampAdvanced.Location = new Point(2, 2);
      this.headingLampAdvanced.Name = "headingLampAdvanced";
      this.headingLampAdvanced.Padding = new Padding(0, 0, 0, 8);
      this.headingLampAdvanced.SeperatorColor = SystemColors.ControlDark;
      this.headingLampAdvanced.Size = new Size(271, 29);
      this.headingLampAdvanced.TabIndex = 0;

      this.groupLamp4.AutoScroll = true;
      this.groupLamp4.BackColor = Color.Transparent;
      this.groupLamp4.Controls.Add(this.paramLamp4Starts);
      this.groupLamp4.Controls.Add(this.paramLamp4Hours);
      this.groupLamp4.Controls.Add(this.headingLamp4);
      this.groupLamp4.Dock = DockStyle.Top;
      this.groupLamp4.Location = new Point(2, 393);
      this.groupLamp4.Name = "groupLamp4";
      this.groupLamp4.Padding = new Padding(2);
      this.groupLamp4.Size = new Size(275, 95);
      this.groupLamp4.TabIndex = 7;

      this.paramLamp4Starts.BackColor = Color.Transparent;
      this.paramLamp4Starts.Caption = "Lamp starts";
      this.paramLamp4Starts.Dock = DockStyle.Top;
      this.paramLamp4Starts.Indent1 = 14;
      this.paramLamp4Starts.Indent2 = 130;
      this.paramLamp4Starts.Location = new Point(2, 55);
      this.paramLamp4Starts.Name = "paramLamp4Starts";
      this.paramLamp4Starts.Parameter = ProjectorCommand.Lamp4Starts;
      this.paramLamp4Starts.Size = new Size(271, 27);
      this.paramLamp4Starts.TabIndex = 21;
      this.paramLamp4Starts.TabStop = false;
      this.paramLamp4Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);

      this.paramLamp4Hours.BackColor = Color.Transparent;
      this.paramLamp4Hours.Caption = "Lamp hours";
      this.paramLamp4Hours.Dock = DockStyle.Top;
      this.paramLamp4Hours.Indent1 = 14;
      this.paramLamp4Hours.Indent2 = 130;
      this.paramLamp4Hours.Location = new Point(2, 28);
      this.paramLamp4Hours.Name = "paramLamp4Hours";
      this.paramLamp4Hours.Parameter = ProjectorCommand.Lamp4Hours;
      this.paramLamp4Hours.Size = new Size(271, 27);
      this.paramLamp4Hours.TabIndex = 20;
      this.paramLamp4Hours.TabStop = false;
      this.paramLamp4Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);

      this.headingLamp4.BackColor = Color.Transparent;
      this.headingLamp4.Caption = "Lamp 4";
      this.headingLamp4.Dock = DockStyle.Top;
      this.headingLamp4.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingLamp4.Image = (Image)(AllResources.GetObject("headingLamp4.Image"));
      this.headingLamp4.Indent1 = 3;
      this.headingLamp4.Indent2 = 0;
      this.headingLamp4.Location = new Point(2, 2);
      this.headingLamp4.Name = "headingLamp4";
      this.headingLamp4.Padding = new Padding(0, 0, 0, 8);
      this.headingLamp4.SeperatorColor = SystemColors.ControlDark;
      this.headingLamp4.Size = new Size(271, 26);
      this.headingLamp4.TabIndex = 19;
      this.headingLamp4.TabStop = false;

      this.groupLamp3.AutoScroll = true;
      this.groupLamp3.BackColor = Color.Transparent;
      this.groupLamp3.Controls.Add(this.paramLamp3Starts);
      this.groupLamp3.Controls.Add(this.paramLamp3Hours);
      this.groupLamp3.Controls.Add(this.headingLamp3);
      this.groupLamp3.Dock = DockStyle.Top;
      this.groupLamp3.Location = new Point(2, 298);
      this.groupLamp3.Name = "groupLamp3";
      this.groupLamp3.Padding = new Padding(2);
      this.groupLamp3.Size = new Size(275, 95);
      this.groupLamp3.TabIndex = 6;

      this.paramLamp3Starts.BackColor = Color.Transparent;
      this.paramLamp3Starts.Caption = "Lamp starts";
      this.paramLamp3Starts.Dock = DockStyle.Top;
      this.paramLamp3Starts.Indent1 = 14;
      this.paramLamp3Starts.Indent2 = 130;
      this.paramLamp3Starts.Location = new Point(2, 55);
      this.paramLamp3Starts.Name = "paramLamp3Starts";
      this.paramLamp3Starts.Parameter = ProjectorCommand.Lamp3Starts;
      this.paramLamp3Starts.Size = new Size(271, 27);
      this.paramLamp3Starts.TabIndex = 17;
      this.paramLamp3Starts.TabStop = false;
      this.paramLamp3Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);

      this.paramLamp3Hours.BackColor = Color.Transparent;
      this.paramLamp3Hours.Caption = "Lamp hours";
      this.paramLamp3Hours.Dock = DockStyle.Top;
      this.paramLamp3Hours.Indent1 = 14;
      this.paramLamp3Hours.Indent2 = 130;
      this.paramLamp3Hours.Location = new Point(2, 28);
      this.paramLamp3Hours.Name = "paramLamp3Hours";
      this.paramLamp3Hours.Parameter = ProjectorCommand.Lamp3Hours;
      this.paramLamp3Hours.Size = new Size(271, 27);
      this.paramLamp3Hours.TabIndex = 16;
      this.paramLamp3Hours.TabStop = false;
      this.paramLamp3Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);

      this.headingLamp3.BackColor = Color.Transparent;
      this.headingLamp3.Caption = "Lamp 3";
      this.headingLamp3.Dock = DockStyle.Top;
      this.headingLamp3.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingLamp3.Image = (Image)(AllResources.GetObject("headingLamp3.Image"));
      this.headingLamp3.Indent1 = 3;
      this.headingLamp3.Indent2 = 0;
      this.headingLamp3.Location = new Point(2, 2);
      this.headingLamp3.Name = "headingLamp3";
      this.headingLamp3.Padding = new Padding(0, 0, 0, 8);
      this.headingLamp3.SeperatorColor = SystemColors.ControlDark;
      this.headingLamp3.Size = new Size(271, 26);
      this.headingLamp3.TabIndex = 15;
      this.headingLamp3.TabStop = false;

      this.groupLamp2.AutoScroll = true;
      this.groupLamp2.BackColor = Color.Transparent;
      this.groupLamp2.Controls.Add(this.paramLamp2Starts);
      this.groupLamp2.Controls.Add(this.paramLamp2Hours);
      this.groupLamp2.Controls.Add(this.headingLamp2);
      this.groupLamp2.Dock = DockStyle.Top;
      this.groupLamp2.Location = new Point(2, 203);
      this.groupLamp2.Name = "groupLamp2";
      this.groupLamp2.Padding = new Padding(2);
      this.groupLamp2.Size = new Size(275, 95);
      this.groupLamp2.TabIndex = 5;

      this.paramLamp2Starts.BackColor = Color.Transparent;
      this.paramLamp2Starts.Caption = "Lamp starts";
      this.paramLamp2Starts.Dock = DockStyle.Top;
      this.paramLamp2Starts.Indent1 = 14;
      this.paramLamp2Starts.Indent2 = 130;
      this.paramLamp2Starts.Location = new Point(2, 55);
      this.paramLamp2Starts.Name = "paramLamp2Starts";
      this.paramLamp2Starts.Parameter = ProjectorCommand.Lamp2Starts;
      this.paramLamp2Starts.Size = new Size(271, 27);
      this.paramLamp2Starts.TabIndex = 13;
      this.paramLamp2Starts.TabStop = false;
      this.paramLamp2Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);

      this.paramLamp2Hours.BackColor = Color.Transparent;
      this.paramLamp2Hours.Caption = "Lamp hours";
      this.paramLamp2Hours.Dock = DockStyle.Top;
      this.paramLamp2Hours.Indent1 = 14;
      this.paramLamp2Hours.Indent2 = 130;
      this.paramLamp2Hours.Location = new Point(2, 28);
      this.paramLamp2Hours.Name = "paramLamp2Hours";
      this.paramLamp2Hours.Parameter = ProjectorCommand.Lamp2Hours;
      this.paramLamp2Hours.Size = new Size(271, 27);
      this.paramLamp2Hours.TabIndex = 12;
      this.paramLamp2Hours.TabStop = false;
      this.paramLamp2Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);

      this.headingLamp2.BackColor = Color.Transparent;
      this.headingLamp2.Caption = "Lamp 2";
      this.headingLamp2.Dock = DockStyle.Top;
      this.headingLamp2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingLamp2.Image = (Image)(AllResources.GetObject("headingLamp2.Image"));
      this.headingLamp2.Indent1 = 3;
      this.headingLamp2.Indent2 = 0;
      this.headingLamp2.Location = new Point(2, 2);
      this.headingLamp2.Name = "headingLamp2";
      this.headingLamp2.Padding = new Padding(0, 0, 0, 8);
      this.headingLamp2.SeperatorColor = SystemColors.ControlDark;
      this.headingLamp2.Size = new Size(271, 26);
      this.headingLamp2.TabIndex = 11;
      this.headingLamp2.TabStop = false;

      this.groupLamp1.AutoScroll = true;
      this.groupLamp1.BackColor = Color.Transparent;
      this.groupLamp1.Controls.Add(this.paramLamp1Starts);
      this.groupLamp1.Controls.Add(this.paramLamp1Hours);
      this.groupLamp1.Controls.Add(this.paramHeading2);
      this.groupLamp1.Dock = DockStyle.Top;
      this.groupLamp1.Location = new Point(2, 108);
      this.groupLamp1.Name = "groupLamp1";
      this.groupLamp1.Padding = new Padding(2);
      this.groupLamp1.Size = new Size(275, 95);
      this.groupLamp1.TabIndex = 4;

      this.paramLamp1Starts.BackColor = Color.Transparent;
      this.paramLamp1Starts.Caption = "Lamp starts";
      this.paramLamp1Starts.Dock = DockStyle.Top;
      this.paramLamp1Starts.Indent1 = 14;
      this.paramLamp1Starts.Indent2 = 130;
      this.paramLamp1Starts.Location = new Point(2, 55);
      this.paramLamp1Starts.Name = "paramLamp1Starts";
      this.paramLamp1Starts.Parameter = ProjectorCommand.Lamp1Starts;
      this.paramLamp1Starts.Size = new Size(271, 27);
      this.paramLamp1Starts.TabIndex = 9;
      this.paramLamp1Starts.TabStop = false;
      this.paramLamp1Starts.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);

      this.paramLamp1Hours.BackColor = Color.Transparent;
      this.paramLamp1Hours.Caption = "Lamp hours";
      this.paramLamp1Hours.Dock = DockStyle.Top;
      this.paramLamp1Hours.Indent1 = 14;
      this.paramLamp1Hours.Indent2 = 130;
      this.paramLamp1Hours.Location = new Point(2, 28);
      this.paramLamp1Hours.Name = "paramLamp1Hours";
      this.paramLamp1Hours.Parameter = ProjectorCommand.Lamp1Hours;
      this.paramLamp1Hours.Size = new Size(271, 27);
      this.paramLamp1Hours.TabIndex = 8;
      this.paramLamp1Hours.TabStop = false;
      this.paramLamp1Hours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);

      this.paramHeading2.BackColor = Color.Transparent;
      this.paramHeading2.Caption = "Lamp 1";
      this.paramHeading2.Dock = DockStyle.Top;
      this.paramHeading2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.paramHeading2.Image = (Image)(AllResources.GetObject("paramHeading2.Image"));
      this.paramHeading2.Indent1 = 3;
      this.paramHeading2.Indent2 = 0;
      this.paramHeading2.Location = new Point(2, 2);
      this.paramHeading2.Name = "paramHeading2";
      this.paramHeading2.Padding = new Padding(0, 0, 0, 8);
      this.paramHeading2.SeperatorColor = SystemColors.ControlDark;
      this.paramHeading2.Size = new Size(271, 26);
      this.paramHeading2.TabIndex = 7;
      this.paramHeading2.TabStop = false;
      
      this.paramLampPower.BackColor = Color.Transparent;
      this.paramLampPower.Caption = "Power";
      this.paramLampPower.Dock = DockStyle.Top;
      this.paramLampPower.Indent1 = 12;
      this.paramLampPower.Indent2 = 94;
      this.paramLampPower.Indent3 = 225;
      this.paramLampPower.Location = new Point(2, 73);
      this.paramLampPower.Name = "paramLampPower";
      this.paramLampPower.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.paramLampPower.Parameter = ProjectorCommand.LampPower;
      this.paramLampPower.Size = new Size(275, 35);
      this.paramLampPower.TabIndex = 1;

      this.paramLampMode.BackColor = Color.Transparent;
      this.paramLampMode.Caption = "Lamp Mode";
      this.paramLampMode.Dock = DockStyle.Top;
      this.paramLampMode.Indent1 = 12;
      this.paramLampMode.Indent2 = 100;
      this.paramLampMode.Indent3 = 230;
      this.paramLampMode.Location = new Point(2, 41);
      this.paramLampMode.Name = "paramLampMode";
      this.paramLampMode.Parameter = ProjectorCommand.Lamp4Mode;
      this.paramLampMode.Size = new Size(275, 32);
      this.paramLampMode.TabIndex = 0;

      this.headingLampMode.BackColor = Color.Transparent;
      this.headingLampMode.Caption = "Lamp Settings";
      this.headingLampMode.Dock = DockStyle.Top;
      this.headingLampMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingLampMode.Image = (Image)(AllResources.GetObject("headingLampMode.Image"));
      this.headingLampMode.Indent1 = 3;
      this.headingLampMode.Indent2 = 0;
      this.headingLampMode.Location = new Point(2, 9);
      this.headingLampMode.Name = "headingLampMode";
      this.headingLampMode.Padding = new Padding(0, 0, 0, 8);
      this.headingLampMode.SeperatorColor = SystemColors.ControlDark;
      this.headingLampMode.Size = new Size(275, 32);
      this.headingLampMode.TabIndex = 0;
      this.headingLampMode.TabStop = false;

      this.taskPaneEB.Controls.Add(this.groupEB);
      this.taskPaneEB.Dock = DockStyle.Fill;
      this.taskPaneEB.Location = new Point(0, 0);
      this.taskPaneEB.Name = "taskPaneEB";
      this.taskPaneEB.Size = new Size(279, 822);
      this.taskPaneEB.TabIndex = 7;

      this.groupEB.AutoScroll = true;
      this.groupEB.Controls.Add(this.linkEBBLURRegion);
      this.groupEB.Controls.Add(this.linkEBBLURegion);
      this.groupEB.Controls.Add(this.linkEBWidthRegion);
      this.groupEB.Controls.Add(this.headingEBRegions);
      this.groupEB.Controls.Add(this.buttonEBApplyDimensions);
      this.groupEB.Controls.Add(this.paramEBVPosition);
      this.groupEB.Controls.Add(this.paramEBHPosition);
      this.groupEB.Controls.Add(this.paramEBArrayHeight);
      this.groupEB.Controls.Add(this.paramEBArrayWidth);
      this.groupEB.Controls.Add(this.headingEBArrayDim);
      this.groupEB.Controls.Add(this.paramEBSegmentation);
      this.groupEB.Controls.Add(this.paramEBSCurveLevel);
      this.groupEB.Controls.Add(this.paramEBMode);
      this.groupEB.Controls.Add(this.headingEBSettings);
      this.groupEB.Dock = DockStyle.Fill;
      this.groupEB.Location = new Point(0, 0);
      this.groupEB.Name = "groupEB";
      this.groupEB.Padding = new Padding(2, 9, 2, 2);
      this.groupEB.Size = new Size(279, 822);
      this.groupEB.TabIndex = 0;

      this.linkEBBLURRegion.BackColor = Color.Transparent;
      this.linkEBBLURRegion.Caption = "Reduced Black Level Uplift";
      this.linkEBBLURRegion.Dock = DockStyle.Top;
      this.linkEBBLURRegion.Image = (Image)(AllResources.GetObject("linkEBBLURRegion.Image"));
      this.linkEBBLURRegion.Indent1 = 16;
      this.linkEBBLURRegion.Indent2 = 0;
      this.linkEBBLURRegion.Location = new Point(2, 486);
      this.linkEBBLURRegion.Name = "linkEBBLURRegion";
      this.linkEBBLURRegion.Size = new Size(275, 33);
      this.linkEBBLURRegion.TabIndex = 9;
      this.linkEBBLURRegion.Clicked += new EventHandler(this.linkEBBLURRegion_Clicked);

      this.linkEBBLURegion.BackColor = Color.Transparent;
      this.linkEBBLURegion.Caption = "Black Level Uplift";
      this.linkEBBLURegion.Dock = DockStyle.Top;
      this.linkEBBLURegion.Image = (Image)(AllResources.GetObject("linkEBBLURegion.Image"));
      this.linkEBBLURegion.Indent1 = 16;
      this.linkEBBLURegion.Indent2 = 0;
      this.linkEBBLURegion.Location = new Point(2, 464);
      this.linkEBBLURegion.Name = "linkEBBLURegion";
      this.linkEBBLURegion.Size = new Size(275, 22);
      this.linkEBBLURegion.TabIndex = 8;
      this.linkEBBLURegion.Clicked += new EventHandler(this.linkEBBLURegion_Clicked);

      this.linkEBWidthRegion.BackColor = Color.Transparent;
      this.linkEBWidthRegion.Caption = "Blend Width";
      this.linkEBWidthRegion.Dock = DockStyle.Top;
      this.linkEBWidthRegion.Image = (Image)(AllResources.GetObject("linkEBWidthRegion.Image"));
      this.linkEBWidthRegion.Indent1 = 16;
      this.linkEBWidthRegion.Indent2 = 0;
      this.linkEBWidthRegion.Location = new Point(2, 443);
      this.linkEBWidthRegion.Name = "linkEBWidthRegion";
      this.linkEBWidthRegion.Size = new Size(275, 21);
      this.linkEBWidthRegion.TabIndex = 7;
      this.linkEBWidthRegion.Clicked += new EventHandler(this.linkEBWidthRegion_Clicked);

      this.headingEBRegions.BackColor = Color.Transparent;
      this.headingEBRegions.Caption = "Blend Regions";
      this.headingEBRegions.Dock = DockStyle.Top;
      this.headingEBRegions.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingEBRegions.Image = (Image)(AllResources.GetObject("headingEBRegions.Image"));
      this.headingEBRegions.Indent1 = 3;
      this.headingEBRegions.Indent2 = 0;
      this.headingEBRegions.Location = new Point(2, 408);
      this.headingEBRegions.Name = "headingEBRegions";
      this.headingEBRegions.Padding = new Padding(0, 0, 0, 12);
      this.headingEBRegions.SeperatorColor = SystemColors.ControlDark;
      this.headingEBRegions.Size = new Size(275, 35);
      this.headingEBRegions.TabIndex = 8;
      this.headingEBRegions.TabStop = false;

      this.buttonEBApplyDimensions.BackColor = Color.Transparent;
      this.buttonEBApplyDimensions.ButtonAlignment = HorizontalAlignment.Right;
      this.buttonEBApplyDimensions.ButtonWidth = 78;
      this.buttonEBApplyDimensions.Caption = "Apply";
      this.buttonEBApplyDimensions.Dock = DockStyle.Top;
      this.buttonEBApplyDimensions.Indent1 = 8;
      this.buttonEBApplyDimensions.Indent2 = 0;
      this.buttonEBApplyDimensions.Location = new Point(2, 366);
      this.buttonEBApplyDimensions.Name = "buttonEBApplyDimensions";
      this.buttonEBApplyDimensions.Size = new Size(275, 42);
      this.buttonEBApplyDimensions.TabIndex = 10;
      this.buttonEBApplyDimensions.Clicked += new EventHandler(this.buttonEBApplyDimensions_Clicked);

      this.paramEBVPosition.BackColor = Color.Transparent;
      this.paramEBVPosition.Caption = "V-Position";
      this.paramEBVPosition.Dock = DockStyle.Top;
      this.paramEBVPosition.Indent1 = 12;
      this.paramEBVPosition.Indent2 = 17;
      this.paramEBVPosition.Indent3 = 228;
      this.paramEBVPosition.Location = new Point(2, 320);
      this.paramEBVPosition.Name = "paramEBVPosition";
      this.paramEBVPosition.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.paramEBVPosition.Parameter = ProjectorCommand.ArrayVSet;
      this.paramEBVPosition.Size = new Size(275, 46);
      this.paramEBVPosition.TabIndex = 6;
      
      this.paramEBHPosition.BackColor = Color.Transparent;
      this.paramEBHPosition.Caption = "H-Position";
      this.paramEBHPosition.Dock = DockStyle.Top;
      this.paramEBHPosition.Indent1 = 12;
      this.paramEBHPosition.Indent2 = 17;
      this.paramEBHPosition.Indent3 = 228;
      this.paramEBHPosition.Location = new Point(2, 282);
      this.paramEBHPosition.Name = "paramEBHPosition";
      this.paramEBHPosition.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.paramEBHPosition.Parameter = ProjectorCommand.ArrayHSet;
      this.paramEBHPosition.Size = new Size(275, 38);
      this.paramEBHPosition.TabIndex = 5;

      this.paramEBArrayHeight.BackColor = Color.Transparent;
      this.paramEBArrayHeight.Caption = "Height";
      this.paramEBArrayHeight.Dock = DockStyle.Top;
      this.paramEBArrayHeight.Indent1 = 12;
      this.paramEBArrayHeight.Indent2 = 17;
      this.paramEBArrayHeight.Indent3 = 228;
      this.paramEBArrayHeight.Location = new Point(2, 244);
      this.paramEBArrayHeight.Name = "paramEBArrayHeight";
      this.paramEBArrayHeight.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.paramEBArrayHeight.Parameter = ProjectorCommand.ArrayHeight;
      this.paramEBArrayHeight.Size = new Size(275, 38);
      this.paramEBArrayHeight.TabIndex = 4;

      this.paramEBArrayWidth.BackColor = Color.Transparent;
      this.paramEBArrayWidth.Caption = "Width";
      this.paramEBArrayWidth.Dock = DockStyle.Top;
      this.paramEBArrayWidth.Indent1 = 12;
      this.paramEBArrayWidth.Indent2 = 17;
      this.paramEBArrayWidth.Indent3 = 228;
      this.paramEBArrayWidth.Location = new Point(2, 206);
      this.paramEBArrayWidth.Name = "paramEBArrayWidth";
      this.paramEBArrayWidth.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.paramEBArrayWidth.Parameter = ProjectorCommand.ArrayWidth;
      this.paramEBArrayWidth.Size = new Size(275, 38);
      this.paramEBArrayWidth.TabIndex = 3;

      this.headingEBArrayDim.BackColor = Color.Transparent;
      this.headingEBArrayDim.Caption = "Array Dimensions";
      this.headingEBArrayDim.Dock = DockStyle.Top;
      this.headingEBArrayDim.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingEBArrayDim.Image = (Image)(AllResources.GetObject("headingEBArrayDim.Image"));
      this.headingEBArrayDim.Indent1 = 3;
      this.headingEBArrayDim.Indent2 = 0;
      this.headingEBArrayDim.Location = new Point(2, 168);
      this.headingEBArrayDim.Name = "headingEBArrayDim";
      this.headingEBArrayDim.Padding = new Padding(0, 0, 0, 12);
      this.headingEBArrayDim.SeperatorColor = SystemColors.ControlDark;
      this.headingEBArrayDim.Size = new Size(275, 38);
      this.headingEBArrayDim.TabIndex = 3;
      this.headingEBArrayDim.TabStop = false;

      this.paramEBSegmentation.BackColor = Color.Transparent;
      this.paramEBSegmentation.Dock = DockStyle.Top;
      this.paramEBSegmentation.Indent1 = 20;
      this.paramEBSegmentation.Indent2 = 0;
      this.paramEBSegmentation.Location = new Point(2, 127);
      this.paramEBSegmentation.Name = "paramEBSegmentation";
      this.paramEBSegmentation.Parameter = ProjectorCommand.Segmentation;
      this.paramEBSegmentation.Size = new Size(275, 41);
      this.paramEBSegmentation.TabIndex = 2;

      this.paramEBSCurveLevel.BackColor = Color.Transparent;
      this.paramEBSCurveLevel.Dock = DockStyle.Top;
      this.paramEBSCurveLevel.Indent1 = 12;
      this.paramEBSCurveLevel.Indent2 = 17;
      this.paramEBSCurveLevel.Indent3 = 228;
      this.paramEBSCurveLevel.Location = new Point(2, 84);
      this.paramEBSCurveLevel.Name = "paramEBSCurveLevel";
      this.paramEBSCurveLevel.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.paramEBSCurveLevel.Parameter = ProjectorCommand.SCurvePower;
      this.paramEBSCurveLevel.Size = new Size(275, 43);
      this.paramEBSCurveLevel.TabIndex = 1;

      this.paramEBMode.BackColor = Color.Transparent;
      this.paramEBMode.Caption = "Blend mode";
      this.paramEBMode.Dock = DockStyle.Top;
      this.paramEBMode.Indent1 = 12;
      this.paramEBMode.Indent2 = 86;
      this.paramEBMode.Indent3 = 48;
      this.paramEBMode.Location = new Point(2, 46);
      this.paramEBMode.Name = "paramEBMode";
      this.paramEBMode.Parameter = ProjectorCommand.EdgeBlendBlending;
      this.paramEBMode.Size = new Size(275, 38);
      this.paramEBMode.TabIndex = 0;

      this.headingEBSettings.BackColor = Color.Transparent;
      this.headingEBSettings.Caption = "Edge Blend Settings";
      this.headingEBSettings.Dock = DockStyle.Top;
      this.headingEBSettings.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingEBSettings.Image = (Image)(AllResources.GetObject("headingEBSettings.Image"));
      this.headingEBSettings.Indent1 = 3;
      this.headingEBSettings.Indent2 = 0;
      this.headingEBSettings.Location = new Point(2, 9);
      this.headingEBSettings.Name = "headingEBSettings";
      this.headingEBSettings.Padding = new Padding(0, 0, 0, 12);
      this.headingEBSettings.SeperatorColor = SystemColors.ControlDark;
      this.headingEBSettings.Size = new Size(275, 37);
      this.headingEBSettings.TabIndex = 0;
      this.headingEBSettings.TabStop = false;

      this.taskPaneWarp.Controls.Add(this.groupWarp);
      this.taskPaneWarp.Dock = DockStyle.Fill;
      this.taskPaneWarp.Location = new Point(0, 0);
      this.taskPaneWarp.Name = "taskPaneWarp";
      this.taskPaneWarp.Size = new Size(279, 822);
      this.taskPaneWarp.TabIndex = 15;

      this.groupWarp.AutoScroll = true;
      this.groupWarp.Controls.Add(this.param4CornerLRY);
      this.groupWarp.Controls.Add(this.param4CornerLRX);
      this.groupWarp.Controls.Add(this.param4CornerLLY);
      this.groupWarp.Controls.Add(this.param4CornerLLX);
      this.groupWarp.Controls.Add(this.param4CornerURY);
      this.groupWarp.Controls.Add(this.param4CornerURX);
      this.groupWarp.Controls.Add(this.param4CornerULY);
      this.groupWarp.Controls.Add(this.param4CornerULX);
      this.groupWarp.Controls.Add(this.headingCornerstone);
      this.groupWarp.Controls.Add(this.paramPincushion);
      this.groupWarp.Controls.Add(this.paramRotation);
      this.groupWarp.Controls.Add(this.headingRotation);
      this.groupWarp.Controls.Add(this.paramVKeystone);
      this.groupWarp.Controls.Add(this.paramHKeyStone);
      this.groupWarp.Controls.Add(this.headingKeystone);
      this.groupWarp.Controls.Add(this.paramWarpMap);
      this.groupWarp.Controls.Add(this.paramWarpMode);
      this.groupWarp.Controls.Add(this.headingWarpMode);
      this.groupWarp.Dock = DockStyle.Fill;
      this.groupWarp.Location = new Point(0, 0);
      this.groupWarp.Name = "groupWarp";
      this.groupWarp.Padding = new Padding(2, 9, 2, 2);
      this.groupWarp.Size = new Size(279, 822);
      this.groupWarp.TabIndex = 0;

      this.param4CornerLRY.BackColor = Color.Transparent;
      this.param4CornerLRY.Caption = "Low-Right Y";
      this.param4CornerLRY.Dock = DockStyle.Top;
      this.param4CornerLRY.Indent1 = 12;
      this.param4CornerLRY.Indent2 = 17;
      this.param4CornerLRY.Indent3 = 216;
      this.param4CornerLRY.Location = new Point(2, 632);
      this.param4CornerLRY.Name = "param4CornerLRY";
      this.param4CornerLRY.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.param4CornerLRY.Parameter = ProjectorCommand.Corner4LRY;
      this.param4CornerLRY.Size = new Size(275, 43);
      this.param4CornerLRY.TabIndex = 13;

      this.param4CornerLRX.BackColor = Color.Transparent;
      this.param4CornerLRX.Caption = "Low-Right X";
      this.param4CornerLRX.Dock = DockStyle.Top;
      this.param4CornerLRX.Indent1 = 12;
      this.param4CornerLRX.Indent2 = 17;
      this.param4CornerLRX.Indent3 = 216;
      this.param4CornerLRX.Location = new Point(2, 594);
      this.param4CornerLRX.Name = "param4CornerLRX";
      this.param4CornerLRX.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.param4CornerLRX.Parameter = ProjectorCommand.Corner4LRX;
      this.param4CornerLRX.Size = new Size(275, 38);
      this.param4CornerLRX.TabIndex = 12;

      this.param4CornerLLY.BackColor = Color.Transparent;
      this.param4CornerLLY.Caption = "Low-Left Y";
      this.param4CornerLLY.Dock = DockStyle.Top;
      this.param4CornerLLY.Indent1 = 12;
      this.param4CornerLLY.Indent2 = 17;
      this.param4CornerLLY.Indent3 = 216;
      this.param4CornerLLY.Location = new Point(2, 556);
      this.param4CornerLLY.Name = "param4CornerLLY";
      this.param4CornerLLY.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.param4CornerLLY.Parameter = ProjectorCommand.Corner4LLY;
      this.param4CornerLLY.Size = new Size(275, 38);
      this.param4CornerLLY.TabIndex = 11;

      this.param4CornerLLX.BackColor = Color.Transparent;
      this.param4CornerLLX.Caption = "Low-Left X";
      this.param4CornerLLX.Dock = DockStyle.Top;
      this.param4CornerLLX.Indent1 = 12;
      this.param4CornerLLX.Indent2 = 17;
      this.param4CornerLLX.Indent3 = 216;
      this.param4CornerLLX.Location = new Point(2, 518);
      this.param4CornerLLX.Name = "param4CornerLLX";
      this.param4CornerLLX.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.param4CornerLLX.Parameter = ProjectorCommand.Corner4LLX;
      this.param4CornerLLX.Size = new Size(275, 38);
      this.param4CornerLLX.TabIndex = 10;

      this.param4CornerURY.BackColor = Color.Transparent;
      this.param4CornerURY.Dock = DockStyle.Top;
      this.param4CornerURY.Indent1 = 12;
      this.param4CornerURY.Indent2 = 17;
      this.param4CornerURY.Indent3 = 216;
      this.param4CornerURY.Location = new Point(2, 480);
      this.param4CornerURY.Name = "param4CornerURY";
      this.param4CornerURY.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.param4CornerURY.Parameter = ProjectorCommand.Corner4URY;
      this.param4CornerURY.Size = new Size(275, 38);
      this.param4CornerURY.TabIndex = 9;

      this.param4CornerURX.BackColor = Color.Transparent;
      this.param4CornerURX.Dock = DockStyle.Top;
      this.param4CornerURX.Indent1 = 12;
      this.param4CornerURX.Indent2 = 17;
      this.param4CornerURX.Indent3 = 216;
      this.param4CornerURX.Location = new Point(2, 442);
      this.param4CornerURX.Name = "param4CornerURX";
      this.param4CornerURX.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.param4CornerURX.Parameter = ProjectorCommand.Corner4URX;
      this.param4CornerURX.Size = new Size(275, 38);
      this.param4CornerURX.TabIndex = 8;

      this.param4CornerULY.BackColor = Color.Transparent;
      this.param4CornerULY.Dock = DockStyle.Top;
      this.param4CornerULY.Indent1 = 12;
      this.param4CornerULY.Indent2 = 17;
      this.param4CornerULY.Indent3 = 216;
      this.param4CornerULY.Location = new Point(2, 404);
      this.param4CornerULY.Name = "param4CornerULY";
      this.param4CornerULY.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.param4CornerULY.Parameter = ProjectorCommand.Corner4ULY;
      this.param4CornerULY.Size = new Size(275, 38);
      this.param4CornerULY.TabIndex = 7;

      this.param4CornerULX.BackColor = Color.Transparent;
      this.param4CornerULX.Dock = DockStyle.Top;
      this.param4CornerULX.Indent1 = 12;
      this.param4CornerULX.Indent2 = 17;
      this.param4CornerULX.Indent3 = 216;
      this.param4CornerULX.Location = new Point(2, 366);
      this.param4CornerULX.Name = "param4CornerULX";
      this.param4CornerULX.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.param4CornerULX.Parameter = ProjectorCommand.Corner4ULX;
      this.param4CornerULX.Size = new Size(275, 38);
      this.param4CornerULX.TabIndex = 6;

      this.headingCornerstone.BackColor = Color.Transparent;
      this.headingCornerstone.Caption = "Cornerstone";
      this.headingCornerstone.Dock = DockStyle.Top;
      this.headingCornerstone.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingCornerstone.Image = (Image)(AllResources.GetObject("headingCornerstone.Image"));
      this.headingCornerstone.Indent1 = 2;
      this.headingCornerstone.Indent2 = 0;
      this.headingCornerstone.Location = new Point(2, 334);
      this.headingCornerstone.Name = "headingCornerstone";
      this.headingCornerstone.Padding = new Padding(0, 0, 0, 8);
      this.headingCornerstone.SeperatorColor = SystemColors.ControlDark;
      this.headingCornerstone.Size = new Size(275, 32);
      this.headingCornerstone.TabIndex = 46;
      this.headingCornerstone.TabStop = false;

      this.paramPincushion.BackColor = Color.Transparent;
      this.paramPincushion.Caption = "Pincushion";
      this.paramPincushion.Dock = DockStyle.Top;
      this.paramPincushion.Indent1 = 12;
      this.paramPincushion.Indent2 = 17;
      this.paramPincushion.Indent3 = 222;
      this.paramPincushion.Location = new Point(2, 284);
      this.paramPincushion.Name = "paramPincushion";
      this.paramPincushion.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.paramPincushion.Parameter = ProjectorCommand.PinBarrel;
      this.paramPincushion.Size = new Size(275, 50);
      this.paramPincushion.TabIndex = 5;

      this.paramRotation.BackColor = Color.Transparent;
      this.paramRotation.Dock = DockStyle.Top;
      this.paramRotation.Indent1 = 12;
      this.paramRotation.Indent2 = 17;
      this.paramRotation.Indent3 = 222;
      this.paramRotation.Location = new Point(2, 243);
      this.paramRotation.Name = "paramRotation";
      this.paramRotation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.paramRotation.Parameter = ProjectorCommand.Rotation;
      this.paramRotation.Size = new Size(275, 41);
      this.paramRotation.TabIndex = 4;

      this.headingRotation.BackColor = Color.Transparent;
      this.headingRotation.Caption = "Rotation / Pincushion";
      this.headingRotation.Dock = DockStyle.Top;
      this.headingRotation.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingRotation.Image = (Image)(AllResources.GetObject("headingRotation.Image"));
      this.headingRotation.Indent1 = 8;
      this.headingRotation.Indent2 = 0;
      this.headingRotation.Location = new Point(2, 207);
      this.headingRotation.Name = "headingRotation";
      this.headingRotation.Padding = new Padding(0, 0, 0, 8);
      this.headingRotation.SeperatorColor = SystemColors.ControlDark;
      this.headingRotation.Size = new Size(275, 36);
      this.headingRotation.TabIndex = 44;
      this.headingRotation.TabStop = false;

      this.paramVKeystone.BackColor = Color.Transparent;
      this.paramVKeystone.Dock = DockStyle.Top;
      this.paramVKeystone.Indent1 = 12;
      this.paramVKeystone.Indent2 = 80;
      this.paramVKeystone.Indent3 = 222;
      this.paramVKeystone.Location = new Point(2, 169);
      this.paramVKeystone.Name = "paramVKeystone";
      this.paramVKeystone.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
      this.paramVKeystone.Size = new Size(275, 38);
      this.paramVKeystone.TabIndex = 3;

      this.paramHKeyStone.BackColor = Color.Transparent;
      this.paramHKeyStone.Dock = DockStyle.Top;
      this.paramHKeyStone.Indent1 = 12;
      this.paramHKeyStone.Indent2 = 80;
      this.paramHKeyStone.Indent3 = 222;
      this.paramHKeyStone.Location = new Point(2, 143);
      this.paramHKeyStone.Name = "paramHKeyStone";
      this.paramHKeyStone.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
      this.paramHKeyStone.Parameter = ProjectorCommand.HKeyStone;
      this.paramHKeyStone.Size = new Size(275, 26);
      this.paramHKeyStone.TabIndex = 2;

      this.headingKeystone.BackColor = Color.Transparent;
      this.headingKeystone.Caption = "Keystone";
      this.headingKeystone.Dock = DockStyle.Top;
      this.headingKeystone.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingKeystone.Image = (Image)(AllResources.GetObject("headingKeystone.Image"));
      this.headingKeystone.Indent1 = 3;
      this.headingKeystone.Indent2 = 0;
      this.headingKeystone.Location = new Point(2, 111);
      this.headingKeystone.Name = "headingKeystone";
      this.headingKeystone.Padding = new Padding(0, 0, 0, 8);
      this.headingKeystone.SeperatorColor = SystemColors.ControlDark;
      this.headingKeystone.Size = new Size(275, 32);
      this.headingKeystone.TabIndex = 41;
      this.headingKeystone.TabStop = false;

      this.paramWarpMap.BackColor = Color.Transparent;
      this.paramWarpMap.Caption = "Warp map";
      this.paramWarpMap.Dock = DockStyle.Top;
      this.paramWarpMap.Indent1 = 12;
      this.paramWarpMap.Indent2 = 117;
      this.paramWarpMap.Indent3 = 248;
      this.paramWarpMap.Location = new Point(2, 68);
      this.paramWarpMap.Name = "paramWarpMap";
      this.paramWarpMap.Parameter = ProjectorCommand.WarpSlot;
      this.paramWarpMap.Size = new Size(275, 43);
      this.paramWarpMap.TabIndex = 1;
      
      this.paramWarpMode.BackColor = Color.Transparent;
      this.paramWarpMode.Caption = "Warp mode";
      this.paramWarpMode.Dock = DockStyle.Top;
      this.paramWarpMode.Indent1 = 12;
      this.paramWarpMode.Indent2 = 117;
      this.paramWarpMode.Indent3 = 248;
      this.paramWarpMode.Location = new Point(2, 41);
      this.paramWarpMode.Name = "paramWarpMode";
      this.paramWarpMode.Parameter = ProjectorCommand.GeometryEngine;
      this.paramWarpMode.Size = new Size(275, 27);
      this.paramWarpMode.TabIndex = 0;

      this.headingWarpMode.BackColor = Color.Transparent;
      this.headingWarpMode.Caption = "Warp Settings";
      this.headingWarpMode.Dock = DockStyle.Top;
      this.headingWarpMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingWarpMode.Image = (Image)(AllResources.GetObject("headingWarpMode.Image"));
      this.headingWarpMode.Indent1 = 3;
      this.headingWarpMode.Indent2 = 0;
      this.headingWarpMode.Location = new Point(2, 9);
      this.headingWarpMode.Name = "headingWarpMode";
      this.headingWarpMode.Padding = new Padding(0, 0, 0, 8);
      this.headingWarpMode.SeperatorColor = SystemColors.ControlDark;
      this.headingWarpMode.Size = new Size(275, 32);
      this.headingWarpMode.TabIndex = 39;
      this.headingWarpMode.TabStop = false;

      this.taskPaneInputConfig.Controls.Add(this.groupInputConfig);
      this.taskPaneInputConfig.Dock = DockStyle.Fill;
      this.taskPaneInputConfig.Location = new Point(0, 0);
      this.taskPaneInputConfig.Name = "taskPaneInputConfig";
      this.taskPaneInputConfig.Size = new Size(279, 822);
      this.taskPaneInputConfig.TabIndex = 16;

      this.groupInputConfig.AutoScroll = true;
      this.groupInputConfig.Controls.Add(this.param3GSDI);
      this.groupInputConfig.Controls.Add(this.heading3GSDI);
      this.groupInputConfig.Controls.Add(this.paramCompSyncType);
      this.groupInputConfig.Controls.Add(this.paramCompColorSpace);
      this.groupInputConfig.Controls.Add(this.headingComponent);
      this.groupInputConfig.Controls.Add(this.paramDVIBoostEQ);
      this.groupInputConfig.Controls.Add(this.paramDVIPort);
      this.groupInputConfig.Controls.Add(this.paramDigitalRange);
      this.groupInputConfig.Controls.Add(this.paramDigitalColorSpace);
      this.groupInputConfig.Controls.Add(this.headingDVIHDMI);
      this.groupInputConfig.Dock = DockStyle.Fill;
      this.groupInputConfig.Location = new Point(0, 0);
      this.groupInputConfig.Name = "groupInputConfig";
      this.groupInputConfig.Padding = new Padding(2, 9, 2, 2);
      this.groupInputConfig.Size = new Size(279, 822);
      this.groupInputConfig.TabIndex = 0;

      this.param3GSDI.BackColor = Color.Transparent;
      this.param3GSDI.Dock = DockStyle.Top;
      this.param3GSDI.Indent1 = 12;
      this.param3GSDI.Indent2 = 109;
      this.param3GSDI.Indent3 = 248;
      this.param3GSDI.Location = new Point(2, 313);
      this.param3GSDI.Name = "param3GSDI";
      this.param3GSDI.Parameter = ProjectorCommand.Stream3GSDI;
      this.param3GSDI.Size = new Size(275, 40);
      this.param3GSDI.TabIndex = 6;

      this.heading3GSDI.BackColor = Color.Transparent;
      this.heading3GSDI.Caption = "3G-SDI";
      this.heading3GSDI.Dock = DockStyle.Top;
      this.heading3GSDI.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.heading3GSDI.Image = (Image)(AllResources.GetObject("heading3GSDI.Image"));
      this.heading3GSDI.Indent1 = 3;
      this.heading3GSDI.Indent2 = 0;
      this.heading3GSDI.Location = new Point(2, 281);
      this.heading3GSDI.Name = "heading3GSDI";
      this.heading3GSDI.Padding = new Padding(0, 0, 0, 8);
      this.heading3GSDI.SeperatorColor = SystemColors.ControlDark;
      this.heading3GSDI.Size = new Size(275, 32);
      this.heading3GSDI.TabIndex = 8;
      this.heading3GSDI.TabStop = false;

      this.paramCompSyncType.BackColor = Color.Transparent;
      this.paramCompSyncType.Caption = "Sync type";
      this.paramCompSyncType.Dock = DockStyle.Top;
      this.paramCompSyncType.Indent1 = 12;
      this.paramCompSyncType.Indent2 = 109;
      this.paramCompSyncType.Indent3 = 248;
      this.paramCompSyncType.Location = new Point(2, 233);
      this.paramCompSyncType.Name = "paramCompSyncType";
      this.paramCompSyncType.Parameter = ProjectorCommand.ComponentSyncType;
      this.paramCompSyncType.Size = new Size(275, 48);
      this.paramCompSyncType.TabIndex = 5;

      this.paramCompColorSpace.BackColor = Color.Transparent;
      this.paramCompColorSpace.Caption = "Color space";
      this.paramCompColorSpace.Dock = DockStyle.Top;
      this.paramCompColorSpace.Indent1 = 12;
      this.paramCompColorSpace.Indent2 = 109;
      this.paramCompColorSpace.Indent3 = 248;
      this.paramCompColorSpace.Location = new Point(2, 206);
      this.paramCompColorSpace.Name = "paramCompColorSpace";
      this.paramCompColorSpace.Parameter = ProjectorCommand.ComponentColorSpace;
      this.paramCompColorSpace.Size = new Size(275, 27);
      this.paramCompColorSpace.TabIndex = 4;

      this.headingComponent.BackColor = Color.Transparent;
      this.headingComponent.Caption = "Component";
      this.headingComponent.Dock = DockStyle.Top;
      this.headingComponent.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingComponent.Image = (Image)(AllResources.GetObject("headingComponent.Image"));
      this.headingComponent.Indent1 = 3;
      this.headingComponent.Indent2 = 0;
      this.headingComponent.Location = new Point(2, 174);
      this.headingComponent.Name = "headingComponent";
      this.headingComponent.Padding = new Padding(0, 0, 0, 8);
      this.headingComponent.SeperatorColor = SystemColors.ControlDark;
      this.headingComponent.Size = new Size(275, 32);
      this.headingComponent.TabIndex = 5;
      this.headingComponent.TabStop = false;

      this.paramDVIBoostEQ.BackColor = Color.Transparent;
      this.paramDVIBoostEQ.Dock = DockStyle.Top;
      this.paramDVIBoostEQ.Indent1 = 17;
      this.paramDVIBoostEQ.Indent2 = 0;
      this.paramDVIBoostEQ.Location = new Point(2, 130);
      this.paramDVIBoostEQ.Name = "paramDVIBoostEQ";
      this.paramDVIBoostEQ.Parameter = ProjectorCommand.DviBoostEq;
      this.paramDVIBoostEQ.Size = new Size(275, 44);
      this.paramDVIBoostEQ.TabIndex = 3;

      this.paramDVIPort.BackColor = Color.Transparent;
      this.paramDVIPort.Dock = DockStyle.Top;
      this.paramDVIPort.Indent1 = 12;
      this.paramDVIPort.Indent2 = 109;
      this.paramDVIPort.Indent3 = 248;
      this.paramDVIPort.Location = new Point(2, 95);
      this.paramDVIPort.Name = "paramDVIPort";
      this.paramDVIPort.Parameter = ProjectorCommand.DviPort;
      this.paramDVIPort.Size = new Size(275, 35);
      this.paramDVIPort.TabIndex = 2;

      this.paramDigitalRange.BackColor = Color.Transparent;
      this.paramDigitalRange.Caption = "Digital range";
      this.paramDigitalRange.Dock = DockStyle.Top;
      this.paramDigitalRange.Indent1 = 12;
      this.paramDigitalRange.Indent2 = 109;
      this.paramDigitalRange.Indent3 = 248;
      this.paramDigitalRange.Location = new Point(2, 68);
      this.paramDigitalRange.Name = "paramDigitalRange";
      this.paramDigitalRange.Parameter = ProjectorCommand.DigitalRange;
      this.paramDigitalRange.Size = new Size(275, 27);
      this.paramDigitalRange.TabIndex = 1;

      this.paramDigitalColorSpace.BackColor = Color.Transparent;
      this.paramDigitalColorSpace.Caption = "Color space";
      this.paramDigitalColorSpace.Dock = DockStyle.Top;
      this.paramDigitalColorSpace.Indent1 = 12;
      this.paramDigitalColorSpace.Indent2 = 109;
      this.paramDigitalColorSpace.Indent3 = 248;
      this.paramDigitalColorSpace.Location = new Point(2, 41);
      this.paramDigitalColorSpace.Name = "paramDigitalColorSpace";
      this.paramDigitalColorSpace.Parameter = ProjectorCommand.DigitalColorSpace;
      this.paramDigitalColorSpace.Size = new Size(275, 27);
      this.paramDigitalColorSpace.TabIndex = 0;

      this.headingDVIHDMI.BackColor = Color.Transparent;
      this.headingDVIHDMI.Caption = "DVI / HDMI";
      this.headingDVIHDMI.Dock = DockStyle.Top;
      this.headingDVIHDMI.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingDVIHDMI.Image = (Image)(AllResources.GetObject("headingDVIHDMI.Image"));
      this.headingDVIHDMI.Indent1 = 3;
      this.headingDVIHDMI.Indent2 = 0;
      this.headingDVIHDMI.Location = new Point(2, 9);
      this.headingDVIHDMI.Name = "headingDVIHDMI";
      this.headingDVIHDMI.Padding = new Padding(0, 0, 0, 8);
      this.headingDVIHDMI.SeperatorColor = SystemColors.ControlDark;
      this.headingDVIHDMI.Size = new Size(275, 32);
      this.headingDVIHDMI.TabIndex = 0;
      this.headingDVIHDMI.TabStop = false;

      this.taskPaneImage.Controls.Add(this.groupImage);
      this.taskPaneImage.Dock = DockStyle.Fill;
      this.taskPaneImage.Location = new Point(0, 0);
      this.taskPaneImage.Name = "taskPaneImage";
      this.taskPaneImage.Size = new Size(279, 822);
      this.taskPaneImage.TabIndex = 4;
      this.groupImage.AutoScroll = true;
      this.groupImage.Controls.Add(this.linkImageVGASetup);
      this.groupImage.Controls.Add(this.linkImageVideoFilters);
      this.groupImage.Controls.Add(this.headingImageFurther);
      this.groupImage.Controls.Add(this.paramBlackLevelOffset);
      this.groupImage.Controls.Add(this.paramSaturation);
      this.groupImage.Controls.Add(this.paramHue);
      this.groupImage.Controls.Add(this.headingHue);
      this.groupImage.Controls.Add(this.paramGamma);
      this.groupImage.Controls.Add(this.paramContrast);
      this.groupImage.Controls.Add(this.paramBrightness);
      this.groupImage.Controls.Add(this.headingBrightness);
      this.groupImage.Dock = DockStyle.Fill;
      this.groupImage.Location = new Point(0, 0);
      this.groupImage.Name = "groupImage";
      this.groupImage.Padding = new Padding(2, 9, 2, 2);
      this.groupImage.Size = new Size(279, 822);
      this.groupImage.TabIndex = 0;

      this.linkImageVGASetup.BackColor = Color.Transparent;
      this.linkImageVGASetup.Caption = "VGA Setup";
      this.linkImageVGASetup.Dock = DockStyle.Top;
      this.linkImageVGASetup.Image = (Image)(AllResources.GetObject("linkImageVGASetup.Image"));
      this.linkImageVGASetup.Indent1 = 17;
      this.linkImageVGASetup.Indent2 = 0;
      this.linkImageVGASetup.Location = new Point(2, 404);
      this.linkImageVGASetup.Name = "linkImageVGASetup";
      this.linkImageVGASetup.Size = new Size(275, 24);
      this.linkImageVGASetup.TabIndex = 7;
      this.linkImageVGASetup.Clicked += new EventHandler(this.linkImageVGASetup_Clicked);

      this.linkImageVideoFilters.BackColor = Color.Transparent;
      this.linkImageVideoFilters.Caption = "Video Filters";
      this.linkImageVideoFilters.Dock = DockStyle.Top;
      this.linkImageVideoFilters.Image = (Image)(AllResources.GetObject("linkImageVideoFilters.Image"));
      this.linkImageVideoFilters.Indent1 = 17;
      this.linkImageVideoFilters.Indent2 = 0;
      this.linkImageVideoFilters.Location = new Point(2, 380);
      this.linkImageVideoFilters.Name = "linkImageVideoFilters";
      this.linkImageVideoFilters.Size = new Size(275, 24);
      this.linkImageVideoFilters.TabIndex = 6;
      this.linkImageVideoFilters.Clicked += new EventHandler(this.linkImageVideoFilters_Clicked);

      this.headingImageFurther.BackColor = Color.Transparent;
      this.headingImageFurther.Caption = "Further Settings";
      this.headingImageFurther.Dock = DockStyle.Top;
      this.headingImageFurther.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.headingImageFurther.Image = (Image)(AllResources.GetObject("headingImageFurther.Image"));
      this.headingImageFurther.Indent1 = 3;
      this.headingImageFurther.Indent2 = 0;
      this.headingImageFurther.Location = new Point(2, 343);
      this.headingImageFurther.Name = "headingImageFurther";
      this.headingImageFurther.Padding = new Padding(0, 0, 0, 9);
      this.headingImageFurther.SeperatorColor = SystemColors.ControlDark;
      this.headingImageFurther.Size = new Size(275, 37);
      this.headingImageFurther.TabIndex = 8;
      this.headingImageFurther.TabStop = false;
      
      this.paramBlackLevelOffset.BackColor = Color.Transparent;
      this.paramBlackLevelOffset.DisplayNames = new string[] {
        "0 IRE",
        "7.5 IRE"};
      this.paramBlackLevelOffset.Dock = DockStyle.Top;
      this.paramBlackLevelOffset.Indent1 = 12;
      this.paramBlackLevelOffset.Indent2 = 135;
      this.paramBlackLevelOffset.Indent3 = 245;
      this.paramBlackLevelOffset.Location = new Point(2, 293);
      this.paramBlackLevelOffset.Name = "paramBlackLevelOffset";
    }
  }
}
