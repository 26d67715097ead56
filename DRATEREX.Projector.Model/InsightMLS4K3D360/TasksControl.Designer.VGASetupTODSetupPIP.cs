// Joined from Insight4K3D360/TasksControl.Designer.VGATODSizePosSetupPIP.cs (namespace changed): the part of this TasksControl that this
// model's folder lacks; every control field it creates is declared in this folder's TasksControl.cs.
// Where a control's Parameter or a pane's Tag named no command or category of this model,
// it was pointed at the one this model's own panes read and write for that control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Top-docked children stack in reverse add order, so the heading added last sits topmost.
        /// </summary>
        private void InitializeComponentPart3()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TasksControl));
		paramMpegNR.BackColor = Color.Transparent;
		paramMpegNR.Caption = "Mosquito NR";
		paramMpegNR.Dock = DockStyle.Top;
		paramMpegNR.Indent1 = 12;
		paramMpegNR.Indent2 = 130;
		paramMpegNR.Indent3 = 248;
		paramMpegNR.Location = new Point(2, 329);
		paramMpegNR.Name = "paramMpegNR";
		paramMpegNR.Parameter = DRATEREX.Tools.ProjectorCommand.MosquitoNR;
		paramMpegNR.Size = new Size(282, 40);
		paramMpegNR.TabIndex = 5;
		paramRecursiveNR.BackColor = Color.Transparent;
		paramRecursiveNR.Caption = "Recursive NR";
		paramRecursiveNR.Dock = DockStyle.Top;
		paramRecursiveNR.Indent1 = 12;
		paramRecursiveNR.Indent2 = 130;
		paramRecursiveNR.Indent3 = 248;
		paramRecursiveNR.Location = new Point(2, 302);
		paramRecursiveNR.Name = "paramRecursiveNR";
		paramRecursiveNR.Parameter = DRATEREX.Tools.ProjectorCommand.RecursiveNR;
		paramRecursiveNR.Size = new Size(282, 27);
		paramRecursiveNR.TabIndex = 4;
		headingNoiseReduction.BackColor = Color.Transparent;
		headingNoiseReduction.Caption = "Noise Reduction";
		headingNoiseReduction.Dock = DockStyle.Top;
		headingNoiseReduction.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		headingNoiseReduction.Image = (Image)componentResourceManager.GetObject("headingNoiseReduction.Image");
		headingNoiseReduction.Indent1 = 3;
		headingNoiseReduction.Indent2 = 0;
		headingNoiseReduction.Location = new Point(2, 263);
		headingNoiseReduction.Name = "headingNoiseReduction";
		headingNoiseReduction.Padding = new Padding(0, 0, 0, 12);
		headingNoiseReduction.SeperatorColor = SystemColors.ControlDark;
		headingNoiseReduction.Size = new Size(282, 39);
		headingNoiseReduction.TabIndex = 29;
		headingNoiseReduction.TabStop = false;
		paramChromaFilter.BackColor = Color.Transparent;
		paramChromaFilter.Caption = "Chroma sharpness";
		paramChromaFilter.Dock = DockStyle.Top;
		paramChromaFilter.Indent1 = 12;
		paramChromaFilter.Indent2 = 130;
		paramChromaFilter.Indent3 = 248;
		paramChromaFilter.Location = new Point(2, 212);
		paramChromaFilter.Name = "paramChromaFilter";
		paramChromaFilter.Parameter = DRATEREX.Tools.ProjectorCommand.ChromaSharpness;
		paramChromaFilter.Size = new Size(282, 51);
		paramChromaFilter.TabIndex = 3;
		paramLumaFilter.BackColor = Color.Transparent;
		paramLumaFilter.Caption = "Luma sharpness";
		paramLumaFilter.Dock = DockStyle.Top;
		paramLumaFilter.Indent1 = 12;
		paramLumaFilter.Indent2 = 130;
		paramLumaFilter.Indent3 = 248;
		paramLumaFilter.Location = new Point(2, 185);
		paramLumaFilter.Name = "paramLumaFilter";
		paramLumaFilter.Parameter = DRATEREX.Tools.ProjectorCommand.LumaSharpness;
		paramLumaFilter.Size = new Size(282, 27);
		paramLumaFilter.TabIndex = 2;
		paramSharpness.BackColor = Color.Transparent;
		paramSharpness.Caption = "Picture sharpness";
		paramSharpness.Dock = DockStyle.Top;
		paramSharpness.Indent1 = 12;
		paramSharpness.Indent2 = 17;
		paramSharpness.Indent3 = 224;
		paramSharpness.Location = new Point(2, 134);
		paramSharpness.Name = "paramSharpness";
		paramSharpness.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramSharpness.Parameter = DRATEREX.Tools.ProjectorCommand.Sharpness;
		paramSharpness.Size = new Size(282, 51);
		paramSharpness.TabIndex = 1;
		headingSharpness.BackColor = Color.Transparent;
		headingSharpness.Caption = "Sharpness Filters";
		headingSharpness.Dock = DockStyle.Top;
		headingSharpness.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		headingSharpness.Image = (Image)componentResourceManager.GetObject("headingSharpness.Image");
		headingSharpness.Indent1 = 3;
		headingSharpness.Indent2 = 0;
		headingSharpness.Location = new Point(2, 94);
		headingSharpness.Name = "headingSharpness";
		headingSharpness.Padding = new Padding(0, 0, 0, 12);
		headingSharpness.SeperatorColor = SystemColors.ControlDark;
		headingSharpness.Size = new Size(282, 40);
		headingSharpness.TabIndex = 24;
		headingSharpness.TabStop = false;
		paramDetail.BackColor = Color.Transparent;
		paramDetail.Caption = "Detail level";
		paramDetail.Dock = DockStyle.Top;
		paramDetail.Indent1 = 12;
		paramDetail.Indent2 = 17;
		paramDetail.Indent3 = 224;
		paramDetail.Location = new Point(2, 41);
		paramDetail.Name = "paramDetail";
		paramDetail.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramDetail.Parameter = DRATEREX.Tools.ProjectorCommand.Detail;
		paramDetail.Size = new Size(282, 53);
		paramDetail.TabIndex = 0;
		headingDetail.BackColor = Color.Transparent;
		headingDetail.Caption = "Detail Enhancement";
		headingDetail.Dock = DockStyle.Top;
		headingDetail.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		headingDetail.Image = (Image)componentResourceManager.GetObject("headingDetail.Image");
		headingDetail.Indent1 = 3;
		headingDetail.Indent2 = 0;
		headingDetail.Location = new Point(2, 9);
		headingDetail.Name = "headingDetail";
		headingDetail.Padding = new Padding(0, 0, 0, 8);
		headingDetail.SeperatorColor = SystemColors.ControlDark;
		headingDetail.Size = new Size(282, 32);
		headingDetail.TabIndex = 16;
		headingDetail.TabStop = false;
		taskPaneVGASetup.Controls.Add(groupVGASetup);
		taskPaneVGASetup.Dock = DockStyle.Fill;
		taskPaneVGASetup.Location = new Point(0, 0);
		taskPaneVGASetup.Name = "taskPaneVGASetup";
		taskPaneVGASetup.Size = new Size(286, 822);
		taskPaneVGASetup.TabIndex = 17;
		groupVGASetup.AutoScroll = true;
		groupVGASetup.Controls.Add(buttonAutoVGA);
		groupVGASetup.Controls.Add(paramHSamples);
		groupVGASetup.Controls.Add(paramVGAPhase);
		groupVGASetup.Controls.Add(headingVGASetup);
		groupVGASetup.Dock = DockStyle.Fill;
		groupVGASetup.Location = new Point(0, 0);
		groupVGASetup.Name = "groupVGASetup";
		groupVGASetup.Padding = new Padding(2, 9, 2, 2);
		groupVGASetup.Size = new Size(286, 822);
		groupVGASetup.TabIndex = 0;
		buttonAutoVGA.BackColor = Color.Transparent;
		buttonAutoVGA.ButtonAlignment = HorizontalAlignment.Left;
		buttonAutoVGA.ButtonWidth = 78;
		buttonAutoVGA.Caption = "Auto Setup";
		buttonAutoVGA.Dock = DockStyle.Top;
		buttonAutoVGA.Indent1 = 17;
		buttonAutoVGA.Indent2 = 0;
		buttonAutoVGA.Location = new Point(2, 132);
		buttonAutoVGA.Name = "buttonAutoVGA";
		buttonAutoVGA.Size = new Size(282, 55);
		buttonAutoVGA.TabIndex = 2;
		buttonAutoVGA.Clicked += buttonAutoVGA_Clicked;
		paramHSamples.BackColor = Color.Transparent;
		paramHSamples.Caption = "Total H Samples";
		paramHSamples.Dock = DockStyle.Top;
		paramHSamples.Indent1 = 12;
		paramHSamples.Indent2 = 24;
		paramHSamples.Indent3 = 214;
		paramHSamples.Location = new Point(2, 83);
		paramHSamples.Name = "paramHSamples";
		paramHSamples.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramHSamples.Parameter = DRATEREX.Tools.ProjectorCommand.VGASamples;
		paramHSamples.Size = new Size(282, 49);
		paramHSamples.TabIndex = 1;
		paramVGAPhase.BackColor = Color.Transparent;
		paramVGAPhase.Caption = "Phase";
		paramVGAPhase.Dock = DockStyle.Top;
		paramVGAPhase.Indent1 = 12;
		paramVGAPhase.Indent2 = 24;
		paramVGAPhase.Indent3 = 214;
		paramVGAPhase.Location = new Point(2, 41);
		paramVGAPhase.Name = "paramVGAPhase";
		paramVGAPhase.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramVGAPhase.Parameter = DRATEREX.Tools.ProjectorCommand.VGAPhase;
		paramVGAPhase.Size = new Size(282, 42);
		paramVGAPhase.TabIndex = 0;
		headingVGASetup.BackColor = Color.Transparent;
		headingVGASetup.Caption = "VGA Setup";
		headingVGASetup.Dock = DockStyle.Top;
		headingVGASetup.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		headingVGASetup.Image = (Image)componentResourceManager.GetObject("headingVGASetup.Image");
		headingVGASetup.Indent1 = 3;
		headingVGASetup.Indent2 = 0;
		headingVGASetup.Location = new Point(2, 9);
		headingVGASetup.Name = "headingVGASetup";
		headingVGASetup.Padding = new Padding(0, 0, 0, 8);
		headingVGASetup.SeperatorColor = SystemColors.ControlDark;
		headingVGASetup.Size = new Size(282, 32);
		headingVGASetup.TabIndex = 20;
		headingVGASetup.TabStop = false;
		taskPaneTOD.Controls.Add(groupTOD);
		taskPaneTOD.Dock = DockStyle.Fill;
		taskPaneTOD.Location = new Point(0, 0);
		taskPaneTOD.Name = "taskPaneTOD";
		taskPaneTOD.Size = new Size(286, 822);
		taskPaneTOD.TabIndex = 27;
		taskPaneTOD.Visible = false;
		groupTOD.AutoScroll = true;
		groupTOD.Controls.Add(panelTODPresets);
		groupTOD.Controls.Add(headingTODPresets);
		groupTOD.Controls.Add(paramTODIR);
		groupTOD.Controls.Add(paramTODBlue);
		groupTOD.Controls.Add(paramTODGreen);
		groupTOD.Controls.Add(paramTODRed);
		groupTOD.Controls.Add(paramTODGlobal);
		groupTOD.Controls.Add(headingTODSettings);
		groupTOD.Dock = DockStyle.Fill;
		groupTOD.Location = new Point(0, 0);
		groupTOD.Name = "groupTOD";
		groupTOD.Padding = new Padding(2, 9, 2, 2);
		groupTOD.Size = new Size(286, 822);
		groupTOD.TabIndex = 0;
		panelTODPresets.Controls.Add(tableLayoutPanelTODPresets);
		panelTODPresets.Location = new Point(7, 273);
		panelTODPresets.Name = "panelTODPresets";
		panelTODPresets.Size = new Size(267, 335);
		panelTODPresets.TabIndex = 14;
		tableLayoutPanelTODPresets.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
		tableLayoutPanelTODPresets.ColumnCount = 3;
		tableLayoutPanelTODPresets.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
		tableLayoutPanelTODPresets.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35f));
		tableLayoutPanelTODPresets.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35f));
		tableLayoutPanelTODPresets.Controls.Add(buttonTODRecall10, 2, 9);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODSave10, 1, 9);
		tableLayoutPanelTODPresets.Controls.Add(label11, 0, 9);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODRecall9, 2, 8);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODSave9, 1, 8);
		tableLayoutPanelTODPresets.Controls.Add(labelTODPreset9, 0, 8);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODRecall8, 2, 7);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODSave8, 1, 7);
		tableLayoutPanelTODPresets.Controls.Add(labelTODPreset8, 0, 7);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODRecall7, 2, 6);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODSave7, 1, 6);
		tableLayoutPanelTODPresets.Controls.Add(labelTODPreset7, 0, 6);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODRecall6, 2, 5);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODSave6, 1, 5);
		tableLayoutPanelTODPresets.Controls.Add(labelTODPreset6, 0, 5);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODRecall5, 2, 4);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODSave5, 1, 4);
		tableLayoutPanelTODPresets.Controls.Add(labelTODPreset5, 0, 4);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODRecall4, 2, 3);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODSave4, 1, 3);
		tableLayoutPanelTODPresets.Controls.Add(labelTODPreset4, 0, 3);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODRecall3, 2, 2);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODSave3, 1, 2);
		tableLayoutPanelTODPresets.Controls.Add(labelTODPreset3, 0, 2);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODSave2, 1, 1);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODRecall2, 2, 1);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODRecall1, 2, 0);
		tableLayoutPanelTODPresets.Controls.Add(labelTODPreset1, 0, 0);
		tableLayoutPanelTODPresets.Controls.Add(labelTODPreset2, 0, 1);
		tableLayoutPanelTODPresets.Controls.Add(buttonTODSave1, 1, 0);
		tableLayoutPanelTODPresets.Location = new Point(9, 10);
		tableLayoutPanelTODPresets.Name = "tableLayoutPanelTODPresets";
		tableLayoutPanelTODPresets.RowCount = 10;
		tableLayoutPanelTODPresets.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tableLayoutPanelTODPresets.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tableLayoutPanelTODPresets.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tableLayoutPanelTODPresets.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tableLayoutPanelTODPresets.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tableLayoutPanelTODPresets.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tableLayoutPanelTODPresets.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tableLayoutPanelTODPresets.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tableLayoutPanelTODPresets.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tableLayoutPanelTODPresets.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		tableLayoutPanelTODPresets.Size = new Size(247, 314);
		tableLayoutPanelTODPresets.TabIndex = 0;
		buttonTODRecall10.Location = new Point(163, 283);
		buttonTODRecall10.Name = "buttonTODRecall10";
		buttonTODRecall10.Size = new Size(78, 24);
		buttonTODRecall10.TabIndex = 29;
		buttonTODRecall10.Tag = "PRESET10";
		buttonTODRecall10.Text = "Recall";
		buttonTODRecall10.UseVisualStyleBackColor = true;
		buttonTODRecall10.Click += buttonTODRecall_Click;
		buttonTODSave10.Location = new Point(77, 283);
		buttonTODSave10.Name = "buttonTODSave10";
		buttonTODSave10.Size = new Size(78, 24);
		buttonTODSave10.TabIndex = 28;
		buttonTODSave10.Tag = "PRESET10";
		buttonTODSave10.Text = "Save";
		buttonTODSave10.UseVisualStyleBackColor = true;
		buttonTODSave10.Click += buttonTODSave_Click;
		label11.AutoSize = true;
		label11.Location = new Point(4, 280);
		label11.Name = "label11";
		label11.Padding = new Padding(3);
		label11.Size = new Size(60, 21);
		label11.TabIndex = 27;
		label11.Text = "Preset 10";
		buttonTODRecall9.Location = new Point(163, 252);
		buttonTODRecall9.Name = "buttonTODRecall9";
		buttonTODRecall9.Size = new Size(78, 24);
		buttonTODRecall9.TabIndex = 26;
		buttonTODRecall9.Tag = "PRESET9";
		buttonTODRecall9.Text = "Recall";
		buttonTODRecall9.UseVisualStyleBackColor = true;
		buttonTODRecall9.Click += buttonTODRecall_Click;
		buttonTODSave9.Location = new Point(77, 252);
		buttonTODSave9.Name = "buttonTODSave9";
		buttonTODSave9.Size = new Size(78, 24);
		buttonTODSave9.TabIndex = 25;
		buttonTODSave9.Tag = "PRESET9";
		buttonTODSave9.Text = "Save";
		buttonTODSave9.UseVisualStyleBackColor = true;
		buttonTODSave9.Click += buttonTODSave_Click;
		labelTODPreset9.AutoSize = true;
		labelTODPreset9.Location = new Point(4, 249);
		labelTODPreset9.Name = "labelTODPreset9";
		labelTODPreset9.Padding = new Padding(3);
		labelTODPreset9.Size = new Size(54, 21);
		labelTODPreset9.TabIndex = 24;
		labelTODPreset9.Text = "Preset 9";
		buttonTODRecall8.Location = new Point(163, 221);
		buttonTODRecall8.Name = "buttonTODRecall8";
		buttonTODRecall8.Size = new Size(78, 24);
		buttonTODRecall8.TabIndex = 23;
		buttonTODRecall8.Tag = "PRESET8";
		buttonTODRecall8.Text = "Recall";
		buttonTODRecall8.UseVisualStyleBackColor = true;
		buttonTODRecall8.Click += buttonTODRecall_Click;
		buttonTODSave8.Location = new Point(77, 221);
		buttonTODSave8.Name = "buttonTODSave8";
		buttonTODSave8.Size = new Size(78, 24);
		buttonTODSave8.TabIndex = 22;
		buttonTODSave8.Tag = "PRESET8";
		buttonTODSave8.Text = "Save";
		buttonTODSave8.UseVisualStyleBackColor = true;
		buttonTODSave8.Click += buttonTODSave_Click;
		labelTODPreset8.AutoSize = true;
		labelTODPreset8.Location = new Point(4, 218);
		labelTODPreset8.Name = "labelTODPreset8";
		labelTODPreset8.Padding = new Padding(3);
		labelTODPreset8.Size = new Size(54, 21);
		labelTODPreset8.TabIndex = 21;
		labelTODPreset8.Text = "Preset 8";
		buttonTODRecall7.Location = new Point(163, 190);
		buttonTODRecall7.Name = "buttonTODRecall7";
		buttonTODRecall7.Size = new Size(78, 24);
		buttonTODRecall7.TabIndex = 20;
		buttonTODRecall7.Tag = "PRESET7";
		buttonTODRecall7.Text = "Recall";
		buttonTODRecall7.UseVisualStyleBackColor = true;
		buttonTODRecall7.Click += buttonTODRecall_Click;
		buttonTODSave7.Location = new Point(77, 190);
		buttonTODSave7.Name = "buttonTODSave7";
		buttonTODSave7.Size = new Size(78, 24);
		buttonTODSave7.TabIndex = 19;
		buttonTODSave7.Tag = "PRESET7";
		buttonTODSave7.Text = "Save";
		buttonTODSave7.UseVisualStyleBackColor = true;
		buttonTODSave7.Click += buttonTODSave_Click;
		labelTODPreset7.AutoSize = true;
		labelTODPreset7.Location = new Point(4, 187);
		labelTODPreset7.Name = "labelTODPreset7";
		labelTODPreset7.Padding = new Padding(3);
		labelTODPreset7.Size = new Size(54, 21);
		labelTODPreset7.TabIndex = 18;
		labelTODPreset7.Text = "Preset 7";
		buttonTODRecall6.Location = new Point(163, 159);
		buttonTODRecall6.Name = "buttonTODRecall6";
		buttonTODRecall6.Size = new Size(78, 24);
		buttonTODRecall6.TabIndex = 17;
		buttonTODRecall6.Tag = "PRESET6";
		buttonTODRecall6.Text = "Recall";
		buttonTODRecall6.UseVisualStyleBackColor = true;
		buttonTODRecall6.Click += buttonTODRecall_Click;
		buttonTODSave6.Location = new Point(77, 159);
		buttonTODSave6.Name = "buttonTODSave6";
		buttonTODSave6.Size = new Size(78, 24);
		buttonTODSave6.TabIndex = 16;
		buttonTODSave6.Tag = "PRESET6";
		buttonTODSave6.Text = "Save";
		buttonTODSave6.UseVisualStyleBackColor = true;
		buttonTODSave6.Click += buttonTODSave_Click;
		labelTODPreset6.AutoSize = true;
		labelTODPreset6.Location = new Point(4, 156);
		labelTODPreset6.Name = "labelTODPreset6";
		labelTODPreset6.Padding = new Padding(3);
		labelTODPreset6.Size = new Size(54, 21);
		labelTODPreset6.TabIndex = 15;
		labelTODPreset6.Text = "Preset 6";
		buttonTODRecall5.Location = new Point(163, 128);
		buttonTODRecall5.Name = "buttonTODRecall5";
		buttonTODRecall5.Size = new Size(78, 24);
		buttonTODRecall5.TabIndex = 14;
		buttonTODRecall5.Tag = "PRESET5";
		buttonTODRecall5.Text = "Recall";
		buttonTODRecall5.UseVisualStyleBackColor = true;
		buttonTODRecall5.Click += buttonTODRecall_Click;
		buttonTODSave5.Location = new Point(77, 128);
		buttonTODSave5.Name = "buttonTODSave5";
		buttonTODSave5.Size = new Size(78, 24);
		buttonTODSave5.TabIndex = 13;
		buttonTODSave5.Tag = "PRESET5";
		buttonTODSave5.Text = "Save";
		buttonTODSave5.UseVisualStyleBackColor = true;
		buttonTODSave5.Click += buttonTODSave_Click;
		labelTODPreset5.AutoSize = true;
		labelTODPreset5.Location = new Point(4, 125);
		labelTODPreset5.Name = "labelTODPreset5";
		labelTODPreset5.Padding = new Padding(3);
		labelTODPreset5.Size = new Size(54, 21);
		labelTODPreset5.TabIndex = 12;
		labelTODPreset5.Text = "Preset 5";
		buttonTODRecall4.Location = new Point(163, 97);
		buttonTODRecall4.Name = "buttonTODRecall4";
		buttonTODRecall4.Size = new Size(78, 24);
		buttonTODRecall4.TabIndex = 11;
		buttonTODRecall4.Tag = "PRESET4";
		buttonTODRecall4.Text = "Recall";
		buttonTODRecall4.UseVisualStyleBackColor = true;
		buttonTODRecall4.Click += buttonTODRecall_Click;
		buttonTODSave4.Location = new Point(77, 97);
		buttonTODSave4.Name = "buttonTODSave4";
		buttonTODSave4.Size = new Size(78, 24);
		buttonTODSave4.TabIndex = 10;
		buttonTODSave4.Tag = "PRESET4";
		buttonTODSave4.Text = "Save";
		buttonTODSave4.UseVisualStyleBackColor = true;
		buttonTODSave4.Click += buttonTODSave_Click;
		labelTODPreset4.AutoSize = true;
		labelTODPreset4.Location = new Point(4, 94);
		labelTODPreset4.Name = "labelTODPreset4";
		labelTODPreset4.Padding = new Padding(3);
		labelTODPreset4.Size = new Size(54, 21);
		labelTODPreset4.TabIndex = 9;
		labelTODPreset4.Text = "Preset 4";
		buttonTODRecall3.Location = new Point(163, 66);
		buttonTODRecall3.Name = "buttonTODRecall3";
		buttonTODRecall3.Size = new Size(78, 24);
		buttonTODRecall3.TabIndex = 8;
		buttonTODRecall3.Tag = "PRESET3";
		buttonTODRecall3.Text = "Recall";
		buttonTODRecall3.UseVisualStyleBackColor = true;
		buttonTODRecall3.Click += buttonTODRecall_Click;
		buttonTODSave3.Location = new Point(77, 66);
		buttonTODSave3.Name = "buttonTODSave3";
		buttonTODSave3.Size = new Size(78, 24);
		buttonTODSave3.TabIndex = 7;
		buttonTODSave3.Tag = "PRESET3";
		buttonTODSave3.Text = "Save";
		buttonTODSave3.UseVisualStyleBackColor = true;
		buttonTODSave3.Click += buttonTODSave_Click;
		labelTODPreset3.AutoSize = true;
		labelTODPreset3.Location = new Point(4, 63);
		labelTODPreset3.Name = "labelTODPreset3";
		labelTODPreset3.Padding = new Padding(3);
		labelTODPreset3.Size = new Size(54, 21);
		labelTODPreset3.TabIndex = 6;
		labelTODPreset3.Text = "Preset 3";
		buttonTODSave2.Location = new Point(77, 35);
		buttonTODSave2.Name = "buttonTODSave2";
		buttonTODSave2.Size = new Size(78, 24);
		buttonTODSave2.TabIndex = 5;
		buttonTODSave2.Tag = "PRESET2";
		buttonTODSave2.Text = "Save";
		buttonTODSave2.UseVisualStyleBackColor = true;
		buttonTODSave2.Click += buttonTODSave_Click;
		buttonTODRecall2.Location = new Point(163, 35);
		buttonTODRecall2.Name = "buttonTODRecall2";
		buttonTODRecall2.Size = new Size(78, 24);
		buttonTODRecall2.TabIndex = 4;
		buttonTODRecall2.Tag = "PRESET2";
		buttonTODRecall2.Text = "Recall";
		buttonTODRecall2.UseVisualStyleBackColor = true;
		buttonTODRecall2.Click += buttonTODRecall_Click;
		buttonTODRecall1.Location = new Point(163, 4);
		buttonTODRecall1.Name = "buttonTODRecall1";
		buttonTODRecall1.Size = new Size(78, 24);
		buttonTODRecall1.TabIndex = 3;
		buttonTODRecall1.Tag = "PRESET1";
		buttonTODRecall1.Text = "Recall";
		buttonTODRecall1.UseVisualStyleBackColor = true;
		buttonTODRecall1.Click += buttonTODRecall_Click;
		labelTODPreset1.AutoSize = true;
		labelTODPreset1.Location = new Point(4, 1);
		labelTODPreset1.Name = "labelTODPreset1";
		labelTODPreset1.Padding = new Padding(3);
		labelTODPreset1.Size = new Size(54, 21);
		labelTODPreset1.TabIndex = 0;
		labelTODPreset1.Text = "Preset 1";
		labelTODPreset2.AutoSize = true;
		labelTODPreset2.Location = new Point(4, 32);
		labelTODPreset2.Name = "labelTODPreset2";
		labelTODPreset2.Padding = new Padding(3);
		labelTODPreset2.Size = new Size(54, 21);
		labelTODPreset2.TabIndex = 1;
		labelTODPreset2.Text = "Preset 2";
		buttonTODSave1.Location = new Point(77, 4);
		buttonTODSave1.Name = "buttonTODSave1";
		buttonTODSave1.Size = new Size(78, 24);
		buttonTODSave1.TabIndex = 2;
		buttonTODSave1.Tag = "PRESET1";
		buttonTODSave1.Text = "Save";
		buttonTODSave1.UseVisualStyleBackColor = true;
		buttonTODSave1.Click += buttonTODSave_Click;
		headingTODPresets.BackColor = Color.Transparent;
		headingTODPresets.Caption = "TOD Presets";
		headingTODPresets.Dock = DockStyle.Top;
		headingTODPresets.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		headingTODPresets.Image = (Image)componentResourceManager.GetObject("headingTODPresets.Image");
		headingTODPresets.Indent1 = 3;
		headingTODPresets.Indent2 = 0;
		headingTODPresets.Location = new Point(2, 247);
		headingTODPresets.Name = "headingTODPresets";
		headingTODPresets.Padding = new Padding(0, 0, 0, 8);
		headingTODPresets.SeperatorColor = SystemColors.ControlDark;
		headingTODPresets.Size = new Size(282, 36);
		headingTODPresets.TabIndex = 13;
		headingTODPresets.TabStop = false;
		paramTODIR.BackColor = Color.Transparent;
		paramTODIR.Caption = "IR";
		paramTODIR.Dock = DockStyle.Top;
		paramTODIR.Indent1 = 12;
		paramTODIR.Indent2 = 17;
		paramTODIR.Indent3 = 220;
		paramTODIR.LargeChange = 50;
		paramTODIR.Location = new Point(2, 189);
		paramTODIR.Name = "paramTODIR";
		paramTODIR.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramTODIR.Parameter = DRATEREX.Tools.ProjectorCommand.TODSetting;
		paramTODIR.Size = new Size(282, 58);
		paramTODIR.SmallChange = 10;
		paramTODIR.TabIndex = 12;
		paramTODBlue.BackColor = Color.Transparent;
		paramTODBlue.Caption = "Blue";
		paramTODBlue.Dock = DockStyle.Top;
		paramTODBlue.Indent1 = 12;
		paramTODBlue.Indent2 = 17;
		paramTODBlue.Indent3 = 220;
		paramTODBlue.LargeChange = 50;
		paramTODBlue.Location = new Point(2, 152);
		paramTODBlue.Name = "paramTODBlue";
		paramTODBlue.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramTODBlue.Parameter = DRATEREX.Tools.ProjectorCommand.TODSetting;
		paramTODBlue.Size = new Size(282, 37);
		paramTODBlue.SmallChange = 10;
		paramTODBlue.TabIndex = 11;
		paramTODGreen.BackColor = Color.Transparent;
		paramTODGreen.Caption = "Green";
		paramTODGreen.Dock = DockStyle.Top;
		paramTODGreen.Indent1 = 12;
		paramTODGreen.Indent2 = 17;
		paramTODGreen.Indent3 = 220;
		paramTODGreen.LargeChange = 50;
		paramTODGreen.Location = new Point(2, 115);
		paramTODGreen.Name = "paramTODGreen";
		paramTODGreen.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramTODGreen.Parameter = DRATEREX.Tools.ProjectorCommand.TODSetting;
		paramTODGreen.Size = new Size(282, 37);
		paramTODGreen.SmallChange = 10;
		paramTODGreen.TabIndex = 9;
		paramTODRed.BackColor = Color.Transparent;
		paramTODRed.Caption = "Red";
		paramTODRed.Dock = DockStyle.Top;
		paramTODRed.Indent1 = 12;
		paramTODRed.Indent2 = 17;
		paramTODRed.Indent3 = 220;
		paramTODRed.LargeChange = 50;
		paramTODRed.Location = new Point(2, 78);
		paramTODRed.Name = "paramTODRed";
		paramTODRed.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramTODRed.Parameter = DRATEREX.Tools.ProjectorCommand.TODSetting;
		paramTODRed.Size = new Size(282, 37);
		paramTODRed.SmallChange = 10;
		paramTODRed.TabIndex = 8;
		paramTODGlobal.BackColor = Color.Transparent;
		paramTODGlobal.Caption = "Global";
		paramTODGlobal.Dock = DockStyle.Top;
		paramTODGlobal.Indent1 = 12;
		paramTODGlobal.Indent2 = 17;
		paramTODGlobal.Indent3 = 220;
		paramTODGlobal.LargeChange = 50;
		paramTODGlobal.Location = new Point(2, 41);
		paramTODGlobal.Name = "paramTODGlobal";
		paramTODGlobal.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramTODGlobal.Parameter = DRATEREX.Tools.ProjectorCommand.TODSetting;
		paramTODGlobal.Size = new Size(282, 37);
		paramTODGlobal.SmallChange = 10;
		paramTODGlobal.TabIndex = 7;
		headingTODSettings.BackColor = Color.Transparent;
		headingTODSettings.Caption = "TOD Active Settings";
		headingTODSettings.Dock = DockStyle.Top;
		headingTODSettings.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		headingTODSettings.Image = (Image)componentResourceManager.GetObject("headingTODSettings.Image");
		headingTODSettings.Indent1 = 3;
		headingTODSettings.Indent2 = 0;
		headingTODSettings.Location = new Point(2, 9);
		headingTODSettings.Name = "headingTODSettings";
		headingTODSettings.Padding = new Padding(0, 0, 0, 8);
		headingTODSettings.SeperatorColor = SystemColors.ControlDark;
		headingTODSettings.Size = new Size(282, 32);
		headingTODSettings.TabIndex = 10;
		headingTODSettings.TabStop = false;
		taskPaneSizePos.Controls.Add(groupSizePos);
		taskPaneSizePos.Dock = DockStyle.Fill;
		taskPaneSizePos.Location = new Point(0, 0);
		taskPaneSizePos.Name = "taskPaneSizePos";
		taskPaneSizePos.Size = new Size(286, 822);
		taskPaneSizePos.TabIndex = 23;
		taskPaneSizePos.Visible = false;
		groupSizePos.AutoScroll = true;
		groupSizePos.Controls.Add(paramVSize);
		groupSizePos.Controls.Add(paramHSize);
		groupSizePos.Controls.Add(paramAspectLock);
		groupSizePos.Controls.Add(paramVPos);
		groupSizePos.Controls.Add(paramHPos);
		groupSizePos.Controls.Add(paramSizePosScope);
		groupSizePos.Controls.Add(paramSizePosEnable);
		groupSizePos.Controls.Add(headingGeometryPos);
		groupSizePos.Dock = DockStyle.Fill;
		groupSizePos.Location = new Point(0, 0);
		groupSizePos.Name = "groupSizePos";
		groupSizePos.Padding = new Padding(2, 9, 2, 2);
		groupSizePos.Size = new Size(286, 822);
		groupSizePos.TabIndex = 0;
		paramVSize.BackColor = Color.Transparent;
		paramVSize.Caption = "V-Size";
		paramVSize.Dock = DockStyle.Top;
		paramVSize.Indent1 = 12;
		paramVSize.Indent2 = 17;
		paramVSize.Indent3 = 215;
		paramVSize.Location = new Point(2, 276);
		paramVSize.Name = "paramVSize";
		paramVSize.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramVSize.Parameter = DRATEREX.Tools.ProjectorCommand.VSize;
		paramVSize.Size = new Size(282, 51);
		paramVSize.TabIndex = 19;
		paramHSize.BackColor = Color.Transparent;
		paramHSize.Caption = "H-Size";
		paramHSize.Dock = DockStyle.Top;
		paramHSize.Indent1 = 12;
		paramHSize.Indent2 = 17;
		paramHSize.Indent3 = 215;
		paramHSize.Location = new Point(2, 232);
		paramHSize.Name = "paramHSize";
		paramHSize.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramHSize.Parameter = DRATEREX.Tools.ProjectorCommand.HSize;
		paramHSize.Size = new Size(282, 44);
		paramHSize.TabIndex = 18;
		paramAspectLock.BackColor = Color.Transparent;
		paramAspectLock.Dock = DockStyle.Top;
		paramAspectLock.Indent1 = 17;
		paramAspectLock.Indent2 = 0;
		paramAspectLock.Location = new Point(2, 203);
		paramAspectLock.Name = "paramAspectLock";
		paramAspectLock.Parameter = DRATEREX.Tools.ProjectorCommand.SizePosAspectLock;
		paramAspectLock.Size = new Size(282, 29);
		paramAspectLock.TabIndex = 20;
		paramVPos.BackColor = Color.Transparent;
		paramVPos.Caption = "V-Position";
		paramVPos.Dock = DockStyle.Top;
		paramVPos.Indent1 = 12;
		paramVPos.Indent2 = 17;
		paramVPos.Indent3 = 215;
		paramVPos.Location = new Point(2, 151);
		paramVPos.Name = "paramVPos";
		paramVPos.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramVPos.Parameter = DRATEREX.Tools.ProjectorCommand.VPosition;
		paramVPos.Size = new Size(282, 52);
		paramVPos.TabIndex = 15;
		paramHPos.BackColor = Color.Transparent;
		paramHPos.Caption = "H-Position";
		paramHPos.Dock = DockStyle.Top;
		paramHPos.Indent1 = 12;
		paramHPos.Indent2 = 17;
		paramHPos.Indent3 = 215;
		paramHPos.Location = new Point(2, 109);
		paramHPos.Name = "paramHPos";
		paramHPos.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramHPos.Parameter = DRATEREX.Tools.ProjectorCommand.HPosition;
		paramHPos.Size = new Size(282, 42);
		paramHPos.TabIndex = 13;
		paramSizePosScope.BackColor = Color.Transparent;
		paramSizePosScope.Caption = "Mode setting";
		paramSizePosScope.DisplayNames = new string[2]
		{
			"Global",
			"PerMode"
		};
		paramSizePosScope.Dock = DockStyle.Top;
		paramSizePosScope.Enabled = false;
		paramSizePosScope.Indent1 = 12;
		paramSizePosScope.Indent2 = 122;
		paramSizePosScope.Indent3 = 0;
		paramSizePosScope.Location = new Point(2, 65);
		paramSizePosScope.Name = "paramSizePosScope";
		paramSizePosScope.Parameter = DRATEREX.Tools.ProjectorCommand.SizePosScope;
		paramSizePosScope.Size = new Size(282, 44);
		paramSizePosScope.TabIndex = 17;
		paramSizePosEnable.BackColor = Color.Transparent;
		paramSizePosEnable.Caption = "Enable";
		paramSizePosEnable.Dock = DockStyle.Top;
		paramSizePosEnable.Indent1 = 17;
		paramSizePosEnable.Indent2 = 0;
		paramSizePosEnable.Location = new Point(2, 43);
		paramSizePosEnable.Name = "paramSizePosEnable";
		paramSizePosEnable.Parameter = DRATEREX.Tools.ProjectorCommand.SizePosEnable;
		paramSizePosEnable.Size = new Size(282, 22);
		paramSizePosEnable.TabIndex = 16;
		headingGeometryPos.BackColor = Color.Transparent;
		headingGeometryPos.Caption = "Size and Position";
		headingGeometryPos.Dock = DockStyle.Top;
		headingGeometryPos.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		headingGeometryPos.Image = (Image)componentResourceManager.GetObject("headingGeometryPos.Image");
		headingGeometryPos.Indent1 = 3;
		headingGeometryPos.Indent2 = 0;
		headingGeometryPos.Location = new Point(2, 9);
		headingGeometryPos.Name = "headingGeometryPos";
		headingGeometryPos.Padding = new Padding(0, 0, 0, 9);
		headingGeometryPos.SeperatorColor = SystemColors.ControlDark;
		headingGeometryPos.Size = new Size(282, 34);
		headingGeometryPos.TabIndex = 14;
		headingGeometryPos.TabStop = false;
		taskPaneSetup.Controls.Add(groupSetup);
		taskPaneSetup.Dock = DockStyle.Fill;
		taskPaneSetup.Location = new Point(0, 0);
		taskPaneSetup.Name = "taskPaneSetup";
		taskPaneSetup.Size = new Size(286, 822);
		taskPaneSetup.TabIndex = 10;
		groupSetup.AutoScroll = true;
		groupSetup.Controls.Add(linkSetupInputConfig);
		groupSetup.Controls.Add(linkSetupNetwork);
		groupSetup.Controls.Add(linkSetupVGA);
		groupSetup.Controls.Add(headingSetupFurther);
		groupSetup.Controls.Add(buttonResetDefaults);
		groupSetup.Controls.Add(headingFactoryDefaults);
		groupSetup.Controls.Add(paramIRAddress);
		groupSetup.Controls.Add(headingRCUAddress);
		groupSetup.Controls.Add(paramPicMute);
		groupSetup.Controls.Add(paramPower);
		groupSetup.Controls.Add(paramSystemConfig);
		groupSetup.Controls.Add(headingSystem);
		groupSetup.Controls.Add(paramSetupDisplayMode);
		groupSetup.Controls.Add(paramSetupOrientation);
		groupSetup.Controls.Add(headingSetupConfig);
		groupSetup.Dock = DockStyle.Fill;
		groupSetup.Location = new Point(0, 0);
		groupSetup.Name = "groupSetup";
		groupSetup.Padding = new Padding(2, 9, 2, 2);
		groupSetup.Size = new Size(286, 822);
		groupSetup.TabIndex = 0;
		linkSetupInputConfig.BackColor = Color.Transparent;
		linkSetupInputConfig.Caption = "Input Configuration";
		linkSetupInputConfig.Dock = DockStyle.Top;
		linkSetupInputConfig.Image = (Image)componentResourceManager.GetObject("linkSetupInputConfig.Image");
		linkSetupInputConfig.Indent1 = 15;
		linkSetupInputConfig.Indent2 = 0;
		linkSetupInputConfig.Location = new Point(2, 496);
		linkSetupInputConfig.Name = "linkSetupInputConfig";
		linkSetupInputConfig.Size = new Size(282, 61);
		linkSetupInputConfig.TabIndex = 6;
		linkSetupInputConfig.Visible = false;
		linkSetupInputConfig.Clicked += linkSetupInputConfig_Clicked;
		linkSetupNetwork.BackColor = Color.Transparent;
		linkSetupNetwork.Caption = "Network Setup";
		linkSetupNetwork.Dock = DockStyle.Top;
		linkSetupNetwork.Image = (Image)componentResourceManager.GetObject("linkSetupNetwork.Image");
		linkSetupNetwork.Indent1 = 15;
		linkSetupNetwork.Indent2 = 0;
		linkSetupNetwork.Location = new Point(2, 474);
		linkSetupNetwork.Name = "linkSetupNetwork";
		linkSetupNetwork.Size = new Size(282, 22);
		linkSetupNetwork.TabIndex = 9;
		linkSetupNetwork.Visible = false;
		linkSetupNetwork.Clicked += linkSetupNetwork_Clicked;
		linkSetupVGA.BackColor = Color.Transparent;
		linkSetupVGA.Caption = "VGA Setup";
		linkSetupVGA.Dock = DockStyle.Top;
		linkSetupVGA.Image = (Image)componentResourceManager.GetObject("linkSetupVGA.Image");
		linkSetupVGA.Indent1 = 15;
		linkSetupVGA.Indent2 = 0;
		linkSetupVGA.Location = new Point(2, 452);
		linkSetupVGA.Name = "linkSetupVGA";
		linkSetupVGA.Size = new Size(282, 22);
		linkSetupVGA.TabIndex = 5;
		linkSetupVGA.Visible = false;
		linkSetupVGA.Clicked += linkSetupVGA_Clicked;
		headingSetupFurther.BackColor = Color.Transparent;
		headingSetupFurther.Caption = "Further Setup";
		headingSetupFurther.Dock = DockStyle.Top;
		headingSetupFurther.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		headingSetupFurther.Image = (Image)componentResourceManager.GetObject("headingSetupFurther.Image");
		headingSetupFurther.Indent1 = 3;
		headingSetupFurther.Indent2 = 0;
		headingSetupFurther.Location = new Point(2, 420);
		headingSetupFurther.Name = "headingSetupFurther";
		headingSetupFurther.Padding = new Padding(0, 0, 0, 8);
		headingSetupFurther.SeperatorColor = SystemColors.ControlDark;
		headingSetupFurther.Size = new Size(282, 32);
		headingSetupFurther.TabIndex = 3;
		headingSetupFurther.TabStop = false;
		headingSetupFurther.Visible = false;
		buttonResetDefaults.BackColor = Color.Transparent;
		buttonResetDefaults.ButtonAlignment = HorizontalAlignment.Left;
		buttonResetDefaults.ButtonWidth = 90;
		buttonResetDefaults.Caption = "Reset Defaults";
		buttonResetDefaults.Dock = DockStyle.Top;
		buttonResetDefaults.Indent1 = 17;
		buttonResetDefaults.Indent2 = 0;
		buttonResetDefaults.Location = new Point(2, 374);
		buttonResetDefaults.Name = "buttonResetDefaults";
		buttonResetDefaults.Size = new Size(282, 46);
		buttonResetDefaults.TabIndex = 8;
		buttonResetDefaults.Clicked += buttonResetDefaults_Clicked;
		headingFactoryDefaults.BackColor = Color.Transparent;
		headingFactoryDefaults.Caption = "Factory Defaults";
		headingFactoryDefaults.Dock = DockStyle.Top;
		headingFactoryDefaults.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		headingFactoryDefaults.Image = (Image)componentResourceManager.GetObject("headingFactoryDefaults.Image");
		headingFactoryDefaults.Indent1 = 3;
		headingFactoryDefaults.Indent2 = 0;
		headingFactoryDefaults.Location = new Point(2, 342);
		headingFactoryDefaults.Name = "headingFactoryDefaults";
		headingFactoryDefaults.Padding = new Padding(0, 0, 0, 8);
		headingFactoryDefaults.SeperatorColor = SystemColors.ControlDark;
		headingFactoryDefaults.Size = new Size(282, 32);
		headingFactoryDefaults.TabIndex = 7;
		paramIRAddress.BackColor = Color.Transparent;
		paramIRAddress.Caption = "Address";
		paramIRAddress.Dock = DockStyle.Top;
		paramIRAddress.Indent1 = 12;
		paramIRAddress.Indent2 = 17;
		paramIRAddress.Indent3 = 225;
		paramIRAddress.Location = new Point(2, 286);
		paramIRAddress.Name = "paramIRAddress";
		paramIRAddress.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramIRAddress.Parameter = DRATEREX.Tools.ProjectorCommand.IRAddress;
		paramIRAddress.Size = new Size(282, 56);
		paramIRAddress.TabIndex = 14;
		headingRCUAddress.BackColor = Color.Transparent;
		headingRCUAddress.Caption = "IR Remote";
		headingRCUAddress.Dock = DockStyle.Top;
		headingRCUAddress.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		headingRCUAddress.Image = (Image)componentResourceManager.GetObject("headingRCUAddress.Image");
		headingRCUAddress.Indent1 = 3;
		headingRCUAddress.Indent2 = 0;
		headingRCUAddress.Location = new Point(2, 254);
		headingRCUAddress.Name = "headingRCUAddress";
		headingRCUAddress.Padding = new Padding(0, 0, 0, 8);
		headingRCUAddress.SeperatorColor = SystemColors.ControlDark;
		headingRCUAddress.Size = new Size(282, 32);
		headingRCUAddress.TabIndex = 15;
		paramPicMute.BackColor = Color.Transparent;
		paramPicMute.Caption = " Shutter";
		paramPicMute.Dock = DockStyle.Top;
		paramPicMute.Image = (Image)componentResourceManager.GetObject("paramPicMute.Image");
		paramPicMute.Indent1 = 17;
		paramPicMute.Indent2 = 0;
		paramPicMute.Location = new Point(2, 212);
		paramPicMute.Name = "paramPicMute";
		paramPicMute.Parameter = DRATEREX.Tools.ProjectorCommand.Shutter;
		paramPicMute.Size = new Size(282, 42);
		paramPicMute.TabIndex = 4;
		paramPower.BackColor = Color.Transparent;
		paramPower.Caption = " Power";
		paramPower.Dock = DockStyle.Top;
		paramPower.Image = (Image)componentResourceManager.GetObject("paramPower.Image");
		paramPower.Indent1 = 17;
		paramPower.Indent2 = 0;
		paramPower.Location = new Point(2, 193);
		paramPower.Name = "paramPower";
		paramPower.Parameter = DRATEREX.Tools.ProjectorCommand.POWER_STATUS;
		paramPower.Size = new Size(282, 19);
		paramPower.TabIndex = 3;
		paramSystemConfig.BackColor = Color.Transparent;
		paramSystemConfig.Caption = "Configuration";
		paramSystemConfig.Dock = DockStyle.Top;
		paramSystemConfig.Indent1 = 12;
		paramSystemConfig.Indent2 = 118;
		paramSystemConfig.Indent3 = 0;
		paramSystemConfig.Location = new Point(2, 148);
		paramSystemConfig.Name = "paramSystemConfig";
		paramSystemConfig.Parameter = DRATEREX.Tools.ProjectorCommand.SystemConfig;
		paramSystemConfig.Size = new Size(282, 45);
		paramSystemConfig.TabIndex = 2;
		paramSystemConfig.Visible = false;
		headingSystem.BackColor = Color.Transparent;
		headingSystem.Caption = "System";
		headingSystem.Dock = DockStyle.Top;
		headingSystem.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		headingSystem.Image = (Image)componentResourceManager.GetObject("headingSystem.Image");
		headingSystem.Indent1 = 3;
		headingSystem.Indent2 = 0;
		headingSystem.Location = new Point(2, 116);
		headingSystem.Name = "headingSystem";
		headingSystem.Padding = new Padding(0, 0, 0, 12);
		headingSystem.SeperatorColor = SystemColors.ControlDark;
		headingSystem.Size = new Size(282, 32);
		headingSystem.TabIndex = 6;
		headingSystem.TabStop = false;
		paramSetupDisplayMode.BackColor = Color.Transparent;
		paramSetupDisplayMode.Caption = "Latency";
		paramSetupDisplayMode.DisplayNames = new string[2]
		{
			"Lowest",
			"Best Video"
		};
		paramSetupDisplayMode.Dock = DockStyle.Top;
		paramSetupDisplayMode.Indent1 = 12;
		paramSetupDisplayMode.Indent2 = 118;
		paramSetupDisplayMode.Indent3 = 248;
		paramSetupDisplayMode.Location = new Point(2, 68);
		paramSetupDisplayMode.Name = "paramSetupDisplayMode";
		paramSetupDisplayMode.Parameter = DRATEREX.Tools.ProjectorCommand.Latency;
		paramSetupDisplayMode.Size = new Size(282, 48);
		paramSetupDisplayMode.TabIndex = 1;
		paramSetupDisplayMode.Visible = false;
		paramSetupOrientation.BackColor = Color.Transparent;
		paramSetupOrientation.Caption = "Orientation";
		paramSetupOrientation.Dock = DockStyle.Top;
		paramSetupOrientation.Indent1 = 12;
		paramSetupOrientation.Indent2 = 118;
		paramSetupOrientation.Indent3 = 248;
		paramSetupOrientation.Location = new Point(2, 41);
		paramSetupOrientation.Name = "paramSetupOrientation";
		paramSetupOrientation.Parameter = DRATEREX.Tools.ProjectorCommand.Orientation;
		paramSetupOrientation.Size = new Size(282, 27);
		paramSetupOrientation.TabIndex = 0;
		headingSetupConfig.BackColor = Color.Transparent;
		headingSetupConfig.Caption = "Setup";
		headingSetupConfig.Dock = DockStyle.Top;
		headingSetupConfig.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		headingSetupConfig.Image = (Image)componentResourceManager.GetObject("headingSetupConfig.Image");
		headingSetupConfig.Indent1 = 3;
		headingSetupConfig.Indent2 = 0;
		headingSetupConfig.Location = new Point(2, 9);
		headingSetupConfig.Name = "headingSetupConfig";
		headingSetupConfig.Padding = new Padding(0, 0, 0, 8);
		headingSetupConfig.SeperatorColor = SystemColors.ControlDark;
		headingSetupConfig.Size = new Size(282, 32);
		headingSetupConfig.TabIndex = 0;
		headingSetupConfig.TabStop = false;
		taskPanePIP.Controls.Add(groupPIP);
		taskPanePIP.Dock = DockStyle.Fill;
		taskPanePIP.Location = new Point(0, 0);
		taskPanePIP.Name = "taskPanePIP";
		taskPanePIP.Size = new Size(286, 822);
		taskPanePIP.TabIndex = 12;
		groupPIP.AutoScroll = true;
		groupPIP.Controls.Add(paramPIPCustomVPosition);
		groupPIP.Controls.Add(paramPIPCustomHPosition);
		groupPIP.Controls.Add(headingPIPCustomPosition);
		groupPIP.Controls.Add(paramPIPPosition);
		groupPIP.Controls.Add(paramPIPSize);
		groupPIP.Controls.Add(headingPipSizePosition);
		groupPIP.Controls.Add(paramPIPInput);
		groupPIP.Controls.Add(paramPIPMode);
		groupPIP.Controls.Add(headingPIPSettings);
		groupPIP.Dock = DockStyle.Fill;
		groupPIP.Location = new Point(0, 0);
		groupPIP.Name = "groupPIP";
		groupPIP.Padding = new Padding(2, 9, 2, 2);
		groupPIP.Size = new Size(286, 822);
		groupPIP.TabIndex = 0;
		paramPIPCustomVPosition.BackColor = Color.Transparent;
		paramPIPCustomVPosition.Caption = "V-Position";
		paramPIPCustomVPosition.Dock = DockStyle.Top;
		paramPIPCustomVPosition.Indent1 = 12;
		paramPIPCustomVPosition.Indent2 = 17;
		paramPIPCustomVPosition.Indent3 = 224;
		paramPIPCustomVPosition.Location = new Point(2, 303);
		paramPIPCustomVPosition.Name = "paramPIPCustomVPosition";
		paramPIPCustomVPosition.NUDIncrement = new decimal(new int[4]
		{
			1,
			0,
			0,
			0
		});
		paramPIPCustomVPosition.Parameter = DRATEREX.Tools.ProjectorCommand.PipVPosition;
		paramPIPCustomVPosition.Size = new Size(282, 60);
	}
    }
}
