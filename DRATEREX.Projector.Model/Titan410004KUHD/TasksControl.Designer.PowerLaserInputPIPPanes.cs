namespace DRATEREX.Projector.Model.Titan410004KUHD
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DRATEREX.Tools;

	/// <summary>Tasks panel control.</summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>Initializes component controls.</summary>
		private void InitializeComponentPart4()
		{
			var resources = new ComponentResourceManager(typeof(TasksControl));

			linkGeometry.Size = new Size(275, 24);
			linkGeometry.TabIndex = 6;
			linkGeometry.ValueEnum = 0;
			linkGeometry.Clicked += new EventHandler(linkGeometry_Clicked);

			linkColor.BackColor = Color.Transparent;
			linkColor.Caption = "Color";
			linkColor.Dock = DockStyle.Top;
			linkColor.Image = (Image)resources.GetObject("linkColor.Image");
			linkColor.Indent1 = 15;
			linkColor.Indent2 = 0;
			linkColor.Location = new Point(2, 84);
			linkColor.Name = "linkColor";
			linkColor.Size = new Size(275, 24);
			linkColor.TabIndex = 4;
			linkColor.ValueEnum = 0;
			linkColor.Clicked += new EventHandler(linkColor_Clicked);

			linkImage.BackColor = Color.Transparent;
			linkImage.Caption = "Image";
			linkImage.Dock = DockStyle.Top;
			linkImage.Image = (Image)resources.GetObject("linkImage.Image");
			linkImage.Indent1 = 15;
			linkImage.Indent2 = 0;
			linkImage.Location = new Point(2, 60);
			linkImage.Name = "linkImage";
			linkImage.Size = new Size(275, 24);
			linkImage.TabIndex = 3;
			linkImage.ValueEnum = 0;
			linkImage.Clicked += new EventHandler(linkImage_Clicked);

			linkLens.BackColor = Color.Transparent;
			linkLens.Caption = "Lens";
			linkLens.Dock = DockStyle.Top;
			linkLens.Image = (Image)resources.GetObject("linkLens.Image");
			linkLens.Indent1 = 15;
			linkLens.Indent2 = 0;
			linkLens.Location = new Point(2, 36);
			linkLens.Name = "linkLens";
			linkLens.Size = new Size(275, 24);
			linkLens.TabIndex = 2;
			linkLens.ValueEnum = 0;
			linkLens.Clicked += new EventHandler(linkLens_Clicked);

			linkInput.BackColor = Color.Transparent;
			linkInput.Caption = "Input Source";
			linkInput.Dock = DockStyle.Top;
			linkInput.Image = (Image)resources.GetObject("linkInput.Image");
			linkInput.Indent1 = 15;
			linkInput.Indent2 = 0;
			linkInput.Location = new Point(2, 12);
			linkInput.Name = "linkInput";
			linkInput.Size = new Size(275, 24);
			linkInput.TabIndex = 0;
			linkInput.ValueEnum = 0;
			linkInput.Clicked += new EventHandler(linkInput_Clicked);

			this.taskPaneEB.Controls.Add(this.groupEB);
			this.taskPaneEB.Dock = DockStyle.Fill;
			this.taskPaneEB.Location = new Point(0, 0);
			this.taskPaneEB.Name = "taskPaneEB";
			this.taskPaneEB.Size = new Size(279, 822);
			this.taskPaneEB.TabIndex = 7;

			this.groupEB.AutoScroll = true;
			this.groupEB.Controls.Add(this.expandableContainerEBStart);
			this.groupEB.Controls.Add(this.expandableContainerEBBLURGB);
			this.groupEB.Controls.Add(this.expandableContainerEBBLU);
			this.groupEB.Controls.Add(this.expandableContainerEBWidth);
			this.groupEB.Controls.Add(this.buttonEBReset);
			this.groupEB.Controls.Add(this.paramEBAlignPattern);
			this.groupEB.Controls.Add(this.paramEBStatus);
			this.groupEB.Controls.Add(this.headingEBSettings);
			this.groupEB.Dock = DockStyle.Fill;
			this.groupEB.Location = new Point(0, 0);
			this.groupEB.Name = "groupEB";
			this.groupEB.Padding = new Padding(2, 9, 2, 2);
			this.groupEB.Size = new Size(279, 822);
			this.groupEB.TabIndex = 0;

			//
			// expandableContainerEBStart
			//
			this.expandableContainerEBStart.Caption = "Blend Start Position";
			this.expandableContainerEBStart.CaptionImage = (Image)resources.GetObject("expandableContainerEBStart.CaptionImage");
			this.expandableContainerEBStart.CollapseImage = (Image)resources.GetObject("expandableContainerEBStart.CollapseImage");
			this.expandableContainerEBStart.Controls.Add(this.paramEBStartR);
			this.expandableContainerEBStart.Controls.Add(this.paramEBStartL);
			this.expandableContainerEBStart.Controls.Add(this.paramEBStartB);
			this.expandableContainerEBStart.Controls.Add(this.paramEBStartT);
			this.expandableContainerEBStart.Dock = DockStyle.Top;
			this.expandableContainerEBStart.ExpandedHeight = 211;
			this.expandableContainerEBStart.ExpandImage = (Image)resources.GetObject("expandableContainerEBStart.ExpandImage");
			this.expandableContainerEBStart.IsExpanded = false;
			this.expandableContainerEBStart.Location = new Point(2, 212);
			this.expandableContainerEBStart.Name = "expandableContainerEBStart";
			this.expandableContainerEBStart.Size = new Size(275, 26);
			this.expandableContainerEBStart.TabIndex = 59;


			//
			// paramEBStartR
			//
			this.paramEBStartR.BackColor = Color.Transparent;
			this.paramEBStartR.Caption = "Right";
			this.paramEBStartR.Dock = DockStyle.Top;
			this.paramEBStartR.Indent1 = 12;
			this.paramEBStartR.Indent2 = 17;
			this.paramEBStartR.Indent3 = 220;
			this.paramEBStartR.LargeChange = 10;
			this.paramEBStartR.Location = new Point(0, 155);
			this.paramEBStartR.Name = "paramEBStartR";
			this.paramEBStartR.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBStartR.Padding = new Padding(0, 8, 0, 0);
			this.paramEBStartR.Parameter = ProjectorCommand.BluRightHsw;
			this.paramEBStartR.Size = new Size(275, 43);
			this.paramEBStartR.TabIndex = 19;
			this.paramEBStartR.ValueEnum = 0;
			//
			// paramEBStartL
			//
			this.paramEBStartL.BackColor = Color.Transparent;
			this.paramEBStartL.Caption = "Left";
			this.paramEBStartL.Dock = DockStyle.Top;
			this.paramEBStartL.Indent1 = 12;
			this.paramEBStartL.Indent2 = 17;
			this.paramEBStartL.Indent3 = 220;
			this.paramEBStartL.LargeChange = 10;
			this.paramEBStartL.Location = new Point(0, 112);
			this.paramEBStartL.Name = "paramEBStartL";
			this.paramEBStartL.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBStartL.Padding = new Padding(0, 8, 0, 0);
			this.paramEBStartL.Parameter = ProjectorCommand.BluLeftHsw;
			this.paramEBStartL.Size = new Size(275, 43);
			this.paramEBStartL.TabIndex = 18;
			this.paramEBStartL.ValueEnum = 0;
			//
			// paramEBStartB
			//
			this.paramEBStartB.BackColor = Color.Transparent;
			this.paramEBStartB.Caption = "Bottom";
			this.paramEBStartB.Dock = DockStyle.Top;
			this.paramEBStartB.Indent1 = 12;
			this.paramEBStartB.Indent2 = 17;
			this.paramEBStartB.Indent3 = 220;
			this.paramEBStartB.LargeChange = 10;
			this.paramEBStartB.Location = new Point(0, 69);
			this.paramEBStartB.Name = "paramEBStartB";
			this.paramEBStartB.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBStartB.Padding = new Padding(0, 8, 0, 0);
			this.paramEBStartB.Parameter = ProjectorCommand.BluBottomVsw;
			this.paramEBStartB.Size = new Size(275, 43);
			this.paramEBStartB.TabIndex = 17;
			this.paramEBStartB.ValueEnum = 0;
			//
			// paramEBStartT
			//
			this.paramEBStartT.BackColor = Color.Transparent;
			this.paramEBStartT.Caption = "Top";
			this.paramEBStartT.Dock = DockStyle.Top;
			this.paramEBStartT.Indent1 = 12;
			this.paramEBStartT.Indent2 = 17;
			this.paramEBStartT.Indent3 = 220;
			this.paramEBStartT.LargeChange = 10;
			this.paramEBStartT.Location = new Point(0, 26);
			this.paramEBStartT.Name = "paramEBStartT";
			this.paramEBStartT.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBStartT.Padding = new Padding(0, 8, 0, 0);
			this.paramEBStartT.Parameter = ProjectorCommand.BluTopVsw;
			this.paramEBStartT.Size = new Size(275, 43);
			this.paramEBStartT.TabIndex = 16;
			this.paramEBStartT.ValueEnum = 0;
			//
			// expandableContainerEBBLURGB
			//
			this.expandableContainerEBBLURGB.Caption = "Black Level Uplift";
			this.expandableContainerEBBLURGB.CaptionImage = (Image)resources.GetObject("expandableContainerEBBLURGB.CaptionImage");
			this.expandableContainerEBBLURGB.CollapseImage = (Image)resources.GetObject("expandableContainerEBBLURGB.CollapseImage");
			this.expandableContainerEBBLURGB.Controls.Add(this.buttonEBAllDecrement);
			this.expandableContainerEBBLURGB.Controls.Add(this.buttonEBAllIncrement);
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUBlue);
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUGreen);
			this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLURed);
			this.expandableContainerEBBLURGB.Dock = DockStyle.Top;
			this.expandableContainerEBBLURGB.ExpandedHeight = 211;
			this.expandableContainerEBBLURGB.ExpandImage = (Image)resources.GetObject("expandableContainerEBBLURGB.ExpandImage");
			this.expandableContainerEBBLURGB.IsExpanded = false;
			this.expandableContainerEBBLURGB.Location = new Point(2, 186);
			this.expandableContainerEBBLURGB.Name = "expandableContainerEBBLURGB";
			this.expandableContainerEBBLURGB.Size = new Size(275, 26);
			this.expandableContainerEBBLURGB.TabIndex = 52;
			//
			// buttonEBAllDecrement
			//
			this.buttonEBAllDecrement.ButtonAlignment = HorizontalAlignment.Left;
			this.buttonEBAllDecrement.ButtonWidth = 78;
			this.buttonEBAllDecrement.Caption = "All -";
			this.buttonEBAllDecrement.Indent1 = 3;
			this.buttonEBAllDecrement.Indent2 = 0;
			this.buttonEBAllDecrement.Location = new Point(120, 161);
			this.buttonEBAllDecrement.Name = "buttonEBAllDecrement";
			this.buttonEBAllDecrement.Size = new Size(251, 30);
			this.buttonEBAllDecrement.TabIndex = 4;
			this.buttonEBAllDecrement.ValueEnum = 0;
			this.buttonEBAllDecrement.Clicked += new EventHandler(buttonEBAllDecrement_Clicked);
			//
			// buttonEBAllIncrement
			//
			this.buttonEBAllIncrement.ButtonAlignment = HorizontalAlignment.Left;
			this.buttonEBAllIncrement.ButtonWidth = 78;
			this.buttonEBAllIncrement.Caption = "All +";
			this.buttonEBAllIncrement.Indent1 = 3;
			this.buttonEBAllIncrement.Indent2 = 0;
			this.buttonEBAllIncrement.Location = new Point(22, 161);
			this.buttonEBAllIncrement.Name = "buttonEBAllIncrement";
			this.buttonEBAllIncrement.Size = new Size(98, 30);
			this.buttonEBAllIncrement.TabIndex = 3;
			this.buttonEBAllIncrement.ValueEnum = 0;
			this.buttonEBAllIncrement.Clicked += new EventHandler(buttonEBAllIncrement_Clicked);
			//
			// paramEBBLUBlue
			//
			this.paramEBBLUBlue.BackColor = Color.Transparent;
			this.paramEBBLUBlue.Caption = "Blue";
			this.paramEBBLUBlue.Dock = DockStyle.Top;
			this.paramEBBLUBlue.Indent1 = 12;
			this.paramEBBLUBlue.Indent2 = 17;
			this.paramEBBLUBlue.Indent3 = 220;
			this.paramEBBLUBlue.Location = new Point(0, 112);
			this.paramEBBLUBlue.Name = "paramEBBLUBlue";
			this.paramEBBLUBlue.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBBLUBlue.Padding = new Padding(0, 8, 0, 0);
			this.paramEBBLUBlue.Parameter = ProjectorCommand.EbBlueGainColor;
			this.paramEBBLUBlue.Size = new Size(275, 43);
			this.paramEBBLUBlue.TabIndex = 14;
			this.paramEBBLUBlue.ValueEnum = 0;
			//
			// paramEBBLUGreen
			//
			this.paramEBBLUGreen.BackColor = Color.Transparent;
			this.paramEBBLUGreen.Caption = "Green";
			this.paramEBBLUGreen.Dock = DockStyle.Top;
			this.paramEBBLUGreen.Indent1 = 12;
			this.paramEBBLUGreen.Indent2 = 17;
			this.paramEBBLUGreen.Indent3 = 220;
			this.paramEBBLUGreen.Location = new Point(0, 69);
			this.paramEBBLUGreen.Name = "paramEBBLUGreen";
			this.paramEBBLUGreen.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBBLUGreen.Padding = new Padding(0, 8, 0, 0);
			this.paramEBBLUGreen.Parameter = ProjectorCommand.EbGreenGainColor;
			this.paramEBBLUGreen.Size = new Size(275, 43);
			this.paramEBBLUGreen.TabIndex = 16;
			this.paramEBBLUGreen.ValueEnum = 0;
			//
			// paramEBBLURed
			//
			this.paramEBBLURed.BackColor = Color.Transparent;
			this.paramEBBLURed.Caption = "Red";
			this.paramEBBLURed.Dock = DockStyle.Top;
			this.paramEBBLURed.Indent1 = 12;
			this.paramEBBLURed.Indent2 = 17;
			this.paramEBBLURed.Indent3 = 220;
			this.paramEBBLURed.Location = new Point(0, 26);
			this.paramEBBLURed.Name = "paramEBBLURed";
			this.paramEBBLURed.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBBLURed.Padding = new Padding(0, 8, 0, 0);
			this.paramEBBLURed.Parameter = ProjectorCommand.EbRedGainColor;
			this.paramEBBLURed.Size = new Size(275, 43);
			this.paramEBBLURed.TabIndex = 15;
			this.paramEBBLURed.ValueEnum = 0;
			//
			// expandableContainerEBBLU
			//
			this.expandableContainerEBBLU.Caption = "Black Level Uplift Area";
			this.expandableContainerEBBLU.CaptionImage = (Image)resources.GetObject("expandableContainerEBBLU.CaptionImage");
			this.expandableContainerEBBLU.CollapseImage = (Image)resources.GetObject("expandableContainerEBBLU.CollapseImage");
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUR);
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUL);
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUB);
			this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUT);
			this.expandableContainerEBBLU.Dock = DockStyle.Top;
			this.expandableContainerEBBLU.ExpandedHeight = 217;
			this.expandableContainerEBBLU.ExpandImage = (Image)resources.GetObject("expandableContainerEBBLU.ExpandImage");
			this.expandableContainerEBBLU.IsExpanded = false;
			this.expandableContainerEBBLU.Location = new Point(2, 160);
			this.expandableContainerEBBLU.Name = "expandableContainerEBBLU";
			this.expandableContainerEBBLU.Size = new Size(275, 26);
			this.expandableContainerEBBLU.TabIndex = 51;

			//
			// paramEBBLUR
			//
			this.paramEBBLUR.BackColor = Color.Transparent;
			this.paramEBBLUR.Caption = "Right";
			this.paramEBBLUR.Dock = DockStyle.Top;
			this.paramEBBLUR.Indent1 = 12;
			this.paramEBBLUR.Indent2 = 17;
			this.paramEBBLUR.Indent3 = 220;
			this.paramEBBLUR.LargeChange = 4;
			this.paramEBBLUR.Location = new Point(0, 155);
			this.paramEBBLUR.Name = "paramEBBLUR";
			this.paramEBBLUR.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBBLUR.Padding = new Padding(0, 8, 0, 0);
			this.paramEBBLUR.Parameter = ProjectorCommand.EbBluRightHsw;
			this.paramEBBLUR.Size = new Size(275, 43);
			this.paramEBBLUR.TabIndex = 9;
			this.paramEBBLUR.ValueEnum = 0;
			//
			// paramEBBLUL
			//
			this.paramEBBLUL.BackColor = Color.Transparent;
			this.paramEBBLUL.Caption = "Left";
			this.paramEBBLUL.Dock = DockStyle.Top;
			this.paramEBBLUL.Indent1 = 12;
			this.paramEBBLUL.Indent2 = 17;
			this.paramEBBLUL.Indent3 = 220;
			this.paramEBBLUL.LargeChange = 4;
			this.paramEBBLUL.Location = new Point(0, 112);
			this.paramEBBLUL.Name = "paramEBBLUL";
			this.paramEBBLUL.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBBLUL.Padding = new Padding(0, 8, 0, 0);
			this.paramEBBLUL.Parameter = ProjectorCommand.EbBluLeftHsw;
			this.paramEBBLUL.Size = new Size(275, 43);
			this.paramEBBLUL.TabIndex = 8;
			this.paramEBBLUL.ValueEnum = 0;
			//
			// paramEBBLUB
			//
			this.paramEBBLUB.BackColor = Color.Transparent;
			this.paramEBBLUB.Caption = "Bottom";
			this.paramEBBLUB.Dock = DockStyle.Top;
			this.paramEBBLUB.Indent1 = 12;
			this.paramEBBLUB.Indent2 = 17;
			this.paramEBBLUB.Indent3 = 220;
			this.paramEBBLUB.LargeChange = 2;
			this.paramEBBLUB.Location = new Point(0, 69);
			this.paramEBBLUB.Name = "paramEBBLUB";
			this.paramEBBLUB.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBBLUB.Padding = new Padding(0, 8, 0, 0);
			this.paramEBBLUB.Parameter = ProjectorCommand.EbBluBottomVsw;
			this.paramEBBLUB.Size = new Size(275, 43);
			this.paramEBBLUB.TabIndex = 7;
			this.paramEBBLUB.ValueEnum = 0;
			//
			// paramEBBLUT
			//
			this.paramEBBLUT.BackColor = Color.Transparent;
			this.paramEBBLUT.Caption = "Top";
			this.paramEBBLUT.Dock = DockStyle.Top;
			this.paramEBBLUT.Indent1 = 12;
			this.paramEBBLUT.Indent2 = 17;
			this.paramEBBLUT.Indent3 = 220;
			this.paramEBBLUT.LargeChange = 2;
			this.paramEBBLUT.Location = new Point(0, 26);
			this.paramEBBLUT.Name = "paramEBBLUT";
			this.paramEBBLUT.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBBLUT.Padding = new Padding(0, 8, 0, 0);
			this.paramEBBLUT.Parameter = ProjectorCommand.EbBluTopVsw;
			this.paramEBBLUT.Size = new Size(275, 43);
			this.paramEBBLUT.TabIndex = 6;
			this.paramEBBLUT.ValueEnum = 0;
			//
			// expandableContainerEBWidth
			//
			this.expandableContainerEBWidth.Caption = "Blend Width";
			this.expandableContainerEBWidth.CaptionImage = (Image)resources.GetObject("expandableContainerEBWidth.CaptionImage");
			this.expandableContainerEBWidth.CollapseImage = (Image)resources.GetObject("expandableContainerEBWidth.CollapseImage");
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthR);
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthL);
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthB);
			this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthT);
			this.expandableContainerEBWidth.Dock = DockStyle.Top;
			this.expandableContainerEBWidth.ExpandedHeight = 211;
			this.expandableContainerEBWidth.ExpandImage = (Image)resources.GetObject("expandableContainerEBWidth.ExpandImage");
			this.expandableContainerEBWidth.IsExpanded = false;
			this.expandableContainerEBWidth.Location = new Point(2, 134);
			this.expandableContainerEBWidth.Name = "expandableContainerEBWidth";
			this.expandableContainerEBWidth.Size = new Size(275, 26);
			this.expandableContainerEBWidth.TabIndex = 50;
			//
			// paramEBWidthR
			//
			this.paramEBWidthR.BackColor = Color.Transparent;
			this.paramEBWidthR.Caption = "Right blend";
			this.paramEBWidthR.Dock = DockStyle.Top;
			this.paramEBWidthR.Indent1 = 12;
			this.paramEBWidthR.Indent2 = 17;
			this.paramEBWidthR.Indent3 = 220;
			this.paramEBWidthR.LargeChange = 10;
			this.paramEBWidthR.Location = new Point(0, 155);
			this.paramEBWidthR.Name = "paramEBWidthR";
			this.paramEBWidthR.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBWidthR.Padding = new Padding(0, 8, 0, 0);
			this.paramEBWidthR.Parameter = ProjectorCommand.EbRightHsw;
			this.paramEBWidthR.Size = new Size(275, 43);
			this.paramEBWidthR.TabIndex = 19;
			this.paramEBWidthR.ValueEnum = 0;
			//
			// paramEBWidthL
			//
			this.paramEBWidthL.BackColor = Color.Transparent;
			this.paramEBWidthL.Caption = "Left blend";
			this.paramEBWidthL.Dock = DockStyle.Top;
			this.paramEBWidthL.Indent1 = 12;
			this.paramEBWidthL.Indent2 = 17;
			this.paramEBWidthL.Indent3 = 220;
			this.paramEBWidthL.LargeChange = 10;
			this.paramEBWidthL.Location = new Point(0, 112);
			this.paramEBWidthL.Name = "paramEBWidthL";
			this.paramEBWidthL.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBWidthL.Padding = new Padding(0, 8, 0, 0);
			this.paramEBWidthL.Parameter = ProjectorCommand.EbLeftHsw;
			this.paramEBWidthL.Size = new Size(275, 43);
			this.paramEBWidthL.TabIndex = 18;
			this.paramEBWidthL.ValueEnum = 0;
			//
			// paramEBWidthB
			//
			this.paramEBWidthB.BackColor = Color.Transparent;
			this.paramEBWidthB.Caption = "Bottom blend";
			this.paramEBWidthB.Dock = DockStyle.Top;
			this.paramEBWidthB.Indent1 = 12;
			this.paramEBWidthB.Indent2 = 17;
			this.paramEBWidthB.Indent3 = 220;
			this.paramEBWidthB.LargeChange = 10;
			this.paramEBWidthB.Location = new Point(0, 69);
			this.paramEBWidthB.Name = "paramEBWidthB";
			this.paramEBWidthB.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBWidthB.Padding = new Padding(0, 8, 0, 0);
			this.paramEBWidthB.Parameter = ProjectorCommand.EbBottomVsw;
			this.paramEBWidthB.Size = new Size(275, 43);
			this.paramEBWidthB.TabIndex = 17;
			this.paramEBWidthB.ValueEnum = 0;
			//
			// paramEBWidthT
			//
			this.paramEBWidthT.BackColor = Color.Transparent;
			this.paramEBWidthT.Caption = "Top blend";
			this.paramEBWidthT.Dock = DockStyle.Top;
			this.paramEBWidthT.Indent1 = 12;
			this.paramEBWidthT.Indent2 = 17;
			this.paramEBWidthT.Indent3 = 220;
			this.paramEBWidthT.LargeChange = 10;
			this.paramEBWidthT.Location = new Point(0, 26);
			this.paramEBWidthT.Name = "paramEBWidthT";
			this.paramEBWidthT.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramEBWidthT.Padding = new Padding(0, 8, 0, 0);
			this.paramEBWidthT.Parameter = ProjectorCommand.EbTopVsw;
			this.paramEBWidthT.Size = new Size(275, 43);
			this.paramEBWidthT.TabIndex = 16;
			this.paramEBWidthT.ValueEnum = 0;
			//
			// buttonEBReset
			//
			this.buttonEBReset.BackColor = Color.Transparent;
			this.buttonEBReset.ButtonAlignment = HorizontalAlignment.Right;
			this.buttonEBReset.ButtonWidth = 78;
			this.buttonEBReset.Caption = "Reset";
			this.buttonEBReset.Dock = DockStyle.Top;
			this.buttonEBReset.Indent1 = 8;
			this.buttonEBReset.Indent2 = 0;
			this.buttonEBReset.Location = new Point(2, 92);
			this.buttonEBReset.Name = "buttonEBReset";
			this.buttonEBReset.Size = new Size(275, 42);
			this.buttonEBReset.TabIndex = 10;
			this.buttonEBReset.ValueEnum = 0;
			this.buttonEBReset.Clicked += new EventHandler(buttonEBReset_Clicked);


			//
			// paramEBAlignPattern
			//
			this.paramEBAlignPattern.BackColor = Color.Transparent;
			this.paramEBAlignPattern.Caption = "Alignment pattern";
			this.paramEBAlignPattern.Dock = DockStyle.Top;
			this.paramEBAlignPattern.Indent1 = 15;
			this.paramEBAlignPattern.Indent2 = 0;
			this.paramEBAlignPattern.Location = new Point(2, 69);
			this.paramEBAlignPattern.Name = "paramEBAlignPattern";
			this.paramEBAlignPattern.Parameter = ProjectorCommand.EB_Pattern;
			this.paramEBAlignPattern.Size = new Size(275, 23);
			this.paramEBAlignPattern.TabIndex = 2;
			this.paramEBAlignPattern.ValueEnum = 0;
			//
			// paramEBStatus
			//
			this.paramEBStatus.BackColor = Color.Transparent;
			this.paramEBStatus.Caption = "Enable Edge Blend";
			this.paramEBStatus.Dock = DockStyle.Top;
			this.paramEBStatus.Indent1 = 15;
			this.paramEBStatus.Indent2 = 0;
			this.paramEBStatus.Location = new Point(2, 46);
			this.paramEBStatus.Name = "paramEBStatus";
			this.paramEBStatus.Parameter = ProjectorCommand.EbEnabled;
			this.paramEBStatus.Size = new Size(275, 23);
			this.paramEBStatus.TabIndex = 58;
			this.paramEBStatus.ValueEnum = 0;
			//
			// headingEBSettings
			//
			this.headingEBSettings.BackColor = Color.Transparent;
			this.headingEBSettings.Caption = "Edge Blend Settings";
			this.headingEBSettings.Dock = DockStyle.Top;
			this.headingEBSettings.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingEBSettings.Image = (Image)resources.GetObject("headingEBSettings.Image");
			this.headingEBSettings.Indent1 = 3;
			this.headingEBSettings.Indent2 = 0;
			this.headingEBSettings.Location = new Point(2, 9);
			this.headingEBSettings.Name = "headingEBSettings";
			this.headingEBSettings.Padding = new Padding(0, 0, 0, 12);
			this.headingEBSettings.SeperatorColor = SystemColors.ControlDark;
			this.headingEBSettings.Size = new Size(275, 37);
			this.headingEBSettings.TabIndex = 0;
			this.headingEBSettings.TabStop = false;
			this.headingEBSettings.ValueEnum = 0;

			this.taskPanePIP.Controls.Add(this.parameterGroupPIP);
			this.taskPanePIP.Dock = DockStyle.Fill;
			this.taskPanePIP.Location = new Point(0, 0);
			this.taskPanePIP.Name = "taskPanePIP";
			this.taskPanePIP.Size = new Size(279, 822);
			this.taskPanePIP.TabIndex = 31;
			this.taskPanePIP.Visible = false;

			this.parameterGroupPIP.AutoScroll = true;
			this.parameterGroupPIP.Controls.Add(this.buttonPIPSwap);
			this.parameterGroupPIP.Controls.Add(this.paramPIPPosition);
			this.parameterGroupPIP.Controls.Add(this.paramPIPInput);
			this.parameterGroupPIP.Controls.Add(this.paramPIPMode);
			this.parameterGroupPIP.Controls.Add(this.headingPIPSettings);
			this.parameterGroupPIP.Dock = DockStyle.Fill;
			this.parameterGroupPIP.Location = new Point(0, 0);
			this.parameterGroupPIP.Name = "parameterGroupPIP";
			this.parameterGroupPIP.Padding = new Padding(2, 8, 2, 2);
			this.parameterGroupPIP.Size = new Size(279, 822);
			this.parameterGroupPIP.TabIndex = 0;
			// 
			// buttonPIPSwap
			// 
			this.buttonPIPSwap.ButtonAlignment = HorizontalAlignment.Right;
			this.buttonPIPSwap.ButtonWidth = 78;
			this.buttonPIPSwap.Caption = "Swap";
			this.buttonPIPSwap.Dock = DockStyle.Top;
			this.buttonPIPSwap.Indent1 = 8;
			this.buttonPIPSwap.Indent2 = 0;
			this.buttonPIPSwap.Location = new Point(2, 126);
			this.buttonPIPSwap.Name = "buttonPIPSwap";
			this.buttonPIPSwap.Size = new Size(275, 30);
			this.buttonPIPSwap.TabIndex = 4;
			this.buttonPIPSwap.ValueEnum = 0;
			this.buttonPIPSwap.Clicked += new EventHandler(this.buttonPIPSwap_Clicked);
			// 
			// paramPIPPosition
			// 
			this.paramPIPPosition.Caption = "Position";
			this.paramPIPPosition.Dock = DockStyle.Top;
			this.paramPIPPosition.Indent1 = 12;
			this.paramPIPPosition.Indent2 = 135;
			this.paramPIPPosition.Indent3 = 245;
			this.paramPIPPosition.Location = new Point(2, 96);
			this.paramPIPPosition.Name = "paramPIPPosition";
			this.paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
			this.paramPIPPosition.Size = new Size(275, 30);
			this.paramPIPPosition.TabIndex = 3;
			this.paramPIPPosition.ValueEnum = 0;
			// 
			// paramPIPInput
			// 
			this.paramPIPInput.Caption = "Input";
			this.paramPIPInput.Dock = DockStyle.Top;
			this.paramPIPInput.Indent1 = 12;
			this.paramPIPInput.Indent2 = 135;
			this.paramPIPInput.Indent3 = 245;
			this.paramPIPInput.Location = new Point(2, 66);
			this.paramPIPInput.Name = "paramPIPInput";
			this.paramPIPInput.Parameter = ProjectorCommand.PipSource;
			this.paramPIPInput.Size = new Size(275, 30);
			this.paramPIPInput.TabIndex = 2;
			this.paramPIPInput.ValueEnum = 0;
			// 
			// paramPIPMode
			// 
			this.paramPIPMode.Caption = "PIP Active";
			this.paramPIPMode.Dock = DockStyle.Top;
			this.paramPIPMode.Indent1 = 16;
			this.paramPIPMode.Indent2 = 0;
			this.paramPIPMode.Location = new Point(2, 40);
			this.paramPIPMode.Name = "paramPIPMode";
			this.paramPIPMode.Parameter = ProjectorCommand.PipEnable;
			this.paramPIPMode.Size = new Size(275, 26);
			this.paramPIPMode.TabIndex = 1;
			this.paramPIPMode.ValueEnum = 0;
			// 
			// headingPIPSettings
			// 
			this.headingPIPSettings.BackColor = Color.Transparent;
			this.headingPIPSettings.Caption = "PIP Settings";
			this.headingPIPSettings.Dock = DockStyle.Top;
			this.headingPIPSettings.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingPIPSettings.Image = (Image)resources.GetObject("headingPIPSettings.Image");
			this.headingPIPSettings.Indent1 = 3;
			this.headingPIPSettings.Indent2 = 0;
			this.headingPIPSettings.Location = new Point(2, 8);
			this.headingPIPSettings.Name = "headingPIPSettings";
			this.headingPIPSettings.Padding = new Padding(0, 0, 0, 8);
			this.headingPIPSettings.SeperatorColor = SystemColors.ControlDark;
			this.headingPIPSettings.Size = new Size(275, 32);
			this.headingPIPSettings.TabIndex = 5;
			this.headingPIPSettings.TabStop = false;
			this.headingPIPSettings.ValueEnum = 0;
			//
			// Power task
			//
			this.taskPanePower.Controls.Add(this.groupPower);
			this.taskPanePower.Dock = DockStyle.Fill;
			this.taskPanePower.Location = new Point(0, 0);
			this.taskPanePower.Name = "taskPanePower";
			this.taskPanePower.Size = new Size(279, 822);
			this.taskPanePower.TabIndex = 38;
			this.taskPanePower.Visible = false;

			this.groupPower.AutoScroll = true;
			this.groupPower.Controls.Add(this.paramSchedule2OffTime);
			this.groupPower.Controls.Add(this.paramSchedule2OffDay);
			this.groupPower.Controls.Add(this.paramSchedule2OnTime);
			this.groupPower.Controls.Add(this.paramSchedule2OnDay);
			this.groupPower.Controls.Add(this.headingPowerSchedule2);
			this.groupPower.Controls.Add(this.paramSchedule1OffTime);
			this.groupPower.Controls.Add(this.paramSchedule1OffDay);
			this.groupPower.Controls.Add(this.paramSchedule1OnTime);
			this.groupPower.Controls.Add(this.paramSchedule1OnDay);
			this.groupPower.Controls.Add(this.headingPowerSchedule1);
			this.groupPower.Controls.Add(this.paramSchedulePower);
			this.groupPower.Controls.Add(this.headingPowerSchedule);
			this.groupPower.Controls.Add(this.paramAutoPowerOff);
			this.groupPower.Controls.Add(this.paramAutoPowerOn);
			this.groupPower.Controls.Add(this.headingPower);
			this.groupPower.Dock = DockStyle.Fill;
			this.groupPower.Location = new Point(0, 0);
			this.groupPower.Name = "groupPower";
			this.groupPower.Padding = new Padding(2, 9, 2, 2);
			this.groupPower.Size = new Size(279, 822);
			this.groupPower.TabIndex = 0;

			//
			// paramSchedule2OffTime
			//
			this.paramSchedule2OffTime.Caption = "Off Time";
			this.paramSchedule2OffTime.Dock = DockStyle.Top;
			this.paramSchedule2OffTime.Indent1 = 12;
			this.paramSchedule2OffTime.Indent2 = 130;
			this.paramSchedule2OffTime.Location = new Point(2, 472);
			this.paramSchedule2OffTime.Name = "paramSchedule2OffTime";
			this.paramSchedule2OffTime.Parameter = ProjectorCommand.OffTime2;
			this.paramSchedule2OffTime.Size = new Size(275, 27);
			this.paramSchedule2OffTime.TabIndex = 28;
			this.paramSchedule2OffTime.ValueEnum = 0;
			//
			// paramSchedule2OffDay
			//
			this.paramSchedule2OffDay.Caption = "Off Day";
			this.paramSchedule2OffDay.Dock = DockStyle.Top;
			this.paramSchedule2OffDay.Indent1 = 12;
			this.paramSchedule2OffDay.Indent2 = 130;
			this.paramSchedule2OffDay.Location = new Point(2, 435);
			this.paramSchedule2OffDay.Name = "paramSchedule2OffDay";
			this.paramSchedule2OffDay.Parameter = ProjectorCommand.OffDay2;
			this.paramSchedule2OffDay.Size = new Size(275, 37);
			this.paramSchedule2OffDay.TabIndex = 32;
			this.paramSchedule2OffDay.ValueEnum = 0;
			//
			// paramSchedule2OnTime
			//
			this.paramSchedule2OnTime.Caption = "On Time";
			this.paramSchedule2OnTime.Dock = DockStyle.Top;
			this.paramSchedule2OnTime.Indent1 = 12;
			this.paramSchedule2OnTime.Indent2 = 130;
			this.paramSchedule2OnTime.Location = new Point(2, 408);
			this.paramSchedule2OnTime.Name = "paramSchedule2OnTime";
			this.paramSchedule2OnTime.Parameter = ProjectorCommand.OnTime2;
			this.paramSchedule2OnTime.Size = new Size(275, 27);
			this.paramSchedule2OnTime.TabIndex = 27;
			this.paramSchedule2OnTime.ValueEnum = 0;
			//
			// paramSchedule2OnDay
			//
			this.paramSchedule2OnDay.Caption = "On Day";
			this.paramSchedule2OnDay.Dock = DockStyle.Top;
			this.paramSchedule2OnDay.Indent1 = 12;
			this.paramSchedule2OnDay.Indent2 = 130;
			this.paramSchedule2OnDay.Location = new Point(2, 371);
			this.paramSchedule2OnDay.Name = "paramSchedule2OnDay";
			this.paramSchedule2OnDay.Parameter = ProjectorCommand.OnDay2;
			this.paramSchedule2OnDay.Size = new Size(275, 37);
			this.paramSchedule2OnDay.TabIndex = 31;
			this.paramSchedule2OnDay.ValueEnum = 0;
			//
			// headingPowerSchedule2
			//
			this.headingPowerSchedule2.BackColor = Color.Transparent;
			this.headingPowerSchedule2.Caption = "Power Schedule 2";
			this.headingPowerSchedule2.Dock = DockStyle.Top;
			this.headingPowerSchedule2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingPowerSchedule2.Image = (Image)resources.GetObject("headingPowerSchedule2.Image");
			this.headingPowerSchedule2.Indent1 = 3;
			this.headingPowerSchedule2.Indent2 = 0;
			this.headingPowerSchedule2.Location = new Point(2, 339);
			this.headingPowerSchedule2.Name = "headingPowerSchedule2";
			this.headingPowerSchedule2.Padding = new Padding(0, 0, 0, 8);
			this.headingPowerSchedule2.SeperatorColor = SystemColors.ControlDark;
			this.headingPowerSchedule2.Size = new Size(275, 32);
			this.headingPowerSchedule2.TabIndex = 23;
			this.headingPowerSchedule2.ValueEnum = 0;
			//
			// paramSchedule1OffTime
			//
			this.paramSchedule1OffTime.Caption = "Off Time";
			this.paramSchedule1OffTime.Dock = DockStyle.Top;
			this.paramSchedule1OffTime.Indent1 = 12;
			this.paramSchedule1OffTime.Indent2 = 130;
			this.paramSchedule1OffTime.Location = new Point(2, 304);
			this.paramSchedule1OffTime.Name = "paramSchedule1OffTime";
			this.paramSchedule1OffTime.Parameter = ProjectorCommand.OffTime;
			this.paramSchedule1OffTime.Size = new Size(275, 35);
			this.paramSchedule1OffTime.TabIndex = 26;
			this.paramSchedule1OffTime.ValueEnum = 0;
			//
			// paramSchedule1OffDay
			//
			this.paramSchedule1OffDay.Caption = "Off Day";
			this.paramSchedule1OffDay.Dock = DockStyle.Top;
			this.paramSchedule1OffDay.Indent1 = 12;
			this.paramSchedule1OffDay.Indent2 = 130;
			this.paramSchedule1OffDay.Location = new Point(2, 267);
			this.paramSchedule1OffDay.Name = "paramSchedule1OffDay";
			this.paramSchedule1OffDay.Parameter = ProjectorCommand.OffDay;
			this.paramSchedule1OffDay.Size = new Size(275, 37);
			this.paramSchedule1OffDay.TabIndex = 30;
			this.paramSchedule1OffDay.ValueEnum = 0;
			//
			// paramSchedule1OnTime
			//
			this.paramSchedule1OnTime.Caption = "On Time";
			this.paramSchedule1OnTime.Dock = DockStyle.Top;
			this.paramSchedule1OnTime.Indent1 = 12;
			this.paramSchedule1OnTime.Indent2 = 130;
			this.paramSchedule1OnTime.Location = new Point(2, 240);
			this.paramSchedule1OnTime.Name = "paramSchedule1OnTime";
			this.paramSchedule1OnTime.Parameter = ProjectorCommand.OnTime;
			this.paramSchedule1OnTime.Size = new Size(275, 27);
			this.paramSchedule1OnTime.TabIndex = 25;
			this.paramSchedule1OnTime.ValueEnum = 0;
			//
			// paramSchedule1OnDay
			//
			this.paramSchedule1OnDay.Caption = "On Day";
			this.paramSchedule1OnDay.Dock = DockStyle.Top;
			this.paramSchedule1OnDay.Indent1 = 12;
			this.paramSchedule1OnDay.Indent2 = 130;
			this.paramSchedule1OnDay.Location = new Point(2, 203);
			this.paramSchedule1OnDay.Name = "paramSchedule1OnDay";
			this.paramSchedule1OnDay.Parameter = ProjectorCommand.OnDay;
			this.paramSchedule1OnDay.Size = new Size(275, 37);
			this.paramSchedule1OnDay.TabIndex = 29;
			this.paramSchedule1OnDay.ValueEnum = 0;
			//
			// headingPowerSchedule1
			//
			this.headingPowerSchedule1.BackColor = Color.Transparent;
			this.headingPowerSchedule1.Caption = "Power Schedule 1";
			this.headingPowerSchedule1.Dock = DockStyle.Top;
			this.headingPowerSchedule1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingPowerSchedule1.Image = (Image)resources.GetObject("headingPowerSchedule1.Image");
			this.headingPowerSchedule1.Indent1 = 3;
			this.headingPowerSchedule1.Indent2 = 0;
			this.headingPowerSchedule1.Location = new Point(2, 171);
			this.headingPowerSchedule1.Name = "headingPowerSchedule1";
			this.headingPowerSchedule1.Padding = new Padding(0, 0, 0, 8);
			this.headingPowerSchedule1.SeperatorColor = SystemColors.ControlDark;
			this.headingPowerSchedule1.Size = new Size(275, 32);
			this.headingPowerSchedule1.TabIndex = 22;
			this.headingPowerSchedule1.ValueEnum = 0;
			//
			// paramSchedulePower
			//
			this.paramSchedulePower.BackColor = Color.Transparent;
			this.paramSchedulePower.Caption = "Enable Power Scheduling";
			this.paramSchedulePower.Dock = DockStyle.Top;
			this.paramSchedulePower.Indent1 = 17;
			this.paramSchedulePower.Indent2 = 0;
			this.paramSchedulePower.Location = new Point(2, 135);
			this.paramSchedulePower.Name = "paramSchedulePower";
			this.paramSchedulePower.Parameter = ProjectorCommand.SchedulePower;
			this.paramSchedulePower.Size = new Size(275, 36);
			this.paramSchedulePower.TabIndex = 34;
			this.paramSchedulePower.ValueEnum = 0;
			//
			// headingPowerSchedule
			//
			this.headingPowerSchedule.BackColor = Color.Transparent;
			this.headingPowerSchedule.Caption = "Scheduling";
			this.headingPowerSchedule.Dock = DockStyle.Top;
			this.headingPowerSchedule.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingPowerSchedule.Image = (Image)resources.GetObject("headingPowerSchedule.Image");
			this.headingPowerSchedule.Indent1 = 3;
			this.headingPowerSchedule.Indent2 = 0;
			this.headingPowerSchedule.Location = new Point(2, 103);
			this.headingPowerSchedule.Name = "headingPowerSchedule";
			this.headingPowerSchedule.Padding = new Padding(0, 0, 0, 8);
			this.headingPowerSchedule.SeperatorColor = SystemColors.ControlDark;
			this.headingPowerSchedule.Size = new Size(275, 32);
			this.headingPowerSchedule.TabIndex = 21;
			this.headingPowerSchedule.ValueEnum = 0;
			//
			// paramAutoPowerOff
			//
			this.paramAutoPowerOff.BackColor = Color.Transparent;
			this.paramAutoPowerOff.Caption = "Auto power Off";
			this.paramAutoPowerOff.Dock = DockStyle.Top;
			this.paramAutoPowerOff.Indent1 = 17;
			this.paramAutoPowerOff.Indent2 = 0;
			this.paramAutoPowerOff.Location = new Point(2, 67);
			this.paramAutoPowerOff.Name = "paramAutoPowerOff";
			this.paramAutoPowerOff.Parameter = ProjectorCommand.AutoPowerOff;
			this.paramAutoPowerOff.Size = new Size(275, 36);
			this.paramAutoPowerOff.TabIndex = 19;
			this.paramAutoPowerOff.ValueEnum = 0;
			//
			// paramAutoPowerOn
			//
			this.paramAutoPowerOn.BackColor = Color.Transparent;
			this.paramAutoPowerOn.Caption = "Auto power On";
			this.paramAutoPowerOn.Dock = DockStyle.Top;
			this.paramAutoPowerOn.Indent1 = 17;
			this.paramAutoPowerOn.Indent2 = 0;
			this.paramAutoPowerOn.Location = new Point(2, 41);
			this.paramAutoPowerOn.Name = "paramAutoPowerOn";
			this.paramAutoPowerOn.Parameter = ProjectorCommand.AutoPowerOn;
			this.paramAutoPowerOn.Size = new Size(275, 26);
			this.paramAutoPowerOn.TabIndex = 18;
			this.paramAutoPowerOn.ValueEnum = 0;
			//
			// headingPower
			//
			this.headingPower.BackColor = Color.Transparent;
			this.headingPower.Caption = "Power";
			this.headingPower.Dock = DockStyle.Top;
			this.headingPower.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingPower.Image = (Image)resources.GetObject("headingPower.Image");
			this.headingPower.Indent1 = 3;
			this.headingPower.Indent2 = 0;
			this.headingPower.Location = new Point(2, 9);
			this.headingPower.Name = "headingPower";
			this.headingPower.Padding = new Padding(0, 0, 0, 8);
			this.headingPower.SeperatorColor = SystemColors.ControlDark;
			this.headingPower.Size = new Size(275, 32);
			this.headingPower.TabIndex = 20;
			this.headingPower.ValueEnum = 0;
			//
			// Input task
			//
			this.taskPaneInput.Controls.Add(this.groupInput);
			this.taskPaneInput.Dock = DockStyle.Fill;
			this.taskPaneInput.Location = new Point(0, 0);
			this.taskPaneInput.Margin = new Padding(9, 58, 3, 3);
			this.taskPaneInput.Name = "taskPaneInput";
			this.taskPaneInput.Size = new Size(279, 822);
			this.taskPaneInput.TabIndex = 1;

			this.groupInput.AutoScroll = true;
			this.groupInput.Controls.Add(this.paramlabelPipInputSrc);
			this.groupInput.Controls.Add(this.linkInputVGASetup);
			this.groupInput.Controls.Add(this.paramTestPattern);
			this.groupInput.Controls.Add(this.headingInputFutherOptions);
			this.groupInput.Controls.Add(this.buttonInputReSync);
			this.groupInput.Controls.Add(this.paramInput);
			this.groupInput.Controls.Add(this.paramInputCaption);
			this.groupInput.Dock = DockStyle.Fill;
			this.groupInput.Location = new Point(0, 0);
			this.groupInput.Name = "groupInput";
			this.groupInput.Padding = new Padding(2, 9, 2, 2);
			this.groupInput.Size = new Size(279, 822);
			this.groupInput.TabIndex = 0;
			this.groupInput.Tag = "";
			// 
			// paramlabelPipInputSrc
			// 
			this.paramlabelPipInputSrc.AutoSize = true;
			this.paramlabelPipInputSrc.Location = new Point(17, 116);
			this.paramlabelPipInputSrc.Name = "paramlabelPipInputSrc";
			this.paramlabelPipInputSrc.Size = new Size(97, 15);
			this.paramlabelPipInputSrc.TabIndex = 19;
			this.paramlabelPipInputSrc.Text = "Pip Source Input:";
			this.paramlabelPipInputSrc.Visible = false;

			this.linkInputVGASetup.BackColor = Color.Transparent;
			this.linkInputVGASetup.Caption = "VGA Setup";
			this.linkInputVGASetup.Enabled = false;
			this.linkInputVGASetup.Image = (Image)resources.GetObject("linkInputVGASetup.Image");
			this.linkInputVGASetup.Indent1 = 15;
			this.linkInputVGASetup.Indent2 = 0;
			this.linkInputVGASetup.Location = new Point(2, 211);
			this.linkInputVGASetup.Name = "linkInputVGASetup";
			this.linkInputVGASetup.Size = new Size(275, 24);
			this.linkInputVGASetup.TabIndex = 16;
			this.linkInputVGASetup.ValueEnum = 0;
			this.linkInputVGASetup.Visible = false;
			this.linkInputVGASetup.Clicked += new EventHandler(linkInputVGASetup_Clicked);
			//
			// paramTestPattern
			//
			this.paramTestPattern.BackColor = Color.Transparent;
			this.paramTestPattern.Indent1 = 12;
			this.paramTestPattern.Indent2 = 109;
			this.paramTestPattern.Indent3 = 248;
			this.paramTestPattern.Location = new Point(2, 176);
			this.paramTestPattern.Name = "paramTestPattern";
			this.paramTestPattern.Parameter = ProjectorCommand.TestPattern;
			this.paramTestPattern.Size = new Size(275, 32);
			this.paramTestPattern.TabIndex = 2;
			this.paramTestPattern.ValueEnum = 0;
			// 
			// headingInputFutherOptions
			// 
			this.headingInputFutherOptions.BackColor = Color.Transparent;
			this.headingInputFutherOptions.Caption = "Further Options";
			this.headingInputFutherOptions.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingInputFutherOptions.Image = (Image)resources.GetObject("headingInputFutherOptions.Image");
			this.headingInputFutherOptions.Indent1 = 3;
			this.headingInputFutherOptions.Indent2 = 0;
			this.headingInputFutherOptions.Location = new Point(2, 144);
			this.headingInputFutherOptions.Name = "headingInputFutherOptions";
			this.headingInputFutherOptions.Padding = new Padding(0, 0, 0, 8);
			this.headingInputFutherOptions.SeperatorColor = SystemColors.ControlDark;
			this.headingInputFutherOptions.Size = new Size(275, 32);
			this.headingInputFutherOptions.TabIndex = 17;
			this.headingInputFutherOptions.ValueEnum = 0;
			//
			// buttonInputReSync
			//
			this.buttonInputReSync.ButtonAlignment = HorizontalAlignment.Right;
			this.buttonInputReSync.ButtonWidth = 78;
			this.buttonInputReSync.Caption = "ReSync";
			this.buttonInputReSync.Dock = DockStyle.Top;
			this.buttonInputReSync.Indent1 = 8;
			this.buttonInputReSync.Indent2 = 0;
			this.buttonInputReSync.Location = new Point(2, 71);
			this.buttonInputReSync.Name = "buttonInputReSync";
			this.buttonInputReSync.Size = new Size(275, 42);
			this.buttonInputReSync.TabIndex = 1;
			this.buttonInputReSync.ValueEnum = 0;
			this.buttonInputReSync.Clicked += new EventHandler(buttonInputReSync_Clicked);
			//
			// paramInput
			//
			this.paramInput.BackColor = Color.Transparent;
			this.paramInput.Dock = DockStyle.Top;
			this.paramInput.Indent1 = 12;
			this.paramInput.Indent2 = 109;
			this.paramInput.Indent3 = 248;
			this.paramInput.Location = new Point(2, 41);
			this.paramInput.Name = "paramInput";
			this.paramInput.Parameter = (ProjectorCommand)1;
			this.paramInput.Size = new Size(275, 30);
			this.paramInput.TabIndex = 0;
			this.paramInput.ValueEnum = 0;
			//
			// paramInputCaption
			//
			this.paramInputCaption.BackColor = Color.Transparent;
			this.paramInputCaption.Caption = "Input";
			this.paramInputCaption.Dock = DockStyle.Top;
			this.paramInputCaption.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.paramInputCaption.Image = (Image)resources.GetObject("paramInputCaption.Image");
			this.paramInputCaption.Indent1 = 1;
			this.paramInputCaption.Indent2 = 0;
			this.paramInputCaption.Location = new Point(2, 9);
			this.paramInputCaption.Name = "paramInputCaption";
			this.paramInputCaption.Padding = new Padding(0, 0, 0, 8);
			this.paramInputCaption.SeperatorColor = SystemColors.ControlDark;
			this.paramInputCaption.Size = new Size(275, 32);
			this.paramInputCaption.TabIndex = 0;
			this.paramInputCaption.TabStop = false;
			this.paramInputCaption.ValueEnum = 0;

			this.taskPaneLaser.Controls.Add(this.groupLaser);
			this.taskPaneLaser.Dock = DockStyle.Fill;
			this.taskPaneLaser.Location = new Point(0, 0);
			this.taskPaneLaser.Name = "taskPaneLaser";
			this.taskPaneLaser.Size = new Size(279, 822);
			this.taskPaneLaser.TabIndex = 13;

			this.groupLaser.AutoScroll = true;
			this.groupLaser.Controls.Add(this.paramMubcRefreshTime);
			this.groupLaser.Controls.Add(this.paramMubcGroup);
			this.groupLaser.Controls.Add(this.paramMubcEnable);
			this.groupLaser.Controls.Add(this.headingLaserMubc);
			this.groupLaser.Controls.Add(this.paramLaserStatus);
			this.groupLaser.Controls.Add(this.paramLaserHours);
			this.groupLaser.Controls.Add(this.headingLamp1);
			this.groupLaser.Controls.Add(this.paramConstantBrightnessTarget);
			this.groupLaser.Controls.Add(this.paramConstantBrightnessState);
			this.groupLaser.Controls.Add(this.paramConstantBrightness);
			this.groupLaser.Controls.Add(this.paramLaserPower);
			this.groupLaser.Controls.Add(this.paramLaserMode);
			this.groupLaser.Controls.Add(this.headingLampMode);
			this.groupLaser.Dock = DockStyle.Fill;
			this.groupLaser.Location = new Point(0, 0);
			this.groupLaser.Name = "groupLaser";
			this.groupLaser.Padding = new Padding(2, 9, 2, 2);
			this.groupLaser.Size = new Size(279, 822);
			this.groupLaser.TabIndex = 0;
			//
			// paramMubcRefreshTime
			//
			this.paramMubcRefreshTime.Caption = "Refresh time (min)";
			this.paramMubcRefreshTime.Dock = DockStyle.Top;
			this.paramMubcRefreshTime.Indent1 = 14;
			this.paramMubcRefreshTime.Indent2 = 17;
			this.paramMubcRefreshTime.Indent3 = 225;
			this.paramMubcRefreshTime.Location = new Point(2, 432);
			this.paramMubcRefreshTime.Name = "paramMubcRefreshTime";
			this.paramMubcRefreshTime.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramMubcRefreshTime.Parameter = ProjectorCommand.MubcRefreshTime;
			this.paramMubcRefreshTime.Size = new Size(275, 44);
			this.paramMubcRefreshTime.TabIndex = 0;
			this.paramMubcRefreshTime.ValueEnum = 0;
			//
			// paramMubcGroup
			//
			this.paramMubcGroup.Caption = "Group";
			this.paramMubcGroup.Dock = DockStyle.Top;
			this.paramMubcGroup.Indent1 = 14;
			this.paramMubcGroup.Indent2 = 17;
			this.paramMubcGroup.Indent3 = 225;
			this.paramMubcGroup.Location = new Point(2, 385);
			this.paramMubcGroup.Name = "paramMubcGroup";
			this.paramMubcGroup.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramMubcGroup.Parameter = ProjectorCommand.MubcGroup;
			this.paramMubcGroup.Size = new Size(275, 47);
			this.paramMubcGroup.TabIndex = 13;
			this.paramMubcGroup.ValueEnum = 0;
			//
			// paramMubcEnable
			//
			this.paramMubcEnable.BackColor = Color.Transparent;
			this.paramMubcEnable.Caption = "Enable";
			this.paramMubcEnable.Dock = DockStyle.Top;
			this.paramMubcEnable.Indent1 = 12;
			this.paramMubcEnable.Indent2 = 135;
			this.paramMubcEnable.Indent3 = 245;
			this.paramMubcEnable.Location = new Point(2, 341);
			this.paramMubcEnable.Name = "paramMubcEnable";
			this.paramMubcEnable.Parameter = ProjectorCommand.MubcEnable;
			this.paramMubcEnable.Size = new Size(275, 44);
			this.paramMubcEnable.TabIndex = 2;
			this.paramMubcEnable.ValueEnum = 0;
			//
			// headingLaserMubc
			//
			this.headingLaserMubc.BackColor = Color.Transparent;
			this.headingLaserMubc.Caption = "MUBC";
			this.headingLaserMubc.Dock = DockStyle.Top;
			this.headingLaserMubc.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLaserMubc.Indent1 = 3;
			this.headingLaserMubc.Indent2 = 0;
			this.headingLaserMubc.Location = new Point(2, 315);
			this.headingLaserMubc.Name = "headingLaserMubc";
			this.headingLaserMubc.Padding = new Padding(0, 0, 0, 8);
			this.headingLaserMubc.SeperatorColor = SystemColors.ControlDark;
			this.headingLaserMubc.Size = new Size(275, 26);
			this.headingLaserMubc.TabIndex = 11;
			this.headingLaserMubc.TabStop = false;
			this.headingLaserMubc.ValueEnum = 0;
			//
			// paramLaserStatus
			//
			this.paramLaserStatus.BackColor = Color.Transparent;
			this.paramLaserStatus.Caption = "Laser status";
			this.paramLaserStatus.Dock = DockStyle.Top;
			this.paramLaserStatus.Indent1 = 14;
			this.paramLaserStatus.Indent2 = 130;
			this.paramLaserStatus.Location = new Point(2, 283);
			this.paramLaserStatus.MultiLineHeight = 23;
			this.paramLaserStatus.Name = "paramLaserStatus";
			this.paramLaserStatus.Parameter = (ProjectorCommand)112;
			this.paramLaserStatus.Size = new Size(275, 32);
			this.paramLaserStatus.TabIndex = 12;
			this.paramLaserStatus.TabStop = false;
			this.paramLaserStatus.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserStatus.ValueEnum = 0;
			this.paramLaserStatus.Visible = false;
			//
			// paramLaserHours
			//
			this.paramLaserHours.BackColor = Color.Transparent;
			this.paramLaserHours.Caption = "Laser hours";
			this.paramLaserHours.Dock = DockStyle.Top;
			this.paramLaserHours.Indent1 = 14;
			this.paramLaserHours.Indent2 = 130;
			this.paramLaserHours.Location = new Point(2, 251);
			this.paramLaserHours.MultiLineHeight = 23;
			this.paramLaserHours.Name = "paramLaserHours";
			this.paramLaserHours.Parameter = ProjectorCommand.LaserHours;
			this.paramLaserHours.Size = new Size(275, 32);
			this.paramLaserHours.TabIndex = 3;
			this.paramLaserHours.TabStop = false;
			this.paramLaserHours.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.paramLaserHours.ValueEnum = 0;
			//
			// headingLamp1
			//
			this.headingLamp1.BackColor = Color.Transparent;
			this.headingLamp1.Caption = "Laser Information";
			this.headingLamp1.Dock = DockStyle.Top;
			this.headingLamp1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLamp1.Image = (Image)resources.GetObject("headingLamp1.Image");
			this.headingLamp1.Indent1 = 3;
			this.headingLamp1.Indent2 = 0;
			this.headingLamp1.Location = new Point(2, 225);
			this.headingLamp1.Name = "headingLamp1";
			this.headingLamp1.Padding = new Padding(0, 0, 0, 8);
			this.headingLamp1.SeperatorColor = SystemColors.ControlDark;
			this.headingLamp1.Size = new Size(275, 26);
			this.headingLamp1.TabIndex = 11;
			this.headingLamp1.TabStop = false;
			this.headingLamp1.ValueEnum = 0;
			//
			// paramConstantBrightnessTarget
			//
			this.paramConstantBrightnessTarget.Caption = "CBC target";
			this.paramConstantBrightnessTarget.Dock = DockStyle.Top;
			this.paramConstantBrightnessTarget.Indent1 = 14;
			this.paramConstantBrightnessTarget.Indent2 = 17;
			this.paramConstantBrightnessTarget.Indent3 = 225;
			this.paramConstantBrightnessTarget.Location = new Point(2, 178);
			this.paramConstantBrightnessTarget.Name = "paramConstantBrightnessTarget";
			this.paramConstantBrightnessTarget.NUDIncrement = new decimal(new int[] {1,0,0,0});
			this.paramConstantBrightnessTarget.Parameter = ProjectorCommand.ConstantBrightnessTarget;
			this.paramConstantBrightnessTarget.Size = new Size(275, 47);
			this.paramConstantBrightnessTarget.TabIndex = 13;
			this.paramConstantBrightnessTarget.ValueEnum = 0;
			//
			// paramConstantBrightnessState
			//
			this.paramConstantBrightnessState.BackColor = Color.Transparent;
			this.paramConstantBrightnessState.Caption = "CBC state";
			this.paramConstantBrightnessState.Dock = DockStyle.Top;
			this.paramConstantBrightnessState.Indent1 = 14;
			this.paramConstantBrightnessState.Indent2 = 130;
			this.paramConstantBrightnessState.Location = new Point(2, 146);
			this.paramConstantBrightnessState.MultiLineHeight = 23;
			this.paramConstantBrightnessState.Name = "paramConstantBrightnessState";
			this.paramConstantBrightnessState.Parameter = ProjectorCommand.ConstantBrightnessState;
			this.paramConstantBrightnessState.Size = new Size(275, 32);
			this.paramConstantBrightnessState.TabIndex = 13;
			this.paramConstantBrightnessState.TextFont = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.paramConstantBrightnessState.ValueEnum = 0;
			//
			// paramConstantBrightness
			//
			this.paramConstantBrightness.Caption = "Constant brightness";
			this.paramConstantBrightness.Dock = DockStyle.Top;
			this.paramConstantBrightness.Indent1 = 16;
			this.paramConstantBrightness.Indent2 = 0;
			this.paramConstantBrightness.Location = new Point(2, 118);
			this.paramConstantBrightness.Name = "paramConstantBrightness";
			this.paramConstantBrightness.Parameter = ProjectorCommand.ConstantBrightness;
			this.paramConstantBrightness.Size = new Size(275, 28);
			this.paramConstantBrightness.TabIndex = 13;
			this.paramConstantBrightness.ValueEnum = 0;
			//
			// paramLaserPower
			//
			this.paramLaserPower.BackColor = Color.Transparent;
			this.paramLaserPower.Caption = "Laser power";
			this.paramLaserPower.Dock = DockStyle.Top;
			this.paramLaserPower.Enabled = false;
			this.paramLaserPower.Indent1 = 12;
			this.paramLaserPower.Indent2 = 17;
			this.paramLaserPower.Indent3 = 225;
			this.paramLaserPower.Location = new Point(2, 76);
		}
	}
}
