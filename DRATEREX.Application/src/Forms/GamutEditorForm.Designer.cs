namespace DRATEREX.Application.Forms
{
  partial class GamutEditorForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GamutEditorForm));
      this.timerMain = new System.Windows.Forms.Timer(this.components);
      this.toolStripMain = new System.Windows.Forms.ToolStrip();
      this.toolStripDropDownButtonSelectGamut = new System.Windows.Forms.ToolStripDropDownButton();
      this.mcgdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tcgd1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tcgd2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.buttonImport = new System.Windows.Forms.ToolStripButton();
      this.buttonExport = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripDropDownButtonSelectPreset = new System.Windows.Forms.ToolStripDropDownButton();
      this.preset1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.preset2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.preset3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.buttonReset = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.buttonZoomB = new System.Windows.Forms.ToolStripButton();
      this.buttonZoomG = new System.Windows.Forms.ToolStripButton();
      this.buttonZoomR = new System.Windows.Forms.ToolStripButton();
      this.buttonZoomReset = new System.Windows.Forms.ToolStripButton();
      this.buttonSave = new System.Windows.Forms.ToolStripDropDownButton();
      this.menuItemDownloadMCGD = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.menuItemDownloadTCGD1 = new System.Windows.Forms.ToolStripMenuItem();
      this.menuItemDownloadTCGD2 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.buttonExit = new System.Windows.Forms.ToolStripButton();
      this.timerBusy = new System.Windows.Forms.Timer(this.components);
      this.picBusy = new System.Windows.Forms.PictureBox();
      this.chromaticityChart = new DRATEREX.Application.Controls.ChromaticityChart();
      this.toolStripMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBusy)).BeginInit();
      this.SuspendLayout();
      // 
      // timerMain
      // 
      this.timerMain.Interval = 200;
      this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
      // 
      // toolStripMain
      // 
      this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButtonSelectGamut,
            this.toolStripSeparator6,
            this.buttonImport,
            this.buttonExport,
            this.toolStripSeparator2,
            this.toolStripDropDownButtonSelectPreset,
            this.buttonReset,
            this.toolStripSeparator3,
            this.buttonZoomB,
            this.buttonZoomG,
            this.buttonZoomR,
            this.buttonZoomReset,
            this.buttonSave,
            this.toolStripSeparator1,
            this.buttonExit});
      this.toolStripMain.Location = new System.Drawing.Point(0, 0);
      this.toolStripMain.Name = "toolStripMain";
      this.toolStripMain.Size = new System.Drawing.Size(890, 55);
      this.toolStripMain.TabIndex = 8;
      this.toolStripMain.Text = "toolStrip1";
      // 
      // toolStripDropDownButtonSelectGamut
      // 
      this.toolStripDropDownButtonSelectGamut.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mcgdToolStripMenuItem,
            this.tcgd1ToolStripMenuItem,
            this.tcgd2ToolStripMenuItem});
      this.toolStripDropDownButtonSelectGamut.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonSelectGamut.Image")));
      this.toolStripDropDownButtonSelectGamut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.toolStripDropDownButtonSelectGamut.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripDropDownButtonSelectGamut.Name = "toolStripDropDownButtonSelectGamut";
      this.toolStripDropDownButtonSelectGamut.Size = new System.Drawing.Size(90, 52);
      this.toolStripDropDownButtonSelectGamut.Text = "Select Gamut";
      this.toolStripDropDownButtonSelectGamut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // mcgdToolStripMenuItem
      // 
      this.mcgdToolStripMenuItem.Checked = true;
      this.mcgdToolStripMenuItem.CheckOnClick = true;
      this.mcgdToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.mcgdToolStripMenuItem.Name = "mcgdToolStripMenuItem";
      this.mcgdToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
      this.mcgdToolStripMenuItem.Text = "MCGD";
      this.mcgdToolStripMenuItem.Click += new System.EventHandler(this.mcgdToolStripMenuItem_Click);
      // 
      // tcgd1ToolStripMenuItem
      // 
      this.tcgd1ToolStripMenuItem.CheckOnClick = true;
      this.tcgd1ToolStripMenuItem.Name = "tcgd1ToolStripMenuItem";
      this.tcgd1ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
      this.tcgd1ToolStripMenuItem.Text = "TCGD1";
      this.tcgd1ToolStripMenuItem.Click += new System.EventHandler(this.tcgd1ToolStripMenuItem_Click);
      // 
      // tcgd2ToolStripMenuItem
      // 
      this.tcgd2ToolStripMenuItem.CheckOnClick = true;
      this.tcgd2ToolStripMenuItem.Name = "tcgd2ToolStripMenuItem";
      this.tcgd2ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
      this.tcgd2ToolStripMenuItem.Text = "TCGD2";
      this.tcgd2ToolStripMenuItem.Click += new System.EventHandler(this.tcgd2ToolStripMenuItem_Click);
      // 
      // toolStripSeparator6
      // 
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new System.Drawing.Size(6, 55);
      // 
      // buttonImport
      // 
      this.buttonImport.AutoSize = false;
      this.buttonImport.Image = ((System.Drawing.Image)(resources.GetObject("buttonImport.Image")));
      this.buttonImport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.buttonImport.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonImport.Name = "buttonImport";
      this.buttonImport.Size = new System.Drawing.Size(88, 52);
      this.buttonImport.Text = "Import MCGD";
      this.buttonImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
      // 
      // buttonExport
      // 
      this.buttonExport.AutoSize = false;
      this.buttonExport.Image = ((System.Drawing.Image)(resources.GetObject("buttonExport.Image")));
      this.buttonExport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.buttonExport.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonExport.Name = "buttonExport";
      this.buttonExport.Size = new System.Drawing.Size(88, 52);
      this.buttonExport.Text = "Export MCGD";
      this.buttonExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
      // 
      // toolStripDropDownButtonSelectPreset
      // 
      this.toolStripDropDownButtonSelectPreset.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.preset1ToolStripMenuItem,
            this.preset2ToolStripMenuItem,
            this.preset3ToolStripMenuItem});
      this.toolStripDropDownButtonSelectPreset.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonSelectPreset.Image")));
      this.toolStripDropDownButtonSelectPreset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.toolStripDropDownButtonSelectPreset.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.toolStripDropDownButtonSelectPreset.Name = "toolStripDropDownButtonSelectPreset";
      this.toolStripDropDownButtonSelectPreset.Size = new System.Drawing.Size(85, 52);
      this.toolStripDropDownButtonSelectPreset.Text = "TCGD Preset";
      this.toolStripDropDownButtonSelectPreset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // preset1ToolStripMenuItem
      // 
      this.preset1ToolStripMenuItem.Name = "preset1ToolStripMenuItem";
      this.preset1ToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
      this.preset1ToolStripMenuItem.Text = "Rec709";
      this.preset1ToolStripMenuItem.Click += new System.EventHandler(this.preset1ToolStripMenuItem_Click);
      // 
      // preset2ToolStripMenuItem
      // 
      this.preset2ToolStripMenuItem.Name = "preset2ToolStripMenuItem";
      this.preset2ToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
      this.preset2ToolStripMenuItem.Text = "Rec601";
      this.preset2ToolStripMenuItem.Click += new System.EventHandler(this.preset2ToolStripMenuItem_Click);
      // 
      // preset3ToolStripMenuItem
      // 
      this.preset3ToolStripMenuItem.Name = "preset3ToolStripMenuItem";
      this.preset3ToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
      this.preset3ToolStripMenuItem.Text = "Peak";
      this.preset3ToolStripMenuItem.Click += new System.EventHandler(this.preset3ToolStripMenuItem_Click);
      // 
      // buttonReset
      // 
      this.buttonReset.Image = ((System.Drawing.Image)(resources.GetObject("buttonReset.Image")));
      this.buttonReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.buttonReset.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonReset.Name = "buttonReset";
      this.buttonReset.Size = new System.Drawing.Size(77, 52);
      this.buttonReset.Text = "Reset MCGD";
      this.buttonReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonReset.ToolTipText = "Reset MCGD";
      this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(6, 55);
      // 
      // buttonZoomB
      // 
      this.buttonZoomB.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomB.Image")));
      this.buttonZoomB.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.buttonZoomB.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonZoomB.Name = "buttonZoomB";
      this.buttonZoomB.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
      this.buttonZoomB.Size = new System.Drawing.Size(71, 52);
      this.buttonZoomB.Text = "Zoom Blue";
      this.buttonZoomB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonZoomB.Click += new System.EventHandler(this.buttonZoomB_Click);
      // 
      // buttonZoomG
      // 
      this.buttonZoomG.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomG.Image")));
      this.buttonZoomG.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.buttonZoomG.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonZoomG.Name = "buttonZoomG";
      this.buttonZoomG.Size = new System.Drawing.Size(77, 52);
      this.buttonZoomG.Text = "Zoom Green";
      this.buttonZoomG.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonZoomG.Click += new System.EventHandler(this.buttonZoomG_Click);
      // 
      // buttonZoomR
      // 
      this.buttonZoomR.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomR.Image")));
      this.buttonZoomR.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.buttonZoomR.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonZoomR.Name = "buttonZoomR";
      this.buttonZoomR.Size = new System.Drawing.Size(66, 52);
      this.buttonZoomR.Text = "Zoom Red";
      this.buttonZoomR.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonZoomR.Click += new System.EventHandler(this.buttonZoomR_Click);
      // 
      // buttonZoomReset
      // 
      this.buttonZoomReset.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomReset.Image")));
      this.buttonZoomReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.buttonZoomReset.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonZoomReset.Name = "buttonZoomReset";
      this.buttonZoomReset.Size = new System.Drawing.Size(74, 52);
      this.buttonZoomReset.Text = "Zoom Reset";
      this.buttonZoomReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonZoomReset.Click += new System.EventHandler(this.buttonZoomReset_Click);
      // 
      // buttonSave
      // 
      this.buttonSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDownloadMCGD,
            this.toolStripMenuItem1,
            this.menuItemDownloadTCGD1,
            this.menuItemDownloadTCGD2});
      this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
      this.buttonSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.buttonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.ShowDropDownArrow = false;
      this.buttonSave.Size = new System.Drawing.Size(42, 52);
      this.buttonSave.Text = "Apply";
      this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // menuItemDownloadMCGD
      // 
      this.menuItemDownloadMCGD.Name = "menuItemDownloadMCGD";
      this.menuItemDownloadMCGD.Size = new System.Drawing.Size(152, 22);
      this.menuItemDownloadMCGD.Text = "MCGD Table";
      this.menuItemDownloadMCGD.Click += new System.EventHandler(this.menuItemDownloadMCGD_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
      // 
      // menuItemDownloadTCGD1
      // 
      this.menuItemDownloadTCGD1.Name = "menuItemDownloadTCGD1";
      this.menuItemDownloadTCGD1.Size = new System.Drawing.Size(152, 22);
      this.menuItemDownloadTCGD1.Text = "TCGD Table 1";
      this.menuItemDownloadTCGD1.Click += new System.EventHandler(this.menuItemDownloadTCGD1_Click);
      // 
      // menuItemDownloadTCGD2
      // 
      this.menuItemDownloadTCGD2.Name = "menuItemDownloadTCGD2";
      this.menuItemDownloadTCGD2.Size = new System.Drawing.Size(152, 22);
      this.menuItemDownloadTCGD2.Text = "TCGD Table 2";
      this.menuItemDownloadTCGD2.Click += new System.EventHandler(this.menuItemDownloadTCGD2_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
      // 
      // buttonExit
      // 
      this.buttonExit.Image = ((System.Drawing.Image)(resources.GetObject("buttonExit.Image")));
      this.buttonExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.buttonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.buttonExit.Name = "buttonExit";
      this.buttonExit.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
      this.buttonExit.Size = new System.Drawing.Size(42, 52);
      this.buttonExit.Text = "Exit";
      this.buttonExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
      // 
      // timerBusy
      // 
      this.timerBusy.Enabled = true;
      this.timerBusy.Interval = 400;
      this.timerBusy.Tick += new System.EventHandler(this.timerBusy_Tick);
      // 
      // picBusy
      // 
      this.picBusy.BackColor = System.Drawing.Color.White;
      this.picBusy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.picBusy.Image = ((System.Drawing.Image)(resources.GetObject("picBusy.Image")));
      this.picBusy.Location = new System.Drawing.Point(653, 167);
      this.picBusy.Name = "picBusy";
      this.picBusy.Size = new System.Drawing.Size(96, 104);
      this.picBusy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.picBusy.TabIndex = 10;
      this.picBusy.TabStop = false;
      // 
      // chromaticityChart
      // 
      this.chromaticityChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.chromaticityChart.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chromaticityChart.Location = new System.Drawing.Point(0, 55);
      this.chromaticityChart.Name = "chromaticityChart";
      this.chromaticityChart.Size = new System.Drawing.Size(890, 594);
      this.chromaticityChart.TabIndex = 9;
      this.chromaticityChart.Title = "Reading Projector Gamut Data...";
      this.chromaticityChart.SelectedGammatChanged += new System.EventHandler(this.chromaticityChart_SelectedGammatChanged);
      // 
      // GamutEditorForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(890, 649);
      this.Controls.Add(this.picBusy);
      this.Controls.Add(this.chromaticityChart);
      this.Controls.Add(this.toolStripMain);
      this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "GamutEditorForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Projector Gamut";
      this.toolStripMain.ResumeLayout(false);
      this.toolStripMain.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBusy)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Timer timerMain;
    private System.Windows.Forms.ToolStrip toolStripMain;
    private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonSelectGamut;
    private System.Windows.Forms.ToolStripMenuItem mcgdToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tcgd1ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem tcgd2ToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripButton buttonImport;
    private System.Windows.Forms.ToolStripButton buttonExport;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripButton buttonZoomB;
    private System.Windows.Forms.ToolStripButton buttonZoomG;
    private System.Windows.Forms.ToolStripButton buttonZoomR;
    private System.Windows.Forms.ToolStripButton buttonZoomReset;
    private System.Windows.Forms.ToolStripDropDownButton buttonSave;
    private System.Windows.Forms.ToolStripMenuItem menuItemDownloadTCGD1;
    private System.Windows.Forms.ToolStripMenuItem menuItemDownloadTCGD2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton buttonExit;
    private System.Windows.Forms.Timer timerBusy;
    private System.Windows.Forms.PictureBox picBusy;
    private DRATEREX.Application.Controls.ChromaticityChart chromaticityChart;
    private System.Windows.Forms.ToolStripMenuItem menuItemDownloadMCGD;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonSelectPreset;
    private System.Windows.Forms.ToolStripMenuItem preset1ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem preset2ToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem preset3ToolStripMenuItem;
    private System.Windows.Forms.ToolStripButton buttonReset;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
  }
}
