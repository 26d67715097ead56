namespace DRATEREX.Application.Forms
{
	partial class ProcessorInfoForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Forms Code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		
		private void InitializeComponent()
		{
			this.btnExit = new System.Windows.Forms.Button();
			this.labelScalerName = new System.Windows.Forms.Label();
			this.txtScalerCPU = new System.Windows.Forms.TextBox();
			this.txtBoardName = new System.Windows.Forms.TextBox();
			this.labelBoardName = new System.Windows.Forms.Label();
			this.groupScalerDetails = new System.Windows.Forms.GroupBox();
			this.groupConnectionInfo = new System.Windows.Forms.GroupBox();
			this.txtConnType = new System.Windows.Forms.TextBox();
			this.labelConnType = new System.Windows.Forms.Label();
			this.btnConnect = new System.Windows.Forms.Button();
			this.nudPortNo = new System.Windows.Forms.NumericUpDown();
			this.txtConnIP = new System.Windows.Forms.TextBox();
			this.labelConnIP = new System.Windows.Forms.Label();
			this.labelIPPort = new System.Windows.Forms.Label();
			this.groupScalerDetails.SuspendLayout();
			this.groupConnectionInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPortNo)).BeginInit();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.Location = new System.Drawing.Point(239, 284);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(98, 24);
			this.btnExit.TabIndex = 0;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// labelScalerName
			// 
			this.labelScalerName.AutoSize = true;
			this.labelScalerName.Location = new System.Drawing.Point(16, 34);
			this.labelScalerName.Name = "labelScalerName";
			this.labelScalerName.Size = new System.Drawing.Size(93, 15);
			this.labelScalerName.TabIndex = 1;
			this.labelScalerName.Text = "Scaler CPU type:";
			// 
			// txtScalerCPU
			// 
			this.txtScalerCPU.Location = new System.Drawing.Point(135, 26);
			this.txtScalerCPU.Name = "txtScalerCPU";
			this.txtScalerCPU.ReadOnly = true;
			this.txtScalerCPU.Size = new System.Drawing.Size(177, 23);
			this.txtScalerCPU.TabIndex = 2;
			// 
			// txtBoardName
			// 
			this.txtBoardName.Location = new System.Drawing.Point(135, 55);
			this.txtBoardName.Name = "txtBoardName";
			this.txtBoardName.ReadOnly = true;
			this.txtBoardName.Size = new System.Drawing.Size(177, 23);
			this.txtBoardName.TabIndex = 4;
			// 
			// labelBoardName
			// 
			this.labelBoardName.AutoSize = true;
			this.labelBoardName.Location = new System.Drawing.Point(16, 63);
			this.labelBoardName.Name = "labelBoardName";
			this.labelBoardName.Size = new System.Drawing.Size(76, 15);
			this.labelBoardName.TabIndex = 3;
			this.labelBoardName.Text = "Board Name:";
			// 
			// groupScalerDetails
			// 
			this.groupScalerDetails.Controls.Add(this.txtScalerCPU);
			this.groupScalerDetails.Controls.Add(this.labelScalerName);
			this.groupScalerDetails.Controls.Add(this.labelBoardName);
			this.groupScalerDetails.Controls.Add(this.txtBoardName);
			this.groupScalerDetails.Location = new System.Drawing.Point(10, 159);
			this.groupScalerDetails.Name = "groupScalerDetails";
			this.groupScalerDetails.Size = new System.Drawing.Size(328, 109);
			this.groupScalerDetails.TabIndex = 9;
			this.groupScalerDetails.TabStop = false;
			this.groupScalerDetails.Text = "Scaler details";
			// 
			// groupConnectionInfo
			// 
			this.groupConnectionInfo.Controls.Add(this.txtConnType);
			this.groupConnectionInfo.Controls.Add(this.labelConnType);
			this.groupConnectionInfo.Controls.Add(this.btnConnect);
			this.groupConnectionInfo.Controls.Add(this.nudPortNo);
			this.groupConnectionInfo.Controls.Add(this.txtConnIP);
			this.groupConnectionInfo.Controls.Add(this.labelConnIP);
			this.groupConnectionInfo.Controls.Add(this.labelIPPort);
			this.groupConnectionInfo.Location = new System.Drawing.Point(7, 12);
			this.groupConnectionInfo.Name = "groupConnectionInfo";
			this.groupConnectionInfo.Size = new System.Drawing.Size(328, 141);
			this.groupConnectionInfo.TabIndex = 10;
			this.groupConnectionInfo.TabStop = false;
			this.groupConnectionInfo.Text = "Connection Info";
			// 
			// txtConnType
			// 
			this.txtConnType.Location = new System.Drawing.Point(138, 55);
			this.txtConnType.Name = "txtConnType";
			this.txtConnType.ReadOnly = true;
			this.txtConnType.Size = new System.Drawing.Size(174, 23);
			this.txtConnType.TabIndex = 13;
			// 
			// labelConnType
			// 
			this.labelConnType.AutoSize = true;
			this.labelConnType.Location = new System.Drawing.Point(11, 57);
			this.labelConnType.Name = "labelConnType";
			this.labelConnType.Size = new System.Drawing.Size(100, 15);
			this.labelConnType.TabIndex = 12;
			this.labelConnType.Text = "Connection Type:";
			// 
			// btnConnect
			// 
			this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnConnect.Location = new System.Drawing.Point(12, 93);
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.Size = new System.Drawing.Size(98, 24);
			this.btnConnect.TabIndex = 11;
			this.btnConnect.Text = "Connect";
			this.btnConnect.UseVisualStyleBackColor = true;
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			// 
			// nudPortNo
			// 
			this.nudPortNo.Enabled = false;
			this.nudPortNo.Location = new System.Drawing.Point(225, 92);
			this.nudPortNo.Maximum = new decimal(new int[] {
									65535,
									0,
									0,
									0});
			this.nudPortNo.Minimum = new decimal(new int[] {
									1,
									0,
									0,
									0});
			this.nudPortNo.Name = "nudPortNo";
			this.nudPortNo.ReadOnly = true;
			this.nudPortNo.Size = new System.Drawing.Size(87, 23);
			this.nudPortNo.TabIndex = 4;
			this.nudPortNo.Value = new decimal(new int[] {
									1,
									0,
									0,
									0});
			// 
			// txtConnIP
			// 
			this.txtConnIP.Location = new System.Drawing.Point(138, 26);
			this.txtConnIP.Name = "txtConnIP";
			this.txtConnIP.ReadOnly = true;
			this.txtConnIP.Size = new System.Drawing.Size(174, 23);
			this.txtConnIP.TabIndex = 2;
			// 
			// labelConnIP
			// 
			this.labelConnIP.AutoSize = true;
			this.labelConnIP.Location = new System.Drawing.Point(11, 28);
			this.labelConnIP.Name = "labelConnIP";
			this.labelConnIP.Size = new System.Drawing.Size(85, 15);
			this.labelConnIP.TabIndex = 1;
			this.labelConnIP.Text = "Connection IP:";
			// 
			// labelIPPort
			// 
			this.labelIPPort.AutoSize = true;
			this.labelIPPort.Location = new System.Drawing.Point(187, 97);
			this.labelIPPort.Name = "labelIPPort";
			this.labelIPPort.Size = new System.Drawing.Size(32, 15);
			this.labelIPPort.TabIndex = 3;
			this.labelIPPort.Text = "Port:";
			// 
			// ProcessorInfoForm
			// 
			this.AcceptButton = this.btnConnect;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(343, 315);
			this.ControlBox = false;
			this.Controls.Add(this.groupConnectionInfo);
			this.Controls.Add(this.groupScalerDetails);
			this.Controls.Add(this.btnExit);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "ProcessorInfoForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Processor Information";
			this.groupScalerDetails.ResumeLayout(false);
			this.groupScalerDetails.PerformLayout();
			this.groupConnectionInfo.ResumeLayout(false);
			this.groupConnectionInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPortNo)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Label labelScalerName;
		private System.Windows.Forms.TextBox txtScalerCPU;
		private System.Windows.Forms.TextBox txtBoardName;
		private System.Windows.Forms.Label labelBoardName;
		private System.Windows.Forms.GroupBox groupScalerDetails;
		private System.Windows.Forms.GroupBox groupConnectionInfo;
		private System.Windows.Forms.TextBox txtConnIP;
		private System.Windows.Forms.Label labelConnIP;
		private System.Windows.Forms.Label labelIPPort;
		private System.Windows.Forms.NumericUpDown nudPortNo;
		private System.Windows.Forms.Button btnConnect;
		private System.Windows.Forms.TextBox txtConnType;
		private System.Windows.Forms.Label labelConnType;
	}
}
