namespace DRATEREX.Controls
{
	partial class ComboBoxControl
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
			lblCaption = new System.Windows.Forms.Label();
			cboValues = new System.Windows.Forms.ComboBox();
			SuspendLayout();
			// 
			// lblCaption
			// 
			lblCaption.AutoSize = true;
			lblCaption.Location = new System.Drawing.Point(6, 9);
			lblCaption.Name = "lblCaption";
			lblCaption.Size = new System.Drawing.Size(43, 13);
			lblCaption.TabIndex = 1;
			lblCaption.Text = "Caption";
			lblCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// cboValues
			// 
			cboValues.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			cboValues.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cboValues.FormattingEnabled = true;
			cboValues.Location = new System.Drawing.Point(109, 2);
			cboValues.Name = "cboValues";
			cboValues.Size = new System.Drawing.Size(123, 21);
			cboValues.TabIndex = 2;
			// 
			// ComboBoxControl
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(cboValues);
			Controls.Add(lblCaption);
			Name = "ComboBoxControl";
			Size = new System.Drawing.Size(237, 26);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.ComboBox cboValues;

	}
}
