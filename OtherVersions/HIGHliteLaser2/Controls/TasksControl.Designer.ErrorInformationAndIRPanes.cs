using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRATEREX.Shared;
using DRATEREX.Projector;
using DRATEREX.Controls;

namespace DRATEREX.Controls.HighLiteLaser2
{
    #region TasksControl

    [ToolboxItem(false)]
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region private void InitializeComponentPart8()

        private void InitializeComponentPart8()
        {
            #region groupIR initialization

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            this.groupIR.Controls.Add(this.buttonInfraredReset);
            this.groupIR.Controls.Add(this.paramInfraredCode);
            this.groupIR.Controls.Add(this.parameterHeading7);
            this.groupIR.Controls.Add(this.paramInfraredEnable);
            this.groupIR.Controls.Add(this.parameterHeading6);
            this.groupIR.Dock = DockStyle.Fill;
            this.groupIR.Location = new System.Drawing.Point(0, 0);
            this.groupIR.Name = "groupIR";
            this.groupIR.Padding = new Padding(2, 8, 2, 2);
            this.groupIR.Size = new System.Drawing.Size(279, 822);
            this.groupIR.TabIndex = 0;

            this.buttonInfraredReset.ButtonAlignment = HorizontalAlignment.Right;
            this.buttonInfraredReset.ButtonWidth = 78;
            this.buttonInfraredReset.Caption = "Reset";
            this.buttonInfraredReset.Dock = DockStyle.Top;
            this.buttonInfraredReset.Indent1 = 8;
            this.buttonInfraredReset.Indent2 = 0;
            this.buttonInfraredReset.Location = new System.Drawing.Point(2, 152);
            this.buttonInfraredReset.Name = "buttonInfraredReset";
            this.buttonInfraredReset.Size = new System.Drawing.Size(275, 30);
            this.buttonInfraredReset.TabIndex = 3;
            this.buttonInfraredReset.Clicked += new EventHandler(this.buttonInfraredReset_Clicked);

            this.paramInfraredCode.Caption = "IR code";
            this.paramInfraredCode.Dock = DockStyle.Top;
            this.paramInfraredCode.Indent1 = 12;
            this.paramInfraredCode.Indent2 = 17;
            this.paramInfraredCode.Indent3 = 225;
            this.paramInfraredCode.Location = new System.Drawing.Point(2, 108);
            this.paramInfraredCode.Name = "paramInfraredCode";
            this.paramInfraredCode.NUDIncrement = new decimal(new int[] { 1, 0, 0, 0 });
            this.paramInfraredCode.Parameter = ProjectorParameter.InfraredCode;
            this.paramInfraredCode.Size = new System.Drawing.Size(275, 44);
            this.paramInfraredCode.TabIndex = 2;

            this.parameterHeading7.Caption = "Infrared Code";
            this.parameterHeading7.Dock = DockStyle.Top;
            this.parameterHeading7.Image = (System.Drawing.Image)resources.GetObject("parameterHeading7.Image");
            this.parameterHeading7.Indent1 = 3;
            this.parameterHeading7.Indent2 = 0;
            this.parameterHeading7.Location = new System.Drawing.Point(2, 76);
            this.parameterHeading7.Name = "parameterHeading7";
            this.parameterHeading7.Padding = new Padding(0, 0, 0, 8);
            this.parameterHeading7.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading7.Size = new System.Drawing.Size(275, 32);
            this.parameterHeading7.TabIndex = 4;

            this.paramInfraredEnable.Caption = "Enable IR remote";
            this.paramInfraredEnable.Dock = DockStyle.Top;
            this.paramInfraredEnable.Indent1 = 16;
            this.paramInfraredEnable.Indent2 = 0;
            this.paramInfraredEnable.Location = new System.Drawing.Point(2, 40);
            this.paramInfraredEnable.Name = "paramInfraredEnable";
            this.paramInfraredEnable.Parameter = ProjectorParameter.InfraredReceiverEnable;
            this.paramInfraredEnable.Size = new System.Drawing.Size(275, 36);
            this.paramInfraredEnable.TabIndex = 1;

            this.parameterHeading6.Caption = "Infrared";
            this.parameterHeading6.Dock = DockStyle.Top;
            this.parameterHeading6.Image = (System.Drawing.Image)resources.GetObject("parameterHeading6.Image");
            this.parameterHeading6.Indent1 = 3;
            this.parameterHeading6.Indent2 = 0;
            this.parameterHeading6.Location = new System.Drawing.Point(2, 8);
            this.parameterHeading6.Name = "parameterHeading6";
            this.parameterHeading6.Padding = new Padding(0, 0, 0, 8);
            this.parameterHeading6.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading6.Size = new System.Drawing.Size(275, 32);
            this.parameterHeading6.TabIndex = 0;

            #endregion groupIR initialization

            #region groupErrorInformation initialization

            this.taskPaneErrorInformation.Controls.Add(this.groupErrorInformation);
            this.taskPaneErrorInformation.Dock = DockStyle.Fill;
            this.taskPaneErrorInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneErrorInformation.Name = "taskPaneErrorInformation";
            this.taskPaneErrorInformation.Size = new System.Drawing.Size(279, 822);
            this.taskPaneErrorInformation.TabIndex = 34;
            this.taskPaneErrorInformation.Visible = false;

            this.groupErrorInformation.Controls.Add(this.paramErrorCode);
            this.groupErrorInformation.Controls.Add(this.paramErrorStatus);
            this.groupErrorInformation.Controls.Add(this.headingStatus);

            this.groupErrorInformation.Dock = DockStyle.Fill;
            this.groupErrorInformation.Location = new System.Drawing.Point(0, 0);
            this.groupErrorInformation.Name = "groupErrorInformation";
            this.groupErrorInformation.Padding = new Padding(2, 9, 2, 2);
            this.groupErrorInformation.Size = new System.Drawing.Size(279, 822);
            this.groupErrorInformation.TabIndex = 0;

            this.paramErrorCode.Caption = "Error Code";
            this.paramErrorCode.Dock = DockStyle.Top;
            this.paramErrorCode.Indent1 = 12;
            this.paramErrorCode.Indent2 = 109;
            this.paramErrorCode.Location = new System.Drawing.Point(2, 68);
            this.paramErrorCode.Name = "paramErrorCode";
            this.paramErrorCode.Parameter = ProjectorParameter.Error;
            this.paramErrorCode.Size = new System.Drawing.Size(275, 35);
            this.paramErrorCode.TabIndex = 27;
            this.paramErrorCode.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.paramErrorStatus.Caption = "Status";
            this.paramErrorStatus.Dock = DockStyle.Top;
            this.paramErrorStatus.Indent1 = 12;
            this.paramErrorStatus.Indent2 = 109;
            this.paramErrorStatus.Location = new System.Drawing.Point(2, 41);
            this.paramErrorStatus.Name = "paramErrorStatus";
            this.paramErrorStatus.Parameter = ProjectorParameter.Status;
            this.paramErrorStatus.Size = new System.Drawing.Size(275, 27);
            this.paramErrorStatus.TabIndex = 26;
            this.paramErrorStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.headingStatus.BackColor = System.Drawing.Color.Transparent;
            this.headingStatus.Caption = "Error Information";
            this.headingStatus.Dock = DockStyle.Top;
            this.headingStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingStatus.Image = (System.Drawing.Image)resources.GetObject("headingStatus.Image");
            this.headingStatus.Indent1 = 3;
            this.headingStatus.Indent2 = 0;
            this.headingStatus.Location = new System.Drawing.Point(2, 9);
            this.headingStatus.Name = "headingStatus";
            this.headingStatus.Padding = new Padding(0, 0, 0, 8);
            this.headingStatus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingStatus.Size = new System.Drawing.Size(275, 32);
            this.headingStatus.TabIndex = 25;
            this.headingStatus.TabStop = false;

            #endregion groupErrorInformation initialization

            #region TasksControl initialization

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(panelGroupContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "TasksControl";
            this.Size = new System.Drawing.Size(279, 822);

            #endregion TasksControl initialization

            #region Resume Layouts

            panelGroupContainer.ResumeLayout(false);

            taskPane3D.ResumeLayout(false);
            this.group3D.ResumeLayout(false);
            taskPaneSetup.ResumeLayout(false);
            this.groupSetup.ResumeLayout(false);
            taskPaneSystemInformation.ResumeLayout(false);
            this.groupSystemInformation.ResumeLayout(false);
            taskPaneThermalInformation.ResumeLayout(false);
            this.groupThermalInformation.ResumeLayout(false);
            taskPaneManualColorMatching.ResumeLayout(false);
            this.groupManualColorMatching.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorWB)).EndInit();
            this.expandableContainerColorWB.ResumeLayout(false);
            this.expandableContainerColorWB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorYellow)).EndInit();
            this.expandableContainerColorYellow.ResumeLayout(false);
            this.expandableContainerColorYellow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorMagenta)).EndInit();
            this.expandableContainerColorMagenta.ResumeLayout(false);
            this.expandableContainerColorMagenta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorCyan)).EndInit();
            this.expandableContainerColorCyan.ResumeLayout(false);
            this.expandableContainerColorCyan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorBlue)).EndInit();
            this.expandableContainerColorBlue.ResumeLayout(false);
            this.expandableContainerColorBlue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorGreen)).EndInit();
            this.expandableContainerColorGreen.ResumeLayout(false);
            this.expandableContainerColorGreen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerColorRed)).EndInit();
            this.expandableContainerColorRed.ResumeLayout(false);
            this.expandableContainerColorRed.PerformLayout();
            taskPaneLiftsAndGains.ResumeLayout(false);
            this.parameterGroup1.ResumeLayout(false);
            taskPaneColorMax.ResumeLayout(false);
            this.groupColorMax.ResumeLayout(false);
            taskPaneColor.ResumeLayout(false);
            this.groupColor.ResumeLayout(false);
            taskPaneImage.ResumeLayout(false);
            this.groupImage.ResumeLayout(false);
            taskPaneLens.ResumeLayout(false);
            this.groupLens.ResumeLayout(false);
            this.panelLensSaveRecall.ResumeLayout(false);
            this.panelLensSaveRecall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLensMemory)).EndInit();
            this.panelLensMove.ResumeLayout(false);
            this.panelLensFocus.ResumeLayout(false);
            this.panelLensZoom.ResumeLayout(false);
            taskPaneOSD.ResumeLayout(false);
            this.paramGroupOSDSettings.ResumeLayout(false);
            taskPaneInput.ResumeLayout(false);
            this.groupInput.ResumeLayout(false);
            taskPaneVideoFilters.ResumeLayout(false);
            this.groupVideoFilters.ResumeLayout(false);
            taskPanePIP.ResumeLayout(false);
            this.parameterGroupPIP.ResumeLayout(false);
            taskPaneEB.ResumeLayout(false);
            this.groupEB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).EndInit();
            this.expandableContainerEBBLURGB.ResumeLayout(false);
            this.expandableContainerEBBLURGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).EndInit();
            this.expandableContainerEBBLU.ResumeLayout(false);
            this.expandableContainerEBBLU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).EndInit();
            this.expandableContainerEBWidth.ResumeLayout(false);
            this.expandableContainerEBWidth.PerformLayout();
            taskPaneColorMaxTCGD2.ResumeLayout(false);
            this.parameterGroup4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY2)).EndInit();
            taskPaneColorMaxTCGD1.ResumeLayout(false);
            this.parameterGroup3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDWX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDRY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDBX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDGY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDMY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDYY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGDCY1)).EndInit();
            taskPaneColorMaxMCGD.ResumeLayout(false);
            this.parameterGroup2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDWX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDBX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDGX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMCGDRY)).EndInit();
            taskPaneInformation.ResumeLayout(false);
            this.groupInformation.ResumeLayout(false);
            taskPaneLaser.ResumeLayout(false);
            this.groupLaser.ResumeLayout(false);
            taskPaneGeometry.ResumeLayout(false);
            this.groupGeometry.ResumeLayout(false);
            taskPaneNetworkSetup.ResumeLayout(false);
            this.groupNetworkSetup.ResumeLayout(false);
            taskPanePower.ResumeLayout(false);
            this.groupPower.ResumeLayout(false);
            taskPaneClockAdjust.ResumeLayout(false);
            this.groupClockAdjust.ResumeLayout(false);
            taskPaneBlanking.ResumeLayout(false);
            this.groupBlanking.ResumeLayout(false);
            taskPaneWarp.ResumeLayout(false);
            this.groupWarp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerPincushion)).EndInit();
            this.expandableContainerPincushion.ResumeLayout(false);
            this.expandableContainerPincushion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerRotation)).EndInit();
            this.expandableContainerRotation.ResumeLayout(false);
            this.expandableContainerRotation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerCornerstone)).EndInit();
            this.expandableContainerCornerstone.ResumeLayout(false);
            this.expandableContainerCornerstone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerKeystone)).EndInit();
            this.expandableContainerKeystone.ResumeLayout(false);
            this.expandableContainerKeystone.PerformLayout();
            this.panelWarpSettings.ResumeLayout(false);
            this.panelWarpSettings.PerformLayout();
            taskPaneHome.ResumeLayout(false);
            this.groupTasks.ResumeLayout(false);
            taskPaneVGASetup.ResumeLayout(false);
            this.groupVGASetup.ResumeLayout(false);
            taskPaneSizePos.ResumeLayout(false);
            this.groupSizePos.ResumeLayout(false);
            taskPanePresets.ResumeLayout(false);
            this.groupPresets.ResumeLayout(false);
            taskPaneIR.ResumeLayout(false);
            this.groupIR.ResumeLayout(false);
            taskPaneErrorInformation.ResumeLayout(false);
            this.groupErrorInformation.ResumeLayout(false);

            this.ResumeLayout(false);

            #endregion
        }
        #endregion
    }

    #endregion TasksControl
}
