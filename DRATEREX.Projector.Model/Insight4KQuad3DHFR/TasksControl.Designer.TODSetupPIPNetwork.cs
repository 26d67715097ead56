// Designer layout (InitializeComponent, part 3 of 6) of the task panes, taken from Insight4KLED's TasksControl.Designer.TODSizePosSetupPIPNetwork.cs:
// Insight4KQuad3DHFR declares the same controls and had no piece that creates them.
using DRATEREX.Tools;
namespace DRATEREX.Projector.Model.Insight4KQuad3DHFR
{
    partial class TasksControl
    {
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.paramHSamples.Caption = "Total H Samples";
            this.paramHSamples.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHSamples.Indent1 = 8;
            this.paramHSamples.Indent2 = 24;
            this.paramHSamples.Indent3 = 214;
            this.paramHSamples.Location = new System.Drawing.Point(2, 83);
            this.paramHSamples.Name = "paramHSamples";
            this.paramHSamples.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHSamples.Parameter = ProjectorCommand.VGASamples;
            this.paramHSamples.Size = new System.Drawing.Size(283, 49);
            this.paramHSamples.TabIndex = 1;
            this.paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
            this.paramVGAPhase.Caption = "Phase";
            this.paramVGAPhase.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVGAPhase.Indent1 = 8;
            this.paramVGAPhase.Indent2 = 24;
            this.paramVGAPhase.Indent3 = 214;
            this.paramVGAPhase.Location = new System.Drawing.Point(2, 41);
            this.paramVGAPhase.Name = "paramVGAPhase";
            this.paramVGAPhase.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVGAPhase.Parameter = ProjectorCommand.VGAPhase;
            this.paramVGAPhase.Size = new System.Drawing.Size(283, 42);
            this.paramVGAPhase.TabIndex = 0;
            this.headingVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.headingVGASetup.Caption = "VGA Setup";
            this.headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingVGASetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("headingVGASetup.Image")));
            this.headingVGASetup.Indent1 = 3;
            this.headingVGASetup.Indent2 = 0;
            this.headingVGASetup.Location = new System.Drawing.Point(2, 9);
            this.headingVGASetup.Name = "headingVGASetup";
            this.headingVGASetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingVGASetup.Size = new System.Drawing.Size(283, 32);
            this.headingVGASetup.TabIndex = 20;
            this.headingVGASetup.TabStop = false;
            // 
            // taskPaneTOD
            // 
            this.taskPaneTOD.Controls.Add(this.groupTOD);
            this.taskPaneTOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneTOD.Location = new System.Drawing.Point(0, 0);
            this.taskPaneTOD.Name = "taskPaneTOD";
            this.taskPaneTOD.Size = new System.Drawing.Size(287, 822);
            this.taskPaneTOD.TabIndex = 27;
            this.taskPaneTOD.Visible = false;
            // 
            // groupTOD
            // 
            this.groupTOD.AutoScroll = true;
            this.groupTOD.Controls.Add(this.panelTODPresets);
            this.groupTOD.Controls.Add(this.headingTODPresets);
            this.groupTOD.Controls.Add(this.paramTODIR);
            this.groupTOD.Controls.Add(this.paramTODBlue);
            this.groupTOD.Controls.Add(this.paramTODGreen);
            this.groupTOD.Controls.Add(this.paramTODRed);
            this.groupTOD.Controls.Add(this.paramTODGlobal);
            this.groupTOD.Controls.Add(this.headingTODSettings);
            this.groupTOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTOD.Location = new System.Drawing.Point(0, 0);
            this.groupTOD.Name = "groupTOD";
            this.groupTOD.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupTOD.Size = new System.Drawing.Size(287, 822);
            this.groupTOD.TabIndex = 0;
            // 
            // panelTODPresets
            // 
            this.panelTODPresets.Controls.Add(this.tableLayoutPanelTODPresets);
            this.panelTODPresets.Location = new System.Drawing.Point(7, 273);
            this.panelTODPresets.Name = "panelTODPresets";
            this.panelTODPresets.Size = new System.Drawing.Size(267, 383);
            this.panelTODPresets.TabIndex = 26;
            // 
            // tableLayoutPanelTODPresets
            // 
            this.tableLayoutPanelTODPresets.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelTODPresets.ColumnCount = 3;
            this.tableLayoutPanelTODPresets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelTODPresets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanelTODPresets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall10, 2, 9);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave10, 1, 9);
            this.tableLayoutPanelTODPresets.Controls.Add(this.label11, 0, 9);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall9, 2, 8);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave9, 1, 8);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset9, 0, 8);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall8, 2, 7);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave8, 1, 7);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset8, 0, 7);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall7, 2, 6);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave7, 1, 6);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset7, 0, 6);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall6, 2, 5);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave6, 1, 5);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset6, 0, 5);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall5, 2, 4);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave5, 1, 4);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset5, 0, 4);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall4, 2, 3);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave4, 1, 3);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset4, 0, 3);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall3, 2, 2);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave3, 1, 2);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset3, 0, 2);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave2, 1, 1);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall2, 2, 1);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODRecall1, 2, 0);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset1, 0, 0);
            this.tableLayoutPanelTODPresets.Controls.Add(this.labelTODPreset2, 0, 1);
            this.tableLayoutPanelTODPresets.Controls.Add(this.buttonTODSave1, 1, 0);
            this.tableLayoutPanelTODPresets.Location = new System.Drawing.Point(9, 4);
            this.tableLayoutPanelTODPresets.Name = "tableLayoutPanelTODPresets";
            this.tableLayoutPanelTODPresets.RowCount = 4;
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelTODPresets.Size = new System.Drawing.Size(247, 314);
            this.tableLayoutPanelTODPresets.TabIndex = 0;
            // 
            // buttonTODRecall10
            // 
            this.buttonTODRecall10.Location = new System.Drawing.Point(163, 283);
            this.buttonTODRecall10.Name = "buttonTODRecall10";
            this.buttonTODRecall10.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall10.TabIndex = 29;
            this.buttonTODRecall10.Tag = "PRESET10";
            this.buttonTODRecall10.Text = "Recall";
            this.buttonTODRecall10.UseVisualStyleBackColor = true;
            this.buttonTODRecall10.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave10
            // 
            this.buttonTODSave10.Location = new System.Drawing.Point(77, 283);
            this.buttonTODSave10.Name = "buttonTODSave10";
            this.buttonTODSave10.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave10.TabIndex = 28;
            this.buttonTODSave10.Tag = "PRESET10";
            this.buttonTODSave10.Text = "Save";
            this.buttonTODSave10.UseVisualStyleBackColor = true;
            this.buttonTODSave10.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 280);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(3);
            this.label11.Size = new System.Drawing.Size(60, 21);
            this.label11.TabIndex = 27;
            this.label11.Text = "Preset 10";
            // 
            // buttonTODRecall9
            // 
            this.buttonTODRecall9.Location = new System.Drawing.Point(163, 252);
            this.buttonTODRecall9.Name = "buttonTODRecall9";
            this.buttonTODRecall9.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall9.TabIndex = 26;
            this.buttonTODRecall9.Tag = "PRESET9";
            this.buttonTODRecall9.Text = "Recall";
            this.buttonTODRecall9.UseVisualStyleBackColor = true;
            this.buttonTODRecall9.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave9
            // 
            this.buttonTODSave9.Location = new System.Drawing.Point(77, 252);
            this.buttonTODSave9.Name = "buttonTODSave9";
            this.buttonTODSave9.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave9.TabIndex = 25;
            this.buttonTODSave9.Tag = "PRESET9";
            this.buttonTODSave9.Text = "Save";
            this.buttonTODSave9.UseVisualStyleBackColor = true;
            this.buttonTODSave9.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // labelTODPreset9
            // 
            this.labelTODPreset9.AutoSize = true;
            this.labelTODPreset9.Location = new System.Drawing.Point(4, 249);
            this.labelTODPreset9.Name = "labelTODPreset9";
            this.labelTODPreset9.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset9.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset9.TabIndex = 24;
            this.labelTODPreset9.Text = "Preset 9";
            // 
            // buttonTODRecall8
            // 
            this.buttonTODRecall8.Location = new System.Drawing.Point(163, 221);
            this.buttonTODRecall8.Name = "buttonTODRecall8";
            this.buttonTODRecall8.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall8.TabIndex = 23;
            this.buttonTODRecall8.Tag = "PRESET8";
            this.buttonTODRecall8.Text = "Recall";
            this.buttonTODRecall8.UseVisualStyleBackColor = true;
            this.buttonTODRecall8.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave8
            // 
            this.buttonTODSave8.Location = new System.Drawing.Point(77, 221);
            this.buttonTODSave8.Name = "buttonTODSave8";
            this.buttonTODSave8.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave8.TabIndex = 22;
            this.buttonTODSave8.Tag = "PRESET8";
            this.buttonTODSave8.Text = "Save";
            this.buttonTODSave8.UseVisualStyleBackColor = true;
            this.buttonTODSave8.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // labelTODPreset8
            // 
            this.labelTODPreset8.AutoSize = true;
            this.labelTODPreset8.Location = new System.Drawing.Point(4, 218);
            this.labelTODPreset8.Name = "labelTODPreset8";
            this.labelTODPreset8.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset8.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset8.TabIndex = 21;
            this.labelTODPreset8.Text = "Preset 8";
            // 
            // buttonTODRecall7
            // 
            this.buttonTODRecall7.Location = new System.Drawing.Point(163, 190);
            this.buttonTODRecall7.Name = "buttonTODRecall7";
            this.buttonTODRecall7.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall7.TabIndex = 20;
            this.buttonTODRecall7.Tag = "PRESET7";
            this.buttonTODRecall7.Text = "Recall";
            this.buttonTODRecall7.UseVisualStyleBackColor = true;
            this.buttonTODRecall7.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave7
            // 
            this.buttonTODSave7.Location = new System.Drawing.Point(77, 190);
            this.buttonTODSave7.Name = "buttonTODSave7";
            this.buttonTODSave7.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave7.TabIndex = 19;
            this.buttonTODSave7.Tag = "PRESET7";
            this.buttonTODSave7.Text = "Save";
            this.buttonTODSave7.UseVisualStyleBackColor = true;
            this.buttonTODSave7.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // labelTODPreset7
            // 
            this.labelTODPreset7.AutoSize = true;
            this.labelTODPreset7.Location = new System.Drawing.Point(4, 187);
            this.labelTODPreset7.Name = "labelTODPreset7";
            this.labelTODPreset7.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset7.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset7.TabIndex = 18;
            this.labelTODPreset7.Text = "Preset 7";
            // 
            // buttonTODRecall6
            // 
            this.buttonTODRecall6.Location = new System.Drawing.Point(163, 159);
            this.buttonTODRecall6.Name = "buttonTODRecall6";
            this.buttonTODRecall6.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall6.TabIndex = 17;
            this.buttonTODRecall6.Tag = "PRESET6";
            this.buttonTODRecall6.Text = "Recall";
            this.buttonTODRecall6.UseVisualStyleBackColor = true;
            this.buttonTODRecall6.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave6
            // 
            this.buttonTODSave6.Location = new System.Drawing.Point(77, 159);
            this.buttonTODSave6.Name = "buttonTODSave6";
            this.buttonTODSave6.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave6.TabIndex = 16;
            this.buttonTODSave6.Tag = "PRESET6";
            this.buttonTODSave6.Text = "Save";
            this.buttonTODSave6.UseVisualStyleBackColor = true;
            this.buttonTODSave6.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // labelTODPreset6
            // 
            this.labelTODPreset6.AutoSize = true;
            this.labelTODPreset6.Location = new System.Drawing.Point(4, 156);
            this.labelTODPreset6.Name = "labelTODPreset6";
            this.labelTODPreset6.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset6.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset6.TabIndex = 15;
            this.labelTODPreset6.Text = "Preset 6";
            // 
            // buttonTODRecall5
            // 
            this.buttonTODRecall5.Location = new System.Drawing.Point(163, 128);
            this.buttonTODRecall5.Name = "buttonTODRecall5";
            this.buttonTODRecall5.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall5.TabIndex = 14;
            this.buttonTODRecall5.Tag = "PRESET5";
            this.buttonTODRecall5.Text = "Recall";
            this.buttonTODRecall5.UseVisualStyleBackColor = true;
            this.buttonTODRecall5.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave5
            // 
            this.buttonTODSave5.Location = new System.Drawing.Point(77, 128);
            this.buttonTODSave5.Name = "buttonTODSave5";
            this.buttonTODSave5.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave5.TabIndex = 13;
            this.buttonTODSave5.Tag = "PRESET5";
            this.buttonTODSave5.Text = "Save";
            this.buttonTODSave5.UseVisualStyleBackColor = true;
            this.buttonTODSave5.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // labelTODPreset5
            // 
            this.labelTODPreset5.AutoSize = true;
            this.labelTODPreset5.Location = new System.Drawing.Point(4, 125);
            this.labelTODPreset5.Name = "labelTODPreset5";
            this.labelTODPreset5.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset5.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset5.TabIndex = 12;
            this.labelTODPreset5.Text = "Preset 5";
            // 
            // buttonTODRecall4
            // 
            this.buttonTODRecall4.Location = new System.Drawing.Point(163, 97);
            this.buttonTODRecall4.Name = "buttonTODRecall4";
            this.buttonTODRecall4.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall4.TabIndex = 11;
            this.buttonTODRecall4.Tag = "PRESET4";
            this.buttonTODRecall4.Text = "Recall";
            this.buttonTODRecall4.UseVisualStyleBackColor = true;
            this.buttonTODRecall4.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave4
            // 
            this.buttonTODSave4.Location = new System.Drawing.Point(77, 97);
            this.buttonTODSave4.Name = "buttonTODSave4";
            this.buttonTODSave4.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave4.TabIndex = 10;
            this.buttonTODSave4.Tag = "PRESET4";
            this.buttonTODSave4.Text = "Save";
            this.buttonTODSave4.UseVisualStyleBackColor = true;
            this.buttonTODSave4.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // labelTODPreset4
            // 
            this.labelTODPreset4.AutoSize = true;
            this.labelTODPreset4.Location = new System.Drawing.Point(4, 94);
            this.labelTODPreset4.Name = "labelTODPreset4";
            this.labelTODPreset4.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset4.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset4.TabIndex = 9;
            this.labelTODPreset4.Text = "Preset 4";
            // 
            // buttonTODRecall3
            // 
            this.buttonTODRecall3.Location = new System.Drawing.Point(163, 66);
            this.buttonTODRecall3.Name = "buttonTODRecall3";
            this.buttonTODRecall3.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall3.TabIndex = 8;
            this.buttonTODRecall3.Tag = "PRESET3";
            this.buttonTODRecall3.Text = "Recall";
            this.buttonTODRecall3.UseVisualStyleBackColor = true;
            this.buttonTODRecall3.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODSave3
            // 
            this.buttonTODSave3.Location = new System.Drawing.Point(77, 66);
            this.buttonTODSave3.Name = "buttonTODSave3";
            this.buttonTODSave3.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave3.TabIndex = 7;
            this.buttonTODSave3.Tag = "PRESET3";
            this.buttonTODSave3.Text = "Save";
            this.buttonTODSave3.UseVisualStyleBackColor = true;
            this.buttonTODSave3.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // labelTODPreset3
            // 
            this.labelTODPreset3.AutoSize = true;
            this.labelTODPreset3.Location = new System.Drawing.Point(4, 63);
            this.labelTODPreset3.Name = "labelTODPreset3";
            this.labelTODPreset3.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset3.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset3.TabIndex = 6;
            this.labelTODPreset3.Text = "Preset 3";
            // 
            // buttonTODSave2
            // 
            this.buttonTODSave2.Location = new System.Drawing.Point(77, 35);
            this.buttonTODSave2.Name = "buttonTODSave2";
            this.buttonTODSave2.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave2.TabIndex = 5;
            this.buttonTODSave2.Tag = "PRESET2";
            this.buttonTODSave2.Text = "Save";
            this.buttonTODSave2.UseVisualStyleBackColor = true;
            this.buttonTODSave2.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // buttonTODRecall2
            // 
            this.buttonTODRecall2.Location = new System.Drawing.Point(163, 35);
            this.buttonTODRecall2.Name = "buttonTODRecall2";
            this.buttonTODRecall2.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall2.TabIndex = 4;
            this.buttonTODRecall2.Tag = "PRESET2";
            this.buttonTODRecall2.Text = "Recall";
            this.buttonTODRecall2.UseVisualStyleBackColor = true;
            this.buttonTODRecall2.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // buttonTODRecall1
            // 
            this.buttonTODRecall1.Location = new System.Drawing.Point(163, 4);
            this.buttonTODRecall1.Name = "buttonTODRecall1";
            this.buttonTODRecall1.Size = new System.Drawing.Size(78, 24);
            this.buttonTODRecall1.TabIndex = 3;
            this.buttonTODRecall1.Tag = "PRESET1";
            this.buttonTODRecall1.Text = "Recall";
            this.buttonTODRecall1.UseVisualStyleBackColor = true;
            this.buttonTODRecall1.Click += new System.EventHandler(this.buttonTODRecall_Click);
            // 
            // labelTODPreset1
            // 
            this.labelTODPreset1.AutoSize = true;
            this.labelTODPreset1.Location = new System.Drawing.Point(4, 1);
            this.labelTODPreset1.Name = "labelTODPreset1";
            this.labelTODPreset1.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset1.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset1.TabIndex = 0;
            this.labelTODPreset1.Text = "Preset 1";
            // 
            // labelTODPreset2
            // 
            this.labelTODPreset2.AutoSize = true;
            this.labelTODPreset2.Location = new System.Drawing.Point(4, 32);
            this.labelTODPreset2.Name = "labelTODPreset2";
            this.labelTODPreset2.Padding = new System.Windows.Forms.Padding(3);
            this.labelTODPreset2.Size = new System.Drawing.Size(54, 21);
            this.labelTODPreset2.TabIndex = 1;
            this.labelTODPreset2.Text = "Preset 2";
            // 
            // buttonTODSave1
            // 
            this.buttonTODSave1.Location = new System.Drawing.Point(77, 4);
            this.buttonTODSave1.Name = "buttonTODSave1";
            this.buttonTODSave1.Size = new System.Drawing.Size(78, 24);
            this.buttonTODSave1.TabIndex = 2;
            this.buttonTODSave1.Tag = "PRESET1";
            this.buttonTODSave1.Text = "Save";
            this.buttonTODSave1.UseVisualStyleBackColor = true;
            this.buttonTODSave1.Click += new System.EventHandler(this.buttonTODSave_Click);
            // 
            // headingTODPresets
            // 
            this.headingTODPresets.BackColor = System.Drawing.Color.Transparent;
            this.headingTODPresets.Caption = "TOD Presets";
            this.headingTODPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTODPresets.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingTODPresets.Image = ((System.Drawing.Image)(resources.GetObject("headingTODPresets.Image")));
            this.headingTODPresets.Indent1 = 3;
            this.headingTODPresets.Indent2 = 0;
            this.headingTODPresets.Location = new System.Drawing.Point(2, 247);
            this.headingTODPresets.Name = "headingTODPresets";
            this.headingTODPresets.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingTODPresets.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTODPresets.Size = new System.Drawing.Size(283, 36);
            this.headingTODPresets.TabIndex = 14;
            this.headingTODPresets.TabStop = false;
            // 
            // paramTODIR
            // 
            this.paramTODIR.BackColor = System.Drawing.Color.Transparent;
            this.paramTODIR.Caption = "IR";
            this.paramTODIR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTODIR.Indent1 = 8;
            this.paramTODIR.Indent2 = 17;
            this.paramTODIR.Indent3 = 220;
            this.paramTODIR.LargeChange = 50;
            this.paramTODIR.Location = new System.Drawing.Point(2, 189);
            this.paramTODIR.Name = "paramTODIR";
            this.paramTODIR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramTODIR.Size = new System.Drawing.Size(283, 58);
            this.paramTODIR.SmallChange = 2;
            this.paramTODIR.TabIndex = 13;
            // 
            // paramTODBlue
            // 
            this.paramTODBlue.BackColor = System.Drawing.Color.Transparent;
            this.paramTODBlue.Caption = "Blue";
            this.paramTODBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTODBlue.Indent1 = 8;
            this.paramTODBlue.Indent2 = 17;
            this.paramTODBlue.Indent3 = 220;
            this.paramTODBlue.LargeChange = 50;
            this.paramTODBlue.Location = new System.Drawing.Point(2, 152);
            this.paramTODBlue.Name = "paramTODBlue";
            this.paramTODBlue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramTODBlue.Size = new System.Drawing.Size(283, 37);
            this.paramTODBlue.SmallChange = 2;
            this.paramTODBlue.TabIndex = 12;
            // 
            // paramTODGreen
            // 
            this.paramTODGreen.BackColor = System.Drawing.Color.Transparent;
            this.paramTODGreen.Caption = "Green";
            this.paramTODGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTODGreen.Indent1 = 8;
            this.paramTODGreen.Indent2 = 17;
            this.paramTODGreen.Indent3 = 220;
            this.paramTODGreen.LargeChange = 50;
            this.paramTODGreen.Location = new System.Drawing.Point(2, 115);
            this.paramTODGreen.Name = "paramTODGreen";
            this.paramTODGreen.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramTODGreen.Size = new System.Drawing.Size(283, 37);
            this.paramTODGreen.SmallChange = 2;
            this.paramTODGreen.TabIndex = 9;
            // 
            // paramTODRed
            // 
            this.paramTODRed.BackColor = System.Drawing.Color.Transparent;
            this.paramTODRed.Caption = "Red";
            this.paramTODRed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTODRed.Indent1 = 8;
            this.paramTODRed.Indent2 = 17;
            this.paramTODRed.Indent3 = 220;
            this.paramTODRed.LargeChange = 50;
            this.paramTODRed.Location = new System.Drawing.Point(2, 78);
            this.paramTODRed.Name = "paramTODRed";
            this.paramTODRed.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramTODRed.Size = new System.Drawing.Size(283, 37);
            this.paramTODRed.SmallChange = 2;
            this.paramTODRed.TabIndex = 8;
            // 
            // paramTODGlobal
            // 
            this.paramTODGlobal.BackColor = System.Drawing.Color.Transparent;
            this.paramTODGlobal.Caption = "Global";
            this.paramTODGlobal.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramTODGlobal.Indent1 = 8;
            this.paramTODGlobal.Indent2 = 17;
            this.paramTODGlobal.Indent3 = 220;
            this.paramTODGlobal.LargeChange = 50;
            this.paramTODGlobal.Location = new System.Drawing.Point(2, 41);
            this.paramTODGlobal.Name = "paramTODGlobal";
            this.paramTODGlobal.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramTODGlobal.Size = new System.Drawing.Size(283, 37);
            this.paramTODGlobal.SmallChange = 2;
            this.paramTODGlobal.TabIndex = 7;
            // 
            // headingTODSettings
            // 
            this.headingTODSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingTODSettings.Caption = "TOD Active Settings";
            this.headingTODSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTODSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingTODSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingTODSettings.Image")));
            this.headingTODSettings.Indent1 = 3;
            this.headingTODSettings.Indent2 = 0;
            this.headingTODSettings.Location = new System.Drawing.Point(2, 9);
            this.headingTODSettings.Name = "headingTODSettings";
            this.headingTODSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingTODSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTODSettings.Size = new System.Drawing.Size(283, 32);
            this.headingTODSettings.TabIndex = 4;
            this.headingTODSettings.TabStop = false;
            // 
            // taskPaneSizePos
            // 
            this.taskPaneSizePos.Controls.Add(this.groupSizePos);
            this.taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSizePos.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSizePos.Name = "taskPaneSizePos";
            this.taskPaneSizePos.Size = new System.Drawing.Size(287, 822);
            this.taskPaneSizePos.TabIndex = 23;
            this.taskPaneSizePos.Visible = false;
            // 
            // groupSizePos
            // 
            this.groupSizePos.AutoScroll = true;
            this.groupSizePos.Controls.Add(this.paramVSize);
            this.groupSizePos.Controls.Add(this.paramHSize);
            this.groupSizePos.Controls.Add(this.paramAspectLock);
            this.groupSizePos.Controls.Add(this.paramVPos);
            this.groupSizePos.Controls.Add(this.paramHPos);
            this.groupSizePos.Controls.Add(this.paramSizePosScope);
            this.groupSizePos.Controls.Add(this.paramSizePosEnable);
            this.groupSizePos.Controls.Add(this.headingGeometryPos);
            this.groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSizePos.Location = new System.Drawing.Point(0, 0);
            this.groupSizePos.Name = "groupSizePos";
            this.groupSizePos.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupSizePos.Size = new System.Drawing.Size(287, 822);
            this.groupSizePos.TabIndex = 0;
            // 
            // paramVSize
            // 
            this.paramVSize.BackColor = System.Drawing.Color.Transparent;
            this.paramVSize.Caption = "V-Size";
            this.paramVSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVSize.Indent1 = 8;
            this.paramVSize.Indent2 = 17;
            this.paramVSize.Indent3 = 215;
            this.paramVSize.Location = new System.Drawing.Point(2, 276);
            this.paramVSize.Name = "paramVSize";
            this.paramVSize.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVSize.Parameter = ProjectorCommand.VSize;
            this.paramVSize.Size = new System.Drawing.Size(283, 51);
            this.paramVSize.TabIndex = 19;
            // 
            // paramHSize
            // 
            this.paramHSize.BackColor = System.Drawing.Color.Transparent;
            this.paramHSize.Caption = "H-Size";
            this.paramHSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHSize.Indent1 = 8;
            this.paramHSize.Indent2 = 17;
            this.paramHSize.Indent3 = 215;
            this.paramHSize.Location = new System.Drawing.Point(2, 232);
            this.paramHSize.Name = "paramHSize";
            this.paramHSize.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHSize.Parameter = ProjectorCommand.HSize;
            this.paramHSize.Size = new System.Drawing.Size(283, 44);
            this.paramHSize.TabIndex = 18;
            // 
            // paramAspectLock
            // 
            this.paramAspectLock.BackColor = System.Drawing.Color.Transparent;
            this.paramAspectLock.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramAspectLock.Indent1 = 17;
            this.paramAspectLock.Indent2 = 0;
            this.paramAspectLock.Location = new System.Drawing.Point(2, 203);
            this.paramAspectLock.Name = "paramAspectLock";
            this.paramAspectLock.Parameter = ProjectorCommand.SizePosAspectLock;
            this.paramAspectLock.Size = new System.Drawing.Size(283, 29);
            this.paramAspectLock.TabIndex = 20;
            // 
            // paramVPos
            // 
            this.paramVPos.BackColor = System.Drawing.Color.Transparent;
            this.paramVPos.Caption = "V-Position";
            this.paramVPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramVPos.Indent1 = 8;
            this.paramVPos.Indent2 = 17;
            this.paramVPos.Indent3 = 215;
            this.paramVPos.Location = new System.Drawing.Point(2, 151);
            this.paramVPos.Name = "paramVPos";
            this.paramVPos.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramVPos.Parameter = ProjectorCommand.VPosition;
            this.paramVPos.Size = new System.Drawing.Size(283, 52);
            this.paramVPos.TabIndex = 13;
            // 
            // paramHPos
            // 
            this.paramHPos.BackColor = System.Drawing.Color.Transparent;
            this.paramHPos.Caption = "H-Position";
            this.paramHPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHPos.Indent1 = 8;
            this.paramHPos.Indent2 = 17;
            this.paramHPos.Indent3 = 215;
            this.paramHPos.Location = new System.Drawing.Point(2, 109);
            this.paramHPos.Name = "paramHPos";
            this.paramHPos.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHPos.Parameter = ProjectorCommand.HPosition;
            this.paramHPos.Size = new System.Drawing.Size(283, 42);
            this.paramHPos.TabIndex = 14;
            // 
            // paramSizePosScope
            // 
            this.paramSizePosScope.BackColor = System.Drawing.Color.Transparent;
            this.paramSizePosScope.Caption = "Mode setting";
            this.paramSizePosScope.DisplayNames = new string[] {
        "Global",
        "PerMode"};
            this.paramSizePosScope.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSizePosScope.Enabled = false;
            this.paramSizePosScope.Indent1 = 8;
            this.paramSizePosScope.Indent2 = 122;
            this.paramSizePosScope.Indent3 = 0;
            this.paramSizePosScope.Location = new System.Drawing.Point(2, 65);
            this.paramSizePosScope.Name = "paramSizePosScope";
            this.paramSizePosScope.Parameter = ProjectorCommand.SizePosScope;
            this.paramSizePosScope.Size = new System.Drawing.Size(283, 44);
            this.paramSizePosScope.TabIndex = 17;
            // 
            // paramSizePosEnable
            // 
            this.paramSizePosEnable.BackColor = System.Drawing.Color.Transparent;
            this.paramSizePosEnable.Caption = "Enable";
            this.paramSizePosEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSizePosEnable.Indent1 = 17;
            this.paramSizePosEnable.Indent2 = 0;
            this.paramSizePosEnable.Location = new System.Drawing.Point(2, 43);
            this.paramSizePosEnable.Name = "paramSizePosEnable";
            this.paramSizePosEnable.Parameter = ProjectorCommand.SizePosEnable;
            this.paramSizePosEnable.Size = new System.Drawing.Size(283, 22);
            this.paramSizePosEnable.TabIndex = 16;
            // 
            // headingGeometryPos
            // 
            this.headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
            this.headingGeometryPos.Caption = "Size and Position";
            this.headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingGeometryPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingGeometryPos.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryPos.Image")));
            this.headingGeometryPos.Indent1 = 3;
            this.headingGeometryPos.Indent2 = 0;
            this.headingGeometryPos.Location = new System.Drawing.Point(2, 9);
            this.headingGeometryPos.Name = "headingGeometryPos";
            this.headingGeometryPos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingGeometryPos.Size = new System.Drawing.Size(283, 34);
            this.headingGeometryPos.TabIndex = 15;
            this.headingGeometryPos.TabStop = false;
            // 
            // taskPaneSetup
            // 
            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new System.Drawing.Size(287, 822);
            this.taskPaneSetup.TabIndex = 4;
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
            this.groupSetup.Size = new System.Drawing.Size(287, 822);
            this.groupSetup.TabIndex = 0;
            // 
            // linkSetupInputConfig
            // 
            this.linkSetupInputConfig.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupInputConfig.Caption = "Input Configuration";
            this.linkSetupInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupInputConfig.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupInputConfig.Image")));
            this.linkSetupInputConfig.Indent1 = 9;
            this.linkSetupInputConfig.Indent2 = 0;
            this.linkSetupInputConfig.Location = new System.Drawing.Point(2, 496);
            this.linkSetupInputConfig.Name = "linkSetupInputConfig";
            this.linkSetupInputConfig.Size = new System.Drawing.Size(283, 61);
            this.linkSetupInputConfig.TabIndex = 6;
            this.linkSetupInputConfig.Visible = false;
            this.linkSetupInputConfig.Clicked += new System.EventHandler(this.linkSetupInputConfig_Clicked);
            // 
            // linkSetupNetwork
            // 
            this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
            this.linkSetupNetwork.Indent1 = 9;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 474);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new System.Drawing.Size(283, 22);
            this.linkSetupNetwork.TabIndex = 9;
            this.linkSetupNetwork.Visible = false;
            this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
            // 
            // linkSetupVGA
            // 
            this.linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupVGA.Caption = "VGA Setup";
            this.linkSetupVGA.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSetupVGA.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupVGA.Image")));
            this.linkSetupVGA.Indent1 = 9;
            this.linkSetupVGA.Indent2 = 0;
            this.linkSetupVGA.Location = new System.Drawing.Point(2, 452);
            this.linkSetupVGA.Name = "linkSetupVGA";
            this.linkSetupVGA.Size = new System.Drawing.Size(283, 22);
            this.linkSetupVGA.TabIndex = 5;
            this.linkSetupVGA.Visible = false;
            this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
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
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 420);
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSetupFurther.Size = new System.Drawing.Size(283, 32);
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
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
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 374);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new System.Drawing.Size(283, 46);
            this.buttonResetDefaults.TabIndex = 8;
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
            this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 342);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new System.Drawing.Size(283, 32);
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
            this.paramIRAddress.Parameter = ProjectorCommand.IRAddress;
            this.paramIRAddress.Size = new System.Drawing.Size(283, 56);
            this.paramIRAddress.TabIndex = 5;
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
            this.headingRCUAddress.Location = new System.Drawing.Point(2, 254);
            this.headingRCUAddress.Name = "headingRCUAddress";
            this.headingRCUAddress.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingRCUAddress.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingRCUAddress.Size = new System.Drawing.Size(283, 32);
            this.headingRCUAddress.TabIndex = 4;
            // 
            // paramPicMute
            // 
            this.paramPicMute.BackColor = System.Drawing.Color.Transparent;
            this.paramPicMute.Caption = " Shutter";
            this.paramPicMute.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPicMute.Image = ((System.Drawing.Image)(resources.GetObject("paramPicMute.Image")));
            this.paramPicMute.Indent1 = 17;
            this.paramPicMute.Indent2 = 0;
            this.paramPicMute.Location = new System.Drawing.Point(2, 212);
            this.paramPicMute.Name = "paramPicMute";
            this.paramPicMute.Parameter = ProjectorCommand.Shutter;
            this.paramPicMute.Size = new System.Drawing.Size(283, 42);
            this.paramPicMute.TabIndex = 4;
            // 
            // paramPower
            // 
            this.paramPower.BackColor = System.Drawing.Color.Transparent;
            this.paramPower.Caption = " Power";
            this.paramPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPower.Image = ((System.Drawing.Image)(resources.GetObject("paramPower.Image")));
            this.paramPower.Indent1 = 17;
            this.paramPower.Indent2 = 0;
            this.paramPower.Location = new System.Drawing.Point(2, 193);
            this.paramPower.Name = "paramPower";
            this.paramPower.Parameter = ProjectorCommand.Power;
            this.paramPower.Size = new System.Drawing.Size(283, 19);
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
            this.paramSystemConfig.Parameter = ProjectorCommand.SystemConfig;
            this.paramSystemConfig.Size = new System.Drawing.Size(283, 45);
            this.paramSystemConfig.TabIndex = 2;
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
            this.headingSystem.Location = new System.Drawing.Point(2, 116);
            this.headingSystem.Name = "headingSystem";
            this.headingSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingSystem.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingSystem.Size = new System.Drawing.Size(283, 32);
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
            this.paramSetupDisplayMode.Parameter = ProjectorCommand.Latency;
            this.paramSetupDisplayMode.Size = new System.Drawing.Size(283, 48);
            this.paramSetupDisplayMode.TabIndex = 1;
            this.paramSetupDisplayMode.Visible = false;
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
            this.paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new System.Drawing.Size(283, 27);
            this.paramSetupOrientation.TabIndex = 0;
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
            this.headingSetupConfig.Size = new System.Drawing.Size(283, 32);
            this.headingSetupConfig.TabIndex = 0;
            this.headingSetupConfig.TabStop = false;
            // 
            // taskPanePIP
            // 
            this.taskPanePIP.Controls.Add(this.groupPIP);
            this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPanePIP.Location = new System.Drawing.Point(0, 0);
            this.taskPanePIP.Name = "taskPanePIP";
            this.taskPanePIP.Size = new System.Drawing.Size(287, 822);
            this.taskPanePIP.TabIndex = 8;
            // 
            // groupPIP
            // 
            this.groupPIP.AutoScroll = true;
            this.groupPIP.Controls.Add(this.paramPIPCustomVPosition);
            this.groupPIP.Controls.Add(this.paramPIPCustomHPosition);
            this.groupPIP.Controls.Add(this.headingPIPCustomPosition);
            this.groupPIP.Controls.Add(this.paramPIPPosition);
            this.groupPIP.Controls.Add(this.paramPIPSize);
            this.groupPIP.Controls.Add(this.headingPipSizePosition);
            this.groupPIP.Controls.Add(this.paramPIPInput);
            this.groupPIP.Controls.Add(this.paramPIPMode);
            this.groupPIP.Controls.Add(this.headingPIPSettings);
            this.groupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPIP.Location = new System.Drawing.Point(0, 0);
            this.groupPIP.Name = "groupPIP";
            this.groupPIP.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupPIP.Size = new System.Drawing.Size(287, 822);
            this.groupPIP.TabIndex = 0;
            // 
            // paramPIPCustomVPosition
            // 
            this.paramPIPCustomVPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPCustomVPosition.Caption = "V-Position";
            this.paramPIPCustomVPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPCustomVPosition.Indent1 = 8;
            this.paramPIPCustomVPosition.Indent2 = 17;
            this.paramPIPCustomVPosition.Indent3 = 224;
            this.paramPIPCustomVPosition.Location = new System.Drawing.Point(2, 303);
            this.paramPIPCustomVPosition.Name = "paramPIPCustomVPosition";
            this.paramPIPCustomVPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramPIPCustomVPosition.Parameter = ProjectorCommand.PipVPosition;
            this.paramPIPCustomVPosition.Size = new System.Drawing.Size(283, 60);
            this.paramPIPCustomVPosition.TabIndex = 5;
            // 
            // paramPIPCustomHPosition
            // 
            this.paramPIPCustomHPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPCustomHPosition.Caption = "H-Position";
            this.paramPIPCustomHPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPCustomHPosition.Indent1 = 8;
            this.paramPIPCustomHPosition.Indent2 = 17;
            this.paramPIPCustomHPosition.Indent3 = 224;
            this.paramPIPCustomHPosition.Location = new System.Drawing.Point(2, 259);
            this.paramPIPCustomHPosition.Name = "paramPIPCustomHPosition";
            this.paramPIPCustomHPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramPIPCustomHPosition.Parameter = ProjectorCommand.PipHPosition;
            this.paramPIPCustomHPosition.Size = new System.Drawing.Size(283, 44);
            this.paramPIPCustomHPosition.TabIndex = 4;
            // 
            // headingPIPCustomPosition
            // 
            this.headingPIPCustomPosition.BackColor = System.Drawing.Color.Transparent;
            this.headingPIPCustomPosition.Caption = "PIP Custom Position";
            this.headingPIPCustomPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPIPCustomPosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPIPCustomPosition.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPCustomPosition.Image")));
            this.headingPIPCustomPosition.Indent1 = 3;
            this.headingPIPCustomPosition.Indent2 = 0;
            this.headingPIPCustomPosition.Location = new System.Drawing.Point(2, 227);
            this.headingPIPCustomPosition.Name = "headingPIPCustomPosition";
            this.headingPIPCustomPosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPIPCustomPosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPIPCustomPosition.Size = new System.Drawing.Size(283, 32);
            this.headingPIPCustomPosition.TabIndex = 6;
            this.headingPIPCustomPosition.TabStop = false;
            // 
            // paramPIPPosition
            // 
            this.paramPIPPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPPosition.Caption = "Position";
            this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPPosition.Indent1 = 8;
            this.paramPIPPosition.Indent2 = 109;
            this.paramPIPPosition.Indent3 = 248;
            this.paramPIPPosition.Location = new System.Drawing.Point(2, 177);
            this.paramPIPPosition.Name = "paramPIPPosition";
            this.paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
            this.paramPIPPosition.Size = new System.Drawing.Size(283, 50);
            this.paramPIPPosition.TabIndex = 3;
            // 
            // paramPIPSize
            // 
            this.paramPIPSize.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPSize.Caption = "Size";
            this.paramPIPSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPSize.Indent1 = 8;
            this.paramPIPSize.Indent2 = 109;
            this.paramPIPSize.Indent3 = 248;
            this.paramPIPSize.Location = new System.Drawing.Point(2, 150);
            this.paramPIPSize.Name = "paramPIPSize";
            this.paramPIPSize.Parameter = ProjectorCommand.PipSize;
            this.paramPIPSize.Size = new System.Drawing.Size(283, 27);
            this.paramPIPSize.TabIndex = 2;
            // 
            // headingPipSizePosition
            // 
            this.headingPipSizePosition.BackColor = System.Drawing.Color.Transparent;
            this.headingPipSizePosition.Caption = "PIP Size and Position";
            this.headingPipSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPipSizePosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPipSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("headingPipSizePosition.Image")));
            this.headingPipSizePosition.Indent1 = 3;
            this.headingPipSizePosition.Indent2 = 0;
            this.headingPipSizePosition.Location = new System.Drawing.Point(2, 118);
            this.headingPipSizePosition.Name = "headingPipSizePosition";
            this.headingPipSizePosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPipSizePosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPipSizePosition.Size = new System.Drawing.Size(283, 32);
            this.headingPipSizePosition.TabIndex = 3;
            this.headingPipSizePosition.TabStop = false;
            // 
            // paramPIPInput
            // 
            this.paramPIPInput.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPInput.Caption = "Input source";
            this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPInput.Indent1 = 8;
            this.paramPIPInput.Indent2 = 109;
            this.paramPIPInput.Indent3 = 248;
            this.paramPIPInput.Location = new System.Drawing.Point(2, 68);
            this.paramPIPInput.Name = "paramPIPInput";
            this.paramPIPInput.Parameter = ProjectorCommand.PipInput;
            this.paramPIPInput.Size = new System.Drawing.Size(283, 50);
            this.paramPIPInput.TabIndex = 1;
            // 
            // paramPIPMode
            // 
            this.paramPIPMode.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPMode.Caption = "Mode";
            this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPMode.Indent1 = 8;
            this.paramPIPMode.Indent2 = 109;
            this.paramPIPMode.Indent3 = 248;
            this.paramPIPMode.Location = new System.Drawing.Point(2, 41);
            this.paramPIPMode.Name = "paramPIPMode";
            this.paramPIPMode.Parameter = ProjectorCommand.PipMode;
            this.paramPIPMode.Size = new System.Drawing.Size(283, 27);
            this.paramPIPMode.TabIndex = 0;
            // 
            // headingPIPSettings
            // 
            this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingPIPSettings.Caption = "PIP Settings";
            this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingPIPSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPSettings.Image")));
            this.headingPIPSettings.Indent1 = 3;
            this.headingPIPSettings.Indent2 = 0;
            this.headingPIPSettings.Location = new System.Drawing.Point(2, 9);
            this.headingPIPSettings.Name = "headingPIPSettings";
            this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPIPSettings.Size = new System.Drawing.Size(283, 32);
            this.headingPIPSettings.TabIndex = 0;
            this.headingPIPSettings.TabStop = false;
            // 
            // taskPaneNetworkSetup
            // 
            this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
            this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
            this.taskPaneNetworkSetup.Size = new System.Drawing.Size(287, 822);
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
            this.groupNetworkSetup.Size = new System.Drawing.Size(287, 822);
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
            this.buttonApplyControl.Size = new System.Drawing.Size(283, 30);
            this.buttonApplyControl.TabIndex = 7;
            this.buttonApplyControl.Visible = false;
            this.buttonApplyControl.Clicked += new System.EventHandler(this.buttonApplyControl_Clicked);
            // 
            // paramControlDHCP
            // 
            this.paramControlDHCP.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
