/*
 * Lays out the edge-blend, thermal, image, laser and setup task panes, binding each parameter
 * control to a projector command.
 */
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.EVisionLaser15KWU
{
	public partial class TasksControl : UserControl, ITasksControl
	{
		#region InitializeComponentPart2
		/// <summary>
		/// Top-docked controls stack in reverse of their Add order, so each group's last-added
		/// heading appears at the top.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (TasksControl));
			this.headingPower.Image = ((System.Drawing.Image) (resources.GetObject("headingPower.Image")));
			this.headingPower.Indent1 = 3;
			this.headingPower.Indent2 = 0;
			this.headingPower.Location = new System.Drawing.Point(2, 9);
			this.headingPower.Name = "headingPower";
			this.headingPower.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingPower.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPower.Size = new System.Drawing.Size(275, 32);
			this.headingPower.TabIndex = 20;
			this.headingPower.ValueEnum = 0;
			// 
			// taskPaneEB
			// 
			this.taskPaneEB.Controls.Add(this.groupEB);
			this.taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneEB.Location = new System.Drawing.Point(0, 0);
			this.taskPaneEB.Name = "taskPaneEB";
			this.taskPaneEB.Size = new System.Drawing.Size(279, 822);
			this.taskPaneEB.TabIndex = 7;
			// 
			// groupEB
			// 
			this.groupEB.AutoScroll = true;
			this.groupEB.Controls.Add(this.expandableContainerEBStart);
			this.groupEB.Controls.Add(this.expandableContainerEBBLURGB);
			this.groupEB.Controls.Add(this.expandableContainerEBBLU);
			this.groupEB.Controls.Add(this.expandableContainerEBWidth);
			this.groupEB.Controls.Add(this.buttonEBReset);
			this.groupEB.Controls.Add(this.paramEBAlignPattern);
			this.groupEB.Controls.Add(this.paramEBStatus);
			this.groupEB.Controls.Add(this.headingEBSettings);
			this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupEB.Location = new System.Drawing.Point(0, 0);
			this.groupEB.Name = "groupEB";
			this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupEB.Size = new System.Drawing.Size(279, 822);
			this.groupEB.TabIndex = 0;
			// 
			// expandableContainerEBStart
			// 
			this.expandableContainerEBStart.Caption = "Blend Start Position";
			this.expandableContainerEBStart.CaptionImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerEBStart.CaptionImage")));
			this.expandableContainerEBStart.CollapseImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerEBStart.CollapseImage")));
			this.expandableContainerEBStart.Controls.Add(this.paramEBStartR);
			this.expandableContainerEBStart.Controls.Add(this.paramEBStartL);
			this.expandableContainerEBStart.Controls.Add(this.paramEBStartB);
			this.expandableContainerEBStart.Controls.Add(this.paramEBStartT);
			this.expandableContainerEBStart.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerEBStart.ExpandedHeight = 211;
			this.expandableContainerEBStart.ExpandImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerEBStart.ExpandImage")));
			this.expandableContainerEBStart.IsExpanded = false;
			this.expandableContainerEBStart.Location = new System.Drawing.Point(2, 212);
			this.expandableContainerEBStart.Name = "expandableContainerEBStart";
			this.expandableContainerEBStart.Size = new System.Drawing.Size(275, 26);
			this.expandableContainerEBStart.TabIndex = 54;
			// 
			// paramEBStartR
			// 
			this.paramEBStartR.BackColor = System.Drawing.Color.Transparent;
			this.paramEBStartR.Caption = "Right";
			this.paramEBStartR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramEBStartR.Indent1 = 12;
			this.paramEBStartR.Indent2 = 17;
			this.paramEBStartR.Indent3 = 220;
			this.paramEBStartR.LargeChange = 10;
			this.paramEBStartR.Location = new System.Drawing.Point(0, 155);
			this.paramEBStartR.Name = "paramEBStartR";
			this.paramEBStartR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBStartR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBStartR.Parameter = ProjectorCommand.EdgeBlendRightStart;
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
			this.paramEBStartL.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBStartL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBStartL.Parameter = ProjectorCommand.EdgeBlendLeftStart;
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
			this.paramEBStartB.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBStartB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBStartB.Parameter = ProjectorCommand.EdgeBlendBottomStart;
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
			this.paramEBStartT.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBStartT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBStartT.Parameter = ProjectorCommand.EdgeBlendTopStart;
			this.paramEBStartT.Size = new System.Drawing.Size(275, 43);
			this.paramEBStartT.TabIndex = 16;
			this.paramEBStartT.ValueEnum = 0;
			// 
			// expandableContainerEBBLURGB
			// 
			this.expandableContainerEBBLURGB.Caption = "Black Level Uplift";
			this.expandableContainerEBBLURGB.CaptionImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerEBBLURGB.CaptionImage")));
			this.expandableContainerEBBLURGB.CollapseImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerEBBLURGB.CollapseImage")));
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUAll);
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUBlue);
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUGreen);
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLURed);
			this.expandableContainerEBBLURGB.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerEBBLURGB.ExpandedHeight = 211;
			this.expandableContainerEBBLURGB.ExpandImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerEBBLURGB.ExpandImage")));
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
			this.paramEBBLUAll.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBBLUAll.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUAll.Parameter = ProjectorCommand.EdgeBlendBLUAll;
			this.paramEBBLUAll.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUAll.TabIndex = 19;
			this.paramEBBLUAll.ValueEnum = 0;
			this.paramEBBLUAll.ValueChanged += new System.EventHandler(this.paramEBBLUAll_ValueChanged);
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
			this.paramEBBLUBlue.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBBLUBlue.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUBlue.Parameter = ProjectorCommand.EdgeBlendBLUBlue;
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
			this.paramEBBLUGreen.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBBLUGreen.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUGreen.Parameter = ProjectorCommand.EdgeBlendBLUGreen;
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
			this.paramEBBLURed.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBBLURed.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLURed.Parameter = ProjectorCommand.EdgeBlendBLURed;
			this.paramEBBLURed.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLURed.TabIndex = 15;
			this.paramEBBLURed.ValueEnum = 0;
			// 
			// expandableContainerEBBLU
			// 
			this.expandableContainerEBBLU.Caption = "Black Level Uplift Area";
			this.expandableContainerEBBLU.CaptionImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerEBBLU.CaptionImage")));
			this.expandableContainerEBBLU.CollapseImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerEBBLU.CollapseImage")));
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUR);
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUL);
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUB);
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUT);
			this.expandableContainerEBBLU.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerEBBLU.ExpandedHeight = 217;
			this.expandableContainerEBBLU.ExpandImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerEBBLU.ExpandImage")));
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
			this.paramEBBLUR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBBLUR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUR.Parameter = ProjectorCommand.EdgeBlendBLURight;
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
			this.paramEBBLUL.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBBLUL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUL.Parameter = ProjectorCommand.EdgeBlendBLULeft;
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
			this.paramEBBLUB.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBBLUB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUB.Parameter = ProjectorCommand.EdgeBlendBLUBottom;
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
			this.paramEBBLUT.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBBLUT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBBLUT.Parameter = ProjectorCommand.EdgeBlendBLUTop;
			this.paramEBBLUT.Size = new System.Drawing.Size(275, 43);
			this.paramEBBLUT.TabIndex = 6;
			this.paramEBBLUT.ValueEnum = 0;
			// 
			// expandableContainerEBWidth
			// 
			this.expandableContainerEBWidth.Caption = "Blend Width";
			this.expandableContainerEBWidth.CaptionImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerEBWidth.CaptionImage")));
			this.expandableContainerEBWidth.CollapseImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerEBWidth.CollapseImage")));
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthR);
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthL);
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthB);
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthT);
			this.expandableContainerEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableContainerEBWidth.ExpandedHeight = 211;
			this.expandableContainerEBWidth.ExpandImage = ((System.Drawing.Image) (resources.GetObject("expandableContainerEBWidth.ExpandImage")));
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
			this.paramEBWidthR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBWidthR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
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
			this.paramEBWidthL.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBWidthL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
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
			this.paramEBWidthB.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBWidthB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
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
			this.paramEBWidthT.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramEBWidthT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
			this.paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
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
			this.paramEBAlignPattern.Parameter = ProjectorCommand.EdgeBlendAlignPattern;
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
			this.paramEBStatus.Parameter = ProjectorCommand.EdgeBlendStatus;
			this.paramEBStatus.Size = new System.Drawing.Size(275, 23);
			this.paramEBStatus.TabIndex = 58;
			this.paramEBStatus.ValueEnum = 0;
			// 
			// headingEBSettings
			// 
			this.headingEBSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingEBSettings.Caption = "Edge Blend Settings";
			this.headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingEBSettings.Image = ((System.Drawing.Image) (resources.GetObject("headingEBSettings.Image")));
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
			// taskPaneThermalInformation
			// 
			this.taskPaneThermalInformation.Controls.Add(this.groupThermalInformation);
			this.taskPaneThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneThermalInformation.Location = new System.Drawing.Point(0, 0);
			this.taskPaneThermalInformation.Name = "taskPaneThermalInformation";
			this.taskPaneThermalInformation.Size = new System.Drawing.Size(279, 822);
			this.taskPaneThermalInformation.TabIndex = 33;
			this.taskPaneThermalInformation.Visible = false;
			// 
			// groupThermalInformation
			// 
			this.groupThermalInformation.AutoScroll = true;
			this.groupThermalInformation.Controls.Add(this.paramFanSpeed16_18);
			this.groupThermalInformation.Controls.Add(this.paramFanSpeed13_15);
			this.groupThermalInformation.Controls.Add(this.paramFanSpeed10_12);
			this.groupThermalInformation.Controls.Add(this.paramFanSpeed7_9);
			this.groupThermalInformation.Controls.Add(this.paramFanSpeed4_6);
			this.groupThermalInformation.Controls.Add(this.paramFanSpeed1_3);
			this.groupThermalInformation.Controls.Add(this.paramWaterPumpSpeed);
			this.groupThermalInformation.Controls.Add(this.paramLaserBank2Temp);
			this.groupThermalInformation.Controls.Add(this.paramLaserBank1Temp);
			this.groupThermalInformation.Controls.Add(this.paramDmdTemp);
			this.groupThermalInformation.Controls.Add(this.paramPowerInTemp);
			this.groupThermalInformation.Controls.Add(this.parameterHeading9);
			this.groupThermalInformation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupThermalInformation.Location = new System.Drawing.Point(0, 0);
			this.groupThermalInformation.Name = "groupThermalInformation";
			this.groupThermalInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupThermalInformation.Size = new System.Drawing.Size(279, 822);
			this.groupThermalInformation.TabIndex = 0;
			// 
			// paramFanSpeed16_18
			// 
			this.paramFanSpeed16_18.Caption = "Fan 16-18 Speed";
			this.paramFanSpeed16_18.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFanSpeed16_18.Indent1 = 12;
			this.paramFanSpeed16_18.Indent2 = 120;
			this.paramFanSpeed16_18.Location = new System.Drawing.Point(2, 311);
			this.paramFanSpeed16_18.Name = "paramFanSpeed16_18";
			this.paramFanSpeed16_18.Parameter = ProjectorCommand.FanSpeed16_18;
			this.paramFanSpeed16_18.Size = new System.Drawing.Size(275, 27);
			this.paramFanSpeed16_18.TabIndex = 14;
			this.paramFanSpeed16_18.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramFanSpeed16_18.ValueEnum = 0;
			// 
			// paramFanSpeed13_15
			// 
			this.paramFanSpeed13_15.Caption = "Fan 13-15 Speed";
			this.paramFanSpeed13_15.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFanSpeed13_15.Indent1 = 12;
			this.paramFanSpeed13_15.Indent2 = 120;
			this.paramFanSpeed13_15.Location = new System.Drawing.Point(2, 284);
			this.paramFanSpeed13_15.Name = "paramFanSpeed13_15";
			this.paramFanSpeed13_15.Parameter = ProjectorCommand.FanSpeed13_15;
			this.paramFanSpeed13_15.Size = new System.Drawing.Size(275, 27);
			this.paramFanSpeed13_15.TabIndex = 13;
			this.paramFanSpeed13_15.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramFanSpeed13_15.ValueEnum = 0;
			// 
			// paramFanSpeed10_12
			// 
			this.paramFanSpeed10_12.Caption = "Fan 10-12 Speed";
			this.paramFanSpeed10_12.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFanSpeed10_12.Indent1 = 12;
			this.paramFanSpeed10_12.Indent2 = 120;
			this.paramFanSpeed10_12.Location = new System.Drawing.Point(2, 257);
			this.paramFanSpeed10_12.Name = "paramFanSpeed10_12";
			this.paramFanSpeed10_12.Parameter = ProjectorCommand.FanSpeed10_12;
			this.paramFanSpeed10_12.Size = new System.Drawing.Size(275, 27);
			this.paramFanSpeed10_12.TabIndex = 12;
			this.paramFanSpeed10_12.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramFanSpeed10_12.ValueEnum = 0;
			// 
			// paramFanSpeed7_9
			// 
			this.paramFanSpeed7_9.Caption = "Fan 7-9 Speed";
			this.paramFanSpeed7_9.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFanSpeed7_9.Indent1 = 12;
			this.paramFanSpeed7_9.Indent2 = 120;
			this.paramFanSpeed7_9.Location = new System.Drawing.Point(2, 230);
			this.paramFanSpeed7_9.Name = "paramFanSpeed7_9";
			this.paramFanSpeed7_9.Parameter = ProjectorCommand.FanSpeed7_9;
			this.paramFanSpeed7_9.Size = new System.Drawing.Size(275, 27);
			this.paramFanSpeed7_9.TabIndex = 11;
			this.paramFanSpeed7_9.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramFanSpeed7_9.ValueEnum = 0;
			// 
			// paramFanSpeed4_6
			// 
			this.paramFanSpeed4_6.Caption = "Fan 4-6 Speed";
			this.paramFanSpeed4_6.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFanSpeed4_6.Indent1 = 12;
			this.paramFanSpeed4_6.Indent2 = 120;
			this.paramFanSpeed4_6.Location = new System.Drawing.Point(2, 203);
			this.paramFanSpeed4_6.Name = "paramFanSpeed4_6";
			this.paramFanSpeed4_6.Parameter = ProjectorCommand.FanSpeed4_6;
			this.paramFanSpeed4_6.Size = new System.Drawing.Size(275, 27);
			this.paramFanSpeed4_6.TabIndex = 10;
			this.paramFanSpeed4_6.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramFanSpeed4_6.ValueEnum = 0;
			// 
			// paramFanSpeed1_3
			// 
			this.paramFanSpeed1_3.Caption = "Fan 1-3 Speed";
			this.paramFanSpeed1_3.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFanSpeed1_3.Indent1 = 12;
			this.paramFanSpeed1_3.Indent2 = 120;
			this.paramFanSpeed1_3.Location = new System.Drawing.Point(2, 176);
			this.paramFanSpeed1_3.Name = "paramFanSpeed1_3";
			this.paramFanSpeed1_3.Parameter = ProjectorCommand.FanSpeed1_3;
			this.paramFanSpeed1_3.Size = new System.Drawing.Size(275, 27);
			this.paramFanSpeed1_3.TabIndex = 9;
			this.paramFanSpeed1_3.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramFanSpeed1_3.ValueEnum = 0;
			// 
			// paramWaterPumpSpeed
			// 
			this.paramWaterPumpSpeed.Caption = "Water pump speed";
			this.paramWaterPumpSpeed.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramWaterPumpSpeed.Indent1 = 12;
			this.paramWaterPumpSpeed.Indent2 = 120;
			this.paramWaterPumpSpeed.Location = new System.Drawing.Point(2, 149);
			this.paramWaterPumpSpeed.Name = "paramWaterPumpSpeed";
			this.paramWaterPumpSpeed.Parameter = ProjectorCommand.WaterPumpSpeed;
			this.paramWaterPumpSpeed.Size = new System.Drawing.Size(275, 27);
			this.paramWaterPumpSpeed.TabIndex = 8;
			this.paramWaterPumpSpeed.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramWaterPumpSpeed.ValueEnum = 0;
			// 
			// paramLaserBank2Temp
			// 
			this.paramLaserBank2Temp.Caption = "Laser bank 2";
			this.paramLaserBank2Temp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserBank2Temp.Indent1 = 12;
			this.paramLaserBank2Temp.Indent2 = 120;
			this.paramLaserBank2Temp.Location = new System.Drawing.Point(2, 122);
			this.paramLaserBank2Temp.Name = "paramLaserBank2Temp";
			this.paramLaserBank2Temp.Parameter = ProjectorCommand.LaserBank2Temperature;
			this.paramLaserBank2Temp.Size = new System.Drawing.Size(275, 27);
			this.paramLaserBank2Temp.TabIndex = 6;
			this.paramLaserBank2Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramLaserBank2Temp.ValueEnum = 0;
			// 
			// paramLaserBank1Temp
			// 
			this.paramLaserBank1Temp.Caption = "Laser bank 1";
			this.paramLaserBank1Temp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLaserBank1Temp.Indent1 = 12;
			this.paramLaserBank1Temp.Indent2 = 120;
			this.paramLaserBank1Temp.Location = new System.Drawing.Point(2, 95);
			this.paramLaserBank1Temp.Name = "paramLaserBank1Temp";
			this.paramLaserBank1Temp.Parameter = ProjectorCommand.LaserBank1Temperature;
			this.paramLaserBank1Temp.Size = new System.Drawing.Size(275, 27);
			this.paramLaserBank1Temp.TabIndex = 5;
			this.paramLaserBank1Temp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramLaserBank1Temp.ValueEnum = 0;
			// 
			// paramDmdTemp
			// 
			this.paramDmdTemp.Caption = "DMD";
			this.paramDmdTemp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDmdTemp.Indent1 = 12;
			this.paramDmdTemp.Indent2 = 120;
			this.paramDmdTemp.Location = new System.Drawing.Point(2, 68);
			this.paramDmdTemp.Name = "paramDmdTemp";
			this.paramDmdTemp.Parameter = ProjectorCommand.DmdTemperature;
			this.paramDmdTemp.Size = new System.Drawing.Size(275, 27);
			this.paramDmdTemp.TabIndex = 4;
			this.paramDmdTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramDmdTemp.ValueEnum = 0;
			// 
			// paramPowerInTemp
			// 
			this.paramPowerInTemp.Caption = "Power in";
			this.paramPowerInTemp.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPowerInTemp.Indent1 = 12;
			this.paramPowerInTemp.Indent2 = 120;
			this.paramPowerInTemp.Location = new System.Drawing.Point(2, 41);
			this.paramPowerInTemp.Name = "paramPowerInTemp";
			this.paramPowerInTemp.Parameter = ProjectorCommand.PowerInTemperature;
			this.paramPowerInTemp.Size = new System.Drawing.Size(275, 27);
			this.paramPowerInTemp.TabIndex = 2;
			this.paramPowerInTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramPowerInTemp.ValueEnum = 0;
			// 
			// parameterHeading9
			// 
			this.parameterHeading9.Caption = "Thermal Information";
			this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading9.Image = ((System.Drawing.Image) (resources.GetObject("parameterHeading9.Image")));
			this.parameterHeading9.Indent1 = 3;
			this.parameterHeading9.Indent2 = 0;
			this.parameterHeading9.Location = new System.Drawing.Point(2, 9);
			this.parameterHeading9.Name = "parameterHeading9";
			this.parameterHeading9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading9.Size = new System.Drawing.Size(275, 32);
			this.parameterHeading9.TabIndex = 1;
			this.parameterHeading9.ValueEnum = 0;
			// 
			// taskPaneImage
			// 
			this.taskPaneImage.Controls.Add(this.groupImage);
			this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
			this.taskPaneImage.Name = "taskPaneImage";
			this.taskPaneImage.Size = new System.Drawing.Size(279, 822);
			this.taskPaneImage.TabIndex = 4;
			// 
			// groupImage
			// 
			this.groupImage.AutoScroll = true;
			this.groupImage.Controls.Add(this.linkImageVGASetup);
			this.groupImage.Controls.Add(this.linkImageVideoFilters);
			this.groupImage.Controls.Add(this.linkSizeAndPosition);
			this.groupImage.Controls.Add(this.headingImageFurther);
			this.groupImage.Controls.Add(this.paramFreeze);
			this.groupImage.Controls.Add(this.paramDynamicBlack);
			this.groupImage.Controls.Add(this.paramPictureMode);
			this.groupImage.Controls.Add(this.paramLightOffTimer);
			this.groupImage.Controls.Add(this.headingImagePicture);
			this.groupImage.Controls.Add(this.paramSaturation);
			this.groupImage.Controls.Add(this.paramHue);
			this.groupImage.Controls.Add(this.headingHue);
			this.groupImage.Controls.Add(this.paramGamma);
			this.groupImage.Controls.Add(this.paramContrast);
			this.groupImage.Controls.Add(this.paramBrightness);
			this.groupImage.Controls.Add(this.headingBrightness);
			this.groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupImage.Location = new System.Drawing.Point(0, 0);
			this.groupImage.Name = "groupImage";
			this.groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupImage.Size = new System.Drawing.Size(279, 822);
			this.groupImage.TabIndex = 0;
			// 
			// linkImageVGASetup
			// 
			this.linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
			this.linkImageVGASetup.Caption = "VGA Setup";
			this.linkImageVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkImageVGASetup.Image = ((System.Drawing.Image) (resources.GetObject("linkImageVGASetup.Image")));
			this.linkImageVGASetup.Indent1 = 17;
			this.linkImageVGASetup.Indent2 = 0;
			this.linkImageVGASetup.Location = new System.Drawing.Point(2, 539);
			this.linkImageVGASetup.Name = "linkImageVGASetup";
			this.linkImageVGASetup.Size = new System.Drawing.Size(275, 24);
			this.linkImageVGASetup.TabIndex = 7;
			this.linkImageVGASetup.ValueEnum = 0;
			this.linkImageVGASetup.Clicked += new System.EventHandler(this.linkImageVGASetup_Clicked);
			// 
			// linkImageVideoFilters
			// 
			this.linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
			this.linkImageVideoFilters.Caption = "Video Filters";
			this.linkImageVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkImageVideoFilters.Image = ((System.Drawing.Image) (resources.GetObject("linkImageVideoFilters.Image")));
			this.linkImageVideoFilters.Indent1 = 17;
			this.linkImageVideoFilters.Indent2 = 0;
			this.linkImageVideoFilters.Location = new System.Drawing.Point(2, 515);
			this.linkImageVideoFilters.Name = "linkImageVideoFilters";
			this.linkImageVideoFilters.Size = new System.Drawing.Size(275, 24);
			this.linkImageVideoFilters.TabIndex = 6;
			this.linkImageVideoFilters.ValueEnum = 0;
			this.linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);
			// 
			// linkSizeAndPosition
			// 
			this.linkSizeAndPosition.BackColor = System.Drawing.Color.Transparent;
			this.linkSizeAndPosition.Caption = "Adjust Size and Position";
			this.linkSizeAndPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSizeAndPosition.Image = ((System.Drawing.Image) (resources.GetObject("linkSizeAndPosition.Image")));
			this.linkSizeAndPosition.Indent1 = 17;
			this.linkSizeAndPosition.Indent2 = 0;
			this.linkSizeAndPosition.Location = new System.Drawing.Point(2, 490);
			this.linkSizeAndPosition.Name = "linkSizeAndPosition";
			this.linkSizeAndPosition.Size = new System.Drawing.Size(275, 25);
			this.linkSizeAndPosition.TabIndex = 13;
			this.linkSizeAndPosition.ValueEnum = 0;
			this.linkSizeAndPosition.Clicked += new System.EventHandler(this.linkSizeAndPosition_Clicked);
			// 
			// headingImageFurther
			// 
			this.headingImageFurther.BackColor = System.Drawing.Color.Transparent;
			this.headingImageFurther.Caption = "Further Settings";
			this.headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingImageFurther.Image = ((System.Drawing.Image) (resources.GetObject("headingImageFurther.Image")));
			this.headingImageFurther.Indent1 = 3;
			this.headingImageFurther.Indent2 = 0;
			this.headingImageFurther.Location = new System.Drawing.Point(2, 453);
			this.headingImageFurther.Name = "headingImageFurther";
			this.headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingImageFurther.Size = new System.Drawing.Size(275, 37);
			this.headingImageFurther.TabIndex = 8;
			this.headingImageFurther.TabStop = false;
			this.headingImageFurther.ValueEnum = 0;
			// 
			// paramFreeze
			// 
			this.paramFreeze.Caption = "Freeze";
			this.paramFreeze.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramFreeze.Indent1 = 17;
			this.paramFreeze.Indent2 = 0;
			this.paramFreeze.Location = new System.Drawing.Point(2, 415);
			this.paramFreeze.Name = "paramFreeze";
			this.paramFreeze.Parameter = ProjectorCommand.Freeze;
			this.paramFreeze.Size = new System.Drawing.Size(275, 38);
			this.paramFreeze.TabIndex = 10;
			this.paramFreeze.ValueEnum = 0;
			// 
			// paramDynamicBlack
			// 
			this.paramDynamicBlack.Caption = "Dynamic black";
			this.paramDynamicBlack.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDynamicBlack.Indent1 = 17;
			this.paramDynamicBlack.Indent2 = 0;
			this.paramDynamicBlack.Location = new System.Drawing.Point(2, 393);
			this.paramDynamicBlack.Name = "paramDynamicBlack";
			this.paramDynamicBlack.Parameter = ProjectorCommand.DynamicBlack;
			this.paramDynamicBlack.Size = new System.Drawing.Size(275, 22);
			this.paramDynamicBlack.TabIndex = 12;
			this.paramDynamicBlack.ValueEnum = 0;
			// 
			// paramPictureMode
			// 
			this.paramPictureMode.Caption = "Picture mode";
			this.paramPictureMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPictureMode.Indent1 = 12;
			this.paramPictureMode.Indent2 = 135;
			this.paramPictureMode.Indent3 = 245;
			this.paramPictureMode.Location = new System.Drawing.Point(2, 355);
			this.paramPictureMode.Name = "paramPictureMode";
			this.paramPictureMode.Parameter = ProjectorCommand.PictureMode;
			this.paramPictureMode.Size = new System.Drawing.Size(275, 38);
			this.paramPictureMode.TabIndex = 11;
			this.paramPictureMode.ValueEnum = 0;
			// 
			// paramLightOffTimer
			// 
			this.paramLightOffTimer.BackColor = System.Drawing.Color.Transparent;
			this.paramLightOffTimer.Caption = "Light Off Timer";
			this.paramLightOffTimer.DisplayNames = new string[] {
        "Disable",
        "0.5s",
        "1s",
        "1.5s",
        "2s",
        "3s",
        "4s"};
			this.paramLightOffTimer.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLightOffTimer.Indent1 = 12;
			this.paramLightOffTimer.Indent2 = 135;
			this.paramLightOffTimer.Indent3 = 245;
			this.paramLightOffTimer.Location = new System.Drawing.Point(2, 329);
			this.paramLightOffTimer.Name = "paramLightOffTimer";
			this.paramLightOffTimer.Parameter = ProjectorCommand.LightOffTimer;
			this.paramLightOffTimer.Size = new System.Drawing.Size(275, 26);
			this.paramLightOffTimer.TabIndex = 14;
			this.paramLightOffTimer.ValueEnum = 0;
			// 
			// headingImagePicture
			// 
			this.headingImagePicture.Caption = "Picture";
			this.headingImagePicture.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingImagePicture.Image = ((System.Drawing.Image) (resources.GetObject("headingImagePicture.Image")));
			this.headingImagePicture.Indent1 = 3;
			this.headingImagePicture.Indent2 = 0;
			this.headingImagePicture.Location = new System.Drawing.Point(2, 297);
			this.headingImagePicture.Name = "headingImagePicture";
			this.headingImagePicture.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingImagePicture.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingImagePicture.Size = new System.Drawing.Size(275, 32);
			this.headingImagePicture.TabIndex = 9;
			this.headingImagePicture.ValueEnum = 0;
			// 
			// paramSaturation
			// 
			this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
			this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSaturation.Indent1 = 12;
			this.paramSaturation.Indent2 = 17;
			this.paramSaturation.Indent3 = 235;
			this.paramSaturation.Location = new System.Drawing.Point(2, 250);
			this.paramSaturation.Name = "paramSaturation";
			this.paramSaturation.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramSaturation.Parameter = ProjectorCommand.Saturation;
			this.paramSaturation.Size = new System.Drawing.Size(275, 47);
			this.paramSaturation.TabIndex = 4;
			this.paramSaturation.ValueEnum = 0;
			// 
			// paramHue
			// 
			this.paramHue.BackColor = System.Drawing.Color.Transparent;
			this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHue.Indent1 = 12;
			this.paramHue.Indent2 = 17;
			this.paramHue.Indent3 = 235;
			this.paramHue.Location = new System.Drawing.Point(2, 212);
			this.paramHue.Name = "paramHue";
			this.paramHue.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramHue.Parameter = ProjectorCommand.Hue;
			this.paramHue.Size = new System.Drawing.Size(275, 38);
			this.paramHue.TabIndex = 3;
			this.paramHue.ValueEnum = 0;
			// 
			// headingHue
			// 
			this.headingHue.BackColor = System.Drawing.Color.Transparent;
			this.headingHue.Caption = "Hue and Saturation";
			this.headingHue.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingHue.Image = ((System.Drawing.Image) (resources.GetObject("headingHue.Image")));
			this.headingHue.Indent1 = 3;
			this.headingHue.Indent2 = 0;
			this.headingHue.Location = new System.Drawing.Point(2, 175);
			this.headingHue.Name = "headingHue";
			this.headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingHue.Size = new System.Drawing.Size(275, 37);
			this.headingHue.TabIndex = 4;
			this.headingHue.TabStop = false;
			this.headingHue.ValueEnum = 0;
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
			this.paramGamma.Location = new System.Drawing.Point(2, 131);
			this.paramGamma.Name = "paramGamma";
			this.paramGamma.Parameter = ProjectorCommand.Gamma;
			this.paramGamma.Size = new System.Drawing.Size(275, 44);
			this.paramGamma.TabIndex = 2;
			this.paramGamma.ValueEnum = 0;
			// 
			// paramContrast
			// 
			this.paramContrast.BackColor = System.Drawing.Color.Transparent;
			this.paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramContrast.Indent1 = 12;
			this.paramContrast.Indent2 = 17;
			this.paramContrast.Indent3 = 235;
			this.paramContrast.Location = new System.Drawing.Point(2, 84);
			this.paramContrast.Name = "paramContrast";
			this.paramContrast.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramContrast.Parameter = ProjectorCommand.Contrast;
			this.paramContrast.Size = new System.Drawing.Size(275, 47);
			this.paramContrast.TabIndex = 1;
			this.paramContrast.ValueEnum = 0;
			// 
			// paramBrightness
			// 
			this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
			this.paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramBrightness.Indent1 = 12;
			this.paramBrightness.Indent2 = 17;
			this.paramBrightness.Indent3 = 235;
			this.paramBrightness.Location = new System.Drawing.Point(2, 46);
			this.paramBrightness.Name = "paramBrightness";
			this.paramBrightness.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramBrightness.Parameter = ProjectorCommand.Brightness;
			this.paramBrightness.Size = new System.Drawing.Size(275, 38);
			this.paramBrightness.TabIndex = 0;
			this.paramBrightness.ValueEnum = 0;
			// 
			// headingBrightness
			// 
			this.headingBrightness.BackColor = System.Drawing.Color.Transparent;
			this.headingBrightness.Caption = "Brightness and Contrast";
			this.headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingBrightness.Image = ((System.Drawing.Image) (resources.GetObject("headingBrightness.Image")));
			this.headingBrightness.Indent1 = 3;
			this.headingBrightness.Indent2 = 0;
			this.headingBrightness.Location = new System.Drawing.Point(2, 9);
			this.headingBrightness.Name = "headingBrightness";
			this.headingBrightness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingBrightness.Size = new System.Drawing.Size(275, 37);
			this.headingBrightness.TabIndex = 0;
			this.headingBrightness.TabStop = false;
			this.headingBrightness.Tag = "XC";
			this.headingBrightness.ValueEnum = 0;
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
			this.paramLaserStatus.Location = new System.Drawing.Point(2, 210);
			this.paramLaserStatus.Name = "paramLaserStatus";
			this.paramLaserStatus.Parameter = ProjectorCommand.LaserHours;
			this.paramLaserStatus.Size = new System.Drawing.Size(275, 32);
			this.paramLaserStatus.TabIndex = 12;
			this.paramLaserStatus.TabStop = false;
			this.paramLaserStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.paramLaserHours.Location = new System.Drawing.Point(2, 178);
			this.paramLaserHours.Name = "paramLaserHours";
			this.paramLaserHours.Parameter = ProjectorCommand.LaserHours;
			this.paramLaserHours.Size = new System.Drawing.Size(275, 32);
			this.paramLaserHours.TabIndex = 3;
			this.paramLaserHours.TabStop = false;
			this.paramLaserHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.paramLaserHours.ValueEnum = 0;
			// 
			// headingLamp1
			// 
			this.headingLamp1.BackColor = System.Drawing.Color.Transparent;
			this.headingLamp1.Caption = "Laser Information";
			this.headingLamp1.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLamp1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.headingLamp1.Image = ((System.Drawing.Image) (resources.GetObject("headingLamp1.Image")));
			this.headingLamp1.Indent1 = 3;
			this.headingLamp1.Indent2 = 0;
			this.headingLamp1.Location = new System.Drawing.Point(2, 152);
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
			this.paramConstantBrightness.Location = new System.Drawing.Point(2, 124);
			this.paramConstantBrightness.Name = "paramConstantBrightness";
			this.paramConstantBrightness.Parameter = ProjectorCommand.ConstantBrightness;
			this.paramConstantBrightness.Size = new System.Drawing.Size(275, 28);
			this.paramConstantBrightness.TabIndex = 15;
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
			this.paramLaserPower.Indent3 = 235;
			this.paramLaserPower.Location = new System.Drawing.Point(2, 76);
			this.paramLaserPower.Name = "paramLaserPower";
			this.paramLaserPower.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0});
			this.paramLaserPower.Parameter = ProjectorCommand.LampPower;
			this.paramLaserPower.Size = new System.Drawing.Size(275, 48);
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
			this.paramLaserMode.Parameter = ProjectorCommand.LampMode;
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
			this.headingLampMode.Image = ((System.Drawing.Image) (resources.GetObject("headingLampMode.Image")));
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
			this.groupSetup.Controls.Add(this.paramAutoSourceInput);
			this.groupSetup.Controls.Add(this.paramNoSignalLightOff);
			this.groupSetup.Controls.Add(this.paramStartupLogo);
			this.groupSetup.Controls.Add(this.paramPicMuteConfig);
			this.groupSetup.Controls.Add(this.paramImageLatency);
			this.groupSetup.Controls.Add(this.paramStandbyModeSetup);
			this.groupSetup.Controls.Add(this.paramHighAltitude);
			this.groupSetup.Controls.Add(this.paramScreenSetting);
			this.groupSetup.Controls.Add(this.paramBlankScreen);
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
			// linkClockSetup
			// 
			this.linkClockSetup.Caption = "Clock Setup";
			this.linkClockSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkClockSetup.Image = ((System.Drawing.Image) (resources.GetObject("linkClockSetup.Image")));
			this.linkClockSetup.Indent1 = 15;
			this.linkClockSetup.Indent2 = 0;
			this.linkClockSetup.Location = new System.Drawing.Point(2, 593);
			this.linkClockSetup.Name = "linkClockSetup";
			this.linkClockSetup.Size = new System.Drawing.Size(275, 21);
			this.linkClockSetup.TabIndex = 30;
			this.linkClockSetup.ValueEnum = 0;
			this.linkClockSetup.Clicked += new System.EventHandler(this.linkSetupClockSetup_Clicked);
			// 
			// linkPowerSetup
			// 
			this.linkPowerSetup.Caption = "Power Setup";
			this.linkPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkPowerSetup.Image = ((System.Drawing.Image) (resources.GetObject("linkPowerSetup.Image")));
			this.linkPowerSetup.Indent1 = 15;
			this.linkPowerSetup.Indent2 = 0;
			this.linkPowerSetup.Location = new System.Drawing.Point(2, 571);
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
			this.linkSetupInfrared.Image = ((System.Drawing.Image) (resources.GetObject("linkSetupInfrared.Image")));
			this.linkSetupInfrared.Indent1 = 15;
			this.linkSetupInfrared.Indent2 = 0;
			this.linkSetupInfrared.Location = new System.Drawing.Point(2, 549);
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
			this.linkSetupMemoryPresets.Image = ((System.Drawing.Image) (resources.GetObject("linkSetupMemoryPresets.Image")));
			this.linkSetupMemoryPresets.Indent1 = 15;
			this.linkSetupMemoryPresets.Indent2 = 0;
			this.linkSetupMemoryPresets.Location = new System.Drawing.Point(2, 527);
			this.linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
			this.linkSetupMemoryPresets.Size = new System.Drawing.Size(275, 22);
			this.linkSetupMemoryPresets.TabIndex = 25;
			this.linkSetupMemoryPresets.ValueEnum = 0;
		}
		#endregion
	}
}
