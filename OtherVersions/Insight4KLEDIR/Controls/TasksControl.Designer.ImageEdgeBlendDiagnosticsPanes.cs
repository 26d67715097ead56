#pragma warning disable IDE1006

namespace DRATEREX.Controls.Insight4KLEDIR {
    using System;
    
    
    public partial class TasksControl {

        /// <summary>
        ///   Metoda niezbędna do obsługi projektanta — nie należy modyfikować
        ///   zawartość tej metody z edytorem kodu.
        /// </summary>
        void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            heading3GSDI.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            heading3GSDI.Indent1 = 3;
            heading3GSDI.Indent2 = 0;
            heading3GSDI.Location = new System.Drawing.Point(2, 281);
            heading3GSDI.Name = "heading3GSDI";
            heading3GSDI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            heading3GSDI.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            heading3GSDI.Size = new System.Drawing.Size(275, 32);
            heading3GSDI.TabIndex = 8;
            heading3GSDI.TabStop = false;
            // 
            // paramCompSyncType
            // 
            paramCompSyncType.BackColor = System.Drawing.Color.Transparent;
            paramCompSyncType.Caption = "Sync type";
            paramCompSyncType.Dock = System.Windows.Forms.DockStyle.Top;
            paramCompSyncType.Indent1 = 12;
            paramCompSyncType.Indent2 = 109;
            paramCompSyncType.Indent3 = 248;
            paramCompSyncType.Location = new System.Drawing.Point(2, 233);
            paramCompSyncType.Name = "paramCompSyncType";
            paramCompSyncType.Parameter = DRATEREX.Projector.ProjectorParameter.G3_InputSyncTypeC;
            paramCompSyncType.Size = new System.Drawing.Size(275, 48);
            paramCompSyncType.TabIndex = 5;
            // 
            // paramCompColorSpace
            // 
            paramCompColorSpace.BackColor = System.Drawing.Color.Transparent;
            paramCompColorSpace.Caption = "Color space";
            paramCompColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            paramCompColorSpace.Indent1 = 12;
            paramCompColorSpace.Indent2 = 109;
            paramCompColorSpace.Indent3 = 248;
            paramCompColorSpace.Location = new System.Drawing.Point(2, 206);
            paramCompColorSpace.Name = "paramCompColorSpace";
            paramCompColorSpace.Parameter = DRATEREX.Projector.ProjectorParameter.G3_InputColorSpaceC;
            paramCompColorSpace.Size = new System.Drawing.Size(275, 27);
            paramCompColorSpace.TabIndex = 4;
            // 
            // headingComponent
            // 
            headingComponent.BackColor = System.Drawing.Color.Transparent;
            headingComponent.Caption = "Component";
            headingComponent.Dock = System.Windows.Forms.DockStyle.Top;
            headingComponent.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingComponent.Image = ((System.Drawing.Image)(resources.GetObject("headingComponent.Image")));
            headingComponent.Indent1 = 3;
            headingComponent.Indent2 = 0;
            headingComponent.Location = new System.Drawing.Point(2, 174);
            headingComponent.Name = "headingComponent";
            headingComponent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingComponent.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingComponent.Size = new System.Drawing.Size(275, 32);
            headingComponent.TabIndex = 5;
            headingComponent.TabStop = false;
            // 
            // paramDVIBoostEQ
            // 
            paramDVIBoostEQ.BackColor = System.Drawing.Color.Transparent;
            paramDVIBoostEQ.Caption = "DVI boost";
            paramDVIBoostEQ.Dock = System.Windows.Forms.DockStyle.Top;
            paramDVIBoostEQ.Indent1 = 17;
            paramDVIBoostEQ.Indent2 = 0;
            paramDVIBoostEQ.Location = new System.Drawing.Point(2, 130);
            paramDVIBoostEQ.Name = "paramDVIBoostEQ";
            paramDVIBoostEQ.Parameter = DRATEREX.Projector.ProjectorParameter.G3_DVIBoostEQC;
            paramDVIBoostEQ.Size = new System.Drawing.Size(275, 44);
            paramDVIBoostEQ.TabIndex = 3;
            // 
            // paramDVIPort
            // 
            paramDVIPort.BackColor = System.Drawing.Color.Transparent;
            paramDVIPort.Caption = "DVI port";
            paramDVIPort.Dock = System.Windows.Forms.DockStyle.Top;
            paramDVIPort.Indent1 = 12;
            paramDVIPort.Indent2 = 109;
            paramDVIPort.Indent3 = 248;
            paramDVIPort.Location = new System.Drawing.Point(2, 95);
            paramDVIPort.Name = "paramDVIPort";
            paramDVIPort.Parameter = DRATEREX.Projector.ProjectorParameter.G3_DVIPortC;
            paramDVIPort.Size = new System.Drawing.Size(275, 35);
            paramDVIPort.TabIndex = 2;
            // 
            // paramDigitalRange
            // 
            paramDigitalRange.BackColor = System.Drawing.Color.Transparent;
            paramDigitalRange.Caption = "Digital range";
            paramDigitalRange.Dock = System.Windows.Forms.DockStyle.Top;
            paramDigitalRange.Indent1 = 12;
            paramDigitalRange.Indent2 = 109;
            paramDigitalRange.Indent3 = 248;
            paramDigitalRange.Location = new System.Drawing.Point(2, 68);
            paramDigitalRange.Name = "paramDigitalRange";
            paramDigitalRange.Parameter = DRATEREX.Projector.ProjectorParameter.G3_InputRangeD;
            paramDigitalRange.Size = new System.Drawing.Size(275, 27);
            paramDigitalRange.TabIndex = 1;
            // 
            // paramDigitalColorSpace
            // 
            paramDigitalColorSpace.BackColor = System.Drawing.Color.Transparent;
            paramDigitalColorSpace.Caption = "Color space";
            paramDigitalColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            paramDigitalColorSpace.Indent1 = 12;
            paramDigitalColorSpace.Indent2 = 109;
            paramDigitalColorSpace.Indent3 = 248;
            paramDigitalColorSpace.Location = new System.Drawing.Point(2, 41);
            paramDigitalColorSpace.Name = "paramDigitalColorSpace";
            paramDigitalColorSpace.Parameter = DRATEREX.Projector.ProjectorParameter.G3_InputColorSpaceD;
            paramDigitalColorSpace.Size = new System.Drawing.Size(275, 27);
            paramDigitalColorSpace.TabIndex = 0;
            // 
            // headingDVIHDMI
            // 
            headingDVIHDMI.BackColor = System.Drawing.Color.Transparent;
            headingDVIHDMI.Caption = "DVI / HDMI";
            headingDVIHDMI.Dock = System.Windows.Forms.DockStyle.Top;
            headingDVIHDMI.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingDVIHDMI.Image = ((System.Drawing.Image)(resources.GetObject("headingDVIHDMI.Image")));
            headingDVIHDMI.Indent1 = 3;
            headingDVIHDMI.Indent2 = 0;
            headingDVIHDMI.Location = new System.Drawing.Point(2, 9);
            headingDVIHDMI.Name = "headingDVIHDMI";
            headingDVIHDMI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            headingDVIHDMI.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingDVIHDMI.Size = new System.Drawing.Size(275, 32);
            headingDVIHDMI.TabIndex = 0;
            headingDVIHDMI.TabStop = false;
            // 
            // taskPaneImage
            // 
            taskPaneImage.Controls.Add(groupImage);
            taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneImage.Location = new System.Drawing.Point(0, 0);
            taskPaneImage.Name = "taskPaneImage";
            taskPaneImage.Size = new System.Drawing.Size(279, 822);
            taskPaneImage.TabIndex = 4;
            // 
            // groupImage
            // 
            groupImage.AutoScroll = true;
            groupImage.Controls.Add(linkImageVGASetup);
            groupImage.Controls.Add(linkImageVideoFilters);
            groupImage.Controls.Add(headingImageFurther);
            groupImage.Controls.Add(paramBlackLevelOffset);
            groupImage.Controls.Add(paramSaturation);
            groupImage.Controls.Add(paramHue);
            groupImage.Controls.Add(headingHue);
            groupImage.Controls.Add(paramGamma);
            groupImage.Controls.Add(parameterHeading3);
            groupImage.Controls.Add(paramContrast);
            groupImage.Controls.Add(paramBrightness);
            groupImage.Controls.Add(headingBrightness);
            groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            groupImage.Location = new System.Drawing.Point(0, 0);
            groupImage.Name = "groupImage";
            groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupImage.Size = new System.Drawing.Size(279, 822);
            groupImage.TabIndex = 0;
            // 
            // linkImageVGASetup
            // 
            linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
            linkImageVGASetup.Caption = "VGA Setup";
            linkImageVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            linkImageVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVGASetup.Image")));
            linkImageVGASetup.Indent1 = 17;
            linkImageVGASetup.Indent2 = 0;
            linkImageVGASetup.Location = new System.Drawing.Point(2, 461);
            linkImageVGASetup.Name = "linkImageVGASetup";
            linkImageVGASetup.Size = new System.Drawing.Size(275, 24);
            linkImageVGASetup.TabIndex = 7;
            linkImageVGASetup.Visible = false;
            linkImageVGASetup.Clicked += new System.EventHandler(linkImageVGASetup_Clicked);
            // 
            // linkImageVideoFilters
            // 
            linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
            linkImageVideoFilters.Caption = "Video Filters";
            linkImageVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            linkImageVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVideoFilters.Image")));
            linkImageVideoFilters.Indent1 = 17;
            linkImageVideoFilters.Indent2 = 0;
            linkImageVideoFilters.Location = new System.Drawing.Point(2, 437);
            linkImageVideoFilters.Name = "linkImageVideoFilters";
            linkImageVideoFilters.Size = new System.Drawing.Size(275, 24);
            linkImageVideoFilters.TabIndex = 6;
            linkImageVideoFilters.Visible = false;
            linkImageVideoFilters.Clicked += new System.EventHandler(linkImageVideoFilters_Clicked);
            // 
            // headingImageFurther
            // 
            headingImageFurther.BackColor = System.Drawing.Color.Transparent;
            headingImageFurther.Caption = "Further Settings";
            headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
            headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingImageFurther.Indent1 = 3;
            headingImageFurther.Indent2 = 0;
            headingImageFurther.Location = new System.Drawing.Point(2, 400);
            headingImageFurther.Name = "headingImageFurther";
            headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingImageFurther.Size = new System.Drawing.Size(275, 37);
            headingImageFurther.TabIndex = 8;
            headingImageFurther.TabStop = false;
            headingImageFurther.Visible = false;
            // 
            // paramBlackLevelOffset
            // 
            paramBlackLevelOffset.BackColor = System.Drawing.Color.Transparent;
            paramBlackLevelOffset.Caption = "Black level";
            paramBlackLevelOffset.DisplayNames = new string[] {
        "0 IRE",
        "7.5 IRE"};
            paramBlackLevelOffset.Dock = System.Windows.Forms.DockStyle.Top;
            paramBlackLevelOffset.Indent1 = 12;
            paramBlackLevelOffset.Indent2 = 135;
            paramBlackLevelOffset.Indent3 = 245;
            paramBlackLevelOffset.Location = new System.Drawing.Point(2, 350);
            paramBlackLevelOffset.Name = "paramBlackLevelOffset";
            paramBlackLevelOffset.Parameter = DRATEREX.Projector.ProjectorParameter.G3_BlackLevelOffset;
            paramBlackLevelOffset.Size = new System.Drawing.Size(275, 50);
            paramBlackLevelOffset.TabIndex = 5;
            paramBlackLevelOffset.Visible = false;
            // 
            // paramSaturation
            // 
            paramSaturation.BackColor = System.Drawing.Color.Transparent;
            paramSaturation.Caption = "Saturation";
            paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            paramSaturation.Indent1 = 12;
            paramSaturation.Indent2 = 17;
            paramSaturation.Indent3 = 225;
            paramSaturation.Location = new System.Drawing.Point(2, 308);
            paramSaturation.Name = "paramSaturation";
            paramSaturation.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramSaturation.Parameter = DRATEREX.Projector.ProjectorParameter.G3_SaturationFiltered;
            paramSaturation.Size = new System.Drawing.Size(275, 42);
            paramSaturation.TabIndex = 4;
            paramSaturation.Visible = false;
            // 
            // paramHue
            // 
            paramHue.BackColor = System.Drawing.Color.Transparent;
            paramHue.Caption = "Hue";
            paramHue.Dock = System.Windows.Forms.DockStyle.Top;
            paramHue.Indent1 = 12;
            paramHue.Indent2 = 17;
            paramHue.Indent3 = 225;
            paramHue.Location = new System.Drawing.Point(2, 270);
            paramHue.Name = "paramHue";
            paramHue.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramHue.Parameter = DRATEREX.Projector.ProjectorParameter.G3_HueFiltered;
            paramHue.Size = new System.Drawing.Size(275, 38);
            paramHue.TabIndex = 3;
            paramHue.Visible = false;
            // 
            // headingHue
            // 
            headingHue.BackColor = System.Drawing.Color.Transparent;
            headingHue.Caption = "Hue and Saturation";
            headingHue.Dock = System.Windows.Forms.DockStyle.Top;
            headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingHue.Image = ((System.Drawing.Image)(resources.GetObject("headingHue.Image")));
            headingHue.Indent1 = 3;
            headingHue.Indent2 = 0;
            headingHue.Location = new System.Drawing.Point(2, 233);
            headingHue.Name = "headingHue";
            headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingHue.Size = new System.Drawing.Size(275, 37);
            headingHue.TabIndex = 4;
            headingHue.TabStop = false;
            headingHue.Visible = false;
            // 
            // paramGamma
            // 
            paramGamma.BackColor = System.Drawing.Color.Transparent;
            paramGamma.Caption = "Gamma";
            paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            paramGamma.Indent1 = 12;
            paramGamma.Indent2 = 17;
            paramGamma.Indent3 = 225;
            paramGamma.Location = new System.Drawing.Point(2, 177);
            paramGamma.Name = "paramGamma";
            paramGamma.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramGamma.Parameter = DRATEREX.Projector.ProjectorParameter.G3_GammaC;
            paramGamma.Size = new System.Drawing.Size(275, 56);
            paramGamma.TabIndex = 9;
            // 
            // parameterHeading3
            // 
            parameterHeading3.BackColor = System.Drawing.Color.Transparent;
            parameterHeading3.Caption = "Gamma";
            parameterHeading3.Dock = System.Windows.Forms.DockStyle.Top;
            parameterHeading3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            parameterHeading3.Indent1 = 3;
            parameterHeading3.Indent2 = 0;
            parameterHeading3.Location = new System.Drawing.Point(2, 140);
            parameterHeading3.Name = "parameterHeading3";
            parameterHeading3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            parameterHeading3.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            parameterHeading3.Size = new System.Drawing.Size(275, 37);
            parameterHeading3.TabIndex = 10;
            parameterHeading3.TabStop = false;
            // 
            // paramContrast
            // 
            paramContrast.BackColor = System.Drawing.Color.Transparent;
            paramContrast.Caption = "Contrast";
            paramContrast.Dock = System.Windows.Forms.DockStyle.Top;
            paramContrast.Indent1 = 12;
            paramContrast.Indent2 = 17;
            paramContrast.Indent3 = 225;
            paramContrast.Location = new System.Drawing.Point(2, 84);
            paramContrast.Name = "paramContrast";
            paramContrast.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramContrast.Parameter = DRATEREX.Projector.ProjectorParameter.G3_ContrastC;
            paramContrast.Size = new System.Drawing.Size(275, 56);
            paramContrast.TabIndex = 1;
            // 
            // paramBrightness
            // 
            paramBrightness.BackColor = System.Drawing.Color.Transparent;
            paramBrightness.Caption = "Brightness";
            paramBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            paramBrightness.Indent1 = 12;
            paramBrightness.Indent2 = 17;
            paramBrightness.Indent3 = 225;
            paramBrightness.Location = new System.Drawing.Point(2, 46);
            paramBrightness.Name = "paramBrightness";
            paramBrightness.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramBrightness.Parameter = DRATEREX.Projector.ProjectorParameter.G3_BrightnessC;
            paramBrightness.Size = new System.Drawing.Size(275, 38);
            paramBrightness.TabIndex = 0;
            // 
            // headingBrightness
            // 
            headingBrightness.BackColor = System.Drawing.Color.Transparent;
            headingBrightness.Caption = "Brightness and Contrast";
            headingBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingBrightness.Image = ((System.Drawing.Image)(resources.GetObject("headingBrightness.Image")));
            headingBrightness.Indent1 = 3;
            headingBrightness.Indent2 = 0;
            headingBrightness.Location = new System.Drawing.Point(2, 9);
            headingBrightness.Name = "headingBrightness";
            headingBrightness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            headingBrightness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingBrightness.Size = new System.Drawing.Size(275, 37);
            headingBrightness.TabIndex = 0;
            headingBrightness.TabStop = false;
            headingBrightness.Tag = "XC";
            // 
            // taskPaneEB
            // 
            taskPaneEB.Controls.Add(groupEB);
            taskPaneEB.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneEB.Location = new System.Drawing.Point(0, 0);
            taskPaneEB.Name = "taskPaneEB";
            taskPaneEB.Size = new System.Drawing.Size(279, 822);
            taskPaneEB.TabIndex = 7;
            // 
            // groupEB
            // 
            groupEB.AutoScroll = true;
            groupEB.Controls.Add(linkEBBLURRegion);
            groupEB.Controls.Add(linkEBBLURegion);
            groupEB.Controls.Add(linkEBWidthRegion);
            groupEB.Controls.Add(headingEBRegions);
            groupEB.Controls.Add(buttonEBApplyDimensions);
            groupEB.Controls.Add(paramEBVPosition);
            groupEB.Controls.Add(paramEBHPosition);
            groupEB.Controls.Add(paramEBArrayHeight);
            groupEB.Controls.Add(paramEBArrayWidth);
            groupEB.Controls.Add(headingEBArrayDim);
            groupEB.Controls.Add(paramEBSegmentation);
            groupEB.Controls.Add(paramEBSCurveLevel);
            groupEB.Controls.Add(paramEBMode);
            groupEB.Controls.Add(headingEBSettings);
            groupEB.Dock = System.Windows.Forms.DockStyle.Fill;
            groupEB.Location = new System.Drawing.Point(0, 0);
            groupEB.Name = "groupEB";
            groupEB.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupEB.Size = new System.Drawing.Size(279, 822);
            groupEB.TabIndex = 0;
            // 
            // linkEBBLURRegion
            // 
            linkEBBLURRegion.BackColor = System.Drawing.Color.Transparent;
            linkEBBLURRegion.Caption = "Reduced Black Level Uplift";
            linkEBBLURRegion.Dock = System.Windows.Forms.DockStyle.Top;
            linkEBBLURRegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBBLURRegion.Image")));
            linkEBBLURRegion.Indent1 = 16;
            linkEBBLURRegion.Indent2 = 0;
            linkEBBLURRegion.Location = new System.Drawing.Point(2, 486);
            linkEBBLURRegion.Name = "linkEBBLURRegion";
            linkEBBLURRegion.Size = new System.Drawing.Size(275, 33);
            linkEBBLURRegion.TabIndex = 9;
            linkEBBLURRegion.Clicked += new System.EventHandler(linkEBBLURRegion_Clicked);
            // 
            // linkEBBLURegion
            // 
            linkEBBLURegion.BackColor = System.Drawing.Color.Transparent;
            linkEBBLURegion.Caption = "Black Level Uplift";
            linkEBBLURegion.Dock = System.Windows.Forms.DockStyle.Top;
            linkEBBLURegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBBLURegion.Image")));
            linkEBBLURegion.Indent1 = 16;
            linkEBBLURegion.Indent2 = 0;
            linkEBBLURegion.Location = new System.Drawing.Point(2, 464);
            linkEBBLURegion.Name = "linkEBBLURegion";
            linkEBBLURegion.Size = new System.Drawing.Size(275, 22);
            linkEBBLURegion.TabIndex = 8;
            linkEBBLURegion.Clicked += new System.EventHandler(linkEBBLURegion_Clicked);
            // 
            // linkEBWidthRegion
            // 
            linkEBWidthRegion.BackColor = System.Drawing.Color.Transparent;
            linkEBWidthRegion.Caption = "Blend Width";
            linkEBWidthRegion.Dock = System.Windows.Forms.DockStyle.Top;
            linkEBWidthRegion.Image = ((System.Drawing.Image)(resources.GetObject("linkEBWidthRegion.Image")));
            linkEBWidthRegion.Indent1 = 16;
            linkEBWidthRegion.Indent2 = 0;
            linkEBWidthRegion.Location = new System.Drawing.Point(2, 443);
            linkEBWidthRegion.Name = "linkEBWidthRegion";
            linkEBWidthRegion.Size = new System.Drawing.Size(275, 21);
            linkEBWidthRegion.TabIndex = 7;
            linkEBWidthRegion.Clicked += new System.EventHandler(linkEBWidthRegion_Clicked);
            // 
            // headingEBRegions
            // 
            headingEBRegions.BackColor = System.Drawing.Color.Transparent;
            headingEBRegions.Caption = "Blend Regions";
            headingEBRegions.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBRegions.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBRegions.Image = ((System.Drawing.Image)(resources.GetObject("headingEBRegions.Image")));
            headingEBRegions.Indent1 = 3;
            headingEBRegions.Indent2 = 0;
            headingEBRegions.Location = new System.Drawing.Point(2, 408);
            headingEBRegions.Name = "headingEBRegions";
            headingEBRegions.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBRegions.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBRegions.Size = new System.Drawing.Size(275, 35);
            headingEBRegions.TabIndex = 8;
            headingEBRegions.TabStop = false;
            // 
            // buttonEBApplyDimensions
            // 
            buttonEBApplyDimensions.BackColor = System.Drawing.Color.Transparent;
            buttonEBApplyDimensions.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            buttonEBApplyDimensions.ButtonWidth = 78;
            buttonEBApplyDimensions.Caption = "Apply";
            buttonEBApplyDimensions.Dock = System.Windows.Forms.DockStyle.Top;
            buttonEBApplyDimensions.Indent1 = 8;
            buttonEBApplyDimensions.Indent2 = 0;
            buttonEBApplyDimensions.Location = new System.Drawing.Point(2, 366);
            buttonEBApplyDimensions.Name = "buttonEBApplyDimensions";
            buttonEBApplyDimensions.Size = new System.Drawing.Size(275, 42);
            buttonEBApplyDimensions.TabIndex = 10;
            buttonEBApplyDimensions.Clicked += new System.EventHandler(buttonEBApplyDimensions_Clicked);
            // 
            // paramEBVPosition
            // 
            paramEBVPosition.BackColor = System.Drawing.Color.Transparent;
            paramEBVPosition.Caption = "V-Position";
            paramEBVPosition.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBVPosition.Indent1 = 12;
            paramEBVPosition.Indent2 = 17;
            paramEBVPosition.Indent3 = 228;
            paramEBVPosition.Location = new System.Drawing.Point(2, 320);
            paramEBVPosition.Name = "paramEBVPosition";
            paramEBVPosition.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBVPosition.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EBMaskVPosC;
            paramEBVPosition.Size = new System.Drawing.Size(275, 46);
            paramEBVPosition.TabIndex = 6;
            // 
            // paramEBHPosition
            // 
            paramEBHPosition.BackColor = System.Drawing.Color.Transparent;
            paramEBHPosition.Caption = "H-Position";
            paramEBHPosition.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBHPosition.Indent1 = 12;
            paramEBHPosition.Indent2 = 17;
            paramEBHPosition.Indent3 = 228;
            paramEBHPosition.Location = new System.Drawing.Point(2, 282);
            paramEBHPosition.Name = "paramEBHPosition";
            paramEBHPosition.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBHPosition.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EBMaskHPosC;
            paramEBHPosition.Size = new System.Drawing.Size(275, 38);
            paramEBHPosition.TabIndex = 5;
            // 
            // paramEBArrayHeight
            // 
            paramEBArrayHeight.BackColor = System.Drawing.Color.Transparent;
            paramEBArrayHeight.Caption = "Height";
            paramEBArrayHeight.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBArrayHeight.Indent1 = 12;
            paramEBArrayHeight.Indent2 = 17;
            paramEBArrayHeight.Indent3 = 228;
            paramEBArrayHeight.Location = new System.Drawing.Point(2, 244);
            paramEBArrayHeight.Name = "paramEBArrayHeight";
            paramEBArrayHeight.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBArrayHeight.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EBArrayHeightC;
            paramEBArrayHeight.Size = new System.Drawing.Size(275, 38);
            paramEBArrayHeight.TabIndex = 4;
            // 
            // paramEBArrayWidth
            // 
            paramEBArrayWidth.BackColor = System.Drawing.Color.Transparent;
            paramEBArrayWidth.Caption = "Width";
            paramEBArrayWidth.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBArrayWidth.Indent1 = 12;
            paramEBArrayWidth.Indent2 = 17;
            paramEBArrayWidth.Indent3 = 228;
            paramEBArrayWidth.Location = new System.Drawing.Point(2, 206);
            paramEBArrayWidth.Name = "paramEBArrayWidth";
            paramEBArrayWidth.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBArrayWidth.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EBArrayWidthC;
            paramEBArrayWidth.Size = new System.Drawing.Size(275, 38);
            paramEBArrayWidth.TabIndex = 3;
            // 
            // headingEBArrayDim
            // 
            headingEBArrayDim.BackColor = System.Drawing.Color.Transparent;
            headingEBArrayDim.Caption = "Array Dimensions";
            headingEBArrayDim.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBArrayDim.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBArrayDim.Image = ((System.Drawing.Image)(resources.GetObject("headingEBArrayDim.Image")));
            headingEBArrayDim.Indent1 = 3;
            headingEBArrayDim.Indent2 = 0;
            headingEBArrayDim.Location = new System.Drawing.Point(2, 168);
            headingEBArrayDim.Name = "headingEBArrayDim";
            headingEBArrayDim.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBArrayDim.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBArrayDim.Size = new System.Drawing.Size(275, 38);
            headingEBArrayDim.TabIndex = 3;
            headingEBArrayDim.TabStop = false;
            // 
            // paramEBSegmentation
            // 
            paramEBSegmentation.BackColor = System.Drawing.Color.Transparent;
            paramEBSegmentation.Caption = "Segmentation";
            paramEBSegmentation.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBSegmentation.Indent1 = 20;
            paramEBSegmentation.Indent2 = 0;
            paramEBSegmentation.Location = new System.Drawing.Point(2, 127);
            paramEBSegmentation.Name = "paramEBSegmentation";
            paramEBSegmentation.Parameter = DRATEREX.Projector.ProjectorParameter.G3_SegmentationC;
            paramEBSegmentation.Size = new System.Drawing.Size(275, 41);
            paramEBSegmentation.TabIndex = 2;
            paramEBSegmentation.Visible = false;
            // 
            // paramEBSCurveLevel
            // 
            paramEBSCurveLevel.BackColor = System.Drawing.Color.Transparent;
            paramEBSCurveLevel.Caption = "S-Curve level";
            paramEBSCurveLevel.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBSCurveLevel.Indent1 = 12;
            paramEBSCurveLevel.Indent2 = 17;
            paramEBSCurveLevel.Indent3 = 228;
            paramEBSCurveLevel.Location = new System.Drawing.Point(2, 84);
            paramEBSCurveLevel.Name = "paramEBSCurveLevel";
            paramEBSCurveLevel.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBSCurveLevel.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EBMaskSCurveLevel;
            paramEBSCurveLevel.Size = new System.Drawing.Size(275, 43);
            paramEBSCurveLevel.TabIndex = 1;
            // 
            // paramEBMode
            // 
            paramEBMode.BackColor = System.Drawing.Color.Transparent;
            paramEBMode.Caption = "Blend mode";
            paramEBMode.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBMode.Indent1 = 12;
            paramEBMode.Indent2 = 86;
            paramEBMode.Indent3 = 48;
            paramEBMode.Location = new System.Drawing.Point(2, 46);
            paramEBMode.Name = "paramEBMode";
            paramEBMode.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EBModeScreen;
            paramEBMode.Size = new System.Drawing.Size(275, 38);
            paramEBMode.TabIndex = 0;
            // 
            // headingEBSettings
            // 
            headingEBSettings.BackColor = System.Drawing.Color.Transparent;
            headingEBSettings.Caption = "Edge Blend Settings";
            headingEBSettings.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingEBSettings.Image")));
            headingEBSettings.Indent1 = 3;
            headingEBSettings.Indent2 = 0;
            headingEBSettings.Location = new System.Drawing.Point(2, 9);
            headingEBSettings.Name = "headingEBSettings";
            headingEBSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBSettings.Size = new System.Drawing.Size(275, 37);
            headingEBSettings.TabIndex = 0;
            headingEBSettings.TabStop = false;
            // 
            // taskPaneDiagnostics
            // 
            taskPaneDiagnostics.Controls.Add(groupDiagnostics);
            taskPaneDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneDiagnostics.Location = new System.Drawing.Point(0, 0);
            taskPaneDiagnostics.Name = "taskPaneDiagnostics";
            taskPaneDiagnostics.Size = new System.Drawing.Size(279, 822);
            taskPaneDiagnostics.TabIndex = 21;
            // 
            // groupDiagnostics
            // 
            groupDiagnostics.AutoScroll = true;
            groupDiagnostics.Controls.Add(paramDMDTemp);
            groupDiagnostics.Controls.Add(paramInletTemp);
            groupDiagnostics.Controls.Add(headingDiagnostics);
            groupDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            groupDiagnostics.Location = new System.Drawing.Point(0, 0);
            groupDiagnostics.Name = "groupDiagnostics";
            groupDiagnostics.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupDiagnostics.Size = new System.Drawing.Size(279, 822);
            groupDiagnostics.TabIndex = 0;
            // 
            // paramDMDTemp
            // 
            paramDMDTemp.BackColor = System.Drawing.Color.Transparent;
            paramDMDTemp.Caption = "DMD";
            paramDMDTemp.Dock = System.Windows.Forms.DockStyle.Top;
            paramDMDTemp.Indent1 = 12;
            paramDMDTemp.Indent2 = 118;
            paramDMDTemp.Location = new System.Drawing.Point(2, 73);
            paramDMDTemp.Name = "paramDMDTemp";
            paramDMDTemp.Parameter = DRATEREX.Projector.ProjectorParameter.G3_DMDTemp;
            paramDMDTemp.Size = new System.Drawing.Size(275, 38);
            paramDMDTemp.TabIndex = 14;
            paramDMDTemp.TextFont = new System.Drawing.Font("Segoe UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // paramInletTemp
            // 
            paramInletTemp.BackColor = System.Drawing.Color.Transparent;
            paramInletTemp.Caption = "Inlet ";
            paramInletTemp.Dock = System.Windows.Forms.DockStyle.Top;
            paramInletTemp.Indent1 = 12;
            paramInletTemp.Indent2 = 118;
            paramInletTemp.Location = new System.Drawing.Point(2, 47);
            paramInletTemp.Name = "paramInletTemp";
            paramInletTemp.Parameter = DRATEREX.Projector.ProjectorParameter.G3_InletTemp;
            paramInletTemp.Size = new System.Drawing.Size(275, 26);
            paramInletTemp.TabIndex = 13;
            paramInletTemp.TextFont = new System.Drawing.Font("Segoe UI", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // headingDiagnostics
            // 
            headingDiagnostics.BackColor = System.Drawing.Color.Transparent;
            headingDiagnostics.Caption = "Temperature";
            headingDiagnostics.Dock = System.Windows.Forms.DockStyle.Top;
            headingDiagnostics.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("headingDiagnostics.Image")));
            headingDiagnostics.Indent1 = 3;
            headingDiagnostics.Indent2 = 0;
            headingDiagnostics.Location = new System.Drawing.Point(2, 9);
            headingDiagnostics.Name = "headingDiagnostics";
            headingDiagnostics.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingDiagnostics.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingDiagnostics.Size = new System.Drawing.Size(275, 38);
            headingDiagnostics.TabIndex = 12;
            // 
            // taskPaneEBBLU
            // 
            taskPaneEBBLU.Controls.Add(groupEBBLU);
            taskPaneEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
            taskPaneEBBLU.Location = new System.Drawing.Point(0, 0);
            taskPaneEBBLU.Name = "taskPaneEBBLU";
            taskPaneEBBLU.Size = new System.Drawing.Size(279, 822);
            taskPaneEBBLU.TabIndex = 19;
            // 
            // groupEBBLU
            // 
            groupEBBLU.AutoScroll = true;
            groupEBBLU.Controls.Add(paramEBBLUBR);
            groupEBBLU.Controls.Add(paramEBBLUBL);
            groupEBBLU.Controls.Add(paramEBBLUB);
            groupEBBLU.Controls.Add(headingEBBLUB);
            groupEBBLU.Controls.Add(paramEBBLUMR);
            groupEBBLU.Controls.Add(paramEBBLUML);
            groupEBBLU.Controls.Add(paramEBBLUUnBlended);
            groupEBBLU.Controls.Add(headingEBBLUM);
            groupEBBLU.Controls.Add(paramEBBLUTR);
            groupEBBLU.Controls.Add(paramEBBLUTL);
            groupEBBLU.Controls.Add(paramEBBLUT);
            groupEBBLU.Controls.Add(headingEBBLUT);
            groupEBBLU.Dock = System.Windows.Forms.DockStyle.Fill;
            groupEBBLU.Location = new System.Drawing.Point(0, 0);
            groupEBBLU.Name = "groupEBBLU";
            groupEBBLU.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            groupEBBLU.Size = new System.Drawing.Size(279, 822);
            groupEBBLU.TabIndex = 0;
            // 
            // paramEBBLUBR
            // 
            paramEBBLUBR.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUBR.Caption = "Lower-Right";
            paramEBBLUBR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUBR.Indent1 = 12;
            paramEBBLUBR.Indent2 = 17;
            paramEBBLUBR.Indent3 = 220;
            paramEBBLUBR.Location = new System.Drawing.Point(2, 448);
            paramEBBLUBR.Name = "paramEBBLUBR";
            paramEBBLUBR.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBBLUBR.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EB_CL_G_RC;
            paramEBBLUBR.Size = new System.Drawing.Size(275, 49);
            paramEBBLUBR.TabIndex = 8;
            // 
            // paramEBBLUBL
            // 
            paramEBBLUBL.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUBL.Caption = "Lower-Left";
            paramEBBLUBL.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUBL.Indent1 = 12;
            paramEBBLUBL.Indent2 = 17;
            paramEBBLUBL.Indent3 = 220;
            paramEBBLUBL.Location = new System.Drawing.Point(2, 410);
            paramEBBLUBL.Name = "paramEBBLUBL";
            paramEBBLUBL.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBBLUBL.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EB_CL_G_RL;
            paramEBBLUBL.Size = new System.Drawing.Size(275, 38);
            paramEBBLUBL.TabIndex = 7;
            // 
            // paramEBBLUB
            // 
            paramEBBLUB.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUB.Caption = "Lower-Middle";
            paramEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUB.Indent1 = 12;
            paramEBBLUB.Indent2 = 17;
            paramEBBLUB.Indent3 = 220;
            paramEBBLUB.Location = new System.Drawing.Point(2, 372);
            paramEBBLUB.Name = "paramEBBLUB";
            paramEBBLUB.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBBLUB.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EB_CL_G_B;
            paramEBBLUB.Size = new System.Drawing.Size(275, 38);
            paramEBBLUB.TabIndex = 6;
            // 
            // headingEBBLUB
            // 
            headingEBBLUB.BackColor = System.Drawing.Color.Transparent;
            headingEBBLUB.Caption = "Lower Region";
            headingEBBLUB.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLUB.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUB.Indent1 = 3;
            headingEBBLUB.Indent2 = 0;
            headingEBBLUB.Location = new System.Drawing.Point(2, 335);
            headingEBBLUB.Name = "headingEBBLUB";
            headingEBBLUB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBBLUB.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLUB.Size = new System.Drawing.Size(275, 37);
            headingEBBLUB.TabIndex = 11;
            headingEBBLUB.TabStop = false;
            // 
            // paramEBBLUMR
            // 
            paramEBBLUMR.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUMR.Caption = "Middle-Right";
            paramEBBLUMR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUMR.Indent1 = 12;
            paramEBBLUMR.Indent2 = 17;
            paramEBBLUMR.Indent3 = 220;
            paramEBBLUMR.Location = new System.Drawing.Point(2, 285);
            paramEBBLUMR.Name = "paramEBBLUMR";
            paramEBBLUMR.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBBLUMR.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EB_CL_M_RC;
            paramEBBLUMR.Size = new System.Drawing.Size(275, 50);
            paramEBBLUMR.TabIndex = 5;
            // 
            // paramEBBLUML
            // 
            paramEBBLUML.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUML.Caption = "Middle-Left";
            paramEBBLUML.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUML.Indent1 = 12;
            paramEBBLUML.Indent2 = 17;
            paramEBBLUML.Indent3 = 220;
            paramEBBLUML.Location = new System.Drawing.Point(2, 247);
            paramEBBLUML.Name = "paramEBBLUML";
            paramEBBLUML.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBBLUML.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EB_CL_M_RL;
            paramEBBLUML.Size = new System.Drawing.Size(275, 38);
            paramEBBLUML.TabIndex = 4;
            // 
            // paramEBBLUUnBlended
            // 
            paramEBBLUUnBlended.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUUnBlended.Caption = "Unblended Region";
            paramEBBLUUnBlended.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUUnBlended.Indent1 = 12;
            paramEBBLUUnBlended.Indent2 = 17;
            paramEBBLUUnBlended.Indent3 = 220;
            paramEBBLUUnBlended.Location = new System.Drawing.Point(2, 209);
            paramEBBLUUnBlended.Name = "paramEBBLUUnBlended";
            paramEBBLUUnBlended.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBBLUUnBlended.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EB_CL_M_C;
            paramEBBLUUnBlended.Size = new System.Drawing.Size(275, 38);
            paramEBBLUUnBlended.TabIndex = 3;
            // 
            // headingEBBLUM
            // 
            headingEBBLUM.BackColor = System.Drawing.Color.Transparent;
            headingEBBLUM.Caption = "Middle Region";
            headingEBBLUM.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLUM.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headingEBBLUM.Indent1 = 3;
            headingEBBLUM.Indent2 = 0;
            headingEBBLUM.Location = new System.Drawing.Point(2, 172);
            headingEBBLUM.Name = "headingEBBLUM";
            headingEBBLUM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            headingEBBLUM.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            headingEBBLUM.Size = new System.Drawing.Size(275, 37);
            headingEBBLUM.TabIndex = 12;
            headingEBBLUM.TabStop = false;
            // 
            // paramEBBLUTR
            // 
            paramEBBLUTR.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUTR.Caption = "Upper-Right";
            paramEBBLUTR.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUTR.Indent1 = 12;
            paramEBBLUTR.Indent2 = 17;
            paramEBBLUTR.Indent3 = 220;
            paramEBBLUTR.Location = new System.Drawing.Point(2, 122);
            paramEBBLUTR.Name = "paramEBBLUTR";
            paramEBBLUTR.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBBLUTR.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EB_CL_U_RC;
            paramEBBLUTR.Size = new System.Drawing.Size(275, 50);
            paramEBBLUTR.TabIndex = 2;
            // 
            // paramEBBLUTL
            // 
            paramEBBLUTL.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUTL.Caption = "Upper-Left";
            paramEBBLUTL.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUTL.Indent1 = 12;
            paramEBBLUTL.Indent2 = 17;
            paramEBBLUTL.Indent3 = 220;
            paramEBBLUTL.Location = new System.Drawing.Point(2, 84);
            paramEBBLUTL.Name = "paramEBBLUTL";
            paramEBBLUTL.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBBLUTL.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EB_CL_U_RL;
            paramEBBLUTL.Size = new System.Drawing.Size(275, 38);
            paramEBBLUTL.TabIndex = 1;
            // 
            // paramEBBLUT
            // 
            paramEBBLUT.BackColor = System.Drawing.Color.Transparent;
            paramEBBLUT.Caption = "Upper-Middle";
            paramEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            paramEBBLUT.Indent1 = 12;
            paramEBBLUT.Indent2 = 17;
            paramEBBLUT.Indent3 = 220;
            paramEBBLUT.Location = new System.Drawing.Point(2, 46);
            paramEBBLUT.Name = "paramEBBLUT";
            paramEBBLUT.NUDIncrement = new decimal(new int[] {
        1,
        0,
        0,
        0});
            paramEBBLUT.Parameter = DRATEREX.Projector.ProjectorParameter.G3_EB_CL_U_B;
            paramEBBLUT.Size = new System.Drawing.Size(275, 38);
            paramEBBLUT.TabIndex = 0;
            // 
            // headingEBBLUT
            // 
            headingEBBLUT.BackColor = System.Drawing.Color.Transparent;
            headingEBBLUT.Caption = "Upper Region";
            headingEBBLUT.Dock = System.Windows.Forms.DockStyle.Top;
            headingEBBLUT.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
