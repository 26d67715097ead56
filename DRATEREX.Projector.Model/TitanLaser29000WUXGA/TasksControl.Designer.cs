using System;
using System.ComponentModel;

namespace DRATEREX.Projector.Model.TitanLaser29000WUXGA
{
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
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
            this.linkSizePosition.Visible = false;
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
            this.expandableContainerEBStart.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBStart.CaptionImage")));
            this.expandableContainerEBStart.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBStart.CollapseImage")));
            this.expandableContainerEBStart.Controls.Add(this.paramEBStartR);
            this.expandableContainerEBStart.Controls.Add(this.paramEBStartL);
            this.expandableContainerEBStart.Controls.Add(this.paramEBStartB);
            this.expandableContainerEBStart.Controls.Add(this.paramEBStartT);
            this.expandableContainerEBStart.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBStart.ExpandedHeight = 211;
            this.expandableContainerEBStart.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBStart.ExpandImage")));
            this.expandableContainerEBStart.IsExpanded = false;
            this.expandableContainerEBStart.Location = new System.Drawing.Point(2, 212);
            this.expandableContainerEBStart.Name = "expandableContainerEBStart";
            this.expandableContainerEBStart.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBStart.TabIndex = 59;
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
            this.paramEBStartR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBStartR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBStartR.Parameter = ((Tools.ProjectorCommand)(EB_WIDTH_OFF));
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
            this.paramEBStartL.Parameter = ((Tools.ProjectorCommand)(198));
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
            this.paramEBStartB.Parameter = ((Tools.ProjectorCommand)(201));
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
            this.paramEBStartT.Parameter = ((Tools.ProjectorCommand)(TCGDMX_MINIMUM));
            this.paramEBStartT.Size = new System.Drawing.Size(275, 43);
            this.paramEBStartT.TabIndex = 16;
            this.paramEBStartT.ValueEnum = 0;
            // 
            // expandableContainerEBBLURGB
            // 
            this.expandableContainerEBBLURGB.Caption = "Black Level Uplift";
            this.expandableContainerEBBLURGB.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CaptionImage")));
            this.expandableContainerEBBLURGB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CollapseImage")));
            this.expandableContainerEBBLURGB.Controls.Add(this.buttonEBAllDecrement);
            this.expandableContainerEBBLURGB.Controls.Add(this.buttonEBAllIncrement);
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
            // buttonEBAllDecrement
            // 
            this.buttonEBAllDecrement.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonEBAllDecrement.ButtonWidth = 78;
            this.buttonEBAllDecrement.Caption = "All -";
            this.buttonEBAllDecrement.Indent1 = 3;
            this.buttonEBAllDecrement.Indent2 = 0;
            this.buttonEBAllDecrement.Location = new System.Drawing.Point(120, 161);
            this.buttonEBAllDecrement.Name = "buttonEBAllDecrement";
            this.buttonEBAllDecrement.Size = new System.Drawing.Size(251, 30);
            this.buttonEBAllDecrement.TabIndex = 4;
            this.buttonEBAllDecrement.ValueEnum = 0;
            this.buttonEBAllDecrement.Clicked += new System.EventHandler(this.buttonEBAllDecrement_Clicked);
            // 
            // buttonEBAllIncrement
            // 
            this.buttonEBAllIncrement.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonEBAllIncrement.ButtonWidth = 78;
            this.buttonEBAllIncrement.Caption = "All +";
            this.buttonEBAllIncrement.Indent1 = 3;
            this.buttonEBAllIncrement.Indent2 = 0;
            this.buttonEBAllIncrement.Location = new System.Drawing.Point(22, 161);
            this.buttonEBAllIncrement.Name = "buttonEBAllIncrement";
            this.buttonEBAllIncrement.Size = new System.Drawing.Size(98, 30);
            this.buttonEBAllIncrement.TabIndex = 3;
            this.buttonEBAllIncrement.ValueEnum = 0;
            this.buttonEBAllIncrement.Clicked += new System.EventHandler(this.buttonEBAllIncrement_Clicked);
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
            this.paramEBBLUBlue.Parameter = ((Tools.ProjectorCommand)(211));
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
            this.paramEBBLUGreen.Parameter = ((Tools.ProjectorCommand)(210));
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
            this.paramEBBLURed.Parameter = ((Tools.ProjectorCommand)(209));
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
            this.paramEBBLUR.Parameter = ((Tools.ProjectorCommand)(213));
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
            this.paramEBBLUL.Parameter = ((Tools.ProjectorCommand)(212));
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
            this.paramEBBLUB.Parameter = ((Tools.ProjectorCommand)(221));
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
            this.paramEBBLUT.Parameter = ((Tools.ProjectorCommand)(218));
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
            this.expandableContainerEBWidth.TabIndex = 050;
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
            this.paramEBWidthR.Parameter = ((Tools.ProjectorCommand)(217));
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
            this.paramEBWidthL.Parameter = ((Tools.ProjectorCommand)(216));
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
            this.paramEBWidthB.Parameter = ((Tools.ProjectorCommand)(215));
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
            this.paramEBWidthT.Parameter = ((Tools.ProjectorCommand)(214));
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
            this.paramEBAlignPattern.Parameter = ((Tools.ProjectorCommand)(207));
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
            this.paramEBStatus.Parameter = ((Tools.ProjectorCommand)(206));
            this.paramEBStatus.Size = new System.Drawing.Size(275, 23);
            this.paramEBStatus.TabIndex = 58;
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
            // taskPanePower
            // 
            this.taskPanePower.Controls.Add(this.groupPower);
            this.taskPanePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePower.Location = new System.Drawing.Point(0, 0);
            this.taskPanePower.Name = "taskPanePower";
            this.taskPanePower.Size = new System.Drawing.Size(279, 822);
            this.taskPanePower.TabIndex = 38;
            this.taskPanePower.Visible = false;
            // 
            // groupPower
            // 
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
            this.groupPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPower.Location = new System.Drawing.Point(0, 0);
            this.groupPower.Name = "groupPower";
            this.groupPower.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupPower.Size = new System.Drawing.Size(279, 822);
            this.groupPower.TabIndex = 0;
            // 
            // paramSchedule2OffTime
            // 
            this.paramSchedule2OffTime.Caption = "Off Time";
            this.paramSchedule2OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OffTime.Indent1 = 12;
            this.paramSchedule2OffTime.Indent2 = 130;
            this.paramSchedule2OffTime.Location = new System.Drawing.Point(2, 472);
            this.paramSchedule2OffTime.Name = "paramSchedule2OffTime";
            this.paramSchedule2OffTime.Parameter = ((Tools.ProjectorCommand)(520));
            this.paramSchedule2OffTime.Size = new System.Drawing.Size(275, 27);
            this.paramSchedule2OffTime.TabIndex = 28;
            this.paramSchedule2OffTime.ValueEnum = 0;
            // 
            // paramSchedule2OffDay
            // 
            this.paramSchedule2OffDay.Caption = "Off Day";
            this.paramSchedule2OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OffDay.Indent1 = 12;
            this.paramSchedule2OffDay.Indent2 = 130;
            this.paramSchedule2OffDay.Location = new System.Drawing.Point(2, 435);
            this.paramSchedule2OffDay.Name = "paramSchedule2OffDay";
            this.paramSchedule2OffDay.Parameter = ((Tools.ProjectorCommand)(519));
            this.paramSchedule2OffDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule2OffDay.TabIndex = 32;
            this.paramSchedule2OffDay.ValueEnum = 0;
            // 
            // paramSchedule2OnTime
            // 
            this.paramSchedule2OnTime.Caption = "On Time";
            this.paramSchedule2OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OnTime.Indent1 = 12;
            this.paramSchedule2OnTime.Indent2 = 130;
            this.paramSchedule2OnTime.Location = new System.Drawing.Point(2, 408);
            this.paramSchedule2OnTime.Name = "paramSchedule2OnTime";
            this.paramSchedule2OnTime.Parameter = ((Tools.ProjectorCommand)(518));
            this.paramSchedule2OnTime.Size = new System.Drawing.Size(275, 27);
            this.paramSchedule2OnTime.TabIndex = 27;
            this.paramSchedule2OnTime.ValueEnum = 0;
            // 
            // paramSchedule2OnDay
            // 
            this.paramSchedule2OnDay.Caption = "On Day";
            this.paramSchedule2OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule2OnDay.Indent1 = 12;
            this.paramSchedule2OnDay.Indent2 = 130;
            this.paramSchedule2OnDay.Location = new System.Drawing.Point(2, 371);
            this.paramSchedule2OnDay.Name = "paramSchedule2OnDay";
            this.paramSchedule2OnDay.Parameter = ((Tools.ProjectorCommand)(517));
            this.paramSchedule2OnDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule2OnDay.TabIndex = 31;
            this.paramSchedule2OnDay.ValueEnum = 0;
            // 
            // headingPowerSchedule2
            // 
            this.headingPowerSchedule2.BackColor = System.Drawing.Color.Transparent;
            this.headingPowerSchedule2.Caption = "Power Schedule 2";
            this.headingPowerSchedule2.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPowerSchedule2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPowerSchedule2.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule2.Image")));
            this.headingPowerSchedule2.Indent1 = 3;
            this.headingPowerSchedule2.Indent2 = 0;
            this.headingPowerSchedule2.Location = new System.Drawing.Point(2, 339);
            this.headingPowerSchedule2.Name = "headingPowerSchedule2";
            this.headingPowerSchedule2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPowerSchedule2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPowerSchedule2.Size = new System.Drawing.Size(275, 32);
            this.headingPowerSchedule2.TabIndex = 23;
            this.headingPowerSchedule2.ValueEnum = 0;
            // 
            // paramSchedule1OffTime
            // 
            this.paramSchedule1OffTime.Caption = "Off Time";
            this.paramSchedule1OffTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OffTime.Indent1 = 12;
            this.paramSchedule1OffTime.Indent2 = 130;
            this.paramSchedule1OffTime.Location = new System.Drawing.Point(2, 304);
            this.paramSchedule1OffTime.Name = "paramSchedule1OffTime";
            this.paramSchedule1OffTime.Parameter = ((Tools.ProjectorCommand)(516));
            this.paramSchedule1OffTime.Size = new System.Drawing.Size(275, 35);
            this.paramSchedule1OffTime.TabIndex = 26;
            this.paramSchedule1OffTime.ValueEnum = 0;
            // 
            // paramSchedule1OffDay
            // 
            this.paramSchedule1OffDay.Caption = "Off Day";
            this.paramSchedule1OffDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OffDay.Indent1 = 12;
            this.paramSchedule1OffDay.Indent2 = 130;
            this.paramSchedule1OffDay.Location = new System.Drawing.Point(2, 267);
            this.paramSchedule1OffDay.Name = "paramSchedule1OffDay";
            this.paramSchedule1OffDay.Parameter = ((Tools.ProjectorCommand)(515));
            this.paramSchedule1OffDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule1OffDay.TabIndex = 30;
            this.paramSchedule1OffDay.ValueEnum = 0;
            // 
            // paramSchedule1OnTime
            // 
            this.paramSchedule1OnTime.Caption = "On Time";
            this.paramSchedule1OnTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OnTime.Indent1 = 12;
            this.paramSchedule1OnTime.Indent2 = 130;
            this.paramSchedule1OnTime.Location = new System.Drawing.Point(2, 240);
            this.paramSchedule1OnTime.Name = "paramSchedule1OnTime";
            this.paramSchedule1OnTime.Parameter = ((Tools.ProjectorCommand)(514));
            this.paramSchedule1OnTime.Size = new System.Drawing.Size(275, 27);
            this.paramSchedule1OnTime.TabIndex = 25;
            this.paramSchedule1OnTime.ValueEnum = 0;
            // 
            // paramSchedule1OnDay
            // 
            this.paramSchedule1OnDay.Caption = "On Day";
            this.paramSchedule1OnDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedule1OnDay.Indent1 = 12;
            this.paramSchedule1OnDay.Indent2 = 130;
            this.paramSchedule1OnDay.Location = new System.Drawing.Point(2, 203);
            this.paramSchedule1OnDay.Name = "paramSchedule1OnDay";
            this.paramSchedule1OnDay.Parameter = ((Tools.ProjectorCommand)(513));
            this.paramSchedule1OnDay.Size = new System.Drawing.Size(275, 37);
            this.paramSchedule1OnDay.TabIndex = 29;
            this.paramSchedule1OnDay.ValueEnum = 0;
            // 
            // headingPowerSchedule1
            // 
            this.headingPowerSchedule1.BackColor = System.Drawing.Color.Transparent;
            this.headingPowerSchedule1.Caption = "Power Schedule 1";
            this.headingPowerSchedule1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPowerSchedule1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPowerSchedule1.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule1.Image")));
            this.headingPowerSchedule1.Indent1 = 3;
            this.headingPowerSchedule1.Indent2 = 0;
            this.headingPowerSchedule1.Location = new System.Drawing.Point(2, 171);
            this.headingPowerSchedule1.Name = "headingPowerSchedule1";
            this.headingPowerSchedule1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPowerSchedule1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPowerSchedule1.Size = new System.Drawing.Size(275, 32);
            this.headingPowerSchedule1.TabIndex = 22;
            this.headingPowerSchedule1.ValueEnum = 0;
            // 
            // paramSchedulePower
            // 
            this.paramSchedulePower.BackColor = System.Drawing.Color.Transparent;
            this.paramSchedulePower.Caption = "Enable Power Scheduling";
            this.paramSchedulePower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSchedulePower.Indent1 = 17;
            this.paramSchedulePower.Indent2 = 0;
            this.paramSchedulePower.Location = new System.Drawing.Point(2, 135);
            this.paramSchedulePower.Name = "paramSchedulePower";
            this.paramSchedulePower.Parameter = ((Tools.ProjectorCommand)(512));
            this.paramSchedulePower.Size = new System.Drawing.Size(275, 36);
            this.paramSchedulePower.TabIndex = 34;
            this.paramSchedulePower.ValueEnum = 0;
            // 
            // headingPowerSchedule
            // 
            this.headingPowerSchedule.BackColor = System.Drawing.Color.Transparent;
            this.headingPowerSchedule.Caption = "Scheduling";
            this.headingPowerSchedule.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPowerSchedule.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPowerSchedule.Image = ((System.Drawing.Image)(resources.GetObject("headingPowerSchedule.Image")));
            this.headingPowerSchedule.Indent1 = 3;
            this.headingPowerSchedule.Indent2 = 0;
            this.headingPowerSchedule.Location = new System.Drawing.Point(2, 103);
            this.headingPowerSchedule.Name = "headingPowerSchedule";
            this.headingPowerSchedule.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPowerSchedule.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPowerSchedule.Size = new System.Drawing.Size(275, 32);
            this.headingPowerSchedule.TabIndex = 21;
            this.headingPowerSchedule.ValueEnum = 0;
            // 
            // paramAutoPowerOff
            // 
            this.paramAutoPowerOff.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerOff.Caption = "Auto power Off";
            this.paramAutoPowerOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOff.Indent1 = 17;
            this.paramAutoPowerOff.Indent2 = 0;
            this.paramAutoPowerOff.Location = new System.Drawing.Point(2, 67);
            this.paramAutoPowerOff.Name = "paramAutoPowerOff";
            this.paramAutoPowerOff.Parameter = ((Tools.ProjectorCommand)(327));
            this.paramAutoPowerOff.Size = new System.Drawing.Size(275, 36);
            this.paramAutoPowerOff.TabIndex = 19;
            this.paramAutoPowerOff.ValueEnum = 0;
            // 
            // paramAutoPowerOn
            // 
            this.paramAutoPowerOn.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoPowerOn.Caption = "Auto power On";
            this.paramAutoPowerOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAutoPowerOn.Indent1 = 17;
            this.paramAutoPowerOn.Indent2 = 0;
            this.paramAutoPowerOn.Location = new System.Drawing.Point(2, 41);
            this.paramAutoPowerOn.Name = "paramAutoPowerOn";
            this.paramAutoPowerOn.Parameter = ((Tools.ProjectorCommand)(328));
            this.paramAutoPowerOn.Size = new System.Drawing.Size(275, 26);
            this.paramAutoPowerOn.TabIndex = 18;
            this.paramAutoPowerOn.ValueEnum = 0;
            // 
            // headingPower
            // 
            this.headingPower.BackColor = System.Drawing.Color.Transparent;
            this.headingPower.Caption = "Power";
            this.headingPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPower.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPower.Image = ((System.Drawing.Image)(resources.GetObject("headingPower.Image")));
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
            this.groupLaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLaser.Location = new System.Drawing.Point(0, 0);
            this.groupLaser.Name = "groupLaser";
            this.groupLaser.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLaser.Size = new System.Drawing.Size(279, 822);
            this.groupLaser.TabIndex = 0;
            // 
            // paramMubcRefreshTime
            // 
            this.paramMubcRefreshTime.Caption = "Refresh time (min)";
            this.paramMubcRefreshTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMubcRefreshTime.Indent1 = 14;
            this.paramMubcRefreshTime.Indent2 = 17; 
            this.paramMubcRefreshTime.Indent3 = 225;
            this.paramMubcRefreshTime.Location = new System.Drawing.Point(2, 432);
            this.paramMubcRefreshTime.Name = "paramMubcRefreshTime";
            this.paramMubcRefreshTime.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramMubcRefreshTime.Parameter = ((Tools.ProjectorCommand)(573));
            this.paramMubcRefreshTime.Size = new System.Drawing.Size(275, 44);
            this.paramMubcRefreshTime.TabIndex = 0;
            this.paramMubcRefreshTime.ValueEnum = 0;
            // 
            // paramMubcGroup
            // 
            this.paramMubcGroup.Caption = "Group";
            this.paramMubcGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMubcGroup.Indent1 = 14;
            this.paramMubcGroup.Indent2 = 17;             this.paramMubcGroup.Indent3 = 225;
            this.paramMubcGroup.Location = new System.Drawing.Point(2, 385);
            this.paramMubcGroup.Name = "paramMubcGroup";
            this.paramMubcGroup.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramMubcGroup.Parameter = ((Tools.ProjectorCommand)(572));
            this.paramMubcGroup.Size = new System.Drawing.Size(275, 47);
            this.paramMubcGroup.TabIndex = 13;
            this.paramMubcGroup.ValueEnum = 0;
            // 
            // paramMubcEnable
            // 
            this.paramMubcEnable.BackColor = System.Drawing.Color.Transparent;
            this.paramMubcEnable.Caption = "Enable";
            this.paramMubcEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMubcEnable.Indent1 = 12;
            this.paramMubcEnable.Indent2 = 135;
            this.paramMubcEnable.Indent3 = 245;
            this.paramMubcEnable.Location = new System.Drawing.Point(2, 341);
            this.paramMubcEnable.Name = "paramMubcEnable";
            this.paramMubcEnable.Parameter = ((Tools.ProjectorCommand)(571));
            this.paramMubcEnable.Size = new System.Drawing.Size(275, 44);
            this.paramMubcEnable.TabIndex = 2;
            this.paramMubcEnable.ValueEnum = 0;
            // 
            // headingLaserMubc
            // 
            this.headingLaserMubc.BackColor = System.Drawing.Color.Transparent;
            this.headingLaserMubc.Caption = "MUBC";
            this.headingLaserMubc.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLaserMubc.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLaserMubc.Indent1 = 3;
            this.headingLaserMubc.Indent2 = 0;
            this.headingLaserMubc.Location = new System.Drawing.Point(2, 315);
            this.headingLaserMubc.Name = "headingLaserMubc";
            this.headingLaserMubc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLaserMubc.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLaserMubc.Size = new System.Drawing.Size(275, 26);
            this.headingLaserMubc.TabIndex = 11;
            this.headingLaserMubc.TabStop = false;
            this.headingLaserMubc.ValueEnum = 0;
            // 
            // paramLaserStatus
            // 
            this.paramLaserStatus.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserStatus.Caption = "Laser status";
            this.paramLaserStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserStatus.Indent1 = 14;
            this.paramLaserStatus.Indent2 = 130;
            this.paramLaserStatus.Location = new System.Drawing.Point(2, 283);
            this.paramLaserStatus.MultiLineHeight = 23;
            this.paramLaserStatus.Name = "paramLaserStatus";
            this.paramLaserStatus.Parameter = ((Tools.ProjectorCommand)(112));
            this.paramLaserStatus.Size = new System.Drawing.Size(275, 32);
            this.paramLaserStatus.TabIndex = 12;
            this.paramLaserStatus.TabStop = false;
            this.paramLaserStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.paramLaserHours.Location = new System.Drawing.Point(2, 251);
            this.paramLaserHours.MultiLineHeight = 23;
            this.paramLaserHours.Name = "paramLaserHours";
            this.paramLaserHours.Parameter = ((Tools.ProjectorCommand)(112));
            this.paramLaserHours.Size = new System.Drawing.Size(275, 32);
            this.paramLaserHours.TabIndex = 3;
            this.paramLaserHours.TabStop = false;
            this.paramLaserHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserHours.ValueEnum = 0;
            // 
            // headingLamp1
            // 
            this.headingLamp1.BackColor = System.Drawing.Color.Transparent;
            this.headingLamp1.Caption = "Laser Information";
            this.headingLamp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLamp1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLamp1.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp1.Image")));
            this.headingLamp1.Indent1 = 3;
            this.headingLamp1.Indent2 = 0;
            this.headingLamp1.Location = new System.Drawing.Point(2, 225);
            this.headingLamp1.Name = "headingLamp1";
            this.headingLamp1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLamp1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLamp1.Size = new System.Drawing.Size(275, 26);
            this.headingLamp1.TabIndex = 11;
            this.headingLamp1.TabStop = false;
            this.headingLamp1.ValueEnum = 0;
            // 
            // paramConstantBrightnessTarget
            // 
            this.paramConstantBrightnessTarget.Caption = "CBC target";
            this.paramConstantBrightnessTarget.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramConstantBrightnessTarget.Indent1 = 14;
            this.paramConstantBrightnessTarget.Indent2 = 17; 
            this.paramConstantBrightnessTarget.Indent3 = 225;
            this.paramConstantBrightnessTarget.Location = new System.Drawing.Point(2, 178);
            this.paramConstantBrightnessTarget.Name = "paramConstantBrightnessTarget";
            this.paramConstantBrightnessTarget.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramConstantBrightnessTarget.Parameter = ((Tools.ProjectorCommand)(569));
            this.paramConstantBrightnessTarget.Size = new System.Drawing.Size(275, 47);
            this.paramConstantBrightnessTarget.TabIndex = 13;
            this.paramConstantBrightnessTarget.ValueEnum = 0;
            // 
            // paramConstantBrightnessState
            // 
            this.paramConstantBrightnessState.BackColor = System.Drawing.Color.Transparent;
            this.paramConstantBrightnessState.Caption = "CBC state";
            this.paramConstantBrightnessState.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramConstantBrightnessState.Indent1 = 14;
            this.paramConstantBrightnessState.Indent2 = 130;
            this.paramConstantBrightnessState.Location = new System.Drawing.Point(2, 146);
            this.paramConstantBrightnessState.MultiLineHeight = 23;
            this.paramConstantBrightnessState.Name = "paramConstantBrightnessState";
            this.paramConstantBrightnessState.Parameter = ((Tools.ProjectorCommand)(570));
            this.paramConstantBrightnessState.Size = new System.Drawing.Size(275, 32);
            this.paramConstantBrightnessState.TabIndex = 13;
            this.paramConstantBrightnessState.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramConstantBrightnessState.ValueEnum = 0;
            // 
            // paramConstantBrightness
            // 
            this.paramConstantBrightness.Caption = "Constant brightness";
            this.paramConstantBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramConstantBrightness.Indent1 = 16;
            this.paramConstantBrightness.Indent2 = 0;
            this.paramConstantBrightness.Location = new System.Drawing.Point(2, 118);
            this.paramConstantBrightness.Name = "paramConstantBrightness";
            this.paramConstantBrightness.Parameter = ((Tools.ProjectorCommand)(568));
            this.paramConstantBrightness.Size = new System.Drawing.Size(275, 28);
            this.paramConstantBrightness.TabIndex = 13;
            this.paramConstantBrightness.ValueEnum = 0;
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
            this.paramLaserPower.Location = new System.Drawing.Point(2, 76);
            this.paramLaserPower.Name = "paramLaserPower";
            this.paramLaserPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramLaserPower.Parameter = ((Tools.ProjectorCommand)(107));
            this.paramLaserPower.Size = new System.Drawing.Size(275, 42);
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
            this.paramLaserMode.Parameter = ((Tools.ProjectorCommand)(108));
            this.paramLaserMode.Size = new System.Drawing.Size(275, 35);
            this.paramLaserMode.TabIndex = 0;
            this.paramLaserMode.ValueEnum = 0;
            // 
            // headingLampMode
            // 
            this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
            this.headingLampMode.Caption = "Laser Settings";
            this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLampMode.Image = ((System.Drawing.Image)(resources.GetObject("headingLampMode.Image")));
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
            // taskPaneEdidMode
            // 
            this.taskPaneEdidMode.Controls.Add(this.groupEdidMode);
            this.taskPaneEdidMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEdidMode.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEdidMode.Name = "taskPaneEdidMode";
            this.taskPaneEdidMode.Size = new System.Drawing.Size(279, 822);
            this.taskPaneEdidMode.TabIndex = 13;
            // 
            // groupEdidMode
            // 
            this.groupEdidMode.AutoScroll = true;
            this.groupEdidMode.Controls.Add(this.paramEdidModeHdbt);
            this.groupEdidMode.Controls.Add(this.paramEdidModeDp);
            this.groupEdidMode.Controls.Add(this.paramEdidModeHdmi4);
            this.groupEdidMode.Controls.Add(this.paramEdidModeHdmi3);
            this.groupEdidMode.Controls.Add(this.paramEdidModeHdmi2);
            this.groupEdidMode.Controls.Add(this.paramEdidModeHdmi1);
            this.groupEdidMode.Controls.Add(this.headingEdidMode);
            this.groupEdidMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEdidMode.Location = new System.Drawing.Point(0, 0);
            this.groupEdidMode.Name = "groupEdidMode";
            this.groupEdidMode.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEdidMode.Size = new System.Drawing.Size(279, 822);
            this.groupEdidMode.TabIndex = 0;
            // 
            // paramEdidModeHdbt
            // 
            this.paramEdidModeHdbt.Caption = "HDBaseT";
            this.paramEdidModeHdbt.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeHdbt.Indent1 = 12;
            this.paramEdidModeHdbt.Indent2 = 118;
            this.paramEdidModeHdbt.Indent3 = 248;
            this.paramEdidModeHdbt.Location = new System.Drawing.Point(2, 171);
            this.paramEdidModeHdbt.Name = "paramEdidModeHdbt";
            this.paramEdidModeHdbt.Parameter = ((Tools.ProjectorCommand)(566));
            this.paramEdidModeHdbt.Size = new System.Drawing.Size(275, 26);
            this.paramEdidModeHdbt.TabIndex = 12;
            this.paramEdidModeHdbt.ValueEnum = 0;
            // 
            // paramEdidModeDp
            // 
            this.paramEdidModeDp.Caption = "DisplayPort";
            this.paramEdidModeDp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeDp.Indent1 = 12;
            this.paramEdidModeDp.Indent2 = 118;
            this.paramEdidModeDp.Indent3 = 248;
            this.paramEdidModeDp.Location = new System.Drawing.Point(2, 145);
            this.paramEdidModeDp.Name = "paramEdidModeDp";
            this.paramEdidModeDp.Parameter = ((Tools.ProjectorCommand)(565));
            this.paramEdidModeDp.Size = new System.Drawing.Size(275, 26);
            this.paramEdidModeDp.TabIndex = 12;
            this.paramEdidModeDp.ValueEnum = 0;
            // 
            // paramEdidModeHdmi4
            // 
            this.paramEdidModeHdmi4.Caption = "HDMI 4";
            this.paramEdidModeHdmi4.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeHdmi4.Indent1 = 12;
            this.paramEdidModeHdmi4.Indent2 = 118;
            this.paramEdidModeHdmi4.Indent3 = 248;
            this.paramEdidModeHdmi4.Location = new System.Drawing.Point(2, 119);
            this.paramEdidModeHdmi4.Name = "paramEdidModeHdmi4";
            this.paramEdidModeHdmi4.Parameter = ((Tools.ProjectorCommand)(564));
            this.paramEdidModeHdmi4.Size = new System.Drawing.Size(275, 26);
            this.paramEdidModeHdmi4.TabIndex = 12;
            this.paramEdidModeHdmi4.ValueEnum = 0;
            // 
            // paramEdidModeHdmi3
            // 
            this.paramEdidModeHdmi3.Caption = "HDMI 3";
            this.paramEdidModeHdmi3.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeHdmi3.Indent1 = 12;
            this.paramEdidModeHdmi3.Indent2 = 118;
            this.paramEdidModeHdmi3.Indent3 = 248;
            this.paramEdidModeHdmi3.Location = new System.Drawing.Point(2, 93);
            this.paramEdidModeHdmi3.Name = "paramEdidModeHdmi3";
            this.paramEdidModeHdmi3.Parameter = ((Tools.ProjectorCommand)(563));
            this.paramEdidModeHdmi3.Size = new System.Drawing.Size(275, 26);
            this.paramEdidModeHdmi3.TabIndex = 12;
            this.paramEdidModeHdmi3.ValueEnum = 0;
            // 
            // paramEdidModeHdmi2
            // 
            this.paramEdidModeHdmi2.Caption = "HDMI 2";
            this.paramEdidModeHdmi2.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeHdmi2.Indent1 = 12;
            this.paramEdidModeHdmi2.Indent2 = 118;
            this.paramEdidModeHdmi2.Indent3 = 248;
            this.paramEdidModeHdmi2.Location = new System.Drawing.Point(2, 67);
            this.paramEdidModeHdmi2.Name = "paramEdidModeHdmi2";
            this.paramEdidModeHdmi2.Parameter = ((Tools.ProjectorCommand)(562));
            this.paramEdidModeHdmi2.Size = new System.Drawing.Size(275, 26);
            this.paramEdidModeHdmi2.TabIndex = 12;
            this.paramEdidModeHdmi2.ValueEnum = 0;
            // 
            // paramEdidModeHdmi1
            // 
            this.paramEdidModeHdmi1.Caption = "HDMI 1";
            this.paramEdidModeHdmi1.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEdidModeHdmi1.Indent1 = 12;
            this.paramEdidModeHdmi1.Indent2 = 118;
            this.paramEdidModeHdmi1.Indent3 = 248;
            this.paramEdidModeHdmi1.Location = new System.Drawing.Point(2, 41);
        }
    }
}
