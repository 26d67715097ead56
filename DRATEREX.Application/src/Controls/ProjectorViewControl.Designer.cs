using SkinSoft.VisualStyler;

namespace DRATEREX.Application.Controls
{
    partial class ProjectorViewControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DRATEREX.Controls.ShapeControl shapeControlStatus;
        private System.Windows.Forms.PictureBox picShutter;
        private System.Windows.Forms.PictureBox picLamp4;
        private System.Windows.Forms.PictureBox picLamp3;
        private System.Windows.Forms.PictureBox picLamp2;
        private System.Windows.Forms.PictureBox picPower;
        private System.Windows.Forms.PictureBox picLamp1;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label picBusy;
        private System.Windows.Forms.PictureBox picProjector;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;

        private System.Windows.Forms.ToolStripMenuItem addToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem warpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCut;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem groupmlsToolStripMenuItem;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectorViewControl));
            this.lblModel = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.picBusy = new System.Windows.Forms.Label();
            this.picProjector = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupmlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.warpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.shapeControlStatus = new DRATEREX.Controls.ShapeControl();
            this.picShutter = new System.Windows.Forms.PictureBox();
            this.picLamp4 = new System.Windows.Forms.PictureBox();
            this.picLamp3 = new System.Windows.Forms.PictureBox();
            this.picLamp2 = new System.Windows.Forms.PictureBox();
            this.picPower = new System.Windows.Forms.PictureBox();
            this.picLamp1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picProjector)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.shapeControlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShutter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLamp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLamp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLamp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLamp1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblModel
            // 
            this.lblModel.BackColor = System.Drawing.Color.Transparent;
            this.lblModel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblModel.Location = new System.Drawing.Point(4, 102);
            this.lblModel.Name = "lblModel";
            this.lblModel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.lblModel.Size = new System.Drawing.Size(123, 16);
            this.lblModel.TabIndex = 6;
            this.lblModel.Text = "Model";
            this.lblModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.Transparent;
            this.lblSerial.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSerial.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.Location = new System.Drawing.Point(4, 118);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.lblSerial.Size = new System.Drawing.Size(123, 16);
            this.lblSerial.TabIndex = 5;
            this.lblSerial.Text = "Serial";
            this.lblSerial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtName.Location = new System.Drawing.Point(4, 134);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(123, 15);
            this.txtName.TabIndex = 4;
            this.txtName.TabStop = false;
            this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleName_KeyUp);
            this.txtName.Validated += new System.EventHandler(this.txtName_Validated);
            // 
            // picBusy
            // 
            this.picBusy.AutoEllipsis = true;
            this.picBusy.BackColor = System.Drawing.Color.White;
            this.picBusy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBusy.Font = new System.Drawing.Font("Segoe UI Semibold", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.picBusy.Image = ((System.Drawing.Image)(resources.GetObject("picBusy.Image")));
            this.picBusy.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.picBusy.Location = new System.Drawing.Point(4, 36);
            this.picBusy.Name = "picBusy";
            this.picBusy.Padding = new System.Windows.Forms.Padding(2);
            this.picBusy.Size = new System.Drawing.Size(121, 62);
            this.picBusy.TabIndex = 55;
            this.picBusy.Tag = "XC";
            this.picBusy.Text = "Status";
            this.picBusy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.picBusy.Visible = false;
            // 
            // picProjector
            // 
            this.picProjector.BackColor = System.Drawing.Color.Transparent;
            this.picProjector.Dock = System.Windows.Forms.DockStyle.Top;
            this.picProjector.Location = new System.Drawing.Point(4, 35);
            this.picProjector.Name = "picProjector";
            this.picProjector.Size = new System.Drawing.Size(123, 60);
            this.picProjector.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picProjector.TabIndex = 56;
            this.picProjector.TabStop = false;
            this.picProjector.DoubleClick += new System.EventHandler(this.picProjector_DoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToToolStripMenuItem,
            this.editToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(120, 48);
            // 
            // addToToolStripMenuItem
            // 
            this.addToToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.groupToolStripMenuItem,
            this.groupmlsToolStripMenuItem,
            this.warpToolStripMenuItem});
            this.addToToolStripMenuItem.Name = "addToToolStripMenuItem";
            this.addToToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.addToToolStripMenuItem.Text = "Add to...";
            // 
            // groupToolStripMenuItem
            // 
            this.groupToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("groupToolStripMenuItem.Image")));
            this.groupToolStripMenuItem.Name = "groupToolStripMenuItem";
            this.groupToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.groupToolStripMenuItem.Text = "Group";
            this.groupToolStripMenuItem.Click += new System.EventHandler(this.groupToolStripMenuItem_Click);
            // 
            // groupmlsToolStripMenuItem
            // 
            this.groupmlsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("groupmlsToolStripMenuItem.Image")));
            this.groupmlsToolStripMenuItem.Name = "groupmlsToolStripMenuItem";
            this.groupmlsToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.groupmlsToolStripMenuItem.Text = "MLS Group";
            this.groupmlsToolStripMenuItem.Visible = false;
            this.groupmlsToolStripMenuItem.Click += new System.EventHandler(this.groupmlsToolStripMenuItem_Click);
            // 
            // warpToolStripMenuItem
            // 
            this.warpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("warpToolStripMenuItem.Image")));
            this.warpToolStripMenuItem.Name = "warpToolStripMenuItem";
            this.warpToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.warpToolStripMenuItem.Text = "Warp";
            this.warpToolStripMenuItem.Click += new System.EventHandler(this.warpToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCut,
            this.toolStripMenuItemCopy});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.editToolStripMenuItem.Text = "Edit...";
            // 
            // toolStripMenuItemCut
            // 
            this.toolStripMenuItemCut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCut.Image")));
            this.toolStripMenuItemCut.Name = "toolStripMenuItemCut";
            this.toolStripMenuItemCut.Size = new System.Drawing.Size(102, 22);
            this.toolStripMenuItemCut.Text = "Cut";
            this.toolStripMenuItemCut.Click += new System.EventHandler(this.toolStripMenuItemCut_Click);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemCopy.Image")));
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(102, 22);
            this.toolStripMenuItemCopy.Text = "Copy";
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // shapeControlStatus
            // 
            this.shapeControlStatus.BackColor = System.Drawing.Color.Transparent;
            this.shapeControlStatus.BorderColor = System.Drawing.SystemColors.WindowFrame;
            this.shapeControlStatus.BorderStyle = DRATEREX.Controls.ShapeControl.ShapeBorderStyle.RoundedRectangle;
            this.shapeControlStatus.Controls.Add(this.picShutter);
            this.shapeControlStatus.Controls.Add(this.picLamp4);
            this.shapeControlStatus.Controls.Add(this.picLamp3);
            this.shapeControlStatus.Controls.Add(this.picLamp2);
            this.shapeControlStatus.Controls.Add(this.picPower);
            this.shapeControlStatus.Controls.Add(this.picLamp1);
            this.shapeControlStatus.CornerRadius = 6;
            this.shapeControlStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.shapeControlStatus.EndColor = System.Drawing.Color.Empty;
            this.shapeControlStatus.FillColor = System.Drawing.SystemColors.ActiveCaption;
            this.shapeControlStatus.Location = new System.Drawing.Point(4, 4);
            this.shapeControlStatus.Name = "shapeControlStatus";
            this.shapeControlStatus.Padding = new System.Windows.Forms.Padding(3);
            this.shapeControlStatus.Size = new System.Drawing.Size(123, 31);
            this.shapeControlStatus.StartColor = System.Drawing.Color.Empty;
            this.shapeControlStatus.TabIndex = 2;
            this.shapeControlStatus.TabStop = false;
            // 
            // picShutter
            // 
            this.picShutter.BackColor = System.Drawing.Color.Transparent;
            this.picShutter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShutter.Image = ((System.Drawing.Image)(resources.GetObject("picShutter.Image")));
            this.picShutter.Location = new System.Drawing.Point(28, 4);
            this.picShutter.Name = "picShutter";
            this.picShutter.Size = new System.Drawing.Size(24, 24);
            this.picShutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picShutter.TabIndex = 51;
            this.picShutter.TabStop = false;
            this.picShutter.Click += new System.EventHandler(this.picShutter_Click);
            // 
            // picLamp4
            // 
            this.picLamp4.BackColor = System.Drawing.Color.Transparent;
            this.picLamp4.Image = global::DRATEREX.Application.Properties.Resources.LampOn1;
            this.picLamp4.Location = new System.Drawing.Point(100, 10);
            this.picLamp4.Name = "picLamp4";
            this.picLamp4.Size = new System.Drawing.Size(16, 16);
            this.picLamp4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLamp4.TabIndex = 50;
            this.picLamp4.TabStop = false;
            // 
            // picLamp3
            // 
            this.picLamp3.BackColor = System.Drawing.Color.Transparent;
            this.picLamp3.Image = global::DRATEREX.Application.Properties.Resources.LampOn1;
            this.picLamp3.Location = new System.Drawing.Point(85, 10);
            this.picLamp3.Name = "picLamp3";
            this.picLamp3.Size = new System.Drawing.Size(16, 16);
            this.picLamp3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLamp3.TabIndex = 49;
            this.picLamp3.TabStop = false;
            // 
            // picLamp2
            // 
            this.picLamp2.BackColor = System.Drawing.Color.Transparent;
            this.picLamp2.Image = global::DRATEREX.Application.Properties.Resources.LampOn1;
            this.picLamp2.Location = new System.Drawing.Point(70, 10);
            this.picLamp2.Name = "picLamp2";
            this.picLamp2.Size = new System.Drawing.Size(16, 16);
            this.picLamp2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLamp2.TabIndex = 48;
            this.picLamp2.TabStop = false;
            // 
            // picPower
            // 
            this.picPower.BackColor = System.Drawing.Color.Transparent;
            this.picPower.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPower.Image = ((System.Drawing.Image)(resources.GetObject("picPower.Image")));
            this.picPower.Location = new System.Drawing.Point(4, 4);
            this.picPower.Name = "picPower";
            this.picPower.Size = new System.Drawing.Size(24, 24);
            this.picPower.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPower.TabIndex = 47;
            this.picPower.TabStop = false;
            this.picPower.Click += new System.EventHandler(this.picPower_Click);
            // 
            // picLamp1
            // 
            this.picLamp1.BackColor = System.Drawing.Color.Transparent;
            this.picLamp1.Image = global::DRATEREX.Application.Properties.Resources.LampOn1;
            this.picLamp1.Location = new System.Drawing.Point(55, 10);
            this.picLamp1.Name = "picLamp1";
            this.picLamp1.Size = new System.Drawing.Size(16, 16);
            this.picLamp1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLamp1.TabIndex = 46;
            this.picLamp1.TabStop = false;
            // 
            // ProjectorViewControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Controls.Add(this.picBusy);
            this.Controls.Add(this.picProjector);
            this.Controls.Add(this.shapeControlStatus);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.txtName);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProjectorViewControl";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(131, 153);
            this.DoubleClick += new System.EventHandler(this.ProjectorViewControl_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.picProjector)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.shapeControlStatus.ResumeLayout(false);
            this.shapeControlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picShutter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLamp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLamp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLamp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLamp1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
