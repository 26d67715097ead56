namespace DRATEREX.Controls
{
    partial class ScalerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            textBoxCoords = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            comboBoxSource = new System.Windows.Forms.ComboBox();
            comboBoxScreen = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            buttonConfirm = new System.Windows.Forms.Button();
            buttonCentreScreen = new System.Windows.Forms.Button();
            panelView = new FastPaintPanel();
            SuspendLayout();
            // 
            // textBoxCoords
            // 
            textBoxCoords.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            textBoxCoords.Location = new System.Drawing.Point(61, 464);
            textBoxCoords.Name = "textBoxCoords";
            textBoxCoords.Size = new System.Drawing.Size(122, 20);
            textBoxCoords.TabIndex = 4;
            textBoxCoords.KeyDown += textBoxCoords_KeyDown;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 467);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(43, 13);
            label1.TabIndex = 3;
            label1.Text = "Coords:";
            // 
            // comboBoxSource
            // 
            comboBoxSource.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            comboBoxSource.FormattingEnabled = true;
            comboBoxSource.Items.AddRange(new object[] { "Fill", "16:10", "16:9", "2.35", "1.88", "5:4", "4:3" });
            comboBoxSource.Location = new System.Drawing.Point(510, 464);
            comboBoxSource.Name = "comboBoxSource";
            comboBoxSource.Size = new System.Drawing.Size(121, 21);
            comboBoxSource.TabIndex = 10;
            comboBoxSource.SelectedIndexChanged += comboBoxSource_SelectedIndexChanged;
            // 
            // comboBoxScreen
            // 
            comboBoxScreen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            comboBoxScreen.FormattingEnabled = true;
            comboBoxScreen.Items.AddRange(new object[] { "Native", "16:9", "16:10", "5:4", "4:3", "2.35", "User" });
            comboBoxScreen.Location = new System.Drawing.Point(239, 462);
            comboBoxScreen.Name = "comboBoxScreen";
            comboBoxScreen.Size = new System.Drawing.Size(121, 21);
            comboBoxScreen.TabIndex = 11;
            comboBoxScreen.SelectedIndexChanged += comboBoxScreen_SelectedIndexChanged;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(460, 467);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(44, 13);
            label4.TabIndex = 9;
            label4.Text = "Source:";
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(189, 467);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(44, 13);
            label3.TabIndex = 8;
            label3.Text = "Screen:";
            // 
            // buttonConfirm
            // 
            buttonConfirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            buttonConfirm.Location = new System.Drawing.Point(677, 462);
            buttonConfirm.Name = "buttonConfirm";
            buttonConfirm.Size = new System.Drawing.Size(75, 23);
            buttonConfirm.TabIndex = 7;
            buttonConfirm.Text = "Confirm";
            buttonConfirm.UseVisualStyleBackColor = true;
            buttonConfirm.Click += buttonConfirm_Click;
            // 
            // buttonCentreScreen
            // 
            buttonCentreScreen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            buttonCentreScreen.Location = new System.Drawing.Point(366, 462);
            buttonCentreScreen.Name = "buttonCentreScreen";
            buttonCentreScreen.Size = new System.Drawing.Size(88, 23);
            buttonCentreScreen.TabIndex = 12;
            buttonCentreScreen.Text = "Centre Screen";
            buttonCentreScreen.UseVisualStyleBackColor = true;
            buttonCentreScreen.Click += buttonCentreScreen_Click;
            // 
            // panelView
            // 
            panelView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelView.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            panelView.Location = new System.Drawing.Point(0, 0);
            panelView.Name = "panelView";
            panelView.Size = new System.Drawing.Size(764, 456);
            panelView.TabIndex = 0;
            panelView.Paint += panelView_Paint;
            panelView.MouseMove += panelView_MouseMove;
            // 
            // ScalerForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(764, 497);
            Controls.Add(buttonCentreScreen);
            Controls.Add(comboBoxSource);
            Controls.Add(comboBoxScreen);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(buttonConfirm);
            Controls.Add(textBoxCoords);
            Controls.Add(label1);
            Controls.Add(panelView);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(780, 510);
            Name = "ScalerForm";
            Text = "Scaler Geometry Tool";
            Resize += ScalerForm_Resize;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private FastPaintPanel panelView;
        private System.Windows.Forms.TextBox textBoxCoords;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxSource;
        private System.Windows.Forms.ComboBox comboBoxScreen;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonConfirm;
        private System.Windows.Forms.Button buttonCentreScreen;
    }
}
