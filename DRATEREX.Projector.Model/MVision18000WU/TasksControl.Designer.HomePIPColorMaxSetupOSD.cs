using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.MVision18000WU;
public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
{
    private void InitializeComponentPart3()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
        //
        // expandableContainerEBWidth
        //
        expandableContainerEBWidth.Controls.Add(paramEBWidthR);
        expandableContainerEBWidth.Controls.Add(paramEBWidthL);
        expandableContainerEBWidth.Controls.Add(paramEBWidthB);
        expandableContainerEBWidth.Controls.Add(paramEBWidthT);
        expandableContainerEBWidth.Dock = System.Windows.Forms.DockStyle.Top;
        expandableContainerEBWidth.ExpandedHeight = 211;
        expandableContainerEBWidth.ExpandImage = (System.Drawing.Image)resources.GetObject("expandableContainerEBWidth.ExpandImage");
        expandableContainerEBWidth.Location = new System.Drawing.Point(2, 134);
        expandableContainerEBWidth.Name = "expandableContainerEBWidth";
        expandableContainerEBWidth.Size = new System.Drawing.Size(275, 211);
        expandableContainerEBWidth.TabIndex = 50;
        //
        // paramEBWidthR
        //
        paramEBWidthR.BackColor = System.Drawing.Color.Transparent;
        paramEBWidthR.Caption = "Right blend";
        paramEBWidthR.Dock = System.Windows.Forms.DockStyle.Top;
        paramEBWidthR.Indent1 = 12;
        paramEBWidthR.Indent2 = 17;
        paramEBWidthR.Indent3 = 220;
        paramEBWidthR.LargeChange = 10;
        paramEBWidthR.Location = new System.Drawing.Point(0, 155);
        paramEBWidthR.Name = "paramEBWidthR";
        paramEBWidthR.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramEBWidthR.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
        paramEBWidthR.Parameter =  ProjectorCommand.EdgeBlendRight;
        paramEBWidthR.Size = new System.Drawing.Size(275, 43);
        paramEBWidthR.TabIndex = 19;
        paramEBWidthR.ValueEnum = 0;
        //
        // paramEBWidthL
        //
        paramEBWidthL.BackColor = System.Drawing.Color.Transparent;
        paramEBWidthL.Caption = "Left blend";
        paramEBWidthL.Dock = System.Windows.Forms.DockStyle.Top;
        paramEBWidthL.Indent1 = 12;
        paramEBWidthL.Indent2 = 17;
        paramEBWidthL.Indent3 = 220;
        paramEBWidthL.LargeChange = 10;
        paramEBWidthL.Location = new System.Drawing.Point(0, 112);
        paramEBWidthL.Name = "paramEBWidthL";
        paramEBWidthL.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramEBWidthL.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
        paramEBWidthL.Parameter =  ProjectorCommand.EdgeBlendLeft;
        paramEBWidthL.Size = new System.Drawing.Size(275, 43);
        paramEBWidthL.TabIndex = 18;
        paramEBWidthL.ValueEnum = 0;
        //
        // paramEBWidthB
        //
        paramEBWidthB.BackColor = System.Drawing.Color.Transparent;
        paramEBWidthB.Caption = "Bottom blend";
        paramEBWidthB.Dock = System.Windows.Forms.DockStyle.Top;
        paramEBWidthB.Indent1 = 12;
        paramEBWidthB.Indent2 = 17;
        paramEBWidthB.Indent3 = 220;
        paramEBWidthB.LargeChange = 10;
        paramEBWidthB.Location = new System.Drawing.Point(0, 69);
        paramEBWidthB.Name = "paramEBWidthB";
        paramEBWidthB.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramEBWidthB.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
        paramEBWidthB.Parameter =  ProjectorCommand.EdgeBlendBottom;
        paramEBWidthB.Size = new System.Drawing.Size(275, 43);
        paramEBWidthB.TabIndex = 17;
        paramEBWidthB.ValueEnum = 0;
        //
        // paramEBWidthT
        //
        paramEBWidthT.BackColor = System.Drawing.Color.Transparent;
        paramEBWidthT.Caption = "Top blend";
        paramEBWidthT.Dock = System.Windows.Forms.DockStyle.Top;
        paramEBWidthT.Indent1 = 12;
        paramEBWidthT.Indent2 = 17;
        paramEBWidthT.Indent3 = 220;
        paramEBWidthT.LargeChange = 10;
        paramEBWidthT.Location = new System.Drawing.Point(0, 26);
        paramEBWidthT.Name = "paramEBWidthT";
        paramEBWidthT.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramEBWidthT.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
        paramEBWidthT.Parameter =  ProjectorCommand.EdgeBlendTop;
        paramEBWidthT.Size = new System.Drawing.Size(275, 43);
        paramEBWidthT.TabIndex = 16;
        paramEBWidthT.ValueEnum = 0;
        //
        // buttonEBReset
        //
        buttonEBReset.BackColor = System.Drawing.Color.Transparent;
        buttonEBReset.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
        buttonEBReset.ButtonWidth = 78;
        buttonEBReset.Caption = "Reset";
        buttonEBReset.Dock = System.Windows.Forms.DockStyle.Top;
        buttonEBReset.Indent1 = 8;
        buttonEBReset.Indent2 = 0;
        buttonEBReset.Location = new System.Drawing.Point(2, 92);
        buttonEBReset.Name = "buttonEBReset";
        buttonEBReset.Size = new System.Drawing.Size(275, 42);
        buttonEBReset.TabIndex = 10;
        this.buttonEBReset.Clicked += new System.EventHandler(this.buttonEBReset_Clicked);
        buttonEBReset.ValueEnum = 0;
        //
        // paramEBAlignPattern
        //
        paramEBAlignPattern.BackColor = System.Drawing.Color.Transparent;
        paramEBAlignPattern.Caption = "Alignment pattern";
        paramEBAlignPattern.Dock = System.Windows.Forms.DockStyle.Top;
        paramEBAlignPattern.Indent1 = 15;
        paramEBAlignPattern.Indent2 = 0;
        paramEBAlignPattern.Location = new System.Drawing.Point(2, 69);
        paramEBAlignPattern.Name = "paramEBAlignPattern";
        paramEBAlignPattern.Parameter =  ProjectorCommand.EdgeBlendAlignPattern;
        paramEBAlignPattern.Size = new System.Drawing.Size(275, 23);
        paramEBAlignPattern.TabIndex = 2;
        paramEBAlignPattern.ValueEnum = 0;
        //
        // paramEBStatus
        //
        paramEBStatus.BackColor = System.Drawing.Color.Transparent;
        paramEBStatus.Caption = "Enable Edge Blend";
        paramEBStatus.Dock = System.Windows.Forms.DockStyle.Top;
        paramEBStatus.Indent1 = 15;
        paramEBStatus.Indent2 = 0;
        paramEBStatus.Location = new System.Drawing.Point(2, 46);
        paramEBStatus.Name = "paramEBStatus";
        paramEBStatus.Parameter =  ProjectorCommand.EdgeBlendStatus;
        paramEBStatus.Size = new System.Drawing.Size(275, 23);
        paramEBStatus.TabIndex = 56;
        paramEBStatus.ValueEnum = 0;
        //
        // headingEBSettings
        //
        headingEBSettings.BackColor = System.Drawing.Color.Transparent;
        headingEBSettings.Caption = "Edge Blend Settings";
        headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
        headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        headingEBSettings.Image = (System.Drawing.Image)resources.GetObject("headingEBSettings.Image");
        headingEBSettings.Indent1 = 3;
        headingEBSettings.Indent2 = 0;
        headingEBSettings.Location = new System.Drawing.Point(2, 9);
        headingEBSettings.Name = "headingEBSettings";
        headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
        headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
        headingEBSettings.Size = new System.Drawing.Size(275, 37);
        headingEBSettings.TabIndex = 0;
        headingEBSettings.TabStop = false;
        headingEBSettings.ValueEnum = 0;
        //
        // taskPaneHome
        //
        taskPaneHome.Controls.Add(groupTasks);
        taskPaneHome.Dock = System.Windows.Forms.DockStyle.Fill;
        taskPaneHome.Location = new System.Drawing.Point(0, 0);
        taskPaneHome.Name = "taskPaneHome";
        taskPaneHome.Size = new System.Drawing.Size(279, 822);
        taskPaneHome.TabIndex = 0;
        taskPaneHome.TabStop = true;
        //
        // groupTasks
        //
        groupTasks.AutoScroll = true;
        groupTasks.Controls.Add(linkSysMaskSetup);
        groupTasks.Controls.Add(linkSysSetup);
        groupTasks.Controls.Add(linkNetworkSetup);
        groupTasks.Controls.Add(linkVGASetup);
        groupTasks.Controls.Add(headingTasksSetup);
        groupTasks.Controls.Add(linkInformation);
        groupTasks.Controls.Add(linkMemoryPresets);
        groupTasks.Controls.Add(linkPIPMode);
        groupTasks.Controls.Add(link3DSettings);
        groupTasks.Controls.Add(linkLaser);
        groupTasks.Controls.Add(linkEdgeBlend);
        groupTasks.Controls.Add(linkVideoFilters);
        groupTasks.Controls.Add(linkWarpMode);
        groupTasks.Controls.Add(linkSizePosition);
        groupTasks.Controls.Add(linkGeometry);
        groupTasks.Controls.Add(linkColor);
        groupTasks.Controls.Add(linkImage);
        groupTasks.Controls.Add(linkLens);
        groupTasks.Controls.Add(linkInput);
        groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
        groupTasks.Location = new System.Drawing.Point(0, 0);
        groupTasks.Name = "groupTasks";
        groupTasks.Padding = new System.Windows.Forms.Padding(2, 12, 2, 2);
        groupTasks.Size = new System.Drawing.Size(279, 822);
        groupTasks.TabIndex = 0;
        groupTasks.Tag = "";
        //
        // linkSysMaskSetup
        //
        linkSysMaskSetup.Caption = "Mask Setup";
        linkSysMaskSetup.Dock = System.Windows.Forms.DockStyle.Top;
        linkSysMaskSetup.Image = (System.Drawing.Image)resources.GetObject("linkSysMaskSetup.Image");
        linkSysMaskSetup.Indent1 = 15;
        linkSysMaskSetup.Indent2 = 0;
        linkSysMaskSetup.Location = new System.Drawing.Point(2, 460);
        linkSysMaskSetup.Name = "linkSysMaskSetup";
        linkSysMaskSetup.Size = new System.Drawing.Size(275, 22);
        linkSysMaskSetup.TabIndex = 35;
        linkSysMaskSetup.ValueEnum = 0;
        this.linkSysMaskSetup.Clicked += new System.EventHandler(this.linkMaskSetup_Clicked);
        //
        // linkSysSetup
        //
        linkSysSetup.BackColor = System.Drawing.Color.Transparent;
        linkSysSetup.Caption = "System Setup";
        linkSysSetup.Dock = System.Windows.Forms.DockStyle.Top;
        linkSysSetup.Image = (System.Drawing.Image)resources.GetObject("linkSysSetup.Image");
        linkSysSetup.Indent1 = 15;
        linkSysSetup.Indent2 = 0;
        linkSysSetup.Location = new System.Drawing.Point(2, 436);
        linkSysSetup.Name = "linkSysSetup";
        linkSysSetup.Size = new System.Drawing.Size(275, 24);
        linkSysSetup.TabIndex = 19;
        linkSysSetup.ValueEnum = 0;
        this.linkSysSetup.Clicked += new System.EventHandler(this.linkSysSetup_Clicked);
        //
        // linkNetworkSetup
        //
        linkNetworkSetup.BackColor = System.Drawing.Color.Transparent;
        linkNetworkSetup.Caption = "Network Setup";
        linkNetworkSetup.Dock = System.Windows.Forms.DockStyle.Top;
        linkNetworkSetup.Image = (System.Drawing.Image)resources.GetObject("linkNetworkSetup.Image");
        linkNetworkSetup.Indent1 = 15;
        linkNetworkSetup.Indent2 = 0;
        linkNetworkSetup.Location = new System.Drawing.Point(2, 414);
        linkNetworkSetup.Name = "linkNetworkSetup";
        linkNetworkSetup.Size = new System.Drawing.Size(275, 22);
        linkNetworkSetup.TabIndex = 18;
        linkNetworkSetup.ValueEnum = 0;
        this.linkNetworkSetup.Clicked += new System.EventHandler(this.linkNetworkSetup_Clicked);
        //
        // linkVGASetup
        //
        linkVGASetup.BackColor = System.Drawing.Color.Transparent;
        linkVGASetup.Caption = "VGA Setup";
        linkVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
        linkVGASetup.Image = (System.Drawing.Image)resources.GetObject("linkVGASetup.Image");
        linkVGASetup.Indent1 = 15;
        linkVGASetup.Indent2 = 0;
        linkVGASetup.Location = new System.Drawing.Point(2, 390);
        linkVGASetup.Name = "linkVGASetup";
        linkVGASetup.Size = new System.Drawing.Size(275, 24);
        linkVGASetup.TabIndex = 17;
        linkVGASetup.ValueEnum = 0;
        this.linkVGASetup.Clicked += new System.EventHandler(this.linkVGASetup_Clicked);
        //
        // headingTasksSetup
        //
        headingTasksSetup.BackColor = System.Drawing.Color.Transparent;
        headingTasksSetup.Caption = "Setup";
        headingTasksSetup.Dock = System.Windows.Forms.DockStyle.Top;
        headingTasksSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        headingTasksSetup.Indent1 = 3;
        headingTasksSetup.Indent2 = 0;
        headingTasksSetup.Location = new System.Drawing.Point(2, 359);
        headingTasksSetup.Name = "headingTasksSetup";
        headingTasksSetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
        headingTasksSetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
        headingTasksSetup.Size = new System.Drawing.Size(275, 31);
        headingTasksSetup.TabIndex = 13;
        headingTasksSetup.TabStop = false;
        headingTasksSetup.ValueEnum = 0;
        //
        // linkInformation
        //
        linkInformation.BackColor = System.Drawing.Color.Transparent;
        linkInformation.Caption = "Information";
        linkInformation.Dock = System.Windows.Forms.DockStyle.Top;
        linkInformation.Image = (System.Drawing.Image)resources.GetObject("linkInformation.Image");
        linkInformation.Indent1 = 15;
        linkInformation.Indent2 = 0;
        linkInformation.Location = new System.Drawing.Point(2, 324);
        linkInformation.Name = "linkInformation";
        linkInformation.Size = new System.Drawing.Size(275, 35);
        linkInformation.TabIndex = 15;
        linkInformation.ValueEnum = 0;
        this.linkInformation.Clicked += new System.EventHandler(this.linkInformation_Clicked);
        //
        // linkMemoryPresets
        //
        linkMemoryPresets.BackColor = System.Drawing.Color.Transparent;
        linkMemoryPresets.Caption = "Memory Presets";
        linkMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
        linkMemoryPresets.Image = (System.Drawing.Image)resources.GetObject("linkMemoryPresets.Image");
        linkMemoryPresets.Indent1 = 15;
        linkMemoryPresets.Indent2 = 0;
        linkMemoryPresets.Location = new System.Drawing.Point(2, 300);
        linkMemoryPresets.Name = "linkMemoryPresets";
        linkMemoryPresets.Size = new System.Drawing.Size(275, 24);
        linkMemoryPresets.TabIndex = 20;
        linkMemoryPresets.ValueEnum = 0;
        this.linkMemoryPresets.Clicked += new System.EventHandler(this.linkMemoryPresets_Clicked);
        //
        // linkPIPMode
        //
        linkPIPMode.BackColor = System.Drawing.Color.Transparent;
        linkPIPMode.Caption = "PIP Mode";
        linkPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
        linkPIPMode.Image = (System.Drawing.Image)resources.GetObject("linkPIPMode.Image");
        linkPIPMode.Indent1 = 15;
        linkPIPMode.Indent2 = 0;
        linkPIPMode.Location = new System.Drawing.Point(2, 276);
        linkPIPMode.Name = "linkPIPMode";
        linkPIPMode.Size = new System.Drawing.Size(275, 24);
        linkPIPMode.TabIndex = 23;
        linkPIPMode.ValueEnum = 0;
        this.linkPIPMode.Clicked += new System.EventHandler(this.linkPIPMode_Clicked);
        //
        // link3DSettings
        //
        link3DSettings.BackColor = System.Drawing.Color.Transparent;
        link3DSettings.Caption = "3D Settings";
        link3DSettings.Dock = System.Windows.Forms.DockStyle.Top;
        link3DSettings.Image = (System.Drawing.Image)resources.GetObject("link3DSettings.Image");
        link3DSettings.Indent1 = 15;
        link3DSettings.Indent2 = 0;
        link3DSettings.Location = new System.Drawing.Point(2, 252);
        link3DSettings.Name = "link3DSettings";
        link3DSettings.Size = new System.Drawing.Size(275, 24);
        link3DSettings.TabIndex = 13;
        link3DSettings.ValueEnum = 0;
        this.link3DSettings.Clicked += new System.EventHandler(this.link3DSettings_Clicked);
        //
        // linkLaser
        //
        linkLaser.BackColor = System.Drawing.Color.Transparent;
        linkLaser.Caption = "Laser";
        linkLaser.Dock = System.Windows.Forms.DockStyle.Top;
        linkLaser.Image = (System.Drawing.Image)resources.GetObject("linkLaser.Image");
        linkLaser.Indent1 = 15;
        linkLaser.Indent2 = 0;
        linkLaser.Location = new System.Drawing.Point(2, 228);
        linkLaser.Name = "linkLaser";
        linkLaser.Size = new System.Drawing.Size(275, 24);
        linkLaser.TabIndex = 12;
        linkLaser.ValueEnum = 0;
        this.linkLaser.Clicked += new System.EventHandler(this.linkLamps_Clicked);
        //
        // linkEdgeBlend
        //
        linkEdgeBlend.BackColor = System.Drawing.Color.Transparent;
        linkEdgeBlend.Caption = "Edge Blend";
        linkEdgeBlend.Dock = System.Windows.Forms.DockStyle.Top;
        linkEdgeBlend.Image = (System.Drawing.Image)resources.GetObject("linkEdgeBlend.Image");
        linkEdgeBlend.Indent1 = 15;
        linkEdgeBlend.Indent2 = 0;
        linkEdgeBlend.Location = new System.Drawing.Point(2, 204);
        linkEdgeBlend.Name = "linkEdgeBlend";
        linkEdgeBlend.Size = new System.Drawing.Size(275, 24);
        linkEdgeBlend.TabIndex = 10;
        linkEdgeBlend.ValueEnum = 0;
        this.linkEdgeBlend.Clicked += new System.EventHandler(this.linkEdgeBlend_Clicked);
        //
        // linkVideoFilters
        //
        linkVideoFilters.BackColor = System.Drawing.Color.Transparent;
        linkVideoFilters.Caption = "Video Filters";
        linkVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
        linkVideoFilters.Image = (System.Drawing.Image)resources.GetObject("linkVideoFilters.Image");
        linkVideoFilters.Indent1 = 15;
        linkVideoFilters.Indent2 = 0;
        linkVideoFilters.Location = new System.Drawing.Point(2, 180);
        linkVideoFilters.Name = "linkVideoFilters";
        linkVideoFilters.Size = new System.Drawing.Size(275, 24);
        linkVideoFilters.TabIndex = 9;
        linkVideoFilters.ValueEnum = 0;
        this.linkVideoFilters.Clicked += new System.EventHandler(this.linkVideoFilters_Clicked);
        //
        // linkWarpMode
        //
        linkWarpMode.BackColor = System.Drawing.Color.Transparent;
        linkWarpMode.Caption = "Warp Mode";
        linkWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
        linkWarpMode.Image = (System.Drawing.Image)resources.GetObject("linkWarpMode.Image");
        linkWarpMode.Indent1 = 15;
        linkWarpMode.Indent2 = 0;
        linkWarpMode.Location = new System.Drawing.Point(2, 156);
        linkWarpMode.Name = "linkWarpMode";
        linkWarpMode.Size = new System.Drawing.Size(275, 24);
        linkWarpMode.TabIndex = 8;
        linkWarpMode.ValueEnum = 0;
        this.linkWarpMode.Clicked += new System.EventHandler(this.linkWarpMode_Clicked);
        //
        // linkSizePosition
        //
        linkSizePosition.BackColor = System.Drawing.Color.Transparent;
        linkSizePosition.Caption = "Size and Position";
        linkSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
        linkSizePosition.Image = (System.Drawing.Image)resources.GetObject("linkSizePosition.Image");
        linkSizePosition.Indent1 = 15;
        linkSizePosition.Indent2 = 0;
        linkSizePosition.Location = new System.Drawing.Point(2, 132);
        linkSizePosition.Name = "linkSizePosition";
        linkSizePosition.Size = new System.Drawing.Size(275, 24);
        linkSizePosition.TabIndex = 7;
        linkSizePosition.ValueEnum = 0;
        linkSizePosition.Visible = false;
        this.linkSizePosition.Clicked += new System.EventHandler(this.linkSizePosition_Clicked);
        //
        // linkGeometry
        //
        linkGeometry.BackColor = System.Drawing.Color.Transparent;
        linkGeometry.Caption = "Geometry";
        linkGeometry.Dock = System.Windows.Forms.DockStyle.Top;
        linkGeometry.Image = (System.Drawing.Image)resources.GetObject("linkGeometry.Image");
        linkGeometry.Indent1 = 15;
        linkGeometry.Indent2 = 0;
        linkGeometry.Location = new System.Drawing.Point(2, 108);
        linkGeometry.Name = "linkGeometry";
        linkGeometry.Size = new System.Drawing.Size(275, 24);
        linkGeometry.TabIndex = 6;
        linkGeometry.ValueEnum = 0;
        this.linkGeometry.Clicked += new System.EventHandler(this.linkGeometry_Clicked);
        //
        // linkColor
        //
        linkColor.BackColor = System.Drawing.Color.Transparent;
        linkColor.Caption = "Color";
        linkColor.Dock = System.Windows.Forms.DockStyle.Top;
        linkColor.Image = (System.Drawing.Image)resources.GetObject("linkColor.Image");
        linkColor.Indent1 = 15;
        linkColor.Indent2 = 0;
        linkColor.Location = new System.Drawing.Point(2, 84);
        linkColor.Name = "linkColor";
        linkColor.Size = new System.Drawing.Size(275, 24);
        linkColor.TabIndex = 4;
        linkColor.ValueEnum = 0;
        this.linkColor.Clicked += new System.EventHandler(this.linkColor_Clicked);
        //
        // linkImage
        //
        linkImage.BackColor = System.Drawing.Color.Transparent;
        linkImage.Caption = "Image";
        linkImage.Dock = System.Windows.Forms.DockStyle.Top;
        linkImage.Image = (System.Drawing.Image)resources.GetObject("linkImage.Image");
        linkImage.Indent1 = 15;
        linkImage.Indent2 = 0;
        linkImage.Location = new System.Drawing.Point(2, 60);
        linkImage.Name = "linkImage";
        linkImage.Size = new System.Drawing.Size(275, 24);
        linkImage.TabIndex = 3;
        linkImage.ValueEnum = 0;
        this.linkImage.Clicked += new System.EventHandler(this.linkImage_Clicked);
        //
        // linkLens
        //
        linkLens.BackColor = System.Drawing.Color.Transparent;
        linkLens.Caption = "Lens";
        linkLens.Dock = System.Windows.Forms.DockStyle.Top;
        linkLens.Image = (System.Drawing.Image)resources.GetObject("linkLens.Image");
        linkLens.Indent1 = 15;
        linkLens.Indent2 = 0;
        linkLens.Location = new System.Drawing.Point(2, 36);
        linkLens.Name = "linkLens";
        linkLens.Size = new System.Drawing.Size(275, 24);
        linkLens.TabIndex = 2;
        linkLens.ValueEnum = 0;
        this.linkLens.Clicked += new System.EventHandler(this.linkLens_Clicked);
        //
        // linkInput
        //
        linkInput.BackColor = System.Drawing.Color.Transparent;
        linkInput.Caption = "Input Source";
        linkInput.Dock = System.Windows.Forms.DockStyle.Top;
        linkInput.Image = (System.Drawing.Image)resources.GetObject("linkInput.Image");
        linkInput.Indent1 = 15;
        linkInput.Indent2 = 0;
        linkInput.Location = new System.Drawing.Point(2, 12);
        linkInput.Name = "linkInput";
        linkInput.Size = new System.Drawing.Size(275, 24);
        linkInput.TabIndex = 0;
        linkInput.ValueEnum = 0;
        this.linkInput.Clicked += new System.EventHandler(this.linkInput_Clicked);
        //
        // taskPanePIP
        // 
        taskPanePIP.Controls.Add(parameterGroupPIP);
        taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
        taskPanePIP.Location = new System.Drawing.Point(0, 0);
        taskPanePIP.Name = "taskPanePIP";
        taskPanePIP.Size = new System.Drawing.Size(279, 822);
        taskPanePIP.TabIndex = 31;
        taskPanePIP.Visible = false;
        //
        // parameterGroupPIP
        //
        parameterGroupPIP.AutoScroll = true;
        parameterGroupPIP.Controls.Add(buttonPIPSwap);
        parameterGroupPIP.Controls.Add(paramPIPPosition);
        parameterGroupPIP.Controls.Add(paramPIPInput);
        parameterGroupPIP.Controls.Add(paramPIPMode);
        parameterGroupPIP.Controls.Add(headingPIPSettings);
        parameterGroupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
        parameterGroupPIP.Location = new System.Drawing.Point(0, 0);
        parameterGroupPIP.Name = "parameterGroupPIP";
        parameterGroupPIP.Padding = new System.Windows.Forms.Padding(2, 8, 2, 2);
        parameterGroupPIP.Size = new System.Drawing.Size(279, 822);
        parameterGroupPIP.TabIndex = 0;
        //
        // buttonPIPSwap
        //
        buttonPIPSwap.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
        buttonPIPSwap.ButtonWidth = 78;
        buttonPIPSwap.Caption = "Swap";
        buttonPIPSwap.Dock = System.Windows.Forms.DockStyle.Top;
        buttonPIPSwap.Indent1 = 8;
        buttonPIPSwap.Indent2 = 0;
        buttonPIPSwap.Location = new System.Drawing.Point(2, 126);
        buttonPIPSwap.Name = "buttonPIPSwap";
        buttonPIPSwap.Size = new System.Drawing.Size(275, 30);
        buttonPIPSwap.TabIndex = 4;
        this.buttonPIPSwap.Clicked += new System.EventHandler(this.buttonPIPSwap_Clicked);
        buttonPIPSwap.ValueEnum = 0;
        //
        // paramPIPPosition
        //
        paramPIPPosition.Caption = "Position";
        paramPIPPosition.DisplayNames = new string[] {
        "Top Left",
        "Top Right",
        "Bottom Left",
        "Bottom Right",
        "PBP"};
        paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
        paramPIPPosition.Indent1 = 12;
        paramPIPPosition.Indent2 = 135;
        paramPIPPosition.Indent3 = 245;
        paramPIPPosition.Location = new System.Drawing.Point(2, 96);
        paramPIPPosition.Name = "paramPIPPosition";
        paramPIPPosition.Parameter =  ProjectorCommand.PipPosition;
        paramPIPPosition.Size = new System.Drawing.Size(275, 30);
        paramPIPPosition.TabIndex = 3;
        paramPIPPosition.ValueEnum = 0;
        //
        // paramPIPInput
        //
        paramPIPInput.Caption = "Input";
        paramPIPInput.DisplayNames = new string[] {
        "HDMI 1",
        "HDMI 2",
        "DisplayPort 1",
        "DisplayPort 2",
        "HDBaseT",
        "3G-SDI"
        };
        paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
        paramPIPInput.Indent1 = 12;
        paramPIPInput.Indent2 = 135;
        paramPIPInput.Indent3 = 245;
        paramPIPInput.Location = new System.Drawing.Point(2, 66);
        paramPIPInput.Name = "paramPIPInput";
        paramPIPInput.Parameter =  ProjectorCommand.PipInput;
        paramPIPInput.Size = new System.Drawing.Size(275, 30);
        paramPIPInput.TabIndex = 2;
        paramPIPInput.ValueEnum = 0;
        //
        // paramPIPMode
        //
        paramPIPMode.Caption = "PIP Active";
        paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
        paramPIPMode.Indent1 = 16;
        paramPIPMode.Indent2 = 0;
        paramPIPMode.Location = new System.Drawing.Point(2, 40);
        paramPIPMode.Name = "paramPIPMode";
        paramPIPMode.Parameter =  ProjectorCommand.PipMode;
        paramPIPMode.Size = new System.Drawing.Size(275, 26);
        paramPIPMode.TabIndex = 1;
        paramPIPMode.ValueEnum = 0;
        //
        // headingPIPSettings
        //
        headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
        headingPIPSettings.Caption = "PIP Settings";
        headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
        headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        headingPIPSettings.Image = (System.Drawing.Image)resources.GetObject("headingPIPSettings.Image");
        headingPIPSettings.Indent1 = 3;
        headingPIPSettings.Indent2 = 0;
        headingPIPSettings.Location = new System.Drawing.Point(2, 8);
        headingPIPSettings.Name = "headingPIPSettings";
        headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
        headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
        headingPIPSettings.Size = new System.Drawing.Size(275, 32);
        headingPIPSettings.TabIndex = 5;
        headingPIPSettings.TabStop = false;
        headingPIPSettings.ValueEnum = 0;
        //
        // taskPaneColorMax
        // 
        taskPaneColorMax.Controls.Add(groupColorMax);
        taskPaneColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
        taskPaneColorMax.Location = new System.Drawing.Point(0, 0);
        taskPaneColorMax.Name = "taskPaneColorMax";
        taskPaneColorMax.Size = new System.Drawing.Size(279, 822);
        taskPaneColorMax.TabIndex = 29;
        taskPaneColorMax.Visible = false;
        //
        // groupColorMax
        //
        groupColorMax.AutoScroll = true;
        groupColorMax.Controls.Add(linkColorMaxTCGD2);
        groupColorMax.Controls.Add(linkColorMaxTCGD1);
        groupColorMax.Controls.Add(linkColorMaxMCGD);
        groupColorMax.Controls.Add(paramColorMax);
        groupColorMax.Controls.Add(headingColorMax);
        groupColorMax.Dock = System.Windows.Forms.DockStyle.Fill;
        groupColorMax.Location = new System.Drawing.Point(0, 0);
        groupColorMax.Name = "groupColorMax";
        groupColorMax.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
        groupColorMax.Size = new System.Drawing.Size(279, 822);
        groupColorMax.TabIndex = 1;
        //
        // linkColorMaxTCGD2
        //
        linkColorMaxTCGD2.BackColor = System.Drawing.Color.Transparent;
        linkColorMaxTCGD2.Caption = "TCGD 2 Settings";
        linkColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Top;
        linkColorMaxTCGD2.Image = (System.Drawing.Image)resources.GetObject("linkColorMaxTCGD2.Image");
        linkColorMaxTCGD2.Indent1 = 14;
        linkColorMaxTCGD2.Indent2 = 0;
        linkColorMaxTCGD2.Location = new System.Drawing.Point(2, 126);
        linkColorMaxTCGD2.Name = "linkColorMaxTCGD2";
        linkColorMaxTCGD2.Size = new System.Drawing.Size(275, 30);
        linkColorMaxTCGD2.TabIndex = 31;
        linkColorMaxTCGD2.ValueEnum = 0;
        this.linkColorMaxTCGD2.Clicked += new System.EventHandler(this.linkColorMaxTCGD2_Clicked);
        //
        // linkColorMaxTCGD1
        //
        linkColorMaxTCGD1.BackColor = System.Drawing.Color.Transparent;
        linkColorMaxTCGD1.Caption = "TCGD 1 Settings";
        linkColorMaxTCGD1.Dock = System.Windows.Forms.DockStyle.Top;
        linkColorMaxTCGD1.Image = (System.Drawing.Image)resources.GetObject("linkColorMaxTCGD1.Image");
        linkColorMaxTCGD1.Indent1 = 14;
        linkColorMaxTCGD1.Indent2 = 0;
        linkColorMaxTCGD1.Location = new System.Drawing.Point(2, 101);
        linkColorMaxTCGD1.Name = "linkColorMaxTCGD1";
        linkColorMaxTCGD1.Size = new System.Drawing.Size(275, 25);
        linkColorMaxTCGD1.TabIndex = 30;
        linkColorMaxTCGD1.ValueEnum = 0;
        this.linkColorMaxTCGD1.Clicked += new System.EventHandler(this.linkColorMaxTCGD1_Clicked);
        //
        // linkColorMaxMCGD
        //
        linkColorMaxMCGD.BackColor = System.Drawing.Color.Transparent;
        linkColorMaxMCGD.Caption = "MCGD Settings";
        linkColorMaxMCGD.Dock = System.Windows.Forms.DockStyle.Top;
        linkColorMaxMCGD.Image = (System.Drawing.Image)resources.GetObject("linkColorMaxMCGD.Image");
        linkColorMaxMCGD.Indent1 = 14;
        linkColorMaxMCGD.Indent2 = 0;
        linkColorMaxMCGD.Location = new System.Drawing.Point(2, 76);
        linkColorMaxMCGD.Name = "linkColorMaxMCGD";
        linkColorMaxMCGD.Size = new System.Drawing.Size(275, 25);
        linkColorMaxMCGD.TabIndex = 29;
        linkColorMaxMCGD.ValueEnum = 0;
        this.linkColorMaxMCGD.Clicked += new System.EventHandler(this.linkColorMaxMCGD_Clicked);
        //
        // paramColorMax
        //
        paramColorMax.BackColor = System.Drawing.Color.Transparent;
        paramColorMax.Caption = "ColorMax";
        paramColorMax.Dock = System.Windows.Forms.DockStyle.Top;
        paramColorMax.Indent1 = 12;
        paramColorMax.Indent2 = 130;
        paramColorMax.Indent3 = 248;
        paramColorMax.Location = new System.Drawing.Point(2, 41);
        paramColorMax.Name = "paramColorMax";
        paramColorMax.Parameter =  ProjectorCommand.ColorMax;
        paramColorMax.Size = new System.Drawing.Size(275, 35);
        paramColorMax.TabIndex = 1;
        paramColorMax.ValueEnum = 0;
        //
        // headingColorMax
        //
        headingColorMax.BackColor = System.Drawing.Color.Transparent;
        headingColorMax.Caption = "ColorMax";
        headingColorMax.Dock = System.Windows.Forms.DockStyle.Top;
        headingColorMax.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        headingColorMax.Image = (System.Drawing.Image)resources.GetObject("headingColorMax.Image");
        headingColorMax.Indent1 = 3;
        headingColorMax.Indent2 = 0;
        headingColorMax.Location = new System.Drawing.Point(2, 9);
        headingColorMax.Name = "headingColorMax";
        headingColorMax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
        headingColorMax.SeperatorColor = System.Drawing.SystemColors.ControlDark;
        headingColorMax.Size = new System.Drawing.Size(275, 32);
        headingColorMax.TabIndex = 0;
        headingColorMax.TabStop = false;
        headingColorMax.ValueEnum = 0;
        //
        // taskPaneSetup
        // 
        taskPaneSetup.Controls.Add(groupSetup);
        taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
        taskPaneSetup.Location = new System.Drawing.Point(0, 0);
        taskPaneSetup.Name = "taskPaneSetup";
        taskPaneSetup.Size = new System.Drawing.Size(279, 822);
        taskPaneSetup.TabIndex = 10;
        //
        // groupSetup
        //
        groupSetup.AutoScroll = true;
        groupSetup.Controls.Add(linkMaskSetup);
        groupSetup.Controls.Add(linkShutter);
        groupSetup.Controls.Add(linkClockSetup);
        groupSetup.Controls.Add(linkPowerSetup);
        groupSetup.Controls.Add(linkSetupInfrared);
        groupSetup.Controls.Add(linkSetupMemoryPresets);
        groupSetup.Controls.Add(linkSetupOSD);
        groupSetup.Controls.Add(linkSetupNetwork);
        groupSetup.Controls.Add(linkSetupVGA);
        groupSetup.Controls.Add(headingSetupFurther);
        groupSetup.Controls.Add(buttonResetDefaults);
        groupSetup.Controls.Add(headingFactoryDefaults);
        groupSetup.Controls.Add(linkEdid);
        groupSetup.Controls.Add(headingEdidMode);
        groupSetup.Controls.Add(paramAutoSourceInput);
        groupSetup.Controls.Add(paramNoSignalLightOff);
        groupSetup.Controls.Add(paramStartupLogo);
        groupSetup.Controls.Add(paramPicMuteConfig);
        groupSetup.Controls.Add(paramImageLatency);
        groupSetup.Controls.Add(paramStandbyModeSetup);
        groupSetup.Controls.Add(paramHighAltitude);
        groupSetup.Controls.Add(paramScreenSetting);
        groupSetup.Controls.Add(paramBlankScreen);
        groupSetup.Controls.Add(paramTrigger2);
        groupSetup.Controls.Add(paramTrigger1);
        groupSetup.Controls.Add(paramSetupOrientation);
        groupSetup.Controls.Add(headingSetupConfig);
        groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
        groupSetup.Location = new System.Drawing.Point(0, 0);
        groupSetup.Name = "groupSetup";
        groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
        groupSetup.Size = new System.Drawing.Size(279, 822);
        groupSetup.TabIndex = 0;
        //
        // linkMaskSetup
        //
        linkMaskSetup.Caption = "Mask Setup";
        linkMaskSetup.Dock = System.Windows.Forms.DockStyle.Top;
        linkMaskSetup.Image = (System.Drawing.Image)resources.GetObject("linkMaskSetup.Image");
        linkMaskSetup.Indent1 = 15;
        linkMaskSetup.Indent2 = 0;
        linkMaskSetup.Location = new System.Drawing.Point(2, 729);
        linkMaskSetup.Name = "linkMaskSetup";
        linkMaskSetup.Size = new System.Drawing.Size(275, 22);
        linkMaskSetup.TabIndex = 50;
        linkMaskSetup.ValueEnum = 0;
        //
        // linkShutter
        //
        linkShutter.BackColor = System.Drawing.Color.Transparent;
        linkShutter.Caption = "Shutter Setup";
        linkShutter.Dock = System.Windows.Forms.DockStyle.Top;
        linkShutter.Image = (System.Drawing.Image)resources.GetObject("linkShutter.Image");
        linkShutter.Indent1 = 15;
        linkShutter.Indent2 = 0;
        linkShutter.Location = new System.Drawing.Point(2, 705);
        linkShutter.Name = "linkShutter";
        linkShutter.Size = new System.Drawing.Size(275, 24);
        linkShutter.TabIndex = 44;
        linkShutter.ValueEnum = 0;
        this.linkShutter.Clicked += new System.EventHandler(this.linkShutter_Clicked);
        //
        // linkClockSetup
        //
        linkClockSetup.Caption = "Clock Setup";
        linkClockSetup.Dock = System.Windows.Forms.DockStyle.Top;
        linkClockSetup.Image = (System.Drawing.Image)resources.GetObject("linkClockSetup.Image");
        linkClockSetup.Indent1 = 15;
        linkClockSetup.Indent2 = 0;
        linkClockSetup.Location = new System.Drawing.Point(2, 683);
        linkClockSetup.Name = "linkClockSetup";
        linkClockSetup.Size = new System.Drawing.Size(275, 22);
        linkClockSetup.TabIndex = 30;
        linkClockSetup.ValueEnum = 0;
        this.linkClockSetup.Clicked += new System.EventHandler(this.linkSetupClockSetup_Clicked);
        //
        // linkPowerSetup
        //
        linkPowerSetup.Caption = "Power Setup";
        linkPowerSetup.Dock = System.Windows.Forms.DockStyle.Top;
        linkPowerSetup.Image = (System.Drawing.Image)resources.GetObject("linkPowerSetup.Image");
        linkPowerSetup.Indent1 = 15;
        linkPowerSetup.Indent2 = 0;
        linkPowerSetup.Location = new System.Drawing.Point(2, 661);
        linkPowerSetup.Name = "linkPowerSetup";
        linkPowerSetup.Size = new System.Drawing.Size(275, 22);
        linkPowerSetup.TabIndex = 29;
        linkPowerSetup.ValueEnum = 0;
        this.linkPowerSetup.Clicked += new System.EventHandler(this.linkSetupPowerSetup_Clicked);
        //
        // linkSetupInfrared
        //
        linkSetupInfrared.Caption = "Infrared Setup";
        linkSetupInfrared.Dock = System.Windows.Forms.DockStyle.Top;
        linkSetupInfrared.Image = (System.Drawing.Image)resources.GetObject("linkSetupInfrared.Image");
        linkSetupInfrared.Indent1 = 15;
        linkSetupInfrared.Indent2 = 0;
        linkSetupInfrared.Location = new System.Drawing.Point(2, 639);
        linkSetupInfrared.Name = "linkSetupInfrared";
        linkSetupInfrared.Size = new System.Drawing.Size(275, 22);
        linkSetupInfrared.TabIndex = 28;
        linkSetupInfrared.ValueEnum = 0;
        this.linkSetupInfrared.Clicked += new System.EventHandler(this.linkSetupInfrared_Clicked);
        //
        // linkSetupMemoryPresets
        //
        linkSetupMemoryPresets.BackColor = System.Drawing.Color.Transparent;
        linkSetupMemoryPresets.Caption = "Memory Presets Setup";
        linkSetupMemoryPresets.Dock = System.Windows.Forms.DockStyle.Top;
        linkSetupMemoryPresets.Image = (System.Drawing.Image)resources.GetObject("linkSetupMemoryPresets.Image");
        linkSetupMemoryPresets.Indent1 = 15;
        linkSetupMemoryPresets.Indent2 = 0;
        linkSetupMemoryPresets.Location = new System.Drawing.Point(2, 617);
        linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
        linkSetupMemoryPresets.Size = new System.Drawing.Size(275, 22);
        linkSetupMemoryPresets.TabIndex = 25;
        linkSetupMemoryPresets.ValueEnum = 0;
        this.linkSetupMemoryPresets.Clicked += new System.EventHandler(this.linkSetupMemoryPresets_Clicked);
        //
        // linkSetupOSD
        //
        linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
        linkSetupOSD.Caption = "On Screen Display Setup";
        linkSetupOSD.Dock = System.Windows.Forms.DockStyle.Top;
        linkSetupOSD.Image = (System.Drawing.Image)resources.GetObject("linkSetupOSD.Image");
        linkSetupOSD.Indent1 = 15;
        linkSetupOSD.Indent2 = 0;
        linkSetupOSD.Location = new System.Drawing.Point(2, 595);
        linkSetupOSD.Name = "linkSetupOSD";
        linkSetupOSD.Size = new System.Drawing.Size(275, 22);
        linkSetupOSD.TabIndex = 24;
        linkSetupOSD.ValueEnum = 0;
        this.linkSetupOSD.Clicked += new System.EventHandler(this.linkSetupOSD_Clicked);
        //
        // linkSetupNetwork
        //
        linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
        linkSetupNetwork.Caption = "Network Setup";
        linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
        linkSetupNetwork.Image = (System.Drawing.Image)resources.GetObject("linkSetupNetwork.Image");
        linkSetupNetwork.Indent1 = 15;
        linkSetupNetwork.Indent2 = 0;
        linkSetupNetwork.Location = new System.Drawing.Point(2, 573);
        linkSetupNetwork.Name = "linkSetupNetwork";
        linkSetupNetwork.Size = new System.Drawing.Size(275, 22);
        linkSetupNetwork.TabIndex = 9;
        linkSetupNetwork.ValueEnum = 0;
        this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
        //
        // linkSetupVGA
        //
        linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
        linkSetupVGA.Caption = "VGA Setup";
        linkSetupVGA.Dock = System.Windows.Forms.DockStyle.Top;
        linkSetupVGA.Image = (System.Drawing.Image)resources.GetObject("linkSetupVGA.Image");
        linkSetupVGA.Indent1 = 15;
        linkSetupVGA.Indent2 = 0;
        linkSetupVGA.Location = new System.Drawing.Point(2, 551);
        linkSetupVGA.Name = "linkSetupVGA";
        linkSetupVGA.Size = new System.Drawing.Size(275, 22);
        linkSetupVGA.TabIndex = 5;
        linkSetupVGA.ValueEnum = 0;
        this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
        //
        // headingSetupFurther
        //
        headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
        headingSetupFurther.Caption = "Further Setup";
        headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
        headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        headingSetupFurther.Image = (System.Drawing.Image)resources.GetObject("headingSetupFurther.Image");
        headingSetupFurther.Indent1 = 3;
        headingSetupFurther.Indent2 = 0;
        headingSetupFurther.Location = new System.Drawing.Point(2, 519);
        headingSetupFurther.Name = "headingSetupFurther";
        headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
        headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
        headingSetupFurther.Size = new System.Drawing.Size(275, 32);
        headingSetupFurther.TabIndex = 3;
        headingSetupFurther.TabStop = false;
        headingSetupFurther.ValueEnum = 0;
        //
        // buttonResetDefaults
        //
        buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
        buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
        buttonResetDefaults.ButtonWidth = 90;
        buttonResetDefaults.Caption = "Reset Defaults";
        buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
        buttonResetDefaults.Indent1 = 17;
        buttonResetDefaults.Indent2 = 0;
        buttonResetDefaults.Location = new System.Drawing.Point(2, 473);
        buttonResetDefaults.Name = "buttonResetDefaults";
        buttonResetDefaults.Size = new System.Drawing.Size(275, 46);
        buttonResetDefaults.TabIndex = 8;
        this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
        buttonResetDefaults.ValueEnum = 0;
        //
        // headingFactoryDefaults
        //
        headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
        headingFactoryDefaults.Caption = "Factory Defaults";
        headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
        headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        headingFactoryDefaults.Image = (System.Drawing.Image)resources.GetObject("headingFactoryDefaults.Image");
        headingFactoryDefaults.Indent1 = 3;
        headingFactoryDefaults.Indent2 = 0;
        headingFactoryDefaults.Location = new System.Drawing.Point(2, 441);
        headingFactoryDefaults.Name = "headingFactoryDefaults";
        headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
        headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
        headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
        headingFactoryDefaults.TabIndex = 7;
        headingFactoryDefaults.ValueEnum = 0;
        //
        // linkEdid
        //
        linkEdid.BackColor = System.Drawing.Color.Transparent;
        linkEdid.Caption = "EDID Mode";
        linkEdid.Dock = System.Windows.Forms.DockStyle.Top;
        linkEdid.Image = (System.Drawing.Image)resources.GetObject("linkEdid.Image");
        linkEdid.Indent1 = 15;
        linkEdid.Indent2 = 0;
        linkEdid.Location = new System.Drawing.Point(2, 417);
        linkEdid.Name = "linkEdid";
        linkEdid.Size = new System.Drawing.Size(275, 24);
        linkEdid.TabIndex = 44;
        linkEdid.ValueEnum = 0;
        this.linkEdid.Clicked += new System.EventHandler(this.linkEdid_Clicked);
        //
        // headingEdidMode
        //
        headingEdidMode.BackColor = System.Drawing.Color.Transparent;
        headingEdidMode.Caption = "EDID Mode";
        headingEdidMode.Dock = System.Windows.Forms.DockStyle.Top;
        headingEdidMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        headingEdidMode.Image = (System.Drawing.Image)resources.GetObject("headingEdidMode.Image");
        headingEdidMode.Indent1 = 3;
        headingEdidMode.Indent2 = 0;
        headingEdidMode.Location = new System.Drawing.Point(2, 385);
        headingEdidMode.Name = "headingEdidMode";
        headingEdidMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
        headingEdidMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
        headingEdidMode.Size = new System.Drawing.Size(275, 32);
        headingEdidMode.TabIndex = 45;
        headingEdidMode.ValueEnum = 0;
        //
        // paramAutoSourceInput
        //
        paramAutoSourceInput.BackColor = System.Drawing.Color.Transparent;
        paramAutoSourceInput.Caption = "Auto Source Input";
        paramAutoSourceInput.Dock = System.Windows.Forms.DockStyle.Top;
        paramAutoSourceInput.Indent1 = 17;
        paramAutoSourceInput.Indent2 = 0;
        paramAutoSourceInput.Location = new System.Drawing.Point(2, 359);
        paramAutoSourceInput.Name = "paramAutoSourceInput";
        paramAutoSourceInput.Parameter =  ProjectorCommand.AutoSource;
        paramAutoSourceInput.Size = new System.Drawing.Size(275, 26);
        paramAutoSourceInput.TabIndex = 15;
        paramAutoSourceInput.ValueEnum = 0;
        //
        // paramNoSignalLightOff
        //
        paramNoSignalLightOff.BackColor = System.Drawing.Color.Transparent;
        paramNoSignalLightOff.Caption = "No Signal Light Off";
        paramNoSignalLightOff.Dock = System.Windows.Forms.DockStyle.Top;
        paramNoSignalLightOff.Indent1 = 12;
        paramNoSignalLightOff.Indent2 = 168;
        paramNoSignalLightOff.Indent3 = 248;
        paramNoSignalLightOff.Location = new System.Drawing.Point(2, 323);
        paramNoSignalLightOff.Name = "paramNoSignalLightOff";
        paramNoSignalLightOff.Parameter =  ProjectorCommand.NoSignalLightOff;
        paramNoSignalLightOff.Size = new System.Drawing.Size(275, 36);
        paramNoSignalLightOff.TabIndex = 46;
        paramNoSignalLightOff.ValueEnum = 0;
        //
        // paramStartupLogo
        //
        paramStartupLogo.Caption = "Startup Logo";
        paramStartupLogo.Dock = System.Windows.Forms.DockStyle.Top;
        paramStartupLogo.Indent1 = 12;
        paramStartupLogo.Indent2 = 118;
        paramStartupLogo.Indent3 = 248;
        paramStartupLogo.Location = new System.Drawing.Point(2, 295);
        paramStartupLogo.Name = "paramStartupLogo";
        paramStartupLogo.Parameter =  ProjectorCommand.StartupLogo;
        paramStartupLogo.Size = new System.Drawing.Size(275, 28);
        paramStartupLogo.TabIndex = 47;
        paramStartupLogo.ValueEnum = 0;
        //
        // paramPicMuteConfig
        //
        paramPicMuteConfig.Caption = "Pic Mute Config";
        paramPicMuteConfig.Dock = System.Windows.Forms.DockStyle.Top;
        paramPicMuteConfig.Indent1 = 12;
        paramPicMuteConfig.Indent2 = 118;
        paramPicMuteConfig.Indent3 = 248;
        paramPicMuteConfig.Location = new System.Drawing.Point(2, 265);
        paramPicMuteConfig.Name = "paramPicMuteConfig";
        paramPicMuteConfig.Parameter =  ProjectorCommand.PicMuteConfig;
        paramPicMuteConfig.Size = new System.Drawing.Size(275, 30);
        paramPicMuteConfig.TabIndex = 36;
        paramPicMuteConfig.ValueEnum = 0;
        //
        // paramImageLatency
        //
        paramImageLatency.Caption = "Latency";
        paramImageLatency.Dock = System.Windows.Forms.DockStyle.Top;
        paramImageLatency.Indent1 = 12;
        paramImageLatency.Indent2 = 118;
        paramImageLatency.Indent3 = 248;
        paramImageLatency.Location = new System.Drawing.Point(2, 237);
        paramImageLatency.Name = "paramImageLatency";
        paramImageLatency.Parameter =  ProjectorCommand.Latency;
        paramImageLatency.Size = new System.Drawing.Size(275, 28);
        paramImageLatency.TabIndex = 36;
        paramImageLatency.ValueEnum = 0;
        //
        // paramStandbyModeSetup
        //
        paramStandbyModeSetup.Caption = "Standby Mode";
        paramStandbyModeSetup.Dock = System.Windows.Forms.DockStyle.Top;
        paramStandbyModeSetup.Indent1 = 12;
        paramStandbyModeSetup.Indent2 = 118;
        paramStandbyModeSetup.Indent3 = 248;
        paramStandbyModeSetup.Location = new System.Drawing.Point(2, 209);
        paramStandbyModeSetup.Name = "paramStandbyModeSetup";
        paramStandbyModeSetup.Parameter =  ProjectorCommand.StandbyMode;
        paramStandbyModeSetup.Size = new System.Drawing.Size(275, 28);
        paramStandbyModeSetup.TabIndex = 35;
        paramStandbyModeSetup.ValueEnum = 0;
        //
        // paramHighAltitude
        //
        paramHighAltitude.Caption = "High Altitude";
        paramHighAltitude.Dock = System.Windows.Forms.DockStyle.Top;
        paramHighAltitude.Indent1 = 12;
        paramHighAltitude.Indent2 = 118;
        paramHighAltitude.Indent3 = 248;
        paramHighAltitude.Location = new System.Drawing.Point(2, 181);
        paramHighAltitude.Name = "paramHighAltitude";
        paramHighAltitude.Parameter =  ProjectorCommand.HighAltitude;
        paramHighAltitude.Size = new System.Drawing.Size(275, 28);
        paramHighAltitude.TabIndex = 31;
        paramHighAltitude.ValueEnum = 0;
        //
        // paramScreenSetting
        //
        paramScreenSetting.Caption = "Screen Setting";
        paramScreenSetting.DisplayNames = new string[] {
        "16:10",
        "16:9",
        "4:3",
        "2.35:1"
        };
        paramScreenSetting.Dock = System.Windows.Forms.DockStyle.Top;
        paramScreenSetting.Indent1 = 12;
        paramScreenSetting.Indent2 = 118;
        paramScreenSetting.Indent3 = 248;
        paramScreenSetting.Location = new System.Drawing.Point(2, 153);
        paramScreenSetting.Name = "paramScreenSetting";
        paramScreenSetting.Parameter =  ProjectorCommand.ScreenSetting;
        paramScreenSetting.Size = new System.Drawing.Size(275, 28);
        paramScreenSetting.TabIndex = 27;
        paramScreenSetting.ValueEnum = 0;
        //
        // paramBlankScreen
        //
        paramBlankScreen.BackColor = System.Drawing.Color.Transparent;
        paramBlankScreen.Caption = "Blank Screen";
        paramBlankScreen.Dock = System.Windows.Forms.DockStyle.Top;
        paramBlankScreen.Indent1 = 12;
        paramBlankScreen.Indent2 = 118;
        paramBlankScreen.Indent3 = 248;
        paramBlankScreen.Location = new System.Drawing.Point(2, 125);
        paramBlankScreen.Name = "paramBlankScreen";
        paramBlankScreen.Parameter =  ProjectorCommand.BlankScreen;
        paramBlankScreen.Size = new System.Drawing.Size(275, 28);
        paramBlankScreen.TabIndex = 13;
        paramBlankScreen.ValueEnum = 0;
        //
        // paramTrigger2
        //
        paramTrigger2.BackColor = System.Drawing.Color.Transparent;
        paramTrigger2.Caption = "Trigger 2";
        paramTrigger2.DisplayNames = new string[] {
        "Off",
        "Screen",
        "5:4",
        "4:3",
        "16:10",
        "16:9",
        "1.88",
        "2.35",
        "Theaterscope",
        "Source",
        "Unscaled",
        "RS-232",
        "RS-232 On",
        "RS-232 Off"};
        paramTrigger2.Dock = System.Windows.Forms.DockStyle.Top;
        paramTrigger2.Indent1 = 12;
        paramTrigger2.Indent2 = 118;
        paramTrigger2.Indent3 = 248;
        paramTrigger2.Location = new System.Drawing.Point(2, 97);
        paramTrigger2.Name = "paramTrigger2";
        paramTrigger2.Parameter =  ProjectorCommand.Trigger2;
        paramTrigger2.Size = new System.Drawing.Size(275, 28);
        paramTrigger2.TabIndex = 1;
        paramTrigger2.ValueEnum = 0;
        //
        // paramTrigger1
        //
        paramTrigger1.BackColor = System.Drawing.Color.Transparent;
        paramTrigger1.Caption = "Trigger 1";
        paramTrigger1.DisplayNames = new string[] {
        "Off",
        "Screen",
        "5:4",
        "4:3",
        "16:10",
        "16:9",
        "1.88",
        "2.35",
        "Theaterscope",
        "Source",
        "Unscaled",
        "RS-232",
        "RS-232 On",
        "RS-232 Off"};
        paramTrigger1.Dock = System.Windows.Forms.DockStyle.Top;
        paramTrigger1.Indent1 = 12;
        paramTrigger1.Indent2 = 118;
        paramTrigger1.Indent3 = 248;
        paramTrigger1.Location = new System.Drawing.Point(2, 69);
        paramTrigger1.Name = "paramTrigger1";
        paramTrigger1.Parameter =  ProjectorCommand.Trigger1;
        paramTrigger1.Size = new System.Drawing.Size(275, 28);
        paramTrigger1.TabIndex = 10;
        paramTrigger1.ValueEnum = 0;
        //
        // paramSetupOrientation
        //
        paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
        paramSetupOrientation.Caption = "Orientation";
        paramSetupOrientation.DisplayNames = new string[] {
        "Front Tabletop",
        "Front Ceiling",
        "Rear Tabletop",
        "Rear Ceiling",
        "Auto Front"
        };
        paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
        paramSetupOrientation.Indent1 = 12;
        paramSetupOrientation.Indent2 = 118;
        paramSetupOrientation.Indent3 = 248;
        paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
        paramSetupOrientation.Name = "paramSetupOrientation";
        paramSetupOrientation.Parameter =  ProjectorCommand.Orientation;
        paramSetupOrientation.Size = new System.Drawing.Size(275, 28);
        paramSetupOrientation.TabIndex = 0;
        paramSetupOrientation.ValueEnum = 0;
        //
        // headingSetupConfig
        //
        headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
        headingSetupConfig.Caption = "Setup";
        headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
        headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        headingSetupConfig.Image = (System.Drawing.Image)resources.GetObject("headingSetupConfig.Image");
        headingSetupConfig.Indent1 = 3;
        headingSetupConfig.Indent2 = 0;
        headingSetupConfig.Location = new System.Drawing.Point(2, 9);
        headingSetupConfig.Name = "headingSetupConfig";
        headingSetupConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
        headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
        headingSetupConfig.Size = new System.Drawing.Size(275, 32);
        headingSetupConfig.TabIndex = 0;
        headingSetupConfig.TabStop = false;
        headingSetupConfig.ValueEnum = 0;
        //
        // taskPaneOSD
        // 
        taskPaneOSD.Controls.Add(paramGroupOSDSettings);
        taskPaneOSD.Dock = System.Windows.Forms.DockStyle.Fill;
        taskPaneOSD.Location = new System.Drawing.Point(0, 0);
        taskPaneOSD.Name = "taskPaneOSD";
        taskPaneOSD.Size = new System.Drawing.Size(279, 822);
        taskPaneOSD.TabIndex = 28;
        taskPaneOSD.Visible = false;
        //
        // paramGroupOSDSettings
        //
        paramGroupOSDSettings.AutoScroll = true;
        paramGroupOSDSettings.Controls.Add(paramOSDMessageBox);
        paramGroupOSDSettings.Controls.Add(paramOSDRotation);
        paramGroupOSDSettings.Controls.Add(paramOSDTimer);
        paramGroupOSDSettings.Controls.Add(paramOSDTransparency);
        paramGroupOSDSettings.Controls.Add(paramOSDMenuPos);
        paramGroupOSDSettings.Controls.Add(paramOSDLanguage);
        paramGroupOSDSettings.Controls.Add(headingOSDSetup);
        paramGroupOSDSettings.Dock = System.Windows.Forms.DockStyle.Fill;
        paramGroupOSDSettings.Location = new System.Drawing.Point(0, 0);
        paramGroupOSDSettings.Name = "paramGroupOSDSettings";
        paramGroupOSDSettings.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
        paramGroupOSDSettings.Size = new System.Drawing.Size(279, 822);
        paramGroupOSDSettings.TabIndex = 1;
        //
        // paramOSDMessageBox
        //
        paramOSDMessageBox.Caption = "Show messages";
        paramOSDMessageBox.Dock = System.Windows.Forms.DockStyle.Top;
        paramOSDMessageBox.Indent1 = 17;
        paramOSDMessageBox.Indent2 = 0;
        paramOSDMessageBox.Location = new System.Drawing.Point(2, 210);
        paramOSDMessageBox.Name = "paramOSDMessageBox";
        paramOSDMessageBox.Parameter =  ProjectorCommand.OSDMessageBox;
        paramOSDMessageBox.Size = new System.Drawing.Size(275, 32);
        paramOSDMessageBox.TabIndex = 3;
        paramOSDMessageBox.ValueEnum = 0;
        //
        // paramOSDRotation
        //
        paramOSDRotation.BackColor = System.Drawing.Color.Transparent;
        paramOSDRotation.Caption = "Rotation";
        paramOSDRotation.Dock = System.Windows.Forms.DockStyle.Top;
        paramOSDRotation.Indent1 = 12;
        paramOSDRotation.Indent2 = 130;
        paramOSDRotation.Indent3 = 248;
        paramOSDRotation.Location = new System.Drawing.Point(2, 169);
        paramOSDRotation.Name = "paramOSDRotation";
        paramOSDRotation.Parameter =  ProjectorCommand.OSDRotation;
        paramOSDRotation.Size = new System.Drawing.Size(275, 41);
        paramOSDRotation.TabIndex = 5;
        paramOSDRotation.ValueEnum = 0;
        //
        // paramOSDTimer
        //
        paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
        paramOSDTimer.Caption = "Timer";
        paramOSDTimer.DisplayNames = new string[] {
        "Always on",
        "10 Seconds",
        "30 Seconds",
        "60 Seconds"};
        paramOSDTimer.Dock = System.Windows.Forms.DockStyle.Top;
        paramOSDTimer.Indent1 = 12;
        paramOSDTimer.Indent2 = 130;
        paramOSDTimer.Indent3 = 248;
        paramOSDTimer.Location = new System.Drawing.Point(2, 137);
        paramOSDTimer.Name = "paramOSDTimer";
        paramOSDTimer.Parameter =  ProjectorCommand.OSDTimer;
        paramOSDTimer.Size = new System.Drawing.Size(275, 32);
        paramOSDTimer.TabIndex = 2;
        paramOSDTimer.ValueEnum = 0;
        //
        // paramOSDTransparency
        //
        paramOSDTransparency.BackColor = System.Drawing.Color.Transparent;
        paramOSDTransparency.Caption = "Transparency";
        paramOSDTransparency.DisplayNames = new string[] {
        "0%",
        "25%",
        "50%",
        "75%"};
        paramOSDTransparency.Dock = System.Windows.Forms.DockStyle.Top;
        paramOSDTransparency.Indent1 = 12;
        paramOSDTransparency.Indent2 = 130;
        paramOSDTransparency.Indent3 = 248;
        paramOSDTransparency.Location = new System.Drawing.Point(2, 105);
        paramOSDTransparency.Name = "paramOSDTransparency";
        paramOSDTransparency.Parameter =  ProjectorCommand.OSDTransparency;
        paramOSDTransparency.Size = new System.Drawing.Size(275, 32);
        paramOSDTransparency.TabIndex = 1;
        paramOSDTransparency.ValueEnum = 0;
        //
        // paramOSDMenuPos
        //
        paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
        paramOSDMenuPos.Caption = "Position";
    }
}
