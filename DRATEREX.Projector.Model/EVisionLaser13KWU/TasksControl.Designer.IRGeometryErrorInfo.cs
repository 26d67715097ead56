using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.EVisionLaser13KWU
{
    public partial class TasksControl: UserControl, ITasksControl
    {
        #region Class Functions
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( TasksControl ) );
            this.parameterHeading3.Location = new System.Drawing.Point( 2, 328 );
            this.parameterHeading3.Name = "parameterHeading3";
            this.parameterHeading3.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.parameterHeading3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading3.Size = new System.Drawing.Size( 275, 26 );
            this.parameterHeading3.TabIndex = 8;
            this.parameterHeading3.ValueEnum = 0;
            // 
            // panelLensMove
            // 
            this.panelLensMove.BackColor = System.Drawing.Color.Transparent;
            this.panelLensMove.Controls.Add( this.paramLensLock );
            this.panelLensMove.Controls.Add( this.buttonLensCenter );
            this.panelLensMove.Controls.Add( this.buttonLensDown );
            this.panelLensMove.Controls.Add( this.buttonLensUp );
            this.panelLensMove.Controls.Add( this.buttonLensRight );
            this.panelLensMove.Controls.Add( this.buttonLensLeft );
            this.panelLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensMove.Location = new System.Drawing.Point( 2, 233 );
            this.panelLensMove.Name = "panelLensMove";
            this.panelLensMove.Size = new System.Drawing.Size( 275, 95 );
            this.panelLensMove.TabIndex = 7;
            // 
            // paramLensLock
            // 
            this.paramLensLock.Caption = "Lock lens";
            this.paramLensLock.Indent1 = 0;
            this.paramLensLock.Indent2 = 0;
            this.paramLensLock.Location = new System.Drawing.Point( 15, 63 );
            this.paramLensLock.Name = "paramLensLock";
            this.paramLensLock.Parameter = ProjectorCommand.LensLock;
            this.paramLensLock.Size = new System.Drawing.Size( 90, 22 );
            this.paramLensLock.TabIndex = 5;
            this.paramLensLock.ValueEnum = 0;
            // 
            // buttonLensCenter
            // 
            this.buttonLensCenter.Image = ((System.Drawing.Image)(resources.GetObject( "buttonLensCenter.Image" )));
            this.buttonLensCenter.Location = new System.Drawing.Point( 114, 13 );
            this.buttonLensCenter.Name = "buttonLensCenter";
            this.buttonLensCenter.Padding = new System.Windows.Forms.Padding( 0, 3, 0, 0 );
            this.buttonLensCenter.Size = new System.Drawing.Size( 50, 44 );
            this.buttonLensCenter.TabIndex = 2;
            this.buttonLensCenter.TabStop = false;
            this.buttonLensCenter.Text = "Center";
            this.buttonLensCenter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCenter.UseVisualStyleBackColor = true;
            this.buttonLensCenter.Click += new System.EventHandler( this.buttonLensCentre_Click );
            // 
            // buttonLensDown
            // 
            this.buttonLensDown.Image = ((System.Drawing.Image)(resources.GetObject( "buttonLensDown.Image" )));
            this.buttonLensDown.Location = new System.Drawing.Point( 219, 13 );
            this.buttonLensDown.Name = "buttonLensDown";
            this.buttonLensDown.Size = new System.Drawing.Size( 46, 44 );
            this.buttonLensDown.TabIndex = 4;
            this.buttonLensDown.Text = "Down";
            this.buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensDown.UseVisualStyleBackColor = true;
            this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler( this.buttonLensDown_MouseDown );
            // 
            // buttonLensUp
            // 
            this.buttonLensUp.Image = ((System.Drawing.Image)(resources.GetObject( "buttonLensUp.Image" )));
            this.buttonLensUp.Location = new System.Drawing.Point( 173, 13 );
            this.buttonLensUp.Margin = new System.Windows.Forms.Padding( 0 );
            this.buttonLensUp.Name = "buttonLensUp";
            this.buttonLensUp.Size = new System.Drawing.Size( 45, 44 );
            this.buttonLensUp.TabIndex = 3;
            this.buttonLensUp.Text = "Up";
            this.buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensUp.UseVisualStyleBackColor = true;
            this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler( this.buttonLensUp_MouseDown );
            // 
            // buttonLensRight
            // 
            this.buttonLensRight.Image = ((System.Drawing.Image)(resources.GetObject( "buttonLensRight.Image" )));
            this.buttonLensRight.Location = new System.Drawing.Point( 60, 13 );
            this.buttonLensRight.Name = "buttonLensRight";
            this.buttonLensRight.Size = new System.Drawing.Size( 45, 44 );
            this.buttonLensRight.TabIndex = 1;
            this.buttonLensRight.Text = "Right";
            this.buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensRight.UseVisualStyleBackColor = true;
            this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler( this.buttonLensRight_MouseDown );
            // 
            // buttonLensLeft
            // 
            this.buttonLensLeft.Image = ((System.Drawing.Image)(resources.GetObject( "buttonLensLeft.Image" )));
            this.buttonLensLeft.Location = new System.Drawing.Point( 15, 13 );
            this.buttonLensLeft.Name = "buttonLensLeft";
            this.buttonLensLeft.Size = new System.Drawing.Size( 45, 44 );
            this.buttonLensLeft.TabIndex = 0;
            this.buttonLensLeft.Text = "Left";
            this.buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensLeft.UseVisualStyleBackColor = true;
            this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler( this.buttonLensLeft_MouseDown );
            // 
            // headingLensMove
            // 
            this.headingLensMove.BackColor = System.Drawing.Color.Transparent;
            this.headingLensMove.Caption = "Move";
            this.headingLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensMove.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)) );
            this.headingLensMove.Image = ((System.Drawing.Image)(resources.GetObject( "headingLensMove.Image" )));
            this.headingLensMove.Indent1 = 3;
            this.headingLensMove.Indent2 = 0;
            this.headingLensMove.Location = new System.Drawing.Point( 2, 207 );
            this.headingLensMove.Name = "headingLensMove";
            this.headingLensMove.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensMove.Size = new System.Drawing.Size( 275, 26 );
            this.headingLensMove.TabIndex = 6;
            this.headingLensMove.TabStop = false;
            this.headingLensMove.ValueEnum = 0;
            // 
            // panelLensFocus
            // 
            this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.panelLensFocus.Controls.Add( this.buttonFocusFar );
            this.panelLensFocus.Controls.Add( this.buttonFocusNear );
            this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensFocus.Location = new System.Drawing.Point( 2, 133 );
            this.panelLensFocus.Name = "panelLensFocus";
            this.panelLensFocus.Size = new System.Drawing.Size( 275, 74 );
            this.panelLensFocus.TabIndex = 3;
            // 
            // buttonFocusFar
            // 
            this.buttonFocusFar.Image = ((System.Drawing.Image)(resources.GetObject( "buttonFocusFar.Image" )));
            this.buttonFocusFar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusFar.Location = new System.Drawing.Point( 12, 37 );
            this.buttonFocusFar.Name = "buttonFocusFar";
            this.buttonFocusFar.Size = new System.Drawing.Size( 98, 24 );
            this.buttonFocusFar.TabIndex = 1;
            this.buttonFocusFar.Text = "Focus Far";
            this.buttonFocusFar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusFar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusFar.UseVisualStyleBackColor = true;
            this.buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler( this.buttonFocusFar_MouseDown );
            // 
            // buttonFocusNear
            // 
            this.buttonFocusNear.Image = ((System.Drawing.Image)(resources.GetObject( "buttonFocusNear.Image" )));
            this.buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusNear.Location = new System.Drawing.Point( 12, 10 );
            this.buttonFocusNear.Name = "buttonFocusNear";
            this.buttonFocusNear.Size = new System.Drawing.Size( 98, 24 );
            this.buttonFocusNear.TabIndex = 0;
            this.buttonFocusNear.Text = "Focus Near";
            this.buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusNear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusNear.UseVisualStyleBackColor = true;
            this.buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler( this.buttonFocusNear_MouseDown );
            // 
            // headingLensFocus
            // 
            this.headingLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.headingLensFocus.Caption = "Focus";
            this.headingLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensFocus.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)) );
            this.headingLensFocus.Image = ((System.Drawing.Image)(resources.GetObject( "headingLensFocus.Image" )));
            this.headingLensFocus.Indent1 = 3;
            this.headingLensFocus.Indent2 = 0;
            this.headingLensFocus.Location = new System.Drawing.Point( 2, 107 );
            this.headingLensFocus.Name = "headingLensFocus";
            this.headingLensFocus.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensFocus.Size = new System.Drawing.Size( 275, 26 );
            this.headingLensFocus.TabIndex = 2;
            this.headingLensFocus.TabStop = false;
            this.headingLensFocus.ValueEnum = 0;
            // 
            // panelLensZoom
            // 
            this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
            this.panelLensZoom.Controls.Add( this.buttonZoomOut );
            this.panelLensZoom.Controls.Add( this.buttonZoomIn );
            this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensZoom.Location = new System.Drawing.Point( 2, 35 );
            this.panelLensZoom.Name = "panelLensZoom";
            this.panelLensZoom.Size = new System.Drawing.Size( 275, 72 );
            this.panelLensZoom.TabIndex = 1;
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.Image = ((System.Drawing.Image)(resources.GetObject( "buttonZoomOut.Image" )));
            this.buttonZoomOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomOut.Location = new System.Drawing.Point( 12, 36 );
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new System.Drawing.Size( 98, 24 );
            this.buttonZoomOut.TabIndex = 1;
            this.buttonZoomOut.Text = "Zoom (-)";
            this.buttonZoomOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomOut.UseVisualStyleBackColor = true;
            this.buttonZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler( this.buttonZoomOut_MouseDown );
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.Image = ((System.Drawing.Image)(resources.GetObject( "buttonZoomIn.Image" )));
            this.buttonZoomIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomIn.Location = new System.Drawing.Point( 12, 9 );
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new System.Drawing.Size( 98, 24 );
            this.buttonZoomIn.TabIndex = 0;
            this.buttonZoomIn.Text = "Zoom (+)";
            this.buttonZoomIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomIn.UseVisualStyleBackColor = true;
            this.buttonZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler( this.buttonZoomIn_MouseDown );
            // 
            // headingLensZoom
            // 
            this.headingLensZoom.BackColor = System.Drawing.Color.Transparent;
            this.headingLensZoom.Caption = "Zoom";
            this.headingLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensZoom.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)) );
            this.headingLensZoom.Image = ((System.Drawing.Image)(resources.GetObject( "headingLensZoom.Image" )));
            this.headingLensZoom.Indent1 = 3;
            this.headingLensZoom.Indent2 = 0;
            this.headingLensZoom.Location = new System.Drawing.Point( 2, 9 );
            this.headingLensZoom.Name = "headingLensZoom";
            this.headingLensZoom.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingLensZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensZoom.Size = new System.Drawing.Size( 275, 26 );
            this.headingLensZoom.TabIndex = 0;
            this.headingLensZoom.TabStop = false;
            this.headingLensZoom.ValueEnum = 0;
            // 
            // taskPaneIR
            // 
            this.taskPaneIR.Controls.Add( this.groupIR );
            this.taskPaneIR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneIR.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneIR.Name = "taskPaneIR";
            this.taskPaneIR.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneIR.TabIndex = 30;
            this.taskPaneIR.Visible = false;
            // 
            // groupIR
            // 
            this.groupIR.AutoScroll = true;
            this.groupIR.Controls.Add( this.buttonInfraredReset );
            this.groupIR.Controls.Add( this.paramInfraredCode );
            this.groupIR.Controls.Add( this.parameterHeading7 );
            this.groupIR.Controls.Add( this.paramInfraredEnable );
            this.groupIR.Controls.Add( this.parameterHeading6 );
            this.groupIR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupIR.Location = new System.Drawing.Point( 0, 0 );
            this.groupIR.Name = "groupIR";
            this.groupIR.Padding = new System.Windows.Forms.Padding( 2, 8, 2, 2 );
            this.groupIR.Size = new System.Drawing.Size( 279, 822 );
            this.groupIR.TabIndex = 0;
            // 
            // buttonInfraredReset
            // 
            this.buttonInfraredReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonInfraredReset.ButtonWidth = 78;
            this.buttonInfraredReset.Caption = "Reset";
            this.buttonInfraredReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonInfraredReset.Indent1 = 8;
            this.buttonInfraredReset.Indent2 = 0;
            this.buttonInfraredReset.Location = new System.Drawing.Point( 2, 152 );
            this.buttonInfraredReset.Name = "buttonInfraredReset";
            this.buttonInfraredReset.Size = new System.Drawing.Size( 275, 30 );
            this.buttonInfraredReset.TabIndex = 3;
            this.buttonInfraredReset.ValueEnum = 0;
            this.buttonInfraredReset.Clicked += new System.EventHandler( this.buttonInfraredReset_Clicked );
            // 
            // paramInfraredCode
            // 
            this.paramInfraredCode.Caption = "IR code";
            this.paramInfraredCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInfraredCode.Indent1 = 12;
            this.paramInfraredCode.Indent2 = 17;
            this.paramInfraredCode.Indent3 = 225;
            this.paramInfraredCode.Location = new System.Drawing.Point( 2, 108 );
            this.paramInfraredCode.Name = "paramInfraredCode";
            this.paramInfraredCode.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramInfraredCode.Parameter = ProjectorCommand.IRCode;
            this.paramInfraredCode.Size = new System.Drawing.Size( 275, 44 );
            this.paramInfraredCode.TabIndex = 2;
            this.paramInfraredCode.ValueEnum = 0;
            // 
            // parameterHeading7
            // 
            this.parameterHeading7.Caption = "Infrared Code";
            this.parameterHeading7.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading7.Image = ((System.Drawing.Image)(resources.GetObject( "parameterHeading7.Image" )));
            this.parameterHeading7.Indent1 = 3;
            this.parameterHeading7.Indent2 = 0;
            this.parameterHeading7.Location = new System.Drawing.Point( 2, 76 );
            this.parameterHeading7.Name = "parameterHeading7";
            this.parameterHeading7.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.parameterHeading7.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading7.Size = new System.Drawing.Size( 275, 32 );
            this.parameterHeading7.TabIndex = 4;
            this.parameterHeading7.ValueEnum = 0;
            // 
            // paramInfraredEnable
            // 
            this.paramInfraredEnable.Caption = "Enable IR remote";
            this.paramInfraredEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramInfraredEnable.Indent1 = 16;
            this.paramInfraredEnable.Indent2 = 0;
            this.paramInfraredEnable.Location = new System.Drawing.Point( 2, 40 );
            this.paramInfraredEnable.Name = "paramInfraredEnable";
            this.paramInfraredEnable.Parameter = ProjectorCommand.IREnable;
            this.paramInfraredEnable.Size = new System.Drawing.Size( 275, 36 );
            this.paramInfraredEnable.TabIndex = 1;
            this.paramInfraredEnable.ValueEnum = 0;
            // 
            // parameterHeading6
            // 
            this.parameterHeading6.Caption = "Infrared";
            this.parameterHeading6.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading6.Image = ((System.Drawing.Image)(resources.GetObject( "parameterHeading6.Image" )));
            this.parameterHeading6.Indent1 = 3;
            this.parameterHeading6.Indent2 = 0;
            this.parameterHeading6.Location = new System.Drawing.Point( 2, 8 );
            this.parameterHeading6.Name = "parameterHeading6";
            this.parameterHeading6.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading6.Size = new System.Drawing.Size( 275, 32 );
            this.parameterHeading6.TabIndex = 0;
            this.parameterHeading6.ValueEnum = 0;
            // 
            // taskPaneGeometry
            // 
            this.taskPaneGeometry.Controls.Add( this.groupGeometry );
            this.taskPaneGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneGeometry.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneGeometry.Name = "taskPaneGeometry";
            this.taskPaneGeometry.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneGeometry.TabIndex = 6;
            // 
            // groupGeometry
            // 
            this.groupGeometry.AutoScroll = true;
            this.groupGeometry.Controls.Add( this.linkGeometryWarp );
            this.groupGeometry.Controls.Add( this.linkGeometryBlanking );
            this.groupGeometry.Controls.Add( this.linkGeometrySizePos );
            this.groupGeometry.Controls.Add( this.parameterHeading1 );
            this.groupGeometry.Controls.Add( this.buttonResetDigitalZoom );
            this.groupGeometry.Controls.Add( this.paramDigitalScan );
            this.groupGeometry.Controls.Add( this.paramDigitalPan );
            this.groupGeometry.Controls.Add( this.paramDigitalZoom );
            this.groupGeometry.Controls.Add( this.headingDigitalZoom );
            this.groupGeometry.Controls.Add( this.paramOverscan );
            this.groupGeometry.Controls.Add( this.paramAspectRatio );
            this.groupGeometry.Controls.Add( this.headingGeometryGeneral );
            this.groupGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGeometry.Location = new System.Drawing.Point( 0, 0 );
            this.groupGeometry.Name = "groupGeometry";
            this.groupGeometry.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupGeometry.Size = new System.Drawing.Size( 279, 822 );
            this.groupGeometry.TabIndex = 0;
            // 
            // linkGeometryWarp
            // 
            this.linkGeometryWarp.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometryWarp.Caption = "Warp Settings";
            this.linkGeometryWarp.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometryWarp.Image = ((System.Drawing.Image)(resources.GetObject( "linkGeometryWarp.Image" )));
            this.linkGeometryWarp.Indent1 = 17;
            this.linkGeometryWarp.Indent2 = 0;
            this.linkGeometryWarp.Location = new System.Drawing.Point( 2, 361 );
            this.linkGeometryWarp.Name = "linkGeometryWarp";
            this.linkGeometryWarp.Size = new System.Drawing.Size( 275, 25 );
            this.linkGeometryWarp.TabIndex = 4;
            this.linkGeometryWarp.ValueEnum = 0;
            this.linkGeometryWarp.Clicked += new System.EventHandler( this.linkGeometryWarp_Clicked );
            // 
            // linkGeometryBlanking
            // 
            this.linkGeometryBlanking.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometryBlanking.Caption = "Adjust Blanking";
            this.linkGeometryBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometryBlanking.Image = ((System.Drawing.Image)(resources.GetObject( "linkGeometryBlanking.Image" )));
            this.linkGeometryBlanking.Indent1 = 17;
            this.linkGeometryBlanking.Indent2 = 0;
            this.linkGeometryBlanking.Location = new System.Drawing.Point( 2, 336 );
            this.linkGeometryBlanking.Name = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size = new System.Drawing.Size( 275, 25 );
            this.linkGeometryBlanking.TabIndex = 3;
            this.linkGeometryBlanking.ValueEnum = 0;
            this.linkGeometryBlanking.Clicked += new System.EventHandler( this.linkGeometryBlanking_Clicked );
            // 
            // linkGeometrySizePos
            // 
            this.linkGeometrySizePos.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometrySizePos.Caption = "Adjust Size and Position";
            this.linkGeometrySizePos.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometrySizePos.Image = ((System.Drawing.Image)(resources.GetObject( "linkGeometrySizePos.Image" )));
            this.linkGeometrySizePos.Indent1 = 17;
            this.linkGeometrySizePos.Indent2 = 0;
            this.linkGeometrySizePos.Location = new System.Drawing.Point( 2, 311 );
            this.linkGeometrySizePos.Name = "linkGeometrySizePos";
            this.linkGeometrySizePos.Size = new System.Drawing.Size( 275, 25 );
            this.linkGeometrySizePos.TabIndex = 2;
            this.linkGeometrySizePos.ValueEnum = 0;
            this.linkGeometrySizePos.Clicked += new System.EventHandler( this.linkGeometrySizePos_Clicked );
            // 
            // parameterHeading1
            // 
            this.parameterHeading1.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading1.Caption = "Further Settings";
            this.parameterHeading1.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading1.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)) );
            this.parameterHeading1.Indent1 = 3;
            this.parameterHeading1.Indent2 = 0;
            this.parameterHeading1.Location = new System.Drawing.Point( 2, 285 );
            this.parameterHeading1.Name = "parameterHeading1";
            this.parameterHeading1.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.parameterHeading1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading1.Size = new System.Drawing.Size( 275, 26 );
            this.parameterHeading1.TabIndex = 9;
            this.parameterHeading1.TabStop = false;
            this.parameterHeading1.ValueEnum = 0;
            // 
            // buttonResetDigitalZoom
            // 
            this.buttonResetDigitalZoom.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonResetDigitalZoom.ButtonWidth = 80;
            this.buttonResetDigitalZoom.Caption = "Reset";
            this.buttonResetDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonResetDigitalZoom.Indent1 = 8;
            this.buttonResetDigitalZoom.Indent2 = 0;
            this.buttonResetDigitalZoom.Location = new System.Drawing.Point( 2, 255 );
            this.buttonResetDigitalZoom.Name = "buttonResetDigitalZoom";
            this.buttonResetDigitalZoom.Size = new System.Drawing.Size( 275, 30 );
            this.buttonResetDigitalZoom.TabIndex = 18;
            this.buttonResetDigitalZoom.ValueEnum = 0;
            this.buttonResetDigitalZoom.Clicked += new System.EventHandler( this.buttonResetDigitalZoom_Click );
            // 
            // paramDigitalScan
            // 
            this.paramDigitalScan.Caption = "Scan";
            this.paramDigitalScan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalScan.Indent1 = 12;
            this.paramDigitalScan.Indent2 = 17;
            this.paramDigitalScan.Indent3 = 225;
            this.paramDigitalScan.Location = new System.Drawing.Point( 2, 215 );
            this.paramDigitalScan.Name = "paramDigitalScan";
            this.paramDigitalScan.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramDigitalScan.Parameter = ProjectorCommand.DigitalScan;
            this.paramDigitalScan.Size = new System.Drawing.Size( 275, 40 );
            this.paramDigitalScan.TabIndex = 16;
            this.paramDigitalScan.ValueEnum = 0;
            // 
            // paramDigitalPan
            // 
            this.paramDigitalPan.Caption = "Pan";
            this.paramDigitalPan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalPan.Indent1 = 12;
            this.paramDigitalPan.Indent2 = 17;
            this.paramDigitalPan.Indent3 = 225;
            this.paramDigitalPan.Location = new System.Drawing.Point( 2, 175 );
            this.paramDigitalPan.Name = "paramDigitalPan";
            this.paramDigitalPan.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramDigitalPan.Parameter = ProjectorCommand.DigitalPan;
            this.paramDigitalPan.Size = new System.Drawing.Size( 275, 40 );
            this.paramDigitalPan.TabIndex = 15;
            this.paramDigitalPan.ValueEnum = 0;
            // 
            // paramDigitalZoom
            // 
            this.paramDigitalZoom.Caption = "Zoom";
            this.paramDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalZoom.Indent1 = 12;
            this.paramDigitalZoom.Indent2 = 17;
            this.paramDigitalZoom.Indent3 = 225;
            this.paramDigitalZoom.Location = new System.Drawing.Point( 2, 135 );
            this.paramDigitalZoom.Name = "paramDigitalZoom";
            this.paramDigitalZoom.NUDIncrement = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.paramDigitalZoom.Parameter = ProjectorCommand.DigitalZoom;
            this.paramDigitalZoom.Size = new System.Drawing.Size( 275, 40 );
            this.paramDigitalZoom.TabIndex = 14;
            this.paramDigitalZoom.ValueEnum = 0;
            // 
            // headingDigitalZoom
            // 
            this.headingDigitalZoom.Caption = "Digital Zoom";
            this.headingDigitalZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDigitalZoom.Image = ((System.Drawing.Image)(resources.GetObject( "headingDigitalZoom.Image" )));
            this.headingDigitalZoom.Indent1 = 3;
            this.headingDigitalZoom.Indent2 = 0;
            this.headingDigitalZoom.Location = new System.Drawing.Point( 2, 103 );
            this.headingDigitalZoom.Name = "headingDigitalZoom";
            this.headingDigitalZoom.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingDigitalZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDigitalZoom.Size = new System.Drawing.Size( 275, 32 );
            this.headingDigitalZoom.TabIndex = 13;
            this.headingDigitalZoom.ValueEnum = 0;
            // 
            // paramOverscan
            // 
            this.paramOverscan.BackColor = System.Drawing.Color.Transparent;
            this.paramOverscan.Caption = "Overscan";
            this.paramOverscan.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramOverscan.Indent1 = 12;
            this.paramOverscan.Indent2 = 122;
            this.paramOverscan.Indent3 = 248;
            this.paramOverscan.Location = new System.Drawing.Point( 2, 68 );
            this.paramOverscan.Name = "paramOverscan";
            this.paramOverscan.Parameter = ProjectorCommand.Overscan;
            this.paramOverscan.Size = new System.Drawing.Size( 275, 35 );
            this.paramOverscan.TabIndex = 12;
            this.paramOverscan.ValueEnum = 0;
            // 
            // paramAspectRatio
            // 
            this.paramAspectRatio.BackColor = System.Drawing.Color.Transparent;
            this.paramAspectRatio.DisplayNames = new string[] {
        "5:4",
        "4:3",
        "16:10",
        "16:9",
        "1.88",
        "2.35",
        "TheaterScope",
        "Source",
        "Unscaled"};
            this.paramAspectRatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAspectRatio.Indent1 = 12;
            this.paramAspectRatio.Indent2 = 122;
            this.paramAspectRatio.Indent3 = 248;
            this.paramAspectRatio.Location = new System.Drawing.Point( 2, 41 );
            this.paramAspectRatio.Name = "paramAspectRatio";
            this.paramAspectRatio.Parameter = ProjectorCommand.AspectRatio;
            this.paramAspectRatio.Size = new System.Drawing.Size( 275, 27 );
            this.paramAspectRatio.TabIndex = 0;
            this.paramAspectRatio.ValueEnum = 0;
            // 
            // headingGeometryGeneral
            // 
            this.headingGeometryGeneral.BackColor = System.Drawing.Color.Transparent;
            this.headingGeometryGeneral.Caption = "General Settings";
            this.headingGeometryGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingGeometryGeneral.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)) );
            this.headingGeometryGeneral.Image = ((System.Drawing.Image)(resources.GetObject( "headingGeometryGeneral.Image" )));
            this.headingGeometryGeneral.Indent1 = 3;
            this.headingGeometryGeneral.Indent2 = 0;
            this.headingGeometryGeneral.Location = new System.Drawing.Point( 2, 9 );
            this.headingGeometryGeneral.Name = "headingGeometryGeneral";
            this.headingGeometryGeneral.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 9 );
            this.headingGeometryGeneral.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingGeometryGeneral.Size = new System.Drawing.Size( 275, 32 );
            this.headingGeometryGeneral.TabIndex = 0;
            this.headingGeometryGeneral.TabStop = false;
            this.headingGeometryGeneral.ValueEnum = 0;
            // 
            // taskPaneErrorInformation
            // 
            this.taskPaneErrorInformation.Controls.Add( this.groupErrorInformation );
            this.taskPaneErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneErrorInformation.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneErrorInformation.Name = "taskPaneErrorInformation";
            this.taskPaneErrorInformation.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneErrorInformation.TabIndex = 34;
            this.taskPaneErrorInformation.Visible = false;
            // 
            // groupErrorInformation
            // 
            this.groupErrorInformation.AutoScroll = true;
            this.groupErrorInformation.Controls.Add( this.paramErrorCode );
            this.groupErrorInformation.Controls.Add( this.paramErrorStatus );
            this.groupErrorInformation.Controls.Add( this.headingStatus );
            this.groupErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupErrorInformation.Location = new System.Drawing.Point( 0, 0 );
            this.groupErrorInformation.Name = "groupErrorInformation";
            this.groupErrorInformation.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.groupErrorInformation.Size = new System.Drawing.Size( 279, 822 );
            this.groupErrorInformation.TabIndex = 0;
            // 
            // paramErrorCode
            // 
            this.paramErrorCode.Caption = "Error Code";
            this.paramErrorCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramErrorCode.Indent1 = 12;
            this.paramErrorCode.Indent2 = 109;
            this.paramErrorCode.Location = new System.Drawing.Point( 2, 68 );
            this.paramErrorCode.Name = "paramErrorCode";
            this.paramErrorCode.Parameter = ProjectorCommand.ErrorCode;
            this.paramErrorCode.Size = new System.Drawing.Size( 275, 35 );
            this.paramErrorCode.TabIndex = 27;
            this.paramErrorCode.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)) );
            this.paramErrorCode.ValueEnum = 0;
            // 
            // paramErrorStatus
            // 
            this.paramErrorStatus.Caption = "Status";
            this.paramErrorStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramErrorStatus.Indent1 = 12;
            this.paramErrorStatus.Indent2 = 109;
            this.paramErrorStatus.Location = new System.Drawing.Point( 2, 41 );
            this.paramErrorStatus.Name = "paramErrorStatus";
            this.paramErrorStatus.Parameter = ProjectorCommand.ErrorStatus;
            this.paramErrorStatus.Size = new System.Drawing.Size( 275, 27 );
            this.paramErrorStatus.TabIndex = 26;
            this.paramErrorStatus.TextFont = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)) );
            this.paramErrorStatus.ValueEnum = 0;
            // 
            // headingStatus
            // 
            this.headingStatus.BackColor = System.Drawing.Color.Transparent;
            this.headingStatus.Caption = "Error Information";
            this.headingStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingStatus.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)) );
            this.headingStatus.Image = ((System.Drawing.Image)(resources.GetObject( "headingStatus.Image" )));
            this.headingStatus.Indent1 = 3;
            this.headingStatus.Indent2 = 0;
            this.headingStatus.Location = new System.Drawing.Point( 2, 9 );
            this.headingStatus.Name = "headingStatus";
            this.headingStatus.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 8 );
            this.headingStatus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingStatus.Size = new System.Drawing.Size( 275, 32 );
            this.headingStatus.TabIndex = 25;
            this.headingStatus.TabStop = false;
            this.headingStatus.ValueEnum = 0;
            // 
            // taskPaneColorMaxTCGD2
            // 
            this.taskPaneColorMaxTCGD2.Controls.Add( this.parameterGroup4 );
            this.taskPaneColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMaxTCGD2.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneColorMaxTCGD2.Name = "taskPaneColorMaxTCGD2";
            this.taskPaneColorMaxTCGD2.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneColorMaxTCGD2.TabIndex = 42;
            this.taskPaneColorMaxTCGD2.Visible = false;
            // 
            // parameterGroup4
            // 
            this.parameterGroup4.AutoScroll = true;
            this.parameterGroup4.Controls.Add( this.btnResetTCGD2 );
            this.parameterGroup4.Controls.Add( this.btnSendTCGD2 );
            this.parameterGroup4.Controls.Add( this.panel4 );
            this.parameterGroup4.Controls.Add( this.parameterHeading8 );
            this.parameterGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup4.Location = new System.Drawing.Point( 0, 0 );
            this.parameterGroup4.Name = "parameterGroup4";
            this.parameterGroup4.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.parameterGroup4.Size = new System.Drawing.Size( 279, 822 );
            this.parameterGroup4.TabIndex = 0;
            // 
            // btnResetTCGD2
            // 
            this.btnResetTCGD2.Image = ((System.Drawing.Image)(resources.GetObject( "btnResetTCGD2.Image" )));
            this.btnResetTCGD2.Location = new System.Drawing.Point( 138, 277 );
            this.btnResetTCGD2.Name = "btnResetTCGD2";
            this.btnResetTCGD2.Size = new System.Drawing.Size( 115, 40 );
            this.btnResetTCGD2.TabIndex = 8;
            this.btnResetTCGD2.Text = "Reset Gamut";
            this.btnResetTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResetTCGD2.UseVisualStyleBackColor = true;
            this.btnResetTCGD2.Click += new System.EventHandler( this.btnResetTCGD2_Click );
            // 
            // btnSendTCGD2
            // 
            this.btnSendTCGD2.Image = ((System.Drawing.Image)(resources.GetObject( "btnSendTCGD2.Image" )));
            this.btnSendTCGD2.Location = new System.Drawing.Point( 17, 277 );
            this.btnSendTCGD2.Name = "btnSendTCGD2";
            this.btnSendTCGD2.Size = new System.Drawing.Size( 115, 40 );
            this.btnSendTCGD2.TabIndex = 6;
            this.btnSendTCGD2.Text = "Send Gamut";
            this.btnSendTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendTCGD2.UseVisualStyleBackColor = true;
            this.btnSendTCGD2.Click += new System.EventHandler( this.btnSendTCGD2_Click );
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add( this.tableLayoutPanel3 );
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point( 2, 37 );
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size( 275, 231 );
            this.panel4.TabIndex = 9;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 80F ) );
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel3.Controls.Add( this.label12, 0, 0 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDWY2, 2, 3 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDRX2, 1, 0 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDWX2, 1, 3 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDRY2, 2, 0 );
            this.tableLayoutPanel3.Controls.Add( this.label13, 0, 3 );
            this.tableLayoutPanel3.Controls.Add( this.label14, 0, 1 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDBY2, 2, 2 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDGX2, 1, 1 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDBX2, 1, 2 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDGY2, 2, 1 );
            this.tableLayoutPanel3.Controls.Add( this.label15, 0, 2 );
            this.tableLayoutPanel3.Controls.Add( this.label16, 0, 4 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDMX2, 1, 4 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDMY2, 2, 4 );
            this.tableLayoutPanel3.Controls.Add( this.label17, 0, 5 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDYX2, 1, 5 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDYY2, 2, 5 );
            this.tableLayoutPanel3.Controls.Add( this.label18, 0, 6 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDCX2, 1, 6 );
            this.tableLayoutPanel3.Controls.Add( this.nudTCGDCY2, 2, 6 );
            this.tableLayoutPanel3.Location = new System.Drawing.Point( 15, 6 );
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
            this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 29F ) );
            this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
            this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 51F ) );
            this.tableLayoutPanel3.Size = new System.Drawing.Size( 236, 216 );
            this.tableLayoutPanel3.TabIndex = 6;
            this.tableLayoutPanel3.Tag = "XC";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point( 4, 1 );
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size( 74, 26 );
            this.label12.TabIndex = 0;
            this.label12.Text = "Red";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY2
            // 
            this.nudTCGDWY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWY2.DecimalPlaces = 3;
            this.nudTCGDWY2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDWY2.Location = new System.Drawing.Point( 150, 94 );
            this.nudTCGDWY2.Maximum = new decimal( new int[] {
            45,
            0,
            0,
            131072} );
            this.nudTCGDWY2.Minimum = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            this.nudTCGDWY2.Name = "nudTCGDWY2";
            this.nudTCGDWY2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDWY2.TabIndex = 7;
            this.nudTCGDWY2.Value = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            // 
            // nudTCGDRX2
            // 
            this.nudTCGDRX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX2.DecimalPlaces = 3;
            this.nudTCGDRX2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDRX2.Location = new System.Drawing.Point( 85, 4 );
            this.nudTCGDRX2.Maximum = new decimal( new int[] {
            75,
            0,
            0,
            131072} );
            this.nudTCGDRX2.Minimum = new decimal( new int[] {
            55,
            0,
            0,
            131072} );
            this.nudTCGDRX2.Name = "nudTCGDRX2";
            this.nudTCGDRX2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDRX2.TabIndex = 0;
            this.nudTCGDRX2.Value = new decimal( new int[] {
            55,
            0,
            0,
            131072} );
            // 
            // nudTCGDWX2
            // 
            this.nudTCGDWX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX2.DecimalPlaces = 3;
            this.nudTCGDWX2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDWX2.Location = new System.Drawing.Point( 85, 94 );
            this.nudTCGDWX2.Maximum = new decimal( new int[] {
            45,
            0,
            0,
            131072} );
            this.nudTCGDWX2.Minimum = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            this.nudTCGDWX2.Name = "nudTCGDWX2";
            this.nudTCGDWX2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDWX2.TabIndex = 6;
            this.nudTCGDWX2.Value = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            // 
            // nudTCGDRY2
            // 
            this.nudTCGDRY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY2.DecimalPlaces = 3;
            this.nudTCGDRY2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDRY2.Location = new System.Drawing.Point( 150, 4 );
            this.nudTCGDRY2.Maximum = new decimal( new int[] {
            45,
            0,
            0,
            131072} );
            this.nudTCGDRY2.Minimum = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            this.nudTCGDRY2.Name = "nudTCGDRY2";
            this.nudTCGDRY2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDRY2.TabIndex = 1;
            this.nudTCGDRY2.Value = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point( 4, 91 );
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size( 74, 26 );
            this.label13.TabIndex = 29;
            this.label13.Text = "White";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point( 4, 31 );
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size( 74, 26 );
            this.label14.TabIndex = 23;
            this.label14.Text = "Green";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY2
            // 
            this.nudTCGDBY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBY2.DecimalPlaces = 3;
            this.nudTCGDBY2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDBY2.Location = new System.Drawing.Point( 150, 64 );
            this.nudTCGDBY2.Maximum = new decimal( new int[] {
            12,
            0,
            0,
            131072} );
            this.nudTCGDBY2.Name = "nudTCGDBY2";
            this.nudTCGDBY2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDBY2.TabIndex = 5;
            // 
            // nudTCGDGX2
            // 
            this.nudTCGDGX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGX2.DecimalPlaces = 3;
            this.nudTCGDGX2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDGX2.Location = new System.Drawing.Point( 85, 34 );
            this.nudTCGDGX2.Maximum = new decimal( new int[] {
            4,
            0,
            0,
            65536} );
            this.nudTCGDGX2.Minimum = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            this.nudTCGDGX2.Name = "nudTCGDGX2";
            this.nudTCGDGX2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDGX2.TabIndex = 2;
            this.nudTCGDGX2.Value = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            // 
            // nudTCGDBX2
            // 
            this.nudTCGDBX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBX2.DecimalPlaces = 3;
            this.nudTCGDBX2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDBX2.Location = new System.Drawing.Point( 85, 64 );
            this.nudTCGDBX2.Maximum = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            this.nudTCGDBX2.Minimum = new decimal( new int[] {
            5,
            0,
            0,
            131072} );
            this.nudTCGDBX2.Name = "nudTCGDBX2";
            this.nudTCGDBX2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDBX2.TabIndex = 4;
            this.nudTCGDBX2.Value = new decimal( new int[] {
            5,
            0,
            0,
            131072} );
            // 
            // nudTCGDGY2
            // 
            this.nudTCGDGY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGY2.DecimalPlaces = 3;
            this.nudTCGDGY2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDGY2.Location = new System.Drawing.Point( 150, 34 );
            this.nudTCGDGY2.Maximum = new decimal( new int[] {
            75,
            0,
            0,
            131072} );
            this.nudTCGDGY2.Minimum = new decimal( new int[] {
            4,
            0,
            0,
            65536} );
            this.nudTCGDGY2.Name = "nudTCGDGY2";
            this.nudTCGDGY2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDGY2.TabIndex = 3;
            this.nudTCGDGY2.Value = new decimal( new int[] {
            4,
            0,
            0,
            65536} );
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point( 4, 61 );
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size( 74, 26 );
            this.label15.TabIndex = 26;
            this.label15.Text = "Blue";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point( 4, 122 );
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size( 74, 26 );
            this.label16.TabIndex = 29;
            this.label16.Text = "Magenta";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDMX2
            // 
            this.nudTCGDMX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMX2.DecimalPlaces = 3;
            this.nudTCGDMX2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDMX2.Location = new System.Drawing.Point( 85, 125 );
            this.nudTCGDMX2.Name = "nudTCGDMX2";
            this.nudTCGDMX2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDMX2.TabIndex = 6;
            this.nudTCGDMX2.Value = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            // 
            // nudTCGDMY2
            // 
            this.nudTCGDMY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMY2.DecimalPlaces = 3;
            this.nudTCGDMY2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDMY2.Location = new System.Drawing.Point( 150, 125 );
            this.nudTCGDMY2.Name = "nudTCGDMY2";
            this.nudTCGDMY2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDMY2.TabIndex = 7;
            this.nudTCGDMY2.Value = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point( 4, 152 );
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size( 74, 26 );
            this.label17.TabIndex = 29;
            this.label17.Text = "Yellow";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDYX2
            // 
            this.nudTCGDYX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYX2.DecimalPlaces = 3;
            this.nudTCGDYX2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDYX2.Location = new System.Drawing.Point( 85, 155 );
            this.nudTCGDYX2.Name = "nudTCGDYX2";
            this.nudTCGDYX2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDYX2.TabIndex = 6;
            this.nudTCGDYX2.Value = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            // 
            // nudTCGDYY2
            // 
            this.nudTCGDYY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYY2.DecimalPlaces = 3;
            this.nudTCGDYY2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDYY2.Location = new System.Drawing.Point( 150, 155 );
            this.nudTCGDYY2.Name = "nudTCGDYY2";
            this.nudTCGDYY2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDYY2.TabIndex = 7;
            this.nudTCGDYY2.Value = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point( 4, 183 );
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size( 74, 26 );
            this.label18.TabIndex = 29;
            this.label18.Text = "Cyan";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDCX2
            // 
            this.nudTCGDCX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCX2.DecimalPlaces = 3;
            this.nudTCGDCX2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDCX2.Location = new System.Drawing.Point( 85, 186 );
            this.nudTCGDCX2.Name = "nudTCGDCX2";
            this.nudTCGDCX2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDCX2.TabIndex = 6;
            this.nudTCGDCX2.Value = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            // 
            // nudTCGDCY2
            // 
            this.nudTCGDCY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCY2.DecimalPlaces = 3;
            this.nudTCGDCY2.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDCY2.Location = new System.Drawing.Point( 150, 186 );
            this.nudTCGDCY2.Name = "nudTCGDCY2";
            this.nudTCGDCY2.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDCY2.TabIndex = 7;
            this.nudTCGDCY2.Value = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            // 
            // parameterHeading8
            // 
            this.parameterHeading8.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading8.Caption = "TCGD User 2 Data";
            this.parameterHeading8.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading8.Font = new System.Drawing.Font( "Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)) );
            this.parameterHeading8.Image = ((System.Drawing.Image)(resources.GetObject( "parameterHeading8.Image" )));
            this.parameterHeading8.Indent1 = 3;
            this.parameterHeading8.Indent2 = 0;
            this.parameterHeading8.Location = new System.Drawing.Point( 2, 9 );
            this.parameterHeading8.Name = "parameterHeading8";
            this.parameterHeading8.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 12 );
            this.parameterHeading8.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading8.Size = new System.Drawing.Size( 275, 28 );
            this.parameterHeading8.TabIndex = 7;
            this.parameterHeading8.TabStop = false;
            this.parameterHeading8.ValueEnum = 0;
            // 
            // taskPaneColorMaxTCGD1
            // 
            this.taskPaneColorMaxTCGD1.Controls.Add( this.parameterGroup3 );
            this.taskPaneColorMaxTCGD1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMaxTCGD1.Location = new System.Drawing.Point( 0, 0 );
            this.taskPaneColorMaxTCGD1.Name = "taskPaneColorMaxTCGD1";
            this.taskPaneColorMaxTCGD1.Size = new System.Drawing.Size( 279, 822 );
            this.taskPaneColorMaxTCGD1.TabIndex = 41;
            this.taskPaneColorMaxTCGD1.Visible = false;
            // 
            // parameterGroup3
            // 
            this.parameterGroup3.AutoScroll = true;
            this.parameterGroup3.Controls.Add( this.btnResetTCGD1 );
            this.parameterGroup3.Controls.Add( this.btnSendTCGD1 );
            this.parameterGroup3.Controls.Add( this.panel2 );
            this.parameterGroup3.Controls.Add( this.parameterHeading2 );
            this.parameterGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup3.Location = new System.Drawing.Point( 0, 0 );
            this.parameterGroup3.Name = "parameterGroup3";
            this.parameterGroup3.Padding = new System.Windows.Forms.Padding( 2, 9, 2, 2 );
            this.parameterGroup3.Size = new System.Drawing.Size( 279, 822 );
            this.parameterGroup3.TabIndex = 0;
            // 
            // btnResetTCGD1
            // 
            this.btnResetTCGD1.Image = ((System.Drawing.Image)(resources.GetObject( "btnResetTCGD1.Image" )));
            this.btnResetTCGD1.Location = new System.Drawing.Point( 138, 277 );
            this.btnResetTCGD1.Name = "btnResetTCGD1";
            this.btnResetTCGD1.Size = new System.Drawing.Size( 115, 40 );
            this.btnResetTCGD1.TabIndex = 4;
            this.btnResetTCGD1.Text = "Reset Gamut";
            this.btnResetTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResetTCGD1.UseVisualStyleBackColor = true;
            this.btnResetTCGD1.Click += new System.EventHandler( this.btnResetTCGD1_Click );
            // 
            // btnSendTCGD1
            // 
            this.btnSendTCGD1.Image = ((System.Drawing.Image)(resources.GetObject( "btnSendTCGD1.Image" )));
            this.btnSendTCGD1.Location = new System.Drawing.Point( 17, 277 );
            this.btnSendTCGD1.Name = "btnSendTCGD1";
            this.btnSendTCGD1.Size = new System.Drawing.Size( 115, 40 );
            this.btnSendTCGD1.TabIndex = 2;
            this.btnSendTCGD1.Text = "Send Gamut";
            this.btnSendTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendTCGD1.UseVisualStyleBackColor = true;
            this.btnSendTCGD1.Click += new System.EventHandler( this.btnSendTCGD1_Click );
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add( this.tableLayoutPanel2 );
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point( 2, 37 );
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size( 275, 231 );
            this.panel2.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 80F ) );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel2.Controls.Add( this.label5, 0, 0 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDWY1, 2, 3 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDRX1, 1, 0 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDWX1, 1, 3 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDRY1, 2, 0 );
            this.tableLayoutPanel2.Controls.Add( this.label6, 0, 3 );
            this.tableLayoutPanel2.Controls.Add( this.label7, 0, 1 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDBY1, 2, 2 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDGX1, 1, 1 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDBX1, 1, 2 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDGY1, 2, 1 );
            this.tableLayoutPanel2.Controls.Add( this.label8, 0, 2 );
            this.tableLayoutPanel2.Controls.Add( this.label9, 0, 4 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDMX1, 1, 4 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDMY1, 2, 4 );
            this.tableLayoutPanel2.Controls.Add( this.label10, 0, 5 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDYX1, 1, 5 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDYY1, 2, 5 );
            this.tableLayoutPanel2.Controls.Add( this.label11, 0, 6 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDCX1, 1, 6 );
            this.tableLayoutPanel2.Controls.Add( this.nudTCGDCY1, 2, 6 );
            this.tableLayoutPanel2.Location = new System.Drawing.Point( 15, 6 );
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 29F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 51F ) );
            this.tableLayoutPanel2.Size = new System.Drawing.Size( 236, 216 );
            this.tableLayoutPanel2.TabIndex = 6;
            this.tableLayoutPanel2.Tag = "XC";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point( 4, 1 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size( 74, 26 );
            this.label5.TabIndex = 0;
            this.label5.Text = "Red";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY1
            // 
            this.nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWY1.DecimalPlaces = 3;
            this.nudTCGDWY1.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDWY1.Location = new System.Drawing.Point( 150, 94 );
            this.nudTCGDWY1.Maximum = new decimal( new int[] {
            45,
            0,
            0,
            131072} );
            this.nudTCGDWY1.Minimum = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            this.nudTCGDWY1.Name = "nudTCGDWY1";
            this.nudTCGDWY1.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDWY1.TabIndex = 7;
            this.nudTCGDWY1.Value = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            // 
            // nudTCGDRX1
            // 
            this.nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX1.DecimalPlaces = 3;
            this.nudTCGDRX1.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDRX1.Location = new System.Drawing.Point( 85, 4 );
            this.nudTCGDRX1.Maximum = new decimal( new int[] {
            75,
            0,
            0,
            131072} );
            this.nudTCGDRX1.Minimum = new decimal( new int[] {
            55,
            0,
            0,
            131072} );
            this.nudTCGDRX1.Name = "nudTCGDRX1";
            this.nudTCGDRX1.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDRX1.TabIndex = 0;
            this.nudTCGDRX1.Value = new decimal( new int[] {
            55,
            0,
            0,
            131072} );
            // 
            // nudTCGDWX1
            // 
            this.nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX1.DecimalPlaces = 3;
            this.nudTCGDWX1.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDWX1.Location = new System.Drawing.Point( 85, 94 );
            this.nudTCGDWX1.Maximum = new decimal( new int[] {
            45,
            0,
            0,
            131072} );
            this.nudTCGDWX1.Minimum = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            this.nudTCGDWX1.Name = "nudTCGDWX1";
            this.nudTCGDWX1.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDWX1.TabIndex = 6;
            this.nudTCGDWX1.Value = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            // 
            // nudTCGDRY1
            // 
            this.nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY1.DecimalPlaces = 3;
            this.nudTCGDRY1.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDRY1.Location = new System.Drawing.Point( 150, 4 );
            this.nudTCGDRY1.Maximum = new decimal( new int[] {
            45,
            0,
            0,
            131072} );
            this.nudTCGDRY1.Minimum = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            this.nudTCGDRY1.Name = "nudTCGDRY1";
            this.nudTCGDRY1.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDRY1.TabIndex = 1;
            this.nudTCGDRY1.Value = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point( 4, 91 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size( 74, 26 );
            this.label6.TabIndex = 29;
            this.label6.Text = "White";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point( 4, 31 );
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size( 74, 26 );
            this.label7.TabIndex = 23;
            this.label7.Text = "Green";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY1
            // 
            this.nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBY1.DecimalPlaces = 3;
            this.nudTCGDBY1.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDBY1.Location = new System.Drawing.Point( 150, 64 );
            this.nudTCGDBY1.Maximum = new decimal( new int[] {
            12,
            0,
            0,
            131072} );
            this.nudTCGDBY1.Name = "nudTCGDBY1";
            this.nudTCGDBY1.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDBY1.TabIndex = 5;
            // 
            // nudTCGDGX1
            // 
            this.nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGX1.DecimalPlaces = 3;
            this.nudTCGDGX1.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDGX1.Location = new System.Drawing.Point( 85, 34 );
            this.nudTCGDGX1.Maximum = new decimal( new int[] {
            4,
            0,
            0,
            65536} );
            this.nudTCGDGX1.Minimum = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            this.nudTCGDGX1.Name = "nudTCGDGX1";
            this.nudTCGDGX1.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDGX1.TabIndex = 2;
            this.nudTCGDGX1.Value = new decimal( new int[] {
            2,
            0,
            0,
            65536} );
            // 
            // nudTCGDBX1
            // 
            this.nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBX1.DecimalPlaces = 3;
            this.nudTCGDBX1.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDBX1.Location = new System.Drawing.Point( 85, 64 );
            this.nudTCGDBX1.Maximum = new decimal( new int[] {
            25,
            0,
            0,
            131072} );
            this.nudTCGDBX1.Minimum = new decimal( new int[] {
            5,
            0,
            0,
            131072} );
            this.nudTCGDBX1.Name = "nudTCGDBX1";
            this.nudTCGDBX1.Size = new System.Drawing.Size( 58, 23 );
            this.nudTCGDBX1.TabIndex = 4;
            this.nudTCGDBX1.Value = new decimal( new int[] {
            5,
            0,
            0,
            131072} );
            // 
            // nudTCGDGY1
            // 
            this.nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGY1.DecimalPlaces = 3;
            this.nudTCGDGY1.Increment = new decimal( new int[] {
            1,
            0,
            0,
            131072} );
            this.nudTCGDGY1.Location = new System.Drawing.Point( 150, 34 );
            this.nudTCGDGY1.Maximum = new decimal( new int[] {
            75,
            0,
            0,
            131072} );
            this.nudTCGDGY1.Minimum = new decimal( new int[] {
            4,
            0,
            0,
            65536} );
        }

        #endregion
        #endregion
    }
}
