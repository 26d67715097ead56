using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Tools;


namespace DRATEREX.Projector.Model.Insight2KHead
{
    public partial class TasksControl : UserControl, ITasksControl
    {

        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

            // groupEB
            //
            this.groupEB.Controls.Add(this.paramEBArrayWidth);
            this.groupEB.Controls.Add(this.headingEBArrayDim);
            this.groupEB.Controls.Add(this.paramEBSegmentation);
            this.groupEB.Controls.Add(this.paramEBSCurveLevel);
            this.groupEB.Controls.Add(this.paramEBMode);
            this.groupEB.Controls.Add(this.headingEBSettings);
            this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEB.Location = new System.Drawing.Point(0, 0);
            this.groupEB.Name = "groupEB";
            this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEB.Size = new System.Drawing.Size(286, 822);
            this.groupEB.TabIndex = 0;
            //
            // linkEBBLURRegion
            //
            this.linkEBBLURRegion.BackColor = System.Drawing.Color.Transparent;
            this.linkEBBLURRegion.Caption = "Reduced Black Level Uplift";
            this.linkEBBLURRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEBBLURRegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBBLURRegion.Image")));
            this.linkEBBLURRegion.Indent1 = 16;
            this.linkEBBLURRegion.Indent2 = 0;
            this.linkEBBLURRegion.Location = new System.Drawing.Point(2, 486);
            this.linkEBBLURRegion.Name = "linkEBBLURRegion";
            this.linkEBBLURRegion.Size = new System.Drawing.Size(282, 33);
            this.linkEBBLURRegion.TabIndex = 9;
            this.linkEBBLURRegion.Clicked += new System.EventHandler(this.linkEBBLURRegion_Clicked);
            //
            // linkEBBLURegion
            //
            this.linkEBBLURegion.BackColor = System.Drawing.Color.Transparent;
            this.linkEBBLURegion.Caption = "Black Level Uplift";
            this.linkEBBLURegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEBBLURegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBBLURegion.Image")));
            this.linkEBBLURegion.Indent1 = 16;
            this.linkEBBLURegion.Indent2 = 0;
            this.linkEBBLURegion.Location = new System.Drawing.Point(2, 464);
            this.linkEBBLURegion.Name = "linkEBBLURegion";
            this.linkEBBLURegion.Size = new System.Drawing.Size(282, 22);
            this.linkEBBLURegion.TabIndex = 8;
            this.linkEBBLURegion.Clicked += new System.EventHandler(this.linkEBBLURegion_Clicked);
            //
            // linkEBWidthRegion
            //
            this.linkEBWidthRegion.BackColor = System.Drawing.Color.Transparent;
            this.linkEBWidthRegion.Caption = "Blend Width";
            this.linkEBWidthRegion.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEBWidthRegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBWidthRegion.Image")));
            this.linkEBWidthRegion.Indent1 = 16;
            this.linkEBWidthRegion.Indent2 = 0;
            this.linkEBWidthRegion.Location = new System.Drawing.Point(2, 443);
            this.linkEBWidthRegion.Name = "linkEBWidthRegion";
            this.linkEBWidthRegion.Size = new System.Drawing.Size(282, 21);
            this.linkEBWidthRegion.TabIndex = 7;
            this.linkEBWidthRegion.Clicked += new System.EventHandler(this.linkEBWidthRegion_Clicked);
            //
            // headingEBRegions
            //
            this.headingEBRegions.BackColor = System.Drawing.Color.Transparent;
            this.headingEBRegions.Caption = "Blend Regions";
            this.headingEBRegions.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBRegions.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBRegions.Image = ((System.Drawing.Image)(resources.GetObject("headingEBRegions.Image")));
            this.headingEBRegions.Indent1 = 3;
            this.headingEBRegions.Indent2 = 0;
            this.headingEBRegions.Location = new System.Drawing.Point(2, 408);
            this.headingEBRegions.Name = "headingEBRegions";
            this.headingEBRegions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBRegions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBRegions.Size = new System.Drawing.Size(282, 35);
            this.headingEBRegions.TabIndex = 8;
            this.headingEBRegions.TabStop = false;
            //
            // buttonEBApplyDimensions
            //
            this.buttonEBApplyDimensions.BackColor = System.Drawing.Color.Transparent;
            this.buttonEBApplyDimensions.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonEBApplyDimensions.ButtonWidth = 78;
            this.buttonEBApplyDimensions.Caption = "Apply";
            this.buttonEBApplyDimensions.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEBApplyDimensions.Indent1 = 8;
            this.buttonEBApplyDimensions.Indent2 = 0;
            this.buttonEBApplyDimensions.Location = new System.Drawing.Point(2, 366);
            this.buttonEBApplyDimensions.Name = "buttonEBApplyDimensions";
            this.buttonEBApplyDimensions.Size = new System.Drawing.Size(282, 42);
            this.buttonEBApplyDimensions.TabIndex = 10;
            this.buttonEBApplyDimensions.Clicked += new System.EventHandler(this.buttonEBApplyDimensions_Clicked);
            //
            // paramEBVPosition
            //
            this.paramEBVPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramEBVPosition.Caption = "V-Position";
            this.paramEBVPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBVPosition.Indent1 = 12;
            this.paramEBVPosition.Indent2 = 17;
            this.paramEBVPosition.Indent3 = 228;
            this.paramEBVPosition.Location = new System.Drawing.Point(2, 320);
            this.paramEBVPosition.Name = "paramEBVPosition";
            this.paramEBVPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBVPosition.Parameter = DRATEREX.Tools.ProjectorCommand.ArrayVSet;
            this.paramEBVPosition.Size = new System.Drawing.Size(282, 46);
            this.paramEBVPosition.TabIndex = 6;
            //
            // paramEBHPosition
            //
            this.paramEBHPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramEBHPosition.Caption = "H-Position";
            this.paramEBHPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBHPosition.Indent1 = 12;
            this.paramEBHPosition.Indent2 = 17;
            this.paramEBHPosition.Indent3 = 228;
            this.paramEBHPosition.Location = new System.Drawing.Point(2, 282);
            this.paramEBHPosition.Name = "paramEBHPosition";
            this.paramEBHPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBHPosition.Parameter = DRATEREX.Tools.ProjectorCommand.ArrayHSet;
            this.paramEBHPosition.Size = new System.Drawing.Size(282, 38);
            this.paramEBHPosition.TabIndex = 5;
            //
            // paramEBArrayHeight
            //
            this.paramEBArrayHeight.BackColor = System.Drawing.Color.Transparent;
            this.paramEBArrayHeight.Caption = "Height";
            this.paramEBArrayHeight.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBArrayHeight.Indent1 = 12;
            this.paramEBArrayHeight.Indent2 = 17;
            this.paramEBArrayHeight.Indent3 = 228;
            this.paramEBArrayHeight.Location = new System.Drawing.Point(2, 244);
            this.paramEBArrayHeight.Name = "paramEBArrayHeight";
            this.paramEBArrayHeight.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBArrayHeight.Parameter = DRATEREX.Tools.ProjectorCommand.ArrayHeight;
            this.paramEBArrayHeight.Size = new System.Drawing.Size(282, 38);
            this.paramEBArrayHeight.TabIndex = 4;
            //
            // paramEBArrayWidth
            //
            this.paramEBArrayWidth.BackColor = System.Drawing.Color.Transparent;
            this.paramEBArrayWidth.Caption = "Width";
            this.paramEBArrayWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBArrayWidth.Indent1 = 12;
            this.paramEBArrayWidth.Indent2 = 17;
            this.paramEBArrayWidth.Indent3 = 228;
            this.paramEBArrayWidth.Location = new System.Drawing.Point(2, 206);
            this.paramEBArrayWidth.Name = "paramEBArrayWidth";
            this.paramEBArrayWidth.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBArrayWidth.Parameter = DRATEREX.Tools.ProjectorCommand.ArrayWidth;
            this.paramEBArrayWidth.Size = new System.Drawing.Size(282, 38);
            this.paramEBArrayWidth.TabIndex = 3;
            //
            // headingEBArrayDim
            //
            this.headingEBArrayDim.BackColor = System.Drawing.Color.Transparent;
            this.headingEBArrayDim.Caption = "Array Dimensions";
            this.headingEBArrayDim.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBArrayDim.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBArrayDim.Image = ((System.Drawing.Image)(resources.GetObject("headingEBArrayDim.Image")));
            this.headingEBArrayDim.Indent1 = 3;
            this.headingEBArrayDim.Indent2 = 0;
            this.headingEBArrayDim.Location = new System.Drawing.Point(2, 168);
            this.headingEBArrayDim.Name = "headingEBArrayDim";
            this.headingEBArrayDim.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBArrayDim.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBArrayDim.Size = new System.Drawing.Size(282, 38);
            this.headingEBArrayDim.TabIndex = 3;
            this.headingEBArrayDim.TabStop = false;
            //
            // paramEBSegmentation
            //
            this.paramEBSegmentation.BackColor = System.Drawing.Color.Transparent;
            this.paramEBSegmentation.Caption = "Segmentation";
            this.paramEBSegmentation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBSegmentation.Indent1 = 20;
            this.paramEBSegmentation.Indent2 = 0;
            this.paramEBSegmentation.Location = new System.Drawing.Point(2, 127);
            this.paramEBSegmentation.Name = "paramEBSegmentation";
            this.paramEBSegmentation.Parameter = DRATEREX.Tools.ProjectorCommand.Segmentation;
            this.paramEBSegmentation.Size = new System.Drawing.Size(282, 41);
            this.paramEBSegmentation.TabIndex = 2;
            this.paramEBSegmentation.Visible = false;
            //
            // paramEBSCurveLevel
            //
            this.paramEBSCurveLevel.BackColor = System.Drawing.Color.Transparent;
            this.paramEBSCurveLevel.Caption = "S-Curve level";
            this.paramEBSCurveLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBSCurveLevel.Indent1 = 12;
            this.paramEBSCurveLevel.Indent2 = 17;
            this.paramEBSCurveLevel.Indent3 = 228;
            this.paramEBSCurveLevel.Location = new System.Drawing.Point(2, 84);
            this.paramEBSCurveLevel.Name = "paramEBSCurveLevel";
            this.paramEBSCurveLevel.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBSCurveLevel.Parameter = DRATEREX.Tools.ProjectorCommand.SCurvePower;
            this.paramEBSCurveLevel.Size = new System.Drawing.Size(282, 43);
            this.paramEBSCurveLevel.TabIndex = 1;
            //
            // paramEBMode
            //
            this.paramEBMode.BackColor = System.Drawing.Color.Transparent;
            this.paramEBMode.Caption = "Blend mode";
            this.paramEBMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBMode.Indent1 = 12;
            this.paramEBMode.Indent2 = 86;
            this.paramEBMode.Indent3 = 48;
            this.paramEBMode.Location = new System.Drawing.Point(2, 46);
            this.paramEBMode.Name = "paramEBMode";
            this.paramEBMode.Parameter = DRATEREX.Tools.ProjectorCommand.EdgeBlendBlending;
            this.paramEBMode.Size = new System.Drawing.Size(282, 38);
            this.paramEBMode.TabIndex = 0;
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
            this.headingEBSettings.Size = new System.Drawing.Size(282, 37);
            this.headingEBSettings.TabIndex = 0;
            this.headingEBSettings.TabStop = false;
            //
            // taskPaneBlanking
            //
            this.taskPaneBlanking.Controls.Add(this.groupBlanking);
            this.taskPaneBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneBlanking.Location = new System.Drawing.Point(0, 0);
            this.taskPaneBlanking.Name = "taskPaneBlanking";
            this.taskPaneBlanking.Size = new System.Drawing.Size(286, 822);
            this.taskPaneBlanking.TabIndex = 24;
            this.taskPaneBlanking.Visible = false;
            //
            // groupBlanking
            //
            this.groupBlanking.AutoScroll = true;
            this.groupBlanking.Controls.Add(this.paramBlankingCoords);
            this.groupBlanking.Controls.Add(this.headingBlanking);
            this.groupBlanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBlanking.Location = new System.Drawing.Point(0, 0);
            this.groupBlanking.Name = "groupBlanking";
            this.groupBlanking.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupBlanking.Size = new System.Drawing.Size(286, 822);
            this.groupBlanking.TabIndex = 0;
            //
            // paramBlankingCoords
            //
            this.paramBlankingCoords.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlankingCoords.Indent1 = 12;
            this.paramBlankingCoords.Indent2 = 160;
            this.paramBlankingCoords.Location = new System.Drawing.Point(2, 41);
            this.paramBlankingCoords.Name = "paramBlankingCoords";
            this.paramBlankingCoords.Parameter = DRATEREX.Tools.ProjectorCommand.BlankingCoordinates;
            this.paramBlankingCoords.RangeX = 4095;
            this.paramBlankingCoords.RangeY = 2159;
            this.paramBlankingCoords.ResetButtonIndent = 202;
            this.paramBlankingCoords.SelectButtonIndent = 96;
            this.paramBlankingCoords.Size = new System.Drawing.Size(282, 156);
            this.paramBlankingCoords.TabIndex = 15;
            this.paramBlankingCoords.VerticalIndent = 30;
            //
            // headingBlanking
            //
            this.headingBlanking.BackColor = System.Drawing.Color.Transparent;
            this.headingBlanking.Caption = "Blanking";
            this.headingBlanking.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingBlanking.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingBlanking.Image = ((System.Drawing.Image)(resources.GetObject("headingBlanking.Image")));
            this.headingBlanking.Indent1 = 3;
            this.headingBlanking.Indent2 = 0;
            this.headingBlanking.Location = new System.Drawing.Point(2, 9);
            this.headingBlanking.Name = "headingBlanking";
            this.headingBlanking.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingBlanking.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingBlanking.Size = new System.Drawing.Size(282, 32);
            this.headingBlanking.TabIndex = 0;

            // TasksControl
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelGroupContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TasksControl";
            this.Size = new System.Drawing.Size(286, 822);
            panelGroupContainer.ResumeLayout(false);
            taskPaneColor.ResumeLayout(false);
            groupColor.ResumeLayout(false);
            panelColorSpaceMatrix.ResumeLayout(false);
            panelColorSpaceMatrix.PerformLayout();
            tableLayoutCSCMatrix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(nudCSCb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCSC7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCSC9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCSC8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCSC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCSC4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCSC6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCSC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCSC3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCSy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCSCr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudCSC5)).EndInit();
            taskPaneGeometry.ResumeLayout(false);
            groupGeometry.ResumeLayout(false);
            taskPaneDiagnostics.ResumeLayout(false);
            groupDiagnostics.ResumeLayout(false);
            taskPaneColorMax.ResumeLayout(false);
            groupColorMax.ResumeLayout(false);
            panelMCGD.ResumeLayout(false);
            tableLayoutMCGD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(nudMCGDWY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDBY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDGY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDWX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDBX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDGX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDRX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudMCGDRY)).EndInit();
            panelTCGD1.ResumeLayout(false);
            tableLayoutTCGD1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(nudTCGDWY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDRX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDWX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDRY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDBY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDGX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDBX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nudTCGDGY1)).EndInit();
            taskPaneLens.ResumeLayout(false);
            groupLens.ResumeLayout(false);
            panelLensSaveRecall.ResumeLayout(false);
            panelLensSaveRecall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(nudLensMemory)).EndInit();
            panelLensMove.ResumeLayout(false);
            panelLensNudge.ResumeLayout(false);
            panelLensFocus.ResumeLayout(false);
            panelLensZoom.ResumeLayout(false);
            taskPaneImage.ResumeLayout(false);
            groupImage.ResumeLayout(false);
            taskPaneHome.ResumeLayout(false);
            groupTasks.ResumeLayout(false);
            taskPaneInput.ResumeLayout(false);
            groupInput.ResumeLayout(false);
            taskPaneLamps.ResumeLayout(false);
            taskPaneInformation.ResumeLayout(false);
            groupInformation.ResumeLayout(false);
            group3DInformation.ResumeLayout(false);
            taskPane3D.ResumeLayout(false);
            group3D.ResumeLayout(false);
            taskPaneWarp.ResumeLayout(false);
            groupWarp.ResumeLayout(false);
            taskPaneVideoFilters.ResumeLayout(false);
            groupVideoFilters.ResumeLayout(false);
            taskPaneVGASetup.ResumeLayout(false);
            groupVGASetup.ResumeLayout(false);
            taskPaneTOD.ResumeLayout(false);
            groupTOD.ResumeLayout(false);
            panelTODPresets.ResumeLayout(false);
            tableLayoutPanelTODPresets.ResumeLayout(false);
            tableLayoutPanelTODPresets.PerformLayout();
            taskPaneSizePos.ResumeLayout(false);
            groupSizePos.ResumeLayout(false);
            taskPaneSetup.ResumeLayout(false);
            groupSetup.ResumeLayout(false);
            taskPanePIP.ResumeLayout(false);
            groupPIP.ResumeLayout(false);
            taskPaneNetworkSetup.ResumeLayout(false);
            groupNetworkSetup.ResumeLayout(false);
            taskPaneInputConfig.ResumeLayout(false);
            groupInputConfig.ResumeLayout(false);
            taskPaneEBWidth.ResumeLayout(false);
            groupEBWidth.ResumeLayout(false);
            taskPaneEBBLUR.ResumeLayout(false);
            groupEBBLUR.ResumeLayout(false);
            taskPaneEBBLU.ResumeLayout(false);
            groupEBBLU.ResumeLayout(false);
            taskPaneEB.ResumeLayout(false);
            groupEB.ResumeLayout(false);
            taskPaneBlanking.ResumeLayout(false);
            groupBlanking.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
