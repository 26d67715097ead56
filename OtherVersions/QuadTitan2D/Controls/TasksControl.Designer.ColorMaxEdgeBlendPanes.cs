namespace DRATEREX.Controls.QuadTitan2D
{
    #pragma warning disable CS8981
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using DRATEREX.Custom.Controls;
    using DRATEREX.Fonts;
    using DRATEREX.LinearAlgebra;
    using DRATEREX.Projector;
    using DRATEREX.Shared;
    using Size = System.Drawing.Size;

    #endregion Using Directives


    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {

        #region Initialize Component

        private void InitializeComponentPart6()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
            groupEBWidth.Controls.Add(paramEBWidthT);
            groupEBWidth.Controls.Add(headingEBWidth);
            groupEBWidth.Dock = DockStyle.Fill;
            groupEBWidth.Location = new Point(0, 0);
            groupEBWidth.Name = "groupEBWidth";
            groupEBWidth.Padding = new Padding(2, 9, 2, 2);
            groupEBWidth.Size = new Size(279, 797);
            groupEBWidth.TabIndex = 0;

            paramEBWidthR.BackColor = Color.Transparent;
            paramEBWidthR.Caption = "Right Blend Region";
            paramEBWidthR.Dock = DockStyle.Top;
            paramEBWidthR.Indent1 = 12;
            paramEBWidthR.Indent2 = 17;
            paramEBWidthR.Indent3 = 220;
            paramEBWidthR.Location = new Point(2, 173);
            paramEBWidthR.Name = "paramEBWidthR";
            paramEBWidthR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBWidthR.Parameter = ProjectorParameter.EBWidthR;
            paramEBWidthR.Size = new Size(275, 50);
            paramEBWidthR.TabIndex = 3;

            paramEBWidthL.BackColor = Color.Transparent;
            paramEBWidthL.Caption = "Left Blend Region";
            paramEBWidthL.Dock = DockStyle.Top;
            paramEBWidthL.Indent1 = 12;
            paramEBWidthL.Indent2 = 17;
            paramEBWidthL.Indent3 = 220;
            paramEBWidthL.Location = new Point(2, 131);
            paramEBWidthL.Name = "paramEBWidthL";
            paramEBWidthL.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBWidthL.Parameter = ProjectorParameter.EBWidthL;
            paramEBWidthL.Size = new Size(275, 42);
            paramEBWidthL.TabIndex = 2;

            paramEBWidthB.BackColor = Color.Transparent;
            paramEBWidthB.Caption = "Bottom Blend Region";
            paramEBWidthB.Dock = DockStyle.Top;
            paramEBWidthB.Indent1 = 12;
            paramEBWidthB.Indent2 = 17;
            paramEBWidthB.Indent3 = 220;
            paramEBWidthB.Location = new Point(2, 89);
            paramEBWidthB.Name = "paramEBWidthB";
            paramEBWidthB.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBWidthB.Parameter = ProjectorParameter.EBWidthB;
            paramEBWidthB.Size = new Size(275, 42);
            paramEBWidthB.TabIndex = 1;

            paramEBWidthT.BackColor = Color.Transparent;
            paramEBWidthT.Caption = "Top Blend Region";
            paramEBWidthT.Dock = DockStyle.Top;
            paramEBWidthT.Indent1 = 12;
            paramEBWidthT.Indent2 = 17;
            paramEBWidthT.Indent3 = 220;
            paramEBWidthT.Location = new Point(2, 47);
            paramEBWidthT.Name = "paramEBWidthT";
            paramEBWidthT.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBWidthT.Parameter = ProjectorParameter.EBWidthT;
            paramEBWidthT.Size = new Size(275, 42);
            paramEBWidthT.TabIndex = 0;

            headingEBWidth.BackColor = Color.Transparent;
            headingEBWidth.Caption = "Edge Blend Width";
            headingEBWidth.Dock = DockStyle.Top;
            headingEBWidth.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBWidth.Image = (Image)resources.GetObject("headingEBWidth.Image");
            headingEBWidth.Indent1 = 3;
            headingEBWidth.Indent2 = 0;
            headingEBWidth.Location = new Point(2, 9);
            headingEBWidth.Name = "headingEBWidth";
            headingEBWidth.Padding = new Padding(0, 0, 0, 12);
            headingEBWidth.SeperatorColor = SystemColors.ControlDark;
            headingEBWidth.Size = new Size(275, 38);
            headingEBWidth.TabIndex = 0;
            headingEBWidth.TabStop = false;
           

            
            taskPaneEBBLUR.Controls.Add(groupEBBLUR);
            taskPaneEBBLUR.Dock = DockStyle.Fill;
            taskPaneEBBLUR.Location = new Point(0, 0);
            taskPaneEBBLUR.Name = "taskPaneEBBLUR";
            taskPaneEBBLUR.Size = new Size(279, 797);
            taskPaneEBBLUR.TabIndex = 20;

            groupEBBLUR.AutoScroll = true;
            groupEBBLUR.Controls.Add(paramEBBLURBRY4);
            groupEBBLUR.Controls.Add(paramEBBLURBRX4);
            groupEBBLUR.Controls.Add(headingEBBLURBR);
            groupEBBLUR.Controls.Add(paramEBBLURBLY3);
            groupEBBLUR.Controls.Add(paramEBBLURBLX3);
            groupEBBLUR.Controls.Add(headingEBBLURBL);
            groupEBBLUR.Controls.Add(paramEBBLURTRY2);
            groupEBBLUR.Controls.Add(paramEBBLURTRX2);
            groupEBBLUR.Controls.Add(headingEBBLUTTR);
            groupEBBLUR.Controls.Add(paramEBBLURTLY1);
            groupEBBLUR.Controls.Add(paramEBBLURTLX1);
            groupEBBLUR.Controls.Add(headingEBBLURTL);
            groupEBBLUR.Dock = DockStyle.Fill;
            groupEBBLUR.Location = new Point(0, 0);
            groupEBBLUR.Name = "groupEBBLUR";
            groupEBBLUR.Padding = new Padding(2, 9, 2, 2);
            groupEBBLUR.Size = new Size(279, 797);
            groupEBBLUR.TabIndex = 0;

            paramEBBLURBRY4.BackColor = Color.Transparent;
            paramEBBLURBRY4.Caption = "Y";
            paramEBBLURBRY4.Dock = DockStyle.Top;
            paramEBBLURBRY4.Indent1 = 12;
            paramEBBLURBRY4.Indent2 = 17;
            paramEBBLURBRY4.Indent3 = 220;
            paramEBBLURBRY4.Location = new Point(2, 439);
            paramEBBLURBRY4.Name = "paramEBBLURBRY4";
            paramEBBLURBRY4.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLURBRY4.Parameter = ProjectorParameter.EBBlurBRY;
            paramEBBLURBRY4.Size = new Size(275, 50);
            paramEBBLURBRY4.TabIndex = 7;

            paramEBBLURBRX4.BackColor = Color.Transparent;
            paramEBBLURBRX4.Caption = "X";
            paramEBBLURBRX4.Dock = DockStyle.Top;
            paramEBBLURBRX4.Indent1 = 12;
            paramEBBLURBRX4.Indent2 = 17;
            paramEBBLURBRX4.Indent3 = 220;
            paramEBBLURBRX4.Location = new Point(2, 401);
            paramEBBLURBRX4.Name = "paramEBBLURBRX4";
            paramEBBLURBRX4.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLURBRX4.Parameter = ProjectorParameter.EBBlurBRX;
            paramEBBLURBRX4.Size = new Size(275, 38);
            paramEBBLURBRX4.TabIndex = 6;

            headingEBBLURBR.BackColor = Color.Transparent;
            headingEBBLURBR.Caption = "Lower-Right Point";
            headingEBBLURBR.Dock = DockStyle.Top;
            headingEBBLURBR.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLURBR.Indent1 = 3;
            headingEBBLURBR.Indent2 = 0;
            headingEBBLURBR.Location = new Point(2, 369);
            headingEBBLURBR.Name = "headingEBBLURBR";
            headingEBBLURBR.Padding = new Padding(0, 0, 0, 12);
            headingEBBLURBR.SeperatorColor = SystemColors.ControlDark;
            headingEBBLURBR.Size = new Size(275, 32);
            headingEBBLURBR.TabIndex = 9;
            headingEBBLURBR.TabStop = false;

            paramEBBLURBLY3.BackColor = Color.Transparent;
            paramEBBLURBLY3.Caption = "Y";
            paramEBBLURBLY3.Dock = DockStyle.Top;
            paramEBBLURBLY3.Indent1 = 12;
            paramEBBLURBLY3.Indent2 = 17;
            paramEBBLURBLY3.Indent3 = 220;
            paramEBBLURBLY3.Location = new Point(2, 319);
            paramEBBLURBLY3.Name = "paramEBBLURBLY3";
            paramEBBLURBLY3.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLURBLY3.Parameter = ProjectorParameter.EBBlurBLY;
            paramEBBLURBLY3.Size = new Size(275, 50);
            paramEBBLURBLY3.TabIndex = 5;

            paramEBBLURBLX3.BackColor = Color.Transparent;
            paramEBBLURBLX3.Caption = "X";
            paramEBBLURBLX3.Dock = DockStyle.Top;
            paramEBBLURBLX3.Indent1 = 12;
            paramEBBLURBLX3.Indent2 = 17;
            paramEBBLURBLX3.Indent3 = 220;
            paramEBBLURBLX3.Location = new Point(2, 281);
            paramEBBLURBLX3.Name = "paramEBBLURBLX3";
            paramEBBLURBLX3.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLURBLX3.Parameter = ProjectorParameter.EBBlurBLX;
            paramEBBLURBLX3.Size = new Size(275, 38);
            paramEBBLURBLX3.TabIndex = 4;

            headingEBBLURBL.BackColor = Color.Transparent;
            headingEBBLURBL.Caption = "Lower-Left Point";
            headingEBBLURBL.Dock = DockStyle.Top;
            headingEBBLURBL.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLURBL.Indent1 = 3;
            headingEBBLURBL.Indent2 = 0;
            headingEBBLURBL.Location = new Point(2, 249);
            headingEBBLURBL.Name = "headingEBBLURBL";
            headingEBBLURBL.Padding = new Padding(0, 0, 0, 12);
            headingEBBLURBL.SeperatorColor = SystemColors.ControlDark;
            headingEBBLURBL.Size = new Size(275, 32);
            headingEBBLURBL.TabIndex = 6;
            headingEBBLURBL.TabStop = false;
            

            paramEBBLURTRY2.BackColor = Color.Transparent;
            paramEBBLURTRY2.Caption = "Y";
            paramEBBLURTRY2.Dock = DockStyle.Top;
            paramEBBLURTRY2.Indent1 = 12;
            paramEBBLURTRY2.Indent2 = 17;
            paramEBBLURTRY2.Indent3 = 220;
            paramEBBLURTRY2.Location = new Point(2, 199);
            paramEBBLURTRY2.Name = "paramEBBLURTRY2";
            paramEBBLURTRY2.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLURTRY2.Parameter = ProjectorParameter.EBBlurTRY;
            paramEBBLURTRY2.Size = new Size(275, 50);
            paramEBBLURTRY2.TabIndex = 3;

            paramEBBLURTRX2.BackColor = Color.Transparent;
            paramEBBLURTRX2.Caption = "X";
            paramEBBLURTRX2.Dock = DockStyle.Top;
            paramEBBLURTRX2.Indent1 = 12;
            paramEBBLURTRX2.Indent2 = 17;
            paramEBBLURTRX2.Indent3 = 220;
            paramEBBLURTRX2.Location = new Point(2, 161);
            paramEBBLURTRX2.Name = "paramEBBLURTRX2";
            paramEBBLURTRX2.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLURTRX2.Parameter = ProjectorParameter.EBBlurTRX;
            paramEBBLURTRX2.Size = new Size(275, 38);
            paramEBBLURTRX2.TabIndex = 2;

            headingEBBLUTTR.BackColor = Color.Transparent;
            headingEBBLUTTR.Caption = "Upper-Right Point";
            headingEBBLUTTR.Dock = DockStyle.Top;
            headingEBBLUTTR.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUTTR.Indent1 = 3;
            headingEBBLUTTR.Indent2 = 0;
            headingEBBLUTTR.Location = new Point(2, 129);
            headingEBBLUTTR.Name = "headingEBBLUTTR";
            headingEBBLUTTR.Padding = new Padding(0, 0, 0, 12);
            headingEBBLUTTR.SeperatorColor = SystemColors.ControlDark;
            headingEBBLUTTR.Size = new Size(275, 32);
            headingEBBLUTTR.TabIndex = 3;
            headingEBBLUTTR.TabStop = false;
            

            paramEBBLURTLY1.BackColor = Color.Transparent;
            paramEBBLURTLY1.Caption = "Y";
            paramEBBLURTLY1.Dock = DockStyle.Top;
            paramEBBLURTLY1.Indent1 = 12;
            paramEBBLURTLY1.Indent2 = 17;
            paramEBBLURTLY1.Indent3 = 220;
            paramEBBLURTLY1.Location = new Point(2, 79);
            paramEBBLURTLY1.Name = "paramEBBLURTLY1";
            paramEBBLURTLY1.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLURTLY1.Parameter = ProjectorParameter.EBBlurTLY;
            paramEBBLURTLY1.Size = new Size(275, 50);
            paramEBBLURTLY1.TabIndex = 1;

            paramEBBLURTLX1.BackColor = Color.Transparent;
            paramEBBLURTLX1.Caption = "X";
            paramEBBLURTLX1.Dock = DockStyle.Top;
            paramEBBLURTLX1.Indent1 = 12;
            paramEBBLURTLX1.Indent2 = 17;
            paramEBBLURTLX1.Indent3 = 220;
            paramEBBLURTLX1.Location = new Point(2, 41);
            paramEBBLURTLX1.Name = "paramEBBLURTLX1";
            paramEBBLURTLX1.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLURTLX1.Parameter = ProjectorParameter.EBBlurTLX;
            paramEBBLURTLX1.Size = new Size(275, 38);
            paramEBBLURTLX1.TabIndex = 0;

            headingEBBLURTL.BackColor = Color.Transparent;
            headingEBBLURTL.Caption = "Upper-Left Point";
            headingEBBLURTL.Dock = DockStyle.Top;
            headingEBBLURTL.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLURTL.Indent1 = 3;
            headingEBBLURTL.Indent2 = 0;
            headingEBBLURTL.Location = new Point(2, 9);
            headingEBBLURTL.Name = "headingEBBLURTL";
            headingEBBLURTL.Padding = new Padding(0, 0, 0, 12);
            headingEBBLURTL.SeperatorColor = SystemColors.ControlDark;
            headingEBBLURTL.Size = new Size(275, 32);
            headingEBBLURTL.TabIndex = 0;
            headingEBBLURTL.TabStop = false;
            
            taskPaneEBBLU.Controls.Add(groupEBBLU);
            taskPaneEBBLU.Dock = DockStyle.Fill;
            taskPaneEBBLU.Location = new Point(0, 0);
            taskPaneEBBLU.Name = "taskPaneEBBLU";
            taskPaneEBBLU.Size = new Size(279, 797);
            taskPaneEBBLU.TabIndex = 19;

            groupEBBLU.AutoScroll = true;
            groupEBBLU.Controls.Add(paramEBBLUBR);
            groupEBBLU.Controls.Add(paramEBBLUBL);
            groupEBBLU.Controls.Add(paramEBBLUB);
            groupEBBLU.Controls.Add(headingEBBLUB);
            groupEBBLU.Controls.Add(paramEBBLUMR);
            groupEBBLU.Controls.Add(paramEBBLUML);
            groupEBBLU.Controls.Add(paramEBBLUUnBlended);
            groupEBBLU.Controls.Add(headingEBBLUM);
            groupEBBLU.Controls.Add(paramEBBLUTR);
            groupEBBLU.Controls.Add(paramEBBLUTL);
            groupEBBLU.Controls.Add(paramEBBLUT);
            groupEBBLU.Controls.Add(headingEBBLUT);
            groupEBBLU.Dock = DockStyle.Fill;
            groupEBBLU.Location = new Point(0, 0);
            groupEBBLU.Name = "groupEBBLU";
            groupEBBLU.Padding = new Padding(2, 9, 2, 2);
            groupEBBLU.Size = new Size(279, 797);
            groupEBBLU.TabIndex = 0;

            paramEBBLUBR.BackColor = Color.Transparent;
            paramEBBLUBR.Caption = "Lower-Right";
            paramEBBLUBR.Dock = DockStyle.Top;
            paramEBBLUBR.Indent1 = 12;
            paramEBBLUBR.Indent2 = 17;
            paramEBBLUBR.Indent3 = 220;
            paramEBBLUBR.Location = new Point(2, 448);
            paramEBBLUBR.Name = "paramEBBLUBR";
            paramEBBLUBR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUBR.Parameter = ProjectorParameter.EBBLUBR;
            paramEBBLUBR.Size = new Size(275, 49);
            paramEBBLUBR.TabIndex = 8;

            paramEBBLUBL.BackColor = Color.Transparent;
            paramEBBLUBL.Caption = "Lower-Left";
            paramEBBLUBL.Dock = DockStyle.Top;
            paramEBBLUBL.Indent1 = 12;
            paramEBBLUBL.Indent2 = 17;
            paramEBBLUBL.Indent3 = 220;
            paramEBBLUBL.Location = new Point(2, 410);
            paramEBBLUBL.Name = "paramEBBLUBL";
            paramEBBLUBL.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUBL.Parameter = ProjectorParameter.EBBLUBL;
            paramEBBLUBL.Size = new Size(275, 38);
            paramEBBLUBL.TabIndex = 7;

            paramEBBLUB.BackColor = Color.Transparent;
            paramEBBLUB.Caption = "Lower-Middle";
            paramEBBLUB.Dock = DockStyle.Top;
            paramEBBLUB.Indent1 = 12;
            paramEBBLUB.Indent2 = 17;
            paramEBBLUB.Indent3 = 220;
            paramEBBLUB.Location = new Point(2, 372);
            paramEBBLUB.Name = "paramEBBLUB";
            paramEBBLUB.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUB.Parameter = ProjectorParameter.EBBLUB;
            paramEBBLUB.Size = new Size(275, 38);
            paramEBBLUB.TabIndex = 6;

            headingEBBLUB.BackColor = Color.Transparent;
            headingEBBLUB.Caption = "Lower Region";
            headingEBBLUB.Dock = DockStyle.Top;
            headingEBBLUB.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUB.Indent1 = 3;
            headingEBBLUB.Indent2 = 0;
            headingEBBLUB.Location = new Point(2, 335);
            headingEBBLUB.Name = "headingEBBLUB";
            headingEBBLUB.Padding = new Padding(0, 0, 0, 12);
            headingEBBLUB.SeperatorColor = SystemColors.ControlDark;
            headingEBBLUB.Size = new Size(275, 37);
            headingEBBLUB.TabIndex = 11;
            headingEBBLUB.TabStop = false;

            paramEBBLUMR.BackColor = Color.Transparent;
            paramEBBLUMR.Caption = "Middle-Right";
            paramEBBLUMR.Dock = DockStyle.Top;
            paramEBBLUMR.Indent1 = 12;
            paramEBBLUMR.Indent2 = 17;
            paramEBBLUMR.Indent3 = 220;
            paramEBBLUMR.Location = new Point(2, 285);
            paramEBBLUMR.Name = "paramEBBLUMR";
            paramEBBLUMR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUMR.Parameter = ProjectorParameter.EBBLUMR;
            paramEBBLUMR.Size = new Size(275, 50);
            paramEBBLUMR.TabIndex = 5;

            paramEBBLUML.BackColor = Color.Transparent;
            paramEBBLUML.Caption = "Middle-Left";
            paramEBBLUML.Dock = DockStyle.Top;
            paramEBBLUML.Indent1 = 12;
            paramEBBLUML.Indent2 = 17;
            paramEBBLUML.Indent3 = 220;
            paramEBBLUML.Location = new Point(2, 247);
            paramEBBLUML.Name = "paramEBBLUML";
            paramEBBLUML.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUML.Parameter = ProjectorParameter.EBBLUML;
            paramEBBLUML.Size = new Size(275, 38);
            paramEBBLUML.TabIndex = 4;

            paramEBBLUUnBlended.BackColor = Color.Transparent;
            paramEBBLUUnBlended.Caption = "Unblended Region";
            paramEBBLUUnBlended.Dock = DockStyle.Top;
            paramEBBLUUnBlended.Indent1 = 12;
            paramEBBLUUnBlended.Indent2 = 17;
            paramEBBLUUnBlended.Indent3 = 220;
            paramEBBLUUnBlended.Location = new Point(2, 209);
            paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
            paramEBBLUUnBlended.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUUnBlended.Parameter = ProjectorParameter.EBBlurUnblended;
            paramEBBLUUnBlended.Size = new Size(275, 38);
            paramEBBLUUnBlended.TabIndex = 3;

            headingEBBLUM.BackColor = Color.Transparent;
            headingEBBLUM.Caption = "Middle Region";
            headingEBBLUM.Dock = DockStyle.Top;
            headingEBBLUM.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUM.Indent1 = 3;
            headingEBBLUM.Indent2 = 0;
            headingEBBLUM.Location = new Point(2, 172);
            headingEBBLUM.Name = "headingEBBLUM";
            headingEBBLUM.Padding = new Padding(0, 0, 0, 12);
            headingEBBLUM.SeperatorColor = SystemColors.ControlDark;
            headingEBBLUM.Size = new Size(275, 37);
            headingEBBLUM.TabIndex = 12;
            headingEBBLUM.TabStop = false;

            paramEBBLUTR.BackColor = Color.Transparent;
            paramEBBLUTR.Caption = "Upper-Right";
            paramEBBLUTR.Dock = DockStyle.Top;
            paramEBBLUTR.Indent1 = 12;
            paramEBBLUTR.Indent2 = 17;
            paramEBBLUTR.Indent3 = 220;
            paramEBBLUTR.Location = new Point(2, 122);
            paramEBBLUTR.Name = "paramEBBLUTR";
            paramEBBLUTR.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUTR.Parameter = ProjectorParameter.EBBLUTR;
            paramEBBLUTR.Size = new Size(275, 50);
            paramEBBLUTR.TabIndex = 2;

            paramEBBLUTL.BackColor = Color.Transparent;
            paramEBBLUTL.Caption = "Upper-Left";
            paramEBBLUTL.Dock = DockStyle.Top;
            paramEBBLUTL.Indent1 = 12;
            paramEBBLUTL.Indent2 = 17;
            paramEBBLUTL.Indent3 = 220;
            paramEBBLUTL.Location = new Point(2, 84);
            paramEBBLUTL.Name = "paramEBBLUTL";
            paramEBBLUTL.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUTL.Parameter = ProjectorParameter.EBBLUTL;
            paramEBBLUTL.Size = new Size(275, 38);
            paramEBBLUTL.TabIndex = 1;

            paramEBBLUT.BackColor = Color.Transparent;
            paramEBBLUT.Caption = "Upper-Middle";
            paramEBBLUT.Dock = DockStyle.Top;
            paramEBBLUT.Indent1 = 12;
            paramEBBLUT.Indent2 = 17;
            paramEBBLUT.Indent3 = 220;
            paramEBBLUT.Location = new Point(2, 46);
            paramEBBLUT.Name = "paramEBBLUT";
            paramEBBLUT.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            paramEBBLUT.Parameter = ProjectorParameter.EBBLUT;
            paramEBBLUT.Size = new Size(275, 38);
            paramEBBLUT.TabIndex = 0;

            headingEBBLUT.BackColor = Color.Transparent;
            headingEBBLUT.Caption = "Upper Region";
            headingEBBLUT.Dock = DockStyle.Top;
            headingEBBLUT.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUT.Indent1 = 3;
            headingEBBLUT.Indent2 = 0;
            headingEBBLUT.Location = new Point(2, 9);
            headingEBBLUT.Name = "headingEBBLUT";
            headingEBBLUT.Padding = new Padding(0, 0, 0, 12);
            headingEBBLUT.SeperatorColor = SystemColors.ControlDark;
            headingEBBLUT.Size = new Size(275, 37);
            headingEBBLUT.TabIndex = 0;
            headingEBBLUT.TabStop = false;
           

                taskPaneColorMax.Controls.Add(groupColorMax);
            taskPaneColorMax.Dock = DockStyle.Fill;
            taskPaneColorMax.Location = new Point(0, 0);
            taskPaneColorMax.Name = "taskPaneColorMax";
            taskPaneColorMax.Size = new Size(279, 822);
            taskPaneColorMax.TabIndex = 22;
            taskPaneColorMax.Visible = false;

            groupColorMax.AutoScroll = true;
            groupColorMax.Controls.Add(panelMCGD);
            groupColorMax.Controls.Add(headingMCGD);
            groupColorMax.Controls.Add(panelTCGD2);
            groupColorMax.Controls.Add(headingTCGD2);
            groupColorMax.Controls.Add(panelTCGD1);
            groupColorMax.Controls.Add(headingTCGD1);
            groupColorMax.Dock = DockStyle.Fill;
            groupColorMax.Location = new Point(0, 0);
            groupColorMax.Margin = new Padding(2);
            groupColorMax.Name = "groupColorMax";
            groupColorMax.Padding = new Padding(2, 9, 2, 2);
            groupColorMax.Size = new Size(279, 822);
            groupColorMax.TabIndex = 0;

            panelMCGD.BackColor = Color.Transparent;
            panelMCGD.Controls.Add(tableLayoutMCGD);
            panelMCGD.Controls.Add(btnSendMCGD);
            panelMCGD.Dock = DockStyle.Top;
            panelMCGD.Location = new Point(2, 419);
            panelMCGD.Name = "panelMCGD";
            panelMCGD.Size = new Size(275, 165);
            panelMCGD.TabIndex = 5;

            tableLayoutMCGD.BackColor = SystemColors.Window;
            tableLayoutMCGD.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutMCGD.ColumnCount = 3;
            tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle());
            tableLayoutMCGD.ColumnStyles.Add(new ColumnStyle());
            tableLayoutMCGD.Controls.Add(nudMCGDWY, 2, 3);
            tableLayoutMCGD.Controls.Add(nudMCGDBY, 2, 2);
            tableLayoutMCGD.Controls.Add(nudMCGDGY, 2, 1);
            tableLayoutMCGD.Controls.Add(lblMCGDR, 0, 0);
            tableLayoutMCGD.Controls.Add(nudMCGDWX, 1, 3);
            tableLayoutMCGD.Controls.Add(lblMCGDG, 0, 1);
            tableLayoutMCGD.Controls.Add(nudMCGDBX, 1, 2);
            tableLayoutMCGD.Controls.Add(lblMCGDW, 0, 3);
            tableLayoutMCGD.Controls.Add(nudMCGDGX, 1, 1);
            tableLayoutMCGD.Controls.Add(lblMCGDB, 0, 2);
            tableLayoutMCGD.Controls.Add(nudMCGDRX, 1, 0);
            tableLayoutMCGD.Controls.Add(nudMCGDRY, 2, 0);
            tableLayoutMCGD.Location = new Point(24, 8);
            tableLayoutMCGD.Name = "tableLayoutMCGD";
            tableLayoutMCGD.RowCount = 4;
            tableLayoutMCGD.RowStyles.Add(new RowStyle());
            tableLayoutMCGD.RowStyles.Add(new RowStyle());
            tableLayoutMCGD.RowStyles.Add(new RowStyle());
            tableLayoutMCGD.RowStyles.Add(new RowStyle());
            tableLayoutMCGD.Size = new Size(217, 123);
            tableLayoutMCGD.TabIndex = 46;
            tableLayoutMCGD.Tag = "XC";

            nudMCGDWY.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDWY.DecimalPlaces = 3;
            nudMCGDWY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDWY.Location = new Point(150, 94);
            nudMCGDWY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDWY.Name = "nudMCGDWY";
            nudMCGDWY.Size = new Size(58, 23);
            nudMCGDWY.TabIndex = 27;

            nudMCGDBY.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDBY.DecimalPlaces = 3;
            nudMCGDBY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDBY.Location = new Point(150, 64);
            nudMCGDBY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDBY.Name = "nudMCGDBY";
            nudMCGDBY.Size = new Size(58, 23);
            nudMCGDBY.TabIndex = 25;

            nudMCGDGY.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDGY.DecimalPlaces = 3;
            nudMCGDGY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDGY.Location = new Point(150, 34);
            nudMCGDGY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDGY.Name = "nudMCGDGY";
            nudMCGDGY.Size = new Size(58, 23);
            nudMCGDGY.TabIndex = 23;

            lblMCGDR.Location = new Point(4, 1);
            lblMCGDR.Name = "lblMCGDR";
            lblMCGDR.Size = new Size(74, 26);
            lblMCGDR.TabIndex = 33;
            lblMCGDR.Text = "Red";
            lblMCGDR.TextAlign = ContentAlignment.MiddleLeft;

            nudMCGDWX.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDWX.DecimalPlaces = 3;
            nudMCGDWX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDWX.Location = new Point(85, 94);
            nudMCGDWX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDWX.Name = "nudMCGDWX";
            nudMCGDWX.Size = new Size(58, 23);
            nudMCGDWX.TabIndex = 26;

            lblMCGDG.Location = new Point(4, 31);
            lblMCGDG.Name = "lblMCGDG";
            lblMCGDG.Size = new Size(73, 26);
            lblMCGDG.TabIndex = 36;
            lblMCGDG.Text = "Green";
            lblMCGDG.TextAlign = ContentAlignment.MiddleLeft;

            nudMCGDBX.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDBX.DecimalPlaces = 3;
            nudMCGDBX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDBX.Location = new Point(85, 64);
            nudMCGDBX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDBX.Name = "nudMCGDBX";
            nudMCGDBX.Size = new Size(58, 23);
            nudMCGDBX.TabIndex = 24;

            lblMCGDW.Location = new Point(4, 91);
            lblMCGDW.Name = "lblMCGDW";
            lblMCGDW.Size = new Size(74, 21);
            lblMCGDW.TabIndex = 42;
            lblMCGDW.Text = "White";
            lblMCGDW.TextAlign = ContentAlignment.MiddleLeft;

            nudMCGDGX.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDGX.DecimalPlaces = 3;
            nudMCGDGX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDGX.Location = new Point(85, 34);
            nudMCGDGX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDGX.Name = "nudMCGDGX";
            nudMCGDGX.Size = new Size(58, 23);
            nudMCGDGX.TabIndex = 22;

            lblMCGDB.Location = new Point(4, 61);
            lblMCGDB.Name = "lblMCGDB";
            lblMCGDB.Size = new Size(74, 26);
            lblMCGDB.TabIndex = 39;
            lblMCGDB.Text = "Blue";
            lblMCGDB.TextAlign = ContentAlignment.MiddleLeft;

            nudMCGDRX.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDRX.DecimalPlaces = 3;
            nudMCGDRX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDRX.Location = new Point(85, 4);
            nudMCGDRX.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDRX.Name = "nudMCGDRX";
            nudMCGDRX.Size = new Size(58, 23);
            nudMCGDRX.TabIndex = 20;

            nudMCGDRY.BorderStyle = BorderStyle.FixedSingle;
            nudMCGDRY.DecimalPlaces = 3;
            nudMCGDRY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMCGDRY.Location = new Point(150, 4);
            nudMCGDRY.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudMCGDRY.Name = "nudMCGDRY";
            nudMCGDRY.Size = new Size(58, 23);
            nudMCGDRY.TabIndex = 21;

            btnSendMCGD.Location = new Point(160, 137);
            btnSendMCGD.Name = "btnSendMCGD";
            btnSendMCGD.Size = new Size(81, 23);
            btnSendMCGD.TabIndex = 28;
            btnSendMCGD.Text = "Send MCGD";
            btnSendMCGD.UseVisualStyleBackColor = true;
            btnSendMCGD.Click += new EventHandler(btnSendMCGD_Click);

            headingMCGD.BackColor = Color.Transparent;
            headingMCGD.Caption = "MCGD Data";
            headingMCGD.Dock = DockStyle.Top;
            headingMCGD.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingMCGD.Image = (Image)resources.GetObject("headingMCGD.Image");
            headingMCGD.Indent1 = 3;
            headingMCGD.Indent2 = 0;
            headingMCGD.Location = new Point(2, 391);
            headingMCGD.Name = "headingMCGD";
            headingMCGD.Padding = new Padding(0, 0, 0, 12);
            headingMCGD.SeperatorColor = SystemColors.ControlDark;
            headingMCGD.Size = new Size(275, 28);
            headingMCGD.TabIndex = 4;
            headingMCGD.TabStop = false;
              
            panelTCGD2.BackColor = Color.Transparent;
            panelTCGD2.Controls.Add(tableLayoutTCGD2);
            panelTCGD2.Controls.Add(btnSendTCGD2);
            panelTCGD2.Dock = DockStyle.Top;
            panelTCGD2.Location = new Point(2, 228);
            panelTCGD2.Name = "panelTCGD2";
            panelTCGD2.Size = new Size(275, 163);
            panelTCGD2.TabIndex = 3;

            tableLayoutTCGD2.BackColor = SystemColors.Window;
            tableLayoutTCGD2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutTCGD2.ColumnCount = 3;
            tableLayoutTCGD2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutTCGD2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutTCGD2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutTCGD2.Controls.Add(lblTCGDR2, 0, 0);
            tableLayoutTCGD2.Controls.Add(nudTCGDWY2, 2, 3);
            tableLayoutTCGD2.Controls.Add(lblTCGDG2, 0, 1);
            tableLayoutTCGD2.Controls.Add(nudTCGDWX2, 1, 3);
            tableLayoutTCGD2.Controls.Add(lblTCGDB2, 0, 2);
            tableLayoutTCGD2.Controls.Add(nudTCGDBY2, 2, 2);
            tableLayoutTCGD2.Controls.Add(lblTCGDW2, 0, 3);
            tableLayoutTCGD2.Controls.Add(nudTCGDBX2, 1, 2);
            tableLayoutTCGD2.Controls.Add(nudTCGDRX2, 1, 0);
            tableLayoutTCGD2.Controls.Add(nudTCGDGY2, 2, 1);
            tableLayoutTCGD2.Controls.Add(nudTCGDRY2, 2, 0);
            tableLayoutTCGD2.Controls.Add(nudTCGDGX2, 1, 1);
            tableLayoutTCGD2.Location = new Point(24, 6);
            tableLayoutTCGD2.Name = "tableLayoutTCGD2";
            tableLayoutTCGD2.RowCount = 4;
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.RowStyles.Add(new RowStyle());
            tableLayoutTCGD2.Size = new Size(217, 122);
            tableLayoutTCGD2.TabIndex = 6;
            tableLayoutTCGD2.Tag = "XC";
  
            lblTCGDR2.Location = new Point(4, 1);
            lblTCGDR2.Name = "lblTCGDR2";
            lblTCGDR2.Size = new Size(74, 26);
            lblTCGDR2.TabIndex = 33;
            lblTCGDR2.Text = "Red";
            lblTCGDR2.TextAlign = ContentAlignment.MiddleLeft;

            nudTCGDWY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWY2.DecimalPlaces = 3;
            nudTCGDWY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWY2.Location = new Point(150, 94);
            nudTCGDWY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDWY2.Name = "nudTCGDWY2";
            nudTCGDWY2.Size = new Size(58, 23);
            nudTCGDWY2.TabIndex = 17;

            lblTCGDG2.Location = new Point(4, 31);
            lblTCGDG2.Name = "lblTCGDG2";
            lblTCGDG2.Size = new Size(74, 26);
            lblTCGDG2.TabIndex = 36;
            lblTCGDG2.Text = "Green";
            lblTCGDG2.TextAlign = ContentAlignment.MiddleLeft;

            nudTCGDWX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWX2.DecimalPlaces = 3;
            nudTCGDWX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWX2.Location = new Point(85, 94);
            nudTCGDWX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDWX2.Name = "nudTCGDWX2";
            nudTCGDWX2.Size = new Size(58, 23);
            nudTCGDWX2.TabIndex = 16;

            lblTCGDB2.Location = new Point(4, 61);
            lblTCGDB2.Name = "lblTCGDB2";
            lblTCGDB2.Size = new Size(74, 26);
            lblTCGDB2.TabIndex = 39;
            lblTCGDB2.Text = "Blue";
            lblTCGDB2.TextAlign = ContentAlignment.MiddleLeft;

            nudTCGDBY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBY2.DecimalPlaces = 3;
            nudTCGDBY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBY2.Location = new Point(150, 64);
            nudTCGDBY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDBY2.Name = "nudTCGDBY2";
            nudTCGDBY2.Size = new Size(58, 23);
            nudTCGDBY2.TabIndex = 15;

            lblTCGDW2.Location = new Point(4, 91);
            lblTCGDW2.Name = "lblTCGDW2";
            lblTCGDW2.Size = new Size(74, 26);
            lblTCGDW2.TabIndex = 42;
            lblTCGDW2.Text = "White";
            lblTCGDW2.TextAlign = ContentAlignment.MiddleLeft;

            nudTCGDBX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDBX2.DecimalPlaces = 3;
            nudTCGDBX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDBX2.Location = new Point(85, 64);
            nudTCGDBX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDBX2.Name = "nudTCGDBX2";
            nudTCGDBX2.Size = new Size(58, 23);
            nudTCGDBX2.TabIndex = 14;

            nudTCGDRX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRX2.DecimalPlaces = 3;
            nudTCGDRX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRX2.Location = new Point(85, 4);
            nudTCGDRX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDRX2.Name = "nudTCGDRX2";
            nudTCGDRX2.Size = new Size(58, 23);
            nudTCGDRX2.TabIndex = 10;

            nudTCGDGY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGY2.DecimalPlaces = 3;
            nudTCGDGY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGY2.Location = new Point(150, 34);
            nudTCGDGY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDGY2.Name = "nudTCGDGY2";
            nudTCGDGY2.Size = new Size(58, 23);
            nudTCGDGY2.TabIndex = 13;

            nudTCGDRY2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRY2.DecimalPlaces = 3;
            nudTCGDRY2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRY2.Location = new Point(150, 4);
            nudTCGDRY2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDRY2.Name = "nudTCGDRY2";
            nudTCGDRY2.Size = new Size(58, 23);
            nudTCGDRY2.TabIndex = 11;

            nudTCGDGX2.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDGX2.DecimalPlaces = 3;
            nudTCGDGX2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDGX2.Location = new Point(85, 34);
            nudTCGDGX2.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDGX2.Name = "nudTCGDGX2";
            nudTCGDGX2.Size = new Size(58, 23);
            nudTCGDGX2.TabIndex = 12;

            btnSendTCGD2.Location = new Point(160, 134);
            btnSendTCGD2.Name = "btnSendTCGD2";
            btnSendTCGD2.Size = new Size(81, 23);
            btnSendTCGD2.TabIndex = 18;
            btnSendTCGD2.Text = "Send TCGD2";
            btnSendTCGD2.UseVisualStyleBackColor = true;
            btnSendTCGD2.Click += new EventHandler(btnSendTCGD2_Click);

            headingTCGD2.BackColor = Color.Transparent;
            headingTCGD2.Caption = "Gamut User 2";
            headingTCGD2.Dock = DockStyle.Top;
            headingTCGD2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headingTCGD2.Image = (Image)resources.GetObject("headingTCGD2.Image");
            headingTCGD2.Indent1 = 3;
            headingTCGD2.Indent2 = 0;
            headingTCGD2.Location = new Point(2, 200);
            headingTCGD2.Name = "headingTCGD2";
            headingTCGD2.Padding = new Padding(0, 0, 0, 12);
            headingTCGD2.SeperatorColor = SystemColors.ControlDark;
            headingTCGD2.Size = new Size(275, 28);
            headingTCGD2.TabIndex = 2;
            headingTCGD2.TabStop = false;

            panelTCGD1.BackColor = Color.Transparent;
            panelTCGD1.Controls.Add(tableLayoutTCGD1);
            panelTCGD1.Controls.Add(btnSendTCGD1);
            panelTCGD1.Dock = DockStyle.Top;
            panelTCGD1.Location = new Point(2, 37);
            panelTCGD1.Name = "panelTCGD1";
            panelTCGD1.Size = new Size(275, 163);
            panelTCGD1.TabIndex = 1;

            tableLayoutTCGD1.BackColor = SystemColors.Window;
            tableLayoutTCGD1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLayoutTCGD1.ColumnCount = 3;
            tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutTCGD1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutTCGD1.Controls.Add(lblTCGDR1, 0, 0);
            tableLayoutTCGD1.Controls.Add(nudTCGDWY1, 2, 3);
            tableLayoutTCGD1.Controls.Add(nudTCGDRX1, 1, 0);
            tableLayoutTCGD1.Controls.Add(nudTCGDWX1, 1, 3);
            tableLayoutTCGD1.Controls.Add(nudTCGDRY1, 2, 0);
            tableLayoutTCGD1.Controls.Add(lblTCGDW1, 0, 3);
            tableLayoutTCGD1.Controls.Add(lblTCGDG1, 0, 1);
            tableLayoutTCGD1.Controls.Add(nudTCGDBY1, 2, 2);
            tableLayoutTCGD1.Controls.Add(nudTCGDGX1, 1, 1);
            tableLayoutTCGD1.Controls.Add(nudTCGDBX1, 1, 2);
            tableLayoutTCGD1.Controls.Add(nudTCGDGY1, 2, 1);
            tableLayoutTCGD1.Controls.Add(lblTCGDB1, 0, 2);
            tableLayoutTCGD1.Location = new Point(24, 6);
            tableLayoutTCGD1.Name = "tableLayoutTCGD1";
            tableLayoutTCGD1.RowCount = 4;
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.RowStyles.Add(new RowStyle());
            tableLayoutTCGD1.Size = new Size(217, 122);
            tableLayoutTCGD1.TabIndex = 6;
            tableLayoutTCGD1.Tag = "XC";

            lblTCGDR1.Location = new Point(4, 1);
            lblTCGDR1.Name = "lblTCGDR1";
            lblTCGDR1.Size = new Size(74, 26);
            lblTCGDR1.TabIndex = 0;
            lblTCGDR1.Text = "Red";
            lblTCGDR1.TextAlign = ContentAlignment.MiddleLeft;

            nudTCGDWY1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWY1.DecimalPlaces = 3;
            nudTCGDWY1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWY1.Location = new Point(150, 94);
            nudTCGDWY1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDWY1.Name = "nudTCGDWY1";
            nudTCGDWY1.Size = new Size(58, 23);
            nudTCGDWY1.TabIndex = 8;

            nudTCGDRX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDRX1.DecimalPlaces = 3;
            nudTCGDRX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDRX1.Location = new Point(85, 4);
            nudTCGDRX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDRX1.Name = "nudTCGDRX1";
            nudTCGDRX1.Size = new Size(58, 23);
            nudTCGDRX1.TabIndex = 0;

            nudTCGDWX1.BorderStyle = BorderStyle.FixedSingle;
            nudTCGDWX1.DecimalPlaces = 3;
            nudTCGDWX1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudTCGDWX1.Location = new Point(85, 94);
            nudTCGDWX1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            nudTCGDWX1.Name = "nudTCGDWX1";
            nudTCGDWX1.Size = new Size(58, 23);
            nudTCGDWX1.TabIndex = 7;
        }

        #endregion
    }
}
#pragma warning restore CS8981
