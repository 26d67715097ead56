/*
 * Lays out the projector task panes, binding each parameter control to a projector command and
 * wiring buttons and links to their click handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel; 
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.Titan3303DLandscape
{						
	/// <summary>
	/// The tasks page control.
	/// </summary>
	public partial class TasksControl : UserControl, ITasksControl
	{
		/// <summary>
		/// Children are added bottom-up because, with Top docking, the last-added control sits
		/// highest, so reordering the Add calls reorders the pane.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
			this.headingKeystone.Location = new System.Drawing.Point(2, 111);
			this.headingKeystone.Name = "headingKeystone";
			this.headingKeystone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingKeystone.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingKeystone.Size = new System.Drawing.Size(275, 32);
			this.headingKeystone.TabIndex = 41;
			this.headingKeystone.TabStop = false;
			// 
			// paramWarpMap
			// 
			this.paramWarpMap.BackColor = System.Drawing.Color.Transparent;
			this.paramWarpMap.Caption = "Warp map";
			this.paramWarpMap.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramWarpMap.Indent1 = 5;
			this.paramWarpMap.Indent2 = 117;
			this.paramWarpMap.Indent3 = 248;
			this.paramWarpMap.Location = new System.Drawing.Point(2, 68);
			this.paramWarpMap.Name = "paramWarpMap";
			this.paramWarpMap.Parameter = ProjectorCommand.WarpSlot;
			this.paramWarpMap.Size = new System.Drawing.Size(275, 43);
			this.paramWarpMap.TabIndex = 1;
			// 
			// paramWarpMode
			// 
			this.paramWarpMode.BackColor = System.Drawing.Color.Transparent;
			this.paramWarpMode.Caption = "Warp mode";
			this.paramWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramWarpMode.Indent1 = 5;
			this.paramWarpMode.Indent2 = 117;
			this.paramWarpMode.Indent3 = 248;
			this.paramWarpMode.Location = new System.Drawing.Point(2, 41);
			this.paramWarpMode.Name = "paramWarpMode";
			this.paramWarpMode.Parameter = ProjectorCommand.GeometryEngine;
			this.paramWarpMode.Size = new System.Drawing.Size(275, 27);
			this.paramWarpMode.TabIndex = 0;
			// 
			// headingWarpMode
			// 
			this.headingWarpMode.BackColor = System.Drawing.Color.Transparent;
			this.headingWarpMode.Caption = "Warp Settings";
			this.headingWarpMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingWarpMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingWarpMode.Image = ((System.Drawing.Image)(resources.GetObject("headingWarpMode.Image")));
			this.headingWarpMode.Indent1 = 3;
			this.headingWarpMode.Indent2 = 0;
			this.headingWarpMode.Location = new System.Drawing.Point(2, 9);
			this.headingWarpMode.Name = "headingWarpMode";
			this.headingWarpMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingWarpMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingWarpMode.Size = new System.Drawing.Size(275, 32);
			this.headingWarpMode.TabIndex = 39;
			this.headingWarpMode.TabStop = false;
			// 
			// taskPaneVideoFilters
			// 
			this.taskPaneVideoFilters.Controls.Add(this.groupVideoFilters);
			this.taskPaneVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneVideoFilters.Location = new System.Drawing.Point(0, 0);
			this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
			this.taskPaneVideoFilters.Size = new System.Drawing.Size(279, 822);
			this.taskPaneVideoFilters.TabIndex = 20;
			// 
			// groupVideoFilters
			// 
			this.groupVideoFilters.AutoScroll = true;
			this.groupVideoFilters.Controls.Add(this.paramCCS);
			this.groupVideoFilters.Controls.Add(this.paramMpegNR);
			this.groupVideoFilters.Controls.Add(this.paramRecursiveNR);
			this.groupVideoFilters.Controls.Add(this.headingNoiseReduction);
			this.groupVideoFilters.Controls.Add(this.paramChromaFilter);
			this.groupVideoFilters.Controls.Add(this.paramLumaFilter);
			this.groupVideoFilters.Controls.Add(this.paramSharpness);
			this.groupVideoFilters.Controls.Add(this.headingSharpness);
			this.groupVideoFilters.Controls.Add(this.paramDetail);
			this.groupVideoFilters.Controls.Add(this.headingDetail);
			this.groupVideoFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupVideoFilters.Location = new System.Drawing.Point(0, 0);
			this.groupVideoFilters.Name = "groupVideoFilters";
			this.groupVideoFilters.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupVideoFilters.Size = new System.Drawing.Size(279, 822);
			this.groupVideoFilters.TabIndex = 0;
			// 
			// paramCCS
			// 
			this.paramCCS.BackColor = System.Drawing.Color.Transparent;
			this.paramCCS.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramCCS.Indent1 = 17;
			this.paramCCS.Indent2 = 0;
			this.paramCCS.Location = new System.Drawing.Point(2, 369);
			this.paramCCS.Name = "paramCCS";
			this.paramCCS.Parameter = ProjectorCommand.CCSEnabled;
			this.paramCCS.Size = new System.Drawing.Size(275, 62);
			this.paramCCS.TabIndex = 6;
			// 
			// paramMpegNR
			// 
			this.paramMpegNR.BackColor = System.Drawing.Color.Transparent;
			this.paramMpegNR.Caption = "Mosquito NR";
			this.paramMpegNR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramMpegNR.Indent1 = 5;
			this.paramMpegNR.Indent2 = 130;
			this.paramMpegNR.Indent3 = 248;
			this.paramMpegNR.Location = new System.Drawing.Point(2, 329);
			this.paramMpegNR.Name = "paramMpegNR";
			this.paramMpegNR.Parameter = ProjectorCommand.MosquitoNR;
			this.paramMpegNR.Size = new System.Drawing.Size(275, 40);
			this.paramMpegNR.TabIndex = 5;
			// 
			// paramRecursiveNR
			// 
			this.paramRecursiveNR.BackColor = System.Drawing.Color.Transparent;
			this.paramRecursiveNR.Caption = "Recursive NR";
			this.paramRecursiveNR.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramRecursiveNR.Indent1 = 5;
			this.paramRecursiveNR.Indent2 = 130;
			this.paramRecursiveNR.Indent3 = 248;
			this.paramRecursiveNR.Location = new System.Drawing.Point(2, 302);
			this.paramRecursiveNR.Name = "paramRecursiveNR";
			this.paramRecursiveNR.Parameter = ProjectorCommand.RecursiveNR;
			this.paramRecursiveNR.Size = new System.Drawing.Size(275, 27);
			this.paramRecursiveNR.TabIndex = 4;
			// 
			// headingNoiseReduction
			// 
			this.headingNoiseReduction.BackColor = System.Drawing.Color.Transparent;
			this.headingNoiseReduction.Caption = "Noise Reduction";
			this.headingNoiseReduction.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingNoiseReduction.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingNoiseReduction.Image = ((System.Drawing.Image)(resources.GetObject("headingNoiseReduction.Image")));
			this.headingNoiseReduction.Indent1 = 3;
			this.headingNoiseReduction.Indent2 = 0;
			this.headingNoiseReduction.Location = new System.Drawing.Point(2, 263);
			this.headingNoiseReduction.Name = "headingNoiseReduction";
			this.headingNoiseReduction.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.headingNoiseReduction.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingNoiseReduction.Size = new System.Drawing.Size(275, 39);
			this.headingNoiseReduction.TabIndex = 29;
			this.headingNoiseReduction.TabStop = false;
			// 
			// paramChromaFilter
			// 
			this.paramChromaFilter.BackColor = System.Drawing.Color.Transparent;
			this.paramChromaFilter.Caption = "Chroma Sharpness";
			this.paramChromaFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramChromaFilter.Indent1 = 5;
			this.paramChromaFilter.Indent2 = 130;
			this.paramChromaFilter.Indent3 = 248;
			this.paramChromaFilter.Location = new System.Drawing.Point(2, 212);
			this.paramChromaFilter.Name = "paramChromaFilter";
			this.paramChromaFilter.Parameter = ProjectorCommand.ChromaSharpness;
			this.paramChromaFilter.Size = new System.Drawing.Size(275, 51);
			this.paramChromaFilter.TabIndex = 3;
			// 
			// paramLumaFilter
			// 
			this.paramLumaFilter.BackColor = System.Drawing.Color.Transparent;
			this.paramLumaFilter.Caption = "Luma Sharpness";
			this.paramLumaFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLumaFilter.Indent1 = 5;
			this.paramLumaFilter.Indent2 = 130;
			this.paramLumaFilter.Indent3 = 248;
			this.paramLumaFilter.Location = new System.Drawing.Point(2, 185);
			this.paramLumaFilter.Name = "paramLumaFilter";
			this.paramLumaFilter.Parameter = ProjectorCommand.LumaSharpness;
			this.paramLumaFilter.Size = new System.Drawing.Size(275, 27);
			this.paramLumaFilter.TabIndex = 2;
			// 
			// paramSharpness
			// 
			this.paramSharpness.BackColor = System.Drawing.Color.Transparent;
			this.paramSharpness.Caption = "Picture Sharpness";
			this.paramSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSharpness.Indent1 = 5;
			this.paramSharpness.Indent2 = 17;
			this.paramSharpness.Indent3 = 224;
			this.paramSharpness.Location = new System.Drawing.Point(2, 134);
			this.paramSharpness.Name = "paramSharpness";
			this.paramSharpness.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramSharpness.Parameter = ProjectorCommand.Sharpness;
			this.paramSharpness.Size = new System.Drawing.Size(275, 51);
			this.paramSharpness.TabIndex = 1;
			// 
			// headingSharpness
			// 
			this.headingSharpness.BackColor = System.Drawing.Color.Transparent;
			this.headingSharpness.Caption = "Sharpness Filters";
			this.headingSharpness.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSharpness.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingSharpness.Image = ((System.Drawing.Image)(resources.GetObject("headingSharpness.Image")));
			this.headingSharpness.Indent1 = 3;
			this.headingSharpness.Indent2 = 0;
			this.headingSharpness.Location = new System.Drawing.Point(2, 94);
			this.headingSharpness.Name = "headingSharpness";
			this.headingSharpness.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.headingSharpness.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSharpness.Size = new System.Drawing.Size(275, 40);
			this.headingSharpness.TabIndex = 24;
			this.headingSharpness.TabStop = false;
			// 
			// paramDetail
			// 
			this.paramDetail.BackColor = System.Drawing.Color.Transparent;
			this.paramDetail.Caption = "Detail Level";
			this.paramDetail.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramDetail.Indent1 = 5;
			this.paramDetail.Indent2 = 17;
			this.paramDetail.Indent3 = 224;
			this.paramDetail.Location = new System.Drawing.Point(2, 41);
			this.paramDetail.Name = "paramDetail";
			this.paramDetail.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramDetail.Parameter = ProjectorCommand.Detail;
			this.paramDetail.Size = new System.Drawing.Size(275, 53);
			this.paramDetail.TabIndex = 0;
			// 
			// headingDetail
			// 
			this.headingDetail.BackColor = System.Drawing.Color.Transparent;
			this.headingDetail.Caption = "Detail Enhancement";
			this.headingDetail.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingDetail.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingDetail.Image = ((System.Drawing.Image)(resources.GetObject("headingDetail.Image")));
			this.headingDetail.Indent1 = 3;
			this.headingDetail.Indent2 = 0;
			this.headingDetail.Location = new System.Drawing.Point(2, 9);
			this.headingDetail.Name = "headingDetail";
			this.headingDetail.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingDetail.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingDetail.Size = new System.Drawing.Size(275, 32);
			this.headingDetail.TabIndex = 16;
			this.headingDetail.TabStop = false;
			// 
			// taskPaneVGASetup
			// 
			this.taskPaneVGASetup.Controls.Add(this.groupVGASetup);
			this.taskPaneVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneVGASetup.Location = new System.Drawing.Point(0, 0);
			this.taskPaneVGASetup.Name = "taskPaneVGASetup";
			this.taskPaneVGASetup.Size = new System.Drawing.Size(279, 822);
			this.taskPaneVGASetup.TabIndex = 17;
			// 
			// groupVGASetup
			// 
			this.groupVGASetup.AutoScroll = true;
			this.groupVGASetup.Controls.Add(this.buttonAutoVGA);
			this.groupVGASetup.Controls.Add(this.paramHSamples);
			this.groupVGASetup.Controls.Add(this.paramVGAPhase);
			this.groupVGASetup.Controls.Add(this.headingVGASetup);
			this.groupVGASetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupVGASetup.Location = new System.Drawing.Point(0, 0);
			this.groupVGASetup.Name = "groupVGASetup";
			this.groupVGASetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupVGASetup.Size = new System.Drawing.Size(279, 822);
			this.groupVGASetup.TabIndex = 0;
			// 
			// buttonAutoVGA
			// 
			this.buttonAutoVGA.BackColor = System.Drawing.Color.Transparent;
			this.buttonAutoVGA.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.buttonAutoVGA.ButtonWidth = 78;
			this.buttonAutoVGA.Caption = "Auto Setup";
			this.buttonAutoVGA.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonAutoVGA.Indent1 = 17;
			this.buttonAutoVGA.Indent2 = 0;
			this.buttonAutoVGA.Location = new System.Drawing.Point(2, 132);
			this.buttonAutoVGA.Name = "buttonAutoVGA";
			this.buttonAutoVGA.Size = new System.Drawing.Size(275, 55);
			this.buttonAutoVGA.TabIndex = 2;
			this.buttonAutoVGA.Clicked += new System.EventHandler(this.buttonAutoVGA_Clicked);
			// 
			// paramHSamples
			// 
			this.paramHSamples.BackColor = System.Drawing.Color.Transparent;
			this.paramHSamples.Caption = "Total H Samples";
			this.paramHSamples.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHSamples.Indent1 = 5;
			this.paramHSamples.Indent2 = 24;
			this.paramHSamples.Indent3 = 214;
			this.paramHSamples.Location = new System.Drawing.Point(2, 83);
			this.paramHSamples.Name = "paramHSamples";
			this.paramHSamples.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramHSamples.Parameter = ProjectorCommand.VGASamples;
			this.paramHSamples.Size = new System.Drawing.Size(275, 49);
			this.paramHSamples.TabIndex = 1;
			// 
			// paramVGAPhase
			// 
			this.paramVGAPhase.BackColor = System.Drawing.Color.Transparent;
			this.paramVGAPhase.Caption = "Phase";
			this.paramVGAPhase.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVGAPhase.Indent1 = 5;
			this.paramVGAPhase.Indent2 = 24;
			this.paramVGAPhase.Indent3 = 214;
			this.paramVGAPhase.Location = new System.Drawing.Point(2, 41);
			this.paramVGAPhase.Name = "paramVGAPhase";
			this.paramVGAPhase.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramVGAPhase.Parameter = ProjectorCommand.VGAPhase;
			this.paramVGAPhase.Size = new System.Drawing.Size(275, 42);
			this.paramVGAPhase.TabIndex = 0;
			// 
			// headingVGASetup
			// 
			this.headingVGASetup.BackColor = System.Drawing.Color.Transparent;
			this.headingVGASetup.Caption = "VGA Setup";
			this.headingVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingVGASetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("headingVGASetup.Image")));
			this.headingVGASetup.Indent1 = 3;
			this.headingVGASetup.Indent2 = 0;
			this.headingVGASetup.Location = new System.Drawing.Point(2, 9);
			this.headingVGASetup.Name = "headingVGASetup";
			this.headingVGASetup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingVGASetup.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingVGASetup.Size = new System.Drawing.Size(275, 32);
			this.headingVGASetup.TabIndex = 20;
			this.headingVGASetup.TabStop = false;
			// 
			// taskPaneSizePos
			// 
			this.taskPaneSizePos.Controls.Add(this.groupSizePos);
			this.taskPaneSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSizePos.Location = new System.Drawing.Point(0, 0);
			this.taskPaneSizePos.Name = "taskPaneSizePos";
			this.taskPaneSizePos.Size = new System.Drawing.Size(279, 822);
			this.taskPaneSizePos.TabIndex = 23;
			this.taskPaneSizePos.Visible = false;
			// 
			// groupSizePos
			// 
			this.groupSizePos.AutoScroll = true;
			this.groupSizePos.Controls.Add(this.paramVSize);
			this.groupSizePos.Controls.Add(this.paramHSize);
			this.groupSizePos.Controls.Add(this.paramAspectLock);
			this.groupSizePos.Controls.Add(this.paramVPos);
			this.groupSizePos.Controls.Add(this.paramHPos);
			this.groupSizePos.Controls.Add(this.paramSizePosScope);
			this.groupSizePos.Controls.Add(this.paramSizePosEnable);
			this.groupSizePos.Controls.Add(this.headingGeometryPos);
			this.groupSizePos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSizePos.Location = new System.Drawing.Point(0, 0);
			this.groupSizePos.Name = "groupSizePos";
			this.groupSizePos.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupSizePos.Size = new System.Drawing.Size(279, 822);
			this.groupSizePos.TabIndex = 0;
			// 
			// paramVSize
			// 
			this.paramVSize.BackColor = System.Drawing.Color.Transparent;
			this.paramVSize.Caption = "V-Size";
			this.paramVSize.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVSize.Indent1 = 5;
			this.paramVSize.Indent2 = 17;
			this.paramVSize.Indent3 = 215;
			this.paramVSize.Location = new System.Drawing.Point(2, 276);
			this.paramVSize.Name = "paramVSize";
			this.paramVSize.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramVSize.Parameter = ProjectorCommand.VSize;
			this.paramVSize.Size = new System.Drawing.Size(275, 51);
			this.paramVSize.TabIndex = 19;
			// 
			// paramHSize
			// 
			this.paramHSize.BackColor = System.Drawing.Color.Transparent;
			this.paramHSize.Caption = "H-Size";
			this.paramHSize.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHSize.Indent1 = 5;
			this.paramHSize.Indent2 = 17;
			this.paramHSize.Indent3 = 215;
			this.paramHSize.Location = new System.Drawing.Point(2, 232);
			this.paramHSize.Name = "paramHSize";
			this.paramHSize.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramHSize.Parameter = ProjectorCommand.HSize;
			this.paramHSize.Size = new System.Drawing.Size(275, 44);
			this.paramHSize.TabIndex = 18;
			// 
			// paramAspectLock
			// 
			this.paramAspectLock.BackColor = System.Drawing.Color.Transparent;
			this.paramAspectLock.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramAspectLock.Indent1 = 17;
			this.paramAspectLock.Indent2 = 0;
			this.paramAspectLock.Location = new System.Drawing.Point(2, 203);
			this.paramAspectLock.Name = "paramAspectLock";
			this.paramAspectLock.Parameter = ProjectorCommand.SizePosAspectLock;
			this.paramAspectLock.Size = new System.Drawing.Size(275, 29);
			this.paramAspectLock.TabIndex = 20;
			// 
			// paramVPos
			// 
			this.paramVPos.BackColor = System.Drawing.Color.Transparent;
			this.paramVPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramVPos.Indent1 = 5;
			this.paramVPos.Indent2 = 17;
			this.paramVPos.Indent3 = 215;
			this.paramVPos.Location = new System.Drawing.Point(2, 151);
			this.paramVPos.Name = "paramVPos";
			this.paramVPos.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramVPos.Parameter = ProjectorCommand.VPosition;
			this.paramVPos.Size = new System.Drawing.Size(275, 52);
			this.paramVPos.TabIndex = 17;
			// 
			// paramHPos
			// 
			this.paramHPos.BackColor = System.Drawing.Color.Transparent;
			this.paramHPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramHPos.Indent1 = 5;
			this.paramHPos.Indent2 = 17;
			this.paramHPos.Indent3 = 215;
			this.paramHPos.Location = new System.Drawing.Point(2, 109);
			this.paramHPos.Name = "paramHPos";
			this.paramHPos.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramHPos.Parameter = ProjectorCommand.HPosition;
			this.paramHPos.Size = new System.Drawing.Size(275, 42);
			this.paramHPos.TabIndex = 16;
			// 
			// paramSizePosScope
			// 
			this.paramSizePosScope.BackColor = System.Drawing.Color.Transparent;
			this.paramSizePosScope.Caption = "Mode Setting";
			this.paramSizePosScope.DisplayNames = new string[] {
        "Global",
        "PerMode"};
			this.paramSizePosScope.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSizePosScope.Enabled = false;
			this.paramSizePosScope.Indent1 = 5;
			this.paramSizePosScope.Indent2 = 122;
			this.paramSizePosScope.Indent3 = 0;
			this.paramSizePosScope.Location = new System.Drawing.Point(2, 65);
			this.paramSizePosScope.Name = "paramSizePosScope";
			this.paramSizePosScope.Parameter = ProjectorCommand.SizePosScope;
			this.paramSizePosScope.Size = new System.Drawing.Size(275, 44);
			this.paramSizePosScope.TabIndex = 17;
			// 
			// paramSizePosEnable
			// 
			this.paramSizePosEnable.BackColor = System.Drawing.Color.Transparent;
			this.paramSizePosEnable.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSizePosEnable.Indent1 = 17;
			this.paramSizePosEnable.Indent2 = 0;
			this.paramSizePosEnable.Location = new System.Drawing.Point(2, 43);
			this.paramSizePosEnable.Name = "paramSizePosEnable";
			this.paramSizePosEnable.Parameter = ProjectorCommand.SizePosEnable;
			this.paramSizePosEnable.Size = new System.Drawing.Size(275, 22);
			this.paramSizePosEnable.TabIndex = 16;
			// 
			// headingGeometryPos
			// 
			this.headingGeometryPos.BackColor = System.Drawing.Color.Transparent;
			this.headingGeometryPos.Caption = "Size and Position";
			this.headingGeometryPos.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingGeometryPos.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingGeometryPos.Image = ((System.Drawing.Image)(resources.GetObject("headingGeometryPos.Image")));
			this.headingGeometryPos.Indent1 = 3;
			this.headingGeometryPos.Indent2 = 0;
			this.headingGeometryPos.Location = new System.Drawing.Point(2, 9);
			this.headingGeometryPos.Name = "headingGeometryPos";
			this.headingGeometryPos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
			this.headingGeometryPos.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingGeometryPos.Size = new System.Drawing.Size(275, 34);
			this.headingGeometryPos.TabIndex = 15;
			this.headingGeometryPos.TabStop = false;
			// 
			// taskPaneSetup
			// 
			this.taskPaneSetup.Controls.Add(this.groupSetup);
			this.taskPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneSetup.Location = new System.Drawing.Point(0, 0);
			this.taskPaneSetup.Name = "taskPaneSetup";
			this.taskPaneSetup.Size = new System.Drawing.Size(279, 822);
			this.taskPaneSetup.TabIndex = 22;
			// 
			// groupSetup
			// 
			this.groupSetup.AutoScroll = true;
			this.groupSetup.Controls.Add(this.linkSetupInputConfig);
			this.groupSetup.Controls.Add(this.linkSetupNetwork);
			this.groupSetup.Controls.Add(this.linkSetupVGA);
			this.groupSetup.Controls.Add(this.headingSetupFurther);
			this.groupSetup.Controls.Add(this.buttonResetDefaults);
			this.groupSetup.Controls.Add(this.headingFactoryDefaults);
			this.groupSetup.Controls.Add(this.paramIRAddress);
			this.groupSetup.Controls.Add(this.headingRCUAddress);
			this.groupSetup.Controls.Add(this.paramPicMute);
			this.groupSetup.Controls.Add(this.paramPower);
			this.groupSetup.Controls.Add(this.paramSystemConfig);
			this.groupSetup.Controls.Add(this.headingSystem);
			this.groupSetup.Controls.Add(this.paramSetupDisplayMode);
			this.groupSetup.Controls.Add(this.paramSetupOrientation);
			this.groupSetup.Controls.Add(this.headingSetupConfig);
			this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSetup.Location = new System.Drawing.Point(0, 0);
			this.groupSetup.Name = "groupSetup";
			this.groupSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupSetup.Size = new System.Drawing.Size(279, 822);
			this.groupSetup.TabIndex = 0;
			// 
			// linkSetupInputConfig
			// 
			this.linkSetupInputConfig.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupInputConfig.Caption = "Input Configuration";
			this.linkSetupInputConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupInputConfig.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupInputConfig.Image")));
			this.linkSetupInputConfig.Indent1 = 17;
			this.linkSetupInputConfig.Indent2 = 0;
			this.linkSetupInputConfig.Location = new System.Drawing.Point(2, 496);
			this.linkSetupInputConfig.Name = "linkSetupInputConfig";
			this.linkSetupInputConfig.Size = new System.Drawing.Size(275, 61);
			this.linkSetupInputConfig.TabIndex = 6;
			this.linkSetupInputConfig.Clicked += new System.EventHandler(this.linkSetupInputConfig_Clicked);
			// 
			// linkSetupNetwork
			// 
			this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupNetwork.Caption = "Network Setup";
			this.linkSetupNetwork.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupNetwork.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupNetwork.Image")));
			this.linkSetupNetwork.Indent1 = 17;
			this.linkSetupNetwork.Indent2 = 0;
			this.linkSetupNetwork.Location = new System.Drawing.Point(2, 474);
			this.linkSetupNetwork.Name = "linkSetupNetwork";
			this.linkSetupNetwork.Size = new System.Drawing.Size(275, 22);
			this.linkSetupNetwork.TabIndex = 9;
			this.linkSetupNetwork.Clicked += new System.EventHandler(this.linkSetupNetwork_Clicked);
			// 
			// linkSetupVGA
			// 
			this.linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
			this.linkSetupVGA.Caption = "VGA Setup";
			this.linkSetupVGA.Dock = System.Windows.Forms.DockStyle.Top;
			this.linkSetupVGA.Image = ((System.Drawing.Image)(resources.GetObject("linkSetupVGA.Image")));
			this.linkSetupVGA.Indent1 = 17;
			this.linkSetupVGA.Indent2 = 0;
			this.linkSetupVGA.Location = new System.Drawing.Point(2, 452);
			this.linkSetupVGA.Name = "linkSetupVGA";
			this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
			this.linkSetupVGA.TabIndex = 5;
			this.linkSetupVGA.Clicked += new System.EventHandler(this.linkSetupVGA_Clicked);
			// 
			// headingSetupFurther
			// 
			this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
			this.headingSetupFurther.Caption = "Further Setup";
			this.headingSetupFurther.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingSetupFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupFurther.Image")));
			this.headingSetupFurther.Indent1 = 3;
			this.headingSetupFurther.Indent2 = 0;
			this.headingSetupFurther.Location = new System.Drawing.Point(2, 420);
			this.headingSetupFurther.Name = "headingSetupFurther";
			this.headingSetupFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingSetupFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSetupFurther.Size = new System.Drawing.Size(275, 32);
			this.headingSetupFurther.TabIndex = 3;
			this.headingSetupFurther.TabStop = false;
			// 
			// buttonResetDefaults
			// 
			this.buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
			this.buttonResetDefaults.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.buttonResetDefaults.ButtonWidth = 90;
			this.buttonResetDefaults.Caption = "Reset Defaults";
			this.buttonResetDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonResetDefaults.Indent1 = 17;
			this.buttonResetDefaults.Indent2 = 0;
			this.buttonResetDefaults.Location = new System.Drawing.Point(2, 374);
			this.buttonResetDefaults.Name = "buttonResetDefaults";
			this.buttonResetDefaults.Size = new System.Drawing.Size(275, 46);
			this.buttonResetDefaults.TabIndex = 8;
			this.buttonResetDefaults.Clicked += new System.EventHandler(this.buttonResetDefaults_Clicked);
			// 
			// headingFactoryDefaults
			// 
			this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
			this.headingFactoryDefaults.Caption = "Factory Defaults";
			this.headingFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingFactoryDefaults.Image = ((System.Drawing.Image)(resources.GetObject("headingFactoryDefaults.Image")));
			this.headingFactoryDefaults.Indent1 = 3;
			this.headingFactoryDefaults.Indent2 = 0;
			this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 342);
			this.headingFactoryDefaults.Name = "headingFactoryDefaults";
			this.headingFactoryDefaults.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingFactoryDefaults.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
			this.headingFactoryDefaults.TabIndex = 7;
			// 
			// paramIRAddress
			// 
			this.paramIRAddress.BackColor = System.Drawing.Color.Transparent;
			this.paramIRAddress.Caption = "Address";
			this.paramIRAddress.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramIRAddress.Indent1 = 5;
			this.paramIRAddress.Indent2 = 17;
			this.paramIRAddress.Indent3 = 225;
			this.paramIRAddress.Location = new System.Drawing.Point(2, 286);
			this.paramIRAddress.Name = "paramIRAddress";
			this.paramIRAddress.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramIRAddress.Parameter = ProjectorCommand.IRAddress;
			this.paramIRAddress.Size = new System.Drawing.Size(275, 56);
			this.paramIRAddress.TabIndex = 18;
			// 
			// headingRCUAddress
			// 
			this.headingRCUAddress.BackColor = System.Drawing.Color.Transparent;
			this.headingRCUAddress.Caption = "IR Remote";
			this.headingRCUAddress.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingRCUAddress.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingRCUAddress.Image = ((System.Drawing.Image)(resources.GetObject("headingRCUAddress.Image")));
			this.headingRCUAddress.Indent1 = 3;
			this.headingRCUAddress.Indent2 = 0;
			this.headingRCUAddress.Location = new System.Drawing.Point(2, 254);
			this.headingRCUAddress.Name = "headingRCUAddress";
			this.headingRCUAddress.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingRCUAddress.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingRCUAddress.Size = new System.Drawing.Size(275, 32);
			this.headingRCUAddress.TabIndex = 19;
			// 
			// paramPicMute
			// 
			this.paramPicMute.BackColor = System.Drawing.Color.Transparent;
			this.paramPicMute.Caption = " Picture Mute";
			this.paramPicMute.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPicMute.Image = ((System.Drawing.Image)(resources.GetObject("paramPicMute.Image")));
			this.paramPicMute.Indent1 = 17;
			this.paramPicMute.Indent2 = 0;
			this.paramPicMute.Location = new System.Drawing.Point(2, 212);
			this.paramPicMute.Name = "paramPicMute";
			this.paramPicMute.Parameter = ProjectorCommand.Shutter;
			this.paramPicMute.Size = new System.Drawing.Size(275, 42);
			this.paramPicMute.TabIndex = 4;
			// 
			// paramPower
			// 
			this.paramPower.BackColor = System.Drawing.Color.Transparent;
			this.paramPower.Caption = " Power On";
			this.paramPower.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPower.Image = ((System.Drawing.Image)(resources.GetObject("paramPower.Image")));
			this.paramPower.Indent1 = 17;
			this.paramPower.Indent2 = 0;
			this.paramPower.Location = new System.Drawing.Point(2, 193);
			this.paramPower.Name = "paramPower";
			this.paramPower.Parameter = ProjectorCommand.Power;
			this.paramPower.Size = new System.Drawing.Size(275, 19);
			this.paramPower.TabIndex = 3;
			// 
			// paramSystemConfig
			// 
			this.paramSystemConfig.BackColor = System.Drawing.Color.Transparent;
			this.paramSystemConfig.Caption = "Configuration";
			this.paramSystemConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSystemConfig.Indent1 = 5;
			this.paramSystemConfig.Indent2 = 118;
			this.paramSystemConfig.Indent3 = 0;
			this.paramSystemConfig.Location = new System.Drawing.Point(2, 148);
			this.paramSystemConfig.Name = "paramSystemConfig";
			this.paramSystemConfig.Parameter = ProjectorCommand.SystemConfig;
			this.paramSystemConfig.Size = new System.Drawing.Size(275, 45);
			this.paramSystemConfig.TabIndex = 2;
			// 
			// headingSystem
			// 
			this.headingSystem.BackColor = System.Drawing.Color.Transparent;
			this.headingSystem.Caption = "System";
			this.headingSystem.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSystem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingSystem.Image = ((System.Drawing.Image)(resources.GetObject("headingSystem.Image")));
			this.headingSystem.Indent1 = 3;
			this.headingSystem.Indent2 = 0;
			this.headingSystem.Location = new System.Drawing.Point(2, 116);
			this.headingSystem.Name = "headingSystem";
			this.headingSystem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.headingSystem.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSystem.Size = new System.Drawing.Size(275, 32);
			this.headingSystem.TabIndex = 6;
			this.headingSystem.TabStop = false;
			// 
			// paramSetupDisplayMode
			// 
			this.paramSetupDisplayMode.BackColor = System.Drawing.Color.Transparent;
			this.paramSetupDisplayMode.Caption = "Latency";
			this.paramSetupDisplayMode.DisplayNames = new string[] {
        "Lowest",
        "Best Video"};
			this.paramSetupDisplayMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSetupDisplayMode.Indent1 = 5;
			this.paramSetupDisplayMode.Indent2 = 118;
			this.paramSetupDisplayMode.Indent3 = 248;
			this.paramSetupDisplayMode.Location = new System.Drawing.Point(2, 68);
			this.paramSetupDisplayMode.Name = "paramSetupDisplayMode";
			this.paramSetupDisplayMode.Parameter = ProjectorCommand.Latency;
			this.paramSetupDisplayMode.Size = new System.Drawing.Size(275, 48);
			this.paramSetupDisplayMode.TabIndex = 1;
			// 
			// paramSetupOrientation
			// 
			this.paramSetupOrientation.BackColor = System.Drawing.Color.Transparent;
			this.paramSetupOrientation.Caption = "Orientation";
			this.paramSetupOrientation.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramSetupOrientation.Indent1 = 5;
			this.paramSetupOrientation.Indent2 = 118;
			this.paramSetupOrientation.Indent3 = 248;
			this.paramSetupOrientation.Location = new System.Drawing.Point(2, 41);
			this.paramSetupOrientation.Name = "paramSetupOrientation";
			this.paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
			this.paramSetupOrientation.Size = new System.Drawing.Size(275, 27);
			this.paramSetupOrientation.TabIndex = 0;
			// 
			// headingSetupConfig
			// 
			this.headingSetupConfig.BackColor = System.Drawing.Color.Transparent;
			this.headingSetupConfig.Caption = "Setup";
			this.headingSetupConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingSetupConfig.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingSetupConfig.Image = ((System.Drawing.Image)(resources.GetObject("headingSetupConfig.Image")));
			this.headingSetupConfig.Indent1 = 3;
			this.headingSetupConfig.Indent2 = 0;
			this.headingSetupConfig.Location = new System.Drawing.Point(2, 9);
			this.headingSetupConfig.Name = "headingSetupConfig";
			this.headingSetupConfig.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingSetupConfig.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingSetupConfig.Size = new System.Drawing.Size(275, 32);
			this.headingSetupConfig.TabIndex = 0;
			this.headingSetupConfig.TabStop = false;
			// 
			// taskPanePIP
			// 
			this.taskPanePIP.Controls.Add(this.groupPIP);
			this.taskPanePIP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPanePIP.Location = new System.Drawing.Point(0, 0);
			this.taskPanePIP.Name = "taskPanePIP";
			this.taskPanePIP.Size = new System.Drawing.Size(279, 822);
			this.taskPanePIP.TabIndex = 5;
			// 
			// groupPIP
			// 
			this.groupPIP.AutoScroll = true;
			this.groupPIP.Controls.Add(this.paramPIPCustomVPosition);
			this.groupPIP.Controls.Add(this.paramPIPCustomHPosition);
			this.groupPIP.Controls.Add(this.headingPIPCustomPosition);
			this.groupPIP.Controls.Add(this.paramPIPPosition);
			this.groupPIP.Controls.Add(this.paramPIPSize);
			this.groupPIP.Controls.Add(this.headingPipSizePosition);
			this.groupPIP.Controls.Add(this.paramPIPInput);
			this.groupPIP.Controls.Add(this.paramPIPMode);
			this.groupPIP.Controls.Add(this.headingPIPSettings);
			this.groupPIP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPIP.Location = new System.Drawing.Point(0, 0);
			this.groupPIP.Name = "groupPIP";
			this.groupPIP.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupPIP.Size = new System.Drawing.Size(279, 822);
			this.groupPIP.TabIndex = 0;
			// 
			// paramPIPCustomVPosition
			// 
			this.paramPIPCustomVPosition.BackColor = System.Drawing.Color.Transparent;
			this.paramPIPCustomVPosition.Caption = "V-Position";
			this.paramPIPCustomVPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPCustomVPosition.Indent1 = 5;
			this.paramPIPCustomVPosition.Indent2 = 17;
			this.paramPIPCustomVPosition.Indent3 = 224;
			this.paramPIPCustomVPosition.Location = new System.Drawing.Point(2, 303);
			this.paramPIPCustomVPosition.Name = "paramPIPCustomVPosition";
			this.paramPIPCustomVPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramPIPCustomVPosition.Parameter = ProjectorCommand.PipVPosition;
			this.paramPIPCustomVPosition.Size = new System.Drawing.Size(275, 60);
			this.paramPIPCustomVPosition.TabIndex = 5;
			// 
			// paramPIPCustomHPosition
			// 
			this.paramPIPCustomHPosition.BackColor = System.Drawing.Color.Transparent;
			this.paramPIPCustomHPosition.Caption = "H-Position";
			this.paramPIPCustomHPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPCustomHPosition.Indent1 = 5;
			this.paramPIPCustomHPosition.Indent2 = 17;
			this.paramPIPCustomHPosition.Indent3 = 224;
			this.paramPIPCustomHPosition.Location = new System.Drawing.Point(2, 259);
			this.paramPIPCustomHPosition.Name = "paramPIPCustomHPosition";
			this.paramPIPCustomHPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.paramPIPCustomHPosition.Parameter = ProjectorCommand.PipHPosition;
			this.paramPIPCustomHPosition.Size = new System.Drawing.Size(275, 44);
			this.paramPIPCustomHPosition.TabIndex = 4;
			// 
			// headingPIPCustomPosition
			// 
			this.headingPIPCustomPosition.BackColor = System.Drawing.Color.Transparent;
			this.headingPIPCustomPosition.Caption = "PIP Custom Position";
			this.headingPIPCustomPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPIPCustomPosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingPIPCustomPosition.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPCustomPosition.Image")));
			this.headingPIPCustomPosition.Indent1 = 3;
			this.headingPIPCustomPosition.Indent2 = 0;
			this.headingPIPCustomPosition.Location = new System.Drawing.Point(2, 227);
			this.headingPIPCustomPosition.Name = "headingPIPCustomPosition";
			this.headingPIPCustomPosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingPIPCustomPosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPIPCustomPosition.Size = new System.Drawing.Size(275, 32);
			this.headingPIPCustomPosition.TabIndex = 6;
			this.headingPIPCustomPosition.TabStop = false;
			// 
			// paramPIPPosition
			// 
			this.paramPIPPosition.BackColor = System.Drawing.Color.Transparent;
			this.paramPIPPosition.Caption = "Position";
			this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPPosition.Indent1 = 5;
			this.paramPIPPosition.Indent2 = 109;
			this.paramPIPPosition.Indent3 = 248;
			this.paramPIPPosition.Location = new System.Drawing.Point(2, 177);
			this.paramPIPPosition.Name = "paramPIPPosition";
			this.paramPIPPosition.Parameter = ProjectorCommand.PipPosition;
			this.paramPIPPosition.Size = new System.Drawing.Size(275, 50);
			this.paramPIPPosition.TabIndex = 3;
			// 
			// paramPIPSize
			// 
			this.paramPIPSize.BackColor = System.Drawing.Color.Transparent;
			this.paramPIPSize.Caption = "Size";
			this.paramPIPSize.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPSize.Indent1 = 5;
			this.paramPIPSize.Indent2 = 109;
			this.paramPIPSize.Indent3 = 248;
			this.paramPIPSize.Location = new System.Drawing.Point(2, 150);
			this.paramPIPSize.Name = "paramPIPSize";
			this.paramPIPSize.Parameter = ProjectorCommand.PipSize;
			this.paramPIPSize.Size = new System.Drawing.Size(275, 27);
			this.paramPIPSize.TabIndex = 2;
			// 
			// headingPipSizePosition
			// 
			this.headingPipSizePosition.BackColor = System.Drawing.Color.Transparent;
			this.headingPipSizePosition.Caption = "PIP Size and Position";
			this.headingPipSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPipSizePosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingPipSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("headingPipSizePosition.Image")));
			this.headingPipSizePosition.Indent1 = 3;
			this.headingPipSizePosition.Indent2 = 0;
			this.headingPipSizePosition.Location = new System.Drawing.Point(2, 118);
			this.headingPipSizePosition.Name = "headingPipSizePosition";
			this.headingPipSizePosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingPipSizePosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPipSizePosition.Size = new System.Drawing.Size(275, 32);
			this.headingPipSizePosition.TabIndex = 3;
			this.headingPipSizePosition.TabStop = false;
			// 
			// paramPIPInput
			// 
			this.paramPIPInput.BackColor = System.Drawing.Color.Transparent;
			this.paramPIPInput.Caption = "Input source";
			this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPInput.Indent1 = 5;
			this.paramPIPInput.Indent2 = 109;
			this.paramPIPInput.Indent3 = 248;
			this.paramPIPInput.Location = new System.Drawing.Point(2, 68);
			this.paramPIPInput.Name = "paramPIPInput";
			this.paramPIPInput.Parameter = ProjectorCommand.PipInput;
			this.paramPIPInput.Size = new System.Drawing.Size(275, 50);
			this.paramPIPInput.TabIndex = 1;
			// 
			// paramPIPMode
			// 
			this.paramPIPMode.BackColor = System.Drawing.Color.Transparent;
			this.paramPIPMode.Caption = "Mode";
			this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramPIPMode.Indent1 = 5;
			this.paramPIPMode.Indent2 = 109;
			this.paramPIPMode.Indent3 = 248;
			this.paramPIPMode.Location = new System.Drawing.Point(2, 41);
			this.paramPIPMode.Name = "paramPIPMode";
			this.paramPIPMode.Parameter = ProjectorCommand.PipMode;
			this.paramPIPMode.Size = new System.Drawing.Size(275, 27);
			this.paramPIPMode.TabIndex = 0;
			// 
			// headingPIPSettings
			// 
			this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
			this.headingPIPSettings.Caption = "PIP Settings";
			this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingPIPSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPSettings.Image")));
			this.headingPIPSettings.Indent1 = 3;
			this.headingPIPSettings.Indent2 = 0;
			this.headingPIPSettings.Location = new System.Drawing.Point(2, 9);
			this.headingPIPSettings.Name = "headingPIPSettings";
			this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingPIPSettings.Size = new System.Drawing.Size(275, 32);
			this.headingPIPSettings.TabIndex = 0;
			this.headingPIPSettings.TabStop = false;
			// 
			// taskPaneNetworkSetup
			// 
			this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
			this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
			this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
			this.taskPaneNetworkSetup.Size = new System.Drawing.Size(279, 822);
			this.taskPaneNetworkSetup.TabIndex = 26;
			this.taskPaneNetworkSetup.Visible = false;
			// 
			// groupNetworkSetup
			// 
			this.groupNetworkSetup.AutoScroll = true;
			this.groupNetworkSetup.Controls.Add(this.buttonApplyControl);
			this.groupNetworkSetup.Controls.Add(this.paramControlDHCP);
			this.groupNetworkSetup.Controls.Add(this.paramControlSubnet);
			this.groupNetworkSetup.Controls.Add(this.paramControlIP);
			this.groupNetworkSetup.Controls.Add(this.headingControlInterface);
			this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
			this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
			this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
			this.groupNetworkSetup.Controls.Add(this.paramLanIP);
			this.groupNetworkSetup.Controls.Add(this.headingLanInterface);
			this.groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupNetworkSetup.Location = new System.Drawing.Point(0, 0);
			this.groupNetworkSetup.Name = "groupNetworkSetup";
			this.groupNetworkSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupNetworkSetup.Size = new System.Drawing.Size(279, 822);
			this.groupNetworkSetup.TabIndex = 0;
			this.groupNetworkSetup.Tag = "";
			// 
			// buttonApplyControl
			// 
			this.buttonApplyControl.BackColor = System.Drawing.Color.Transparent;
			this.buttonApplyControl.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonApplyControl.ButtonWidth = 98;
			this.buttonApplyControl.Caption = "Apply Settings";
			this.buttonApplyControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonApplyControl.Indent1 = 8;
			this.buttonApplyControl.Indent2 = 0;
			this.buttonApplyControl.Location = new System.Drawing.Point(2, 281);
			this.buttonApplyControl.Name = "buttonApplyControl";
			this.buttonApplyControl.Size = new System.Drawing.Size(275, 30);
			this.buttonApplyControl.TabIndex = 7;
			this.buttonApplyControl.Clicked += new System.EventHandler(this.buttonApplyControl_Clicked);
			// 
			// paramControlDHCP
			// 
			this.paramControlDHCP.BackColor = System.Drawing.Color.Transparent;
			this.paramControlDHCP.Caption = "Enable DHCP";
			this.paramControlDHCP.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramControlDHCP.Indent1 = 17;
			this.paramControlDHCP.Indent2 = 0;
			this.paramControlDHCP.Location = new System.Drawing.Point(2, 255);
			this.paramControlDHCP.Name = "paramControlDHCP";
			this.paramControlDHCP.Parameter = ProjectorCommand.ControlDHCP;
			this.paramControlDHCP.Size = new System.Drawing.Size(275, 26);
			this.paramControlDHCP.TabIndex = 6;
			// 
			// paramControlSubnet
			// 
			this.paramControlSubnet.BackColor = System.Drawing.Color.Transparent;
			this.paramControlSubnet.Caption = "Subnet";
			this.paramControlSubnet.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramControlSubnet.Indent1 = 5;
			this.paramControlSubnet.Indent2 = 109;
			this.paramControlSubnet.Location = new System.Drawing.Point(2, 223);
			this.paramControlSubnet.Name = "paramControlSubnet";
			this.paramControlSubnet.Parameter = ProjectorCommand.ControlSubnet;
			this.paramControlSubnet.ReadOnly = false;
			this.paramControlSubnet.Size = new System.Drawing.Size(275, 32);
			this.paramControlSubnet.TabIndex = 5;
			this.paramControlSubnet.TabStop = false;
			this.paramControlSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramControlIP
			// 
			this.paramControlIP.BackColor = System.Drawing.Color.Transparent;
			this.paramControlIP.Caption = "IP Address";
			this.paramControlIP.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramControlIP.Indent1 = 5;
			this.paramControlIP.Indent2 = 109;
			this.paramControlIP.Location = new System.Drawing.Point(2, 196);
			this.paramControlIP.Name = "paramControlIP";
			this.paramControlIP.Parameter = ProjectorCommand.ControlIP;
			this.paramControlIP.ReadOnly = false;
			this.paramControlIP.Size = new System.Drawing.Size(275, 27);
			this.paramControlIP.TabIndex = 4;
			this.paramControlIP.TabStop = false;
			this.paramControlIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingControlInterface
			// 
			this.headingControlInterface.BackColor = System.Drawing.Color.Transparent;
			this.headingControlInterface.Caption = "Control Interface";
			this.headingControlInterface.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingControlInterface.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingControlInterface.Image = ((System.Drawing.Image)(resources.GetObject("headingControlInterface.Image")));
			this.headingControlInterface.Indent1 = 1;
			this.headingControlInterface.Indent2 = 0;
			this.headingControlInterface.Location = new System.Drawing.Point(2, 164);
			this.headingControlInterface.Name = "headingControlInterface";
			this.headingControlInterface.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingControlInterface.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingControlInterface.Size = new System.Drawing.Size(275, 32);
			this.headingControlInterface.TabIndex = 17;
			this.headingControlInterface.TabStop = false;
			// 
			// buttonApplyLan
			// 
			this.buttonApplyLan.BackColor = System.Drawing.Color.Transparent;
			this.buttonApplyLan.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.buttonApplyLan.ButtonWidth = 98;
			this.buttonApplyLan.Caption = "Apply Settings";
			this.buttonApplyLan.Dock = System.Windows.Forms.DockStyle.Top;
			this.buttonApplyLan.Indent1 = 8;
			this.buttonApplyLan.Indent2 = 0;
			this.buttonApplyLan.Location = new System.Drawing.Point(2, 126);
			this.buttonApplyLan.Name = "buttonApplyLan";
			this.buttonApplyLan.Size = new System.Drawing.Size(275, 38);
			this.buttonApplyLan.TabIndex = 3;
			this.buttonApplyLan.Clicked += new System.EventHandler(this.buttonApplyLan_Clicked);
			// 
			// paramLanDHCP
			// 
			this.paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
			this.paramLanDHCP.Caption = "Enable DHCP";
			this.paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanDHCP.Indent1 = 17;
			this.paramLanDHCP.Indent2 = 0;
			this.paramLanDHCP.Location = new System.Drawing.Point(2, 100);
			this.paramLanDHCP.Name = "paramLanDHCP";
			this.paramLanDHCP.Parameter = ProjectorCommand.LanDHCP;
			this.paramLanDHCP.Size = new System.Drawing.Size(275, 26);
			this.paramLanDHCP.TabIndex = 2;
			// 
			// paramLanSubnet
			// 
			this.paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
			this.paramLanSubnet.Caption = "Subnet";
			this.paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanSubnet.Indent1 = 5;
			this.paramLanSubnet.Indent2 = 109;
			this.paramLanSubnet.Location = new System.Drawing.Point(2, 68);
			this.paramLanSubnet.Name = "paramLanSubnet";
			this.paramLanSubnet.Parameter = ProjectorCommand.LanSubnet;
			this.paramLanSubnet.ReadOnly = false;
			this.paramLanSubnet.Size = new System.Drawing.Size(275, 32);
			this.paramLanSubnet.TabIndex = 1;
			this.paramLanSubnet.TabStop = false;
			this.paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// paramLanIP
			// 
			this.paramLanIP.BackColor = System.Drawing.Color.Transparent;
			this.paramLanIP.Caption = "IP Address";
			this.paramLanIP.Dock = System.Windows.Forms.DockStyle.Top;
			this.paramLanIP.Indent1 = 5;
			this.paramLanIP.Indent2 = 109;
			this.paramLanIP.Location = new System.Drawing.Point(2, 41);
			this.paramLanIP.Name = "paramLanIP";
			this.paramLanIP.Parameter = ProjectorCommand.LanIP;
			this.paramLanIP.ReadOnly = false;
			this.paramLanIP.Size = new System.Drawing.Size(275, 27);
			this.paramLanIP.TabIndex = 0;
			this.paramLanIP.TabStop = false;
			this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// headingLanInterface
			// 
			this.headingLanInterface.BackColor = System.Drawing.Color.Transparent;
			this.headingLanInterface.Caption = "Lan Interface";
			this.headingLanInterface.Dock = System.Windows.Forms.DockStyle.Top;
			this.headingLanInterface.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headingLanInterface.Image = ((System.Drawing.Image)(resources.GetObject("headingLanInterface.Image")));
			this.headingLanInterface.Indent1 = 1;
			this.headingLanInterface.Indent2 = 0;
			this.headingLanInterface.Location = new System.Drawing.Point(2, 9);
			this.headingLanInterface.Name = "headingLanInterface";
			this.headingLanInterface.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			this.headingLanInterface.SeperatorColor = System.Drawing.SystemColors.ControlDark;
			this.headingLanInterface.Size = new System.Drawing.Size(275, 32);
			this.headingLanInterface.TabIndex = 1;
			this.headingLanInterface.TabStop = false;
			// 
			// taskPaneLens
			// 
			this.taskPaneLens.Controls.Add(this.groupLens);
			this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
			this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
			this.taskPaneLens.Name = "taskPaneLens";
			this.taskPaneLens.Size = new System.Drawing.Size(279, 822);
			this.taskPaneLens.TabIndex = 3;
			// 
			// groupLens
			// 
			this.groupLens.AutoScroll = true;
			this.groupLens.Controls.Add(this.panelLensSaveRecall);
			this.groupLens.Controls.Add(this.headingLensSaveRecall);
			this.groupLens.Controls.Add(this.panelLensMove);
			this.groupLens.Controls.Add(this.headingLensMove);
			this.groupLens.Controls.Add(this.panelLensNudge);
			this.groupLens.Controls.Add(this.headingLensNudge);
			this.groupLens.Controls.Add(this.panelLensFocus);
			this.groupLens.Controls.Add(this.headingLensFocus);
			this.groupLens.Controls.Add(this.panelLensZoom);
			this.groupLens.Controls.Add(this.headingLensZoom);
			this.groupLens.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupLens.Location = new System.Drawing.Point(0, 0);
			this.groupLens.Name = "groupLens";
			this.groupLens.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
			this.groupLens.Size = new System.Drawing.Size(279, 822);
			this.groupLens.TabIndex = 0;
			// 
			// panelLensSaveRecall
			// 
			this.panelLensSaveRecall.Controls.Add(this.buttonLensCalibrate);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensSettings);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
			this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
			this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
			this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
			this.panelLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 465);
			this.panelLensSaveRecall.Name = "panelLensSaveRecall";
			this.panelLensSaveRecall.Size = new System.Drawing.Size(275, 109);
			this.panelLensSaveRecall.TabIndex = 9;
			// 
			// buttonLensCalibrate
			// 
			this.buttonLensCalibrate.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCalibrate.Image")));
			this.buttonLensCalibrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensCalibrate.Location = new System.Drawing.Point(164, 73);
			this.buttonLensCalibrate.Name = "buttonLensCalibrate";
			this.buttonLensCalibrate.Size = new System.Drawing.Size(98, 24);
			this.buttonLensCalibrate.TabIndex = 25;
			this.buttonLensCalibrate.Text = "Calibrate";
			this.buttonLensCalibrate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensCalibrate.UseVisualStyleBackColor = true;
			this.buttonLensCalibrate.Click += new System.EventHandler(this.buttonLensCalibrate_Click);
			// 
			// buttonLensSettings
			// 
			this.buttonLensSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensSettings.Image")));
			this.buttonLensSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensSettings.Location = new System.Drawing.Point(164, 46);
			this.buttonLensSettings.Name = "buttonLensSettings";
			this.buttonLensSettings.Size = new System.Drawing.Size(98, 24);
			this.buttonLensSettings.TabIndex = 24;
			this.buttonLensSettings.Text = "Settings";
			this.buttonLensSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensSettings.UseVisualStyleBackColor = true;
			this.buttonLensSettings.Click += new System.EventHandler(this.buttonLensSettings_Click);
			// 
			// buttonLensRecall
			// 
			this.buttonLensRecall.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRecall.Image")));
			this.buttonLensRecall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensRecall.Location = new System.Drawing.Point(5, 73);
			this.buttonLensRecall.Name = "buttonLensRecall";
			this.buttonLensRecall.Size = new System.Drawing.Size(98, 24);
			this.buttonLensRecall.TabIndex = 3;
			this.buttonLensRecall.Text = "Recall Lens";
			this.buttonLensRecall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensRecall.UseVisualStyleBackColor = true;
			this.buttonLensRecall.Click += new System.EventHandler(this.buttonLensRecall_Click);
			// 
			// buttonLensSave
			// 
			this.buttonLensSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensSave.Image")));
			this.buttonLensSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonLensSave.Location = new System.Drawing.Point(5, 46);
			this.buttonLensSave.Name = "buttonLensSave";
			this.buttonLensSave.Size = new System.Drawing.Size(98, 24);
			this.buttonLensSave.TabIndex = 2;
			this.buttonLensSave.Text = "Save Lens";
			this.buttonLensSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonLensSave.UseVisualStyleBackColor = true;
			this.buttonLensSave.Click += new System.EventHandler(this.buttonLensSave_Click);
		}
	}
}
