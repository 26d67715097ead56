/*
 * Sets layout, resource images and event handlers for the lens, input, information, image and
 * edge-blend panes.
 */
using System;
using System.Windows.Forms;

using System.ComponentModel;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Insight4KHead
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Top-docked children stack in reverse of Controls.Add order, so each group's last-added
        /// heading sits topmost.
        /// </summary>
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.buttonNudgeDown.Text = "Down";
            this.buttonNudgeDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeDown.UseVisualStyleBackColor = true;
            this.buttonNudgeDown.Click += new System.EventHandler(this.buttonNudgeDown_Click);
            // 
            // buttonNudgeUp
            // 
            this.buttonNudgeUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeUp.Image")));
            this.buttonNudgeUp.Location = new System.Drawing.Point(170, 13);
            this.buttonNudgeUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonNudgeUp.Name = "buttonNudgeUp";
            this.buttonNudgeUp.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeUp.TabIndex = 20;
            this.buttonNudgeUp.Text = "Up";
            this.buttonNudgeUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeUp.UseVisualStyleBackColor = true;
            this.buttonNudgeUp.Click += new System.EventHandler(this.buttonNudgeUp_Click);
            // 
            // buttonNudgeRight
            // 
            this.buttonNudgeRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeRight.Image")));
            this.buttonNudgeRight.Location = new System.Drawing.Point(57, 13);
            this.buttonNudgeRight.Name = "buttonNudgeRight";
            this.buttonNudgeRight.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeRight.TabIndex = 23;
            this.buttonNudgeRight.Text = "Right";
            this.buttonNudgeRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeRight.UseVisualStyleBackColor = true;
            this.buttonNudgeRight.Click += new System.EventHandler(this.buttonNudgeRight_Click);
            // 
            // buttonNudgeLeft
            // 
            this.buttonNudgeLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeLeft.Image")));
            this.buttonNudgeLeft.Location = new System.Drawing.Point(12, 13);
            this.buttonNudgeLeft.Name = "buttonNudgeLeft";
            this.buttonNudgeLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeLeft.TabIndex = 21;
            this.buttonNudgeLeft.Text = "Left";
            this.buttonNudgeLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeLeft.UseVisualStyleBackColor = true;
            this.buttonNudgeLeft.Click += new System.EventHandler(this.buttonNudgeLeft_Click);
            // 
            // headingLensNudge
            // 
            this.headingLensNudge.BackColor = System.Drawing.Color.Transparent;
            this.headingLensNudge.Caption = "Nudge";
            this.headingLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensNudge.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensNudge.Image = ((System.Drawing.Image)(resources.GetObject("headingLensNudge.Image")));
            this.headingLensNudge.Indent1 = 3;
            this.headingLensNudge.Indent2 = 0;
            this.headingLensNudge.Location = new System.Drawing.Point(2, 201);
            this.headingLensNudge.Name = "headingLensNudge";
            this.headingLensNudge.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensNudge.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensNudge.Size = new System.Drawing.Size(282, 26);
            this.headingLensNudge.TabIndex = 4;
            this.headingLensNudge.TabStop = false;
            // 
            // panelLensFocus
            // 
            this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.panelLensFocus.Controls.Add(this.buttonFocusStop);
            this.panelLensFocus.Controls.Add(this.buttonFocusFar);
            this.panelLensFocus.Controls.Add(this.buttonFocusNear);
            this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensFocus.Location = new System.Drawing.Point(2, 131);
            this.panelLensFocus.Name = "panelLensFocus";
            this.panelLensFocus.Size = new System.Drawing.Size(282, 70);
            this.panelLensFocus.TabIndex = 3;
            // 
            // buttonFocusStop
            // 
            this.buttonFocusStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusStop.Image")));
            this.buttonFocusStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusStop.Location = new System.Drawing.Point(164, 10);
            this.buttonFocusStop.Name = "buttonFocusStop";
            this.buttonFocusStop.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusStop.TabIndex = 6;
            this.buttonFocusStop.Text = "Focus Stop";
            this.buttonFocusStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusStop.UseVisualStyleBackColor = true;
            this.buttonFocusStop.Click += new System.EventHandler(this.buttonFocusStop_Click);
            // 
            // buttonFocusFar
            // 
            this.buttonFocusFar.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusFar.Image")));
            this.buttonFocusFar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusFar.Location = new System.Drawing.Point(12, 37);
            this.buttonFocusFar.Name = "buttonFocusFar";
            this.buttonFocusFar.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusFar.TabIndex = 5;
            this.buttonFocusFar.Text = "Focus Far";
            this.buttonFocusFar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusFar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusFar.UseVisualStyleBackColor = true;
            this.buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);
            this.buttonFocusFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
            // 
            // buttonFocusNear
            // 
            this.buttonFocusNear.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusNear.Image")));
            this.buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusNear.Location = new System.Drawing.Point(12, 10);
            this.buttonFocusNear.Name = "buttonFocusNear";
            this.buttonFocusNear.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusNear.TabIndex = 4;
            this.buttonFocusNear.Text = "Focus Near";
            this.buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusNear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusNear.UseVisualStyleBackColor = true;
            this.buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);
            this.buttonFocusNear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
            // 
            // headingLensFocus
            // 
            this.headingLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.headingLensFocus.Caption = "Focus";
            this.headingLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensFocus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensFocus.Image = ((System.Drawing.Image)(resources.GetObject("headingLensFocus.Image")));
            this.headingLensFocus.Indent1 = 3;
            this.headingLensFocus.Indent2 = 0;
            this.headingLensFocus.Location = new System.Drawing.Point(2, 105);
            this.headingLensFocus.Name = "headingLensFocus";
            this.headingLensFocus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensFocus.Size = new System.Drawing.Size(282, 26);
            this.headingLensFocus.TabIndex = 2;
            this.headingLensFocus.TabStop = false;
            // 
            // panelLensZoom
            // 
            this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
            this.panelLensZoom.Controls.Add(this.buttonZoomStop);
            this.panelLensZoom.Controls.Add(this.buttonZoomOut);
            this.panelLensZoom.Controls.Add(this.buttonZoomIn);
            this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
            this.panelLensZoom.Name = "panelLensZoom";
            this.panelLensZoom.Size = new System.Drawing.Size(282, 70);
            this.panelLensZoom.TabIndex = 1;
            // 
            // buttonZoomStop
            // 
            this.buttonZoomStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomStop.Image")));
            this.buttonZoomStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomStop.Location = new System.Drawing.Point(164, 9);
            this.buttonZoomStop.Name = "buttonZoomStop";
            this.buttonZoomStop.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomStop.TabIndex = 2;
            this.buttonZoomStop.Text = "Zoom Stop";
            this.buttonZoomStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomStop.UseVisualStyleBackColor = true;
            this.buttonZoomStop.Click += new System.EventHandler(this.buttonZoomStop_Click);
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomOut.Image")));
            this.buttonZoomOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomOut.Location = new System.Drawing.Point(12, 36);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomOut.TabIndex = 1;
            this.buttonZoomOut.Text = "Zoom (-)";
            this.buttonZoomOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomOut.UseVisualStyleBackColor = true;
            this.buttonZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomOut_MouseDown);
            this.buttonZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomIn.Image")));
            this.buttonZoomIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomIn.Location = new System.Drawing.Point(12, 9);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomIn.TabIndex = 0;
            this.buttonZoomIn.Text = "Zoom (+)";
            this.buttonZoomIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomIn.UseVisualStyleBackColor = true;
            this.buttonZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomIn_MouseDown);
            this.buttonZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
            // 
            // headingLensZoom
            // 
            this.headingLensZoom.BackColor = System.Drawing.Color.Transparent;
            this.headingLensZoom.Caption = "Zoom";
            this.headingLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensZoom.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensZoom.Image = ((System.Drawing.Image)(resources.GetObject("headingLensZoom.Image")));
            this.headingLensZoom.Indent1 = 3;
            this.headingLensZoom.Indent2 = 0;
            this.headingLensZoom.Location = new System.Drawing.Point(2, 9);
            this.headingLensZoom.Name = "headingLensZoom";
            this.headingLensZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensZoom.Size = new System.Drawing.Size(282, 26);
            this.headingLensZoom.TabIndex = 0;
            this.headingLensZoom.TabStop = false;
            // 
            // taskPaneLamps
            // 
            this.taskPaneLamps.Controls.Add(this.groupLamps);
            this.taskPaneLamps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLamps.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLamps.Name = "taskPaneLamps";
            this.taskPaneLamps.Size = new System.Drawing.Size(286, 822);
            this.taskPaneLamps.TabIndex = 13;
            // 
            // groupLamps
            // 
            this.groupLamps.AutoScroll = true;
            this.groupLamps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLamps.Location = new System.Drawing.Point(0, 0);
            this.groupLamps.Name = "groupLamps";
            this.groupLamps.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLamps.Size = new System.Drawing.Size(286, 822);
            this.groupLamps.TabIndex = 0;
            // 
            // taskPaneInputConfig
            // 
            this.taskPaneInputConfig.Controls.Add(this.groupInputConfig);
            this.taskPaneInputConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInputConfig.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInputConfig.Name = "taskPaneInputConfig";
            this.taskPaneInputConfig.Size = new System.Drawing.Size(286, 822);
            this.taskPaneInputConfig.TabIndex = 16;
            // 
            // groupInputConfig
            // 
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
            this.groupInputConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInputConfig.Location = new System.Drawing.Point(0, 0);
            this.groupInputConfig.Name = "groupInputConfig";
            this.groupInputConfig.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInputConfig.Size = new System.Drawing.Size(286, 822);
            this.groupInputConfig.TabIndex = 0;
            // 
            // param3GSDI
            // 
            this.param3GSDI.BackColor = System.Drawing.Color.Transparent;
            this.param3GSDI.Caption = "3G-SDI";
            this.param3GSDI.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3GSDI.Indent1 = 12;
            this.param3GSDI.Indent2 = 109;
            this.param3GSDI.Indent3 = 248;
            this.param3GSDI.Location = new System.Drawing.Point(2, 313);
            this.param3GSDI.Name = "param3GSDI";
            this.param3GSDI.Parameter = ProjectorCommand.Stream3GSDI;
            this.param3GSDI.Size = new System.Drawing.Size(282, 40);
            this.param3GSDI.TabIndex = 6;
            // 
            // heading3GSDI
            // 
            this.heading3GSDI.BackColor = System.Drawing.Color.Transparent;
            this.heading3GSDI.Caption = "3G-SDI";
            this.heading3GSDI.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3GSDI.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3GSDI.Image = ((System.Drawing.Image)(resources.GetObject("heading3GSDI.Image")));
            this.heading3GSDI.Indent1 = 3;
            this.heading3GSDI.Indent2 = 0;
            this.heading3GSDI.Location = new System.Drawing.Point(2, 281);
            this.heading3GSDI.Name = "heading3GSDI";
            this.heading3GSDI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3GSDI.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3GSDI.Size = new System.Drawing.Size(282, 32);
            this.heading3GSDI.TabIndex = 8;
            this.heading3GSDI.TabStop = false;
            // 
            // paramCompSyncType
            // 
            this.paramCompSyncType.BackColor = System.Drawing.Color.Transparent;
            this.paramCompSyncType.Caption = "Sync type";
            this.paramCompSyncType.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCompSyncType.Indent1 = 12;
            this.paramCompSyncType.Indent2 = 109;
            this.paramCompSyncType.Indent3 = 248;
            this.paramCompSyncType.Location = new System.Drawing.Point(2, 233);
            this.paramCompSyncType.Name = "paramCompSyncType";
            this.paramCompSyncType.Parameter = ProjectorCommand.ComponentSyncType;
            this.paramCompSyncType.Size = new System.Drawing.Size(282, 48);
            this.paramCompSyncType.TabIndex = 5;
            // 
            // paramCompColorSpace
            // 
            this.paramCompColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramCompColorSpace.Caption = "Color space";
            this.paramCompColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCompColorSpace.Indent1 = 12;
            this.paramCompColorSpace.Indent2 = 109;
            this.paramCompColorSpace.Indent3 = 248;
            this.paramCompColorSpace.Location = new System.Drawing.Point(2, 206);
            this.paramCompColorSpace.Name = "paramCompColorSpace";
            this.paramCompColorSpace.Parameter = ProjectorCommand.ComponentColorSpace;
            this.paramCompColorSpace.Size = new System.Drawing.Size(282, 27);
            this.paramCompColorSpace.TabIndex = 4;
            // 
            // headingComponent
            // 
            this.headingComponent.BackColor = System.Drawing.Color.Transparent;
            this.headingComponent.Caption = "Component";
            this.headingComponent.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingComponent.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingComponent.Image = ((System.Drawing.Image)(resources.GetObject("headingComponent.Image")));
            this.headingComponent.Indent1 = 3;
            this.headingComponent.Indent2 = 0;
            this.headingComponent.Location = new System.Drawing.Point(2, 174);
            this.headingComponent.Name = "headingComponent";
            this.headingComponent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingComponent.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingComponent.Size = new System.Drawing.Size(282, 32);
            this.headingComponent.TabIndex = 5;
            this.headingComponent.TabStop = false;
            // 
            // paramDVIBoostEQ
            // 
            this.paramDVIBoostEQ.BackColor = System.Drawing.Color.Transparent;
            this.paramDVIBoostEQ.Caption = "DVI boost";
            this.paramDVIBoostEQ.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDVIBoostEQ.Indent1 = 17;
            this.paramDVIBoostEQ.Indent2 = 0;
            this.paramDVIBoostEQ.Location = new System.Drawing.Point(2, 130);
            this.paramDVIBoostEQ.Name = "paramDVIBoostEQ";
            this.paramDVIBoostEQ.Parameter = ProjectorCommand.DviBoostEq;
            this.paramDVIBoostEQ.Size = new System.Drawing.Size(282, 44);
            this.paramDVIBoostEQ.TabIndex = 3;
            // 
            // paramDVIPort
            // 
            this.paramDVIPort.BackColor = System.Drawing.Color.Transparent;
            this.paramDVIPort.Caption = "DVI port";
            this.paramDVIPort.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDVIPort.Indent1 = 12;
            this.paramDVIPort.Indent2 = 109;
            this.paramDVIPort.Indent3 = 248;
            this.paramDVIPort.Location = new System.Drawing.Point(2, 95);
            this.paramDVIPort.Name = "paramDVIPort";
            this.paramDVIPort.Parameter = ProjectorCommand.DviPort;
            this.paramDVIPort.Size = new System.Drawing.Size(282, 35);
            this.paramDVIPort.TabIndex = 2;
            // 
            // paramDigitalRange
            // 
            this.paramDigitalRange.BackColor = System.Drawing.Color.Transparent;
            this.paramDigitalRange.Caption = "Digital range";
            this.paramDigitalRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalRange.Indent1 = 12;
            this.paramDigitalRange.Indent2 = 109;
            this.paramDigitalRange.Indent3 = 248;
            this.paramDigitalRange.Location = new System.Drawing.Point(2, 68);
            this.paramDigitalRange.Name = "paramDigitalRange";
            this.paramDigitalRange.Parameter = ProjectorCommand.DigitalRange;
            this.paramDigitalRange.Size = new System.Drawing.Size(282, 27);
            this.paramDigitalRange.TabIndex = 1;
            // 
            // paramDigitalColorSpace
            // 
            this.paramDigitalColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramDigitalColorSpace.Caption = "Color space";
            this.paramDigitalColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalColorSpace.Indent1 = 12;
            this.paramDigitalColorSpace.Indent2 = 109;
            this.paramDigitalColorSpace.Indent3 = 248;
            this.paramDigitalColorSpace.Location = new System.Drawing.Point(2, 41);
            this.paramDigitalColorSpace.Name = "paramDigitalColorSpace";
            this.paramDigitalColorSpace.Parameter = ProjectorCommand.DigitalColorSpace;
            this.paramDigitalColorSpace.Size = new System.Drawing.Size(282, 27);
            this.paramDigitalColorSpace.TabIndex = 0;
            // 
            // headingDVIHDMI
            // 
            this.headingDVIHDMI.BackColor = System.Drawing.Color.Transparent;
            this.headingDVIHDMI.Caption = "DVI / HDMI";
            this.headingDVIHDMI.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDVIHDMI.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingDVIHDMI.Image = ((System.Drawing.Image)(resources.GetObject("headingDVIHDMI.Image")));
            this.headingDVIHDMI.Indent1 = 3;
            this.headingDVIHDMI.Indent2 = 0;
            this.headingDVIHDMI.Location = new System.Drawing.Point(2, 9);
            this.headingDVIHDMI.Name = "headingDVIHDMI";
            this.headingDVIHDMI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingDVIHDMI.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDVIHDMI.Size = new System.Drawing.Size(282, 32);
            this.headingDVIHDMI.TabIndex = 0;
            this.headingDVIHDMI.TabStop = false;
            // 
            // taskPaneInput
            // 
            this.taskPaneInput.Controls.Add(this.groupInput);
            this.taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInput.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
            this.taskPaneInput.Name = "taskPaneInput";
            this.taskPaneInput.Size = new System.Drawing.Size(286, 822);
            this.taskPaneInput.TabIndex = 1;
            // 
            // groupInput
            // 
            this.groupInput.AutoScroll = true;
            this.groupInput.Controls.Add(this.paramFormatterPattern);
            this.groupInput.Controls.Add(this.paramTestPattern);
            this.groupInput.Controls.Add(this.headingInputFutherOptions);
            this.groupInput.Controls.Add(this.paramInput);
            this.groupInput.Controls.Add(this.paramInputCaption);
            this.groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInput.Location = new System.Drawing.Point(0, 0);
            this.groupInput.Name = "groupInput";
            this.groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInput.Size = new System.Drawing.Size(286, 822);
            this.groupInput.TabIndex = 0;
            this.groupInput.Tag = "";
            // 
            // paramFormatterPattern
            // 
            this.paramFormatterPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramFormatterPattern.Caption = "Formatter pattern";
            this.paramFormatterPattern.DisplayNames = new string[] {
        "Native white",
        "Native black",
        "Native green",
        "Native red",
        "Native blue",
        "Off"};
            this.paramFormatterPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFormatterPattern.Indent1 = 12;
            this.paramFormatterPattern.Indent2 = 118;
            this.paramFormatterPattern.Indent3 = 248;
            this.paramFormatterPattern.Location = new System.Drawing.Point(2, 152);
            this.paramFormatterPattern.Name = "paramFormatterPattern";
            this.paramFormatterPattern.Parameter = ProjectorCommand.FormatterPattern;
            this.paramFormatterPattern.Size = new System.Drawing.Size(282, 32);
            this.paramFormatterPattern.TabIndex = 18;
            // 
            // paramTestPattern
            // 
            this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramTestPattern.Caption = "Test pattern";
            this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTestPattern.Indent1 = 12;
            this.paramTestPattern.Indent2 = 118;
            this.paramTestPattern.Indent3 = 248;
            this.paramTestPattern.Location = new System.Drawing.Point(2, 120);
            this.paramTestPattern.Name = "paramTestPattern";
            this.paramTestPattern.Parameter = ProjectorCommand.TestPattern;
            this.paramTestPattern.Size = new System.Drawing.Size(282, 32);
            this.paramTestPattern.TabIndex = 1;
            this.paramTestPattern.Visible = false;
            // 
            // headingInputFutherOptions
            // 
            this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
            this.headingInputFutherOptions.Caption = "Further Options";
            this.headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingInputFutherOptions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingInputFutherOptions.Image = ((System.Drawing.Image)(resources.GetObject("headingInputFutherOptions.Image")));
            this.headingInputFutherOptions.Indent1 = 3;
            this.headingInputFutherOptions.Indent2 = 0;
            this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 88);
            this.headingInputFutherOptions.Name = "headingInputFutherOptions";
            this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingInputFutherOptions.Size = new System.Drawing.Size(282, 32);
            this.headingInputFutherOptions.TabIndex = 17;
            // 
            // paramInput
            // 
            this.paramInput.BackColor = System.Drawing.Color.Transparent;
            this.paramInput.Caption = "Input";
            this.paramInput.DisplayNames = new string[] {
        "HDMI A",
        "HDMI B",
        "Display Port A",
        "Display Port B",
        "Option Slot A",
        "Option Slot B",
        "Display Port DualPipe LR"};
            this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInput.Indent1 = 12;
            this.paramInput.Indent2 = 118;
            this.paramInput.Indent3 = 248;
            this.paramInput.Location = new System.Drawing.Point(2, 41);
            this.paramInput.Name = "paramInput";
            this.paramInput.Parameter = ProjectorCommand.Input;
            this.paramInput.Size = new System.Drawing.Size(282, 47);
            this.paramInput.TabIndex = 0;
            // 
            // paramInputCaption
            // 
            this.paramInputCaption.BackColor = System.Drawing.Color.Transparent;
            this.paramInputCaption.Caption = "Input";
            this.paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInputCaption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInputCaption.Image = ((System.Drawing.Image)(resources.GetObject("paramInputCaption.Image")));
            this.paramInputCaption.Indent1 = 1;
            this.paramInputCaption.Indent2 = 0;
            this.paramInputCaption.Location = new System.Drawing.Point(2, 9);
            this.paramInputCaption.Name = "paramInputCaption";
            this.paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.paramInputCaption.Size = new System.Drawing.Size(282, 32);
            this.paramInputCaption.TabIndex = 0;
            this.paramInputCaption.TabStop = false;
            // 
            // taskPaneInformation
            // 
            this.taskPaneInformation.Controls.Add(this.groupInformation);
            this.taskPaneInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInformation.Name = "taskPaneInformation";
            this.taskPaneInformation.Size = new System.Drawing.Size(286, 822);
            this.taskPaneInformation.TabIndex = 11;
            // 
            // groupInformation
            // 
            this.groupInformation.AutoScroll = true;
            this.groupInformation.Controls.Add(this.group3DInformation);
            this.groupInformation.Controls.Add(this.paramSeqVer);
            this.groupInformation.Controls.Add(this.paramLensVer);
            this.groupInformation.Controls.Add(this.paramBoardID);
            this.groupInformation.Controls.Add(this.headingHardwareConfig);
            this.groupInformation.Controls.Add(this.paramVideoSoftwareVersion);
            this.groupInformation.Controls.Add(this.paramVideoBoardId);
            this.groupInformation.Controls.Add(this.paramFactoryROM);
            this.groupInformation.Controls.Add(this.paramFirmwareVer);
            this.groupInformation.Controls.Add(this.paramSoftwareVer);
            this.groupInformation.Controls.Add(this.headingSoftwareConfig);
            this.groupInformation.Controls.Add(this.paramProjectorSerial);
            this.groupInformation.Controls.Add(this.paramProjectorModel);
            this.groupInformation.Controls.Add(this.headingProjectorInfo);
            this.groupInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInformation.Location = new System.Drawing.Point(0, 0);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInformation.Size = new System.Drawing.Size(286, 822);
            this.groupInformation.TabIndex = 0;
            // 
            // group3DInformation
            // 
            this.group3DInformation.AutoScroll = true;
            this.group3DInformation.BackColor = System.Drawing.Color.Transparent;
            this.group3DInformation.Controls.Add(this.param3DBoardID);
            this.group3DInformation.Controls.Add(this.param3DFirmwareVer);
            this.group3DInformation.Controls.Add(this.heading3DInfo);
            this.group3DInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.group3DInformation.Location = new System.Drawing.Point(2, 420);
            this.group3DInformation.Name = "group3DInformation";
            this.group3DInformation.Padding = new System.Windows.Forms.Padding(2);
            this.group3DInformation.Size = new System.Drawing.Size(282, 101);
            this.group3DInformation.TabIndex = 14;
            this.group3DInformation.TabStop = false;
            this.group3DInformation.Visible = false;
            // 
            // param3DBoardID
            // 
            this.param3DBoardID.BackColor = System.Drawing.Color.Transparent;
            this.param3DBoardID.Caption = "3D Board ID";
            this.param3DBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DBoardID.Indent1 = 12;
            this.param3DBoardID.Indent2 = 109;
            this.param3DBoardID.Location = new System.Drawing.Point(2, 61);
            this.param3DBoardID.Name = "param3DBoardID";
            this.param3DBoardID.Parameter = ProjectorCommand.BoardID3D;
            this.param3DBoardID.Size = new System.Drawing.Size(278, 33);
            this.param3DBoardID.TabIndex = 13;
            this.param3DBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // param3DFirmwareVer
            // 
            this.param3DFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.param3DFirmwareVer.Caption = "3D Firmware";
            this.param3DFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3DFirmwareVer.Indent1 = 12;
            this.param3DFirmwareVer.Indent2 = 109;
            this.param3DFirmwareVer.Location = new System.Drawing.Point(2, 34);
            this.param3DFirmwareVer.Name = "param3DFirmwareVer";
            this.param3DFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion3D;
            this.param3DFirmwareVer.Size = new System.Drawing.Size(278, 27);
            this.param3DFirmwareVer.TabIndex = 12;
            this.param3DFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // heading3DInfo
            // 
            this.heading3DInfo.BackColor = System.Drawing.Color.Transparent;
            this.heading3DInfo.Caption = "3D Config";
            this.heading3DInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3DInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heading3DInfo.Image = ((System.Drawing.Image)(resources.GetObject("heading3DInfo.Image")));
            this.heading3DInfo.Indent1 = 3;
            this.heading3DInfo.Indent2 = 0;
            this.heading3DInfo.Location = new System.Drawing.Point(2, 2);
            this.heading3DInfo.Name = "heading3DInfo";
            this.heading3DInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3DInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3DInfo.Size = new System.Drawing.Size(278, 32);
            this.heading3DInfo.TabIndex = 11;
            // 
            // paramSeqVer
            // 
            this.paramSeqVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSeqVer.Caption = "Sequences";
            this.paramSeqVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSeqVer.Indent1 = 12;
            this.paramSeqVer.Indent2 = 109;
            this.paramSeqVer.Location = new System.Drawing.Point(2, 376);
            this.paramSeqVer.Name = "paramSeqVer";
            this.paramSeqVer.Parameter = ProjectorCommand.SequenceVersion;
            this.paramSeqVer.Size = new System.Drawing.Size(282, 44);
            this.paramSeqVer.TabIndex = 7;
            this.paramSeqVer.TabStop = false;
            this.paramSeqVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramLensVer
            // 
            this.paramLensVer.BackColor = System.Drawing.Color.Transparent;
            this.paramLensVer.Caption = "Lens mount";
            this.paramLensVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLensVer.Indent1 = 12;
            this.paramLensVer.Indent2 = 109;
            this.paramLensVer.Location = new System.Drawing.Point(2, 349);
            this.paramLensVer.Name = "paramLensVer";
            this.paramLensVer.Parameter = ProjectorCommand.LensVersion;
            this.paramLensVer.Size = new System.Drawing.Size(282, 27);
            this.paramLensVer.TabIndex = 6;
            this.paramLensVer.TabStop = false;
            this.paramLensVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramBoardID
            // 
            this.paramBoardID.BackColor = System.Drawing.Color.Transparent;
            this.paramBoardID.Caption = "Hardware";
            this.paramBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBoardID.Indent1 = 12;
            this.paramBoardID.Indent2 = 109;
            this.paramBoardID.Location = new System.Drawing.Point(2, 322);
            this.paramBoardID.Name = "paramBoardID";
            this.paramBoardID.Parameter = ProjectorCommand.BoardID;
            this.paramBoardID.Size = new System.Drawing.Size(282, 27);
            this.paramBoardID.TabIndex = 5;
            this.paramBoardID.TabStop = false;
            this.paramBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingHardwareConfig
            // 
            this.headingHardwareConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingHardwareConfig.Caption = "Hardware";
            this.headingHardwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHardwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingHardwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingHardwareConfig.Image")));
            this.headingHardwareConfig.Indent1 = 3;
            this.headingHardwareConfig.Indent2 = 0;
            this.headingHardwareConfig.Location = new System.Drawing.Point(2, 290);
            this.headingHardwareConfig.Name = "headingHardwareConfig";
            this.headingHardwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingHardwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHardwareConfig.Size = new System.Drawing.Size(282, 32);
            this.headingHardwareConfig.TabIndex = 4;
            this.headingHardwareConfig.TabStop = false;
            // 
            // paramVideoSoftwareVersion
            // 
            this.paramVideoSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.paramVideoSoftwareVersion.Caption = "Video software";
            this.paramVideoSoftwareVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVideoSoftwareVersion.Indent1 = 12;
            this.paramVideoSoftwareVersion.Indent2 = 109;
            this.paramVideoSoftwareVersion.Location = new System.Drawing.Point(2, 246);
            this.paramVideoSoftwareVersion.Name = "paramVideoSoftwareVersion";
            this.paramVideoSoftwareVersion.Parameter = ProjectorCommand.VideoSoftwareVersion;
            this.paramVideoSoftwareVersion.Size = new System.Drawing.Size(282, 44);
            this.paramVideoSoftwareVersion.TabIndex = 28;
            this.paramVideoSoftwareVersion.TabStop = false;
            this.paramVideoSoftwareVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramVideoBoardId
            // 
            this.paramVideoBoardId.BackColor = System.Drawing.Color.Transparent;
            this.paramVideoBoardId.Caption = "Video Board ID";
            this.paramVideoBoardId.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVideoBoardId.Indent1 = 12;
            this.paramVideoBoardId.Indent2 = 109;
            this.paramVideoBoardId.Location = new System.Drawing.Point(2, 219);
            this.paramVideoBoardId.Name = "paramVideoBoardId";
            this.paramVideoBoardId.Parameter = ProjectorCommand.VideoBoardId;
            this.paramVideoBoardId.Size = new System.Drawing.Size(282, 27);
            this.paramVideoBoardId.TabIndex = 29;
            this.paramVideoBoardId.TabStop = false;
            this.paramVideoBoardId.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramFactoryROM
            // 
            this.paramFactoryROM.BackColor = System.Drawing.Color.Transparent;
            this.paramFactoryROM.Caption = "Factory ROM";
            this.paramFactoryROM.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFactoryROM.Indent1 = 12;
            this.paramFactoryROM.Indent2 = 109;
            this.paramFactoryROM.Location = new System.Drawing.Point(2, 192);
            this.paramFactoryROM.Name = "paramFactoryROM";
            this.paramFactoryROM.Parameter = ProjectorCommand.FactoryROMVersion;
            this.paramFactoryROM.Size = new System.Drawing.Size(282, 27);
            this.paramFactoryROM.TabIndex = 3;
            this.paramFactoryROM.TabStop = false;
            this.paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramFirmwareVer
            // 
            this.paramFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramFirmwareVer.Caption = "Firmware";
            this.paramFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFirmwareVer.Indent1 = 12;
            this.paramFirmwareVer.Indent2 = 109;
            this.paramFirmwareVer.Location = new System.Drawing.Point(2, 165);
            this.paramFirmwareVer.Name = "paramFirmwareVer";
            this.paramFirmwareVer.Parameter = ProjectorCommand.FirmwareVersion;
            this.paramFirmwareVer.Size = new System.Drawing.Size(282, 27);
            this.paramFirmwareVer.TabIndex = 2;
            this.paramFirmwareVer.TabStop = false;
            this.paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramSoftwareVer
            // 
            this.paramSoftwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSoftwareVer.Caption = "Interface";
            this.paramSoftwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftwareVer.Indent1 = 12;
            this.paramSoftwareVer.Indent2 = 109;
            this.paramSoftwareVer.Location = new System.Drawing.Point(2, 138);
            this.paramSoftwareVer.Name = "paramSoftwareVer";
            this.paramSoftwareVer.Parameter = ProjectorCommand.SoftwareVersion;
            this.paramSoftwareVer.Size = new System.Drawing.Size(282, 27);
            this.paramSoftwareVer.TabIndex = 1;
            this.paramSoftwareVer.TabStop = false;
            this.paramSoftwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingSoftwareConfig
            // 
            this.headingSoftwareConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingSoftwareConfig.Caption = "Software";
            this.headingSoftwareConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSoftwareConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSoftwareConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSoftwareConfig.Image")));
            this.headingSoftwareConfig.Indent1 = 3;
            this.headingSoftwareConfig.Indent2 = 0;
            this.headingSoftwareConfig.Location = new System.Drawing.Point(2, 106);
            this.headingSoftwareConfig.Name = "headingSoftwareConfig";
            this.headingSoftwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSoftwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSoftwareConfig.Size = new System.Drawing.Size(282, 32);
            this.headingSoftwareConfig.TabIndex = 0;
            this.headingSoftwareConfig.TabStop = false;
            // 
            // paramProjectorSerial
            // 
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = ProjectorCommand.Serial;
            this.paramProjectorSerial.Size = new System.Drawing.Size(282, 38);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramProjectorModel
            // 
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(282, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingProjectorInfo
            // 
            this.headingProjectorInfo.BackColor = System.Drawing.Color.Transparent;
            this.headingProjectorInfo.Caption = "Projector";
            this.headingProjectorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingProjectorInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingProjectorInfo.Image = ((System.Drawing.Image)(resources.GetObject("headingProjectorInfo.Image")));
            this.headingProjectorInfo.Indent1 = 3;
            this.headingProjectorInfo.Indent2 = 0;
            this.headingProjectorInfo.Location = new System.Drawing.Point(2, 9);
            this.headingProjectorInfo.Name = "headingProjectorInfo";
            this.headingProjectorInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingProjectorInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingProjectorInfo.Size = new System.Drawing.Size(282, 32);
            this.headingProjectorInfo.TabIndex = 11;
            this.headingProjectorInfo.TabStop = false;
            // 
            // taskPaneImage
            // 
            this.taskPaneImage.Controls.Add(this.groupImage);
            this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
            this.taskPaneImage.Name = "taskPaneImage";
            this.taskPaneImage.Size = new System.Drawing.Size(286, 822);
            this.taskPaneImage.TabIndex = 4;
            // 
            // groupImage
            // 
            this.groupImage.AutoScroll = true;
            this.groupImage.Controls.Add(this.linkImageVGASetup);
            this.groupImage.Controls.Add(this.linkImageVideoFilters);
            this.groupImage.Controls.Add(this.headingImageFurther);
            this.groupImage.Controls.Add(this.paramBlackLevelOffset);
            this.groupImage.Controls.Add(this.paramSaturation);
            this.groupImage.Controls.Add(this.paramHue);
            this.groupImage.Controls.Add(this.headingHue);
            this.groupImage.Controls.Add(this.paramGamma);
            this.groupImage.Controls.Add(this.parameterHeading3);
            this.groupImage.Controls.Add(this.paramContrast);
            this.groupImage.Controls.Add(this.paramBrightness);
            this.groupImage.Controls.Add(this.headingBrightness);
            this.groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupImage.Location = new System.Drawing.Point(0, 0);
            this.groupImage.Name = "groupImage";
            this.groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupImage.Size = new System.Drawing.Size(286, 822);
            this.groupImage.TabIndex = 0;
            // 
            // linkImageVGASetup
            // 
            this.linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVGASetup.Caption = "VGA Setup";
            this.linkImageVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVGASetup.Image")));
            this.linkImageVGASetup.Indent1 = 17;
            this.linkImageVGASetup.Indent2 = 0;
            this.linkImageVGASetup.Location = new System.Drawing.Point(2, 461);
            this.linkImageVGASetup.Name = "linkImageVGASetup";
            this.linkImageVGASetup.Size = new System.Drawing.Size(282, 24);
            this.linkImageVGASetup.TabIndex = 7;
            this.linkImageVGASetup.Visible = false;
            this.linkImageVGASetup.Clicked += new System.EventHandler(this.linkImageVGASetup_Clicked);
            // 
            // linkImageVideoFilters
            // 
            this.linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVideoFilters.Caption = "Video Filters";
            this.linkImageVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVideoFilters.Image")));
            this.linkImageVideoFilters.Indent1 = 17;
            this.linkImageVideoFilters.Indent2 = 0;
            this.linkImageVideoFilters.Location = new System.Drawing.Point(2, 437);
            this.linkImageVideoFilters.Name = "linkImageVideoFilters";
            this.linkImageVideoFilters.Size = new System.Drawing.Size(282, 24);
            this.linkImageVideoFilters.TabIndex = 6;
            this.linkImageVideoFilters.Visible = false;
            this.linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);
            // 
            // headingImageFurther
            // 
            this.headingImageFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingImageFurther.Caption = "Further Settings";
            this.headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingImageFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingImageFurther.Image")));
            this.headingImageFurther.Indent1 = 3;
            this.headingImageFurther.Indent2 = 0;
            this.headingImageFurther.Location = new System.Drawing.Point(2, 400);
            this.headingImageFurther.Name = "headingImageFurther";
            this.headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImageFurther.Size = new System.Drawing.Size(282, 37);
            this.headingImageFurther.TabIndex = 8;
            this.headingImageFurther.TabStop = false;
            this.headingImageFurther.Visible = false;
            // 
            // paramBlackLevelOffset
            // 
            this.paramBlackLevelOffset.BackColor = System.Drawing.Color.Transparent;
            this.paramBlackLevelOffset.Caption = "Black level";
            this.paramBlackLevelOffset.DisplayNames = new string[] {
        "0 IRE",
        "7.5 IRE"};
            this.paramBlackLevelOffset.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlackLevelOffset.Indent1 = 12;
            this.paramBlackLevelOffset.Indent2 = 135;
            this.paramBlackLevelOffset.Indent3 = 245;
            this.paramBlackLevelOffset.Location = new System.Drawing.Point(2, 350);
            this.paramBlackLevelOffset.Name = "paramBlackLevelOffset";
            this.paramBlackLevelOffset.Parameter = ProjectorCommand.BlackLevelOffset;
            this.paramBlackLevelOffset.Size = new System.Drawing.Size(282, 50);
            this.paramBlackLevelOffset.TabIndex = 5;
            this.paramBlackLevelOffset.Visible = false;
            // 
            // paramSaturation
            // 
            this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
            this.paramSaturation.Caption = "Saturation";
            this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSaturation.Indent1 = 12;
            this.paramSaturation.Indent2 = 17;
            this.paramSaturation.Indent3 = 225;
            this.paramSaturation.Location = new System.Drawing.Point(2, 308);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSaturation.Parameter = ProjectorCommand.Saturation;
            this.paramSaturation.Size = new System.Drawing.Size(282, 42);
            this.paramSaturation.TabIndex = 4;
            this.paramSaturation.Visible = false;
            // 
            // paramHue
            // 
            this.paramHue.BackColor = System.Drawing.Color.Transparent;
            this.paramHue.Caption = "Hue";
            this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHue.Indent1 = 12;
            this.paramHue.Indent2 = 17;
            this.paramHue.Indent3 = 225;
            this.paramHue.Location = new System.Drawing.Point(2, 270);
            this.paramHue.Name = "paramHue";
            this.paramHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHue.Parameter = ProjectorCommand.Hue;
            this.paramHue.Size = new System.Drawing.Size(282, 38);
            this.paramHue.TabIndex = 3;
            this.paramHue.Visible = false;
            // 
            // headingHue
            // 
            this.headingHue.BackColor = System.Drawing.Color.Transparent;
            this.headingHue.Caption = "Hue and Saturation";
            this.headingHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingHue.Image = ((System.Drawing.Image)(resources.GetObject("headingHue.Image")));
            this.headingHue.Indent1 = 3;
            this.headingHue.Indent2 = 0;
            this.headingHue.Location = new System.Drawing.Point(2, 233);
            this.headingHue.Name = "headingHue";
            this.headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHue.Size = new System.Drawing.Size(282, 37);
            this.headingHue.TabIndex = 4;
            this.headingHue.TabStop = false;
            this.headingHue.Visible = false;
            // 
            // paramGamma
            // 
            this.paramGamma.BackColor = System.Drawing.Color.Transparent;
            this.paramGamma.Caption = "Gamma";
            this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamma.Indent1 = 12;
            this.paramGamma.Indent2 = 17;
            this.paramGamma.Indent3 = 225;
            this.paramGamma.Location = new System.Drawing.Point(2, 177);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGamma.Parameter = ProjectorCommand.Gamma;
            this.paramGamma.Size = new System.Drawing.Size(282, 56);
            this.paramGamma.TabIndex = 9;
            // 
            // parameterHeading3
            // 
            this.parameterHeading3.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading3.Caption = "Gamma";
            this.parameterHeading3.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading3.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading3.Image")));
            this.parameterHeading3.Indent1 = 3;
            this.parameterHeading3.Indent2 = 0;
            this.parameterHeading3.Location = new System.Drawing.Point(2, 140);
            this.parameterHeading3.Name = "parameterHeading3";
            this.parameterHeading3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.parameterHeading3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading3.Size = new System.Drawing.Size(282, 37);
            this.parameterHeading3.TabIndex = 10;
            this.parameterHeading3.TabStop = false;
            // 
            // paramContrast
            // 
            this.paramContrast.BackColor = System.Drawing.Color.Transparent;
            this.paramContrast.Caption = "Contrast";
            this.paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramContrast.Indent1 = 12;
            this.paramContrast.Indent2 = 17;
            this.paramContrast.Indent3 = 225;
            this.paramContrast.Location = new System.Drawing.Point(2, 84);
            this.paramContrast.Name = "paramContrast";
            this.paramContrast.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramContrast.Parameter = ProjectorCommand.Contrast;
            this.paramContrast.Size = new System.Drawing.Size(282, 56);
            this.paramContrast.TabIndex = 1;
            // 
            // paramBrightness
            // 
            this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
            this.paramBrightness.Caption = "Brightness";
            this.paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBrightness.Indent1 = 12;
            this.paramBrightness.Indent2 = 17;
            this.paramBrightness.Indent3 = 225;
            this.paramBrightness.Location = new System.Drawing.Point(2, 46);
            this.paramBrightness.Name = "paramBrightness";
            this.paramBrightness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramBrightness.Parameter = ProjectorCommand.Brightness;
            this.paramBrightness.Size = new System.Drawing.Size(282, 38);
            this.paramBrightness.TabIndex = 0;
            // 
            // headingBrightness
            // 
            this.headingBrightness.BackColor = System.Drawing.Color.Transparent;
            this.headingBrightness.Caption = "Brightness and Contrast";
            this.headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingBrightness.Image = ((System.Drawing.Image)(resources.GetObject("headingBrightness.Image")));
            this.headingBrightness.Indent1 = 3;
            this.headingBrightness.Indent2 = 0;
            this.headingBrightness.Location = new System.Drawing.Point(2, 9);
            this.headingBrightness.Name = "headingBrightness";
            this.headingBrightness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBrightness.Size = new System.Drawing.Size(282, 37);
            this.headingBrightness.TabIndex = 0;
            this.headingBrightness.TabStop = false;
            this.headingBrightness.Tag = "XC";
            // 
            // taskPaneEBWidth
            // 
            this.taskPaneEBWidth.Controls.Add(this.groupEBWidth);
            this.taskPaneEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEBWidth.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEBWidth.Name = "taskPaneEBWidth";
            this.taskPaneEBWidth.Size = new System.Drawing.Size(286, 822);
            this.taskPaneEBWidth.TabIndex = 18;
            // 
            // groupEBWidth
            // 
            this.groupEBWidth.AutoScroll = true;
            this.groupEBWidth.Controls.Add(this.paramEBWidthR);
            this.groupEBWidth.Controls.Add(this.paramEBWidthL);
            this.groupEBWidth.Controls.Add(this.paramEBWidthB);
            this.groupEBWidth.Controls.Add(this.paramEBWidthT);
            this.groupEBWidth.Controls.Add(this.headingEBWidth);
            this.groupEBWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEBWidth.Location = new System.Drawing.Point(0, 0);
            this.groupEBWidth.Name = "groupEBWidth";
            this.groupEBWidth.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEBWidth.Size = new System.Drawing.Size(286, 822);
            this.groupEBWidth.TabIndex = 0;
            // 
            // paramEBWidthR
            // 
            this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthR.Caption = "Right Blend Region";
            this.paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthR.Indent1 = 12;
            this.paramEBWidthR.Indent2 = 17;
            this.paramEBWidthR.Indent3 = 220;
            this.paramEBWidthR.Location = new System.Drawing.Point(2, 173);
            this.paramEBWidthR.Name = "paramEBWidthR";
            this.paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthR.Parameter = ProjectorCommand.EdgeBlendRight;
            this.paramEBWidthR.Size = new System.Drawing.Size(282, 50);
            this.paramEBWidthR.TabIndex = 3;
            // 
            // paramEBWidthL
            // 
            this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthL.Caption = "Left Blend Region";
            this.paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthL.Indent1 = 12;
            this.paramEBWidthL.Indent2 = 17;
            this.paramEBWidthL.Indent3 = 220;
            this.paramEBWidthL.Location = new System.Drawing.Point(2, 131);
            this.paramEBWidthL.Name = "paramEBWidthL";
            this.paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthL.Parameter = ProjectorCommand.EdgeBlendLeft;
            this.paramEBWidthL.Size = new System.Drawing.Size(282, 42);
            this.paramEBWidthL.TabIndex = 2;
            // 
            // paramEBWidthB
            // 
            this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthB.Caption = "Bottom Blend Region";
            this.paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthB.Indent1 = 12;
            this.paramEBWidthB.Indent2 = 17;
            this.paramEBWidthB.Indent3 = 220;
            this.paramEBWidthB.Location = new System.Drawing.Point(2, 89);
            this.paramEBWidthB.Name = "paramEBWidthB";
            this.paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthB.Parameter = ProjectorCommand.EdgeBlendBottom;
            this.paramEBWidthB.Size = new System.Drawing.Size(282, 42);
            this.paramEBWidthB.TabIndex = 1;
            // 
            // paramEBWidthT
            // 
            this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthT.Caption = "Top Blend Region";
            this.paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthT.Indent1 = 12;
            this.paramEBWidthT.Indent2 = 17;
            this.paramEBWidthT.Indent3 = 220;
            this.paramEBWidthT.Location = new System.Drawing.Point(2, 47);
            this.paramEBWidthT.Name = "paramEBWidthT";
            this.paramEBWidthT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthT.Parameter = ProjectorCommand.EdgeBlendTop;
            this.paramEBWidthT.Size = new System.Drawing.Size(282, 42);
            this.paramEBWidthT.TabIndex = 0;
            // 
            // headingEBWidth
            // 
            this.headingEBWidth.BackColor = System.Drawing.Color.Transparent;
            this.headingEBWidth.Caption = "Edge Blend Width";
            this.headingEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBWidth.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBWidth.Image = ((System.Drawing.Image)(resources.GetObject("headingEBWidth.Image")));
            this.headingEBWidth.Indent1 = 3;
            this.headingEBWidth.Indent2 = 0;
            this.headingEBWidth.Location = new System.Drawing.Point(2, 9);
            this.headingEBWidth.Name = "headingEBWidth";
            this.headingEBWidth.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBWidth.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBWidth.Size = new System.Drawing.Size(282, 38);
            this.headingEBWidth.TabIndex = 0;
            this.headingEBWidth.TabStop = false;
            // 
            // taskPaneEBBLUR
            // 
            this.taskPaneEBBLUR.Controls.Add(this.groupEBBLUR);
            this.taskPaneEBBLUR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEBBLUR.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEBBLUR.Name = "taskPaneEBBLUR";
            this.taskPaneEBBLUR.Size = new System.Drawing.Size(286, 822);
            this.taskPaneEBBLUR.TabIndex = 20;
            // 
            // groupEBBLUR
            // 
            this.groupEBBLUR.AutoScroll = true;
            this.groupEBBLUR.Controls.Add(this.paramEBBLURBRY4);
            this.groupEBBLUR.Controls.Add(this.paramEBBLURBRX4);
        }
    }
}
