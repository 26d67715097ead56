namespace DRATEREX.Controls
{
    partial class ParameterCoords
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nudTlx = new DRATEREX.Controls.NumericUpDownEx();
            this.labelTlx = new System.Windows.Forms.Label();
            this.labelTly = new System.Windows.Forms.Label();
            this.labelBrx = new System.Windows.Forms.Label();
            this.labelBry = new System.Windows.Forms.Label();
            this.nudTly = new DRATEREX.Controls.NumericUpDownEx();
            this.nudBrx = new DRATEREX.Controls.NumericUpDownEx();
            this.nudBry = new DRATEREX.Controls.NumericUpDownEx();
            this.buttonSelectPoints = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudTlx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBry)).BeginInit();
            this.SuspendLayout();
            // 
            // nudTlx
            // 
            this.nudTlx.EnableAcceleration = true;
            this.nudTlx.Location = new System.Drawing.Point( 122, 4 );
            this.nudTlx.Maximum = new decimal( new int[] {
            4095,
            0,
            0,
            0} );
            this.nudTlx.Name = "nudTlx";
            this.nudTlx.Size = new System.Drawing.Size( 116, 20 );
            this.nudTlx.TabIndex = 0;
            // 
            // labelTlx
            // 
            this.labelTlx.AutoSize = true;
            this.labelTlx.Location = new System.Drawing.Point( 12, 6 );
            this.labelTlx.Name = "labelTlx";
            this.labelTlx.Size = new System.Drawing.Size( 57, 13 );
            this.labelTlx.TabIndex = 1;
            this.labelTlx.Text = "Top Left X";
            // 
            // labelTly
            // 
            this.labelTly.AutoSize = true;
            this.labelTly.Location = new System.Drawing.Point( 12, 32 );
            this.labelTly.Name = "labelTly";
            this.labelTly.Size = new System.Drawing.Size( 57, 13 );
            this.labelTly.TabIndex = 1;
            this.labelTly.Text = "Top Left Y";
            // 
            // labelBrx
            // 
            this.labelBrx.AutoSize = true;
            this.labelBrx.Location = new System.Drawing.Point( 12, 58 );
            this.labelBrx.Name = "labelBrx";
            this.labelBrx.Size = new System.Drawing.Size( 78, 13 );
            this.labelBrx.TabIndex = 1;
            this.labelBrx.Text = "Bottom Right X";
            // 
            // labelBry
            // 
            this.labelBry.AutoSize = true;
            this.labelBry.Location = new System.Drawing.Point( 12, 84 );
            this.labelBry.Name = "labelBry";
            this.labelBry.Size = new System.Drawing.Size( 78, 13 );
            this.labelBry.TabIndex = 1;
            this.labelBry.Text = "Bottom Right Y";
            // 
            // nudTly
            // 
            this.nudTly.EnableAcceleration = true;
            this.nudTly.Location = new System.Drawing.Point( 122, 30 );
            this.nudTly.Maximum = new decimal( new int[] {
            2159,
            0,
            0,
            0} );
            this.nudTly.Name = "nudTly";
            this.nudTly.Size = new System.Drawing.Size( 116, 20 );
            this.nudTly.TabIndex = 0;
            // 
            // nudBrx
            // 
            this.nudBrx.EnableAcceleration = true;
            this.nudBrx.Location = new System.Drawing.Point( 122, 56 );
            this.nudBrx.Maximum = new decimal( new int[] {
            4095,
            0,
            0,
            0} );
            this.nudBrx.Name = "nudBrx";
            this.nudBrx.Size = new System.Drawing.Size( 116, 20 );
            this.nudBrx.TabIndex = 0;
            this.nudBrx.Value = new decimal( new int[] {
            4095,
            0,
            0,
            0} );
            // 
            // nudBry
            // 
            this.nudBry.EnableAcceleration = true;
            this.nudBry.Location = new System.Drawing.Point( 122, 82 );
            this.nudBry.Maximum = new decimal( new int[] {
            2159,
            0,
            0,
            0} );
            this.nudBry.Name = "nudBry";
            this.nudBry.Size = new System.Drawing.Size( 116, 20 );
            this.nudBry.TabIndex = 0;
            this.nudBry.Value = new decimal( new int[] {
            2159,
            0,
            0,
            0} );
            // 
            // buttonSelectPoints
            // 
            this.buttonSelectPoints.Location = new System.Drawing.Point( 57, 108 );
            this.buttonSelectPoints.Name = "buttonSelectPoints";
            this.buttonSelectPoints.Size = new System.Drawing.Size( 100, 23 );
            this.buttonSelectPoints.TabIndex = 0;
            this.buttonSelectPoints.Text = "Select Points";
            this.buttonSelectPoints.UseVisualStyleBackColor = true;
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point( 163, 108 );
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size( 75, 23 );
            this.buttonReset.TabIndex = 0;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point( 163, 137 );
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size( 75, 23 );
            this.buttonApply.TabIndex = 2;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Visible = false;
            // 
            // ParameterCoords
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add( this.buttonApply );
            this.Controls.Add( this.buttonReset );
            this.Controls.Add( this.buttonSelectPoints );
            this.Controls.Add( this.labelBry );
            this.Controls.Add( this.labelBrx );
            this.Controls.Add( this.labelTly );
            this.Controls.Add( this.labelTlx );
            this.Controls.Add( this.nudBry );
            this.Controls.Add( this.nudBrx );
            this.Controls.Add( this.nudTly );
            this.Controls.Add( this.nudTlx );
            this.Name = "ParameterCoords";
            this.Size = new System.Drawing.Size( 253, 166 );
            ((System.ComponentModel.ISupportInitialize)(this.nudTlx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBry)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private DRATEREX.Controls.NumericUpDownEx nudTlx;
        private System.Windows.Forms.Label labelTlx;
        private System.Windows.Forms.Label labelTly;
        private System.Windows.Forms.Label labelBrx;
        private System.Windows.Forms.Label labelBry;
        private DRATEREX.Controls.NumericUpDownEx nudTly;
        private DRATEREX.Controls.NumericUpDownEx nudBrx;
        private DRATEREX.Controls.NumericUpDownEx nudBry;
        private System.Windows.Forms.Button buttonSelectPoints;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonApply;
    }
}
