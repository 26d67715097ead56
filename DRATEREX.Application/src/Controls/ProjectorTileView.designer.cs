namespace DRATEREX.Application.Controls {
    partial class ProjectorTileView {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectorTileView));
            this.timerBusy = new System.Windows.Forms.Timer(this.components);
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.tsLabelArrange = new System.Windows.Forms.ToolStripLabel();
            this.tsButtonMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.tsButtonMoveLeft = new System.Windows.Forms.ToolStripButton();
            this.tsButtonMoveRight = new System.Windows.Forms.ToolStripButton();
            this.tsButtonMoveLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerBusy
            // 
            this.timerBusy.Interval = 1000;
            this.timerBusy.Tick += new System.EventHandler(this.timerBusy_Tick);
            // 
            // toolStripMain
            // 
            this.toolStripMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLabelArrange,
            this.tsButtonMoveFirst,
            this.tsButtonMoveLeft,
            this.tsButtonMoveRight,
            this.tsButtonMoveLast,
            this.toolStripSeparator1,
            this.tsButtonDelete});
            this.toolStripMain.Location = new System.Drawing.Point(0, 26);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripMain.Size = new System.Drawing.Size(681, 25);
            this.toolStripMain.Stretch = true;
            this.toolStripMain.TabIndex = 105;
            // 
            // tsLabelArrange
            // 
            this.tsLabelArrange.Name = "tsLabelArrange";
            this.tsLabelArrange.Size = new System.Drawing.Size(55, 22);
            this.tsLabelArrange.Text = "Arrange";
            this.tsLabelArrange.ToolTipText = "Re-arrange projectors in the view";
            // 
            // tsButtonMoveFirst
            // 
            this.tsButtonMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonMoveFirst.Image")));
            this.tsButtonMoveFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonMoveFirst.Name = "tsButtonMoveFirst";
            this.tsButtonMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.tsButtonMoveFirst.ToolTipText = "Move first";
            this.tsButtonMoveFirst.Click += new System.EventHandler(this.tsButtonMoveFirst_Click);
            // 
            // tsButtonMoveLeft
            // 
            this.tsButtonMoveLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonMoveLeft.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonMoveLeft.Image")));
            this.tsButtonMoveLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonMoveLeft.Name = "tsButtonMoveLeft";
            this.tsButtonMoveLeft.Size = new System.Drawing.Size(23, 22);
            this.tsButtonMoveLeft.Text = "toolStripButton2";
            this.tsButtonMoveLeft.ToolTipText = "Move left";
            this.tsButtonMoveLeft.Click += new System.EventHandler(this.tsButtonMoveLeft_Click);
            // 
            // tsButtonMoveRight
            // 
            this.tsButtonMoveRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonMoveRight.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonMoveRight.Image")));
            this.tsButtonMoveRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonMoveRight.Name = "tsButtonMoveRight";
            this.tsButtonMoveRight.Size = new System.Drawing.Size(23, 22);
            this.tsButtonMoveRight.Text = "toolStripButton3";
            this.tsButtonMoveRight.ToolTipText = "Move right";
            this.tsButtonMoveRight.Click += new System.EventHandler(this.tsButtonMoveRight_Click);
            // 
            // tsButtonMoveLast
            // 
            this.tsButtonMoveLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonMoveLast.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonMoveLast.Image")));
            this.tsButtonMoveLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonMoveLast.Name = "tsButtonMoveLast";
            this.tsButtonMoveLast.Size = new System.Drawing.Size(23, 22);
            this.tsButtonMoveLast.Text = "toolStripButton4";
            this.tsButtonMoveLast.ToolTipText = "Move last";
            this.tsButtonMoveLast.Click += new System.EventHandler(this.tsButtonMoveLast_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsButtonDelete
            // 
            this.tsButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsButtonDelete.Image")));
            this.tsButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButtonDelete.Name = "tsButtonDelete";
            this.tsButtonDelete.Size = new System.Drawing.Size(23, 22);
            this.tsButtonDelete.Text = "toolStripButton5";
            this.tsButtonDelete.ToolTipText = "Delete selected projector";
            this.tsButtonDelete.Click += new System.EventHandler(this.tsButtonDelete_Click);
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AutoScroll = true;
            this.flowLayoutPanel.BackColor = System.Drawing.SystemColors.Window;
            this.flowLayoutPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 51);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(681, 305);
            this.flowLayoutPanel.TabIndex = 106;
            this.flowLayoutPanel.DoubleClick += new System.EventHandler(this.flowLayoutPanel_DoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pasteToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(181, 48);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem.Image")));
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // ProjectorTileView
            // 
            this.Controls.Add(this.flowLayoutPanel);
            this.Controls.Add(this.toolStripMain);
            this.Name = "ProjectorTileView";
            this.Size = new System.Drawing.Size(681, 356);
            this.Controls.SetChildIndex(this.toolStripMain, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel, 0);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Component Designer generated code

        private System.Windows.Forms.Timer timerBusy;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripLabel tsLabelArrange;
        private System.Windows.Forms.ToolStripButton tsButtonMoveFirst;
        private System.Windows.Forms.ToolStripButton tsButtonMoveLeft;
        private System.Windows.Forms.ToolStripButton tsButtonMoveRight;
        private System.Windows.Forms.ToolStripButton tsButtonMoveLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsButtonDelete;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
    }
}
