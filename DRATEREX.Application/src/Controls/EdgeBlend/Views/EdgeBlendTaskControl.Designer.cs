namespace DRATEREX.Application.Controls.EdgeBlend.Views
{
    partial class EdgeBlendTaskControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdgeBlendTaskControl));
            this.panelGroupContainer = new DRATEREX.Controls.PanelGroupContainer();
            this.taskPaneEB = new System.Windows.Forms.Panel();
            this.groupEB = new DRATEREX.Controls.ParameterGroup();
            this.expandableContainerEBBLURGB = new DRATEREX.Controls.ExpandableContainer();
            this.paramEBBLUBlue = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLUGreen = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLURed = new DRATEREX.Controls.ParameterSliderTop();
            this.expandableContainerEBBLU = new DRATEREX.Controls.ExpandableContainer();
            this.paramEBBLUR = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLUL = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLUB = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBBLUT = new DRATEREX.Controls.ParameterSliderTop();
            this.expandableContainerEBWidth = new DRATEREX.Controls.ExpandableContainer();
            this.paramEBWidthR = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBWidthL = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBWidthB = new DRATEREX.Controls.ParameterSliderTop();
            this.paramEBWidthT = new DRATEREX.Controls.ParameterSliderTop();
            this.buttonEBReset = new DRATEREX.Controls.ParameterButton();
            this.paramEBAlignPattern = new DRATEREX.Controls.ParameterCheckBox();
            this.paramEBStatus = new DRATEREX.Controls.ParameterComboBox();
            this.headingEBSettings = new DRATEREX.Controls.ParameterHeading();
            this.taskPaneHome = new System.Windows.Forms.Panel();
            this.groupTasks = new DRATEREX.Controls.ParameterGroup();
            this.linkSysMaskSetup = new DRATEREX.Controls.ParameterLink();
            this.linkSysSetup = new DRATEREX.Controls.ParameterLink();
            this.linkNetworkSetup = new DRATEREX.Controls.ParameterLink();
            this.linkVGASetup = new DRATEREX.Controls.ParameterLink();
            this.headingTasksSetup = new DRATEREX.Controls.ParameterHeading();
            this.linkInformation = new DRATEREX.Controls.ParameterLink();
            this.linkMemoryPresets = new DRATEREX.Controls.ParameterLink();
            this.linkPIPMode = new DRATEREX.Controls.ParameterLink();
            this.link3DSettings = new DRATEREX.Controls.ParameterLink();
            this.linkLaser = new DRATEREX.Controls.ParameterLink();
            this.linkEdgeBlend = new DRATEREX.Controls.ParameterLink();
            this.linkVideoFilters = new DRATEREX.Controls.ParameterLink();
            this.linkWarpMode = new DRATEREX.Controls.ParameterLink();
            this.linkSizePosition = new DRATEREX.Controls.ParameterLink();
            this.linkGeometry = new DRATEREX.Controls.ParameterLink();
            this.linkColor = new DRATEREX.Controls.ParameterLink();
            this.linkImage = new DRATEREX.Controls.ParameterLink();
            this.linkLens = new DRATEREX.Controls.ParameterLink();
            this.linkInput = new DRATEREX.Controls.ParameterLink();
            this.panelGroupContainer.SuspendLayout();
            this.taskPaneEB.SuspendLayout();
            this.groupEB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).BeginInit();
            this.expandableContainerEBBLURGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).BeginInit();
            this.expandableContainerEBBLU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).BeginInit();
            this.expandableContainerEBWidth.SuspendLayout();
            this.taskPaneHome.SuspendLayout();
            this.groupTasks.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGroupContainer
            // 
            this.panelGroupContainer.Controls.Add(this.taskPaneEB);
            this.panelGroupContainer.Controls.Add(this.taskPaneHome);
            this.panelGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGroupContainer.Location = new System.Drawing.Point(0, 0);
            this.panelGroupContainer.Name = "panelGroupContainer";
            this.panelGroupContainer.SelectedPanel = this.taskPaneEB;
            this.panelGroupContainer.Size = new System.Drawing.Size(279, 822);
            this.panelGroupContainer.TabIndex = 105;
            // 
            // taskPaneEB
            // 
            this.taskPaneEB.Controls.Add(this.groupEB);
            this.taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneEB.Location = new System.Drawing.Point(0, 0);
            this.taskPaneEB.Name = "taskPaneEB";
            this.taskPaneEB.Size = new System.Drawing.Size(279, 822);
            this.taskPaneEB.TabIndex = 7;
            // 
            // groupEB
            // 
            this.groupEB.AutoScroll = true;
            this.groupEB.Controls.Add(this.expandableContainerEBBLURGB);
            this.groupEB.Controls.Add(this.expandableContainerEBBLU);
            this.groupEB.Controls.Add(this.expandableContainerEBWidth);
            this.groupEB.Controls.Add(this.buttonEBReset);
            this.groupEB.Controls.Add(this.paramEBAlignPattern);
            this.groupEB.Controls.Add(this.paramEBStatus);
            this.groupEB.Controls.Add(this.headingEBSettings);
            this.groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupEB.Location = new System.Drawing.Point(0, 0);
            this.groupEB.Name = "groupEB";
            this.groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupEB.Size = new System.Drawing.Size(279, 822);
            this.groupEB.TabIndex = 0;
            // 
            // expandableContainerEBBLURGB
            // 
            this.expandableContainerEBBLURGB.Caption = "Black Level Uplift";
            this.expandableContainerEBBLURGB.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CaptionImage")));
            this.expandableContainerEBBLURGB.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.CollapseImage")));
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUBlue);
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLUGreen);
            this.expandableContainerEBBLURGB.Controls.Add(this.paramEBBLURed);
            this.expandableContainerEBBLURGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBBLURGB.ExpandedHeight = 211;
            this.expandableContainerEBBLURGB.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLURGB.ExpandImage")));
            this.expandableContainerEBBLURGB.IsExpanded = false;
            this.expandableContainerEBBLURGB.Location = new System.Drawing.Point(2, 199);
            this.expandableContainerEBBLURGB.Name = "expandableContainerEBBLURGB";
            this.expandableContainerEBBLURGB.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBBLURGB.TabIndex = 52;
            // 
            // paramEBBLUBlue
            // 
            this.paramEBBLUBlue.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUBlue.Caption = "Blue";
            this.paramEBBLUBlue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUBlue.Indent1 = 12;
            this.paramEBBLUBlue.Indent2 = 17;
            this.paramEBBLUBlue.Indent3 = 220;
            this.paramEBBLUBlue.Location = new System.Drawing.Point(0, 112);
            this.paramEBBLUBlue.Name = "paramEBBLUBlue";
            this.paramEBBLUBlue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUBlue.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUBlue.Parameter = DRATEREX.Tools.ProjectorCommand.BLACK_LEVEL_UPLIFT_BLUE;
            this.paramEBBLUBlue.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUBlue.TabIndex = 14;
            // 
            // paramEBBLUGreen
            // 
            this.paramEBBLUGreen.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUGreen.Caption = "Green";
            this.paramEBBLUGreen.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUGreen.Indent1 = 12;
            this.paramEBBLUGreen.Indent2 = 17;
            this.paramEBBLUGreen.Indent3 = 220;
            this.paramEBBLUGreen.Location = new System.Drawing.Point(0, 69);
            this.paramEBBLUGreen.Name = "paramEBBLUGreen";
            this.paramEBBLUGreen.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUGreen.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUGreen.Parameter = DRATEREX.Tools.ProjectorCommand.BLACK_LEVEL_UPLIFT_GREEN;
            this.paramEBBLUGreen.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUGreen.TabIndex = 16;
            // 
            // paramEBBLURed
            // 
            this.paramEBBLURed.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLURed.Caption = "Red";
            this.paramEBBLURed.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLURed.Indent1 = 12;
            this.paramEBBLURed.Indent2 = 17;
            this.paramEBBLURed.Indent3 = 220;
            this.paramEBBLURed.Location = new System.Drawing.Point(0, 26);
            this.paramEBBLURed.Name = "paramEBBLURed";
            this.paramEBBLURed.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLURed.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLURed.Parameter = DRATEREX.Tools.ProjectorCommand.BLACK_LEVEL_UPLIFT_RED;
            this.paramEBBLURed.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLURed.TabIndex = 15;
            // 
            // expandableContainerEBBLU
            // 
            this.expandableContainerEBBLU.Caption = "Black Level Uplift Area";
            this.expandableContainerEBBLU.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CaptionImage")));
            this.expandableContainerEBBLU.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.CollapseImage")));
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUR);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUL);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUB);
            this.expandableContainerEBBLU.Controls.Add(this.paramEBBLUT);
            this.expandableContainerEBBLU.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBBLU.ExpandedHeight = 217;
            this.expandableContainerEBBLU.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBBLU.ExpandImage")));
            this.expandableContainerEBBLU.IsExpanded = false;
            this.expandableContainerEBBLU.Location = new System.Drawing.Point(2, 173);
            this.expandableContainerEBBLU.Name = "expandableContainerEBBLU";
            this.expandableContainerEBBLU.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBBLU.TabIndex = 51;
            // 
            // paramEBBLUR
            // 
            this.paramEBBLUR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUR.Caption = "Right";
            this.paramEBBLUR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUR.Indent1 = 12;
            this.paramEBBLUR.Indent2 = 17;
            this.paramEBBLUR.Indent3 = 220;
            this.paramEBBLUR.LargeChange = 4;
            this.paramEBBLUR.Location = new System.Drawing.Point(0, 155);
            this.paramEBBLUR.Name = "paramEBBLUR";
            this.paramEBBLUR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUR.Parameter = DRATEREX.Tools.ProjectorCommand.BLACK_LEVEL_UPLIFT_AREA_RIGHT;
            this.paramEBBLUR.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUR.TabIndex = 9;
            // 
            // paramEBBLUL
            // 
            this.paramEBBLUL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUL.Caption = "Left";
            this.paramEBBLUL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUL.Indent1 = 12;
            this.paramEBBLUL.Indent2 = 17;
            this.paramEBBLUL.Indent3 = 220;
            this.paramEBBLUL.LargeChange = 4;
            this.paramEBBLUL.Location = new System.Drawing.Point(0, 112);
            this.paramEBBLUL.Name = "paramEBBLUL";
            this.paramEBBLUL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUL.Parameter = DRATEREX.Tools.ProjectorCommand.BLACK_LEVEL_UPLIFT_AREA_LEFT;
            this.paramEBBLUL.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUL.TabIndex = 8;
            // 
            // paramEBBLUB
            // 
            this.paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUB.Caption = "Bottom";
            this.paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUB.Indent1 = 12;
            this.paramEBBLUB.Indent2 = 17;
            this.paramEBBLUB.Indent3 = 220;
            this.paramEBBLUB.LargeChange = 2;
            this.paramEBBLUB.Location = new System.Drawing.Point(0, 69);
            this.paramEBBLUB.Name = "paramEBBLUB";
            this.paramEBBLUB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUB.Parameter = DRATEREX.Tools.ProjectorCommand.BLACK_LEVEL_UPLIFT_AREA_BOTTOM;
            this.paramEBBLUB.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUB.TabIndex = 7;
            // 
            // paramEBBLUT
            // 
            this.paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBBLUT.Caption = "Top";
            this.paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBBLUT.Indent1 = 12;
            this.paramEBBLUT.Indent2 = 17;
            this.paramEBBLUT.Indent3 = 220;
            this.paramEBBLUT.LargeChange = 2;
            this.paramEBBLUT.Location = new System.Drawing.Point(0, 26);
            this.paramEBBLUT.Name = "paramEBBLUT";
            this.paramEBBLUT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBBLUT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBBLUT.Parameter = DRATEREX.Tools.ProjectorCommand.BLACK_LEVEL_UPLIFT_AREA_TOP;
            this.paramEBBLUT.Size = new System.Drawing.Size(275, 43);
            this.paramEBBLUT.TabIndex = 6;
            // 
            // expandableContainerEBWidth
            // 
            this.expandableContainerEBWidth.Caption = "Blend Width";
            this.expandableContainerEBWidth.CaptionImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CaptionImage")));
            this.expandableContainerEBWidth.CollapseImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.CollapseImage")));
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthR);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthL);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthB);
            this.expandableContainerEBWidth.Controls.Add(this.paramEBWidthT);
            this.expandableContainerEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableContainerEBWidth.ExpandedHeight = 211;
            this.expandableContainerEBWidth.ExpandImage = ((System.Drawing.Image)(resources.GetObject("expandableContainerEBWidth.ExpandImage")));
            this.expandableContainerEBWidth.IsExpanded = false;
            this.expandableContainerEBWidth.Location = new System.Drawing.Point(2, 147);
            this.expandableContainerEBWidth.Name = "expandableContainerEBWidth";
            this.expandableContainerEBWidth.Size = new System.Drawing.Size(275, 26);
            this.expandableContainerEBWidth.TabIndex = 50;
            // 
            // paramEBWidthR
            // 
            this.paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthR.Caption = "Right blend";
            this.paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthR.Indent1 = 12;
            this.paramEBWidthR.Indent2 = 17;
            this.paramEBWidthR.Indent3 = 220;
            this.paramEBWidthR.LargeChange = 10;
            this.paramEBWidthR.Location = new System.Drawing.Point(0, 155);
            this.paramEBWidthR.Name = "paramEBWidthR";
            this.paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthR.Parameter = DRATEREX.Tools.ProjectorCommand.EDGE_BLENDING_WIDTH_RIGHT;
            this.paramEBWidthR.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthR.TabIndex = 19;
            // 
            // paramEBWidthL
            // 
            this.paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthL.Caption = "Left blend";
            this.paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthL.Indent1 = 12;
            this.paramEBWidthL.Indent2 = 17;
            this.paramEBWidthL.Indent3 = 220;
            this.paramEBWidthL.LargeChange = 10;
            this.paramEBWidthL.Location = new System.Drawing.Point(0, 112);
            this.paramEBWidthL.Name = "paramEBWidthL";
            this.paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthL.Parameter = DRATEREX.Tools.ProjectorCommand.EDGE_BLENDING_WIDTH_LEFT;
            this.paramEBWidthL.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthL.TabIndex = 18;
            // 
            // paramEBWidthB
            // 
            this.paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthB.Caption = "Bottom blend";
            this.paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthB.Indent1 = 12;
            this.paramEBWidthB.Indent2 = 17;
            this.paramEBWidthB.Indent3 = 220;
            this.paramEBWidthB.LargeChange = 10;
            this.paramEBWidthB.Location = new System.Drawing.Point(0, 69);
            this.paramEBWidthB.Name = "paramEBWidthB";
            this.paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthB.Parameter = DRATEREX.Tools.ProjectorCommand.EDGE_BLENDING_WIDTH_BOTTOM;
            this.paramEBWidthB.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthB.TabIndex = 17;
            // 
            // paramEBWidthT
            // 
            this.paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
            this.paramEBWidthT.Caption = "Top blend";
            this.paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBWidthT.Indent1 = 12;
            this.paramEBWidthT.Indent2 = 17;
            this.paramEBWidthT.Indent3 = 220;
            this.paramEBWidthT.LargeChange = 10;
            this.paramEBWidthT.Location = new System.Drawing.Point(0, 26);
            this.paramEBWidthT.Name = "paramEBWidthT";
            this.paramEBWidthT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramEBWidthT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.paramEBWidthT.Parameter = DRATEREX.Tools.ProjectorCommand.EDGE_BLENDING_WIDTH_TOP;
            this.paramEBWidthT.Size = new System.Drawing.Size(275, 43);
            this.paramEBWidthT.TabIndex = 16;
            // 
            // buttonEBReset
            // 
            this.buttonEBReset.BackColor = System.Drawing.Color.Transparent;
            this.buttonEBReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonEBReset.ButtonWidth = 78;
            this.buttonEBReset.Caption = "Reset";
            this.buttonEBReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEBReset.Indent1 = 8;
            this.buttonEBReset.Indent2 = 0;
            this.buttonEBReset.Location = new System.Drawing.Point(2, 105);
            this.buttonEBReset.Name = "buttonEBReset";
            this.buttonEBReset.Size = new System.Drawing.Size(275, 42);
            this.buttonEBReset.TabIndex = 10;
            this.buttonEBReset.Clicked += new System.EventHandler(this.buttonEBReset_Clicked);
            // 
            // paramEBAlignPattern
            // 
            this.paramEBAlignPattern.BackColor = System.Drawing.Color.Transparent;
            this.paramEBAlignPattern.Caption = "Alignment pattern";
            this.paramEBAlignPattern.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBAlignPattern.Indent1 = 15;
            this.paramEBAlignPattern.Indent2 = 0;
            this.paramEBAlignPattern.Location = new System.Drawing.Point(2, 82);
            this.paramEBAlignPattern.Name = "paramEBAlignPattern";
            this.paramEBAlignPattern.Parameter = DRATEREX.Tools.ProjectorCommand.EDGE_ALIGN_PATTERN;
            this.paramEBAlignPattern.Size = new System.Drawing.Size(275, 23);
            this.paramEBAlignPattern.TabIndex = 2;
            // 
            // paramEBStatus
            // 
            this.paramEBStatus.BackColor = System.Drawing.Color.Transparent;
            this.paramEBStatus.Caption = "Edge Blend Status";
            this.paramEBStatus.DisplayNames = new string[] {
        "Disabled",
        "Enabled"};
            this.paramEBStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramEBStatus.Indent1 = 12;
            this.paramEBStatus.Indent2 = 156;
            this.paramEBStatus.Indent3 = 248;
            this.paramEBStatus.Location = new System.Drawing.Point(2, 46);
            this.paramEBStatus.Name = "paramEBStatus";
            this.paramEBStatus.Parameter = DRATEREX.Tools.ProjectorCommand.EDGE_BLENDING_STATUS;
            this.paramEBStatus.Size = new System.Drawing.Size(275, 36);
            this.paramEBStatus.TabIndex = 11;
            // 
            // headingEBSettings
            // 
            this.headingEBSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingEBSettings.Caption = "Edge Blend Settings";
            this.headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingEBSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingEBSettings.Image")));
            this.headingEBSettings.Indent1 = 3;
            this.headingEBSettings.Indent2 = 0;
            this.headingEBSettings.Location = new System.Drawing.Point(2, 9);
            this.headingEBSettings.Name = "headingEBSettings";
            this.headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingEBSettings.Size = new System.Drawing.Size(275, 37);
            this.headingEBSettings.TabIndex = 0;
            this.headingEBSettings.TabStop = false;
            // 
            // taskPaneHome
            // 
            this.taskPaneHome.Controls.Add(this.groupTasks);
            this.taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneHome.Location = new System.Drawing.Point(0, 0);
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new System.Drawing.Size(279, 822);
            this.taskPaneHome.TabIndex = 0;
            this.taskPaneHome.TabStop = true;
            // 
            // groupTasks
            // 
            this.groupTasks.AutoScroll = true;
            this.groupTasks.Controls.Add(this.linkSysMaskSetup);
            this.groupTasks.Controls.Add(this.linkSysSetup);
            this.groupTasks.Controls.Add(this.linkNetworkSetup);
            this.groupTasks.Controls.Add(this.linkVGASetup);
            this.groupTasks.Controls.Add(this.headingTasksSetup);
            this.groupTasks.Controls.Add(this.linkInformation);
            this.groupTasks.Controls.Add(this.linkMemoryPresets);
            this.groupTasks.Controls.Add(this.linkPIPMode);
            this.groupTasks.Controls.Add(this.link3DSettings);
            this.groupTasks.Controls.Add(this.linkLaser);
            this.groupTasks.Controls.Add(this.linkEdgeBlend);
            this.groupTasks.Controls.Add(this.linkVideoFilters);
            this.groupTasks.Controls.Add(this.linkWarpMode);
            this.groupTasks.Controls.Add(this.linkSizePosition);
            this.groupTasks.Controls.Add(this.linkGeometry);
            this.groupTasks.Controls.Add(this.linkColor);
            this.groupTasks.Controls.Add(this.linkImage);
            this.groupTasks.Controls.Add(this.linkLens);
            this.groupTasks.Controls.Add(this.linkInput);
            this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTasks.Location = new System.Drawing.Point(0, 0);
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
            this.groupTasks.Size = new System.Drawing.Size(279, 822);
            this.groupTasks.TabIndex = 0;
            this.groupTasks.Tag = "";
            // 
            // linkSysMaskSetup
            // 
            this.linkSysMaskSetup.Caption = "Mask Setup";
            this.linkSysMaskSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSysMaskSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysMaskSetup.Image")));
            this.linkSysMaskSetup.Indent1 = 15;
            this.linkSysMaskSetup.Indent2 = 0;
            this.linkSysMaskSetup.Location = new System.Drawing.Point(2, 458);
            this.linkSysMaskSetup.Name = "linkSysMaskSetup";
            this.linkSysMaskSetup.Size = new System.Drawing.Size(275, 22);
            this.linkSysMaskSetup.TabIndex = 33;
            this.linkSysMaskSetup.Clicked += new System.EventHandler(this.linkMaskSetup_Clicked);
            // 
            // linkSysSetup
            // 
            this.linkSysSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkSysSetup.Caption = "System Setup";
            this.linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSysSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkSysSetup.Image")));
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new System.Drawing.Point(2, 436);
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new System.Drawing.Size(275, 22);
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
            // 
            // linkNetworkSetup
            // 
            this.linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
            this.linkNetworkSetup.Caption = "Network Setup";
            this.linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkNetworkSetup.Image = ((System.Drawing.Image)(resources.GetObject("linkNetworkSetup.Image")));
            this.linkNetworkSetup.Indent1 = 15;
            this.linkNetworkSetup.Indent2 = 0;
            this.linkNetworkSetup.Location = new System.Drawing.Point(2, 414);
            this.linkNetworkSetup.Name = "linkNetworkSetup";
            this.linkNetworkSetup.Size = new System.Drawing.Size(275, 22);
            this.linkNetworkSetup.TabIndex = 18;
            this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
            // 
            // linkVGASetup
            // 
            this.linkVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkVGASetup.Caption = "VGA Setup";
            this.linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkVGASetup.Image")));
            this.linkVGASetup.Indent1 = 15;
            this.linkVGASetup.Indent2 = 0;
            this.linkVGASetup.Location = new System.Drawing.Point(2, 390);
            this.linkVGASetup.Name = "linkVGASetup";
            this.linkVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkVGASetup.TabIndex = 17;
            this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
            // 
            // headingTasksSetup
            // 
            this.headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingTasksSetup.Caption = "Setup";
            this.headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingTasksSetup.Image = ((System.Drawing.Image)(resources.GetObject("headingTasksSetup.Image")));
            this.headingTasksSetup.Indent1 = 3;
            this.headingTasksSetup.Indent2 = 0;
            this.headingTasksSetup.Location = new System.Drawing.Point(2, 359);
            this.headingTasksSetup.Name = "headingTasksSetup";
            this.headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingTasksSetup.Size = new System.Drawing.Size(275, 31);
            this.headingTasksSetup.TabIndex = 13;
            this.headingTasksSetup.TabStop = false;
            // 
            // linkInformation
            // 
            this.linkInformation.BackColor = System.Drawing.Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInformation.Image = ((System.Drawing.Image)(resources.GetObject("linkInformation.Image")));
            this.linkInformation.Indent1 = 15;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new System.Drawing.Point(2, 324);
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new System.Drawing.Size(275, 35);
            this.linkInformation.TabIndex = 15;
            this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
            // 
            // linkMemoryPresets
            // 
            this.linkMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.linkMemoryPresets.Caption = "Memory Presets";
            this.linkMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkMemoryPresets.Image = ((System.Drawing.Image)(resources.GetObject("linkMemoryPresets.Image")));
            this.linkMemoryPresets.Indent1 = 15;
            this.linkMemoryPresets.Indent2 = 0;
            this.linkMemoryPresets.Location = new System.Drawing.Point(2, 300);
            this.linkMemoryPresets.Name = "linkMemoryPresets";
            this.linkMemoryPresets.Size = new System.Drawing.Size(275, 24);
            this.linkMemoryPresets.TabIndex = 20;
            this.linkMemoryPresets.Clicked += new System.EventHandler(this.linkMemoryPresets_Clicked);
            // 
            // linkPIPMode
            // 
            this.linkPIPMode.BackColor = System.Drawing.Color.Transparent;
            this.linkPIPMode.Caption = "PIP Mode";
            this.linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPIPMode.Image = ((System.Drawing.Image)(resources.GetObject("linkPIPMode.Image")));
            this.linkPIPMode.Indent1 = 15;
            this.linkPIPMode.Indent2 = 0;
            this.linkPIPMode.Location = new System.Drawing.Point(2, 276);
            this.linkPIPMode.Name = "linkPIPMode";
            this.linkPIPMode.Size = new System.Drawing.Size(275, 24);
            this.linkPIPMode.TabIndex = 23;
            this.linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);
            // 
            // link3DSettings
            // 
            this.link3DSettings.BackColor = System.Drawing.Color.Transparent;
            this.link3DSettings.Caption = "3D Settings";
            this.link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.link3DSettings.Image = ((System.Drawing.Image)(resources.GetObject("link3DSettings.Image")));
            this.link3DSettings.Indent1 = 15;
            this.link3DSettings.Indent2 = 0;
            this.link3DSettings.Location = new System.Drawing.Point(2, 252);
            this.link3DSettings.Name = "link3DSettings";
            this.link3DSettings.Size = new System.Drawing.Size(275, 24);
            this.link3DSettings.TabIndex = 13;
            this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
            // 
            // linkLaser
            // 
            this.linkLaser.BackColor = System.Drawing.Color.Transparent;
            this.linkLaser.Caption = "Laser";
            this.linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLaser.Image = ((System.Drawing.Image)(resources.GetObject("linkLaser.Image")));
            this.linkLaser.Indent1 = 15;
            this.linkLaser.Indent2 = 0;
            this.linkLaser.Location = new System.Drawing.Point(2, 228);
            this.linkLaser.Name = "linkLaser";
            this.linkLaser.Size = new System.Drawing.Size(275, 24);
            this.linkLaser.TabIndex = 12;
            this.linkLaser.Clicked += new System.EventHandler(this.linkLamps_Clicked);
            // 
            // linkEdgeBlend
            // 
            this.linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
            this.linkEdgeBlend.Caption = "Edge Blend";
            this.linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEdgeBlend.Image = ((System.Drawing.Image)(resources.GetObject("linkEdgeBlend.Image")));
            this.linkEdgeBlend.Indent1 = 15;
            this.linkEdgeBlend.Indent2 = 0;
            this.linkEdgeBlend.Location = new System.Drawing.Point(2, 204);
            this.linkEdgeBlend.Name = "linkEdgeBlend";
            this.linkEdgeBlend.Size = new System.Drawing.Size(275, 24);
            this.linkEdgeBlend.TabIndex = 10;
            this.linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);
            // 
            // linkVideoFilters
            // 
            this.linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkVideoFilters.Caption = "Video Filters";
            this.linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkVideoFilters.Image")));
            this.linkVideoFilters.Indent1 = 15;
            this.linkVideoFilters.Indent2 = 0;
            this.linkVideoFilters.Location = new System.Drawing.Point(2, 180);
            this.linkVideoFilters.Name = "linkVideoFilters";
            this.linkVideoFilters.Size = new System.Drawing.Size(275, 24);
            this.linkVideoFilters.TabIndex = 9;
            this.linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);
            // 
            // linkWarpMode
            // 
            this.linkWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.linkWarpMode.Caption = "Warp Mode";
            this.linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("linkWarpMode.Image")));
            this.linkWarpMode.Indent1 = 15;
            this.linkWarpMode.Indent2 = 0;
            this.linkWarpMode.Location = new System.Drawing.Point(2, 156);
            this.linkWarpMode.Name = "linkWarpMode";
            this.linkWarpMode.Size = new System.Drawing.Size(275, 24);
            this.linkWarpMode.TabIndex = 8;
            this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
            // 
            // linkSizePosition
            // 
            this.linkSizePosition.BackColor = System.Drawing.Color.Transparent;
            this.linkSizePosition.Caption = "Size and Position";
            this.linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("linkSizePosition.Image")));
            this.linkSizePosition.Indent1 = 15;
            this.linkSizePosition.Indent2 = 0;
            this.linkSizePosition.Location = new System.Drawing.Point(2, 132);
            this.linkSizePosition.Name = "linkSizePosition";
            this.linkSizePosition.Size = new System.Drawing.Size(275, 24);
            this.linkSizePosition.TabIndex = 7;
            this.linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);
            // 
            // linkGeometry
            // 
            this.linkGeometry.BackColor = System.Drawing.Color.Transparent;
            this.linkGeometry.Caption = "Geometry";
            this.linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkGeometry.Image = ((System.Drawing.Image)(resources.GetObject("linkGeometry.Image")));
            this.linkGeometry.Indent1 = 15;
            this.linkGeometry.Indent2 = 0;
            this.linkGeometry.Location = new System.Drawing.Point(2, 108);
            this.linkGeometry.Name = "linkGeometry";
            this.linkGeometry.Size = new System.Drawing.Size(275, 24);
            this.linkGeometry.TabIndex = 6;
            this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
            // 
            // linkColor
            // 
            this.linkColor.BackColor = System.Drawing.Color.Transparent;
            this.linkColor.Caption = "Color";
            this.linkColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColor.Image = ((System.Drawing.Image)(resources.GetObject("linkColor.Image")));
            this.linkColor.Indent1 = 15;
            this.linkColor.Indent2 = 0;
            this.linkColor.Location = new System.Drawing.Point(2, 84);
            this.linkColor.Name = "linkColor";
            this.linkColor.Size = new System.Drawing.Size(275, 24);
            this.linkColor.TabIndex = 4;
            this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
            // 
            // linkImage
            // 
            this.linkImage.BackColor = System.Drawing.Color.Transparent;
            this.linkImage.Caption = "Image";
            this.linkImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImage.Image = ((System.Drawing.Image)(resources.GetObject("linkImage.Image")));
            this.linkImage.Indent1 = 15;
            this.linkImage.Indent2 = 0;
            this.linkImage.Location = new System.Drawing.Point(2, 60);
            this.linkImage.Name = "linkImage";
            this.linkImage.Size = new System.Drawing.Size(275, 24);
            this.linkImage.TabIndex = 3;
            this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
            // 
            // linkLens
            // 
            this.linkLens.BackColor = System.Drawing.Color.Transparent;
            this.linkLens.Caption = "Lens";
            this.linkLens.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLens.Image = ((System.Drawing.Image)(resources.GetObject("linkLens.Image")));
            this.linkLens.Indent1 = 15;
            this.linkLens.Indent2 = 0;
            this.linkLens.Location = new System.Drawing.Point(2, 36);
            this.linkLens.Name = "linkLens";
            this.linkLens.Size = new System.Drawing.Size(275, 24);
            this.linkLens.TabIndex = 2;
            this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
            // 
            // linkInput
            // 
            this.linkInput.BackColor = System.Drawing.Color.Transparent;
            this.linkInput.Caption = "Input Source";
            this.linkInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInput.Image = ((System.Drawing.Image)(resources.GetObject("linkInput.Image")));
            this.linkInput.Indent1 = 15;
            this.linkInput.Indent2 = 0;
            this.linkInput.Location = new System.Drawing.Point(2, 12);
            this.linkInput.Name = "linkInput";
            this.linkInput.Size = new System.Drawing.Size(275, 24);
            this.linkInput.TabIndex = 0;
            this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
            // 
            // EdgeBlendTaskControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelGroupContainer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TasksControl";
            this.Size = new System.Drawing.Size(279, 822);
            this.panelGroupContainer.ResumeLayout(false);
            this.taskPaneEB.ResumeLayout(false);
            this.groupEB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLURGB)).EndInit();
            this.expandableContainerEBBLURGB.ResumeLayout(false);
            this.expandableContainerEBBLURGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBBLU)).EndInit();
            this.expandableContainerEBBLU.ResumeLayout(false);
            this.expandableContainerEBBLU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandableContainerEBWidth)).EndInit();
            this.expandableContainerEBWidth.ResumeLayout(false);
            this.expandableContainerEBWidth.PerformLayout();
            this.taskPaneHome.ResumeLayout(false);
            this.groupTasks.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Generated Event Handlers

        private void linkSetupVGA_Clicked(object sender, System.EventArgs e) { }
        private void linkSetupNetwork_Clicked(object sender, System.EventArgs e) { }
        private void linkSetupOSD_Clicked(object sender, System.EventArgs e) { }
        private void linkSetupMemoryPresets_Clicked(object sender, System.EventArgs e) { }
        private void linkInputVGASetup_Clicked(object sender, System.EventArgs e) { }
        private void linkInput_Clicked(object sender, System.EventArgs e) { }
        private void linkLens_Clicked(object sender, System.EventArgs e) { }
        private void linkImage_Clicked(object sender, System.EventArgs e) { }
        private void linkColor_Clicked(object sender, System.EventArgs e) { }
        private void linkColorMax_Clicked(object sender, System.EventArgs e) { }
        private void linkColorColorMax_Clicked(object sender, System.EventArgs e) { }
        private void linkGeometry_Clicked(object sender, System.EventArgs e) { }
        private void linkSizePosition_Clicked(object sender, System.EventArgs e) { }
        private void linkWarpMode_Clicked(object sender, System.EventArgs e) { }
        private void linkVideoFilters_Clicked(object sender, System.EventArgs e) { }
        private void linkEdgeBlend_Clicked(object sender, System.EventArgs e) { this.DisplayTaskPane(this.taskPaneEB); }
        private void linkLamps_Clicked(object sender, System.EventArgs e) { }
        private void linkInformation_Clicked(object sender, System.EventArgs e) { }
        private void linkVGASetup_Clicked(object sender, System.EventArgs e) { }
        private void linkNetworkSetup_Clicked(object sender, System.EventArgs e) { }
        private void linkSysSetup_Clicked(object sender, System.EventArgs e) { }
        private void linkGeometryWarp_Clicked(object sender, System.EventArgs e) { }
        private void link3DSettings_Clicked(object sender, System.EventArgs e) { }

        private void linkImageVideoFilters_Clicked(object sender, System.EventArgs e) { }
        private void linkImageVGASetup_Clicked(object sender, System.EventArgs e) { }
        private void linkGeometrySizePos_Clicked(object sender, System.EventArgs e) { }
        private void linkGeometryBlanking_Clicked(object sender, System.EventArgs e) { }
        private void linkMemoryPresets_Clicked(object sender, System.EventArgs e) { }
        private void linkSetupInfrared_Clicked(object sender, System.EventArgs e) { }
        private void linkPIPMode_Clicked(object sender, System.EventArgs e) { }

        private void linkSystemInformation_Clicked(object sender, System.EventArgs e) { }
        private void linkThermalInformation_Clicked(object sender, System.EventArgs e) { }
        private void linkErrorInformation_Clicked(object sender, System.EventArgs e) { }
        private void linkColorManualColorMatching_Clicked(object sender, System.EventArgs e) { }

        private void linkSetupPowerSetup_Clicked(object sender, System.EventArgs e) { }
        private void linkSetupClockSetup_Clicked(object sender, System.EventArgs e) { }
        private void linkMaskSetup_Clicked(object sender, System.EventArgs e) { }
        private void linkSizeAndPosition_Clicked(object sender, System.EventArgs e) { }
        private void linkColorLiftsAndGains_Clicked(object sender, System.EventArgs e) { }
        private void linkColorMaxMCGD_Clicked(object sender, System.EventArgs e) { }
        private void linkColorMaxTCGD1_Clicked(object sender, System.EventArgs e) { }
        private void linkColorMaxTCGD2_Clicked(object sender, System.EventArgs e) { }

        private void cboWarpMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.IsHandleCreated && !_internalChanging)
            {
                _selectedProjector.BeginWriteParameter(DRATEREX.Tools.ProjectorCommand.GEOMETRY_WARP_MODE);
                EdgeBlendValuesChanged();
            }
        }

        #endregion

        private DRATEREX.Controls.PanelGroupContainer panelGroupContainer;

        private System.Windows.Forms.Panel taskPaneHome;
        private System.Windows.Forms.Panel taskPaneEB;

        private DRATEREX.Controls.ParameterGroup groupTasks;
        private DRATEREX.Controls.ParameterLink linkLens;
        private DRATEREX.Controls.ParameterLink linkInput;
        private DRATEREX.Controls.ParameterLink linkGeometry;
        private DRATEREX.Controls.ParameterLink linkColor;
        private DRATEREX.Controls.ParameterLink linkImage;

        private DRATEREX.Controls.ParameterLink linkVideoFilters;
        private DRATEREX.Controls.ParameterLink linkEdgeBlend;
        private DRATEREX.Controls.ParameterLink linkInformation;
        private DRATEREX.Controls.ParameterLink linkLaser;
        private DRATEREX.Controls.ParameterLink linkWarpMode;
        private DRATEREX.Controls.ParameterLink linkSysSetup;
        private DRATEREX.Controls.ParameterLink linkVGASetup;
        private DRATEREX.Controls.ParameterHeading headingTasksSetup;
        private DRATEREX.Controls.ParameterLink link3DSettings;

        private DRATEREX.Controls.ParameterGroup groupEB;
        private DRATEREX.Controls.ParameterHeading headingEBSettings;
        private DRATEREX.Controls.ParameterCheckBox paramEBAlignPattern;
        private DRATEREX.Controls.ParameterLink linkSizePosition;
        private DRATEREX.Controls.ParameterButton buttonEBReset;
        private DRATEREX.Controls.ParameterLink linkNetworkSetup;
        private DRATEREX.Controls.ParameterComboBox paramEBStatus;
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBWidth;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthR;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthL;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthB;
        private DRATEREX.Controls.ParameterSliderTop paramEBWidthT;
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBBLU;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUR;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUL;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUB;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUT;
        private DRATEREX.Controls.ExpandableContainer expandableContainerEBBLURGB;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUBlue;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLUGreen;
        private DRATEREX.Controls.ParameterSliderTop paramEBBLURed;
        private DRATEREX.Controls.ParameterLink linkMemoryPresets;
        private DRATEREX.Controls.ParameterLink linkPIPMode;
        private DRATEREX.Controls.ParameterLink linkSysMaskSetup;
    }
}
