namespace DRATEREX.Application.Forms
{
    partial class EdgeBlendEditorForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdgeBlendEditorForm));
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.checkBoxEdgeBlendAlignmentPattern = new System.Windows.Forms.CheckBox();
            this.comboBoxResolution = new System.Windows.Forms.ComboBox();
            this.labelResolution = new System.Windows.Forms.Label();
            this.fastPaintPanel1 = new DRATEREX.Controls.FastPaintPanel();
            this.picBusy = new System.Windows.Forms.PictureBox();
            this.mainTimer = new System.Windows.Forms.Timer(this.components);
            this.btnSendData = new System.Windows.Forms.Button();
            this.timerBusy = new System.Windows.Forms.Timer(this.components);
            this.btnFineTune = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.checkBoxEdgeBlendEnabled = new System.Windows.Forms.CheckBox();
            this.fastPaintPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBusy)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(23, 23);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(822, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // checkBoxEdgeBlendAlignmentPattern
            // 
            this.checkBoxEdgeBlendAlignmentPattern.AutoSize = true;
            this.checkBoxEdgeBlendAlignmentPattern.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEdgeBlendAlignmentPattern.Location = new System.Drawing.Point(86, 6);
            this.checkBoxEdgeBlendAlignmentPattern.Name = "checkBoxEdgeBlendAlignmentPattern";
            this.checkBoxEdgeBlendAlignmentPattern.Size = new System.Drawing.Size(123, 19);
            this.checkBoxEdgeBlendAlignmentPattern.TabIndex = 2;
            this.checkBoxEdgeBlendAlignmentPattern.Text = "Alignment Pattern";
            this.checkBoxEdgeBlendAlignmentPattern.UseVisualStyleBackColor = true;
            this.checkBoxEdgeBlendAlignmentPattern.CheckedChanged += new System.EventHandler(this.checkBoxEdgeBlendAlignmentPattern_CheckedChanged);
            // 
            // comboBoxResolution
            // 
            this.comboBoxResolution.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxResolution.FormattingEnabled = true;
            this.comboBoxResolution.Location = new System.Drawing.Point(287, 0);
            this.comboBoxResolution.Name = "comboBoxResolution";
            this.comboBoxResolution.Size = new System.Drawing.Size(121, 23);
            this.comboBoxResolution.TabIndex = 3;
            this.comboBoxResolution.SelectedIndexChanged += new System.EventHandler(this.comboBoxResolution_SelectedIndexChanged);
            // 
            // labelResolution
            // 
            this.labelResolution.AutoSize = true;
            this.labelResolution.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResolution.Location = new System.Drawing.Point(215, 7);
            this.labelResolution.Name = "labelResolution";
            this.labelResolution.Size = new System.Drawing.Size(66, 15);
            this.labelResolution.TabIndex = 4;
            this.labelResolution.Text = "Resolution:";
            // 
            // fastPaintPanel1
            // 
            this.fastPaintPanel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.fastPaintPanel1.Controls.Add(this.picBusy);
            this.fastPaintPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastPaintPanel1.Location = new System.Drawing.Point(0, 25);
            this.fastPaintPanel1.Name = "fastPaintPanel1";
            this.fastPaintPanel1.Size = new System.Drawing.Size(822, 410);
            this.fastPaintPanel1.TabIndex = 5;
            // 
            // picBusy
            // 
            this.picBusy.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picBusy.BackColor = System.Drawing.Color.White;
            this.picBusy.Image = ((System.Drawing.Image)(resources.GetObject("picBusy.Image")));
            this.picBusy.InitialImage = ((System.Drawing.Image)(resources.GetObject("picBusy.InitialImage")));
            this.picBusy.Location = new System.Drawing.Point(369, 159);
            this.picBusy.Name = "picBusy";
            this.picBusy.Size = new System.Drawing.Size(64, 64);
            this.picBusy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBusy.TabIndex = 0;
            this.picBusy.TabStop = false;
            // 
            // mainTimer
            // 
            this.mainTimer.Interval = 200;
            this.mainTimer.Tick += new System.EventHandler(this.mainTimer_Tick);
            // 
            // btnSendData
            // 
            this.btnSendData.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnSendData.Location = new System.Drawing.Point(416, 0);
            this.btnSendData.Name = "btnSendData";
            this.btnSendData.Size = new System.Drawing.Size(107, 23);
            this.btnSendData.TabIndex = 6;
            this.btnSendData.Text = "Apply Changes";
            this.btnSendData.UseVisualStyleBackColor = true;
            this.btnSendData.Click += new System.EventHandler(this.btnSendData_Click);
            // 
            // timerBusy
            // 
            this.timerBusy.Enabled = true;
            this.timerBusy.Interval = 400;
            this.timerBusy.Tick += new System.EventHandler(this.timerBusy_Tick);
            // 
            // btnFineTune
            // 
            this.btnFineTune.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFineTune.Location = new System.Drawing.Point(620, 0);
            this.btnFineTune.Name = "btnFineTune";
            this.btnFineTune.Size = new System.Drawing.Size(75, 23);
            this.btnFineTune.TabIndex = 8;
            this.btnFineTune.Text = "Fine Tune";
            this.btnFineTune.UseVisualStyleBackColor = true;
            this.btnFineTune.Click += new System.EventHandler(this.btnFineTune_Click);
            // 
            // btnReset
            // 
            this.btnReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Location = new System.Drawing.Point(535, 0);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // checkBoxEdgeBlendEnabled
            // 
            this.checkBoxEdgeBlendEnabled.AutoSize = true;
            this.checkBoxEdgeBlendEnabled.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEdgeBlendEnabled.Location = new System.Drawing.Point(12, 6);
            this.checkBoxEdgeBlendEnabled.Name = "checkBoxEdgeBlendEnabled";
            this.checkBoxEdgeBlendEnabled.Size = new System.Drawing.Size(68, 19);
            this.checkBoxEdgeBlendEnabled.TabIndex = 1;
            this.checkBoxEdgeBlendEnabled.Text = "Enabled";
            this.checkBoxEdgeBlendEnabled.UseVisualStyleBackColor = true;
            this.checkBoxEdgeBlendEnabled.CheckedChanged += new System.EventHandler(this.checkBoxEdgeBlendEnabled_CheckedChanged);
            // 
            // EdgeBlendEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 435);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnFineTune);
            this.Controls.Add(this.btnSendData);
            this.Controls.Add(this.fastPaintPanel1);
            this.Controls.Add(this.labelResolution);
            this.Controls.Add(this.comboBoxResolution);
            this.Controls.Add(this.checkBoxEdgeBlendAlignmentPattern);
            this.Controls.Add(this.checkBoxEdgeBlendEnabled);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(670, 470);
            this.Name = "EdgeBlendEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edge Blend Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EdgeBlendEditorForm_FormClosing);
            this.fastPaintPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBusy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.CheckBox checkBoxEdgeBlendAlignmentPattern;
        private System.Windows.Forms.ComboBox comboBoxResolution;
        private System.Windows.Forms.Label labelResolution;
        private DRATEREX.Controls.FastPaintPanel fastPaintPanel1;
        private System.Windows.Forms.Button btnSendData;
        private System.Windows.Forms.PictureBox picBusy;
        private System.Windows.Forms.Timer timerBusy;
        private System.Windows.Forms.Timer mainTimer;
        private System.Windows.Forms.Button btnFineTune;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.CheckBox checkBoxEdgeBlendEnabled;
    }
}
