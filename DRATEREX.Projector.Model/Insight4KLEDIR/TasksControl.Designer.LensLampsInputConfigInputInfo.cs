/*
 * Lays out the lens, LED, input and information panes, loading images from resources and wiring
 * the lens buttons to their handlers.
 */
namespace DRATEREX.Projector.Model.Insight4KLEDIR
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// Control for projector tasks.
  /// </summary>
  public partial class TasksControl : UserControl, ITasksControl
  {
    #region Designer Part

    /// <summary>
    /// Hold-to-move buttons use MouseDown and MouseUp, while the stop, centre and nudge buttons use
    /// Click.
    /// </summary>
    private void InitializeComponentPart4()
    {
      System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.ComponentResourceManager( typeof( TasksControl));
      this.buttonLensRight.UseVisualStyleBackColor = true;
      this.buttonLensRight.MouseDown +=
          new System.Windows.Forms.MouseEventHandler( this.buttonLensRight_MouseDown);
      this.buttonLensRight.MouseUp +=
          new System.Windows.Forms.MouseEventHandler( this.buttonLensRight_MouseUp);
      this.buttonLensLeft.Image =
          ( (System.Drawing.Image)( resources.GetObject( "buttonLensLeft.Image")));
      this.buttonLensLeft.Location =
          new System.Drawing.Point(
          EBMASK_M, EBMASK_N);
      this.buttonLensLeft.Name = "buttonLensLeft";
      this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
      this.buttonLensLeft.TabIndex = 29;
      this.buttonLensLeft.Text = "Left";
      this.buttonLensLeft.TextImageRelation =
          System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonLensLeft.UseVisualStyleBackColor = true;
      this.buttonLensLeft.MouseDown +=
          new System.Windows.Forms.MouseEventHandler( this.buttonLensLeft_MouseDown);
      this.buttonLensLeft.MouseUp +=
          new System.Windows.Forms.MouseEventHandler( this.buttonLensLeft_MouseUp);
      //
      //headingLensMove
      //
      this.headingLensMove.BackColor = System.Drawing.Color.Transparent;
      this.headingLensMove.Caption = "Move";
      this.headingLensMove.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingLensMove.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.headingLensMove.Image =
          ( (System.Drawing.Image)( resources.GetObject( "headingLensMove.Image")));
      this.headingLensMove.Indent1 = 3;
      this.headingLensMove.Indent2 = 0;
      this.headingLensMove.Location = new System.Drawing.Point(2, 298);
      this.headingLensMove.Name = "headingLensMove";
      this.headingLensMove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingLensMove.Size = new System.Drawing.Size(283, 26);
      this.headingLensMove.TabIndex = 6;
      this.headingLensMove.TabStop = false;
      //
      //panelLensNudge
      //
      this.panelLensNudge.BackColor = System.Drawing.Color.Transparent;
      this.panelLensNudge.Controls.Add( this.buttonLensCentre);
      this.panelLensNudge.Controls.Add( this.buttonNudgeDown);
      this.panelLensNudge.Controls.Add( this.buttonNudgeUp);
      this.panelLensNudge.Controls.Add( this.buttonNudgeRight);
      this.panelLensNudge.Controls.Add( this.buttonNudgeLeft);
      this.panelLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelLensNudge.Location = new System.Drawing.Point(2, 227);
      this.panelLensNudge.Name = "panelLensNudge";
      this.panelLensNudge.Size = new System.Drawing.Size(283, 71);
      this.panelLensNudge.TabIndex = 5;
      //
      //buttonLensCentre
      //
      this.buttonLensCentre.Image =
          ( (System.Drawing.Image)( resources.GetObject( "buttonLensCentre.Image")));
      this.buttonLensCentre.Location =
          new System.Drawing.Point(
          111, EBMASK_N);
      this.buttonLensCentre.Name = "buttonLensCentre";
      this.buttonLensCentre.Padding =
          new System.Windows.Forms.Padding(
          0, 3, 0, 0);
      this.buttonLensCentre.Size = new System.Drawing.Size(50, 44);
      this.buttonLensCentre.TabIndex = 22;
      this.buttonLensCentre.TabStop = false;
      this.buttonLensCentre.Text = "Centre";
      this.buttonLensCentre.TextImageRelation =
          System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonLensCentre.UseVisualStyleBackColor = true;
      this.buttonLensCentre.Click +=
          new System.EventHandler( this.buttonLensCentre_Click);
      //
      //buttonNudgeDown
      //
      this.buttonNudgeDown.Image =
          ( (System.Drawing.Image)( resources.GetObject( "buttonNudgeDown.Image")));
      this.buttonNudgeDown.Location =
          new System.Drawing.Point(
          216, EBMASK_N);
      this.buttonNudgeDown.Name = "buttonNudgeDown";
      this.buttonNudgeDown.Size = new System.Drawing.Size(46, 44);
      this.buttonNudgeDown.TabIndex = 24;
      this.buttonNudgeDown.Text = "Down";
      this.buttonNudgeDown.TextImageRelation =
          System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonNudgeDown.UseVisualStyleBackColor = true;
      this.buttonNudgeDown.Click +=
          new System.EventHandler( this.buttonNudgeDown_Click);
      //
      //buttonNudgeUp
      //
      this.buttonNudgeUp.Image =
          ( (System.Drawing.Image)( resources.GetObject( "buttonNudgeUp.Image")));
      this.buttonNudgeUp.Location =
          new System.Drawing.Point(
          170, EBMASK_N);
      this.buttonNudgeUp.Margin = new System.Windows.Forms.Padding(0);
      this.buttonNudgeUp.Name = "buttonNudgeUp";
      this.buttonNudgeUp.Size = new System.Drawing.Size(45, 44);
      this.buttonNudgeUp.TabIndex = 20;
      this.buttonNudgeUp.Text = "Up";
      this.buttonNudgeUp.TextImageRelation =
          System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonNudgeUp.UseVisualStyleBackColor = true;
      this.buttonNudgeUp.Click +=
          new System.EventHandler( this.buttonNudgeUp_Click);
      //
      //buttonNudgeRight
      //
      this.buttonNudgeRight.Image =
          ( (System.Drawing.Image)( resources.GetObject( "buttonNudgeRight.Image")));
      this.buttonNudgeRight.Location =
          new System.Drawing.Point(
          57, EBMASK_N);
      this.buttonNudgeRight.Name = "buttonNudgeRight";
      this.buttonNudgeRight.Size = new System.Drawing.Size(45, 44);
      this.buttonNudgeRight.TabIndex = 23;
      this.buttonNudgeRight.Text = "Right";
      this.buttonNudgeRight.TextImageRelation =
          System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonNudgeRight.UseVisualStyleBackColor = true;
      this.buttonNudgeRight.Click +=
          new System.EventHandler( this.buttonNudgeRight_Click);
      //
      //buttonNudgeLeft
      //
      this.buttonNudgeLeft.Image =
          ( (System.Drawing.Image)( resources.GetObject( "buttonNudgeLeft.Image")));
      this.buttonNudgeLeft.Location =
          new System.Drawing.Point(
          EBMASK_M, EBMASK_N);
      this.buttonNudgeLeft.Name = "buttonNudgeLeft";
      this.buttonNudgeLeft.Size = new System.Drawing.Size(45, 44);
      this.buttonNudgeLeft.TabIndex = 21;
      this.buttonNudgeLeft.Text = "Left";
      this.buttonNudgeLeft.TextImageRelation =
          System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonNudgeLeft.UseVisualStyleBackColor = true;
      this.buttonNudgeLeft.Click +=
          new System.EventHandler( this.buttonNudgeLeft_Click);
      //
      //headingLensNudge
      //
      this.headingLensNudge.BackColor = System.Drawing.Color.Transparent;
      this.headingLensNudge.Caption = "Nudge";
      this.headingLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingLensNudge.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.headingLensNudge.Image =
          ( (System.Drawing.Image)( resources.GetObject( "headingLensNudge.Image")));
      this.headingLensNudge.Indent1 = 3;
      this.headingLensNudge.Indent2 = 0;
      this.headingLensNudge.Location = new System.Drawing.Point(2, 201);
      this.headingLensNudge.Name = "headingLensNudge";
      this.headingLensNudge.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingLensNudge.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingLensNudge.Size = new System.Drawing.Size(283, 26);
      this.headingLensNudge.TabIndex = 4;
      this.headingLensNudge.TabStop = false;
      //
      //panelLensFocus
      //
      this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
      this.panelLensFocus.Controls.Add( this.buttonFocusStop);
      this.panelLensFocus.Controls.Add( this.buttonFocusFar);
      this.panelLensFocus.Controls.Add( this.buttonFocusNear);
      this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelLensFocus.Location = new System.Drawing.Point(2, 131);
      this.panelLensFocus.Name = "panelLensFocus";
      this.panelLensFocus.Size = new System.Drawing.Size(283, 70);
      this.panelLensFocus.TabIndex = 3;
      //
      //buttonFocusStop
      //
      this.buttonFocusStop.Image =
          ( (System.Drawing.Image)( resources.GetObject( "buttonFocusStop.Image")));
      this.buttonFocusStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonFocusStop.Location =
          new System.Drawing.Point(
          164, EBMASK_K);
      this.buttonFocusStop.Name = "buttonFocusStop";
      this.buttonFocusStop.Size = new System.Drawing.Size(98, 24);
      this.buttonFocusStop.TabIndex = 6;
      this.buttonFocusStop.Text = "Focus Stop";
      this.buttonFocusStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.buttonFocusStop.TextImageRelation =
          System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.buttonFocusStop.UseVisualStyleBackColor = true;
      this.buttonFocusStop.Click +=
          new System.EventHandler( this.buttonFocusStop_Click);
      //
      //buttonFocusFar
      //
      this.buttonFocusFar.Image =
          ( (System.Drawing.Image)( resources.GetObject( "buttonFocusFar.Image")));
      this.buttonFocusFar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonFocusFar.Location =
          new System.Drawing.Point(
          EBMASK_M, 37);
      this.buttonFocusFar.Name = "buttonFocusFar";
      this.buttonFocusFar.Size = new System.Drawing.Size(98, 24);
      this.buttonFocusFar.TabIndex = 5;
      this.buttonFocusFar.Text = "Focus Far";
      this.buttonFocusFar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.buttonFocusFar.TextImageRelation =
          System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.buttonFocusFar.UseVisualStyleBackColor = true;
      this.buttonFocusFar.MouseDown +=
          new System.Windows.Forms.MouseEventHandler( this.buttonFocusFar_MouseDown);
      this.buttonFocusFar.MouseUp +=
          new System.Windows.Forms.MouseEventHandler( this.buttonFocus_MouseUp);
      //
      //buttonFocusNear
      //
      this.buttonFocusNear.Image =
          ( (System.Drawing.Image)( resources.GetObject( "buttonFocusNear.Image")));
      this.buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonFocusNear.Location =
          new System.Drawing.Point(
          EBMASK_M, EBMASK_K);
      this.buttonFocusNear.Name = "buttonFocusNear";
      this.buttonFocusNear.Size = new System.Drawing.Size(98, 24);
      this.buttonFocusNear.TabIndex = 4;
      this.buttonFocusNear.Text = "Focus Near";
      this.buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.buttonFocusNear.TextImageRelation =
          System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.buttonFocusNear.UseVisualStyleBackColor = true;
      this.buttonFocusNear.MouseDown +=
          new System.Windows.Forms.MouseEventHandler( this.buttonFocusNear_MouseDown);
      this.buttonFocusNear.MouseUp +=
          new System.Windows.Forms.MouseEventHandler( this.buttonFocus_MouseUp);
      //
      //headingLensFocus
      //
      this.headingLensFocus.BackColor = System.Drawing.Color.Transparent;
      this.headingLensFocus.Caption = "Focus";
      this.headingLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingLensFocus.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.headingLensFocus.Image =
          ( (System.Drawing.Image)( resources.GetObject( "headingLensFocus.Image")));
      this.headingLensFocus.Indent1 = 3;
      this.headingLensFocus.Indent2 = 0;
      this.headingLensFocus.Location = new System.Drawing.Point(2, 105);
      this.headingLensFocus.Name = "headingLensFocus";
      this.headingLensFocus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingLensFocus.Size = new System.Drawing.Size(283, 26);
      this.headingLensFocus.TabIndex = 2;
      this.headingLensFocus.TabStop = false;
      //
      //panelLensZoom
      //
      this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
      this.panelLensZoom.Controls.Add( this.buttonZoomStop);
      this.panelLensZoom.Controls.Add( this.buttonZoomOut);
      this.panelLensZoom.Controls.Add( this.buttonZoomIn);
      this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
      this.panelLensZoom.Name = "panelLensZoom";
      this.panelLensZoom.Size = new System.Drawing.Size(283, 70);
      this.panelLensZoom.TabIndex = 1;
      //
      //buttonZoomStop
      //
      this.buttonZoomStop.Image =
          ( (System.Drawing.Image)( resources.GetObject( "buttonZoomStop.Image")));
      this.buttonZoomStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonZoomStop.Location =
          new System.Drawing.Point(
          164, 9);
      this.buttonZoomStop.Name = "buttonZoomStop";
      this.buttonZoomStop.Size = new System.Drawing.Size(98, 24);
      this.buttonZoomStop.TabIndex = 2;
      this.buttonZoomStop.Text = "Zoom Stop";
      this.buttonZoomStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.buttonZoomStop.TextImageRelation =
          System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.buttonZoomStop.UseVisualStyleBackColor = true;
      this.buttonZoomStop.Click +=
          new System.EventHandler( this.buttonZoomStop_Click);
      //
      //buttonZoomOut
      //
      this.buttonZoomOut.Image =
          ( (System.Drawing.Image)( resources.GetObject( "buttonZoomOut.Image")));
      this.buttonZoomOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonZoomOut.Location =
          new System.Drawing.Point(
          EBMASK_M, 36);
      this.buttonZoomOut.Name = "buttonZoomOut";
      this.buttonZoomOut.Size = new System.Drawing.Size(98, 24);
      this.buttonZoomOut.TabIndex = 1;
      this.buttonZoomOut.Text = "Zoom (-)";
      this.buttonZoomOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.buttonZoomOut.TextImageRelation =
          System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.buttonZoomOut.UseVisualStyleBackColor = true;
      this.buttonZoomOut.MouseDown +=
          new System.Windows.Forms.MouseEventHandler( this.buttonZoomOut_MouseDown);
      this.buttonZoomOut.MouseUp +=
          new System.Windows.Forms.MouseEventHandler( this.buttonZoom_MouseUp);
      //
      //buttonZoomIn
      //
      this.buttonZoomIn.Image =
          ( (System.Drawing.Image)( resources.GetObject( "buttonZoomIn.Image")));
      this.buttonZoomIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonZoomIn.Location =
          new System.Drawing.Point(
          EBMASK_M, 9);
      this.buttonZoomIn.Name = "buttonZoomIn";
      this.buttonZoomIn.Size = new System.Drawing.Size(98, 24);
      this.buttonZoomIn.TabIndex = 0;
      this.buttonZoomIn.Text = "Zoom (+)";
      this.buttonZoomIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.buttonZoomIn.TextImageRelation =
          System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.buttonZoomIn.UseVisualStyleBackColor = true;
      this.buttonZoomIn.MouseDown +=
          new System.Windows.Forms.MouseEventHandler( this.buttonZoomIn_MouseDown);
      this.buttonZoomIn.MouseUp +=
          new System.Windows.Forms.MouseEventHandler( this.buttonZoom_MouseUp);
      //
      //headingLensZoom
      //
      this.headingLensZoom.BackColor = System.Drawing.Color.Transparent;
      this.headingLensZoom.Caption = "Zoom";
      this.headingLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingLensZoom.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.headingLensZoom.Image =
          ( (System.Drawing.Image)( resources.GetObject( "headingLensZoom.Image")));
      this.headingLensZoom.Indent1 = 3;
      this.headingLensZoom.Indent2 = 0;
      this.headingLensZoom.Location = new System.Drawing.Point(2, 9);
      this.headingLensZoom.Name = "headingLensZoom";
      this.headingLensZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingLensZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingLensZoom.Size = new System.Drawing.Size(283, 26);
      this.headingLensZoom.TabIndex = 0;
      this.headingLensZoom.TabStop = false;
      //
      //taskPaneLamps
      //
      this.taskPaneLamps.Controls.Add( this.groupLamps);
      this.taskPaneLamps.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneLamps.Location = new System.Drawing.Point(0, 0);
      this.taskPaneLamps.Name = "taskPaneLamps";
      this.taskPaneLamps.Size = new System.Drawing.Size(287, 822);
      this.taskPaneLamps.TabIndex = EBMASK_N;
      this.taskPaneLamps.EnabledChanged +=
          new System.EventHandler( this.taskPaneLamps_EnabledChanged);
      //
      //groupLamps
      //
      this.groupLamps.AutoScroll = true;
      this.groupLamps.Controls.Add( this.groupLampAdvanced);
      this.groupLamps.Controls.Add( this.groupLamp4);
      this.groupLamps.Controls.Add( this.groupLamp3);
      this.groupLamps.Controls.Add( this.groupLamp2);
      this.groupLamps.Controls.Add( this.groupLamp1);
      this.groupLamps.Controls.Add( this.paramLampPower);
      this.groupLamps.Controls.Add( this.paramLampMode);
      this.groupLamps.Controls.Add( this.headingLampMode);
      this.groupLamps.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupLamps.Location = new System.Drawing.Point(0, 0);
      this.groupLamps.Name = "groupLamps";
      this.groupLamps.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupLamps.Size = new System.Drawing.Size(287, 822);
      this.groupLamps.TabIndex = 0;
      //
      //groupLampAdvanced
      //
      this.groupLampAdvanced.AutoScroll = true;
      this.groupLampAdvanced.BackColor = System.Drawing.Color.Transparent;
      this.groupLampAdvanced.Controls.Add( this.paramLampConditioning);
      this.groupLampAdvanced.Controls.Add( this.paramLampCompLevel);
      this.groupLampAdvanced.Controls.Add( this.paramLampCompMode);
      this.groupLampAdvanced.Controls.Add( this.headingLampAdvanced);
      this.groupLampAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupLampAdvanced.Location = new System.Drawing.Point(2, 488);
      this.groupLampAdvanced.Name = "groupLampAdvanced";
      this.groupLampAdvanced.Padding = new System.Windows.Forms.Padding(2);
      this.groupLampAdvanced.Size = new System.Drawing.Size(283, 152);
      this.groupLampAdvanced.TabIndex = EBMASK_L;
      //
      //paramLampConditioning
      //
      this.paramLampConditioning.BackColor = System.Drawing.Color.Transparent;
      this.paramLampConditioning.Caption = "Conditioning";
      this.paramLampConditioning.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLampConditioning.Indent1 = 20;
      this.paramLampConditioning.Indent2 = 0;
      this.paramLampConditioning.Location = new System.Drawing.Point(2, 114);
      this.paramLampConditioning.Name = "paramLampConditioning";
      this.paramLampConditioning.Parameter =
          DRATEREX.Tools.ProjectorCommand.Conditioning;
      this.paramLampConditioning.Size = new System.Drawing.Size(279, 32);
      this.paramLampConditioning.TabIndex = EBMASK_N;
      //
      //paramLampCompLevel
      //
      this.paramLampCompLevel.BackColor = System.Drawing.Color.Transparent;
      this.paramLampCompLevel.Caption = "Level";
      this.paramLampCompLevel.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLampCompLevel.Indent1 = EBMASK_M;
      this.paramLampCompLevel.Indent2 = 17;
      this.paramLampCompLevel.Indent3 = 225;
      this.paramLampCompLevel.Location = new System.Drawing.Point(2, 66);
      this.paramLampCompLevel.Name = "paramLampCompLevel";
      this.paramLampCompLevel.NUDIncrement =
          new decimal(
          new int[] {
            1,
            0,
            0,
            0});
      this.paramLampCompLevel.Parameter =
          DRATEREX.Tools.ProjectorCommand.Compensation;
      this.paramLampCompLevel.Size = new System.Drawing.Size(279, 48);
      this.paramLampCompLevel.TabIndex = EBMASK_M;
      //
      //paramLampCompMode
      //
      this.paramLampCompMode.BackColor = System.Drawing.Color.Transparent;
      this.paramLampCompMode.Caption = "Compensation";
      this.paramLampCompMode.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLampCompMode.Indent1 = EBMASK_M;
      this.paramLampCompMode.Indent2 = 130;
      this.paramLampCompMode.Indent3 = 0;
      this.paramLampCompMode.Location = new System.Drawing.Point(2, 31);
      this.paramLampCompMode.Name = "paramLampCompMode";
      this.paramLampCompMode.Parameter =
          DRATEREX.Tools.ProjectorCommand.CompensationMode;
      this.paramLampCompMode.Size = new System.Drawing.Size(279, 35);
      this.paramLampCompMode.TabIndex = EBMASK_L;
      //
      //headingLampAdvanced
      //
      this.headingLampAdvanced.BackColor = System.Drawing.Color.Transparent;
      this.headingLampAdvanced.Caption = "Advanced Settings";
      this.headingLampAdvanced.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingLampAdvanced.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.headingLampAdvanced.Image =
          ( (System.Drawing.Image)( resources.GetObject( "headingLampAdvanced.Image")));
      this.headingLampAdvanced.Indent1 = 3;
      this.headingLampAdvanced.Indent2 = 0;
      this.headingLampAdvanced.Location = new System.Drawing.Point(2, 2);
      this.headingLampAdvanced.Name = "headingLampAdvanced";
      this.headingLampAdvanced.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingLampAdvanced.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingLampAdvanced.Size = new System.Drawing.Size(279, 29);
      this.headingLampAdvanced.TabIndex = 0;
      //
      //groupLamp4
      //
      this.groupLamp4.AutoScroll = true;
      this.groupLamp4.BackColor = System.Drawing.Color.Transparent;
      this.groupLamp4.Controls.Add( this.paramLamp4Starts);
      this.groupLamp4.Controls.Add( this.paramLamp4Hours);
      this.groupLamp4.Controls.Add( this.headingLamp4);
      this.groupLamp4.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupLamp4.Location = new System.Drawing.Point(2, 393);
      this.groupLamp4.Name = "groupLamp4";
      this.groupLamp4.Padding = new System.Windows.Forms.Padding(2);
      this.groupLamp4.Size = new System.Drawing.Size(283, 95);
      this.groupLamp4.TabIndex = 7;
      //
      //paramLamp4Starts
      //
      this.paramLamp4Starts.BackColor = System.Drawing.Color.Transparent;
      this.paramLamp4Starts.Caption = "LED starts";
      this.paramLamp4Starts.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLamp4Starts.Indent1 = EBMASK_O;
      this.paramLamp4Starts.Indent2 = 130;
      this.paramLamp4Starts.Location = new System.Drawing.Point(2, 55);
      this.paramLamp4Starts.Name = "paramLamp4Starts";
      this.paramLamp4Starts.Parameter =
          DRATEREX.Tools.ProjectorCommand.Lamp4Starts;
      this.paramLamp4Starts.Size = new System.Drawing.Size(279, 27);
      this.paramLamp4Starts.TabIndex = 21;
      this.paramLamp4Starts.TabStop = false;
      this.paramLamp4Starts.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //paramLamp4Hours
      //
      this.paramLamp4Hours.BackColor = System.Drawing.Color.Transparent;
      this.paramLamp4Hours.Caption = "LED hours";
      this.paramLamp4Hours.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLamp4Hours.Indent1 = EBMASK_O;
      this.paramLamp4Hours.Indent2 = 130;
      this.paramLamp4Hours.Location = new System.Drawing.Point(2, 28);
      this.paramLamp4Hours.Name = "paramLamp4Hours";
      this.paramLamp4Hours.Parameter =
          DRATEREX.Tools.ProjectorCommand.Lamp4Hours;
      this.paramLamp4Hours.Size = new System.Drawing.Size(279, 27);
      this.paramLamp4Hours.TabIndex = 20;
      this.paramLamp4Hours.TabStop = false;
      this.paramLamp4Hours.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //headingLamp4
      //
      this.headingLamp4.BackColor = System.Drawing.Color.Transparent;
      this.headingLamp4.Caption = "LED 4";
      this.headingLamp4.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingLamp4.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.headingLamp4.Image =
          ( (System.Drawing.Image)( resources.GetObject( "headingLamp4.Image")));
      this.headingLamp4.Indent1 = 3;
      this.headingLamp4.Indent2 = 0;
      this.headingLamp4.Location = new System.Drawing.Point(2, 2);
      this.headingLamp4.Name = "headingLamp4";
      this.headingLamp4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingLamp4.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingLamp4.Size = new System.Drawing.Size(279, 26);
      this.headingLamp4.TabIndex = 19;
      this.headingLamp4.TabStop = false;
      //
      //groupLamp3
      //
      this.groupLamp3.AutoScroll = true;
      this.groupLamp3.BackColor = System.Drawing.Color.Transparent;
      this.groupLamp3.Controls.Add( this.paramLamp3Starts);
      this.groupLamp3.Controls.Add( this.paramLamp3Hours);
      this.groupLamp3.Controls.Add( this.headingLamp3);
      this.groupLamp3.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupLamp3.Location = new System.Drawing.Point(2, 298);
      this.groupLamp3.Name = "groupLamp3";
      this.groupLamp3.Padding = new System.Windows.Forms.Padding(2);
      this.groupLamp3.Size = new System.Drawing.Size(283, 95);
      this.groupLamp3.TabIndex = 6;
      //
      //paramLamp3Starts
      //
      this.paramLamp3Starts.BackColor = System.Drawing.Color.Transparent;
      this.paramLamp3Starts.Caption = "LED starts";
      this.paramLamp3Starts.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLamp3Starts.Indent1 = EBMASK_O;
      this.paramLamp3Starts.Indent2 = 130;
      this.paramLamp3Starts.Location = new System.Drawing.Point(2, 55);
      this.paramLamp3Starts.Name = "paramLamp3Starts";
      this.paramLamp3Starts.Parameter =
          DRATEREX.Tools.ProjectorCommand.Lamp3Starts;
      this.paramLamp3Starts.Size = new System.Drawing.Size(279, 27);
      this.paramLamp3Starts.TabIndex = 17;
      this.paramLamp3Starts.TabStop = false;
      this.paramLamp3Starts.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //paramLamp3Hours
      //
      this.paramLamp3Hours.BackColor = System.Drawing.Color.Transparent;
      this.paramLamp3Hours.Caption = "LED hours";
      this.paramLamp3Hours.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLamp3Hours.Indent1 = EBMASK_O;
      this.paramLamp3Hours.Indent2 = 130;
      this.paramLamp3Hours.Location = new System.Drawing.Point(2, 28);
      this.paramLamp3Hours.Name = "paramLamp3Hours";
      this.paramLamp3Hours.Parameter =
          DRATEREX.Tools.ProjectorCommand.Lamp3Hours;
      this.paramLamp3Hours.Size = new System.Drawing.Size(279, 27);
      this.paramLamp3Hours.TabIndex = 16;
      this.paramLamp3Hours.TabStop = false;
      this.paramLamp3Hours.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //headingLamp3
      //
      this.headingLamp3.BackColor = System.Drawing.Color.Transparent;
      this.headingLamp3.Caption = "LED 3";
      this.headingLamp3.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingLamp3.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.headingLamp3.Image =
          ( (System.Drawing.Image)( resources.GetObject( "headingLamp3.Image")));
      this.headingLamp3.Indent1 = 3;
      this.headingLamp3.Indent2 = 0;
      this.headingLamp3.Location = new System.Drawing.Point(2, 2);
      this.headingLamp3.Name = "headingLamp3";
      this.headingLamp3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingLamp3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingLamp3.Size = new System.Drawing.Size(279, 26);
      this.headingLamp3.TabIndex = EBMASK_ALL;
      this.headingLamp3.TabStop = false;
      //
      //groupLamp2
      //
      this.groupLamp2.AutoScroll = true;
      this.groupLamp2.BackColor = System.Drawing.Color.Transparent;
      this.groupLamp2.Controls.Add( this.paramLamp2Starts);
      this.groupLamp2.Controls.Add( this.paramLamp2Hours);
      this.groupLamp2.Controls.Add( this.headingLamp2);
      this.groupLamp2.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupLamp2.Location = new System.Drawing.Point(2, 203);
      this.groupLamp2.Name = "groupLamp2";
      this.groupLamp2.Padding = new System.Windows.Forms.Padding(2);
      this.groupLamp2.Size = new System.Drawing.Size(283, 95);
      this.groupLamp2.TabIndex = 5;
      //
      //paramLamp2Starts
      //
      this.paramLamp2Starts.BackColor = System.Drawing.Color.Transparent;
      this.paramLamp2Starts.Caption = "LED starts";
      this.paramLamp2Starts.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLamp2Starts.Indent1 = EBMASK_O;
      this.paramLamp2Starts.Indent2 = 130;
      this.paramLamp2Starts.Location = new System.Drawing.Point(2, 55);
      this.paramLamp2Starts.Name = "paramLamp2Starts";
      this.paramLamp2Starts.Parameter =
          DRATEREX.Tools.ProjectorCommand.Lamp2Starts;
      this.paramLamp2Starts.Size = new System.Drawing.Size(279, 27);
      this.paramLamp2Starts.TabIndex = EBMASK_N;
      this.paramLamp2Starts.TabStop = false;
      this.paramLamp2Starts.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //paramLamp2Hours
      //
      this.paramLamp2Hours.BackColor = System.Drawing.Color.Transparent;
      this.paramLamp2Hours.Caption = "LED hours";
      this.paramLamp2Hours.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLamp2Hours.Indent1 = EBMASK_O;
      this.paramLamp2Hours.Indent2 = 130;
      this.paramLamp2Hours.Location = new System.Drawing.Point(2, 28);
      this.paramLamp2Hours.Name = "paramLamp2Hours";
      this.paramLamp2Hours.Parameter =
          DRATEREX.Tools.ProjectorCommand.Lamp2Hours;
      this.paramLamp2Hours.Size = new System.Drawing.Size(279, 27);
      this.paramLamp2Hours.TabIndex = EBMASK_M;
      this.paramLamp2Hours.TabStop = false;
      this.paramLamp2Hours.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //headingLamp2
      //
      this.headingLamp2.BackColor = System.Drawing.Color.Transparent;
      this.headingLamp2.Caption = "LED 2";
      this.headingLamp2.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingLamp2.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.headingLamp2.Image =
          ( (System.Drawing.Image)( resources.GetObject( "headingLamp2.Image")));
      this.headingLamp2.Indent1 = 3;
      this.headingLamp2.Indent2 = 0;
      this.headingLamp2.Location = new System.Drawing.Point(2, 2);
      this.headingLamp2.Name = "headingLamp2";
      this.headingLamp2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingLamp2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingLamp2.Size = new System.Drawing.Size(279, 26);
      this.headingLamp2.TabIndex = EBMASK_L;
      this.headingLamp2.TabStop = false;
      //
      //groupLamp1
      //
      this.groupLamp1.AutoScroll = true;
      this.groupLamp1.BackColor = System.Drawing.Color.Transparent;
      this.groupLamp1.Controls.Add( this.paramLamp1Starts);
      this.groupLamp1.Controls.Add( this.paramLamp1Hours);
      this.groupLamp1.Controls.Add( this.paramHeading2);
      this.groupLamp1.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupLamp1.Location = new System.Drawing.Point(2, 108);
      this.groupLamp1.Name = "groupLamp1";
      this.groupLamp1.Padding = new System.Windows.Forms.Padding(2);
      this.groupLamp1.Size = new System.Drawing.Size(283, 95);
      this.groupLamp1.TabIndex = 4;
      //
      //paramLamp1Starts
      //
      this.paramLamp1Starts.BackColor = System.Drawing.Color.Transparent;
      this.paramLamp1Starts.Caption = "LED starts";
      this.paramLamp1Starts.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLamp1Starts.Indent1 = EBMASK_O;
      this.paramLamp1Starts.Indent2 = 130;
      this.paramLamp1Starts.Location = new System.Drawing.Point(2, 55);
      this.paramLamp1Starts.Name = "paramLamp1Starts";
      this.paramLamp1Starts.Parameter =
          DRATEREX.Tools.ProjectorCommand.Lamp1Starts;
      this.paramLamp1Starts.Size = new System.Drawing.Size(279, 27);
      this.paramLamp1Starts.TabIndex = 9;
      this.paramLamp1Starts.TabStop = false;
      this.paramLamp1Starts.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //paramLamp1Hours
      //
      this.paramLamp1Hours.BackColor = System.Drawing.Color.Transparent;
      this.paramLamp1Hours.Caption = "LED hours";
      this.paramLamp1Hours.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLamp1Hours.Indent1 = EBMASK_O;
      this.paramLamp1Hours.Indent2 = 130;
      this.paramLamp1Hours.Location = new System.Drawing.Point(2, 28);
      this.paramLamp1Hours.Name = "paramLamp1Hours";
      this.paramLamp1Hours.Parameter =
          DRATEREX.Tools.ProjectorCommand.Lamp1Hours;
      this.paramLamp1Hours.Size = new System.Drawing.Size(279, 27);
      this.paramLamp1Hours.TabIndex = 8;
      this.paramLamp1Hours.TabStop = false;
      this.paramLamp1Hours.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //paramHeading2
      //
      this.paramHeading2.BackColor = System.Drawing.Color.Transparent;
      this.paramHeading2.Caption = "LED 1";
      this.paramHeading2.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramHeading2.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.paramHeading2.Image =
          ( (System.Drawing.Image)( resources.GetObject( "paramHeading2.Image")));
      this.paramHeading2.Indent1 = 3;
      this.paramHeading2.Indent2 = 0;
      this.paramHeading2.Location = new System.Drawing.Point(2, 2);
      this.paramHeading2.Name = "paramHeading2";
      this.paramHeading2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.paramHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.paramHeading2.Size = new System.Drawing.Size(279, 26);
      this.paramHeading2.TabIndex = 7;
      this.paramHeading2.TabStop = false;
      //
      //paramLampPower
      //
      this.paramLampPower.BackColor = System.Drawing.Color.Transparent;
      this.paramLampPower.Caption = "Power";
      this.paramLampPower.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLampPower.Enabled = false;
      this.paramLampPower.Indent1 = EBMASK_M;
      this.paramLampPower.Indent2 = 94;
      this.paramLampPower.Indent3 = 225;
      this.paramLampPower.Location = new System.Drawing.Point(2, 73);
      this.paramLampPower.Name = "paramLampPower";
      this.paramLampPower.NUDIncrement =
          new decimal(
          new int[] {
            1,
            0,
            0,
            0});
      this.paramLampPower.Parameter =
          DRATEREX.Tools.ProjectorCommand.LampPower;
      this.paramLampPower.Size = new System.Drawing.Size(283, 35);
      this.paramLampPower.TabIndex = 1;
      //
      //paramLampMode
      //
      this.paramLampMode.BackColor = System.Drawing.Color.Transparent;
      this.paramLampMode.Caption = "LED mode";
      this.paramLampMode.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLampMode.Indent1 = EBMASK_M;
      this.paramLampMode.Indent2 = 100;
      this.paramLampMode.Indent3 = 230;
      this.paramLampMode.Location = new System.Drawing.Point(2, 41);
      this.paramLampMode.Name = "paramLampMode";
      this.paramLampMode.Parameter =
          DRATEREX.Tools.ProjectorCommand.Lamp4Mode;
      this.paramLampMode.Size = new System.Drawing.Size(283, 32);
      this.paramLampMode.TabIndex = 0;
      //
      //headingLampMode
      //
      this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
      this.headingLampMode.Caption = "LED Settings";
      this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingLampMode.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.headingLampMode.Image =
          ( (System.Drawing.Image)( resources.GetObject( "headingLampMode.Image")));
      this.headingLampMode.Indent1 = 3;
      this.headingLampMode.Indent2 = 0;
      this.headingLampMode.Location = new System.Drawing.Point(2, 9);
      this.headingLampMode.Name = "headingLampMode";
      this.headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingLampMode.Size = new System.Drawing.Size(283, 32);
      this.headingLampMode.TabIndex = 0;
      this.headingLampMode.TabStop = false;
      //
      //taskPaneInputConfig
      //
      this.taskPaneInputConfig.Controls.Add( this.groupInputConfig);
      this.taskPaneInputConfig.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneInputConfig.Location = new System.Drawing.Point(0, 0);
      this.taskPaneInputConfig.Name = "taskPaneInputConfig";
      this.taskPaneInputConfig.Size = new System.Drawing.Size(287, 822);
      this.taskPaneInputConfig.TabIndex = 16;
      //
      //groupInputConfig
      //
      this.groupInputConfig.AutoScroll = true;
      this.groupInputConfig.Controls.Add( this.param3GSDI);
      this.groupInputConfig.Controls.Add( this.heading3GSDI);
      this.groupInputConfig.Controls.Add( this.paramCompSyncType);
      this.groupInputConfig.Controls.Add( this.paramCompColorSpace);
      this.groupInputConfig.Controls.Add( this.headingComponent);
      this.groupInputConfig.Controls.Add( this.paramDVIBoostEQ);
      this.groupInputConfig.Controls.Add( this.paramDVIPort);
      this.groupInputConfig.Controls.Add( this.paramDigitalRange);
      this.groupInputConfig.Controls.Add( this.paramDigitalColorSpace);
      this.groupInputConfig.Controls.Add( this.headingDVIHDMI);
      this.groupInputConfig.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupInputConfig.Location = new System.Drawing.Point(0, 0);
      this.groupInputConfig.Name = "groupInputConfig";
      this.groupInputConfig.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupInputConfig.Size = new System.Drawing.Size(287, 822);
      this.groupInputConfig.TabIndex = 0;
      //
      //param3GSDI
      //
      this.param3GSDI.BackColor = System.Drawing.Color.Transparent;
      this.param3GSDI.Caption = "3G-SDI";
      this.param3GSDI.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3GSDI.Indent1 = EBMASK_M;
      this.param3GSDI.Indent2 = 109;
      this.param3GSDI.Indent3 = 248;
      this.param3GSDI.Location = new System.Drawing.Point(2, 313);
      this.param3GSDI.Name = "param3GSDI";
      this.param3GSDI.Parameter =
          DRATEREX.Tools.ProjectorCommand.Stream3GSDI;
      this.param3GSDI.Size = new System.Drawing.Size(283, 40);
      this.param3GSDI.TabIndex = 6;
      //
      //heading3GSDI
      //
      this.heading3GSDI.BackColor = System.Drawing.Color.Transparent;
      this.heading3GSDI.Caption = "3G-SDI";
      this.heading3GSDI.Dock = System.Windows.Forms.DockStyle.Top;
      this.heading3GSDI.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.heading3GSDI.Image =
          ( (System.Drawing.Image)( resources.GetObject( "heading3GSDI.Image")));
      this.heading3GSDI.Indent1 = 3;
      this.heading3GSDI.Indent2 = 0;
      this.heading3GSDI.Location = new System.Drawing.Point(2, 281);
      this.heading3GSDI.Name = "heading3GSDI";
      this.heading3GSDI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.heading3GSDI.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.heading3GSDI.Size = new System.Drawing.Size(283, 32);
      this.heading3GSDI.TabIndex = 8;
      this.heading3GSDI.TabStop = false;
      //
      //paramCompSyncType
      //
      this.paramCompSyncType.BackColor = System.Drawing.Color.Transparent;
      this.paramCompSyncType.Caption = "Sync type";
      this.paramCompSyncType.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramCompSyncType.Indent1 = EBMASK_M;
      this.paramCompSyncType.Indent2 = 109;
      this.paramCompSyncType.Indent3 = 248;
      this.paramCompSyncType.Location = new System.Drawing.Point(2, 233);
      this.paramCompSyncType.Name = "paramCompSyncType";
      this.paramCompSyncType.Parameter =
          DRATEREX.Tools.ProjectorCommand.ComponentSyncType;
      this.paramCompSyncType.Size = new System.Drawing.Size(283, 48);
      this.paramCompSyncType.TabIndex = 5;
      //
      //paramCompColorSpace
      //
      this.paramCompColorSpace.BackColor = System.Drawing.Color.Transparent;
      this.paramCompColorSpace.Caption = "Color space";
      this.paramCompColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramCompColorSpace.Indent1 = EBMASK_M;
      this.paramCompColorSpace.Indent2 = 109;
      this.paramCompColorSpace.Indent3 = 248;
      this.paramCompColorSpace.Location = new System.Drawing.Point(2, 206);
      this.paramCompColorSpace.Name = "paramCompColorSpace";
      this.paramCompColorSpace.Parameter =
          DRATEREX.Tools.ProjectorCommand.ComponentColorSpace;
      this.paramCompColorSpace.Size = new System.Drawing.Size(283, 27);
      this.paramCompColorSpace.TabIndex = 4;
      //
      //headingComponent
      //
      this.headingComponent.BackColor = System.Drawing.Color.Transparent;
      this.headingComponent.Caption = "Component";
      this.headingComponent.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingComponent.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.headingComponent.Image =
          ( (System.Drawing.Image)( resources.GetObject( "headingComponent.Image")));
      this.headingComponent.Indent1 = 3;
      this.headingComponent.Indent2 = 0;
      this.headingComponent.Location = new System.Drawing.Point(2, 174);
      this.headingComponent.Name = "headingComponent";
      this.headingComponent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingComponent.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingComponent.Size = new System.Drawing.Size(283, 32);
      this.headingComponent.TabIndex = 5;
      this.headingComponent.TabStop = false;
      //
      //paramDVIBoostEQ
      //
      this.paramDVIBoostEQ.BackColor = System.Drawing.Color.Transparent;
      this.paramDVIBoostEQ.Caption = "DVI boost";
      this.paramDVIBoostEQ.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramDVIBoostEQ.Indent1 = 17;
      this.paramDVIBoostEQ.Indent2 = 0;
      this.paramDVIBoostEQ.Location = new System.Drawing.Point(2, 130);
      this.paramDVIBoostEQ.Name = "paramDVIBoostEQ";
      this.paramDVIBoostEQ.Parameter =
          DRATEREX.Tools.ProjectorCommand.DviBoostEq;
      this.paramDVIBoostEQ.Size = new System.Drawing.Size(283, 44);
      this.paramDVIBoostEQ.TabIndex = 3;
      //
      //paramDVIPort
      //
      this.paramDVIPort.BackColor = System.Drawing.Color.Transparent;
      this.paramDVIPort.Caption = "DVI port";
      this.paramDVIPort.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramDVIPort.Indent1 = EBMASK_M;
      this.paramDVIPort.Indent2 = 109;
      this.paramDVIPort.Indent3 = 248;
      this.paramDVIPort.Location = new System.Drawing.Point(2, 95);
      this.paramDVIPort.Name = "paramDVIPort";
      this.paramDVIPort.Parameter =
          DRATEREX.Tools.ProjectorCommand.DviPort;
      this.paramDVIPort.Size = new System.Drawing.Size(283, 35);
      this.paramDVIPort.TabIndex = 2;
      //
      //paramDigitalRange
      //
      this.paramDigitalRange.BackColor = System.Drawing.Color.Transparent;
      this.paramDigitalRange.Caption = "Digital range";
      this.paramDigitalRange.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramDigitalRange.Indent1 = EBMASK_M;
      this.paramDigitalRange.Indent2 = 109;
      this.paramDigitalRange.Indent3 = 248;
      this.paramDigitalRange.Location = new System.Drawing.Point(2, 68);
      this.paramDigitalRange.Name = "paramDigitalRange";
      this.paramDigitalRange.Parameter =
          DRATEREX.Tools.ProjectorCommand.DigitalRange;
      this.paramDigitalRange.Size = new System.Drawing.Size(283, 27);
      this.paramDigitalRange.TabIndex = 1;
      //
      //paramDigitalColorSpace
      //
      this.paramDigitalColorSpace.BackColor = System.Drawing.Color.Transparent;
      this.paramDigitalColorSpace.Caption = "Color space";
      this.paramDigitalColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramDigitalColorSpace.Indent1 = EBMASK_M;
      this.paramDigitalColorSpace.Indent2 = 109;
      this.paramDigitalColorSpace.Indent3 = 248;
      this.paramDigitalColorSpace.Location = new System.Drawing.Point(2, 41);
      this.paramDigitalColorSpace.Name = "paramDigitalColorSpace";
      this.paramDigitalColorSpace.Parameter =
          DRATEREX.Tools.ProjectorCommand.DigitalColorSpace;
      this.paramDigitalColorSpace.Size = new System.Drawing.Size(283, 27);
      this.paramDigitalColorSpace.TabIndex = 0;
      //
      //headingDVIHDMI
      //
      this.headingDVIHDMI.BackColor = System.Drawing.Color.Transparent;
      this.headingDVIHDMI.Caption = "DVI / HDMI";
      this.headingDVIHDMI.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingDVIHDMI.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.headingDVIHDMI.Image =
          ( (System.Drawing.Image)( resources.GetObject( "headingDVIHDMI.Image")));
      this.headingDVIHDMI.Indent1 = 3;
      this.headingDVIHDMI.Indent2 = 0;
      this.headingDVIHDMI.Location = new System.Drawing.Point(2, 9);
      this.headingDVIHDMI.Name = "headingDVIHDMI";
      this.headingDVIHDMI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingDVIHDMI.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingDVIHDMI.Size = new System.Drawing.Size(283, 32);
      this.headingDVIHDMI.TabIndex = 0;
      this.headingDVIHDMI.TabStop = false;
      //
      //taskPaneInput
      //
      this.taskPaneInput.Controls.Add( this.groupInput);
      this.taskPaneInput.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneInput.Location = new System.Drawing.Point(0, 0);
      this.taskPaneInput.Margin = new System.Windows.Forms.Padding(9, 58, 3, 3);
      this.taskPaneInput.Name = "taskPaneInput";
      this.taskPaneInput.Size = new System.Drawing.Size(287, 822);
      this.taskPaneInput.TabIndex = 1;
      //
      //groupInput
      //
      this.groupInput.AutoScroll = true;
      this.groupInput.Controls.Add( this.paramFormatterPattern);
      this.groupInput.Controls.Add( this.paramTestPattern);
      this.groupInput.Controls.Add( this.headingInputFutherOptions);
      this.groupInput.Controls.Add( this.paramInput);
      this.groupInput.Controls.Add( this.paramInputCaption);
      this.groupInput.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupInput.Location = new System.Drawing.Point(0, 0);
      this.groupInput.Name = "groupInput";
      this.groupInput.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupInput.Size = new System.Drawing.Size(287, 822);
      this.groupInput.TabIndex = 0;
      this.groupInput.Tag = "";
      //
      //paramFormatterPattern
      //
      this.paramFormatterPattern.BackColor = System.Drawing.Color.Transparent;
      this.paramFormatterPattern.Caption = "Formatter pattern";
      this.paramFormatterPattern.DisplayNames =
          new string[] {
            "Native white",
            "Native black",
            "Native green",
            "Native red",
            "Native blue",
            "Off"};
      this.paramFormatterPattern.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramFormatterPattern.Indent1 = EBMASK_M;
      this.paramFormatterPattern.Indent2 = 118;
      this.paramFormatterPattern.Indent3 = 248;
      this.paramFormatterPattern.Location = new System.Drawing.Point(2, 152);
      this.paramFormatterPattern.Name = "paramFormatterPattern";
      this.paramFormatterPattern.Parameter =
          DRATEREX.Tools.ProjectorCommand.FormatterPattern;
      this.paramFormatterPattern.Size = new System.Drawing.Size(283, 32);
      this.paramFormatterPattern.TabIndex = 18;
      //
      //paramTestPattern
      //
      this.paramTestPattern.BackColor = System.Drawing.Color.Transparent;
      this.paramTestPattern.Caption = "Test pattern";
      this.paramTestPattern.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramTestPattern.Indent1 = EBMASK_M;
      this.paramTestPattern.Indent2 = 118;
      this.paramTestPattern.Indent3 = 248;
      this.paramTestPattern.Location = new System.Drawing.Point(2, 120);
      this.paramTestPattern.Name = "paramTestPattern";
      this.paramTestPattern.Parameter =
          DRATEREX.Tools.ProjectorCommand.TestPattern;
      this.paramTestPattern.Size = new System.Drawing.Size(283, 32);
      this.paramTestPattern.TabIndex = 1;
      this.paramTestPattern.Visible = false;
      //
      //headingInputFutherOptions
      //
      this.headingInputFutherOptions.BackColor = System.Drawing.Color.Transparent;
      this.headingInputFutherOptions.Caption = "Further Options";
      this.headingInputFutherOptions.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingInputFutherOptions.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.headingInputFutherOptions.Image =
          ( (System.Drawing.Image)( resources.GetObject( "headingInputFutherOptions.Image")));
      this.headingInputFutherOptions.Indent1 = 3;
      this.headingInputFutherOptions.Indent2 = 0;
      this.headingInputFutherOptions.Location = new System.Drawing.Point(2, 88);
      this.headingInputFutherOptions.Name = "headingInputFutherOptions";
      this.headingInputFutherOptions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingInputFutherOptions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingInputFutherOptions.Size = new System.Drawing.Size(283, 32);
      this.headingInputFutherOptions.TabIndex = 17;
      //
      //paramInput
      //
      this.paramInput.BackColor = System.Drawing.Color.Transparent;
      this.paramInput.Caption = "Input";
      this.paramInput.DisplayNames =
          new string[] {
            "HDMI A",
            "HDMI B",
            "Display Port A",
            "Display Port B",
            "Option Slot A",
            "Option Slot B",
            "Display Port DualPipe LR"};
      this.paramInput.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramInput.Indent1 = EBMASK_M;
      this.paramInput.Indent2 = 118;
      this.paramInput.Indent3 = 248;
      this.paramInput.Location = new System.Drawing.Point(2, 41);
      this.paramInput.Name = "paramInput";
      this.paramInput.Parameter =
          DRATEREX.Tools.ProjectorCommand.Input2D;
      this.paramInput.Size = new System.Drawing.Size(283, 47);
      this.paramInput.TabIndex = 0;
      //
      //paramInputCaption
      //
      this.paramInputCaption.BackColor = System.Drawing.Color.Transparent;
      this.paramInputCaption.Caption = "Input";
      this.paramInputCaption.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramInputCaption.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.paramInputCaption.Image =
          ( (System.Drawing.Image)( resources.GetObject( "paramInputCaption.Image")));
      this.paramInputCaption.Indent1 = 1;
      this.paramInputCaption.Indent2 = 0;
      this.paramInputCaption.Location = new System.Drawing.Point(2, 9);
      this.paramInputCaption.Name = "paramInputCaption";
      this.paramInputCaption.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.paramInputCaption.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.paramInputCaption.Size = new System.Drawing.Size(283, 32);
      this.paramInputCaption.TabIndex = 0;
      this.paramInputCaption.TabStop = false;
      //
      //taskPaneInformation
      //
      this.taskPaneInformation.Controls.Add( this.groupInformation);
      this.taskPaneInformation.Dock = System.Windows.Forms.DockStyle.Fill;
      this.taskPaneInformation.Location = new System.Drawing.Point(0, 0);
      this.taskPaneInformation.Name = "taskPaneInformation";
      this.taskPaneInformation.Size = new System.Drawing.Size(287, 822);
      this.taskPaneInformation.TabIndex = EBMASK_L;
      //
      //groupInformation
      //
      this.groupInformation.AutoScroll = true;
      this.groupInformation.Controls.Add( this.groupInfoLamps);
      this.groupInformation.Controls.Add( this.group3DInformation);
      this.groupInformation.Controls.Add( this.paramSeqVer);
      this.groupInformation.Controls.Add( this.paramLensVer);
      this.groupInformation.Controls.Add( this.paramBoardID);
      this.groupInformation.Controls.Add( this.headingHardwareConfig);
      this.groupInformation.Controls.Add( this.paramVideoSoftwareVersion);
      this.groupInformation.Controls.Add( this.paramVideoBoardId);
      this.groupInformation.Controls.Add( this.paramFactoryROM);
      this.groupInformation.Controls.Add( this.paramFirmwareVer);
      this.groupInformation.Controls.Add( this.paramSoftwareVer);
      this.groupInformation.Controls.Add( this.headingSoftwareConfig);
      this.groupInformation.Controls.Add( this.paramProjectorSerial);
      this.groupInformation.Controls.Add( this.paramProjectorModel);
      this.groupInformation.Controls.Add( this.headingProjectorInfo);
      this.groupInformation.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupInformation.Location = new System.Drawing.Point(0, 0);
      this.groupInformation.Name = "groupInformation";
      this.groupInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
      this.groupInformation.Size = new System.Drawing.Size(287, 822);
      this.groupInformation.TabIndex = 0;
      //
      //groupInfoLamps
      //
      this.groupInfoLamps.AutoScroll = true;
      this.groupInfoLamps.BackColor = System.Drawing.Color.Transparent;
      this.groupInfoLamps.Controls.Add( this.paramLamp4Serial);
      this.groupInfoLamps.Controls.Add( this.paramLamp3Serial);
      this.groupInfoLamps.Controls.Add( this.paramLamp2Serial);
      this.groupInfoLamps.Controls.Add( this.paramLamp1Serial);
      this.groupInfoLamps.Controls.Add( this.headingLampInfo);
      this.groupInfoLamps.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupInfoLamps.Location = new System.Drawing.Point(2, 521);
      this.groupInfoLamps.Name = "groupInfoLamps";
      this.groupInfoLamps.Padding = new System.Windows.Forms.Padding(2);
      this.groupInfoLamps.Size = new System.Drawing.Size(283, 156);
      this.groupInfoLamps.TabIndex = 27;
      //
      //paramLamp4Serial
      //
      this.paramLamp4Serial.BackColor = System.Drawing.Color.Transparent;
      this.paramLamp4Serial.Caption = "Lamp 4 serial";
      this.paramLamp4Serial.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLamp4Serial.Indent1 = EBMASK_M;
      this.paramLamp4Serial.Indent2 = 109;
      this.paramLamp4Serial.Location = new System.Drawing.Point(2, 115);
      this.paramLamp4Serial.Name = "paramLamp4Serial";
      this.paramLamp4Serial.Parameter =
          DRATEREX.Tools.ProjectorCommand.Lamp4Serial;
      this.paramLamp4Serial.Size = new System.Drawing.Size(279, 30);
      this.paramLamp4Serial.TabIndex = 30;
      this.paramLamp4Serial.TabStop = false;
      this.paramLamp4Serial.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //paramLamp3Serial
      //
      this.paramLamp3Serial.BackColor = System.Drawing.Color.Transparent;
      this.paramLamp3Serial.Caption = "Lamp 3 serial";
      this.paramLamp3Serial.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLamp3Serial.Indent1 = EBMASK_M;
      this.paramLamp3Serial.Indent2 = 109;
      this.paramLamp3Serial.Location = new System.Drawing.Point(2, 88);
      this.paramLamp3Serial.Name = "paramLamp3Serial";
      this.paramLamp3Serial.Parameter =
          DRATEREX.Tools.ProjectorCommand.Lamp3Serial;
      this.paramLamp3Serial.Size = new System.Drawing.Size(279, 27);
      this.paramLamp3Serial.TabIndex = 29;
      this.paramLamp3Serial.TabStop = false;
      this.paramLamp3Serial.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //paramLamp2Serial
      //
      this.paramLamp2Serial.BackColor = System.Drawing.Color.Transparent;
      this.paramLamp2Serial.Caption = "Lamp 2 serial";
      this.paramLamp2Serial.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLamp2Serial.Indent1 = EBMASK_M;
      this.paramLamp2Serial.Indent2 = 109;
      this.paramLamp2Serial.Location = new System.Drawing.Point(2, 61);
      this.paramLamp2Serial.Name = "paramLamp2Serial";
      this.paramLamp2Serial.Parameter =
          DRATEREX.Tools.ProjectorCommand.Lamp2Serial;
      this.paramLamp2Serial.Size = new System.Drawing.Size(279, 27);
      this.paramLamp2Serial.TabIndex = 28;
      this.paramLamp2Serial.TabStop = false;
      this.paramLamp2Serial.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //paramLamp1Serial
      //
      this.paramLamp1Serial.BackColor = System.Drawing.Color.Transparent;
      this.paramLamp1Serial.Caption = "Lamp 1 serial";
      this.paramLamp1Serial.Dock = System.Windows.Forms.DockStyle.Top;
      this.paramLamp1Serial.Indent1 = EBMASK_M;
      this.paramLamp1Serial.Indent2 = 109;
      this.paramLamp1Serial.Location = new System.Drawing.Point(2, 34);
      this.paramLamp1Serial.Name = "paramLamp1Serial";
      this.paramLamp1Serial.Parameter =
          DRATEREX.Tools.ProjectorCommand.Lamp1Serial;
      this.paramLamp1Serial.Size = new System.Drawing.Size(279, 27);
      this.paramLamp1Serial.TabIndex = 27;
      this.paramLamp1Serial.TabStop = false;
      this.paramLamp1Serial.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //headingLampInfo
      //
      this.headingLampInfo.BackColor = System.Drawing.Color.Transparent;
      this.headingLampInfo.Caption = "Lamps";
      this.headingLampInfo.Dock = System.Windows.Forms.DockStyle.Top;
      this.headingLampInfo.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.headingLampInfo.Image =
          ( (System.Drawing.Image)( resources.GetObject( "headingLampInfo.Image")));
      this.headingLampInfo.Indent1 = 3;
      this.headingLampInfo.Indent2 = 0;
      this.headingLampInfo.Location = new System.Drawing.Point(2, 2);
      this.headingLampInfo.Name = "headingLampInfo";
      this.headingLampInfo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
      this.headingLampInfo.SeperatorColor = System.Drawing.SystemColors.ControlDark;
      this.headingLampInfo.Size = new System.Drawing.Size(279, 32);
      this.headingLampInfo.TabIndex = 16;
      //
      //group3DInformation
      //
      this.group3DInformation.AutoScroll = true;
      this.group3DInformation.BackColor = System.Drawing.Color.Transparent;
      this.group3DInformation.Controls.Add( this.param3DBoardID);
      this.group3DInformation.Controls.Add( this.param3DFirmwareVer);
      this.group3DInformation.Controls.Add( this.heading3DInfo);
      this.group3DInformation.Dock = System.Windows.Forms.DockStyle.Top;
      this.group3DInformation.Location = new System.Drawing.Point(2, 420);
      this.group3DInformation.Name = "group3DInformation";
      this.group3DInformation.Padding = new System.Windows.Forms.Padding(2);
      this.group3DInformation.Size = new System.Drawing.Size(283, 101);
      this.group3DInformation.TabIndex = EBMASK_O;
      this.group3DInformation.TabStop = false;
      this.group3DInformation.Visible = false;
      //
      //param3DBoardID
      //
      this.param3DBoardID.BackColor = System.Drawing.Color.Transparent;
      this.param3DBoardID.Caption = "3D Board ID";
      this.param3DBoardID.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DBoardID.Indent1 = EBMASK_M;
      this.param3DBoardID.Indent2 = 109;
      this.param3DBoardID.Location = new System.Drawing.Point(2, 61);
      this.param3DBoardID.Name = "param3DBoardID";
      this.param3DBoardID.Parameter =
          DRATEREX.Tools.ProjectorCommand.BoardID3D;
      this.param3DBoardID.Size = new System.Drawing.Size(279, 33);
      this.param3DBoardID.TabIndex = EBMASK_N;
      this.param3DBoardID.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //param3DFirmwareVer
      //
      this.param3DFirmwareVer.BackColor = System.Drawing.Color.Transparent;
      this.param3DFirmwareVer.Caption = "3D Firmware";
      this.param3DFirmwareVer.Dock = System.Windows.Forms.DockStyle.Top;
      this.param3DFirmwareVer.Indent1 = EBMASK_M;
      this.param3DFirmwareVer.Indent2 = 109;
      this.param3DFirmwareVer.Location = new System.Drawing.Point(2, 34);
      this.param3DFirmwareVer.Name = "param3DFirmwareVer";
      this.param3DFirmwareVer.Parameter =
          DRATEREX.Tools.ProjectorCommand.FirmwareVersion3D;
      this.param3DFirmwareVer.Size = new System.Drawing.Size(279, 27);
      this.param3DFirmwareVer.TabIndex = EBMASK_M;
      this.param3DFirmwareVer.TextFont =
          new System.Drawing.Font(
          "Segoe UI", 9F, System.Drawing.FontStyle.Regular,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      //
      //heading3DInfo
      //
      this.heading3DInfo.BackColor = System.Drawing.Color.Transparent;
      this.heading3DInfo.Caption = "3D Config";
      this.heading3DInfo.Dock = System.Windows.Forms.DockStyle.Top;
      this.heading3DInfo.Font =
          new System.Drawing.Font(
          "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
          System.Drawing.GraphicsUnit.Point,
          ( (byte)( 0)));
      this.heading3DInfo.Image =
          ( (System.Drawing.Image)( resources.GetObject( "heading3DInfo.Image")));
      this.heading3DInfo.Indent1 = 3;
      this.heading3DInfo.Indent2 = 0;
      this.heading3DInfo.Location = new System.Drawing.Point(2, 2);
      this.heading3DInfo.Name = "heading3DInfo";
    }

    #endregion
  }
}
