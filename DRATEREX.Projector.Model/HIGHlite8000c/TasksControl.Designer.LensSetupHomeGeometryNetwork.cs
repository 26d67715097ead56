/*
 * Lays out the lens, setup, home, geometry and network task panes and hooks their events.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.XPath;

namespace DRATEREX.Projector.Model.HIGHlite8000c
{	
	public partial class TasksControl : System.Windows.Forms.UserControl,ITasksControl
	{
		/// <summary>
		/// Controls docked to the top stack in reverse of the order they are added, so the last one
		/// added appears first.
		/// </summary>
		private void InitializeComponentPart3()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			buttonLensCentre2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			buttonLensCentre2.Size = new System.Drawing.Size(50, 44);
			buttonLensCentre2.TabIndex = 32;
			buttonLensCentre2.TabStop = false;
			buttonLensCentre2.Text = "Centre";
			buttonLensCentre2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			buttonLensCentre2.UseVisualStyleBackColor = true;
			buttonLensCentre2.Click += new System.EventHandler(this.buttonLensCentre_Click);
			// 
			// buttonLensMoveStop
			// 
			buttonLensMoveStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensMoveStop.Image")));
			buttonLensMoveStop.Location = new System.Drawing.Point(111, 62);
			buttonLensMoveStop.Name = "buttonLensMoveStop";
			buttonLensMoveStop.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			buttonLensMoveStop.Size = new System.Drawing.Size(50, 44);
			buttonLensMoveStop.TabIndex = 35;
			buttonLensMoveStop.TabStop = false;
			buttonLensMoveStop.Text = "Stop";
			buttonLensMoveStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			buttonLensMoveStop.UseVisualStyleBackColor = true;
			buttonLensMoveStop.Click += new System.EventHandler(this.buttonLensMoveStop_Click);
			// 
			// buttonLensDown
			// 
			buttonLensDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensDown.Image")));
			buttonLensDown.Location = new System.Drawing.Point(216, 106);
			buttonLensDown.Name = "buttonLensDown";
			buttonLensDown.Size = new System.Drawing.Size(46, 44);
			buttonLensDown.TabIndex = 30;
			buttonLensDown.Text = "Down";
			buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			buttonLensDown.UseVisualStyleBackColor = true;
			buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
			buttonLensDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseUp);
			// 
			// buttonLensUp
			// 
			buttonLensUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensUp.Image")));
			buttonLensUp.Location = new System.Drawing.Point(170, 106);
			buttonLensUp.Margin = new System.Windows.Forms.Padding(0);
			buttonLensUp.Name = "buttonLensUp";
			buttonLensUp.Size = new System.Drawing.Size(45, 44);
			buttonLensUp.TabIndex = 28;
			buttonLensUp.Text = "Up";
			buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			buttonLensUp.UseVisualStyleBackColor = true;
			buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
			buttonLensUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseUp);
			// 
			// buttonLensRight
			// 
			buttonLensRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRight.Image")));
			buttonLensRight.Location = new System.Drawing.Point(57, 106);
			buttonLensRight.Name = "buttonLensRight";
			buttonLensRight.Size = new System.Drawing.Size(45, 44);
			buttonLensRight.TabIndex = 31;
			buttonLensRight.Text = "Right";
			buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			buttonLensRight.UseVisualStyleBackColor = true;
			buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
			buttonLensRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseUp);
			// 
			// buttonLensLeft
			// 
			buttonLensLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensLeft.Image")));
			buttonLensLeft.Location = new System.Drawing.Point(2, 106);
			buttonLensLeft.Name = "buttonLensLeft";
			buttonLensLeft.Size = new System.Drawing.Size(45, 44);
			buttonLensLeft.TabIndex = 29;
			buttonLensLeft.Text = "Left";
			buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			buttonLensLeft.UseVisualStyleBackColor = true;
			buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
			buttonLensLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseUp);
			// 
			// headingLensMove
			// 
			this.headingLensMove.BackColor = System.Drawing.Color.Transparent;
			this.headingLensMove.Caption = "Move";
			this.headingLensMove.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensMove.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLensMove.Image = ((System.Drawing.Image)(resources.GetObject("headingLensMove.Image")));
			this.headingLensMove.Indent1 = 3;
			this.headingLensMove.Indent2 = 0;
			this.headingLensMove.Location = new System.Drawing.Point(2, 298);
			this.headingLensMove.Name = "headingLensMove";
			this.headingLensMove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensMove.Size = new System.Drawing.Size(275, 26);
			this.headingLensMove.TabIndex = 6;
			this.headingLensMove.TabStop = false;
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
			this.panelLensNudge.Size = new System.Drawing.Size(275, 71);
			this.panelLensNudge.TabIndex = 5;
			// 
			// buttonLensCentre
			// 
			buttonLensCentre.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre.Image")));
			buttonLensCentre.Location = new System.Drawing.Point(111, 106);
			buttonLensCentre.Name = "buttonLensCentre";
			buttonLensCentre.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			buttonLensCentre.Size = new System.Drawing.Size(50, 44);
			buttonLensCentre.TabIndex = 22;
			buttonLensCentre.TabStop = false;
			buttonLensCentre.Text = "Centre";
			buttonLensCentre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			buttonLensCentre.UseVisualStyleBackColor = true;
			buttonLensCentre.Click += new System.EventHandler(this.buttonLensCentre_Click);
			// 
			// buttonNudgeDown
			// 
			buttonNudgeDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeDown.Image")));
			buttonNudgeDown.Location = new System.Drawing.Point(216, 106);
			buttonNudgeDown.Name = "buttonNudgeDown";
			buttonNudgeDown.Size = new System.Drawing.Size(46, 44);
			buttonNudgeDown.TabIndex = 24;
			buttonNudgeDown.Text = "Down";
			buttonNudgeDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			buttonNudgeDown.UseVisualStyleBackColor = true;
			buttonNudgeDown.Click += new System.EventHandler(this.buttonNudgeDown_Click);
			// 
			// buttonNudgeUp
			// 
			buttonNudgeUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeUp.Image")));
			buttonNudgeUp.Location = new System.Drawing.Point(170, 106);
			buttonNudgeUp.Margin = new System.Windows.Forms.Padding(0);
			buttonNudgeUp.Name = "buttonNudgeUp";
			buttonNudgeUp.Size = new System.Drawing.Size(45, 44);
			buttonNudgeUp.TabIndex = 20;
			buttonNudgeUp.Text = "Up";
			buttonNudgeUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			buttonNudgeUp.UseVisualStyleBackColor = true;
			buttonNudgeUp.Click += new System.EventHandler(this.buttonNudgeUp_Click);
			// 
			// buttonNudgeRight
			// 
			buttonNudgeRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeRight.Image")));
			buttonNudgeRight.Location = new System.Drawing.Point(57, 106);
			buttonNudgeRight.Name = "buttonNudgeRight";
			buttonNudgeRight.Size = new System.Drawing.Size(45, 44);
			buttonNudgeRight.TabIndex = 23;
			buttonNudgeRight.Text = "Right";
			buttonNudgeRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			buttonNudgeRight.UseVisualStyleBackColor = true;
			buttonNudgeRight.Click += new System.EventHandler(this.buttonNudgeRight_Click);
			// 
			// buttonNudgeLeft
			// 
			buttonNudgeLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeLeft.Image")));
			buttonNudgeLeft.Location = new System.Drawing.Point(2, 106);
			buttonNudgeLeft.Name = "buttonNudgeLeft";
			buttonNudgeLeft.Size = new System.Drawing.Size(45, 44);
			buttonNudgeLeft.TabIndex = 21;
			buttonNudgeLeft.Text = "Left";
			buttonNudgeLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			buttonNudgeLeft.UseVisualStyleBackColor = true;
			buttonNudgeLeft.Click += new System.EventHandler(this.buttonNudgeLeft_Click);
			// 
			// headingLensNudge
			// 
			this.headingLensNudge.BackColor = System.Drawing.Color.Transparent;
			this.headingLensNudge.Caption = "Nudge";
			this.headingLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensNudge.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLensNudge.Image = ((System.Drawing.Image)(resources.GetObject("headingLensNudge.Image")));
			this.headingLensNudge.Indent1 = 3;
			this.headingLensNudge.Indent2 = 0;
			this.headingLensNudge.Location = new System.Drawing.Point(2, 201);
			this.headingLensNudge.Name = "headingLensNudge";
			this.headingLensNudge.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensNudge.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensNudge.Size = new System.Drawing.Size(275, 26);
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
			this.panelLensFocus.Size = new System.Drawing.Size(275, 70);
			this.panelLensFocus.TabIndex = 3;
			// 
			// buttonFocusStop
			// 
			buttonFocusStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusStop.Image")));
			buttonFocusStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			buttonFocusStop.Location = new System.Drawing.Point(164, 43);
			buttonFocusStop.Name = "buttonFocusStop";
			buttonFocusStop.Size = new System.Drawing.Size(98, 24);
			buttonFocusStop.TabIndex = 6;
			buttonFocusStop.Text = "Focus Stop";
			buttonFocusStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			buttonFocusStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			buttonFocusStop.UseVisualStyleBackColor = true;
			buttonFocusStop.Click += new System.EventHandler(this.buttonFocusStop_Click);
			// 
			// buttonFocusFar
			// 
			buttonFocusFar.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusFar.Image")));
			buttonFocusFar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			buttonFocusFar.Location = new System.Drawing.Point(2, 37);
			buttonFocusFar.Name = "buttonFocusFar";
			buttonFocusFar.Size = new System.Drawing.Size(98, 24);
			buttonFocusFar.TabIndex = 5;
			buttonFocusFar.Text = "Focus Far";
			buttonFocusFar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			buttonFocusFar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			buttonFocusFar.UseVisualStyleBackColor = true;
			buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);
			buttonFocusFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
			// 
			// buttonFocusNear
			// 
			buttonFocusNear.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusNear.Image")));
			buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			buttonFocusNear.Location = new System.Drawing.Point(2, 7);
			buttonFocusNear.Name = "buttonFocusNear";
			buttonFocusNear.Size = new System.Drawing.Size(98, 24);
			buttonFocusNear.TabIndex = 4;
			buttonFocusNear.Text = "Focus Near";
			buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			buttonFocusNear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			buttonFocusNear.UseVisualStyleBackColor = true;
			buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);
			buttonFocusNear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
			// 
			// headingLensFocus
			// 
			this.headingLensFocus.BackColor = System.Drawing.Color.Transparent;
			this.headingLensFocus.Caption = "Focus";
			this.headingLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensFocus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLensFocus.Image = ((System.Drawing.Image)(resources.GetObject("headingLensFocus.Image")));
			this.headingLensFocus.Indent1 = 3;
			this.headingLensFocus.Indent2 = 0;
			this.headingLensFocus.Location = new System.Drawing.Point(2, 105);
			this.headingLensFocus.Name = "headingLensFocus";
			this.headingLensFocus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensFocus.Size = new System.Drawing.Size(275, 26);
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
			this.panelLensZoom.Size = new System.Drawing.Size(275, 70);
			this.panelLensZoom.TabIndex = 1;
			// 
			// buttonZoomStop
			// 
			buttonZoomStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomStop.Image")));
			buttonZoomStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			buttonZoomStop.Location = new System.Drawing.Point(164, 9);
			buttonZoomStop.Name = "buttonZoomStop";
			buttonZoomStop.Size = new System.Drawing.Size(98, 24);
			buttonZoomStop.TabIndex = 2;
			buttonZoomStop.Text = "Zoom Stop";
			buttonZoomStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			buttonZoomStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			buttonZoomStop.UseVisualStyleBackColor = true;
			buttonZoomStop.Click += new System.EventHandler(this.buttonZoomStop_Click);
			// 
			// buttonZoomOut
			// 
			buttonZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomOut.Image")));
			buttonZoomOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			buttonZoomOut.Location = new System.Drawing.Point(2, 36);
			buttonZoomOut.Name = "buttonZoomOut";
			buttonZoomOut.Size = new System.Drawing.Size(98, 24);
			buttonZoomOut.TabIndex = 1;
			buttonZoomOut.Text = "Zoom (-)";
			buttonZoomOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			buttonZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			buttonZoomOut.UseVisualStyleBackColor = true;
			buttonZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomOut_MouseDown);
			buttonZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
			// 
			// buttonZoomIn
			// 
			buttonZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomIn.Image")));
			buttonZoomIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			buttonZoomIn.Location = new System.Drawing.Point(2, 9);
			buttonZoomIn.Name = "buttonZoomIn";
			buttonZoomIn.Size = new System.Drawing.Size(98, 24);
			buttonZoomIn.TabIndex = 0;
			buttonZoomIn.Text = "Zoom (+)";
			buttonZoomIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			buttonZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			buttonZoomIn.UseVisualStyleBackColor = true;
			buttonZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomIn_MouseDown);
			buttonZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
			// 
			// headingLensZoom
			// 
			this.headingLensZoom.BackColor = System.Drawing.Color.Transparent;
			this.headingLensZoom.Caption = "Zoom";
			this.headingLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLensZoom.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingLensZoom.Image = ((System.Drawing.Image)(resources.GetObject("headingLensZoom.Image")));
			this.headingLensZoom.Indent1 = 3;
			this.headingLensZoom.Indent2 = 0;
			this.headingLensZoom.Location = new System.Drawing.Point(2, 9);
			this.headingLensZoom.Name = "headingLensZoom";
			this.headingLensZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLensZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLensZoom.Size = new System.Drawing.Size(275, 26);
			this.headingLensZoom.TabIndex = 0;
			this.headingLensZoom.TabStop = false;
			// 
			// taskPaneSetup
			// 
			this.taskPaneSetup.Controls.Add(this.groupSetup);
			this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
			this.taskPaneSetup.Name = "taskPaneSetup";
			this.taskPaneSetup.Size = new System.Drawing.Size(279, 822);
			this.taskPaneSetup.TabIndex = 3;
			// 
			// groupSetup
			// 
			this.groupSetup.AutoScroll = true;
			this.groupSetup.Controls.Add(this.linkSetupInputConfig);
			this.groupSetup.Controls.Add(this.linkSetupNetwork);
			this.groupSetup.Controls.Add(this.linkSetupVGA);
			this.groupSetup.Controls.Add(this.headingSetupFurther);
			this.groupSetup.Controls.Add(this.buttonResetDefaults);
			this.groupSetup.Controls.Add(this.headingFactoryDefaults);
			this.groupSetup.Controls.Add(this.paramIRAddress);
			this.groupSetup.Controls.Add(this.headingRCUAddress);
			this.groupSetup.Controls.Add(this.paramPicMute);
			this.groupSetup.Controls.Add(this.paramPower);
			this.groupSetup.Controls.Add(this.paramSystemConfig);
			this.groupSetup.Controls.Add(this.headingSystem);
			this.groupSetup.Controls.Add(this.paramSetupDisplayMode);
			this.groupSetup.Controls.Add(this.paramSetupOrientation);
			this.groupSetup.Controls.Add(this.headingSetupConfig);
			this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSetup.Location = new System.Drawing.Point(0, 0);
			this.groupSetup.Name = "groupSetup";
			this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupSetup.Size = new System.Drawing.Size(279, 822);
			this.groupSetup.TabIndex = 0;
			// 
			// linkSetupInputConfig
			// 
			this.linkSetupInputConfig.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupInputConfig.Caption = "Input Configuration";
			this.linkSetupInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupInputConfig.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupInputConfig.Image")));
			this.linkSetupInputConfig.Indent1 = 8;
			this.linkSetupInputConfig.Indent2 = 0;
			this.linkSetupInputConfig.Location = new System.Drawing.Point(2, 496);
			this.linkSetupInputConfig.Name = "linkSetupInputConfig";
			this.linkSetupInputConfig.Size = new System.Drawing.Size(275, 61);
			this.linkSetupInputConfig.TabIndex = 6;
			this.linkSetupInputConfig.Clicked += new System.EventHandler(this.linkSetupInputConfig_Clicked);
			// 
			// linkSetupNetwork
			// 
			this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupNetwork.Caption = "Network Setup";
			this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
			this.linkSetupNetwork.Indent1 = 8;
			this.linkSetupNetwork.Indent2 = 0;
			this.linkSetupNetwork.Location = new System.Drawing.Point(2, 474);
			this.linkSetupNetwork.Name = "linkSetupNetwork";
			this.linkSetupNetwork.Size = new System.Drawing.Size(275, 22);
			this.linkSetupNetwork.TabIndex = 9;
			this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
			// 
			// linkSetupVGA
			// 
			this.linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupVGA.Caption = "VGA Setup";
			this.linkSetupVGA.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupVGA.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupVGA.Image")));
			this.linkSetupVGA.Indent1 = 8;
			this.linkSetupVGA.Indent2 = 0;
			this.linkSetupVGA.Location = new System.Drawing.Point(2, 452);
			this.linkSetupVGA.Name = "linkSetupVGA";
			this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
			this.linkSetupVGA.TabIndex = 5;
			this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
			// 
			// headingSetupFurther
			// 
			this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
			this.headingSetupFurther.Caption = "Further Setup";
			this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingSetupFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupFurther.Image")));
			this.headingSetupFurther.Indent1 = 3;
			this.headingSetupFurther.Indent2 = 0;
			this.headingSetupFurther.Location = new System.Drawing.Point(2, 420);
			this.headingSetupFurther.Name = "headingSetupFurther";
			this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSetupFurther.Size = new System.Drawing.Size(275, 32);
			this.headingSetupFurther.TabIndex = 3;
			this.headingSetupFurther.TabStop = false;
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
			this.buttonResetDefaults.Location = new System.Drawing.Point(2, 374);
			this.buttonResetDefaults.Name = "buttonResetDefaults";
			this.buttonResetDefaults.Size = new System.Drawing.Size(275, 46);
			this.buttonResetDefaults.TabIndex = 8;
			this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
			// 
			// headingFactoryDefaults
			// 
			this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
			this.headingFactoryDefaults.Caption = "Factory Defaults";
			this.headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("headingFactoryDefaults.Image")));
			this.headingFactoryDefaults.Indent1 = 3;
			this.headingFactoryDefaults.Indent2 = 0;
			this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 342);
			this.headingFactoryDefaults.Name = "headingFactoryDefaults";
			this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
			this.headingFactoryDefaults.TabIndex = 7;
			// 
			// paramIRAddress
			// 
			this.paramIRAddress.BackColor = System.Drawing.Color.Transparent;
			this.paramIRAddress.Caption = "Address";
			this.paramIRAddress.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramIRAddress.Indent1 = 8;
			this.paramIRAddress.Indent2 = 17;
			this.paramIRAddress.Indent3 = 225;
			this.paramIRAddress.Location = new System.Drawing.Point(2, 286);
			this.paramIRAddress.Name = "paramIRAddress";
			this.paramIRAddress.NUDIncrement = new decimal(new int[] {
						1,
						0,
						0,
						0});
			this.paramIRAddress.Parameter = DRATEREX.Tools.ProjectorCommand.IRAddress;
			this.paramIRAddress.Size = new System.Drawing.Size(275, 56);
			this.paramIRAddress.TabIndex = 3;
			// 
			// headingRCUAddress
			// 
			this.headingRCUAddress.BackColor = System.Drawing.Color.Transparent;
			this.headingRCUAddress.Caption = "IR Remote";
			this.headingRCUAddress.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRCUAddress.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingRCUAddress.Image = ((System.Drawing.Image)(resources.GetObject("headingRCUAddress.Image")));
			this.headingRCUAddress.Indent1 = 3;
			this.headingRCUAddress.Indent2 = 0;
			this.headingRCUAddress.Location = new System.Drawing.Point(2, 254);
			this.headingRCUAddress.Name = "headingRCUAddress";
			this.headingRCUAddress.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRCUAddress.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRCUAddress.Size = new System.Drawing.Size(275, 32);
			this.headingRCUAddress.TabIndex = 2;
			// 
			// paramPicMute
			// 
			this.paramPicMute.BackColor = System.Drawing.Color.Transparent;
			this.paramPicMute.Caption = " Picture Mute";
			this.paramPicMute.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMute.Image = ((System.Drawing.Image)(resources.GetObject("paramPicMute.Image")));
			this.paramPicMute.Indent1 = 17;
			this.paramPicMute.Indent2 = 0;
			this.paramPicMute.Location = new System.Drawing.Point(2, 212);
			this.paramPicMute.Name = "paramPicMute";
			this.paramPicMute.Parameter = DRATEREX.Tools.ProjectorCommand.Shutter;
			this.paramPicMute.Size = new System.Drawing.Size(275, 42);
			this.paramPicMute.TabIndex = 4;
			// 
			// paramPower
			// 
			this.paramPower.BackColor = System.Drawing.Color.Transparent;
			this.paramPower.Caption = " Power On";
			this.paramPower.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPower.Image = ((System.Drawing.Image)(resources.GetObject("paramPower.Image")));
			this.paramPower.Indent1 = 17;
			this.paramPower.Indent2 = 0;
			this.paramPower.Location = new System.Drawing.Point(2, 193);
			this.paramPower.Name = "paramPower";
			this.paramPower.Parameter = DRATEREX.Tools.ProjectorCommand.Power;
			this.paramPower.Size = new System.Drawing.Size(275, 19);
			this.paramPower.TabIndex = 3;
			// 
			// paramSystemConfig
			// 
			this.paramSystemConfig.BackColor = System.Drawing.Color.Transparent;
			this.paramSystemConfig.Caption = "Configuration";
			this.paramSystemConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSystemConfig.Indent1 = 8;
			this.paramSystemConfig.Indent2 = 118;
			this.paramSystemConfig.Indent3 = 0;
			this.paramSystemConfig.Location = new System.Drawing.Point(2, 148);
			this.paramSystemConfig.Name = "paramSystemConfig";
			this.paramSystemConfig.Parameter = DRATEREX.Tools.ProjectorCommand.SystemConfig;
			this.paramSystemConfig.Size = new System.Drawing.Size(275, 45);
			this.paramSystemConfig.TabIndex = 2;
			// 
			// headingSystem
			// 
			this.headingSystem.BackColor = System.Drawing.Color.Transparent;
			this.headingSystem.Caption = "System";
			this.headingSystem.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSystem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingSystem.Image = ((System.Drawing.Image)(resources.GetObject("headingSystem.Image")));
			this.headingSystem.Indent1 = 3;
			this.headingSystem.Indent2 = 0;
			this.headingSystem.Location = new System.Drawing.Point(2, 116);
			this.headingSystem.Name = "headingSystem";
			this.headingSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingSystem.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSystem.Size = new System.Drawing.Size(275, 32);
			this.headingSystem.TabIndex = 6;
			this.headingSystem.TabStop = false;
			// 
			// paramSetupDisplayMode
			// 
			this.paramSetupDisplayMode.BackColor = System.Drawing.Color.Transparent;
			this.paramSetupDisplayMode.Caption = "Latency";
			this.paramSetupDisplayMode.DisplayNames = new string[] {
        "Lowest",
        "Best Video"};
			this.paramSetupDisplayMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSetupDisplayMode.Indent1 = 8;
			this.paramSetupDisplayMode.Indent2 = 118;
			this.paramSetupDisplayMode.Indent3 = 248;
			this.paramSetupDisplayMode.Location = new System.Drawing.Point(2, 68);
			this.paramSetupDisplayMode.Name = "paramSetupDisplayMode";
			this.paramSetupDisplayMode.Parameter = DRATEREX.Tools.ProjectorCommand.Latency;
			this.paramSetupDisplayMode.Size = new System.Drawing.Size(275, 48);
			this.paramSetupDisplayMode.TabIndex = 1;
			// 
			// paramSetupOrientation
			// 
			this.paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
			this.paramSetupOrientation.Caption = "Orientation";
			this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSetupOrientation.Indent1 = 8;
			this.paramSetupOrientation.Indent2 = 118;
			this.paramSetupOrientation.Indent3 = 248;
			this.paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
			this.paramSetupOrientation.Name = "paramSetupOrientation";
			this.paramSetupOrientation.Parameter = DRATEREX.Tools.ProjectorCommand.Orientation;
			this.paramSetupOrientation.Size = new System.Drawing.Size(275, 27);
			this.paramSetupOrientation.TabIndex = 0;
			// 
			// headingSetupConfig
			// 
			this.headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
			this.headingSetupConfig.Caption = "Setup";
			this.headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingSetupConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupConfig.Image")));
			this.headingSetupConfig.Indent1 = 3;
			this.headingSetupConfig.Indent2 = 0;
			this.headingSetupConfig.Location = new System.Drawing.Point(2, 9);
			this.headingSetupConfig.Name = "headingSetupConfig";
			this.headingSetupConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSetupConfig.Size = new System.Drawing.Size(275, 32);
			this.headingSetupConfig.TabIndex = 0;
			this.headingSetupConfig.TabStop = false;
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
			this.groupTasks.Controls.Add(this.linkSysSetup);
			this.groupTasks.Controls.Add(this.linkNetworkSetup);
			this.groupTasks.Controls.Add(this.linkVGASetup);
			this.groupTasks.Controls.Add(this.headingTasksSetup);
			this.groupTasks.Controls.Add(this.linkInformation);
			this.groupTasks.Controls.Add(this.linkDiagnostics);
			this.groupTasks.Controls.Add(this.link3DSettings);
			this.groupTasks.Controls.Add(this.linkLamps);
			this.groupTasks.Controls.Add(this.linkPIPMode);
			this.groupTasks.Controls.Add(this.linkEdgeBlend);
			this.groupTasks.Controls.Add(this.linkVideoFilters);
			this.groupTasks.Controls.Add(this.linkWarpMode);
			this.groupTasks.Controls.Add(this.linkSizePosition);
			this.groupTasks.Controls.Add(this.linkGeometry);
			this.groupTasks.Controls.Add(this.linkColorMax);
			this.groupTasks.Controls.Add(this.linkColor);
			this.groupTasks.Controls.Add(this.linkImage);
			this.groupTasks.Controls.Add(this.linkLens);
			this.groupTasks.Controls.Add(this.linkInputConfig);
			this.groupTasks.Controls.Add(this.linkInput);
			this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupTasks.Location = new System.Drawing.Point(0, 0);
			this.groupTasks.Name = "groupTasks";
			this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupTasks.Size = new System.Drawing.Size(279, 822);
			this.groupTasks.TabIndex = 0;
			this.groupTasks.Tag = "";
			// 
			// linkSysSetup
			// 
			this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
			this.linkSysSetup.Caption = "System Setup";
			this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
			this.linkSysSetup.Indent1 = 8;
			this.linkSysSetup.Indent2 = 0;
			this.linkSysSetup.Location = new System.Drawing.Point(2, 473);
			this.linkSysSetup.Name = "linkSysSetup";
			this.linkSysSetup.Size = new System.Drawing.Size(275, 24);
			this.linkSysSetup.TabIndex = 19;
			this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
			// 
			// linkNetworkSetup
			// 
			this.linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
			this.linkNetworkSetup.Caption = "Network Setup";
			this.linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkNetworkSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkNetworkSetup.Image")));
			this.linkNetworkSetup.Indent1 = 8;
			this.linkNetworkSetup.Indent2 = 0;
			this.linkNetworkSetup.Location = new System.Drawing.Point(2, 451);
			this.linkNetworkSetup.Name = "linkNetworkSetup";
			this.linkNetworkSetup.Size = new System.Drawing.Size(275, 22);
			this.linkNetworkSetup.TabIndex = 18;
			this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
			// 
			// linkVGASetup
			// 
			this.linkVGASetup.BackColor = System.Drawing.Color.Transparent;
			this.linkVGASetup.Caption = "VGA Setup";
			this.linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkVGASetup.Image")));
			this.linkVGASetup.Indent1 = 8;
			this.linkVGASetup.Indent2 = 0;
			this.linkVGASetup.Location = new System.Drawing.Point(2, 427);
			this.linkVGASetup.Name = "linkVGASetup";
			this.linkVGASetup.Size = new System.Drawing.Size(275, 24);
			this.linkVGASetup.TabIndex = 17;
			this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
			// 
			// headingTasksSetup
			// 
			this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
			this.headingTasksSetup.Caption = "Setup";
			this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingTasksSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingTasksSetup.Image")));
			this.headingTasksSetup.Indent1 = 3;
			this.headingTasksSetup.Indent2 = 0;
			this.headingTasksSetup.Location = new System.Drawing.Point(2, 396);
			this.headingTasksSetup.Name = "headingTasksSetup";
			this.headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingTasksSetup.Size = new System.Drawing.Size(275, 31);
			this.headingTasksSetup.TabIndex = 16;
			this.headingTasksSetup.TabStop = false;
			// 
			// linkInformation
			// 
			this.linkInformation.BackColor = System.Drawing.Color.Transparent;
			this.linkInformation.Caption = "Information";
			this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
			this.linkInformation.Indent1 = 8;
			this.linkInformation.Indent2 = 0;
			this.linkInformation.Location = new System.Drawing.Point(2, 372);
			this.linkInformation.Name = "linkInformation";
			this.linkInformation.Size = new System.Drawing.Size(275, 24);
			this.linkInformation.TabIndex = 15;
			this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
			// 
			// linkDiagnostics
			// 
			this.linkDiagnostics.BackColor = System.Drawing.Color.Transparent;
			this.linkDiagnostics.Caption = "Diagnostics";
			this.linkDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkDiagnostics.Enabled = false;
			this.linkDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("linkDiagnostics.Image")));
			this.linkDiagnostics.Indent1 = 8;
			this.linkDiagnostics.Indent2 = 0;
			this.linkDiagnostics.Location = new System.Drawing.Point(2, 348);
			this.linkDiagnostics.Name = "linkDiagnostics";
			this.linkDiagnostics.Size = new System.Drawing.Size(275, 24);
			this.linkDiagnostics.TabIndex = 14;
			this.linkDiagnostics.Visible = false;
			this.linkDiagnostics.Clicked += new System.EventHandler(this.linkDiagnostics_Clicked);
			// 
			// link3DSettings
			// 
			this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
			this.link3DSettings.Caption = "3D Settings";
			this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
			this.link3DSettings.Indent1 = 8;
			this.link3DSettings.Indent2 = 0;
			this.link3DSettings.Location = new System.Drawing.Point(2, 324);
			this.link3DSettings.Name = "link3DSettings";
			this.link3DSettings.Size = new System.Drawing.Size(275, 24);
			this.link3DSettings.TabIndex = 13;
			this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
			// 
			// linkLamps
			// 
			this.linkLamps.BackColor = System.Drawing.Color.Transparent;
			this.linkLamps.Caption = "Lamps";
			this.linkLamps.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkLamps.Image = ((System.Drawing.Image)(resources.GetObject("linkLamps.Image")));
			this.linkLamps.Indent1 = 8;
			this.linkLamps.Indent2 = 0;
			this.linkLamps.Location = new System.Drawing.Point(2, 300);
			this.linkLamps.Name = "linkLamps";
			this.linkLamps.Size = new System.Drawing.Size(275, 24);
			this.linkLamps.TabIndex = 12;
			this.linkLamps.Clicked += new System.EventHandler(this.linkLamps_Clicked);
			// 
			// linkPIPMode
			// 
			this.linkPIPMode.BackColor = System.Drawing.Color.Transparent;
			this.linkPIPMode.Caption = "PIP Mode";
			this.linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkPIPMode.Image = ((System.Drawing.Image)(resources.GetObject("linkPIPMode.Image")));
			this.linkPIPMode.Indent1 = 8;
			this.linkPIPMode.Indent2 = 0;
			this.linkPIPMode.Location = new System.Drawing.Point(2, 276);
			this.linkPIPMode.Name = "linkPIPMode";
			this.linkPIPMode.Size = new System.Drawing.Size(275, 24);
			this.linkPIPMode.TabIndex = 11;
			this.linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);
			// 
			// linkEdgeBlend
			// 
			this.linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
			this.linkEdgeBlend.Caption = "Edge Blend";
			this.linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkEdgeBlend.Image = ((System.Drawing.Image)(resources.GetObject("linkEdgeBlend.Image")));
			this.linkEdgeBlend.Indent1 = 8;
			this.linkEdgeBlend.Indent2 = 0;
			this.linkEdgeBlend.Location = new System.Drawing.Point(2, 252);
			this.linkEdgeBlend.Name = "linkEdgeBlend";
			this.linkEdgeBlend.Size = new System.Drawing.Size(275, 24);
			this.linkEdgeBlend.TabIndex = 10;
			this.linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);
			// 
			// linkVideoFilters
			// 
			this.linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
			this.linkVideoFilters.Caption = "Video Filters";
			this.linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkVideoFilters.Image")));
			this.linkVideoFilters.Indent1 = 8;
			this.linkVideoFilters.Indent2 = 0;
			this.linkVideoFilters.Location = new System.Drawing.Point(2, 228);
			this.linkVideoFilters.Name = "linkVideoFilters";
			this.linkVideoFilters.Size = new System.Drawing.Size(275, 24);
			this.linkVideoFilters.TabIndex = 9;
			this.linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);
			// 
			// linkWarpMode
			// 
			this.linkWarpMode.BackColor = System.Drawing.Color.Transparent;
			this.linkWarpMode.Caption = "Warp Mode";
			this.linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("linkWarpMode.Image")));
			this.linkWarpMode.Indent1 = 8;
			this.linkWarpMode.Indent2 = 0;
			this.linkWarpMode.Location = new System.Drawing.Point(2, 204);
			this.linkWarpMode.Name = "linkWarpMode";
			this.linkWarpMode.Size = new System.Drawing.Size(275, 24);
			this.linkWarpMode.TabIndex = 8;
			this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
			// 
			// linkSizePosition
			// 
			this.linkSizePosition.BackColor = System.Drawing.Color.Transparent;
			this.linkSizePosition.Caption = "Size and Position";
			this.linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizePosition.Image")));
			this.linkSizePosition.Indent1 = 8;
			this.linkSizePosition.Indent2 = 0;
			this.linkSizePosition.Location = new System.Drawing.Point(2, 180);
			this.linkSizePosition.Name = "linkSizePosition";
			this.linkSizePosition.Size = new System.Drawing.Size(275, 24);
			this.linkSizePosition.TabIndex = 7;
			this.linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);
			// 
			// linkGeometry
			// 
			this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
			this.linkGeometry.Caption = "Geometry";
			this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkGeometry.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometry.Image")));
			this.linkGeometry.Indent1 = 8;
			this.linkGeometry.Indent2 = 0;
			this.linkGeometry.Location = new System.Drawing.Point(2, 156);
			this.linkGeometry.Name = "linkGeometry";
			this.linkGeometry.Size = new System.Drawing.Size(275, 24);
			this.linkGeometry.TabIndex = 6;
			this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
			// 
			// linkColorMax
			// 
			this.linkColorMax.BackColor = System.Drawing.Color.Transparent;
			this.linkColorMax.Caption = "ColorMax";
			this.linkColorMax.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorMax.Image")));
			this.linkColorMax.Indent1 = 8;
			this.linkColorMax.Indent2 = 0;
			this.linkColorMax.Location = new System.Drawing.Point(2, 132);
			this.linkColorMax.Name = "linkColorMax";
			this.linkColorMax.Size = new System.Drawing.Size(275, 24);
			this.linkColorMax.TabIndex = 5;
			this.linkColorMax.Clicked += new System.EventHandler(this.linkColorMax_Clicked);
			// 
			// linkColor
			// 
			this.linkColor.BackColor = System.Drawing.Color.Transparent;
			this.linkColor.Caption = "Color";
			this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
			this.linkColor.Indent1 = 8;
			this.linkColor.Indent2 = 0;
			this.linkColor.Location = new System.Drawing.Point(2, 108);
			this.linkColor.Name = "linkColor";
			this.linkColor.Size = new System.Drawing.Size(275, 24);
			this.linkColor.TabIndex = 4;
			this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
			// 
			// linkImage
			// 
			this.linkImage.BackColor = System.Drawing.Color.Transparent;
			this.linkImage.Caption = "Image";
			this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkImage.Image = ((System.Drawing.Image)(resources.GetObject("linkImage.Image")));
			this.linkImage.Indent1 = 8;
			this.linkImage.Indent2 = 0;
			this.linkImage.Location = new System.Drawing.Point(2, 84);
			this.linkImage.Name = "linkImage";
			this.linkImage.Size = new System.Drawing.Size(275, 24);
			this.linkImage.TabIndex = 3;
			this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
			// 
			// linkLens
			// 
			this.linkLens.BackColor = System.Drawing.Color.Transparent;
			this.linkLens.Caption = "Lens";
			this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkLens.Image = ((System.Drawing.Image)(resources.GetObject("linkLens.Image")));
			this.linkLens.Indent1 = 8;
			this.linkLens.Indent2 = 0;
			this.linkLens.Location = new System.Drawing.Point(2, 60);
			this.linkLens.Name = "linkLens";
			this.linkLens.Size = new System.Drawing.Size(275, 24);
			this.linkLens.TabIndex = 2;
			this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
			// 
			// linkInputConfig
			// 
			this.linkInputConfig.BackColor = System.Drawing.Color.Transparent;
			this.linkInputConfig.Caption = "Input Config";
			this.linkInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkInputConfig.Image = ((System.Drawing.Image)(resources.GetObject("linkInputConfig.Image")));
			this.linkInputConfig.Indent1 = 8;
			this.linkInputConfig.Indent2 = 0;
			this.linkInputConfig.Location = new System.Drawing.Point(2, 36);
			this.linkInputConfig.Name = "linkInputConfig";
			this.linkInputConfig.Size = new System.Drawing.Size(275, 24);
			this.linkInputConfig.TabIndex = 1;
			this.linkInputConfig.Clicked += new System.EventHandler(this.linkInputConfig_Clicked);
			// 
			// linkInput
			// 
			this.linkInput.BackColor = System.Drawing.Color.Transparent;
			this.linkInput.Caption = "Input Source";
			this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
			this.linkInput.Indent1 = 8;
			this.linkInput.Indent2 = 0;
			this.linkInput.Location = new System.Drawing.Point(2, 12);
			this.linkInput.Name = "linkInput";
			this.linkInput.Size = new System.Drawing.Size(275, 24);
			this.linkInput.TabIndex = 0;
			this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
			// 
			// taskPaneGeometry
			// 
			this.taskPaneGeometry.Controls.Add(this.groupGeometry);
			this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneGeometry.Location = new System.Drawing.Point(0, 0);
			this.taskPaneGeometry.Name = "taskPaneGeometry";
			this.taskPaneGeometry.Size = new System.Drawing.Size(279, 822);
			this.taskPaneGeometry.TabIndex = 6;
			// 
			// groupGeometry
			// 
			this.groupGeometry.AutoScroll = true;
			this.groupGeometry.Controls.Add(this.linkGeometryWarp);
			this.groupGeometry.Controls.Add(this.linkGeometryBlanking);
			this.groupGeometry.Controls.Add(this.linkGeometrySizePos);
			this.groupGeometry.Controls.Add(this.parameterHeading1);
			this.groupGeometry.Controls.Add(this.paramOverscan);
			this.groupGeometry.Controls.Add(this.paramAspectRatio);
			this.groupGeometry.Controls.Add(this.headingGeometryGeneral);
			this.groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupGeometry.Location = new System.Drawing.Point(0, 0);
			this.groupGeometry.Name = "groupGeometry";
			this.groupGeometry.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupGeometry.Size = new System.Drawing.Size(279, 822);
			this.groupGeometry.TabIndex = 0;
			// 
			// linkGeometryWarp
			// 
			this.linkGeometryWarp.BackColor = System.Drawing.Color.Transparent;
			this.linkGeometryWarp.Caption = "Warp Settings";
			this.linkGeometryWarp.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkGeometryWarp.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryWarp.Image")));
			this.linkGeometryWarp.Indent1 = 17;
			this.linkGeometryWarp.Indent2 = 0;
			this.linkGeometryWarp.Location = new System.Drawing.Point(2, 207);
			this.linkGeometryWarp.Name = "linkGeometryWarp";
			this.linkGeometryWarp.Size = new System.Drawing.Size(275, 24);
			this.linkGeometryWarp.TabIndex = 5;
			this.linkGeometryWarp.Clicked += new System.EventHandler(this.linkGeometryWarp_Clicked);
			// 
			// linkGeometryBlanking
			// 
			this.linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
			this.linkGeometryBlanking.Caption = "Adjust Blanking";
			this.linkGeometryBlanking.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkGeometryBlanking.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometryBlanking.Image")));
			this.linkGeometryBlanking.Indent1 = 17;
			this.linkGeometryBlanking.Indent2 = 0;
			this.linkGeometryBlanking.Location = new System.Drawing.Point(2, 183);
			this.linkGeometryBlanking.Name = "linkGeometryBlanking";
			this.linkGeometryBlanking.Size = new System.Drawing.Size(275, 24);
			this.linkGeometryBlanking.TabIndex = 4;
			this.linkGeometryBlanking.Clicked += new System.EventHandler(this.linkGeometryBlanking_Clicked);
			// 
			// linkGeometrySizePos
			// 
			this.linkGeometrySizePos.BackColor = System.Drawing.Color.Transparent;
			this.linkGeometrySizePos.Caption = "Adjust Size and Position";
			this.linkGeometrySizePos.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkGeometrySizePos.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometrySizePos.Image")));
			this.linkGeometrySizePos.Indent1 = 17;
			this.linkGeometrySizePos.Indent2 = 0;
			this.linkGeometrySizePos.Location = new System.Drawing.Point(2, 159);
			this.linkGeometrySizePos.Name = "linkGeometrySizePos";
			this.linkGeometrySizePos.Size = new System.Drawing.Size(275, 24);
			this.linkGeometrySizePos.TabIndex = 8;
			this.linkGeometrySizePos.Clicked += new System.EventHandler(this.linkGeometrySizePos_Clicked);
			// 
			// parameterHeading1
			// 
			this.parameterHeading1.BackColor = System.Drawing.Color.Transparent;
			this.parameterHeading1.Caption = "Further Settings";
			this.parameterHeading1.Dock = System.Windows.Forms.DockStyle.Top;
			this.parameterHeading1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.parameterHeading1.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading1.Image")));
			this.parameterHeading1.Indent1 = 3;
			this.parameterHeading1.Indent2 = 0;
			this.parameterHeading1.Location = new System.Drawing.Point(2, 133);
			this.parameterHeading1.Name = "parameterHeading1";
			this.parameterHeading1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.parameterHeading1.Size = new System.Drawing.Size(275, 26);
			this.parameterHeading1.TabIndex = 9;
			this.parameterHeading1.TabStop = false;
			// 
			// paramOverscan
			// 
			this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
			this.paramOverscan.Caption = "Overscan";
			this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramOverscan.Indent1 = 8;
			this.paramOverscan.Indent2 = 17;
			this.paramOverscan.Indent3 = 225;
			this.paramOverscan.Location = new System.Drawing.Point(2, 77);
			this.paramOverscan.Name = "paramOverscan";
			this.paramOverscan.NUDIncrement = new decimal(new int[] {
						1,
						0,
						0,
						0});
			this.paramOverscan.Parameter = DRATEREX.Tools.ProjectorCommand.Overscan;
			this.paramOverscan.Size = new System.Drawing.Size(275, 56);
			this.paramOverscan.TabIndex = 1;
			// 
			// paramAspectRatio
			// 
			this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
			this.paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAspectRatio.Indent1 = 8;
			this.paramAspectRatio.Indent2 = 122;
			this.paramAspectRatio.Indent3 = 248;
			this.paramAspectRatio.Location = new System.Drawing.Point(2, 41);
			this.paramAspectRatio.Name = "paramAspectRatio";
			this.paramAspectRatio.Parameter = DRATEREX.Tools.ProjectorCommand.AspectRatio;
			this.paramAspectRatio.Size = new System.Drawing.Size(275, 36);
			this.paramAspectRatio.TabIndex = 0;
			// 
			// headingGeometryGeneral
			// 
			this.headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
			this.headingGeometryGeneral.Caption = "General Settings";
			this.headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingGeometryGeneral.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryGeneral.Image")));
			this.headingGeometryGeneral.Indent1 = 3;
			this.headingGeometryGeneral.Indent2 = 0;
			this.headingGeometryGeneral.Location = new System.Drawing.Point(2, 9);
			this.headingGeometryGeneral.Name = "headingGeometryGeneral";
			this.headingGeometryGeneral.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingGeometryGeneral.Size = new System.Drawing.Size(275, 32);
			this.headingGeometryGeneral.TabIndex = 0;
			this.headingGeometryGeneral.TabStop = false;
			// 
			// taskPaneNetworkSetup
			// 
			this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
			this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
			this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
			this.taskPaneNetworkSetup.Size = new System.Drawing.Size(279, 822);
			this.taskPaneNetworkSetup.TabIndex = 26;
			this.taskPaneNetworkSetup.Visible = false;
			// 
			// groupNetworkSetup
			// 
			this.groupNetworkSetup.AutoScroll = true;
			this.groupNetworkSetup.Controls.Add(this.buttonApplyControl);
			this.groupNetworkSetup.Controls.Add(this.paramControlDHCP);
			this.groupNetworkSetup.Controls.Add(this.paramControlSubnet);
			this.groupNetworkSetup.Controls.Add(this.paramControlIP);
			this.groupNetworkSetup.Controls.Add(this.headingControlInterface);
			this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
			this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
			this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
			this.groupNetworkSetup.Controls.Add(this.paramLanIP);
			this.groupNetworkSetup.Controls.Add(this.headingLanInterface);
			this.groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupNetworkSetup.Location = new System.Drawing.Point(0, 0);
			this.groupNetworkSetup.Name = "groupNetworkSetup";
			this.groupNetworkSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupNetworkSetup.Size = new System.Drawing.Size(279, 822);
			this.groupNetworkSetup.TabIndex = 0;
			this.groupNetworkSetup.Tag = "";
			// 
			// buttonApplyControl
			// 
			this.buttonApplyControl.BackColor = System.Drawing.Color.Transparent;
			this.buttonApplyControl.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonApplyControl.ButtonWidth = 98;
			this.buttonApplyControl.Caption = "Apply Settings";
			this.buttonApplyControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonApplyControl.Indent1 = 8;
			this.buttonApplyControl.Indent2 = 0;
			this.buttonApplyControl.Location = new System.Drawing.Point(2, 281);
			this.buttonApplyControl.Name = "buttonApplyControl";
			this.buttonApplyControl.Size = new System.Drawing.Size(275, 30);
			this.buttonApplyControl.TabIndex = 7;
			this.buttonApplyControl.Clicked += new System.EventHandler(this.buttonApplyControl_Clicked);
			// 
			// paramControlDHCP
			// 
			this.paramControlDHCP.BackColor = System.Drawing.Color.Transparent;
			this.paramControlDHCP.Caption = "Enable DHCP";
			this.paramControlDHCP.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramControlDHCP.Indent1 = 8;
			this.paramControlDHCP.Indent2 = 0;
			this.paramControlDHCP.Location = new System.Drawing.Point(2, 255);
			this.paramControlDHCP.Name = "paramControlDHCP";
			this.paramControlDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.ControlDHCP;
			this.paramControlDHCP.Size = new System.Drawing.Size(275, 26);
			this.paramControlDHCP.TabIndex = 6;
			// 
			// paramControlSubnet
			// 
			this.paramControlSubnet.BackColor = System.Drawing.Color.Transparent;
			this.paramControlSubnet.Caption = "Subnet";
			this.paramControlSubnet.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramControlSubnet.Indent1 = 8;
			this.paramControlSubnet.Indent2 = 109;
			this.paramControlSubnet.Location = new System.Drawing.Point(2, 223);
			this.paramControlSubnet.Name = "paramControlSubnet";
			this.paramControlSubnet.Parameter = DRATEREX.Tools.ProjectorCommand.ControlSubnet;
			this.paramControlSubnet.ReadOnly = false;
			this.paramControlSubnet.Size = new System.Drawing.Size(275, 32);
			this.paramControlSubnet.TabIndex = 5;
			this.paramControlSubnet.TabStop = false;
			this.paramControlSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramControlIP
			// 
			this.paramControlIP.BackColor = System.Drawing.Color.Transparent;
			this.paramControlIP.Caption = "IP Address";
			this.paramControlIP.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramControlIP.Indent1 = 8;
			this.paramControlIP.Indent2 = 109;
			this.paramControlIP.Location = new System.Drawing.Point(2, 196);
			this.paramControlIP.Name = "paramControlIP";
			this.paramControlIP.Parameter = DRATEREX.Tools.ProjectorCommand.ControlIP;
			this.paramControlIP.ReadOnly = false;
			this.paramControlIP.Size = new System.Drawing.Size(275, 27);
			this.paramControlIP.TabIndex = 4;
			this.paramControlIP.TabStop = false;
		}
	}
}
