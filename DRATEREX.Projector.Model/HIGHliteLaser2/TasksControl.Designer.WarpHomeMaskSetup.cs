/*
 * Continues the designer layout of the edge-blend, warp and home task panes, binding controls to
 * projector commands and click handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser2
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region Control Initialization and Cleanup

		/// <summary>
		/// Needs every control field already created, since it only sets properties; warp sections
		/// start disabled and the mask pane starts hidden.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.paramEBStartR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendRightStart;
			this.paramEBStartR.Size = new System.Drawing.Size(275, 43);
			this.paramEBStartR.TabIndex = 19;
			this.paramEBStartR.ValueEnum = 0;
			//
			// paramEBStartL
			//
			this.paramEBStartL.BackColor = System.Drawing.Color.Transparent;
			this.paramEBStartL.Caption = "Left";
			this.paramEBStartL.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBStartL.Indent1 = 12;
			this.paramEBStartL.Indent2 = 17;
			this.paramEBStartL.Indent3 = 220;
			this.paramEBStartL.LargeChange = 10;
			this.paramEBStartL.Location = new System.Drawing.Point(0, 112);
			this.paramEBStartL.Name = "paramEBStartL";
			this.paramEBStartL.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBStartL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBStartL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendLeftStart;
			this.paramEBStartL.Size = new System.Drawing.Size(275, 43);
			this.paramEBStartL.TabIndex = 18;
			this.paramEBStartL.ValueEnum = 0;
			//
			// paramEBStartB
			//
			this.paramEBStartB.BackColor = System.Drawing.Color.Transparent;
			this.paramEBStartB.Caption = "Bottom";
			this.paramEBStartB.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBStartB.Indent1 = 12;
			this.paramEBStartB.Indent2 = 17;
			this.paramEBStartB.Indent3 = 220;
			this.paramEBStartB.LargeChange = 10;
			this.paramEBStartB.Location = new System.Drawing.Point(0, 69);
			this.paramEBStartB.Name = "paramEBStartB";
			this.paramEBStartB.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBStartB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBStartB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBottomStart;
			this.paramEBStartB.Size = new System.Drawing.Size(275, 43);
			this.paramEBStartB.TabIndex = 17;
			this.paramEBStartB.ValueEnum = 0;
			//
			// paramEBStartT
			//
			this.paramEBStartT.BackColor = System.Drawing.Color.Transparent;
			this.paramEBStartT.Caption = "Top";
			this.paramEBStartT.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBStartT.Indent1 = 12;
			this.paramEBStartT.Indent2 = 17;
			this.paramEBStartT.Indent3 = 220;
			this.paramEBStartT.LargeChange = 10;
			this.paramEBStartT.Location = new System.Drawing.Point(0, 26);
			this.paramEBStartT.Name = "paramEBStartT";
			this.paramEBStartT.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBStartT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBStartT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendTopStart;
			this.paramEBStartT.Size = new System.Drawing.Size(275, 43);
			this.paramEBStartT.TabIndex = 16;
			this.paramEBStartT.ValueEnum = 0;
			//
			// expandableContainerEBBLURGB
			//
			this.expandableContainerEBBLURGB.Caption = "Black Level Uplift";
			this.expandableContainerEBBLURGB.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CaptionImage")));
			this.expandableContainerEBBLURGB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CollapseImage")));
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUAll);
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUBlue);
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUGreen);
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLURed);
			this.expandableContainerEBBLURGB.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerEBBLURGB.ExpandedHeight = 211;
			this.expandableContainerEBBLURGB.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.ExpandImage")));
			this.expandableContainerEBBLURGB.IsExpanded = false;
			this.expandableContainerEBBLURGB.Location = new System.Drawing.Point(2, 186);
			this.expandableContainerEBBLURGB.Name = "expandableContainerEBBLURGB";
			this.expandableContainerEBBLURGB.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerEBBLURGB.TabIndex = 52;
			//
			// paramEBBLUAll
			//
			this.paramEBBLUAll.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUAll.Caption = "All";
			this.paramEBBLUAll.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUAll.Indent1 = 12;
			this.paramEBBLUAll.Indent2 = 17;
			this.paramEBBLUAll.Indent3 = 220;
			this.paramEBBLUAll.Location = new System.Drawing.Point(0, 155);
			this.paramEBBLUAll.Name = "paramEBBLUAll";
			this.paramEBBLUAll.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBBLUAll.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUAll.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUAll;
			this.paramEBBLUAll.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUAll.TabIndex = 18;
			this.paramEBBLUAll.ValueEnum = 0;
			//
			// paramEBBLUBlue
			//
			this.paramEBBLUBlue.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUBlue.Caption = "Blue";
			this.paramEBBLUBlue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUBlue.Indent1 = 12;
			this.paramEBBLUBlue.Indent2 = 17;
			this.paramEBBLUBlue.Indent3 = 220;
			this.paramEBBLUBlue.Location = new System.Drawing.Point(0, 112);
			this.paramEBBLUBlue.Name = "paramEBBLUBlue";
			this.paramEBBLUBlue.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBBLUBlue.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUBlue.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBlue;
			this.paramEBBLUBlue.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUBlue.TabIndex = 14;
			this.paramEBBLUBlue.ValueEnum = 0;
			//
			// paramEBBLUGreen
			//
			this.paramEBBLUGreen.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUGreen.Caption = "Green";
			this.paramEBBLUGreen.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUGreen.Indent1 = 12;
			this.paramEBBLUGreen.Indent2 = 17;
			this.paramEBBLUGreen.Indent3 = 220;
			this.paramEBBLUGreen.Location = new System.Drawing.Point(0, 69);
			this.paramEBBLUGreen.Name = "paramEBBLUGreen";
			this.paramEBBLUGreen.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBBLUGreen.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUGreen.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUGreen;
			this.paramEBBLUGreen.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUGreen.TabIndex = 16;
			this.paramEBBLUGreen.ValueEnum = 0;
			//
			// paramEBBLURed
			//
			this.paramEBBLURed.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLURed.Caption = "Red";
			this.paramEBBLURed.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLURed.Indent1 = 12;
			this.paramEBBLURed.Indent2 = 17;
			this.paramEBBLURed.Indent3 = 220;
			this.paramEBBLURed.Location = new System.Drawing.Point(0, 26);
			this.paramEBBLURed.Name = "paramEBBLURed";
			this.paramEBBLURed.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBBLURed.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLURed.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLURed;
			this.paramEBBLURed.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLURed.TabIndex = 15;
			this.paramEBBLURed.ValueEnum = 0;
			//
			// expandableContainerEBBLU
			//
			this.expandableContainerEBBLU.Caption = "Black Level Uplift Area";
			this.expandableContainerEBBLU.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CaptionImage")));
			this.expandableContainerEBBLU.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CollapseImage")));
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUR);
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUL);
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUB);
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUT);
			this.expandableContainerEBBLU.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerEBBLU.ExpandedHeight = 217;
			this.expandableContainerEBBLU.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.ExpandImage")));
			this.expandableContainerEBBLU.IsExpanded = false;
			this.expandableContainerEBBLU.Location = new System.Drawing.Point(2, 160);
			this.expandableContainerEBBLU.Name = "expandableContainerEBBLU";
			this.expandableContainerEBBLU.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerEBBLU.TabIndex = 51;
			//
			// paramEBBLUR
			//
			this.paramEBBLUR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUR.Caption = "Right";
			this.paramEBBLUR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUR.Indent1 = 12;
			this.paramEBBLUR.Indent2 = 17;
			this.paramEBBLUR.Indent3 = 220;
			this.paramEBBLUR.LargeChange = 4;
			this.paramEBBLUR.Location = new System.Drawing.Point(0, 155);
			this.paramEBBLUR.Name = "paramEBBLUR";
			this.paramEBBLUR.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBBLUR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLURight;
			this.paramEBBLUR.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUR.TabIndex = 9;
			this.paramEBBLUR.ValueEnum = 0;
			//
			// paramEBBLUL
			//
			this.paramEBBLUL.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUL.Caption = "Left";
			this.paramEBBLUL.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUL.Indent1 = 12;
			this.paramEBBLUL.Indent2 = 17;
			this.paramEBBLUL.Indent3 = 220;
			this.paramEBBLUL.LargeChange = 4;
			this.paramEBBLUL.Location = new System.Drawing.Point(0, 112);
			this.paramEBBLUL.Name = "paramEBBLUL";
			this.paramEBBLUL.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBBLUL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLULeft;
			this.paramEBBLUL.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUL.TabIndex = 8;
			this.paramEBBLUL.ValueEnum = 0;
			//
			// paramEBBLUB
			//
			this.paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUB.Caption = "Bottom";
			this.paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUB.Indent1 = 12;
			this.paramEBBLUB.Indent2 = 17;
			this.paramEBBLUB.Indent3 = 220;
			this.paramEBBLUB.LargeChange = 2;
			this.paramEBBLUB.Location = new System.Drawing.Point(0, 69);
			this.paramEBBLUB.Name = "paramEBBLUB";
			this.paramEBBLUB.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBBLUB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottom;
			this.paramEBBLUB.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUB.TabIndex = 7;
			this.paramEBBLUB.ValueEnum = 0;
			//
			// paramEBBLUT
			//
			this.paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
			this.paramEBBLUT.Caption = "Top";
			this.paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBBLUT.Indent1 = 12;
			this.paramEBBLUT.Indent2 = 17;
			this.paramEBBLUT.Indent3 = 220;
			this.paramEBBLUT.LargeChange = 2;
			this.paramEBBLUT.Location = new System.Drawing.Point(0, 26);
			this.paramEBBLUT.Name = "paramEBBLUT";
			this.paramEBBLUT.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBBLUT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTop;
			this.paramEBBLUT.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUT.TabIndex = 6;
			this.paramEBBLUT.ValueEnum = 0;
			//
			// expandableContainerEBWidth
			//
			this.expandableContainerEBWidth.Caption = "Blend Width";
			this.expandableContainerEBWidth.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CaptionImage")));
			this.expandableContainerEBWidth.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CollapseImage")));
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthR);
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthL);
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthB);
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthT);
			this.expandableContainerEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerEBWidth.ExpandedHeight = 211;
			this.expandableContainerEBWidth.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.ExpandImage")));
			this.expandableContainerEBWidth.IsExpanded = false;
			this.expandableContainerEBWidth.Location = new System.Drawing.Point(2, 134);
			this.expandableContainerEBWidth.Name = "expandableContainerEBWidth";
			this.expandableContainerEBWidth.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerEBWidth.TabIndex = 50;
			//
			// paramEBWidthR
			//
			this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthR.Caption = "Right blend";
			this.paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBWidthR.Indent1 = 12;
			this.paramEBWidthR.Indent2 = 17;
			this.paramEBWidthR.Indent3 = 220;
			this.paramEBWidthR.LargeChange = 10;
			this.paramEBWidthR.Location = new System.Drawing.Point(0, 155);
			this.paramEBWidthR.Name = "paramEBWidthR";
			this.paramEBWidthR.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBWidthR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBWidthR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendRightWidth;
			this.paramEBWidthR.Size = new System.Drawing.Size(275, 43);
			this.paramEBWidthR.TabIndex = 19;
			this.paramEBWidthR.ValueEnum = 0;
			//
			// paramEBWidthL
			//
			this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthL.Caption = "Left blend";
			this.paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBWidthL.Indent1 = 12;
			this.paramEBWidthL.Indent2 = 17;
			this.paramEBWidthL.Indent3 = 220;
			this.paramEBWidthL.LargeChange = 10;
			this.paramEBWidthL.Location = new System.Drawing.Point(0, 112);
			this.paramEBWidthL.Name = "paramEBWidthL";
			this.paramEBWidthL.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBWidthL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBWidthL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendLeftWidth;
			this.paramEBWidthL.Size = new System.Drawing.Size(275, 43);
			this.paramEBWidthL.TabIndex = 18;
			this.paramEBWidthL.ValueEnum = 0;
			//
			// paramEBWidthB
			//
			this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthB.Caption = "Bottom blend";
			this.paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBWidthB.Indent1 = 12;
			this.paramEBWidthB.Indent2 = 17;
			this.paramEBWidthB.Indent3 = 220;
			this.paramEBWidthB.LargeChange = 10;
			this.paramEBWidthB.Location = new System.Drawing.Point(0, 69);
			this.paramEBWidthB.Name = "paramEBWidthB";
			this.paramEBWidthB.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBWidthB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBWidthB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBottomWidth;
			this.paramEBWidthB.Size = new System.Drawing.Size(275, 43);
			this.paramEBWidthB.TabIndex = 17;
			this.paramEBWidthB.ValueEnum = 0;
			//
			// paramEBWidthT
			//
			this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
			this.paramEBWidthT.Caption = "Top blend";
			this.paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBWidthT.Indent1 = 12;
			this.paramEBWidthT.Indent2 = 17;
			this.paramEBWidthT.Indent3 = 220;
			this.paramEBWidthT.LargeChange = 10;
			this.paramEBWidthT.Location = new System.Drawing.Point(0, 26);
			this.paramEBWidthT.Name = "paramEBWidthT";
			this.paramEBWidthT.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramEBWidthT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBWidthT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendTopWidth;
			this.paramEBWidthT.Size = new System.Drawing.Size(275, 43);
			this.paramEBWidthT.TabIndex = 16;
			this.paramEBWidthT.ValueEnum = 0;
			//
			// buttonEBReset
			//
			this.buttonEBReset.BackColor = System.Drawing.Color.Transparent;
			this.buttonEBReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonEBReset.ButtonWidth = 78;
			this.buttonEBReset.Caption = "Reset";
			this.buttonEBReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonEBReset.Indent1 = 8;
			this.buttonEBReset.Indent2 = 0;
			this.buttonEBReset.Location = new System.Drawing.Point(2, 92);
			this.buttonEBReset.Name = "buttonEBReset";
			this.buttonEBReset.Size = new System.Drawing.Size(275, 42);
			this.buttonEBReset.TabIndex = 10;
			this.buttonEBReset.ValueEnum = 0;
			this.buttonEBReset.Clicked += new System.EventHandler(this.buttonEBReset_Clicked);
			//
			// paramEBAlignPattern
			//
			this.paramEBAlignPattern.BackColor = System.Drawing.Color.Transparent;
			this.paramEBAlignPattern.Caption = "Alignment pattern";
			this.paramEBAlignPattern.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBAlignPattern.Indent1 = 15;
			this.paramEBAlignPattern.Indent2 = 0;
			this.paramEBAlignPattern.Location = new System.Drawing.Point(2, 69);
			this.paramEBAlignPattern.Name = "paramEBAlignPattern";
			this.paramEBAlignPattern.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendAlignPattern;
			this.paramEBAlignPattern.Size = new System.Drawing.Size(275, 23);
			this.paramEBAlignPattern.TabIndex = 2;
			this.paramEBAlignPattern.ValueEnum = 0;
			//
			// paramEBStatus
			//
			this.paramEBStatus.BackColor = System.Drawing.Color.Transparent;
			this.paramEBStatus.Caption = "Enable Edge Blend";
			this.paramEBStatus.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBStatus.Indent1 = 15;
			this.paramEBStatus.Indent2 = 0;
			this.paramEBStatus.Location = new System.Drawing.Point(2, 46);
			this.paramEBStatus.Name = "paramEBStatus";
			this.paramEBStatus.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendStatus;
			this.paramEBStatus.Size = new System.Drawing.Size(275, 23);
			this.paramEBStatus.TabIndex = 59;
			this.paramEBStatus.ValueEnum = 0;
			//
			// headingEBSettings
			//
			this.headingEBSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingEBSettings.Caption = "Edge Blend Settings";
			this.headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingEBSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingEBSettings.Image")));
			this.headingEBSettings.Indent1 = 3;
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
			// taskPaneWarp
			//
			this.taskPaneWarp.Controls.Add(this.groupWarp);
			this.taskPaneWarp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneWarp.Location = new System.Drawing.Point(0, 0);
			this.taskPaneWarp.Name = "taskPaneWarp";
			this.taskPaneWarp.Size = new System.Drawing.Size(279, 822);
			this.taskPaneWarp.TabIndex = 15;
			//
			// groupWarp
			//
			this.groupWarp.AutoScroll = true;
			this.groupWarp.Controls.Add(this.expandableContainerArc);
			this.groupWarp.Controls.Add(this.expandableContainerPincushion);
			this.groupWarp.Controls.Add(this.expandableContainerRotation);
			this.groupWarp.Controls.Add(this.expandableContainerCornerstone);
			this.groupWarp.Controls.Add(this.expandableContainerKeystone);
			this.groupWarp.Controls.Add(this.paramCustomWarp);
			this.groupWarp.Controls.Add(this.panelWarpSettings);
			this.groupWarp.Controls.Add(this.headingWarpMode);
			this.groupWarp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupWarp.Location = new System.Drawing.Point(0, 0);
			this.groupWarp.Name = "groupWarp";
			this.groupWarp.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupWarp.Size = new System.Drawing.Size(279, 822);
			this.groupWarp.TabIndex = 0;
			//
			// expandableContainerArc
			//
			this.expandableContainerArc.Caption = "Arc";
			this.expandableContainerArc.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.CaptionImage")));
			this.expandableContainerArc.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.CollapseImage")));
			this.expandableContainerArc.Controls.Add(this.paramArcRight);
			this.expandableContainerArc.Controls.Add(this.paramArcLeft);
			this.expandableContainerArc.Controls.Add(this.paramArcBottom);
			this.expandableContainerArc.Controls.Add(this.paramArcTop);
			this.expandableContainerArc.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerArc.Enabled = false;
			this.expandableContainerArc.ExpandedHeight = 240;
			this.expandableContainerArc.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerArc.ExpandImage")));
			this.expandableContainerArc.IsExpanded = false;
			this.expandableContainerArc.Location = new System.Drawing.Point(2, 266);
			this.expandableContainerArc.Name = "expandableContainerArc";
			this.expandableContainerArc.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerArc.TabIndex = 60;
			//
			// paramArcRight
			//
			this.paramArcRight.BackColor = System.Drawing.Color.Transparent;
			this.paramArcRight.Caption = "Arc Right";
			this.paramArcRight.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcRight.Indent1 = 12;
			this.paramArcRight.Indent2 = 17;
			this.paramArcRight.Indent3 = 222;
			this.paramArcRight.Location = new System.Drawing.Point(0, 179);
			this.paramArcRight.Name = "paramArcRight";
			this.paramArcRight.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramArcRight.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcRight.Parameter = ((DRATEREX.Tools.ProjectorCommand)(531));
			this.paramArcRight.Size = new System.Drawing.Size(275, 51);
			this.paramArcRight.TabIndex = 11;
			this.paramArcRight.ValueEnum = 0;
			//
			// paramArcLeft
			//
			this.paramArcLeft.BackColor = System.Drawing.Color.Transparent;
			this.paramArcLeft.Caption = "Arc Left";
			this.paramArcLeft.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcLeft.Indent1 = 12;
			this.paramArcLeft.Indent2 = 17;
			this.paramArcLeft.Indent3 = 222;
			this.paramArcLeft.Location = new System.Drawing.Point(0, 128);
			this.paramArcLeft.Name = "paramArcLeft";
			this.paramArcLeft.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramArcLeft.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcLeft.Parameter = ((DRATEREX.Tools.ProjectorCommand)(530));
			this.paramArcLeft.Size = new System.Drawing.Size(275, 51);
			this.paramArcLeft.TabIndex = 10;
			this.paramArcLeft.ValueEnum = 0;
			//
			// paramArcBottom
			//
			this.paramArcBottom.BackColor = System.Drawing.Color.Transparent;
			this.paramArcBottom.Caption = "Arc Bottom";
			this.paramArcBottom.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcBottom.Indent1 = 12;
			this.paramArcBottom.Indent2 = 17;
			this.paramArcBottom.Indent3 = 222;
			this.paramArcBottom.Location = new System.Drawing.Point(0, 77);
			this.paramArcBottom.Name = "paramArcBottom";
			this.paramArcBottom.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramArcBottom.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcBottom.Parameter = ((DRATEREX.Tools.ProjectorCommand)(529));
			this.paramArcBottom.Size = new System.Drawing.Size(275, 51);
			this.paramArcBottom.TabIndex = 9;
			this.paramArcBottom.ValueEnum = 0;
			//
			// paramArcTop
			//
			this.paramArcTop.BackColor = System.Drawing.Color.Transparent;
			this.paramArcTop.Caption = "Arc Top";
			this.paramArcTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramArcTop.Indent1 = 12;
			this.paramArcTop.Indent2 = 17;
			this.paramArcTop.Indent3 = 222;
			this.paramArcTop.Location = new System.Drawing.Point(0, 26);
			this.paramArcTop.Name = "paramArcTop";
			this.paramArcTop.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramArcTop.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramArcTop.Parameter = ((DRATEREX.Tools.ProjectorCommand)(528));
			this.paramArcTop.Size = new System.Drawing.Size(275, 51);
			this.paramArcTop.TabIndex = 8;
			this.paramArcTop.ValueEnum = 0;
			//
			// expandableContainerPincushion
			//
			this.expandableContainerPincushion.Caption = "Pin Cushion / Barrel";
			this.expandableContainerPincushion.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CaptionImage")));
			this.expandableContainerPincushion.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.CollapseImage")));
			this.expandableContainerPincushion.Controls.Add(this.paramVertPinBarrel);
			this.expandableContainerPincushion.Controls.Add(this.paramHorzPinBarrel);
			this.expandableContainerPincushion.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerPincushion.Enabled = false;
			this.expandableContainerPincushion.ExpandedHeight = 130;
			this.expandableContainerPincushion.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerPincushion.ExpandImage")));
			this.expandableContainerPincushion.IsExpanded = false;
			this.expandableContainerPincushion.Location = new System.Drawing.Point(2, 240);
			this.expandableContainerPincushion.Name = "expandableContainerPincushion";
			this.expandableContainerPincushion.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerPincushion.TabIndex = 55;
			//
			// paramVertPinBarrel
			//
			this.paramVertPinBarrel.Caption = "Vertical pin barrel";
			this.paramVertPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVertPinBarrel.Indent1 = 12;
			this.paramVertPinBarrel.Indent2 = 17;
			this.paramVertPinBarrel.Indent3 = 222;
			this.paramVertPinBarrel.Location = new System.Drawing.Point(0, 77);
			this.paramVertPinBarrel.Name = "paramVertPinBarrel";
			this.paramVertPinBarrel.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramVertPinBarrel.Parameter = DRATEREX.Tools.ProjectorCommand.VertPinBarrel;
			this.paramVertPinBarrel.Size = new System.Drawing.Size(275, 44);
			this.paramVertPinBarrel.TabIndex = 55;
			this.paramVertPinBarrel.ValueEnum = 0;
			//
			// paramHorzPinBarrel
			//
			this.paramHorzPinBarrel.BackColor = System.Drawing.Color.Transparent;
			this.paramHorzPinBarrel.Caption = "Horizontal pin barrel";
			this.paramHorzPinBarrel.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHorzPinBarrel.Indent1 = 12;
			this.paramHorzPinBarrel.Indent2 = 17;
			this.paramHorzPinBarrel.Indent3 = 222;
			this.paramHorzPinBarrel.Location = new System.Drawing.Point(0, 26);
			this.paramHorzPinBarrel.Name = "paramHorzPinBarrel";
			this.paramHorzPinBarrel.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramHorzPinBarrel.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramHorzPinBarrel.Parameter = DRATEREX.Tools.ProjectorCommand.HorzPinBarrel;
			this.paramHorzPinBarrel.Size = new System.Drawing.Size(275, 51);
			this.paramHorzPinBarrel.TabIndex = 7;
			this.paramHorzPinBarrel.ValueEnum = 0;
			//
			// expandableContainerRotation
			//
			this.expandableContainerRotation.Caption = "Rotation";
			this.expandableContainerRotation.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CaptionImage")));
			this.expandableContainerRotation.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.CollapseImage")));
			this.expandableContainerRotation.Controls.Add(this.paramRotation);
			this.expandableContainerRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerRotation.Enabled = false;
			this.expandableContainerRotation.ExpandedHeight = 89;
			this.expandableContainerRotation.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerRotation.ExpandImage")));
			this.expandableContainerRotation.IsExpanded = false;
			this.expandableContainerRotation.Location = new System.Drawing.Point(2, 214);
			this.expandableContainerRotation.Name = "expandableContainerRotation";
			this.expandableContainerRotation.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerRotation.TabIndex = 54;
			//
			// paramRotation
			//
			this.paramRotation.BackColor = System.Drawing.Color.Transparent;
			this.paramRotation.Caption = "Angle";
			this.paramRotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRotation.Indent1 = 12;
			this.paramRotation.Indent2 = 17;
			this.paramRotation.Indent3 = 222;
			this.paramRotation.Location = new System.Drawing.Point(0, 26);
			this.paramRotation.Name = "paramRotation";
			this.paramRotation.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramRotation.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramRotation.Parameter = DRATEREX.Tools.ProjectorCommand.Rotation;
			this.paramRotation.Size = new System.Drawing.Size(275, 44);
			this.paramRotation.TabIndex = 6;
			this.paramRotation.ValueEnum = 0;
			//
			// expandableContainerCornerstone
			//
			this.expandableContainerCornerstone.Caption = "Cornerstone";
			this.expandableContainerCornerstone.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.CaptionImage")));
			this.expandableContainerCornerstone.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.CollapseImage")));
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRX);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLX);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerURY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerURX);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerULY);
			this.expandableContainerCornerstone.Controls.Add(this.param4CornerULX);
			this.expandableContainerCornerstone.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerCornerstone.Enabled = false;
			this.expandableContainerCornerstone.ExpandedHeight = 405;
			this.expandableContainerCornerstone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerCornerstone.ExpandImage")));
			this.expandableContainerCornerstone.IsExpanded = false;
			this.expandableContainerCornerstone.Location = new System.Drawing.Point(2, 188);
			this.expandableContainerCornerstone.Name = "expandableContainerCornerstone";
			this.expandableContainerCornerstone.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerCornerstone.TabIndex = 52;
			//
			// param4CornerLRY
			//
			this.param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerLRY.Caption = "Low-Right Y";
			this.param4CornerLRY.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerLRY.Indent1 = 12;
			this.param4CornerLRY.Indent2 = 17;
			this.param4CornerLRY.Indent3 = 216;
			this.param4CornerLRY.Location = new System.Drawing.Point(0, 334);
			this.param4CornerLRY.Name = "param4CornerLRY";
			this.param4CornerLRY.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.param4CornerLRY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerLRY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRY;
			this.param4CornerLRY.Size = new System.Drawing.Size(275, 44);
			this.param4CornerLRY.TabIndex = 29;
			this.param4CornerLRY.ValueEnum = 0;
			//
			// param4CornerLRX
			//
			this.param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerLRX.Caption = "Low-Right X";
			this.param4CornerLRX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerLRX.Indent1 = 12;
			this.param4CornerLRX.Indent2 = 17;
			this.param4CornerLRX.Indent3 = 216;
			this.param4CornerLRX.Location = new System.Drawing.Point(0, 290);
			this.param4CornerLRX.Name = "param4CornerLRX";
			this.param4CornerLRX.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.param4CornerLRX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerLRX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LRX;
			this.param4CornerLRX.Size = new System.Drawing.Size(275, 44);
			this.param4CornerLRX.TabIndex = 28;
			this.param4CornerLRX.ValueEnum = 0;
			//
			// param4CornerLLY
			//
			this.param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerLLY.Caption = "Low-Left Y";
			this.param4CornerLLY.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerLLY.Indent1 = 12;
			this.param4CornerLLY.Indent2 = 17;
			this.param4CornerLLY.Indent3 = 216;
			this.param4CornerLLY.Location = new System.Drawing.Point(0, 246);
			this.param4CornerLLY.Name = "param4CornerLLY";
			this.param4CornerLLY.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.param4CornerLLY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerLLY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLY;
			this.param4CornerLLY.Size = new System.Drawing.Size(275, 44);
			this.param4CornerLLY.TabIndex = 27;
			this.param4CornerLLY.ValueEnum = 0;
			//
			// param4CornerLLX
			//
			this.param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerLLX.Caption = "Low-Left X";
			this.param4CornerLLX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerLLX.Indent1 = 12;
			this.param4CornerLLX.Indent2 = 17;
			this.param4CornerLLX.Indent3 = 216;
			this.param4CornerLLX.Location = new System.Drawing.Point(0, 202);
			this.param4CornerLLX.Name = "param4CornerLLX";
			this.param4CornerLLX.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.param4CornerLLX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerLLX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4LLX;
			this.param4CornerLLX.Size = new System.Drawing.Size(275, 44);
			this.param4CornerLLX.TabIndex = 26;
			this.param4CornerLLX.ValueEnum = 0;
			//
			// param4CornerURY
			//
			this.param4CornerURY.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerURY.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerURY.Indent1 = 12;
			this.param4CornerURY.Indent2 = 17;
			this.param4CornerURY.Indent3 = 216;
			this.param4CornerURY.Location = new System.Drawing.Point(0, 158);
			this.param4CornerURY.Name = "param4CornerURY";
			this.param4CornerURY.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.param4CornerURY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerURY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URY;
			this.param4CornerURY.Size = new System.Drawing.Size(275, 44);
			this.param4CornerURY.TabIndex = 25;
			this.param4CornerURY.ValueEnum = 0;
			//
			// param4CornerURX
			//
			this.param4CornerURX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerURX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerURX.Indent1 = 12;
			this.param4CornerURX.Indent2 = 17;
			this.param4CornerURX.Indent3 = 216;
			this.param4CornerURX.Location = new System.Drawing.Point(0, 114);
			this.param4CornerURX.Name = "param4CornerURX";
			this.param4CornerURX.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.param4CornerURX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerURX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4URX;
			this.param4CornerURX.Size = new System.Drawing.Size(275, 44);
			this.param4CornerURX.TabIndex = 24;
			this.param4CornerURX.ValueEnum = 0;
			//
			// param4CornerULY
			//
			this.param4CornerULY.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerULY.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerULY.Indent1 = 12;
			this.param4CornerULY.Indent2 = 17;
			this.param4CornerULY.Indent3 = 216;
			this.param4CornerULY.Location = new System.Drawing.Point(0, 70);
			this.param4CornerULY.Name = "param4CornerULY";
			this.param4CornerULY.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.param4CornerULY.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerULY.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULY;
			this.param4CornerULY.Size = new System.Drawing.Size(275, 44);
			this.param4CornerULY.TabIndex = 23;
			this.param4CornerULY.ValueEnum = 0;
			//
			// param4CornerULX
			//
			this.param4CornerULX.BackColor = System.Drawing.Color.Transparent;
			this.param4CornerULX.Dock = System.Windows.Forms.DockStyle.Top;
			this.param4CornerULX.Indent1 = 12;
			this.param4CornerULX.Indent2 = 17;
			this.param4CornerULX.Indent3 = 216;
			this.param4CornerULX.Location = new System.Drawing.Point(0, 26);
			this.param4CornerULX.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
			this.param4CornerULX.Name = "param4CornerULX";
			this.param4CornerULX.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.param4CornerULX.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.param4CornerULX.Parameter = DRATEREX.Tools.ProjectorCommand.Corner4ULX;
			this.param4CornerULX.Size = new System.Drawing.Size(275, 44);
			this.param4CornerULX.TabIndex = 22;
			this.param4CornerULX.ValueEnum = 0;
			//
			// expandableContainerKeystone
			//
			this.expandableContainerKeystone.Caption = "Keystone";
			this.expandableContainerKeystone.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CaptionImage")));
			this.expandableContainerKeystone.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.CollapseImage")));
			this.expandableContainerKeystone.Controls.Add(this.paramVKeystone);
			this.expandableContainerKeystone.Controls.Add(this.paramHKeystone);
			this.expandableContainerKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerKeystone.Enabled = false;
			this.expandableContainerKeystone.ExpandedHeight = 139;
			this.expandableContainerKeystone.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerKeystone.ExpandImage")));
			this.expandableContainerKeystone.IsExpanded = false;
			this.expandableContainerKeystone.Location = new System.Drawing.Point(2, 162);
			this.expandableContainerKeystone.Name = "expandableContainerKeystone";
			this.expandableContainerKeystone.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerKeystone.TabIndex = 48;
			//
			// paramVKeystone
			//
			this.paramVKeystone.BackColor = System.Drawing.Color.Transparent;
			this.paramVKeystone.Caption = "V-Keystone";
			this.paramVKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVKeystone.Indent1 = 12;
			this.paramVKeystone.Indent2 = 17;
			this.paramVKeystone.Indent3 = 222;
			this.paramVKeystone.Location = new System.Drawing.Point(0, 70);
			this.paramVKeystone.Name = "paramVKeystone";
			this.paramVKeystone.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramVKeystone.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramVKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.VertKeystone;
			this.paramVKeystone.Size = new System.Drawing.Size(275, 44);
			this.paramVKeystone.TabIndex = 9;
			this.paramVKeystone.ValueEnum = 0;
			//
			// paramHKeystone
			//
			this.paramHKeystone.BackColor = System.Drawing.Color.Transparent;
			this.paramHKeystone.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHKeystone.Indent1 = 12;
			this.paramHKeystone.Indent2 = 17;
			this.paramHKeystone.Indent3 = 222;
			this.paramHKeystone.Location = new System.Drawing.Point(0, 26);
			this.paramHKeystone.Name = "paramHKeystone";
			this.paramHKeystone.NUDIncrement = new decimal(new int[] {
1,
0,
0,
0});
			this.paramHKeystone.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramHKeystone.Parameter = DRATEREX.Tools.ProjectorCommand.HorzKeystone;
			this.paramHKeystone.Size = new System.Drawing.Size(275, 44);
			this.paramHKeystone.TabIndex = 8;
			this.paramHKeystone.ValueEnum = 0;
			//
			// paramCustomWarp
			//
			this.paramCustomWarp.Caption = "Custom Warp";
			this.paramCustomWarp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramCustomWarp.Indent1 = 12;
			this.paramCustomWarp.Indent2 = 110;
			this.paramCustomWarp.Indent3 = 0;
			this.paramCustomWarp.Location = new System.Drawing.Point(2, 116);
			this.paramCustomWarp.Name = "paramCustomWarp";
			this.paramCustomWarp.Parameter = DRATEREX.Tools.ProjectorCommand.WarpCustomMode;
			this.paramCustomWarp.Size = new System.Drawing.Size(275, 46);
			this.paramCustomWarp.TabIndex = 61;
			this.paramCustomWarp.ValueEnum = 0;
			//
			// panelWarpSettings
			//
			this.panelWarpSettings.Controls.Add(this.cboWarpMode);
			this.panelWarpSettings.Controls.Add(this.buttonResetWarp);
			this.panelWarpSettings.Controls.Add(this.labelWarpMode);
			this.panelWarpSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelWarpSettings.Location = new System.Drawing.Point(2, 41);
			this.panelWarpSettings.Name = "panelWarpSettings";
			this.panelWarpSettings.Size = new System.Drawing.Size(275, 75);
			this.panelWarpSettings.TabIndex = 53;
			//
			// cboWarpMode
			//
			this.cboWarpMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
|  System.Windows.Forms.AnchorStyles.Right)));
			this.cboWarpMode.FormattingEnabled = true;
			this.cboWarpMode.Items.AddRange(new object[] {
"None",
"Keystone",
"Cornerstone",
"Rotation",
"Pincushion",
"Arc",
"Custom"});
			this.cboWarpMode.Location = new System.Drawing.Point(110, 16);
			this.cboWarpMode.Name = "cboWarpMode";
			this.cboWarpMode.Size = new System.Drawing.Size(159, 23);
			this.cboWarpMode.TabIndex = 3;
			this.cboWarpMode.SelectedIndexChanged += new System.EventHandler(this.cboWarpMode_SelectedIndexChanged);
			//
			// buttonResetWarp
			//
			this.buttonResetWarp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonResetWarp.Location = new System.Drawing.Point(193, 45);
			this.buttonResetWarp.Name = "buttonResetWarp";
			this.buttonResetWarp.Size = new System.Drawing.Size(75, 23);
			this.buttonResetWarp.TabIndex = 2;
			this.buttonResetWarp.Text = "Reset Warp";
			this.buttonResetWarp.UseVisualStyleBackColor = true;
			this.buttonResetWarp.Click += new System.EventHandler(this.buttonResetWarp_Clicked);
			//
			// labelWarpMode
			//
			this.labelWarpMode.AutoSize = true;
			this.labelWarpMode.Location = new System.Drawing.Point(13, 21);
			this.labelWarpMode.Name = "labelWarpMode";
			this.labelWarpMode.Size = new System.Drawing.Size(69, 15);
			this.labelWarpMode.TabIndex = 1;
			this.labelWarpMode.Text = "Warp Mode";
			//
			// headingWarpMode
			//
			this.headingWarpMode.BackColor = System.Drawing.Color.Transparent;
			this.headingWarpMode.Caption = "Warp Settings";
			this.headingWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingWarpMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("headingWarpMode.Image")));
			this.headingWarpMode.Indent1 = 3;
			this.headingWarpMode.Indent2 = 0;
			this.headingWarpMode.Location = new System.Drawing.Point(2, 9);
			this.headingWarpMode.Name = "headingWarpMode";
			this.headingWarpMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingWarpMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingWarpMode.Size = new System.Drawing.Size(275, 32);
			this.headingWarpMode.TabIndex = 39;
			this.headingWarpMode.TabStop = false;
			this.headingWarpMode.ValueEnum = 0;
			//
			// taskPaneHome
			//
			this.taskPaneHome.Controls.Add(this.groupTasks);
			this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
			this.taskPaneHome.Name = "taskPaneHome";
			this.taskPaneHome.Size = new System.Drawing.Size(279, 822);
			this.taskPaneHome.TabIndex = 0;
			this.taskPaneHome.TabStop = true;
			//
			// groupTasks
			//
			this.groupTasks.AutoScroll = true;
			this.groupTasks.Controls.Add(this.linkSysMaskSetup);
			this.groupTasks.Controls.Add(this.linkSysSetup);
			this.groupTasks.Controls.Add(this.linkNetworkSetup);
			this.groupTasks.Controls.Add(this.linkVGASetup);
			this.groupTasks.Controls.Add(this.headingTasksSetup);
			this.groupTasks.Controls.Add(this.linkInformation);
			this.groupTasks.Controls.Add(this.linkMemoryPresets);
			this.groupTasks.Controls.Add(this.linkPIPMode);
			this.groupTasks.Controls.Add(this.link3DSettings);
			this.groupTasks.Controls.Add(this.linkLaser);
			this.groupTasks.Controls.Add(this.linkEdgeBlend);
			this.groupTasks.Controls.Add(this.linkVideoFilters);
			this.groupTasks.Controls.Add(this.linkWarpMode);
			this.groupTasks.Controls.Add(this.linkSizePosition);
			this.groupTasks.Controls.Add(this.linkGeometry);
			this.groupTasks.Controls.Add(this.linkColor);
			this.groupTasks.Controls.Add(this.linkImage);
			this.groupTasks.Controls.Add(this.linkLens);
			this.groupTasks.Controls.Add(this.linkInput);
			this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupTasks.Location = new System.Drawing.Point(0, 0);
			this.groupTasks.Name = "groupTasks";
			this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
			this.groupTasks.Size = new System.Drawing.Size(279, 822);
			this.groupTasks.TabIndex = 0;
			this.groupTasks.Tag = "";
			//
			// linkSysMaskSetup
			//
			this.linkSysMaskSetup.Caption = "Mask Setup";
			this.linkSysMaskSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSysMaskSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysMaskSetup.Image")));
			this.linkSysMaskSetup.Indent1 = 15;
			this.linkSysMaskSetup.Indent2 = 0;
			this.linkSysMaskSetup.Location = new System.Drawing.Point(2, 458);
			this.linkSysMaskSetup.Name = "linkSysMaskSetup";
			this.linkSysMaskSetup.Size = new System.Drawing.Size(275, 22);
			this.linkSysMaskSetup.TabIndex = 33;
			this.linkSysMaskSetup.ValueEnum = 0;
			this.linkSysMaskSetup.Clicked += new System.EventHandler(this.linkMaskSetup_Clicked);
			//
			// linkSysSetup
			//
			this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
			this.linkSysSetup.Caption = "System Setup";
			this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
			this.linkSysSetup.Indent1 = 15;
			this.linkSysSetup.Indent2 = 0;
			this.linkSysSetup.Location = new System.Drawing.Point(2, 436);
			this.linkSysSetup.Name = "linkSysSetup";
			this.linkSysSetup.Size = new System.Drawing.Size(275, 22);
			this.linkSysSetup.TabIndex = 19;
			this.linkSysSetup.ValueEnum = 0;
			this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
			//
			// linkNetworkSetup
			//
			this.linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
			this.linkNetworkSetup.Caption = "Network Setup";
			this.linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkNetworkSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkNetworkSetup.Image")));
			this.linkNetworkSetup.Indent1 = 15;
			this.linkNetworkSetup.Indent2 = 0;
			this.linkNetworkSetup.Location = new System.Drawing.Point(2, 414);
			this.linkNetworkSetup.Name = "linkNetworkSetup";
			this.linkNetworkSetup.Size = new System.Drawing.Size(275, 22);
			this.linkNetworkSetup.TabIndex = 18;
			this.linkNetworkSetup.ValueEnum = 0;
			this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
			//
			// linkVGASetup
			//
			this.linkVGASetup.BackColor = System.Drawing.Color.Transparent;
			this.linkVGASetup.Caption = "VGA Setup";
			this.linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkVGASetup.Image")));
			this.linkVGASetup.Indent1 = 15;
			this.linkVGASetup.Indent2 = 0;
			this.linkVGASetup.Location = new System.Drawing.Point(2, 390);
			this.linkVGASetup.Name = "linkVGASetup";
			this.linkVGASetup.Size = new System.Drawing.Size(275, 24);
			this.linkVGASetup.TabIndex = 17;
			this.linkVGASetup.ValueEnum = 0;
			this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
			//
			// headingTasksSetup
			//
			this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
			this.headingTasksSetup.Caption = "Setup";
			this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingTasksSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingTasksSetup.Image")));
			this.headingTasksSetup.Indent1 = 3;
			this.headingTasksSetup.Indent2 = 0;
			this.headingTasksSetup.Location = new System.Drawing.Point(2, 359);
			this.headingTasksSetup.Name = "headingTasksSetup";
			this.headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingTasksSetup.Size = new System.Drawing.Size(275, 31);
			this.headingTasksSetup.TabIndex = 13;
			this.headingTasksSetup.TabStop = false;
			this.headingTasksSetup.ValueEnum = 0;
			//
			// linkInformation
			//
			this.linkInformation.BackColor = System.Drawing.Color.Transparent;
			this.linkInformation.Caption = "Information";
			this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
			this.linkInformation.Indent1 = 15;
			this.linkInformation.Indent2 = 0;
			this.linkInformation.Location = new System.Drawing.Point(2, 324);
			this.linkInformation.Name = "linkInformation";
			this.linkInformation.Size = new System.Drawing.Size(275, 35);
			this.linkInformation.TabIndex = 15;
			this.linkInformation.ValueEnum = 0;
			this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
			//
			// linkMemoryPresets
			//
			this.linkMemoryPresets.BackColor = System.Drawing.Color.Transparent;
			this.linkMemoryPresets.Caption = "Memory Presets";
			this.linkMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("linkMemoryPresets.Image")));
			this.linkMemoryPresets.Indent1 = 15;
			this.linkMemoryPresets.Indent2 = 0;
			this.linkMemoryPresets.Location = new System.Drawing.Point(2, 300);
			this.linkMemoryPresets.Name = "linkMemoryPresets";
			this.linkMemoryPresets.Size = new System.Drawing.Size(275, 24);
			this.linkMemoryPresets.TabIndex = 20;
			this.linkMemoryPresets.ValueEnum = 0;
			this.linkMemoryPresets.Clicked += new System.EventHandler(this.linkMemoryPresets_Clicked);
			//
			// linkPIPMode
			//
			this.linkPIPMode.BackColor = System.Drawing.Color.Transparent;
			this.linkPIPMode.Caption = "PIP Mode";
			this.linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkPIPMode.Image = ((System.Drawing.Image)(resources.GetObject("linkPIPMode.Image")));
			this.linkPIPMode.Indent1 = 15;
			this.linkPIPMode.Indent2 = 0;
			this.linkPIPMode.Location = new System.Drawing.Point(2, 276);
			this.linkPIPMode.Name = "linkPIPMode";
			this.linkPIPMode.Size = new System.Drawing.Size(275, 24);
			this.linkPIPMode.TabIndex = 23;
			this.linkPIPMode.ValueEnum = 0;
			this.linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);
			//
			// link3DSettings
			//
			this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
			this.link3DSettings.Caption = "3D Settings";
			this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
			this.link3DSettings.Indent1 = 15;
			this.link3DSettings.Indent2 = 0;
			this.link3DSettings.Location = new System.Drawing.Point(2, 252);
			this.link3DSettings.Name = "link3DSettings";
			this.link3DSettings.Size = new System.Drawing.Size(275, 24);
			this.link3DSettings.TabIndex = 13;
			this.link3DSettings.ValueEnum = 0;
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
			this.linkLaser.Location = new System.Drawing.Point(2, 228);
			this.linkLaser.Name = "linkLaser";
			this.linkLaser.Size = new System.Drawing.Size(275, 24);
			this.linkLaser.TabIndex = 12;
			this.linkLaser.ValueEnum = 0;
			this.linkLaser.Clicked += new System.EventHandler(this.linkLamps_Clicked);
			//
			// linkEdgeBlend
			//
			this.linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
			this.linkEdgeBlend.Caption = "Edge Blend";
			this.linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkEdgeBlend.Image = ((System.Drawing.Image)(resources.GetObject("linkEdgeBlend.Image")));
			this.linkEdgeBlend.Indent1 = 15;
			this.linkEdgeBlend.Indent2 = 0;
			this.linkEdgeBlend.Location = new System.Drawing.Point(2, 204);
			this.linkEdgeBlend.Name = "linkEdgeBlend";
			this.linkEdgeBlend.Size = new System.Drawing.Size(275, 24);
			this.linkEdgeBlend.TabIndex = 10;
			this.linkEdgeBlend.ValueEnum = 0;
			this.linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);
			//
			// linkVideoFilters
			//
			this.linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
			this.linkVideoFilters.Caption = "Video Filters";
			this.linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkVideoFilters.Image")));
			this.linkVideoFilters.Indent1 = 15;
			this.linkVideoFilters.Indent2 = 0;
			this.linkVideoFilters.Location = new System.Drawing.Point(2, 180);
			this.linkVideoFilters.Name = "linkVideoFilters";
			this.linkVideoFilters.Size = new System.Drawing.Size(275, 24);
			this.linkVideoFilters.TabIndex = 9;
			this.linkVideoFilters.ValueEnum = 0;
			this.linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);
			//
			// linkWarpMode
			//
			this.linkWarpMode.BackColor = System.Drawing.Color.Transparent;
			this.linkWarpMode.Caption = "Warp Mode";
			this.linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("linkWarpMode.Image")));
			this.linkWarpMode.Indent1 = 15;
			this.linkWarpMode.Indent2 = 0;
			this.linkWarpMode.Location = new System.Drawing.Point(2, 156);
			this.linkWarpMode.Name = "linkWarpMode";
			this.linkWarpMode.Size = new System.Drawing.Size(275, 24);
			this.linkWarpMode.TabIndex = 8;
			this.linkWarpMode.ValueEnum = 0;
			this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
			//
			// linkSizePosition
			//
			this.linkSizePosition.BackColor = System.Drawing.Color.Transparent;
			this.linkSizePosition.Caption = "Size and Position";
			this.linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizePosition.Image")));
			this.linkSizePosition.Indent1 = 15;
			this.linkSizePosition.Indent2 = 0;
			this.linkSizePosition.Location = new System.Drawing.Point(2, 132);
			this.linkSizePosition.Name = "linkSizePosition";
			this.linkSizePosition.Size = new System.Drawing.Size(275, 24);
			this.linkSizePosition.TabIndex = 7;
			this.linkSizePosition.ValueEnum = 0;
			this.linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);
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
			this.linkGeometry.Size = new System.Drawing.Size(275, 24);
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
			this.linkColor.Size = new System.Drawing.Size(275, 24);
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
			this.linkImage.Size = new System.Drawing.Size(275, 24);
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
			this.linkLens.Size = new System.Drawing.Size(275, 24);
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
			this.linkInput.Size = new System.Drawing.Size(275, 24);
			this.linkInput.TabIndex = 0;
			this.linkInput.ValueEnum = 0;
			this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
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
		}

		#endregion
	}
}
