/*
 * Sets the layout, images and click or press handlers for the lens, setup, information and home
 * task pane controls.
 */
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360v2
{
    public partial class TasksControl : UserControl, ITasksControl
    {
            /// <summary>
            /// Top-docked children are added bottom-first, so the last one added in each group sits
            /// at the top.
            /// </summary>
            private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.headingLensSaveRecall.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensSaveRecall.Size = new System.Drawing.Size(282, 26);
            this.headingLensSaveRecall.TabIndex = 8;
            this.headingLensSaveRecall.TabStop = false;
            this.headingLensSaveRecall.ValueEnum = 0;
            // 
            // panelLensMove
            // 
            this.panelLensMove.BackColor = System.Drawing.Color.Transparent;
            this.panelLensMove.Controls.Add(this.buttonLensCentre2);
            this.panelLensMove.Controls.Add(this.buttonLensMoveStop);
            this.panelLensMove.Controls.Add(this.buttonLensDown);
            this.panelLensMove.Controls.Add(this.buttonLensUp);
            this.panelLensMove.Controls.Add(this.buttonLensRight);
            this.panelLensMove.Controls.Add(this.buttonLensLeft);
            this.panelLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensMove.Location = new System.Drawing.Point(2, 324);
            this.panelLensMove.Name = "panelLensMove";
            this.panelLensMove.Size = new System.Drawing.Size(282, 121);
            this.panelLensMove.TabIndex = 7;
            // 
            // buttonLensCentre2
            // 
            this.buttonLensCentre2.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre2.Image")));
            this.buttonLensCentre2.Location = new System.Drawing.Point(111, 13);
            this.buttonLensCentre2.Name = "buttonLensCentre2";
            this.buttonLensCentre2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCentre2.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCentre2.TabIndex = 32;
            this.buttonLensCentre2.TabStop = false;
            this.buttonLensCentre2.Text = "Centre";
            this.buttonLensCentre2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCentre2.UseVisualStyleBackColor = true;
            this.buttonLensCentre2.Click += new System.EventHandler(this.buttonLensCentre_Click);
            // 
            // buttonLensMoveStop
            // 
            this.buttonLensMoveStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensMoveStop.Image")));
            this.buttonLensMoveStop.Location = new System.Drawing.Point(111, 62);
            this.buttonLensMoveStop.Name = "buttonLensMoveStop";
            this.buttonLensMoveStop.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensMoveStop.Size = new System.Drawing.Size(50, 44);
            this.buttonLensMoveStop.TabIndex = 13;
            this.buttonLensMoveStop.TabStop = false;
            this.buttonLensMoveStop.Text = "Stop";
            this.buttonLensMoveStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensMoveStop.UseVisualStyleBackColor = true;
            this.buttonLensMoveStop.Click += new System.EventHandler(this.buttonLensStop_Click);
            // 
            // buttonLensDown
            // 
            this.buttonLensDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensDown.Image")));
            this.buttonLensDown.Location = new System.Drawing.Point(216, 13);
            this.buttonLensDown.Name = "buttonLensDown";
            this.buttonLensDown.Size = new System.Drawing.Size(46, 44);
            this.buttonLensDown.TabIndex = 30;
            this.buttonLensDown.Text = "Down";
            this.buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensDown.UseVisualStyleBackColor = true;
            this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
            this.buttonLensDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLens_MouseUp);
            // 
            // buttonLensUp
            // 
            this.buttonLensUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensUp.Image")));
            this.buttonLensUp.Location = new System.Drawing.Point(170, 13);
            this.buttonLensUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonLensUp.Name = "buttonLensUp";
            this.buttonLensUp.Size = new System.Drawing.Size(45, 44);
            this.buttonLensUp.TabIndex = 28;
            this.buttonLensUp.Text = "Up";
            this.buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensUp.UseVisualStyleBackColor = true;
            this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
            this.buttonLensUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLens_MouseUp);
            // 
            // buttonLensRight
            // 
            this.buttonLensRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRight.Image")));
            this.buttonLensRight.Location = new System.Drawing.Point(57, 13);
            this.buttonLensRight.Name = "buttonLensRight";
            this.buttonLensRight.Size = new System.Drawing.Size(45, 44);
            this.buttonLensRight.TabIndex = 31;
            this.buttonLensRight.Text = "Right";
            this.buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensRight.UseVisualStyleBackColor = true;
            this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
            this.buttonLensRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLens_MouseUp);
            // 
            // buttonLensLeft
            // 
            this.buttonLensLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensLeft.Image")));
            this.buttonLensLeft.Location = new System.Drawing.Point(12, 13);
            this.buttonLensLeft.Name = "buttonLensLeft";
            this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonLensLeft.TabIndex = 29;
            this.buttonLensLeft.Text = "Left";
            this.buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensLeft.UseVisualStyleBackColor = true;
            this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
            this.buttonLensLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLens_MouseUp);
            // 
            // headingLensMove
            // 
            this.headingLensMove.BackColor = System.Drawing.Color.Transparent;
            this.headingLensMove.Caption = "Move";
            this.headingLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensMove.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLensMove.Image = ((System.Drawing.Image)(resources.GetObject("headingLensMove.Image")));
            this.headingLensMove.Indent1 = 3;
            this.headingLensMove.Indent2 = 0;
            this.headingLensMove.Location = new System.Drawing.Point(2, 298);
            this.headingLensMove.Name = "headingLensMove";
            this.headingLensMove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensMove.Size = new System.Drawing.Size(282, 26);
            this.headingLensMove.TabIndex = 6;
            this.headingLensMove.TabStop = false;
            this.headingLensMove.ValueEnum = 0;
            // 
            // panelLensNudge
            // 
            this.panelLensNudge.BackColor = System.Drawing.Color.Transparent;
            this.panelLensNudge.Controls.Add(this.buttonLensCentre);
            this.panelLensNudge.Controls.Add(this.buttonNudgeDown);
            this.panelLensNudge.Controls.Add(this.buttonNudgeUp);
            this.panelLensNudge.Controls.Add(this.buttonNudgeRight);
            this.panelLensNudge.Controls.Add(this.buttonNudgeLeft);
            this.panelLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensNudge.Location = new System.Drawing.Point(2, 227);
            this.panelLensNudge.Name = "panelLensNudge";
            this.panelLensNudge.Size = new System.Drawing.Size(282, 71);
            this.panelLensNudge.TabIndex = 5;
            // 
            // buttonLensCentre
            // 
            this.buttonLensCentre.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre.Image")));
            this.buttonLensCentre.Location = new System.Drawing.Point(111, 13);
            this.buttonLensCentre.Name = "buttonLensCentre";
            this.buttonLensCentre.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCentre.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCentre.TabIndex = 22;
            this.buttonLensCentre.TabStop = false;
            this.buttonLensCentre.Text = "Centre";
            this.buttonLensCentre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCentre.UseVisualStyleBackColor = true;
            this.buttonLensCentre.Visible = false;
            this.buttonLensCentre.Click += new System.EventHandler(this.buttonLensCentre_Click);
            // 
            // buttonNudgeDown
            // 
            this.buttonNudgeDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeDown.Image")));
            this.buttonNudgeDown.Location = new System.Drawing.Point(216, 13);
            this.buttonNudgeDown.Name = "buttonNudgeDown";
            this.buttonNudgeDown.Size = new System.Drawing.Size(46, 44);
            this.buttonNudgeDown.TabIndex = 24;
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
            this.headingLensNudge.ValueEnum = 0;
            // 
            // panelLensFocus
            // 
            this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.panelLensFocus.Controls.Add(this.buttonFocusFar);
            this.panelLensFocus.Controls.Add(this.buttonFocusNear);
            this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensFocus.Location = new System.Drawing.Point(2, 131);
            this.panelLensFocus.Name = "panelLensFocus";
            this.panelLensFocus.Size = new System.Drawing.Size(282, 70);
            this.panelLensFocus.TabIndex = 3;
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
            this.headingLensFocus.ValueEnum = 0;
            // 
            // panelLensZoom
            // 
            this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
            this.panelLensZoom.Controls.Add(this.buttonZoomOut);
            this.panelLensZoom.Controls.Add(this.buttonZoomIn);
            this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
            this.panelLensZoom.Name = "panelLensZoom";
            this.panelLensZoom.Size = new System.Drawing.Size(282, 70);
            this.panelLensZoom.TabIndex = 1;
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
            this.headingLensZoom.ValueEnum = 0;
            // 
            // taskPaneSetup
            // 
            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new System.Drawing.Size(286, 822);
            this.taskPaneSetup.TabIndex = 10;
            // 
            // groupSetup
            // 
            this.groupSetup.AutoScroll = true;
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.paramIRAddress);
            this.groupSetup.Controls.Add(this.paramInfraredEnable);
            this.groupSetup.Controls.Add(this.headingRCUAddress);
            this.groupSetup.Controls.Add(this.paramPicMute);
            this.groupSetup.Controls.Add(this.paramPower);
            this.groupSetup.Controls.Add(this.paramSystemConfig);
            this.groupSetup.Controls.Add(this.headingSystem);
            this.groupSetup.Controls.Add(this.paramHighAltitude);
            this.groupSetup.Controls.Add(this.paramSetupOrientation);
            this.groupSetup.Controls.Add(this.headingSetupConfig);
            this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSetup.Location = new System.Drawing.Point(0, 0);
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSetup.Size = new System.Drawing.Size(286, 822);
            this.groupSetup.TabIndex = 0;
            // 
            // headingSetupFurther
            // 
            this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupFurther.Caption = "Further Setup";
            this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSetupFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupFurther.Image")));
            this.headingSetupFurther.Indent1 = 3;
            this.headingSetupFurther.Indent2 = 0;
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 444);
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupFurther.Size = new System.Drawing.Size(282, 32);
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
            this.headingSetupFurther.ValueEnum = 0;
            this.headingSetupFurther.Visible = false;
            // 
            // buttonResetDefaults
            // 
            this.buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
            this.buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.buttonResetDefaults.ButtonWidth = 90;
            this.buttonResetDefaults.Caption = "Reset Defaults";
            this.buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonResetDefaults.Indent1 = 17;
            this.buttonResetDefaults.Indent2 = 0;
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 398);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new System.Drawing.Size(282, 46);
            this.buttonResetDefaults.TabIndex = 8;
            this.buttonResetDefaults.ValueEnum = 0;
            this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
            // 
            // headingFactoryDefaults
            // 
            this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
            this.headingFactoryDefaults.Caption = "Factory Defaults";
            this.headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("headingFactoryDefaults.Image")));
            this.headingFactoryDefaults.Indent1 = 3;
            this.headingFactoryDefaults.Indent2 = 0;
            this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 366);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new System.Drawing.Size(282, 32);
            this.headingFactoryDefaults.TabIndex = 7;
            this.headingFactoryDefaults.ValueEnum = 0;
            // 
            // paramIRAddress
            // 
            this.paramIRAddress.BackColor = System.Drawing.Color.Transparent;
            this.paramIRAddress.Caption = "Address";
            this.paramIRAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramIRAddress.Indent1 = 12;
            this.paramIRAddress.Indent2 = 17;
            this.paramIRAddress.Indent3 = 225;
            this.paramIRAddress.Location = new System.Drawing.Point(2, 310);
            this.paramIRAddress.Name = "paramIRAddress";
            this.paramIRAddress.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramIRAddress.Parameter = DRATEREX.Tools.ProjectorCommand.IRAddress;
            this.paramIRAddress.Size = new System.Drawing.Size(282, 56);
            this.paramIRAddress.TabIndex = 14;
            this.paramIRAddress.ValueEnum = 0;
            // 
            // paramInfraredEnable
            // 
            this.paramInfraredEnable.Caption = "Enable IR remote";
            this.paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInfraredEnable.Indent1 = 16;
            this.paramInfraredEnable.Indent2 = 0;
            this.paramInfraredEnable.Location = new System.Drawing.Point(2, 280);
            this.paramInfraredEnable.Name = "paramInfraredEnable";
            this.paramInfraredEnable.Parameter = DRATEREX.Tools.ProjectorCommand.IREnable;
            this.paramInfraredEnable.Size = new System.Drawing.Size(282, 30);
            this.paramInfraredEnable.TabIndex = 37;
            this.paramInfraredEnable.ValueEnum = 0;
            // 
            // headingRCUAddress
            // 
            this.headingRCUAddress.BackColor = System.Drawing.Color.Transparent;
            this.headingRCUAddress.Caption = "IR Remote";
            this.headingRCUAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingRCUAddress.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingRCUAddress.Image = ((System.Drawing.Image)(resources.GetObject("headingRCUAddress.Image")));
            this.headingRCUAddress.Indent1 = 3;
            this.headingRCUAddress.Indent2 = 0;
            this.headingRCUAddress.Location = new System.Drawing.Point(2, 248);
            this.headingRCUAddress.Name = "headingRCUAddress";
            this.headingRCUAddress.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRCUAddress.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRCUAddress.Size = new System.Drawing.Size(282, 32);
            this.headingRCUAddress.TabIndex = 15;
            this.headingRCUAddress.ValueEnum = 0;
            // 
            // paramPicMute
            // 
            this.paramPicMute.BackColor = System.Drawing.Color.Transparent;
            this.paramPicMute.Caption = " Shutter";
            this.paramPicMute.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPicMute.Image = ((System.Drawing.Image)(resources.GetObject("paramPicMute.Image")));
            this.paramPicMute.Indent1 = 17;
            this.paramPicMute.Indent2 = 0;
            this.paramPicMute.Location = new System.Drawing.Point(2, 206);
            this.paramPicMute.Name = "paramPicMute";
            this.paramPicMute.Parameter = DRATEREX.Tools.ProjectorCommand.PicMute;
            this.paramPicMute.Size = new System.Drawing.Size(282, 42);
            this.paramPicMute.TabIndex = 4;
            this.paramPicMute.ValueEnum = 0;
            // 
            // paramPower
            // 
            this.paramPower.BackColor = System.Drawing.Color.Transparent;
            this.paramPower.Caption = " Power";
            this.paramPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPower.Image = ((System.Drawing.Image)(resources.GetObject("paramPower.Image")));
            this.paramPower.Indent1 = 17;
            this.paramPower.Indent2 = 0;
            this.paramPower.Location = new System.Drawing.Point(2, 187);
            this.paramPower.Name = "paramPower";
            this.paramPower.Parameter = DRATEREX.Tools.ProjectorCommand.Power;
            this.paramPower.Size = new System.Drawing.Size(282, 19);
            this.paramPower.TabIndex = 3;
            this.paramPower.ValueEnum = 0;
            // 
            // paramSystemConfig
            // 
            this.paramSystemConfig.BackColor = System.Drawing.Color.Transparent;
            this.paramSystemConfig.Caption = "Configuration";
            this.paramSystemConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSystemConfig.Indent1 = 12;
            this.paramSystemConfig.Indent2 = 118;
            this.paramSystemConfig.Indent3 = 0;
            this.paramSystemConfig.Location = new System.Drawing.Point(2, 142);
            this.paramSystemConfig.Name = "paramSystemConfig";
            this.paramSystemConfig.Parameter = DRATEREX.Tools.ProjectorCommand.SystemConfig;
            this.paramSystemConfig.Size = new System.Drawing.Size(282, 45);
            this.paramSystemConfig.TabIndex = 2;
            this.paramSystemConfig.ValueEnum = 0;
            this.paramSystemConfig.Visible = false;
            // 
            // headingSystem
            // 
            this.headingSystem.BackColor = System.Drawing.Color.Transparent;
            this.headingSystem.Caption = "System";
            this.headingSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSystem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSystem.Image = ((System.Drawing.Image)(resources.GetObject("headingSystem.Image")));
            this.headingSystem.Indent1 = 3;
            this.headingSystem.Indent2 = 0;
            this.headingSystem.Location = new System.Drawing.Point(2, 110);
            this.headingSystem.Name = "headingSystem";
            this.headingSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingSystem.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSystem.Size = new System.Drawing.Size(282, 32);
            this.headingSystem.TabIndex = 6;
            this.headingSystem.TabStop = false;
            this.headingSystem.ValueEnum = 0;
            // 
            // paramHighAltitude
            // 
            this.paramHighAltitude.Caption = "High Altitude";
            this.paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHighAltitude.Indent1 = 16;
            this.paramHighAltitude.Indent2 = 0;
            this.paramHighAltitude.Location = new System.Drawing.Point(2, 80);
            this.paramHighAltitude.Name = "paramHighAltitude";
            this.paramHighAltitude.Parameter = DRATEREX.Tools.ProjectorCommand.HighAltitude;
            this.paramHighAltitude.Size = new System.Drawing.Size(282, 30);
            this.paramHighAltitude.TabIndex = 41;
            this.paramHighAltitude.ValueEnum = 0;
            // 
            // paramSetupOrientation
            // 
            this.paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
            this.paramSetupOrientation.Caption = "Orientation";
            this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSetupOrientation.Indent1 = 12;
            this.paramSetupOrientation.Indent2 = 118;
            this.paramSetupOrientation.Indent3 = 248;
            this.paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
            this.paramSetupOrientation.Name = "paramSetupOrientation";
            this.paramSetupOrientation.Parameter = DRATEREX.Tools.ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new System.Drawing.Size(282, 39);
            this.paramSetupOrientation.TabIndex = 16;
            this.paramSetupOrientation.ValueEnum = 0;
            // 
            // headingSetupConfig
            // 
            this.headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupConfig.Caption = "Setup";
            this.headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingSetupConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupConfig.Image")));
            this.headingSetupConfig.Indent1 = 3;
            this.headingSetupConfig.Indent2 = 0;
            this.headingSetupConfig.Location = new System.Drawing.Point(2, 9);
            this.headingSetupConfig.Name = "headingSetupConfig";
            this.headingSetupConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupConfig.Size = new System.Drawing.Size(282, 32);
            this.headingSetupConfig.TabIndex = 0;
            this.headingSetupConfig.TabStop = false;
            this.headingSetupConfig.ValueEnum = 0;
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
            this.groupInformation.Controls.Add(this.paramDMDTemp);
            this.groupInformation.Controls.Add(this.paramExhaustTemp);
            this.groupInformation.Controls.Add(this.paramInletTemp);
            this.groupInformation.Controls.Add(this.parameterHeading9);
            this.groupInformation.Controls.Add(this.paramPowerCycles);
            this.groupInformation.Controls.Add(this.paramInterlockStatus);
            this.groupInformation.Controls.Add(this.paramStandbyHours);
            this.groupInformation.Controls.Add(this.heading);
            this.groupInformation.Controls.Add(this.paramSeqVer);
            this.groupInformation.Controls.Add(this.paramLensVer);
            this.groupInformation.Controls.Add(this.paramBoardID);
            this.groupInformation.Controls.Add(this.headingHardwareConfig);
            this.groupInformation.Controls.Add(this.paramVideoSoftwareVersion);
            this.groupInformation.Controls.Add(this.paramVideoBoardId);
            this.groupInformation.Controls.Add(this.paramRouterVer);
            this.groupInformation.Controls.Add(this.paramFactoryROM);
            this.groupInformation.Controls.Add(this.paramFirmwareVer);
            this.groupInformation.Controls.Add(this.paramSoftwareVer);
            this.groupInformation.Controls.Add(this.headingSoftwareConfig);
            this.groupInformation.Controls.Add(this.paramProjectorSerial);
            this.groupInformation.Controls.Add(this.paramProjectorModel);
            this.groupInformation.Controls.Add(this.paramProjectorName);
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
            this.group3DInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.group3DInformation.Location = new System.Drawing.Point(2, 708);
            this.group3DInformation.Name = "group3DInformation";
            this.group3DInformation.Padding = new System.Windows.Forms.Padding(2);
            this.group3DInformation.Size = new System.Drawing.Size(282, 101);
            this.group3DInformation.TabIndex = 14;
            this.group3DInformation.TabStop = false;
            this.group3DInformation.Visible = false;
            // 
            // paramDMDTemp
            // 
            this.paramDMDTemp.Caption = "DMD";
            this.paramDMDTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDMDTemp.Indent1 = 12;
            this.paramDMDTemp.Indent2 = 109;
            this.paramDMDTemp.Location = new System.Drawing.Point(2, 673);
            this.paramDMDTemp.MultiLineHeight = 23;
            this.paramDMDTemp.Name = "paramDMDTemp";
            this.paramDMDTemp.Parameter = DRATEREX.Tools.ProjectorCommand.DMDTemp;
            this.paramDMDTemp.Size = new System.Drawing.Size(282, 35);
            this.paramDMDTemp.TabIndex = 60;
            this.paramDMDTemp.TabStop = false;
            this.paramDMDTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramDMDTemp.ValueEnum = 0;
            // 
            // paramExhaustTemp
            // 
            this.paramExhaustTemp.Caption = "Exhaust";
            this.paramExhaustTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramExhaustTemp.Indent1 = 12;
            this.paramExhaustTemp.Indent2 = 109;
            this.paramExhaustTemp.Location = new System.Drawing.Point(2, 646);
            this.paramExhaustTemp.MultiLineHeight = 23;
            this.paramExhaustTemp.Name = "paramExhaustTemp";
            this.paramExhaustTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ExhaustTemp;
            this.paramExhaustTemp.Size = new System.Drawing.Size(282, 27);
            this.paramExhaustTemp.TabIndex = 61;
            this.paramExhaustTemp.TabStop = false;
            this.paramExhaustTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramExhaustTemp.ValueEnum = 0;
            // 
            // paramInletTemp
            // 
            this.paramInletTemp.Caption = "Inlet";
            this.paramInletTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInletTemp.Indent1 = 12;
            this.paramInletTemp.Indent2 = 109;
            this.paramInletTemp.Location = new System.Drawing.Point(2, 619);
            this.paramInletTemp.MultiLineHeight = 23;
            this.paramInletTemp.Name = "paramInletTemp";
            this.paramInletTemp.Parameter = DRATEREX.Tools.ProjectorCommand.InLetTemp;
            this.paramInletTemp.Size = new System.Drawing.Size(282, 27);
            this.paramInletTemp.TabIndex = 62;
            this.paramInletTemp.TabStop = false;
            this.paramInletTemp.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInletTemp.ValueEnum = 0;
            // 
            // parameterHeading9
            // 
            this.parameterHeading9.Caption = "Thermal Information";
            this.parameterHeading9.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading9.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading9.Image")));
            this.parameterHeading9.Indent1 = 3;
            this.parameterHeading9.Indent2 = 0;
            this.parameterHeading9.Location = new System.Drawing.Point(2, 587);
            this.parameterHeading9.Name = "parameterHeading9";
            this.parameterHeading9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.parameterHeading9.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading9.Size = new System.Drawing.Size(282, 32);
            this.parameterHeading9.TabIndex = 59;
            this.parameterHeading9.ValueEnum = 0;
            // 
            // paramPowerCycles
            // 
            this.paramPowerCycles.Caption = "Power Cycles";
            this.paramPowerCycles.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPowerCycles.Indent1 = 12;
            this.paramPowerCycles.Indent2 = 109;
            this.paramPowerCycles.Location = new System.Drawing.Point(2, 548);
            this.paramPowerCycles.MultiLineHeight = 23;
            this.paramPowerCycles.Name = "paramPowerCycles";
            this.paramPowerCycles.Parameter = DRATEREX.Tools.ProjectorCommand.PowerCycles;
            this.paramPowerCycles.Size = new System.Drawing.Size(282, 39);
            this.paramPowerCycles.TabIndex = 57;
            this.paramPowerCycles.TabStop = false;
            this.paramPowerCycles.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramPowerCycles.ValueEnum = 0;
            // 
            // paramInterlockStatus
            // 
            this.paramInterlockStatus.Caption = "Interlock Status";
            this.paramInterlockStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInterlockStatus.Indent1 = 12;
            this.paramInterlockStatus.Indent2 = 109;
            this.paramInterlockStatus.Location = new System.Drawing.Point(2, 521);
            this.paramInterlockStatus.MultiLineHeight = 23;
            this.paramInterlockStatus.Name = "paramInterlockStatus";
            this.paramInterlockStatus.Parameter = DRATEREX.Tools.ProjectorCommand.InterlockStatus;
            this.paramInterlockStatus.Size = new System.Drawing.Size(282, 27);
            this.paramInterlockStatus.TabIndex = 58;
            this.paramInterlockStatus.TabStop = false;
            this.paramInterlockStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramInterlockStatus.ValueEnum = 0;
            // 
            // paramStandbyHours
            // 
            this.paramStandbyHours.Caption = "Standby Hours";
            this.paramStandbyHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramStandbyHours.Indent1 = 12;
            this.paramStandbyHours.Indent2 = 109;
            this.paramStandbyHours.Location = new System.Drawing.Point(2, 494);
            this.paramStandbyHours.MultiLineHeight = 23;
            this.paramStandbyHours.Name = "paramStandbyHours";
            this.paramStandbyHours.Parameter = DRATEREX.Tools.ProjectorCommand.StandbyHours;
            this.paramStandbyHours.Size = new System.Drawing.Size(282, 27);
            this.paramStandbyHours.TabIndex = 55;
            this.paramStandbyHours.TabStop = false;
            this.paramStandbyHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramStandbyHours.ValueEnum = 0;
            // 
            // heading
            // 
            this.heading.Caption = "System Information";
            this.heading.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading.Image = ((System.Drawing.Image)(resources.GetObject("heading.Image")));
            this.heading.Indent1 = 3;
            this.heading.Indent2 = 0;
            this.heading.Location = new System.Drawing.Point(2, 462);
            this.heading.Name = "heading";
            this.heading.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading.Size = new System.Drawing.Size(282, 32);
            this.heading.TabIndex = 56;
            this.heading.ValueEnum = 0;
            // 
            // paramSeqVer
            // 
            this.paramSeqVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSeqVer.Caption = "Sequences";
            this.paramSeqVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSeqVer.Indent1 = 12;
            this.paramSeqVer.Indent2 = 109;
            this.paramSeqVer.Location = new System.Drawing.Point(2, 424);
            this.paramSeqVer.MultiLineHeight = 23;
            this.paramSeqVer.Name = "paramSeqVer";
            this.paramSeqVer.Parameter = DRATEREX.Tools.ProjectorCommand.SequenceVersion;
            this.paramSeqVer.Size = new System.Drawing.Size(282, 38);
            this.paramSeqVer.TabIndex = 7;
            this.paramSeqVer.TabStop = false;
            this.paramSeqVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSeqVer.ValueEnum = 0;
            // 
            // paramLensVer
            // 
            this.paramLensVer.BackColor = System.Drawing.Color.Transparent;
            this.paramLensVer.Caption = "Lens mount";
            this.paramLensVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLensVer.Indent1 = 12;
            this.paramLensVer.Indent2 = 109;
            this.paramLensVer.Location = new System.Drawing.Point(2, 397);
            this.paramLensVer.MultiLineHeight = 23;
            this.paramLensVer.Name = "paramLensVer";
            this.paramLensVer.Parameter = DRATEREX.Tools.ProjectorCommand.LensVersion;
            this.paramLensVer.Size = new System.Drawing.Size(282, 27);
            this.paramLensVer.TabIndex = 6;
            this.paramLensVer.TabStop = false;
            this.paramLensVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLensVer.ValueEnum = 0;
            // 
            // paramBoardID
            // 
            this.paramBoardID.BackColor = System.Drawing.Color.Transparent;
            this.paramBoardID.Caption = "Hardware";
            this.paramBoardID.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBoardID.Indent1 = 12;
            this.paramBoardID.Indent2 = 109;
            this.paramBoardID.Location = new System.Drawing.Point(2, 370);
            this.paramBoardID.MultiLineHeight = 23;
            this.paramBoardID.Name = "paramBoardID";
            this.paramBoardID.Parameter = DRATEREX.Tools.ProjectorCommand.BoardID;
            this.paramBoardID.Size = new System.Drawing.Size(282, 27);
            this.paramBoardID.TabIndex = 5;
            this.paramBoardID.TabStop = false;
            this.paramBoardID.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramBoardID.ValueEnum = 0;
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
            this.headingHardwareConfig.Location = new System.Drawing.Point(2, 338);
            this.headingHardwareConfig.Name = "headingHardwareConfig";
            this.headingHardwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingHardwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHardwareConfig.Size = new System.Drawing.Size(282, 32);
            this.headingHardwareConfig.TabIndex = 4;
            this.headingHardwareConfig.TabStop = false;
            this.headingHardwareConfig.ValueEnum = 0;
            // 
            // paramVideoSoftwareVersion
            // 
            this.paramVideoSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.paramVideoSoftwareVersion.Caption = "Video software";
            this.paramVideoSoftwareVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVideoSoftwareVersion.Indent1 = 12;
            this.paramVideoSoftwareVersion.Indent2 = 109;
            this.paramVideoSoftwareVersion.Location = new System.Drawing.Point(2, 300);
            this.paramVideoSoftwareVersion.MultiLineHeight = 23;
            this.paramVideoSoftwareVersion.Name = "paramVideoSoftwareVersion";
            this.paramVideoSoftwareVersion.Parameter = DRATEREX.Tools.ProjectorCommand.VideoSoftwareVersion;
            this.paramVideoSoftwareVersion.Size = new System.Drawing.Size(282, 38);
            this.paramVideoSoftwareVersion.TabIndex = 28;
            this.paramVideoSoftwareVersion.TabStop = false;
            this.paramVideoSoftwareVersion.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramVideoSoftwareVersion.ValueEnum = 0;
            // 
            // paramVideoBoardId
            // 
            this.paramVideoBoardId.BackColor = System.Drawing.Color.Transparent;
            this.paramVideoBoardId.Caption = "Video Board ID";
            this.paramVideoBoardId.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVideoBoardId.Indent1 = 12;
            this.paramVideoBoardId.Indent2 = 109;
            this.paramVideoBoardId.Location = new System.Drawing.Point(2, 273);
            this.paramVideoBoardId.MultiLineHeight = 23;
            this.paramVideoBoardId.Name = "paramVideoBoardId";
            this.paramVideoBoardId.Parameter = DRATEREX.Tools.ProjectorCommand.VideoBoardId;
            this.paramVideoBoardId.Size = new System.Drawing.Size(282, 27);
            this.paramVideoBoardId.TabIndex = 30;
            this.paramVideoBoardId.TabStop = false;
            this.paramVideoBoardId.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramVideoBoardId.ValueEnum = 0;
            // 
            // paramRouterVer
            // 
            this.paramRouterVer.BackColor = System.Drawing.Color.Transparent;
            this.paramRouterVer.Caption = "Router Version";
            this.paramRouterVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramRouterVer.Indent1 = 12;
            this.paramRouterVer.Indent2 = 109;
            this.paramRouterVer.Location = new System.Drawing.Point(2, 246);
            this.paramRouterVer.MultiLineHeight = 23;
            this.paramRouterVer.Name = "paramRouterVer";
            this.paramRouterVer.Parameter = DRATEREX.Tools.ProjectorCommand.RouterVersion;
            this.paramRouterVer.Size = new System.Drawing.Size(282, 27);
            this.paramRouterVer.TabIndex = 63;
            this.paramRouterVer.TabStop = false;
            this.paramRouterVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramRouterVer.ValueEnum = 0;
            // 
            // paramFactoryROM
            // 
            this.paramFactoryROM.BackColor = System.Drawing.Color.Transparent;
            this.paramFactoryROM.Caption = "Factory ROM";
            this.paramFactoryROM.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFactoryROM.Indent1 = 12;
            this.paramFactoryROM.Indent2 = 109;
            this.paramFactoryROM.Location = new System.Drawing.Point(2, 219);
            this.paramFactoryROM.MultiLineHeight = 23;
            this.paramFactoryROM.Name = "paramFactoryROM";
            this.paramFactoryROM.Parameter = DRATEREX.Tools.ProjectorCommand.FactoryROMVersion;
            this.paramFactoryROM.Size = new System.Drawing.Size(282, 27);
            this.paramFactoryROM.TabIndex = 3;
            this.paramFactoryROM.TabStop = false;
            this.paramFactoryROM.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFactoryROM.ValueEnum = 0;
            // 
            // paramFirmwareVer
            // 
            this.paramFirmwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramFirmwareVer.Caption = "Firmware Version";
            this.paramFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramFirmwareVer.Indent1 = 12;
            this.paramFirmwareVer.Indent2 = 109;
            this.paramFirmwareVer.Location = new System.Drawing.Point(2, 192);
            this.paramFirmwareVer.MultiLineHeight = 23;
            this.paramFirmwareVer.Name = "paramFirmwareVer";
            this.paramFirmwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.FirmwareVersion;
            this.paramFirmwareVer.Size = new System.Drawing.Size(282, 27);
            this.paramFirmwareVer.TabIndex = 2;
            this.paramFirmwareVer.TabStop = false;
            this.paramFirmwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramFirmwareVer.ValueEnum = 0;
            // 
            // paramSoftwareVer
            // 
            this.paramSoftwareVer.BackColor = System.Drawing.Color.Transparent;
            this.paramSoftwareVer.Caption = "Software version";
            this.paramSoftwareVer.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSoftwareVer.Indent1 = 12;
            this.paramSoftwareVer.Indent2 = 109;
            this.paramSoftwareVer.Location = new System.Drawing.Point(2, 165);
            this.paramSoftwareVer.MultiLineHeight = 23;
            this.paramSoftwareVer.Name = "paramSoftwareVer";
            this.paramSoftwareVer.Parameter = DRATEREX.Tools.ProjectorCommand.SoftwareVersion;
            this.paramSoftwareVer.Size = new System.Drawing.Size(282, 27);
            this.paramSoftwareVer.TabIndex = 1;
            this.paramSoftwareVer.TabStop = false;
            this.paramSoftwareVer.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramSoftwareVer.ValueEnum = 0;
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
            this.headingSoftwareConfig.Location = new System.Drawing.Point(2, 133);
            this.headingSoftwareConfig.Name = "headingSoftwareConfig";
            this.headingSoftwareConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSoftwareConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSoftwareConfig.Size = new System.Drawing.Size(282, 32);
            this.headingSoftwareConfig.TabIndex = 0;
            this.headingSoftwareConfig.TabStop = false;
            this.headingSoftwareConfig.ValueEnum = 0;
            // 
            // paramProjectorSerial
            // 
            this.paramProjectorSerial.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorSerial.Caption = "Serial no";
            this.paramProjectorSerial.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorSerial.Indent1 = 12;
            this.paramProjectorSerial.Indent2 = 109;
            this.paramProjectorSerial.Location = new System.Drawing.Point(2, 95);
            this.paramProjectorSerial.MultiLineHeight = 23;
            this.paramProjectorSerial.Name = "paramProjectorSerial";
            this.paramProjectorSerial.Parameter = DRATEREX.Tools.ProjectorCommand.SerialNumber;
            this.paramProjectorSerial.Size = new System.Drawing.Size(282, 38);
            this.paramProjectorSerial.TabIndex = 13;
            this.paramProjectorSerial.TabStop = false;
            this.paramProjectorSerial.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorSerial.ValueEnum = 0;
            // 
            // paramProjectorModel
            // 
            this.paramProjectorModel.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorModel.Caption = "Model";
            this.paramProjectorModel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorModel.Indent1 = 12;
            this.paramProjectorModel.Indent2 = 109;
            this.paramProjectorModel.Location = new System.Drawing.Point(2, 68);
            this.paramProjectorModel.MultiLineHeight = 23;
            this.paramProjectorModel.Name = "paramProjectorModel";
            this.paramProjectorModel.Parameter = DRATEREX.Tools.ProjectorCommand.ModelName;
            this.paramProjectorModel.Size = new System.Drawing.Size(282, 27);
            this.paramProjectorModel.TabIndex = 12;
            this.paramProjectorModel.TabStop = false;
            this.paramProjectorModel.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorModel.ValueEnum = 0;
            // 
            // paramProjectorName
            // 
            this.paramProjectorName.BackColor = System.Drawing.Color.Transparent;
            this.paramProjectorName.Caption = "Projector Name";
            this.paramProjectorName.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramProjectorName.Indent1 = 12;
            this.paramProjectorName.Indent2 = 109;
            this.paramProjectorName.Location = new System.Drawing.Point(2, 41);
            this.paramProjectorName.MultiLineHeight = 23;
            this.paramProjectorName.Name = "paramProjectorName";
            this.paramProjectorName.Parameter = DRATEREX.Tools.ProjectorCommand.ProjectorName;
            this.paramProjectorName.Size = new System.Drawing.Size(282, 27);
            this.paramProjectorName.TabIndex = 54;
            this.paramProjectorName.TabStop = false;
            this.paramProjectorName.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramProjectorName.ValueEnum = 0;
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
            this.headingProjectorInfo.ValueEnum = 0;
            // 
            // taskPaneHome
            // 
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new System.Drawing.Size(286, 822);
            this.taskPaneHome.TabIndex = 0;
            this.taskPaneHome.TabStop = true;
            // 
            // groupTasks
            // 
            this.groupTasks.AutoScroll = true;
            this.groupTasks.Controls.Add(this.linkSysSetup);
            this.groupTasks.Controls.Add(this.headingTasksSetup);
            this.groupTasks.Controls.Add(this.linkInformation);
            this.groupTasks.Controls.Add(this.linkDiagnostics);
            this.groupTasks.Controls.Add(this.linkSetupNetwork);
            this.groupTasks.Controls.Add(this.linkSetupOSD);
            this.groupTasks.Controls.Add(this.link3DSettings);
            this.groupTasks.Controls.Add(this.linkLaser);
            this.groupTasks.Controls.Add(this.linkGeometry);
            this.groupTasks.Controls.Add(this.linkColorMax);
            this.groupTasks.Controls.Add(this.linkColor);
            this.groupTasks.Controls.Add(this.linkImage);
            this.groupTasks.Controls.Add(this.linkLens);
            this.groupTasks.Controls.Add(this.linkInput);
            this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTasks.Location = new System.Drawing.Point(0, 0);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
            this.groupTasks.Size = new System.Drawing.Size(286, 822);
            this.groupTasks.TabIndex = 0;
            this.groupTasks.Tag = "";
            // 
            // linkSysSetup
            // 
            this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkSysSetup.Caption = "System Setup";
            this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new System.Drawing.Point(2, 327);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(282, 24);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.ValueEnum = 0;
            this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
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
            this.headingTasksSetup.Location = new System.Drawing.Point(2, 296);
            this.headingTasksSetup.Name = "headingTasksSetup";
            this.headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTasksSetup.Size = new System.Drawing.Size(282, 31);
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
            this.linkInformation.Location = new System.Drawing.Point(2, 272);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new System.Drawing.Size(282, 24);
            this.linkInformation.TabIndex = 15;
            this.linkInformation.ValueEnum = 0;
            this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            // 
            // linkDiagnostics
            // 
            this.linkDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.linkDiagnostics.Caption = "Diagnostics";
            this.linkDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("linkDiagnostics.Image")));
            this.linkDiagnostics.Indent1 = 15;
            this.linkDiagnostics.Indent2 = 0;
            this.linkDiagnostics.Location = new System.Drawing.Point(2, 248);
            this.linkDiagnostics.Name = "linkDiagnostics";
            this.linkDiagnostics.Size = new System.Drawing.Size(282, 24);
            this.linkDiagnostics.TabIndex = 14;
            this.linkDiagnostics.ValueEnum = 0;
            this.linkDiagnostics.Visible = false;
            this.linkDiagnostics.Clicked += new System.EventHandler(this.linkDiagnostics_Clicked);
            // 
            // linkSetupNetwork
            // 
            this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 226);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new System.Drawing.Size(282, 22);
            this.linkSetupNetwork.TabIndex = 27;
            this.linkSetupNetwork.ValueEnum = 0;
            this.linkSetupNetwork.Visible = false;
            this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
            // 
            // linkSetupOSD
            // 
            this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupOSD.Caption = "On Screen Display Setup";
            this.linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupOSD.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupOSD.Image")));
            this.linkSetupOSD.Indent1 = 15;
            this.linkSetupOSD.Indent2 = 0;
            this.linkSetupOSD.Location = new System.Drawing.Point(2, 204);
        }
    }
}
