/*
 * Sets layout, captions, images and projector-command bindings for the warp, filter, VGA, sizing,
 * setup, PIP, network and lens panes.
 */
namespace DRATEREX.Projector.Model.Lightning2D;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Projector;
using DRATEREX.Projector.Model;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;

public partial class TasksControl : UserControl, ITasksControl
{
    /// <summary>
    /// Top-docked children stack in reverse order of Controls.Add, so each group's last-added
    /// heading sits at the top (y = 9).
    /// </summary>
    private void InitializeComponentPart2()
    {
        var resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));

        headingKeystone.Location = new System.Drawing.Point(2, 111);
        headingKeystone.Name = "headingKeystone";
        headingKeystone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
        headingKeystone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
        headingKeystone.Size = new System.Drawing.Size(275, 32);
        headingKeystone.TabIndex = 41;
        headingKeystone.TabStop = false;

        paramWarpMap.BackColor = Color.Transparent;
        paramWarpMap.Caption = "Warp map";
        paramWarpMap.Dock = DockStyle.Top;
        paramWarpMap.Indent1 = 12;
        paramWarpMap.Indent2 = 117;
        paramWarpMap.Indent3 = 248;
        paramWarpMap.Location = new Point(2, 68);
        paramWarpMap.Name = "paramWarpMap";
        paramWarpMap.Parameter = ProjectorCommand.WarpSlot;
        paramWarpMap.Size = new Size(275, 43);
        paramWarpMap.TabIndex = 1;

        paramWarpMode.BackColor = Color.Transparent;
        paramWarpMode.Caption = "Warp mode";
        paramWarpMode.Dock = DockStyle.Top;
        paramWarpMode.Indent1 = 12;
        paramWarpMode.Indent2 = 117;
        paramWarpMode.Indent3 = 248;
        paramWarpMode.Location = new Point(2, 41);
        paramWarpMode.Name = "paramWarpMode";
        paramWarpMode.Parameter = ProjectorCommand.GeometryEngine;
        paramWarpMode.Size = new Size(275, 27);
        paramWarpMode.TabIndex = 0;

        headingWarpMode.BackColor = Color.Transparent;
        headingWarpMode.Caption = "Warp Settings";
        headingWarpMode.Dock = DockStyle.Top;
        headingWarpMode.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingWarpMode.Image = (Image)resourceManager.GetObject("headingWarpMode.Image");
        headingWarpMode.Indent1 = 3;
        headingWarpMode.Indent2 = 0;
        headingWarpMode.Location = new Point(2, 9);
        headingWarpMode.Name = "headingWarpMode";
        headingWarpMode.Padding = new Padding(0, 0, 0, 8);
        headingWarpMode.SeperatorColor = SystemColors.ControlDark;
        headingWarpMode.Size = new Size(275, 32);
        headingWarpMode.TabIndex = 39;
        headingWarpMode.TabStop = false;

        taskPaneVideoFilters.Controls.Add(groupVideoFilters);
        taskPaneVideoFilters.Dock = DockStyle.Fill;
        taskPaneVideoFilters.Location = new Point(0, 0);
        taskPaneVideoFilters.Name = "taskPaneVideoFilters";
        taskPaneVideoFilters.Size = new Size(279, 822);
        taskPaneVideoFilters.TabIndex = 14;

        groupVideoFilters.AutoScroll = true;
        groupVideoFilters.Controls.Add(paramCCS);
        groupVideoFilters.Controls.Add(paramMpegNR);
        groupVideoFilters.Controls.Add(paramRecursiveNR);
        groupVideoFilters.Controls.Add(headingNoiseReduction);
        groupVideoFilters.Controls.Add(paramChromaFilter);
        groupVideoFilters.Controls.Add(paramLumaFilter);
        groupVideoFilters.Controls.Add(paramSharpness);
        groupVideoFilters.Controls.Add(headingSharpness);
        groupVideoFilters.Controls.Add(paramDetail);
        groupVideoFilters.Controls.Add(headingDetail);
        groupVideoFilters.Dock = DockStyle.Fill;
        groupVideoFilters.Location = new Point(0, 0);
        groupVideoFilters.Name = "groupVideoFilters";
        groupVideoFilters.Padding = new Padding(2, 9, 2, 2);
        groupVideoFilters.Size = new Size(279, 822);
        groupVideoFilters.TabIndex = 0;

        paramCCS.BackColor = Color.Transparent;
        paramCCS.Dock = DockStyle.Top;
        paramCCS.Indent1 = 17;
        paramCCS.Indent2 = 0;
        paramCCS.Location = new Point(2, 369);
        paramCCS.Name = "paramCCS";
        paramCCS.Parameter = ProjectorCommand.CCSEnabled;
        paramCCS.Size = new Size(275, 62);
        paramCCS.TabIndex = 6;

        paramMpegNR.BackColor = Color.Transparent;
        paramMpegNR.Caption = "Mosquito NR";
        paramMpegNR.Dock = DockStyle.Top;
        paramMpegNR.Indent1 = 12;
        paramMpegNR.Indent2 = 130;
        paramMpegNR.Indent3 = 248;
        paramMpegNR.Location = new Point(2, 329);
        paramMpegNR.Name = "paramMpegNR";
        paramMpegNR.Parameter = ProjectorCommand.MosquitoNR;
        paramMpegNR.Size = new Size(275, 40);
        paramMpegNR.TabIndex = 5;

        paramRecursiveNR.BackColor = Color.Transparent;
        paramRecursiveNR.Caption = "Recursive NR";
        paramRecursiveNR.Dock = DockStyle.Top;
        paramRecursiveNR.Indent1 = 12;
        paramRecursiveNR.Indent2 = 130;
        paramRecursiveNR.Indent3 = 248;
        paramRecursiveNR.Location = new Point(2, 302);
        paramRecursiveNR.Name = "paramRecursiveNR";
        paramRecursiveNR.Parameter = ProjectorCommand.RecursiveNR;
        paramRecursiveNR.Size = new Size(275, 27);
        paramRecursiveNR.TabIndex = 4;

        headingNoiseReduction.BackColor = Color.Transparent;
        headingNoiseReduction.Caption = "Noise Reduction";
        headingNoiseReduction.Dock = DockStyle.Top;
        headingNoiseReduction.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingNoiseReduction.Image = (Image)resourceManager.GetObject("headingNoiseReduction.Image");
        headingNoiseReduction.Indent1 = 3;
        headingNoiseReduction.Indent2 = 0;
        headingNoiseReduction.Location = new Point(2, 263);
        headingNoiseReduction.Name = "headingNoiseReduction";
        headingNoiseReduction.Padding = new Padding(0, 0, 0, 12);
        headingNoiseReduction.SeperatorColor = SystemColors.ControlDark;
        headingNoiseReduction.Size = new Size(275, 39);
        headingNoiseReduction.TabIndex = 29;
        headingNoiseReduction.TabStop = false;

        paramChromaFilter.BackColor = Color.Transparent;
        paramChromaFilter.Caption = "Chroma Sharpness";
        paramChromaFilter.Dock = DockStyle.Top;
        paramChromaFilter.Indent1 = 12;
        paramChromaFilter.Indent2 = 130;
        paramChromaFilter.Indent3 = 248;
        paramChromaFilter.Location = new Point(2, 212);
        paramChromaFilter.Name = "paramChromaFilter";
        paramChromaFilter.Parameter = ProjectorCommand.ChromaSharpness;
        paramChromaFilter.Size = new Size(275, 51);
        paramChromaFilter.TabIndex = 3;

        paramLumaFilter.BackColor = Color.Transparent;
        paramLumaFilter.Caption = "Luma Sharpness";
        paramLumaFilter.Dock = DockStyle.Top;
        paramLumaFilter.Indent1 = 12;
        paramLumaFilter.Indent2 = 130;
        paramLumaFilter.Indent3 = 248;
        paramLumaFilter.Location = new Point(2, 185);
        paramLumaFilter.Name = "paramLumaFilter";
        paramLumaFilter.Parameter = ProjectorCommand.LumaSharpness;
        paramLumaFilter.Size = new Size(275, 27);
        paramLumaFilter.TabIndex = 2;

        paramSharpness.BackColor = Color.Transparent;
        paramSharpness.Caption = "Picture Sharpness";
        paramSharpness.Dock = DockStyle.Top;
        paramSharpness.Indent1 = 12;
        paramSharpness.Indent2 = 17;
        paramSharpness.Indent3 = 224;
        paramSharpness.Location = new Point(2, 134);
        paramSharpness.Name = "paramSharpness";
        paramSharpness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramSharpness.Parameter = ProjectorCommand.Sharpness;
        paramSharpness.Size = new Size(275, 51);
        paramSharpness.TabIndex = 1;

        headingSharpness.BackColor = Color.Transparent;
        headingSharpness.Caption = "Sharpness Filters";
        headingSharpness.Dock = DockStyle.Top;
        headingSharpness.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingSharpness.Image = (Image)resourceManager.GetObject("headingSharpness.Image");
        headingSharpness.Indent1 = 3;
        headingSharpness.Indent2 = 0;
        headingSharpness.Location = new Point(2, 94);
        headingSharpness.Name = "headingSharpness";
        headingSharpness.Padding = new Padding(0, 0, 0, 12);
        headingSharpness.SeperatorColor = SystemColors.ControlDark;
        headingSharpness.Size = new Size(275, 40);
        headingSharpness.TabIndex = 24;
        headingSharpness.TabStop = false;

        paramDetail.BackColor = Color.Transparent;
        paramDetail.Caption = "Detail Level";
        paramDetail.Dock = DockStyle.Top;
        paramDetail.Indent1 = 12;
        paramDetail.Indent2 = 17;
        paramDetail.Indent3 = 224;
        paramDetail.Location = new Point(2, 41);
        paramDetail.Name = "paramDetail";
        paramDetail.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramDetail.Parameter = ProjectorCommand.Detail;
        paramDetail.Size = new Size(275, 53);
        paramDetail.TabIndex = 0;

        headingDetail.BackColor = Color.Transparent;
        headingDetail.Caption = "Detail Enhancement";
        headingDetail.Dock = DockStyle.Top;
        headingDetail.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingDetail.Image = (Image)resourceManager.GetObject("headingDetail.Image");
        headingDetail.Indent1 = 3;
        headingDetail.Indent2 = 0;
        headingDetail.Location = new Point(2, 9);
        headingDetail.Name = "headingDetail";
        headingDetail.Padding = new Padding(0, 0, 0, 8);
        headingDetail.SeperatorColor = SystemColors.ControlDark;
        headingDetail.Size = new Size(275, 32);
        headingDetail.TabIndex = 16;
        headingDetail.TabStop = false;

        taskPaneVGASetup.Controls.Add(groupVGASetup);
        taskPaneVGASetup.Dock = DockStyle.Fill;
        taskPaneVGASetup.Location = new Point(0, 0);
        taskPaneVGASetup.Name = "taskPaneVGASetup";
        taskPaneVGASetup.Size = new Size(279, 822);
        taskPaneVGASetup.TabIndex = 17;

        groupVGASetup.AutoScroll = true;
        groupVGASetup.Controls.Add(buttonAutoVGA);
        groupVGASetup.Controls.Add(paramHSamples);
        groupVGASetup.Controls.Add(paramVGAPhase);
        groupVGASetup.Controls.Add(headingVGASetup);
        groupVGASetup.Dock = DockStyle.Fill;
        groupVGASetup.Location = new Point(0, 0);
        groupVGASetup.Name = "groupVGASetup";
        groupVGASetup.Padding = new Padding(2, 9, 2, 2);
        groupVGASetup.Size = new Size(279, 822);
        groupVGASetup.TabIndex = 0;

        buttonAutoVGA.BackColor = Color.Transparent;
        buttonAutoVGA.ButtonAlignment = HorizontalAlignment.Left;
        buttonAutoVGA.ButtonWidth = 78;
        buttonAutoVGA.Caption = "Auto Setup";
        buttonAutoVGA.Dock = DockStyle.Top;
        buttonAutoVGA.Indent1 = 17;
        buttonAutoVGA.Indent2 = 0;
        buttonAutoVGA.Location = new Point(2, 132);
        buttonAutoVGA.Name = "buttonAutoVGA";
        buttonAutoVGA.Size = new Size(275, 55);
        buttonAutoVGA.TabIndex = 2;
        buttonAutoVGA.Clicked += new EventHandler(buttonAutoVGA_Clicked);

        paramHSamples.BackColor = Color.Transparent;
        paramHSamples.Caption = "Total H Samples";
        paramHSamples.Dock = DockStyle.Top;
        paramHSamples.Indent1 = 12;
        paramHSamples.Indent2 = 24;
        paramHSamples.Indent3 = 214;
        paramHSamples.Location = new Point(2, 83);
        paramHSamples.Name = "paramHSamples";
        paramHSamples.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramHSamples.Parameter = ProjectorCommand.VGASamples;
        paramHSamples.Size = new Size(275, 49);
        paramHSamples.TabIndex = 1;

        paramVGAPhase.BackColor = Color.Transparent;
        paramVGAPhase.Caption = "Phase";
        paramVGAPhase.Dock = DockStyle.Top;
        paramVGAPhase.Indent1 = 12;
        paramVGAPhase.Indent2 = 24;
        paramVGAPhase.Indent3 = 214;
        paramVGAPhase.Location = new Point(2, 41);
        paramVGAPhase.Name = "paramVGAPhase";
        paramVGAPhase.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramVGAPhase.Parameter = ProjectorCommand.VGAPhase;
        paramVGAPhase.Size = new Size(275, 42);
        paramVGAPhase.TabIndex = 0;

        headingVGASetup.BackColor = Color.Transparent;
        headingVGASetup.Caption = "VGA Setup";
        headingVGASetup.Dock = DockStyle.Top;
        headingVGASetup.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingVGASetup.Image = (Image)resourceManager.GetObject("headingVGASetup.Image");
        headingVGASetup.Indent1 = 3;
        headingVGASetup.Indent2 = 0;
        headingVGASetup.Location = new Point(2, 9);
        headingVGASetup.Name = "headingVGASetup";
        headingVGASetup.Padding = new Padding(0, 0, 0, 8);
        headingVGASetup.SeperatorColor = SystemColors.ControlDark;
        headingVGASetup.Size = new Size(275, 32);
        headingVGASetup.TabIndex = 20;
        headingVGASetup.TabStop = false;

        taskPaneSizePos.Controls.Add(groupSizePos);
        taskPaneSizePos.Dock = DockStyle.Fill;
        taskPaneSizePos.Location = new Point(0, 0);
        taskPaneSizePos.Name = "taskPaneSizePos";
        taskPaneSizePos.Size = new Size(279, 822);
        taskPaneSizePos.TabIndex = 23;
        taskPaneSizePos.Visible = false;

        groupSizePos.AutoScroll = true;
        groupSizePos.Controls.Add(paramVSize);
        groupSizePos.Controls.Add(paramHSize);
        groupSizePos.Controls.Add(paramAspectLock);
        groupSizePos.Controls.Add(paramVPos);
        groupSizePos.Controls.Add(paramHPos);
        groupSizePos.Controls.Add(paramSizePosScope);
        groupSizePos.Controls.Add(paramSizePosEnable);
        groupSizePos.Controls.Add(headingGeometryPos);
        groupSizePos.Dock = DockStyle.Fill;
        groupSizePos.Location = new Point(0, 0);
        groupSizePos.Name = "groupSizePos";
        groupSizePos.Padding = new Padding(2, 9, 2, 2);
        groupSizePos.Size = new Size(279, 822);
        groupSizePos.TabIndex = 0;

        paramVSize.BackColor = Color.Transparent;
        paramVSize.Caption = "V-Size";
        paramVSize.Dock = DockStyle.Top;
        paramVSize.Indent1 = 12;
        paramVSize.Indent2 = 17;
        paramVSize.Indent3 = 215;
        paramVSize.Location = new Point(2, 276);
        paramVSize.Name = "paramVSize";
        paramVSize.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramVSize.Parameter = ProjectorCommand.VSize;
        paramVSize.Size = new Size(275, 51);
        paramVSize.TabIndex = 19;

        paramHSize.BackColor = Color.Transparent;
        paramHSize.Caption = "H-Size";
        paramHSize.Dock = DockStyle.Top;
        paramHSize.Indent1 = 12;
        paramHSize.Indent2 = 17;
        paramHSize.Indent3 = 215;
        paramHSize.Location = new Point(2, 232);
        paramHSize.Name = "paramHSize";
        paramHSize.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramHSize.Parameter = ProjectorCommand.HSize;
        paramHSize.Size = new Size(275, 44);
        paramHSize.TabIndex = 18;

        paramAspectLock.BackColor = Color.Transparent;
        paramAspectLock.Dock = DockStyle.Top;
        paramAspectLock.Indent1 = 17;
        paramAspectLock.Indent2 = 0;
        paramAspectLock.Location = new Point(2, 203);
        paramAspectLock.Name = "paramAspectLock";
        paramAspectLock.Parameter = ProjectorCommand.SizePosAspectLock;
        paramAspectLock.Size = new Size(275, 29);
        paramAspectLock.TabIndex = 20;

        paramVPos.BackColor = Color.Transparent;
        paramVPos.Dock = DockStyle.Top;
        paramVPos.Indent1 = 12;
        paramVPos.Indent2 = 17;
        paramVPos.Indent3 = 215;
        paramVPos.Location = new Point(2, 151);
        paramVPos.Name = "paramVPos";
        paramVPos.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramVPos.Parameter = ProjectorCommand.VPosition;
        paramVPos.Size = new Size(275, 52);
        paramVPos.TabIndex = 15;

        paramHPos.BackColor = Color.Transparent;
        paramHPos.Dock = DockStyle.Top;
        paramHPos.Indent1 = 12;
        paramHPos.Indent2 = 17;
        paramHPos.Indent3 = 215;
        paramHPos.Location = new Point(2, 109);
        paramHPos.Name = "paramHPos";
        paramHPos.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramHPos.Parameter = ProjectorCommand.HPosition;
        paramHPos.Size = new Size(275, 42);
        paramHPos.TabIndex = 13;

        paramSizePosScope.BackColor = Color.Transparent;
        paramSizePosScope.Caption = "Mode Setting";
        paramSizePosScope.DisplayNames = new string[] {
        "Global",
        "PerMode"};
        paramSizePosScope.Dock = DockStyle.Top;
        paramSizePosScope.Enabled = false;
        paramSizePosScope.Indent1 = 12;
        paramSizePosScope.Indent2 = 122;
        paramSizePosScope.Indent3 = 0;
        paramSizePosScope.Location = new Point(2, 65);
        paramSizePosScope.Name = "paramSizePosScope";
        paramSizePosScope.Parameter = ProjectorCommand.SizePosScope;
        paramSizePosScope.Size = new Size(275, 44);
        paramSizePosScope.TabIndex = 17;

        paramSizePosEnable.BackColor = Color.Transparent;
        paramSizePosEnable.Dock = DockStyle.Top;
        paramSizePosEnable.Indent1 = 17;
        paramSizePosEnable.Indent2 = 0;
        paramSizePosEnable.Location = new Point(2, 43);
        paramSizePosEnable.Name = "paramSizePosEnable";
        paramSizePosEnable.Parameter = ProjectorCommand.SizePosEnable;
        paramSizePosEnable.Size = new Size(275, 22);
        paramSizePosEnable.TabIndex = 16;

        headingGeometryPos.BackColor = Color.Transparent;
        headingGeometryPos.Caption = "Size and Position";
        headingGeometryPos.Dock = DockStyle.Top;
        headingGeometryPos.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingGeometryPos.Image = (Image)resourceManager.GetObject("headingGeometryPos.Image");
        headingGeometryPos.Indent1 = 3;
        headingGeometryPos.Indent2 = 0;
        headingGeometryPos.Location = new Point(2, 9);
        headingGeometryPos.Name = "headingGeometryPos";
        headingGeometryPos.Padding = new Padding(0, 0, 0, 9);
        headingGeometryPos.SeperatorColor = SystemColors.ControlDark;
        headingGeometryPos.Size = new Size(275, 34);
        headingGeometryPos.TabIndex = 14;
        headingGeometryPos.TabStop = false;

        taskPaneSetup.Controls.Add(groupSetup);
        taskPaneSetup.Dock = DockStyle.Fill;
        taskPaneSetup.Location = new Point(0, 0);
        taskPaneSetup.Name = "taskPaneSetup";
        taskPaneSetup.Size = new Size(279, 822);
        taskPaneSetup.TabIndex = 10;

        groupSetup.AutoScroll = true;
        groupSetup.Controls.Add(linkSetupInputConfig);
        groupSetup.Controls.Add(linkSetupNetwork);
        groupSetup.Controls.Add(linkSetupVGA);
        groupSetup.Controls.Add(headingSetupFurther);
        groupSetup.Controls.Add(buttonResetDefaults);
        groupSetup.Controls.Add(headingFactoryDefaults);
        groupSetup.Controls.Add(paramIRAddress);
        groupSetup.Controls.Add(headingRCUAddress);
        groupSetup.Controls.Add(paramPicMute);
        groupSetup.Controls.Add(paramPower);
        groupSetup.Controls.Add(paramSystemConfig);
        groupSetup.Controls.Add(headingSystem);
        groupSetup.Controls.Add(paramSetupDisplayMode);
        groupSetup.Controls.Add(paramSetupOrientation);
        groupSetup.Controls.Add(headingSetupConfig);
        groupSetup.Dock = DockStyle.Fill;
        groupSetup.Location = new Point(0, 0);
        groupSetup.Name = "groupSetup";
        groupSetup.Padding = new Padding(2, 9, 2, 2);
        groupSetup.Size = new Size(279, 822);
        groupSetup.TabIndex = 0;

        linkSetupInputConfig.BackColor = Color.Transparent;
        linkSetupInputConfig.Caption = "Input Configuration";
        linkSetupInputConfig.Dock = DockStyle.Top;
        linkSetupInputConfig.Image = (Image)resourceManager.GetObject("linkSetupInputConfig.Image");
        linkSetupInputConfig.Indent1 = 15;
        linkSetupInputConfig.Indent2 = 0;
        linkSetupInputConfig.Location = new Point(2, 496);
        linkSetupInputConfig.Name = "linkSetupInputConfig";
        linkSetupInputConfig.Size = new Size(275, 61);
        linkSetupInputConfig.TabIndex = 6;
        linkSetupInputConfig.Clicked += new EventHandler(linkSetupInputConfig_Clicked);

        linkSetupNetwork.BackColor = Color.Transparent;
        linkSetupNetwork.Caption = "Network Setup";
        linkSetupNetwork.Dock = DockStyle.Top;
        linkSetupNetwork.Image = (Image)resourceManager.GetObject("linkSetupNetwork.Image");
        linkSetupNetwork.Indent1 = 15;
        linkSetupNetwork.Indent2 = 0;
        linkSetupNetwork.Location = new Point(2, 474);
        linkSetupNetwork.Name = "linkSetupNetwork";
        linkSetupNetwork.Size = new Size(275, 22);
        linkSetupNetwork.TabIndex = 9;
        linkSetupNetwork.Clicked += new EventHandler(linkSetupNetwork_Clicked);

        linkSetupVGA.BackColor = Color.Transparent;
        linkSetupVGA.Caption = "VGA Setup";
        linkSetupVGA.Dock = DockStyle.Top;
        linkSetupVGA.Image = (Image)resourceManager.GetObject("linkSetupVGA.Image");
        linkSetupVGA.Indent1 = 15;
        linkSetupVGA.Indent2 = 0;
        linkSetupVGA.Location = new Point(2, 452);
        linkSetupVGA.Name = "linkSetupVGA";
        linkSetupVGA.Size = new Size(275, 22);
        linkSetupVGA.TabIndex = 5;
        linkSetupVGA.Clicked += new EventHandler(linkSetupVGA_Clicked);

        headingSetupFurther.BackColor = Color.Transparent;
        headingSetupFurther.Caption = "Further Setup";
        headingSetupFurther.Dock = DockStyle.Top;
        headingSetupFurther.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingSetupFurther.Image = (Image)resourceManager.GetObject("headingSetupFurther.Image");
        headingSetupFurther.Indent1 = 3;
        headingSetupFurther.Indent2 = 0;
        headingSetupFurther.Location = new Point(2, 420);
        headingSetupFurther.Name = "headingSetupFurther";
        headingSetupFurther.Padding = new Padding(0, 0, 0, 8);
        headingSetupFurther.SeperatorColor = SystemColors.ControlDark;
        headingSetupFurther.Size = new Size(275, 32);
        headingSetupFurther.TabIndex = 3;
        headingSetupFurther.TabStop = false;

        buttonResetDefaults.BackColor = Color.Transparent;
        buttonResetDefaults.ButtonAlignment = HorizontalAlignment.Left;
        buttonResetDefaults.ButtonWidth = 90;
        buttonResetDefaults.Caption = "Reset Defaults";
        buttonResetDefaults.Dock = DockStyle.Top;
        buttonResetDefaults.Indent1 = 17;
        buttonResetDefaults.Indent2 = 0;
        buttonResetDefaults.Location = new Point(2, 374);
        buttonResetDefaults.Name = "buttonResetDefaults";
        buttonResetDefaults.Size = new Size(275, 46);
        buttonResetDefaults.TabIndex = 8;
        buttonResetDefaults.Clicked += new EventHandler(buttonResetDefaults_Clicked);

        headingFactoryDefaults.BackColor = Color.Transparent;
        headingFactoryDefaults.Caption = "Factory Defaults";
        headingFactoryDefaults.Dock = DockStyle.Top;
        headingFactoryDefaults.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingFactoryDefaults.Image = (Image)resourceManager.GetObject("headingFactoryDefaults.Image");
        headingFactoryDefaults.Indent1 = 3;
        headingFactoryDefaults.Indent2 = 0;
        headingFactoryDefaults.Location = new Point(2, 342);
        headingFactoryDefaults.Name = "headingFactoryDefaults";
        headingFactoryDefaults.Padding = new Padding(0, 0, 0, 8);
        headingFactoryDefaults.SeperatorColor = SystemColors.ControlDark;
        headingFactoryDefaults.Size = new Size(275, 32);
        headingFactoryDefaults.TabIndex = 7;

        paramIRAddress.BackColor = Color.Transparent;
        paramIRAddress.Caption = "Address";
        paramIRAddress.Dock = DockStyle.Top;
        paramIRAddress.Indent1 = 12;
        paramIRAddress.Indent2 = 17;
        paramIRAddress.Indent3 = 225;
        paramIRAddress.Location = new Point(2, 286);
        paramIRAddress.Name = "paramIRAddress";
        paramIRAddress.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramIRAddress.Parameter = ProjectorCommand.IRAddress;
        paramIRAddress.Size = new Size(275, 56);
        paramIRAddress.TabIndex = 14;

        headingRCUAddress.BackColor = Color.Transparent;
        headingRCUAddress.Caption = "IR Remote";
        headingRCUAddress.Dock = DockStyle.Top;
        headingRCUAddress.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingRCUAddress.Image = (Image)resourceManager.GetObject("headingRCUAddress.Image");
        headingRCUAddress.Indent1 = 3;
        headingRCUAddress.Indent2 = 0;
        headingRCUAddress.Location = new Point(2, 254);
        headingRCUAddress.Name = "headingRCUAddress";
        headingRCUAddress.Padding = new Padding(0, 0, 0, 8);
        headingRCUAddress.SeperatorColor = SystemColors.ControlDark;
        headingRCUAddress.Size = new Size(275, 32);
        headingRCUAddress.TabIndex = 15;

        paramPicMute.BackColor = Color.Transparent;
        paramPicMute.Caption = " Picture Mute";
        paramPicMute.Dock = DockStyle.Top;
        paramPicMute.Image = (Image)resourceManager.GetObject("paramPicMute.Image");
        paramPicMute.Indent1 = 17;
        paramPicMute.Indent2 = 0;
        paramPicMute.Location = new Point(2, 212);
        paramPicMute.Name = "paramPicMute";
        paramPicMute.Parameter = ProjectorCommand.Shutter;
        paramPicMute.Size = new Size(275, 42);
        paramPicMute.TabIndex = 4;

        paramPower.BackColor = Color.Transparent;
        paramPower.Caption = " Power On";
        paramPower.Dock = DockStyle.Top;
        paramPower.Image = (Image)resourceManager.GetObject("paramPower.Image");
        paramPower.Indent1 = 17;
        paramPower.Indent2 = 0;
        paramPower.Location = new Point(2, 193);
        paramPower.Name = "paramPower";
        paramPower.Parameter = ProjectorCommand.Power;
        paramPower.Size = new Size(275, 19);
        paramPower.TabIndex = 3;

        paramSystemConfig.BackColor = Color.Transparent;
        paramSystemConfig.Caption = "Configuration";
        paramSystemConfig.Dock = DockStyle.Top;
        paramSystemConfig.Indent1 = 12;
        paramSystemConfig.Indent2 = 118;
        paramSystemConfig.Indent3 = 0;
        paramSystemConfig.Location = new Point(2, 148);
        paramSystemConfig.Name = "paramSystemConfig";
        paramSystemConfig.Parameter = ProjectorCommand.SystemConfig;
        paramSystemConfig.Size = new Size(275, 45);
        paramSystemConfig.TabIndex = 2;

        headingSystem.BackColor = Color.Transparent;
        headingSystem.Caption = "System";
        headingSystem.Dock = DockStyle.Top;
        headingSystem.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingSystem.Image = (Image)resourceManager.GetObject("headingSystem.Image");
        headingSystem.Indent1 = 3;
        headingSystem.Indent2 = 0;
        headingSystem.Location = new Point(2, 116);
        headingSystem.Name = "headingSystem";
        headingSystem.Padding = new Padding(0, 0, 0, 12);
        headingSystem.SeperatorColor = SystemColors.ControlDark;
        headingSystem.Size = new Size(275, 32);
        headingSystem.TabIndex = 6;
        headingSystem.TabStop = false;

        paramSetupDisplayMode.BackColor = Color.Transparent;
        paramSetupDisplayMode.Caption = "Latency";
        paramSetupDisplayMode.DisplayNames = new string[] {
        "Lowest",
        "Best Video"};
        paramSetupDisplayMode.Dock = DockStyle.Top;
        paramSetupDisplayMode.Indent1 = 12;
        paramSetupDisplayMode.Indent2 = 118;
        paramSetupDisplayMode.Indent3 = 248;
        paramSetupDisplayMode.Location = new Point(2, 68);
        paramSetupDisplayMode.Name = "paramSetupDisplayMode";
        paramSetupDisplayMode.Parameter = ProjectorCommand.Latency;
        paramSetupDisplayMode.Size = new Size(275, 48);
        paramSetupDisplayMode.TabIndex = 1;

        paramSetupOrientation.BackColor = Color.Transparent;
        paramSetupOrientation.Caption = "Orientation";
        paramSetupOrientation.Dock = DockStyle.Top;
        paramSetupOrientation.Indent1 = 12;
        paramSetupOrientation.Indent2 = 118;
        paramSetupOrientation.Indent3 = 248;
        paramSetupOrientation.Location = new Point(2, 41);
        paramSetupOrientation.Name = "paramSetupOrientation";
        paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
        paramSetupOrientation.Size = new Size(275, 27);
        paramSetupOrientation.TabIndex = 0;

        headingSetupConfig.BackColor = Color.Transparent;
        headingSetupConfig.Caption = "Setup";
        headingSetupConfig.Dock = DockStyle.Top;
        headingSetupConfig.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingSetupConfig.Image = (Image)resourceManager.GetObject("headingSetupConfig.Image");
        headingSetupConfig.Indent1 = 3;
        headingSetupConfig.Indent2 = 0;
        headingSetupConfig.Location = new Point(2, 9);
        headingSetupConfig.Name = "headingSetupConfig";
        headingSetupConfig.Padding = new Padding(0, 0, 0, 8);
        headingSetupConfig.SeperatorColor = SystemColors.ControlDark;
        headingSetupConfig.Size = new Size(275, 32);
        headingSetupConfig.TabIndex = 0;
        headingSetupConfig.TabStop = false;

        taskPanePIP.Controls.Add(groupPIP);
        taskPanePIP.Dock = DockStyle.Fill;
        taskPanePIP.Location = new Point(0, 0);
        taskPanePIP.Name = "taskPanePIP";
        taskPanePIP.Size = new Size(279, 822);
        taskPanePIP.TabIndex = 12;

        groupPIP.AutoScroll = true;
        groupPIP.Controls.Add(paramPIPCustomVPosition);
        groupPIP.Controls.Add(paramPIPCustomHPosition);
        groupPIP.Controls.Add(headingPIPCustomPosition);
        groupPIP.Controls.Add(paramPIPPosition);
        groupPIP.Controls.Add(paramPIPSize);
        groupPIP.Controls.Add(headingPipSizePosition);
        groupPIP.Controls.Add(paramPIPInput);
        groupPIP.Controls.Add(paramPIPMode);
        groupPIP.Controls.Add(headingPIPSettings);
        groupPIP.Dock = DockStyle.Fill;
        groupPIP.Location = new Point(0, 0);
        groupPIP.Name = "groupPIP";
        groupPIP.Padding = new Padding(2, 9, 2, 2);
        groupPIP.Size = new Size(279, 822);
        groupPIP.TabIndex = 0;

        paramPIPCustomVPosition.BackColor = Color.Transparent;
        paramPIPCustomVPosition.Caption = "V-Position";
        paramPIPCustomVPosition.Dock = DockStyle.Top;
        paramPIPCustomVPosition.Indent1 = 12;
        paramPIPCustomVPosition.Indent2 = 17;
        paramPIPCustomVPosition.Indent3 = 224;
        paramPIPCustomVPosition.Location = new Point(2, 303);
        paramPIPCustomVPosition.Name = "paramPIPCustomVPosition";
        paramPIPCustomVPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramPIPCustomVPosition.Parameter = ProjectorCommand.PipVPosition;
        paramPIPCustomVPosition.Size = new Size(275, 60);
        paramPIPCustomVPosition.TabIndex = 5;

        paramPIPCustomHPosition.BackColor = Color.Transparent;
        paramPIPCustomHPosition.Caption = "H-Position";
        paramPIPCustomHPosition.Dock = DockStyle.Top;
        paramPIPCustomHPosition.Indent1 = 12;
        paramPIPCustomHPosition.Indent2 = 17;
        paramPIPCustomHPosition.Indent3 = 224;
        paramPIPCustomHPosition.Location = new Point(2, 259);
        paramPIPCustomHPosition.Name = "paramPIPCustomHPosition";
        paramPIPCustomHPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
        paramPIPCustomHPosition.Parameter = ProjectorCommand.PipHPosition;
        paramPIPCustomHPosition.Size = new Size(275, 44);
        paramPIPCustomHPosition.TabIndex = 4;

        headingPIPCustomPosition.BackColor = Color.Transparent;
        headingPIPCustomPosition.Caption = "PIP Custom Position";
        headingPIPCustomPosition.Dock = DockStyle.Top;
        headingPIPCustomPosition.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingPIPCustomPosition.Image = (Image)resourceManager.GetObject("headingPIPCustomPosition.Image");
        headingPIPCustomPosition.Indent1 = 3;
        headingPIPCustomPosition.Indent2 = 0;
        headingPIPCustomPosition.Location = new Point(2, 227);
        headingPIPCustomPosition.Name = "headingPIPCustomPosition";
        headingPIPCustomPosition.Padding = new Padding(0, 0, 0, 8);
        headingPIPCustomPosition.SeperatorColor = SystemColors.ControlDark;
        headingPIPCustomPosition.Size = new Size(275, 32);
        headingPIPCustomPosition.TabIndex = 6;
        headingPIPCustomPosition.TabStop = false;

        paramPIPPosition.BackColor = Color.Transparent;
        paramPIPPosition.Caption = "Position";
        paramPIPPosition.Dock = DockStyle.Top;
        paramPIPPosition.Indent1 = 12;
        paramPIPPosition.Indent2 = 109;
        paramPIPPosition.Indent3 = 248;
        paramPIPPosition.Location = new Point(2, 177);
        paramPIPPosition.Name = "paramPIPPosition";
        paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
        paramPIPPosition.Size = new Size(275, 50);
        paramPIPPosition.TabIndex = 3;

        paramPIPSize.BackColor = Color.Transparent;
        paramPIPSize.Caption = "Size";
        paramPIPSize.Dock = DockStyle.Top;
        paramPIPSize.Indent1 = 12;
        paramPIPSize.Indent2 = 109;
        paramPIPSize.Indent3 = 248;
        paramPIPSize.Location = new Point(2, 150);
        paramPIPSize.Name = "paramPIPSize";
        paramPIPSize.Parameter = ProjectorCommand.PipSize;
        paramPIPSize.Size = new Size(275, 27);
        paramPIPSize.TabIndex = 2;

        headingPipSizePosition.BackColor = Color.Transparent;
        headingPipSizePosition.Caption = "PIP Size and Position";
        headingPipSizePosition.Dock = DockStyle.Top;
        headingPipSizePosition.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingPipSizePosition.Image = (Image)resourceManager.GetObject("headingPipSizePosition.Image");
        headingPipSizePosition.Indent1 = 3;
        headingPipSizePosition.Indent2 = 0;
        headingPipSizePosition.Location = new Point(2, 118);
        headingPipSizePosition.Name = "headingPipSizePosition";
        headingPipSizePosition.Padding = new Padding(0, 0, 0, 8);
        headingPipSizePosition.SeperatorColor = SystemColors.ControlDark;
        headingPipSizePosition.Size = new Size(275, 32);
        headingPipSizePosition.TabIndex = 3;
        headingPipSizePosition.TabStop = false;

        paramPIPInput.BackColor = Color.Transparent;
        paramPIPInput.Caption = "Input source";
        paramPIPInput.Dock = DockStyle.Top;
        paramPIPInput.Indent1 = 12;
        paramPIPInput.Indent2 = 109;
        paramPIPInput.Indent3 = 248;
        paramPIPInput.Location = new Point(2, 68);
        paramPIPInput.Name = "paramPIPInput";
        paramPIPInput.Parameter = ProjectorCommand.PipInput;
        paramPIPInput.Size = new Size(275, 50);
        paramPIPInput.TabIndex = 1;

        paramPIPMode.BackColor = Color.Transparent;
        paramPIPMode.Caption = "Mode";
        paramPIPMode.Dock = DockStyle.Top;
        paramPIPMode.Indent1 = 12;
        paramPIPMode.Indent2 = 109;
        paramPIPMode.Indent3 = 248;
        paramPIPMode.Location = new Point(2, 41);
        paramPIPMode.Name = "paramPIPMode";
        paramPIPMode.Parameter = ProjectorCommand.PipMode;
        paramPIPMode.Size = new Size(275, 27);
        paramPIPMode.TabIndex = 0;

        headingPIPSettings.BackColor = Color.Transparent;
        headingPIPSettings.Caption = "PIP Settings";
        headingPIPSettings.Dock = DockStyle.Top;
        headingPIPSettings.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingPIPSettings.Image = (Image)resourceManager.GetObject("headingPIPSettings.Image");
        headingPIPSettings.Indent1 = 3;
        headingPIPSettings.Indent2 = 0;
        headingPIPSettings.Location = new Point(2, 9);
        headingPIPSettings.Name = "headingPIPSettings";
        headingPIPSettings.Padding = new Padding(0, 0, 0, 8);
        headingPIPSettings.SeperatorColor = SystemColors.ControlDark;
        headingPIPSettings.Size = new Size(275, 32);
        headingPIPSettings.TabIndex = 0;
        headingPIPSettings.TabStop = false;

        taskPaneNetworkSetup.Controls.Add(groupNetworkSetup);
        taskPaneNetworkSetup.Dock = DockStyle.Fill;
        taskPaneNetworkSetup.Location = new Point(0, 0);
        taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
        taskPaneNetworkSetup.Size = new Size(279, 822);
        taskPaneNetworkSetup.TabIndex = 26;
        taskPaneNetworkSetup.Visible = false;

        groupNetworkSetup.AutoScroll = true;
        groupNetworkSetup.Controls.Add(buttonApplyControl);
        groupNetworkSetup.Controls.Add(paramControlDHCP);
        groupNetworkSetup.Controls.Add(paramControlSubnet);
        groupNetworkSetup.Controls.Add(paramControlIP);
        groupNetworkSetup.Controls.Add(headingControlInterface);
        groupNetworkSetup.Controls.Add(buttonApplyLan);
        groupNetworkSetup.Controls.Add(paramLanDHCP);
        groupNetworkSetup.Controls.Add(paramLanSubnet);
        groupNetworkSetup.Controls.Add(paramLanIP);
        groupNetworkSetup.Controls.Add(headingLanInterface);
        groupNetworkSetup.Dock = DockStyle.Fill;
        groupNetworkSetup.Location = new Point(0, 0);
        groupNetworkSetup.Name = "groupNetworkSetup";
        groupNetworkSetup.Padding = new Padding(2, 9, 2, 2);
        groupNetworkSetup.Size = new Size(279, 822);
        groupNetworkSetup.TabIndex = 0;
        groupNetworkSetup.Tag = "";

        buttonApplyControl.BackColor = Color.Transparent;
        buttonApplyControl.ButtonAlignment = HorizontalAlignment.Right;
        buttonApplyControl.ButtonWidth = 98;
        buttonApplyControl.Caption = "Apply Settings";
        buttonApplyControl.Dock = DockStyle.Top;
        buttonApplyControl.Indent1 = 8;
        buttonApplyControl.Indent2 = 0;
        buttonApplyControl.Location = new Point(2, 281);
        buttonApplyControl.Name = "buttonApplyControl";
        buttonApplyControl.Size = new Size(275, 30);
        buttonApplyControl.TabIndex = 7;
        buttonApplyControl.Clicked += new EventHandler(buttonApplyControl_Clicked);

        paramControlDHCP.BackColor = Color.Transparent;
        paramControlDHCP.Caption = "Enable DHCP";
        paramControlDHCP.Dock = DockStyle.Top;
        paramControlDHCP.Indent1 = 15;
        paramControlDHCP.Indent2 = 0;
        paramControlDHCP.Location = new Point(2, 255);
        paramControlDHCP.Name = "paramControlDHCP";
        paramControlDHCP.Parameter = ProjectorCommand.ControlDHCP;
        paramControlDHCP.Size = new Size(275, 26);
        paramControlDHCP.TabIndex = 6;

        paramControlSubnet.BackColor = Color.Transparent;
        paramControlSubnet.Caption = "Subnet";
        paramControlSubnet.Dock = DockStyle.Top;
        paramControlSubnet.Indent1 = 12;
        paramControlSubnet.Indent2 = 109;
        paramControlSubnet.Location = new Point(2, 223);
        paramControlSubnet.Name = "paramControlSubnet";
        paramControlSubnet.Parameter = ProjectorCommand.ControlSubnet;
        paramControlSubnet.ReadOnly = false;
        paramControlSubnet.Size = new Size(275, 32);
        paramControlSubnet.TabIndex = 5;
        paramControlSubnet.TabStop = false;
        paramControlSubnet.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);

        paramControlIP.BackColor = Color.Transparent;
        paramControlIP.Caption = "IP Address";
        paramControlIP.Dock = DockStyle.Top;
        paramControlIP.Indent1 = 12;
        paramControlIP.Indent2 = 109;
        paramControlIP.Location = new Point(2, 196);
        paramControlIP.Name = "paramControlIP";
        paramControlIP.Parameter = ProjectorCommand.ControlIP;
        paramControlIP.ReadOnly = false;
        paramControlIP.Size = new Size(275, 27);
        paramControlIP.TabIndex = 4;
        paramControlIP.TabStop = false;
        paramControlIP.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);

        headingControlInterface.BackColor = Color.Transparent;
        headingControlInterface.Caption = "Control Interface";
        headingControlInterface.Dock = DockStyle.Top;
        headingControlInterface.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingControlInterface.Image = (Image)resourceManager.GetObject("headingControlInterface.Image");
        headingControlInterface.Indent1 = 1;
        headingControlInterface.Indent2 = 0;
        headingControlInterface.Location = new Point(2, 164);
        headingControlInterface.Name = "headingControlInterface";
        headingControlInterface.Padding = new Padding(0, 0, 0, 8);
        headingControlInterface.SeperatorColor = SystemColors.ControlDark;
        headingControlInterface.Size = new Size(275, 32);
        headingControlInterface.TabIndex = 17;
        headingControlInterface.TabStop = false;

        buttonApplyLan.BackColor = Color.Transparent;
        buttonApplyLan.ButtonAlignment = HorizontalAlignment.Right;
        buttonApplyLan.ButtonWidth = 98;
        buttonApplyLan.Caption = "Apply Settings";
        buttonApplyLan.Dock = DockStyle.Top;
        buttonApplyLan.Indent1 = 8;
        buttonApplyLan.Indent2 = 0;
        buttonApplyLan.Location = new Point(2, 126);
        buttonApplyLan.Name = "buttonApplyLan";
        buttonApplyLan.Size = new Size(275, 38);
        buttonApplyLan.TabIndex = 3;
        buttonApplyLan.Clicked += new EventHandler(buttonApplyLan_Clicked);

        paramLanDHCP.BackColor = Color.Transparent;
        paramLanDHCP.Caption = "Enable DHCP";
        paramLanDHCP.Dock = DockStyle.Top;
        paramLanDHCP.Indent1 = 15;
        paramLanDHCP.Indent2 = 0;
        paramLanDHCP.Location = new Point(2, 100);
        paramLanDHCP.Name = "paramLanDHCP";
        paramLanDHCP.Parameter = ProjectorCommand.LanDHCP;
        paramLanDHCP.Size = new Size(275, 26);
        paramLanDHCP.TabIndex = 2;

        paramLanSubnet.BackColor = Color.Transparent;
        paramLanSubnet.Caption = "Subnet";
        paramLanSubnet.Dock = DockStyle.Top;
        paramLanSubnet.Indent1 = 12;
        paramLanSubnet.Indent2 = 109;
        paramLanSubnet.Location = new Point(2, 68);
        paramLanSubnet.Name = "paramLanSubnet";
        paramLanSubnet.Parameter = ProjectorCommand.LanSubnet;
        paramLanSubnet.ReadOnly = false;
        paramLanSubnet.Size = new Size(275, 32);
        paramLanSubnet.TabIndex = 1;
        paramLanSubnet.TabStop = false;
        paramLanSubnet.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);

        paramLanIP.BackColor = Color.Transparent;
        paramLanIP.Caption = "IP Address";
        paramLanIP.Dock = DockStyle.Top;
        paramLanIP.Indent1 = 12;
        paramLanIP.Indent2 = 109;
        paramLanIP.Location = new Point(2, 41);
        paramLanIP.Name = "paramLanIP";
        paramLanIP.Parameter = ProjectorCommand.LanIP;
        paramLanIP.ReadOnly = false;
        paramLanIP.Size = new Size(275, 27);
        paramLanIP.TabIndex = 0;
        paramLanIP.TabStop = false;
        paramLanIP.TextFont = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);

        headingLanInterface.BackColor = Color.Transparent;
        headingLanInterface.Caption = "Lan Interface";
        headingLanInterface.Dock = DockStyle.Top;
        headingLanInterface.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        headingLanInterface.Image = (Image)resourceManager.GetObject("headingLanInterface.Image");
        headingLanInterface.Indent1 = 1;
        headingLanInterface.Indent2 = 0;
        headingLanInterface.Location = new Point(2, 9);
        headingLanInterface.Name = "headingLanInterface";
        headingLanInterface.Padding = new Padding(0, 0, 0, 8);
        headingLanInterface.SeperatorColor = SystemColors.ControlDark;
        headingLanInterface.Size = new Size(275, 32);
        headingLanInterface.TabIndex = 1;
        headingLanInterface.TabStop = false;

        taskPaneLens.Controls.Add(groupLens);
        taskPaneLens.Dock = DockStyle.Fill;
        taskPaneLens.Location = new Point(0, 0);
        taskPaneLens.Name = "taskPaneLens";
        taskPaneLens.Size = new Size(279, 822);
        taskPaneLens.TabIndex = 3;

        groupLens.AutoScroll = true;
        groupLens.Controls.Add(panelLensSaveRecall);
        groupLens.Controls.Add(headingLensSaveRecall);
        groupLens.Controls.Add(panelLensMove);
        groupLens.Controls.Add(headingLensMove);
        groupLens.Controls.Add(panelLensNudge);
        groupLens.Controls.Add(headingLensNudge);
        groupLens.Controls.Add(panelLensFocus);
        groupLens.Controls.Add(headingLensFocus);
        groupLens.Controls.Add(panelLensZoom);
        groupLens.Controls.Add(headingLensZoom);
        groupLens.Dock = DockStyle.Fill;
        groupLens.Location = new Point(0, 0);
        groupLens.Name = "groupLens";
        groupLens.Padding = new Padding(2, 9, 2, 2);
        groupLens.Size = new Size(279, 822);
        groupLens.TabIndex = 0;

        panelLensSaveRecall.Controls.Add(buttonLensCalibrate);
        panelLensSaveRecall.Controls.Add(buttonLensSettings);
        panelLensSaveRecall.Controls.Add(buttonLensRecall);
        panelLensSaveRecall.Controls.Add(buttonLensSave);
        panelLensSaveRecall.Controls.Add(nudLensMemory);
        panelLensSaveRecall.Controls.Add(labelSaveLens);
        panelLensSaveRecall.Dock = DockStyle.Top;
        panelLensSaveRecall.Location = new Point(2, 465);
        panelLensSaveRecall.Name = "panelLensSaveRecall";
        panelLensSaveRecall.Size = new Size(275, 109);
        panelLensSaveRecall.TabIndex = 9;

        buttonLensCalibrate.Image = (Image)resourceManager.GetObject("buttonLensCalibrate.Image");
        buttonLensCalibrate.ImageAlign = ContentAlignment.MiddleLeft;
        buttonLensCalibrate.Location = new Point(164, 73);
        buttonLensCalibrate.Name = "buttonLensCalibrate";
        buttonLensCalibrate.Size = new Size(98, 24);
        buttonLensCalibrate.TabIndex = 15;
        buttonLensCalibrate.Text = "Calibrate";
        buttonLensCalibrate.TextImageRelation = TextImageRelation.ImageBeforeText;
        buttonLensCalibrate.UseVisualStyleBackColor = true;
        buttonLensCalibrate.Click += new EventHandler(buttonLensCalibrate_Click);

        buttonLensSettings.Image = (Image)resourceManager.GetObject("buttonLensSettings.Image");
        buttonLensSettings.ImageAlign = ContentAlignment.MiddleLeft;
        buttonLensSettings.Location = new Point(164, 46);
        buttonLensSettings.Name = "buttonLensSettings";
        buttonLensSettings.Size = new Size(98, 24);
        buttonLensSettings.TabIndex = 14;
        buttonLensSettings.Text = "Settings";
        buttonLensSettings.TextImageRelation = TextImageRelation.ImageBeforeText;
        buttonLensSettings.UseVisualStyleBackColor = true;
        buttonLensSettings.Click += new EventHandler(buttonLensSettings_Click);

        buttonLensRecall.Image = (Image)resourceManager.GetObject("buttonLensRecall.Image");
        buttonLensRecall.ImageAlign = ContentAlignment.MiddleLeft;
        buttonLensRecall.Location = new Point(12, 73);
        buttonLensRecall.Name = "buttonLensRecall";
        buttonLensRecall.Size = new Size(98, 24);
        buttonLensRecall.TabIndex = 3;
        buttonLensRecall.Text = "Recall Lens";
        buttonLensRecall.TextImageRelation = TextImageRelation.ImageBeforeText;
        buttonLensRecall.UseVisualStyleBackColor = true;
        buttonLensRecall.Click += new EventHandler(buttonLensRecall_Click);

        buttonLensSave.Image = (Image)resourceManager.GetObject("buttonLensSave.Image");
        buttonLensSave.ImageAlign = ContentAlignment.MiddleLeft;
        buttonLensSave.Location = new Point(12, 46);
        buttonLensSave.Name = "buttonLensSave";
        buttonLensSave.Size = new Size(98, 24);
        buttonLensSave.TabIndex = 2;
        buttonLensSave.Text = "Save Lens";
        buttonLensSave.TextImageRelation = TextImageRelation.ImageBeforeText;
        buttonLensSave.UseVisualStyleBackColor = true;
        buttonLensSave.Click += new EventHandler(buttonLensSave_Click);
    }
}
