/*
 * Lays out the edge-blend, diagnostics and colour panes, binding each parameter control to a
 * projector command and wiring the button and link click handlers.
 */
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.Insight4KHead
{
    #region PARTIAL INITIALIZATION ////////////////////////////////////////////////////////

    public partial class TasksControl
    {
        /// <summary>
        /// Most controls are docked to the top, so the last one added to a group is stacked
        /// highest; this is why each heading is added after its parameters.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));
            this.groupEBBLUR.Controls.Add(this.headingEBBLURBR);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURBLY3);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURBLX3);
            this.groupEBBLUR.Controls.Add(this.headingEBBLURBL);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURTRY2);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURTRX2);
            this.groupEBBLUR.Controls.Add(this.headingEBBLUTTR);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURTLY1);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURTLX1);
            this.groupEBBLUR.Controls.Add(this.headingEBBLURTL);
            this.groupEBBLUR.Dock = DockStyle.Fill;
            this.groupEBBLUR.Location = new Point(0, 0);
            this.groupEBBLUR.Name = "groupEBBLUR";
            this.groupEBBLUR.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEBBLUR.Size = new Size(286, 822);
            this.groupEBBLUR.TabIndex = 0;
            // 
            // paramEBBLURBRY4
            // 
            this.paramEBBLURBRY4.BackColor = Color.Transparent;
            this.paramEBBLURBRY4.Caption = "Y";
            this.paramEBBLURBRY4.Dock = DockStyle.Top;
            this.paramEBBLURBRY4.Indent1 = 12;
            this.paramEBBLURBRY4.Indent2 = 17;
            this.paramEBBLURBRY4.Indent3 = 220;
            this.paramEBBLURBRY4.Location = new Point(2, 439);
            this.paramEBBLURBRY4.Name = "paramEBBLURBRY4";
            this.paramEBBLURBRY4.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLURBRY4.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY4;
            this.paramEBBLURBRY4.Size = new Size(282, 50);
            this.paramEBBLURBRY4.TabIndex = 7;
            // 
            // paramEBBLURBRX4
            // 
            this.paramEBBLURBRX4.BackColor = Color.Transparent;
            this.paramEBBLURBRX4.Caption = "X";
            this.paramEBBLURBRX4.Dock = DockStyle.Top;
            this.paramEBBLURBRX4.Indent1 = 12;
            this.paramEBBLURBRX4.Indent2 = 17;
            this.paramEBBLURBRX4.Indent3 = 220;
            this.paramEBBLURBRX4.Location = new Point(2, 401);
            this.paramEBBLURBRX4.Name = "paramEBBLURBRX4";
            this.paramEBBLURBRX4.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLURBRX4.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX4;
            this.paramEBBLURBRX4.Size = new Size(282, 38);
            this.paramEBBLURBRX4.TabIndex = 6;
            // 
            // headingEBBLURBR
            // 
            this.headingEBBLURBR.BackColor = Color.Transparent;
            this.headingEBBLURBR.Caption = "Lower-Right Point";
            this.headingEBBLURBR.Dock = DockStyle.Top;
            this.headingEBBLURBR.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURBR.Image = (Image)resources.GetObject("headingEBBLURBR.Image");
            this.headingEBBLURBR.Indent1 = 3;
            this.headingEBBLURBR.Indent2 = 0;
            this.headingEBBLURBR.Location = new Point(2, 369);
            this.headingEBBLURBR.Name = "headingEBBLURBR";
            this.headingEBBLURBR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLURBR.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLURBR.Size = new Size(282, 32);
            this.headingEBBLURBR.TabIndex = 9;
            this.headingEBBLURBR.TabStop = false;
            // 
            // paramEBBLURBLY3
            // 
            this.paramEBBLURBLY3.BackColor = Color.Transparent;
            this.paramEBBLURBLY3.Caption = "Y";
            this.paramEBBLURBLY3.Dock = DockStyle.Top;
            this.paramEBBLURBLY3.Indent1 = 12;
            this.paramEBBLURBLY3.Indent2 = 17;
            this.paramEBBLURBLY3.Indent3 = 220;
            this.paramEBBLURBLY3.Location = new Point(2, 319);
            this.paramEBBLURBLY3.Name = "paramEBBLURBLY3";
            this.paramEBBLURBLY3.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLURBLY3.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY3;
            this.paramEBBLURBLY3.Size = new Size(282, 50);
            this.paramEBBLURBLY3.TabIndex = 5;
            // 
            // paramEBBLURBLX3
            // 
            this.paramEBBLURBLX3.BackColor = Color.Transparent;
            this.paramEBBLURBLX3.Caption = "X";
            this.paramEBBLURBLX3.Dock = DockStyle.Top;
            this.paramEBBLURBLX3.Indent1 = 12;
            this.paramEBBLURBLX3.Indent2 = 17;
            this.paramEBBLURBLX3.Indent3 = 220;
            this.paramEBBLURBLX3.Location = new Point(2, 281);
            this.paramEBBLURBLX3.Name = "paramEBBLURBLX3";
            this.paramEBBLURBLX3.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLURBLX3.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX3;
            this.paramEBBLURBLX3.Size = new Size(282, 38);
            this.paramEBBLURBLX3.TabIndex = 4;
            // 
            // headingEBBLURBL
            // 
            this.headingEBBLURBL.BackColor = Color.Transparent;
            this.headingEBBLURBL.Caption = "Lower-Left Point";
            this.headingEBBLURBL.Dock = DockStyle.Top;
            this.headingEBBLURBL.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURBL.Image = (Image)resources.GetObject("headingEBBLURBL.Image");
            this.headingEBBLURBL.Indent1 = 3;
            this.headingEBBLURBL.Indent2 = 0;
            this.headingEBBLURBL.Location = new Point(2, 249);
            this.headingEBBLURBL.Name = "headingEBBLURBL";
            this.headingEBBLURBL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLURBL.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLURBL.Size = new Size(282, 32);
            this.headingEBBLURBL.TabIndex = 6;
            this.headingEBBLURBL.TabStop = false;
            // 
            // paramEBBLURTRY2
            // 
            this.paramEBBLURTRY2.BackColor = Color.Transparent;
            this.paramEBBLURTRY2.Caption = "Y";
            this.paramEBBLURTRY2.Dock = DockStyle.Top;
            this.paramEBBLURTRY2.Indent1 = 12;
            this.paramEBBLURTRY2.Indent2 = 17;
            this.paramEBBLURTRY2.Indent3 = 220;
            this.paramEBBLURTRY2.Location = new Point(2, 199);
            this.paramEBBLURTRY2.Name = "paramEBBLURTRY2";
            this.paramEBBLURTRY2.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLURTRY2.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY2;
            this.paramEBBLURTRY2.Size = new Size(282, 50);
            this.paramEBBLURTRY2.TabIndex = 3;
            // 
            // paramEBBLURTRX2
            // 
            this.paramEBBLURTRX2.BackColor = Color.Transparent;
            this.paramEBBLURTRX2.Caption = "X";
            this.paramEBBLURTRX2.Dock = DockStyle.Top;
            this.paramEBBLURTRX2.Indent1 = 12;
            this.paramEBBLURTRX2.Indent2 = 17;
            this.paramEBBLURTRX2.Indent3 = 220;
            this.paramEBBLURTRX2.Location = new Point(2, 161);
            this.paramEBBLURTRX2.Name = "paramEBBLURTRX2";
            this.paramEBBLURTRX2.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLURTRX2.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX2;
            this.paramEBBLURTRX2.Size = new Size(282, 38);
            this.paramEBBLURTRX2.TabIndex = 2;
            // 
            // headingEBBLUTTR
            // 
            this.headingEBBLUTTR.BackColor = Color.Transparent;
            this.headingEBBLUTTR.Caption = "Upper-Right Point";
            this.headingEBBLUTTR.Dock = DockStyle.Top;
            this.headingEBBLUTTR.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUTTR.Image = (Image)resources.GetObject("headingEBBLUTTR.Image");
            this.headingEBBLUTTR.Indent1 = 3;
            this.headingEBBLUTTR.Indent2 = 0;
            this.headingEBBLUTTR.Location = new Point(2, 129);
            this.headingEBBLUTTR.Name = "headingEBBLUTTR";
            this.headingEBBLUTTR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLUTTR.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLUTTR.Size = new Size(282, 32);
            this.headingEBBLUTTR.TabIndex = 3;
            this.headingEBBLUTTR.TabStop = false;
            // 
            // paramEBBLURTLY1
            // 
            this.paramEBBLURTLY1.BackColor = Color.Transparent;
            this.paramEBBLURTLY1.Caption = "Y";
            this.paramEBBLURTLY1.Dock = DockStyle.Top;
            this.paramEBBLURTLY1.Indent1 = 12;
            this.paramEBBLURTLY1.Indent2 = 17;
            this.paramEBBLURTLY1.Indent3 = 220;
            this.paramEBBLURTLY1.Location = new Point(2, 79);
            this.paramEBBLURTLY1.Name = "paramEBBLURTLY1";
            this.paramEBBLURTLY1.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLURTLY1.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUY1;
            this.paramEBBLURTLY1.Size = new Size(282, 50);
            this.paramEBBLURTLY1.TabIndex = 1;
            // 
            // paramEBBLURTLX1
            // 
            this.paramEBBLURTLX1.BackColor = Color.Transparent;
            this.paramEBBLURTLX1.Caption = "X";
            this.paramEBBLURTLX1.Dock = DockStyle.Top;
            this.paramEBBLURTLX1.Indent1 = 12;
            this.paramEBBLURTLX1.Indent2 = 17;
            this.paramEBBLURTLX1.Indent3 = 220;
            this.paramEBBLURTLX1.Location = new Point(2, 41);
            this.paramEBBLURTLX1.Name = "paramEBBLURTLX1";
            this.paramEBBLURTLX1.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLURTLX1.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUX1;
            this.paramEBBLURTLX1.Size = new Size(282, 38);
            this.paramEBBLURTLX1.TabIndex = 0;
            // 
            // headingEBBLURTL
            // 
            this.headingEBBLURTL.BackColor = Color.Transparent;
            this.headingEBBLURTL.Caption = "Upper-Left Point";
            this.headingEBBLURTL.Dock = DockStyle.Top;
            this.headingEBBLURTL.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLURTL.Image = (Image)resources.GetObject("headingEBBLURTL.Image");
            this.headingEBBLURTL.Indent1 = 3;
            this.headingEBBLURTL.Indent2 = 0;
            this.headingEBBLURTL.Location = new Point(2, 9);
            this.headingEBBLURTL.Name = "headingEBBLURTL";
            this.headingEBBLURTL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLURTL.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLURTL.Size = new Size(282, 32);
            this.headingEBBLURTL.TabIndex = 0;
            this.headingEBBLURTL.TabStop = false;
            // 
            // taskPaneEBBLU
            // 
            this.taskPaneEBBLU.Controls.Add(this.groupEBBLU);
            this.taskPaneEBBLU.Dock = DockStyle.Fill;
            this.taskPaneEBBLU.Location = new Point(0, 0);
            this.taskPaneEBBLU.Name = "taskPaneEBBLU";
            this.taskPaneEBBLU.Size = new Size(286, 822);
            this.taskPaneEBBLU.TabIndex = 19;
            // 
            // groupEBBLU
            // 
            this.groupEBBLU.AutoScroll = true;
            this.groupEBBLU.Controls.Add(this.paramEBBLUBR);
            this.groupEBBLU.Controls.Add(this.paramEBBLUBL);
            this.groupEBBLU.Controls.Add(this.paramEBBLUB);
            this.groupEBBLU.Controls.Add(this.headingEBBLUB);
            this.groupEBBLU.Controls.Add(this.paramEBBLUMR);
            this.groupEBBLU.Controls.Add(this.paramEBBLUML);
            this.groupEBBLU.Controls.Add(this.paramEBBLUUnBlended);
            this.groupEBBLU.Controls.Add(this.headingEBBLUM);
            this.groupEBBLU.Controls.Add(this.paramEBBLUTR);
            this.groupEBBLU.Controls.Add(this.paramEBBLUTL);
            this.groupEBBLU.Controls.Add(this.paramEBBLUT);
            this.groupEBBLU.Controls.Add(this.headingEBBLUT);
            this.groupEBBLU.Dock = DockStyle.Fill;
            this.groupEBBLU.Location = new Point(0, 0);
            this.groupEBBLU.Name = "groupEBBLU";
            this.groupEBBLU.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEBBLU.Size = new Size(286, 822);
            this.groupEBBLU.TabIndex = 0;
            // 
            // paramEBBLUBR
            // 
            this.paramEBBLUBR.BackColor = Color.Transparent;
            this.paramEBBLUBR.Caption = "Lower-Right";
            this.paramEBBLUBR.Dock = DockStyle.Top;
            this.paramEBBLUBR.Indent1 = 12;
            this.paramEBBLUBR.Indent2 = 17;
            this.paramEBBLUBR.Indent3 = 220;
            this.paramEBBLUBR.Location = new Point(2, 448);
            this.paramEBBLUBR.Name = "paramEBBLUBR";
            this.paramEBBLUBR.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLUBR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottomRight;
            this.paramEBBLUBR.Size = new Size(282, 49);
            this.paramEBBLUBR.TabIndex = 8;
            // 
            // paramEBBLUBL
            // 
            this.paramEBBLUBL.BackColor = Color.Transparent;
            this.paramEBBLUBL.Caption = "Lower-Left";
            this.paramEBBLUBL.Dock = DockStyle.Top;
            this.paramEBBLUBL.Indent1 = 12;
            this.paramEBBLUBL.Indent2 = 17;
            this.paramEBBLUBL.Indent3 = 220;
            this.paramEBBLUBL.Location = new Point(2, 410);
            this.paramEBBLUBL.Name = "paramEBBLUBL";
            this.paramEBBLUBL.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLUBL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottomLeft;
            this.paramEBBLUBL.Size = new Size(282, 38);
            this.paramEBBLUBL.TabIndex = 7;
            // 
            // paramEBBLUB
            // 
            this.paramEBBLUB.BackColor = Color.Transparent;
            this.paramEBBLUB.Caption = "Lower-Middle";
            this.paramEBBLUB.Dock = DockStyle.Top;
            this.paramEBBLUB.Indent1 = 12;
            this.paramEBBLUB.Indent2 = 17;
            this.paramEBBLUB.Indent3 = 220;
            this.paramEBBLUB.Location = new Point(2, 372);
            this.paramEBBLUB.Name = "paramEBBLUB";
            this.paramEBBLUB.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLUB.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUBottom;
            this.paramEBBLUB.Size = new Size(282, 38);
            this.paramEBBLUB.TabIndex = 6;
            // 
            // headingEBBLUB
            // 
            this.headingEBBLUB.BackColor = Color.Transparent;
            this.headingEBBLUB.Caption = "Lower Region";
            this.headingEBBLUB.Dock = DockStyle.Top;
            this.headingEBBLUB.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUB.Image = (Image)resources.GetObject("headingEBBLUB.Image");
            this.headingEBBLUB.Indent1 = 3;
            this.headingEBBLUB.Indent2 = 0;
            this.headingEBBLUB.Location = new Point(2, 335);
            this.headingEBBLUB.Name = "headingEBBLUB";
            this.headingEBBLUB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLUB.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLUB.Size = new Size(282, 37);
            this.headingEBBLUB.TabIndex = 11;
            this.headingEBBLUB.TabStop = false;
            // 
            // paramEBBLUMR
            // 
            this.paramEBBLUMR.BackColor = Color.Transparent;
            this.paramEBBLUMR.Caption = "Middle-Right";
            this.paramEBBLUMR.Dock = DockStyle.Top;
            this.paramEBBLUMR.Indent1 = 12;
            this.paramEBBLUMR.Indent2 = 17;
            this.paramEBBLUMR.Indent3 = 220;
            this.paramEBBLUMR.Location = new Point(2, 285);
            this.paramEBBLUMR.Name = "paramEBBLUMR";
            this.paramEBBLUMR.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLUMR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUMiddleRight;
            this.paramEBBLUMR.Size = new Size(282, 50);
            this.paramEBBLUMR.TabIndex = 5;
            // 
            // paramEBBLUML
            // 
            this.paramEBBLUML.BackColor = Color.Transparent;
            this.paramEBBLUML.Caption = "Middle-Left";
            this.paramEBBLUML.Dock = DockStyle.Top;
            this.paramEBBLUML.Indent1 = 12;
            this.paramEBBLUML.Indent2 = 17;
            this.paramEBBLUML.Indent3 = 220;
            this.paramEBBLUML.Location = new Point(2, 247);
            this.paramEBBLUML.Name = "paramEBBLUML";
            this.paramEBBLUML.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLUML.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUMiddleLeft;
            this.paramEBBLUML.Size = new Size(282, 38);
            this.paramEBBLUML.TabIndex = 4;
            // 
            // paramEBBLUUnBlended
            // 
            this.paramEBBLUUnBlended.BackColor = Color.Transparent;
            this.paramEBBLUUnBlended.Caption = "Unblended Region";
            this.paramEBBLUUnBlended.Dock = DockStyle.Top;
            this.paramEBBLUUnBlended.Indent1 = 12;
            this.paramEBBLUUnBlended.Indent2 = 17;
            this.paramEBBLUUnBlended.Indent3 = 220;
            this.paramEBBLUUnBlended.Location = new Point(2, 209);
            this.paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
            this.paramEBBLUUnBlended.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLUUnBlended.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUUnBlended;
            this.paramEBBLUUnBlended.Size = new Size(282, 38);
            this.paramEBBLUUnBlended.TabIndex = 3;
            // 
            // headingEBBLUM
            // 
            this.headingEBBLUM.BackColor = Color.Transparent;
            this.headingEBBLUM.Caption = "Middle Region";
            this.headingEBBLUM.Dock = DockStyle.Top;
            this.headingEBBLUM.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUM.Image = (Image)resources.GetObject("headingEBBLUM.Image");
            this.headingEBBLUM.Indent1 = 3;
            this.headingEBBLUM.Indent2 = 0;
            this.headingEBBLUM.Location = new Point(2, 172);
            this.headingEBBLUM.Name = "headingEBBLUM";
            this.headingEBBLUM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLUM.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLUM.Size = new Size(282, 37);
            this.headingEBBLUM.TabIndex = 12;
            this.headingEBBLUM.TabStop = false;
            // 
            // paramEBBLUTR
            // 
            this.paramEBBLUTR.BackColor = Color.Transparent;
            this.paramEBBLUTR.Caption = "Upper-Right";
            this.paramEBBLUTR.Dock = DockStyle.Top;
            this.paramEBBLUTR.Indent1 = 12;
            this.paramEBBLUTR.Indent2 = 17;
            this.paramEBBLUTR.Indent3 = 220;
            this.paramEBBLUTR.Location = new Point(2, 122);
            this.paramEBBLUTR.Name = "paramEBBLUTR";
            this.paramEBBLUTR.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLUTR.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTopRight;
            this.paramEBBLUTR.Size = new Size(282, 50);
            this.paramEBBLUTR.TabIndex = 2;
            // 
            // paramEBBLUTL
            // 
            this.paramEBBLUTL.BackColor = Color.Transparent;
            this.paramEBBLUTL.Caption = "Upper-Left";
            this.paramEBBLUTL.Dock = DockStyle.Top;
            this.paramEBBLUTL.Indent1 = 12;
            this.paramEBBLUTL.Indent2 = 17;
            this.paramEBBLUTL.Indent3 = 220;
            this.paramEBBLUTL.Location = new Point(2, 84);
            this.paramEBBLUTL.Name = "paramEBBLUTL";
            this.paramEBBLUTL.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLUTL.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTopLeft;
            this.paramEBBLUTL.Size = new Size(282, 38);
            this.paramEBBLUTL.TabIndex = 1;
            // 
            // paramEBBLUT
            // 
            this.paramEBBLUT.BackColor = Color.Transparent;
            this.paramEBBLUT.Caption = "Upper-Middle";
            this.paramEBBLUT.Dock = DockStyle.Top;
            this.paramEBBLUT.Indent1 = 12;
            this.paramEBBLUT.Indent2 = 17;
            this.paramEBBLUT.Indent3 = 220;
            this.paramEBBLUT.Location = new Point(2, 46);
            this.paramEBBLUT.Name = "paramEBBLUT";
            this.paramEBBLUT.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBBLUT.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBLUTop;
            this.paramEBBLUT.Size = new Size(282, 38);
            this.paramEBBLUT.TabIndex = 0;
            // 
            // headingEBBLUT
            // 
            this.headingEBBLUT.BackColor = Color.Transparent;
            this.headingEBBLUT.Caption = "Upper Region";
            this.headingEBBLUT.Dock = DockStyle.Top;
            this.headingEBBLUT.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBBLUT.Image = (Image)resources.GetObject("headingEBBLUT.Image");
            this.headingEBBLUT.Indent1 = 3;
            this.headingEBBLUT.Indent2 = 0;
            this.headingEBBLUT.Location = new Point(2, 9);
            this.headingEBBLUT.Name = "headingEBBLUT";
            this.headingEBBLUT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBBLUT.SeperatorColor = SystemColors.ControlDark;
            this.headingEBBLUT.Size = new Size(282, 37);
            this.headingEBBLUT.TabIndex = 0;
            this.headingEBBLUT.TabStop = false;
            // 
            // taskPaneEB
            // 
            this.taskPaneEB.Controls.Add(this.groupEB);
            this.taskPaneEB.Dock = DockStyle.Fill;
            this.taskPaneEB.Location = new Point(0, 0);
            this.taskPaneEB.Name = "taskPaneEB";
            this.taskPaneEB.Size = new Size(286, 822);
            this.taskPaneEB.TabIndex = 7;
            // 
            // groupEB
            // 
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
            this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEB.Size = new Size(286, 822);
            this.groupEB.TabIndex = 0;
            // 
            // linkEBBLURRegion
            // 
            this.linkEBBLURRegion.BackColor = Color.Transparent;
            this.linkEBBLURRegion.Caption = "Reduced Black Level Uplift";
            this.linkEBBLURRegion.Dock = DockStyle.Top;
            this.linkEBBLURRegion.Image = (Image)resources.GetObject("linkEBBLURRegion.Image");
            this.linkEBBLURRegion.Indent1 = 16;
            this.linkEBBLURRegion.Indent2 = 0;
            this.linkEBBLURRegion.Location = new Point(2, 486);
            this.linkEBBLURRegion.Name = "linkEBBLURRegion";
            this.linkEBBLURRegion.Size = new Size(282, 33);
            this.linkEBBLURRegion.TabIndex = 9;
            this.linkEBBLURRegion.Clicked += new EventHandler(this.linkEBBLURRegion_Clicked);
            // 
            // linkEBBLURegion
            // 
            this.linkEBBLURegion.BackColor = Color.Transparent;
            this.linkEBBLURegion.Caption = "Black Level Uplift";
            this.linkEBBLURegion.Dock = DockStyle.Top;
            this.linkEBBLURegion.Image = (Image)resources.GetObject("linkEBBLURegion.Image");
            this.linkEBBLURegion.Indent1 = 16;
            this.linkEBBLURegion.Indent2 = 0;
            this.linkEBBLURegion.Location = new Point(2, 464);
            this.linkEBBLURegion.Name = "linkEBBLURegion";
            this.linkEBBLURegion.Size = new Size(282, 22);
            this.linkEBBLURegion.TabIndex = 8;
            this.linkEBBLURegion.Clicked += new EventHandler(this.linkEBBLURegion_Clicked);
            // 
            // linkEBWidthRegion
            // 
            this.linkEBWidthRegion.BackColor = Color.Transparent;
            this.linkEBWidthRegion.Caption = "Blend Width";
            this.linkEBWidthRegion.Dock = DockStyle.Top;
            this.linkEBWidthRegion.Image = (Image)resources.GetObject("linkEBWidthRegion.Image");
            this.linkEBWidthRegion.Indent1 = 16;
            this.linkEBWidthRegion.Indent2 = 0;
            this.linkEBWidthRegion.Location = new Point(2, 443);
            this.linkEBWidthRegion.Name = "linkEBWidthRegion";
            this.linkEBWidthRegion.Size = new Size(282, 21);
            this.linkEBWidthRegion.TabIndex = 7;
            this.linkEBWidthRegion.Clicked += new EventHandler(this.linkEBWidthRegion_Clicked);
            // 
            // headingEBRegions
            // 
            this.headingEBRegions.BackColor = Color.Transparent;
            this.headingEBRegions.Caption = "Blend Regions";
            this.headingEBRegions.Dock = DockStyle.Top;
            this.headingEBRegions.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBRegions.Image = (Image)resources.GetObject("headingEBRegions.Image");
            this.headingEBRegions.Indent1 = 3;
            this.headingEBRegions.Indent2 = 0;
            this.headingEBRegions.Location = new Point(2, 408);
            this.headingEBRegions.Name = "headingEBRegions";
            this.headingEBRegions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBRegions.SeperatorColor = SystemColors.ControlDark;
            this.headingEBRegions.Size = new Size(282, 35);
            this.headingEBRegions.TabIndex = 8;
            this.headingEBRegions.TabStop = false;
            // 
            // buttonEBApplyDimensions
            // 
            this.buttonEBApplyDimensions.BackColor = Color.Transparent;
            this.buttonEBApplyDimensions.ButtonAlignment = HorizontalAlignment.Right;
            this.buttonEBApplyDimensions.ButtonWidth = 78;
            this.buttonEBApplyDimensions.Caption = "Apply";
            this.buttonEBApplyDimensions.Dock = DockStyle.Top;
            this.buttonEBApplyDimensions.Indent1 = 8;
            this.buttonEBApplyDimensions.Indent2 = 0;
            this.buttonEBApplyDimensions.Location = new Point(2, 366);
            this.buttonEBApplyDimensions.Name = "buttonEBApplyDimensions";
            this.buttonEBApplyDimensions.Size = new Size(282, 42);
            this.buttonEBApplyDimensions.TabIndex = 10;
            this.buttonEBApplyDimensions.Clicked += new EventHandler(this.buttonEBApplyDimensions_Clicked);
            // 
            // paramEBVPosition
            // 
            this.paramEBVPosition.BackColor = Color.Transparent;
            this.paramEBVPosition.Caption = "V-Position";
            this.paramEBVPosition.Dock = DockStyle.Top;
            this.paramEBVPosition.Indent1 = 12;
            this.paramEBVPosition.Indent2 = 17;
            this.paramEBVPosition.Indent3 = 228;
            this.paramEBVPosition.Location = new Point(2, 320);
            this.paramEBVPosition.Name = "paramEBVPosition";
            this.paramEBVPosition.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBVPosition.Parameter = DRATEREX.Tools.ProjectorCommand.ArrayVSet;
            this.paramEBVPosition.Size = new Size(282, 46);
            this.paramEBVPosition.TabIndex = 6;
            // 
            // paramEBHPosition
            // 
            this.paramEBHPosition.BackColor = Color.Transparent;
            this.paramEBHPosition.Caption = "H-Position";
            this.paramEBHPosition.Dock = DockStyle.Top;
            this.paramEBHPosition.Indent1 = 12;
            this.paramEBHPosition.Indent2 = 17;
            this.paramEBHPosition.Indent3 = 228;
            this.paramEBHPosition.Location = new Point(2, 282);
            this.paramEBHPosition.Name = "paramEBHPosition";
            this.paramEBHPosition.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBHPosition.Parameter = DRATEREX.Tools.ProjectorCommand.ArrayHSet;
            this.paramEBHPosition.Size = new Size(282, 38);
            this.paramEBHPosition.TabIndex = 5;
            // 
            // paramEBArrayHeight
            // 
            this.paramEBArrayHeight.BackColor = Color.Transparent;
            this.paramEBArrayHeight.Caption = "Height";
            this.paramEBArrayHeight.Dock = DockStyle.Top;
            this.paramEBArrayHeight.Indent1 = 12;
            this.paramEBArrayHeight.Indent2 = 17;
            this.paramEBArrayHeight.Indent3 = 228;
            this.paramEBArrayHeight.Location = new Point(2, 244);
            this.paramEBArrayHeight.Name = "paramEBArrayHeight";
            this.paramEBArrayHeight.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBArrayHeight.Parameter = DRATEREX.Tools.ProjectorCommand.ArrayHeight;
            this.paramEBArrayHeight.Size = new Size(282, 38);
            this.paramEBArrayHeight.TabIndex = 4;
            // 
            // paramEBArrayWidth
            // 
            this.paramEBArrayWidth.BackColor = Color.Transparent;
            this.paramEBArrayWidth.Caption = "Width";
            this.paramEBArrayWidth.Dock = DockStyle.Top;
            this.paramEBArrayWidth.Indent1 = 12;
            this.paramEBArrayWidth.Indent2 = 17;
            this.paramEBArrayWidth.Indent3 = 228;
            this.paramEBArrayWidth.Location = new Point(2, 206);
            this.paramEBArrayWidth.Name = "paramEBArrayWidth";
            this.paramEBArrayWidth.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBArrayWidth.Parameter = DRATEREX.Tools.ProjectorCommand.ArrayWidth;
            this.paramEBArrayWidth.Size = new Size(282, 38);
            this.paramEBArrayWidth.TabIndex = 3;
            // 
            // headingEBArrayDim
            // 
            this.headingEBArrayDim.BackColor = Color.Transparent;
            this.headingEBArrayDim.Caption = "Array Dimensions";
            this.headingEBArrayDim.Dock = DockStyle.Top;
            this.headingEBArrayDim.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBArrayDim.Image = (Image)resources.GetObject("headingEBArrayDim.Image");
            this.headingEBArrayDim.Indent1 = 3;
            this.headingEBArrayDim.Indent2 = 0;
            this.headingEBArrayDim.Location = new Point(2, 168);
            this.headingEBArrayDim.Name = "headingEBArrayDim";
            this.headingEBArrayDim.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBArrayDim.SeperatorColor = SystemColors.ControlDark;
            this.headingEBArrayDim.Size = new Size(282, 38);
            this.headingEBArrayDim.TabIndex = 3;
            this.headingEBArrayDim.TabStop = false;
            // 
            // paramEBSegmentation
            // 
            this.paramEBSegmentation.BackColor = Color.Transparent;
            this.paramEBSegmentation.Caption = "Segmentation";
            this.paramEBSegmentation.Dock = DockStyle.Top;
            this.paramEBSegmentation.Indent1 = 20;
            this.paramEBSegmentation.Indent2 = 0;
            this.paramEBSegmentation.Location = new Point(2, 127);
            this.paramEBSegmentation.Name = "paramEBSegmentation";
            this.paramEBSegmentation.Parameter = DRATEREX.Tools.ProjectorCommand.Segmentation;
            this.paramEBSegmentation.Size = new Size(282, 41);
            this.paramEBSegmentation.TabIndex = 2;
            this.paramEBSegmentation.Visible = false;
            // 
            // paramEBSCurveLevel
            // 
            this.paramEBSCurveLevel.BackColor = Color.Transparent;
            this.paramEBSCurveLevel.Caption = "S-Curve level";
            this.paramEBSCurveLevel.Dock = DockStyle.Top;
            this.paramEBSCurveLevel.Indent1 = 12;
            this.paramEBSCurveLevel.Indent2 = 17;
            this.paramEBSCurveLevel.Indent3 = 228;
            this.paramEBSCurveLevel.Location = new Point(2, 84);
            this.paramEBSCurveLevel.Name = "paramEBSCurveLevel";
            this.paramEBSCurveLevel.NUDIncrement = new Decimal(new Int32[] { 1, 0, 0, 0 });
            this.paramEBSCurveLevel.Parameter = DRATEREX.Tools.ProjectorCommand.SCurvePower;
            this.paramEBSCurveLevel.Size = new Size(282, 43);
            this.paramEBSCurveLevel.TabIndex = 1;
            // 
            // paramEBMode
            // 
            this.paramEBMode.BackColor = Color.Transparent;
            this.paramEBMode.Caption = "Blend mode";
            this.paramEBMode.Dock = DockStyle.Top;
            this.paramEBMode.Indent1 = 12;
            this.paramEBMode.Indent2 = 86;
            this.paramEBMode.Indent3 = 48;
            this.paramEBMode.Location = new Point(2, 46);
            this.paramEBMode.Name = "paramEBMode";
            this.paramEBMode.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBlending;
            this.paramEBMode.Size = new Size(282, 38);
            this.paramEBMode.TabIndex = 0;
            // 
            // headingEBSettings
            // 
            this.headingEBSettings.BackColor = Color.Transparent;
            this.headingEBSettings.Caption = "Edge Blend Settings";
            this.headingEBSettings.Dock = DockStyle.Top;
            this.headingEBSettings.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingEBSettings.Image = (Image)resources.GetObject("headingEBSettings.Image");
            this.headingEBSettings.Indent1 = 3;
            this.headingEBSettings.Indent2 = 0;
            this.headingEBSettings.Location = new Point(2, 9);
            this.headingEBSettings.Name = "headingEBSettings";
            this.headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBSettings.SeperatorColor = SystemColors.ControlDark;
            this.headingEBSettings.Size = new Size(282, 37);
            this.headingEBSettings.TabIndex = 0;
            this.headingEBSettings.TabStop = false;
            // 
            // taskPaneDiagnostics
            // 
            this.taskPaneDiagnostics.Controls.Add(this.groupDiagnostics);
            this.taskPaneDiagnostics.Dock = DockStyle.Fill;
            this.taskPaneDiagnostics.Location = new Point(0, 0);
            this.taskPaneDiagnostics.Name = "taskPaneDiagnostics";
            this.taskPaneDiagnostics.Size = new Size(286, 822);
            this.taskPaneDiagnostics.TabIndex = 21;
            // 
            // groupDiagnostics
            // 
            this.groupDiagnostics.AutoScroll = true;
            this.groupDiagnostics.Controls.Add(this.paramDMDTemp);
            this.groupDiagnostics.Controls.Add(this.paramInletTemp);
            this.groupDiagnostics.Controls.Add(this.headingDiagnostics);
            this.groupDiagnostics.Dock = DockStyle.Fill;
            this.groupDiagnostics.Location = new Point(0, 0);
            this.groupDiagnostics.Name = "groupDiagnostics";
            this.groupDiagnostics.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupDiagnostics.Size = new Size(286, 822);
            this.groupDiagnostics.TabIndex = 0;
            // 
            // paramDMDTemp
            // 
            this.paramDMDTemp.BackColor = Color.Transparent;
            this.paramDMDTemp.Caption = "DMD";
            this.paramDMDTemp.Dock = DockStyle.Top;
            this.paramDMDTemp.Indent1 = 12;
            this.paramDMDTemp.Indent2 = 118;
            this.paramDMDTemp.Location = new Point(2, 73);
            this.paramDMDTemp.Name = "paramDMDTemp";
            this.paramDMDTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DmdTemperature;
            this.paramDMDTemp.Size = new Size(282, 38);
            this.paramDMDTemp.TabIndex = 14;
            this.paramDMDTemp.TextFont = new Font( "Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramInletTemp
            // 
            this.paramInletTemp.BackColor = Color.Transparent;
            this.paramInletTemp.Caption = "Inlet ";
            this.paramInletTemp.Dock = DockStyle.Top;
            this.paramInletTemp.Indent1 = 12;
            this.paramInletTemp.Indent2 = 118;
            this.paramInletTemp.Location = new Point(2, 47);
            this.paramInletTemp.Name = "paramInletTemp";
            this.paramInletTemp.Parameter = DRATEREX.Tools.ProjectorCommand.InLetTemp;
            this.paramInletTemp.Size = new Size(282, 26);
            this.paramInletTemp.TabIndex = 13;
            this.paramInletTemp.TextFont = new Font( "Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingDiagnostics
            // 
            this.headingDiagnostics.BackColor = Color.Transparent;
            this.headingDiagnostics.Caption = "Temperature";
            this.headingDiagnostics.Dock = DockStyle.Top;
            this.headingDiagnostics.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingDiagnostics.Image = (Image)resources.GetObject("headingDiagnostics.Image");
            this.headingDiagnostics.Indent1 = 3;
            this.headingDiagnostics.Indent2 = 0;
            this.headingDiagnostics.Location = new Point(2, 9);
            this.headingDiagnostics.Name = "headingDiagnostics";
            this.headingDiagnostics.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingDiagnostics.SeperatorColor = SystemColors.ControlDark;
            this.headingDiagnostics.Size = new Size(282, 38);
            this.headingDiagnostics.TabIndex = 12;
            // 
            // taskPaneColorMax
            // 
            this.taskPaneColorMax.Controls.Add(this.groupColorMax);
            this.taskPaneColorMax.Dock = DockStyle.Fill;
            this.taskPaneColorMax.Location = new Point(0, 0);
            this.taskPaneColorMax.Name = "taskPaneColorMax";
            this.taskPaneColorMax.Size = new Size(286, 822);
            this.taskPaneColorMax.TabIndex = 22;
            this.taskPaneColorMax.Visible = false;
            // 
            // groupColorMax
            // 
            this.groupColorMax.AutoScroll = true;
            this.groupColorMax.Controls.Add(this.panelMCGD);
            this.groupColorMax.Controls.Add(this.headingMCGD);
            this.groupColorMax.Controls.Add(this.panelTCGD1);
            this.groupColorMax.Controls.Add(this.headingTCGD1);
            this.groupColorMax.Dock = DockStyle.Fill;
            this.groupColorMax.Location = new Point(0, 0);
            this.groupColorMax.Name = "groupColorMax";
            this.groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColorMax.Size = new Size(286, 822);
            this.groupColorMax.TabIndex = 0;
            // 
            // panelMCGD
            // 
            this.panelMCGD.BackColor = Color.Transparent;
            this.panelMCGD.Controls.Add( this.tableLayoutMCGD );
            this.panelMCGD.Controls.Add( this.btnSendMCGD );
            this.panelMCGD.Dock = DockStyle.Top;
            this.panelMCGD.Location = new Point( 2, 228 );
            this.panelMCGD.Name = "panelMCGD";
            this.panelMCGD.Size = new Size( 282, 165 );
            this.panelMCGD.TabIndex = 5;
            // 
            // tableLayoutMCGD
            // 
            this.tableLayoutMCGD.BackColor = SystemColors.Window;
            this.tableLayoutMCGD.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutMCGD.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 80F ) );
            this.tableLayoutMCGD.ColumnStyles.Add( new ColumnStyle() );
            this.tableLayoutMCGD.ColumnStyles.Add( new ColumnStyle() );
            this.tableLayoutMCGD.ColumnCount = 3;
            this.tableLayoutMCGD.Controls.Add( this.nudMCGDWY, 2, 3 );
            this.tableLayoutMCGD.Controls.Add( this.nudMCGDBY, 2, 2 );
            this.tableLayoutMCGD.Controls.Add( this.nudMCGDGY, 2, 1 );
            this.tableLayoutMCGD.Controls.Add( this.lblMCGDR, 0, 0 );
            this.tableLayoutMCGD.Controls.Add( this.nudMCGDWX, 1, 3 );
            this.tableLayoutMCGD.Controls.Add( this.lblMCGDG, 0, 1 );
            this.tableLayoutMCGD.Controls.Add( this.nudMCGDBX, 1, 2 );
            this.tableLayoutMCGD.Controls.Add( this.lblMCGDW, 0, 3 );
            this.tableLayoutMCGD.Controls.Add( this.nudMCGDGX, 1, 1 );
            this.tableLayoutMCGD.Controls.Add( this.lblMCGDB, 0, 2 );
            this.tableLayoutMCGD.Controls.Add( this.nudMCGDRX, 1, 0 );
            this.tableLayoutMCGD.Controls.Add( this.nudMCGDRY, 2, 0 );
            this.tableLayoutMCGD.Location = new Point( 24, 8 );
            this.tableLayoutMCGD.Name = "tableLayoutMCGD";
            this.tableLayoutMCGD.RowStyles.Add( new RowStyle() );
            this.tableLayoutMCGD.RowStyles.Add( new RowStyle() );
            this.tableLayoutMCGD.RowStyles.Add( new RowStyle() );
            this.tableLayoutMCGD.RowStyles.Add( new RowStyle() );
            this.tableLayoutMCGD.RowCount = 4;
            this.tableLayoutMCGD.Size = new Size( 217, 123 );
            this.tableLayoutMCGD.TabIndex = 46;
            this.tableLayoutMCGD.Tag = "XC";
            // 
            // nudMCGDWY
            // 
            this.nudMCGDWY.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDWY.DecimalPlaces = 3;
            this.nudMCGDWY.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudMCGDWY.Location = new Point( 150, 94 );
            this.nudMCGDWY.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudMCGDWY.Name = "nudMCGDWY";
            this.nudMCGDWY.Size = new Size( 58, 23 );
            this.nudMCGDWY.TabIndex = 27;
            // 
            // nudMCGDBY
            // 
            this.nudMCGDBY.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDBY.DecimalPlaces = 3;
            this.nudMCGDBY.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudMCGDBY.Location = new Point( 150, 64 );
            this.nudMCGDBY.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudMCGDBY.Name = "nudMCGDBY";
            this.nudMCGDBY.Size = new Size( 58, 23 );
            this.nudMCGDBY.TabIndex = 25;
            // 
            // nudMCGDGY
            // 
            this.nudMCGDGY.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDGY.DecimalPlaces = 3;
            this.nudMCGDGY.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudMCGDGY.Location = new Point( 150, 34 );
            this.nudMCGDGY.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudMCGDGY.Name = "nudMCGDGY";
            this.nudMCGDGY.Size = new Size( 58, 23 );
            this.nudMCGDGY.TabIndex = 23;
            // 
            // lblMCGDR
            // 
            this.lblMCGDR.Location = new Point( 4, 1 );
            this.lblMCGDR.Name = "lblMCGDR";
            this.lblMCGDR.Size = new Size( 74, 26 );
            this.lblMCGDR.TabIndex = 33;
            this.lblMCGDR.Text = "Red";
            this.lblMCGDR.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDWX
            // 
            this.nudMCGDWX.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDWX.DecimalPlaces = 3;
            this.nudMCGDWX.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudMCGDWX.Location = new Point( 85, 94 );
            this.nudMCGDWX.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudMCGDWX.Name = "nudMCGDWX";
            this.nudMCGDWX.Size = new Size( 58, 23 );
            this.nudMCGDWX.TabIndex = 26;
            // 
            // lblMCGDG
            // 
            this.lblMCGDG.Location = new Point( 4, 31 );
            this.lblMCGDG.Name = "lblMCGDG";
            this.lblMCGDG.Size = new Size( 73, 26 );
            this.lblMCGDG.TabIndex = 36;
            this.lblMCGDG.Text = "Green";
            this.lblMCGDG.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDBX
            // 
            this.nudMCGDBX.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDBX.DecimalPlaces = 3;
            this.nudMCGDBX.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudMCGDBX.Location = new Point( 85, 64 );
            this.nudMCGDBX.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudMCGDBX.Name = "nudMCGDBX";
            this.nudMCGDBX.Size = new Size( 58, 23 );
            this.nudMCGDBX.TabIndex = 24;
            // 
            // lblMCGDW
            // 
            this.lblMCGDW.Location = new Point( 4, 91 );
            this.lblMCGDW.Name = "lblMCGDW";
            this.lblMCGDW.Size = new Size( 74, 21 );
            this.lblMCGDW.TabIndex = 42;
            this.lblMCGDW.Text = "White";
            this.lblMCGDW.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDGX
            // 
            this.nudMCGDGX.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDGX.DecimalPlaces = 3;
            this.nudMCGDGX.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudMCGDGX.Location = new Point( 85, 34 );
            this.nudMCGDGX.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudMCGDGX.Name = "nudMCGDGX";
            this.nudMCGDGX.Size = new Size( 58, 23 );
            this.nudMCGDGX.TabIndex = 22;
            // 
            // lblMCGDB
            // 
            this.lblMCGDB.Location = new Point( 4, 61 );
            this.lblMCGDB.Name = "lblMCGDB";
            this.lblMCGDB.Size = new Size( 74, 26 );
            this.lblMCGDB.TabIndex = 39;
            this.lblMCGDB.Text = "Blue";
            this.lblMCGDB.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMCGDRX
            // 
            this.nudMCGDRX.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDRX.DecimalPlaces = 3;
            this.nudMCGDRX.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudMCGDRX.Location = new Point( 85, 4 );
            this.nudMCGDRX.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudMCGDRX.Name = "nudMCGDRX";
            this.nudMCGDRX.Size = new Size( 58, 23 );
            this.nudMCGDRX.TabIndex = 20;
            // 
            // nudMCGDRY
            // 
            this.nudMCGDRY.BorderStyle = BorderStyle.FixedSingle;
            this.nudMCGDRY.DecimalPlaces = 3;
            this.nudMCGDRY.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudMCGDRY.Location = new Point( 150, 4 );
            this.nudMCGDRY.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudMCGDRY.Name = "nudMCGDRY";
            this.nudMCGDRY.Size = new Size( 58, 23 );
            this.nudMCGDRY.TabIndex = 21;
            // 
            // btnSendMCGD
            // 
            this.btnSendMCGD.Location = new Point( 160, 137 );
            this.btnSendMCGD.Name = "btnSendMCGD";
            this.btnSendMCGD.Size = new Size( 81, 23 );
            this.btnSendMCGD.TabIndex = 28;
            this.btnSendMCGD.Text = "Send MCGD";
            this.btnSendMCGD.UseVisualStyleBackColor = true;
            this.btnSendMCGD.Click += new EventHandler(this.btnSendMCGD_Click);
            // 
            // headingMCGD
            // 
            this.headingMCGD.BackColor = Color.Transparent;
            this.headingMCGD.Caption = "MCGD Data";
            this.headingMCGD.Dock = DockStyle.Top;
            this.headingMCGD.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingMCGD.Image = (Image)resources.GetObject("headingMCGD.Image");
            this.headingMCGD.Indent1 = 3;
            this.headingMCGD.Indent2 = 0;
            this.headingMCGD.Location = new Point( 2, 200 );
            this.headingMCGD.Name = "headingMCGD";
            this.headingMCGD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingMCGD.SeperatorColor = SystemColors.ControlDark;
            this.headingMCGD.Size = new Size( 282, 28 );
            this.headingMCGD.TabIndex = 4;
            this.headingMCGD.TabStop = false;
            // 
            // panelTCGD1
            // 
            this.panelTCGD1.BackColor = Color.Transparent;
            this.panelTCGD1.Location = new Point( 2, 37 );
            this.panelTCGD1.Controls.Add( this.tableLayoutTCGD1 );
            this.panelTCGD1.Controls.Add( this.btnSendTCGD1 );
            this.panelTCGD1.Name = "panelTCGD1";
            this.panelTCGD1.Size = new Size( 282, 163 );
            this.panelTCGD1.TabIndex = 1;
            this.panelTCGD1.Dock = DockStyle.Top;
            // 
            // tableLayoutTCGD1
            // 
            this.tableLayoutTCGD1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutTCGD1.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 80F ) );
            this.tableLayoutTCGD1.ColumnStyles.Add( new ColumnStyle() );
            this.tableLayoutTCGD1.ColumnStyles.Add( new ColumnStyle() );
            this.tableLayoutTCGD1.RowStyles.Add( new RowStyle() );
            this.tableLayoutTCGD1.RowStyles.Add( new RowStyle() );
            this.tableLayoutTCGD1.RowStyles.Add( new RowStyle() );
            this.tableLayoutTCGD1.RowStyles.Add( new RowStyle() );
            this.tableLayoutTCGD1.ColumnCount = 3;
            this.tableLayoutTCGD1.RowCount = 4;
            this.tableLayoutTCGD1.Controls.Add( this.lblTCGDR1, 0, 0 );
            this.tableLayoutTCGD1.Controls.Add( this.nudTCGDWY1, 2, 3 );
            this.tableLayoutTCGD1.Controls.Add( this.nudTCGDRX1, 1, 0 );
            this.tableLayoutTCGD1.Controls.Add( this.nudTCGDWX1, 1, 3 );
            this.tableLayoutTCGD1.Controls.Add( this.nudTCGDRY1, 2, 0 );
            this.tableLayoutTCGD1.Controls.Add( this.lblTCGDW1, 0, 3 );
            this.tableLayoutTCGD1.Controls.Add( this.lblTCGDG1, 0, 1 );
            this.tableLayoutTCGD1.Controls.Add( this.nudTCGDBY1, 2, 2 );
            this.tableLayoutTCGD1.Controls.Add( this.nudTCGDGX1, 1, 1 );
            this.tableLayoutTCGD1.Controls.Add( this.nudTCGDBX1, 1, 2 );
            this.tableLayoutTCGD1.Controls.Add( this.nudTCGDGY1, 2, 1 );
            this.tableLayoutTCGD1.Controls.Add( this.lblTCGDB1, 0, 2 );
            this.tableLayoutTCGD1.Location = new Point( 24, 6 );
            this.tableLayoutTCGD1.Name = "tableLayoutTCGD1";
            this.tableLayoutTCGD1.Size = new Size( 217, 122 );
            this.tableLayoutTCGD1.TabIndex = 6;
            this.tableLayoutTCGD1.Tag = "XC";
            this.tableLayoutTCGD1.BackColor = SystemColors.Window;
            // 
            // lblTCGDR1
            // 
            this.lblTCGDR1.Location = new Point( 4, 1 );
            this.lblTCGDR1.Name = "lblTCGDR1";
            this.lblTCGDR1.Size = new Size( 74, 26 );
            this.lblTCGDR1.TabIndex = 0;
            this.lblTCGDR1.Text = "Red";
            this.lblTCGDR1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY1
            // 
            this.nudTCGDWY1.BorderStyle = BorderStyle.FixedSingle;
            this.nudTCGDWY1.DecimalPlaces = 3;
            this.nudTCGDWY1.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudTCGDWY1.Location = new Point( 150, 94 );
            this.nudTCGDWY1.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudTCGDWY1.Name = "nudTCGDWY1";
            this.nudTCGDWY1.Size = new Size( 58, 23 );
            this.nudTCGDWY1.TabIndex = 8;
            // 
            // nudTCGDRX1
            // 
            this.nudTCGDRX1.BorderStyle = BorderStyle.FixedSingle;
            this.nudTCGDRX1.DecimalPlaces = 3;
            this.nudTCGDRX1.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudTCGDRX1.Location = new Point( 85, 4 );
            this.nudTCGDRX1.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudTCGDRX1.Name = "nudTCGDRX1";
            this.nudTCGDRX1.Size = new Size( 58, 23 );
            this.nudTCGDRX1.TabIndex = 0;
            // 
            // nudTCGDWX1
            // 
            this.nudTCGDWX1.BorderStyle = BorderStyle.FixedSingle;
            this.nudTCGDWX1.DecimalPlaces = 3;
            this.nudTCGDWX1.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudTCGDWX1.Location = new Point( 85, 94 );
            this.nudTCGDWX1.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudTCGDWX1.Name = "nudTCGDWX1";
            this.nudTCGDWX1.Size = new Size( 58, 23 );
            this.nudTCGDWX1.TabIndex = 7;
            // 
            // nudTCGDRY1
            // 
            this.nudTCGDRY1.BorderStyle = BorderStyle.FixedSingle;
            this.nudTCGDRY1.DecimalPlaces = 3;
            this.nudTCGDRY1.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudTCGDRY1.Location = new Point( 150, 4 );
            this.nudTCGDRY1.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudTCGDRY1.Name = "nudTCGDRY1";
            this.nudTCGDRY1.Size = new Size( 58, 23 );
            this.nudTCGDRY1.TabIndex = 1;
            // 
            // lblTCGDW1
            // 
            this.lblTCGDW1.Location = new Point( 4, 91 );
            this.lblTCGDW1.Name = "lblTCGDW1";
            this.lblTCGDW1.Size = new Size( 74, 26 );
            this.lblTCGDW1.TabIndex = 29;
            this.lblTCGDW1.Text = "White";
            this.lblTCGDW1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTCGDG1
            // 
            this.lblTCGDG1.Location = new Point( 4, 31 );
            this.lblTCGDG1.Name = "lblTCGDG1";
            this.lblTCGDG1.Size = new Size( 74, 26 );
            this.lblTCGDG1.TabIndex = 23;
            this.lblTCGDG1.Text = "Green";
            this.lblTCGDG1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY1
            // 
            this.nudTCGDBY1.BorderStyle = BorderStyle.FixedSingle;
            this.nudTCGDBY1.DecimalPlaces = 3;
            this.nudTCGDBY1.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudTCGDBY1.Location = new Point( 150, 64 );
            this.nudTCGDBY1.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudTCGDBY1.Name = "nudTCGDBY1";
            this.nudTCGDBY1.Size = new Size( 58, 23 );
            this.nudTCGDBY1.TabIndex = 6;
            // 
            // nudTCGDGX1
            // 
            this.nudTCGDGX1.BorderStyle = BorderStyle.FixedSingle;
            this.nudTCGDGX1.DecimalPlaces = 3;
            this.nudTCGDGX1.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudTCGDGX1.Location = new Point( 85, 34 );
            this.nudTCGDGX1.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudTCGDGX1.Name = "nudTCGDGX1";
            this.nudTCGDGX1.Size = new Size( 58, 23 );
            this.nudTCGDGX1.TabIndex = 3;
            // 
            // nudTCGDBX1
            // 
            this.nudTCGDBX1.BorderStyle = BorderStyle.FixedSingle;
            this.nudTCGDBX1.DecimalPlaces = 3;
            this.nudTCGDBX1.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudTCGDBX1.Location = new Point( 85, 64 );
            this.nudTCGDBX1.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudTCGDBX1.Name = "nudTCGDBX1";
            this.nudTCGDBX1.Size = new Size( 58, 23 );
            this.nudTCGDBX1.TabIndex = 5;
            // 
            // nudTCGDGY1
            // 
            this.nudTCGDGY1.BorderStyle = BorderStyle.FixedSingle;
            this.nudTCGDGY1.DecimalPlaces = 3;
            this.nudTCGDGY1.Increment = new Decimal( new Int32[] { 1, 0, 0, 131072 } );
            this.nudTCGDGY1.Location = new Point( 150, 34 );
            this.nudTCGDGY1.Maximum = new Decimal( new Int32[] { 1, 0, 0, 0 } );
            this.nudTCGDGY1.Name = "nudTCGDGY1";
            this.nudTCGDGY1.Size = new Size( 58, 23 );
            this.nudTCGDGY1.TabIndex = 4;
            // 
            // lblTCGDB1
            // 
            this.lblTCGDB1.Location = new Point( 4, 61 );
            this.lblTCGDB1.Name = "lblTCGDB1";
            this.lblTCGDB1.Size = new Size( 74, 26 );
            this.lblTCGDB1.TabIndex = 26;
            this.lblTCGDB1.Text = "Blue";
            this.lblTCGDB1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSendTCGD1
            // 
            this.btnSendTCGD1.Location = new Point( 160, 134 );
            this.btnSendTCGD1.Name = "btnSendTCGD1";
            this.btnSendTCGD1.Size = new Size( 81, 23 );
            this.btnSendTCGD1.TabIndex = 9;
            this.btnSendTCGD1.Text = "Send TCGD";
            this.btnSendTCGD1.UseVisualStyleBackColor = true;
            this.btnSendTCGD1.Click += new EventHandler(this.btnSendTCGD1_Click);
            // 
            // headingTCGD1
            // 
            this.headingTCGD1.BackColor = Color.Transparent;
            this.headingTCGD1.Caption = "TCGD Data";
            this.headingTCGD1.Dock = DockStyle.Top;
            this.headingTCGD1.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headingTCGD1.Image = (Image)resources.GetObject("headingTCGD1.Image");
            this.headingTCGD1.Indent1 = 3;
            this.headingTCGD1.Indent2 = 0;
            this.headingTCGD1.Location = new Point(2, 9);
            this.headingTCGD1.Name = "headingTCGD1";
            this.headingTCGD1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingTCGD1.SeperatorColor = SystemColors.ControlDark;
            this.headingTCGD1.Size = new Size(282, 28);
            this.headingTCGD1.TabIndex = 0;
            this.headingTCGD1.TabStop = false;
            // 
            // taskPaneColor
            // 
            this.taskPaneColor.Controls.Add(this.groupColor);
            this.taskPaneColor.Dock = DockStyle.Fill;
            this.taskPaneColor.Location = new Point(0, 0);
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new Size(286, 822);
            this.taskPaneColor.TabIndex = 5;
            // 
            // groupColor
            // 
            this.groupColor.AutoScroll = true;
            this.groupColor.Controls.Add(this.paramBlueDMD);
            this.groupColor.Controls.Add(this.paramGreenDMD);
            this.groupColor.Controls.Add(this.paramRedDMD);
            this.groupColor.Controls.Add(this.headingRGBDMD);
            this.groupColor.Controls.Add(this.paramBlueGain);
            this.groupColor.Controls.Add(this.paramGreenGain);
            this.groupColor.Controls.Add(this.paramRedGain);
            this.groupColor.Controls.Add(this.headingRGBGain);
            this.groupColor.Controls.Add(this.paramBlueLift);
            this.groupColor.Controls.Add(this.paramGreenLift);
            this.groupColor.Controls.Add(this.paramRedLift);
            this.groupColor.Controls.Add(this.headingRGBLifts);
            this.groupColor.Controls.Add(this.panelColorSpaceMatrix);
            this.groupColor.Controls.Add(this.headingColor);
            this.groupColor.Controls.Add(this.linkColorColorMax);
            this.groupColor.Controls.Add(this.paramGamutTable);
            this.groupColor.Controls.Add( this.parameterHeading4 );
            this.groupColor.Dock = DockStyle.Fill;
            this.groupColor.Location = new Point(0, 0);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColor.Size = new Size(286, 822);
            this.groupColor.TabIndex = 0;
            // 
            // paramBlueDMD
            // 
            this.paramBlueDMD.BackColor = Color.Transparent;
            this.paramBlueDMD.Caption = "Blue DMD";
            this.paramBlueDMD.Dock = DockStyle.Top;
            this.paramBlueDMD.Indent1 = 16;
            this.paramBlueDMD.Indent2 = 0;
            this.paramBlueDMD.Location = new Point(2, 709);
            this.paramBlueDMD.Name = "paramBlueDMD";
            this.paramBlueDMD.Parameter = DRATEREX.Tools.ProjectorCommand.BlueDmd;
            this.paramBlueDMD.Size = new Size(282, 33);
            this.paramBlueDMD.TabIndex = 8;
            this.paramBlueDMD.Visible = false;
            // 
            // paramGreenDMD
            // 
            this.paramGreenDMD.BackColor = Color.Transparent;
            this.paramGreenDMD.Caption = "Green DMD";
            this.paramGreenDMD.Dock = DockStyle.Top;
            this.paramGreenDMD.Indent1 = 16;
            this.paramGreenDMD.Indent2 = 0;
            this.paramGreenDMD.Location = new Point(2, 688);
            this.paramGreenDMD.Name = "paramGreenDMD";
            this.paramGreenDMD.Parameter = DRATEREX.Tools.ProjectorCommand.GreenDmd;
            this.paramGreenDMD.Size = new Size(282, 21);
            this.paramGreenDMD.TabIndex = 7;
            this.paramGreenDMD.Visible = false;
            // 
            // paramRedDMD
            // 
            this.paramRedDMD.BackColor = Color.Transparent;
            this.paramRedDMD.Caption = "Red DMD";
            this.paramRedDMD.Dock = DockStyle.Top;
            this.paramRedDMD.Indent1 = 16;
            this.paramRedDMD.Indent2 = 0;
            this.paramRedDMD.Location = new Point(2, 667);
            this.paramRedDMD.Name = "paramRedDMD";
            this.paramRedDMD.Parameter = DRATEREX.Tools.ProjectorCommand.RedDmd;
            this.paramRedDMD.Size = new Size(282, 21);
            this.paramRedDMD.TabIndex = 6;
            this.paramRedDMD.Visible = false;
        }
    }
    #endregion // PARTIAL INITIALIZATION //////////////////////////////////////////////////
}
