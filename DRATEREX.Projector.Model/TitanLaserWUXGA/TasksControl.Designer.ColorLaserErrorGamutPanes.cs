/*
 * Configures the color, laser, error and two gamut-entry panes of the task control, binding
 * projector commands and wiring link and button click handlers.
 */
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.TitanLaserWUXGA
{
    /// <summary>
    /// Class TaskControl.
    /// </summary>
    /// <seealso cref="UserControl" />
    /// <seealso cref="ITasksControl" />
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Gamut limits use the decimal bits constructor, whose fourth element sets the scale:
        /// {75,0,0,131072} is scale 2, so 0.75, and the 0.01 increment uses the same scale.
        /// </summary>
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.headingColorMax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.headingColorMax.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingColorMax.Size = new System.Drawing.Size(275, 32);
            this.headingColorMax.TabIndex = 0;
            this.headingColorMax.TabStop = false;
            this.headingColorMax.ValueEnum = PPT_Control.HeadingType.VisibleOff;
            // 
            // taskPaneColor
            // 
            this.taskPaneColor.Controls.Add(this.groupColor);
            this.taskPaneColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColor.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColor.TabIndex = 5;
            // 
            // groupColor
            // 
            this.groupColor.AutoScroll = true;
            this.groupColor.Controls.Add(this.linkColorLiftsAndGains);
            this.groupColor.Controls.Add(this.linkColorManualColorMatching);
            this.groupColor.Controls.Add(this.linkColorColorMax);
            this.groupColor.Controls.Add(this.paramColorTemp);
            this.groupColor.Controls.Add(this.paramColorMode);
            this.groupColor.Controls.Add(this.paramColorSpace);
            this.groupColor.Controls.Add(this.headingColor);
            this.groupColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupColor.Location = new System.Drawing.Point(0, 0);
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupColor.Size = new System.Drawing.Size(279, 822);
            this.groupColor.TabIndex = 0;
            // 
            // linkColorLiftsAndGains
            // 
            this.linkColorLiftsAndGains.BackColor = System.Drawing.Color.Transparent;
            this.linkColorLiftsAndGains.Caption = "Lifts and Gains";
            this.linkColorLiftsAndGains.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorLiftsAndGains.Image = ((System.Drawing.Image)(resources.GetObject("linkColorLiftsAndGains.Image")));
            this.linkColorLiftsAndGains.Indent1 = 14;
            this.linkColorLiftsAndGains.Indent2 = 0;
            this.linkColorLiftsAndGains.Location = new System.Drawing.Point(2, 180);
            this.linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
            this.linkColorLiftsAndGains.Size = new System.Drawing.Size(275, 30);
            this.linkColorLiftsAndGains.TabIndex = 28;
            this.linkColorLiftsAndGains.ValueEnum = PPT_Control.HyperLinkIndexValue.Hyperlink;
            this.linkColorLiftsAndGains.Clicked += new System.EventHandler(this.linkColorLiftsAndGains_Clicked);
            // 
            // linkColorManualColorMatching
            // 
            this.linkColorManualColorMatching.BackColor = System.Drawing.Color.Transparent;
            this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
            this.linkColorManualColorMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorManualColorMatching.Image = ((System.Drawing.Image)(resources.GetObject("linkColorManualColorMatching.Image")));
            this.linkColorManualColorMatching.Indent1 = 14;
            this.linkColorManualColorMatching.Indent2 = 0;
            this.linkColorManualColorMatching.Location = new System.Drawing.Point(2, 155);
            this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
            this.linkColorManualColorMatching.Size = new System.Drawing.Size(275, 25);
            this.linkColorManualColorMatching.TabIndex = 27;
            this.linkColorManualColorMatching.ValueEnum = PPT_Control.HyperLinkIndexValue.Hyperlink;
            this.linkColorManualColorMatching.Clicked += new System.EventHandler(this.linkColorManualColorMatching_Clicked);
            // 
            // linkColorColorMax
            // 
            this.linkColorColorMax.BackColor = System.Drawing.Color.Transparent;
            this.linkColorColorMax.Caption = "ColorMax Settings";
            this.linkColorColorMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkColorColorMax.Image = ((System.Drawing.Image)(resources.GetObject("linkColorColorMax.Image")));
            this.linkColorColorMax.Indent1 = 14;
            this.linkColorColorMax.Indent2 = 0;
            this.linkColorColorMax.Location = new System.Drawing.Point(2, 130);
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new System.Drawing.Size(275, 25);
            this.linkColorColorMax.TabIndex = 22;
            this.linkColorColorMax.ValueEnum = PPT_Control.HyperLinkIndexValue.Hyperlink;
            this.linkColorColorMax.Clicked += new System.EventHandler(this.linkColorColorMax_Clicked);
            // 
            // paramColorTemp
            // 
            this.paramColorTemp.BackColor = System.Drawing.Color.Transparent;
            this.paramColorTemp.Caption = "Color temperature";
            this.paramColorTemp.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorTemp.Indent1 = 12;
            this.paramColorTemp.Indent2 = 130;
            this.paramColorTemp.Indent3 = 248;
            this.paramColorTemp.Location = new System.Drawing.Point(2, 95);
            this.paramColorTemp.Name = "paramColorTemp";
            this.paramColorTemp.Parameter = DRATEREX.Tools.ProjectorCommand.ColorTemp;
            this.paramColorTemp.Size = new System.Drawing.Size(275, 35);
            this.paramColorTemp.TabIndex = 1;
            this.paramColorTemp.ValueEnum = PPT_Control.ComboType.OnChange;
            // 
            // paramColorMode
            // 
            this.paramColorMode.BackColor = System.Drawing.Color.Transparent;
            this.paramColorMode.Caption = "Color Mode";
            this.paramColorMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorMode.Indent1 = 12;
            this.paramColorMode.Indent2 = 130;
            this.paramColorMode.Indent3 = 248;
            this.paramColorMode.Location = new System.Drawing.Point(2, 68);
            this.paramColorMode.Name = "paramColorMode";
            this.paramColorMode.Parameter = DRATEREX.Tools.ProjectorCommand.ColorModeExtended;
            this.paramColorMode.Size = new System.Drawing.Size(275, 27);
            this.paramColorMode.TabIndex = 2;
            this.paramColorMode.ValueEnum = PPT_Control.ComboType.OnChange;
            // 
            // paramColorSpace
            // 
            this.paramColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramColorSpace.Caption = "Color Space";
            this.paramColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramColorSpace.Indent1 = 12;
            this.paramColorSpace.Indent2 = 130;
            this.paramColorSpace.Indent3 = 248;
            this.paramColorSpace.Location = new System.Drawing.Point(2, 41);
            this.paramColorSpace.Name = "paramColorSpace";
            this.paramColorSpace.Parameter = DRATEREX.Tools.ProjectorCommand.ColorSpace;
            this.paramColorSpace.Size = new System.Drawing.Size(275, 27);
            this.paramColorSpace.TabIndex = 0;
            this.paramColorSpace.ValueEnum = PPT_Control.ComboType.OnChange;
            // 
            // headingColor
            // 
            this.headingColor.BackColor = System.Drawing.Color.Transparent;
            this.headingColor.Caption = "Color Settings";
            this.headingColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingColor.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingColor.Image = ((System.Drawing.Image)(resources.GetObject("headingColor.Image")));
            this.headingColor.Indent1 = 3;
            this.headingColor.Indent2 = 0;
            this.headingColor.Location = new System.Drawing.Point(2, 9);
            this.headingColor.Name = "headingColor";
            this.headingColor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingColor.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingColor.Size = new System.Drawing.Size(275, 32);
            this.headingColor.TabIndex = 0;
            this.headingColor.TabStop = false;
            this.headingColor.ValueEnum = PPT_Control.HeadingType.VisibleOff;
            // 
            // taskPaneLaser
            // 
            this.taskPaneLaser.Controls.Add(this.groupLaser);
            this.taskPaneLaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLaser.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLaser.Name = "taskPaneLaser";
            this.taskPaneLaser.Size = new System.Drawing.Size(279, 822);
            this.taskPaneLaser.TabIndex = 13;
            // 
            // groupLaser
            // 
            this.groupLaser.AutoScroll = true;
            this.groupLaser.Controls.Add(this.paramMubcRefreshTime);
            this.groupLaser.Controls.Add(this.paramMubcGroup);
            this.groupLaser.Controls.Add(this.paramMubcEnable);
            this.groupLaser.Controls.Add(this.headingLaserMubc);
            this.groupLaser.Controls.Add(this.paramLaserStatus);
            this.groupLaser.Controls.Add(this.paramLaserHours);
            this.groupLaser.Controls.Add(this.headingLamp1);
            this.groupLaser.Controls.Add(this.paramConstantBrightnessTarget);
            this.groupLaser.Controls.Add(this.paramConstantBrightnessState);
            this.groupLaser.Controls.Add(this.paramConstantBrightness);
            this.groupLaser.Controls.Add(this.paramLaserPower);
            this.groupLaser.Controls.Add(this.paramLaserMode);
            this.groupLaser.Controls.Add(this.headingLampMode);
            this.groupLaser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLaser.Location = new System.Drawing.Point(0, 0);
            this.groupLaser.Name = "groupLaser";
            this.groupLaser.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLaser.Size = new System.Drawing.Size(279, 822);
            this.groupLaser.TabIndex = 0;
            // 
            // paramMubcRefreshTime
            // 
            this.paramMubcRefreshTime.Caption = "Refresh time (min)";
            this.paramMubcRefreshTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMubcRefreshTime.Indent1 = 14;
            this.paramMubcRefreshTime.Indent2 = 17;
            this.paramMubcRefreshTime.Indent3 = 225;
            this.paramMubcRefreshTime.Location = new System.Drawing.Point(2, 432);
            this.paramMubcRefreshTime.Name = "paramMubcRefreshTime";
            this.paramMubcRefreshTime.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramMubcRefreshTime.Parameter = DRATEREX.Tools.ProjectorCommand.MubcRefreshTime;
            this.paramMubcRefreshTime.Size = new System.Drawing.Size(275, 44);
            this.paramMubcRefreshTime.TabIndex = 0;
            this.paramMubcRefreshTime.ValueEnum = PPT_Control.KeyberdType.OnChange;
            // 
            // paramMubcGroup
            // 
            this.paramMubcGroup.Caption = "Group";
            this.paramMubcGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMubcGroup.Indent1 = 14;
            this.paramMubcGroup.Indent2 = 17;
            this.paramMubcGroup.Indent3 = 225;
            this.paramMubcGroup.Location = new System.Drawing.Point(2, 385);
            this.paramMubcGroup.Name = "paramMubcGroup";
            this.paramMubcGroup.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramMubcGroup.Parameter = DRATEREX.Tools.ProjectorCommand.MubcGroup;
            this.paramMubcGroup.Size = new System.Drawing.Size(275, 47);
            this.paramMubcGroup.TabIndex = 13;
            this.paramMubcGroup.ValueEnum = PPT_Control.KeyberdType.OnChange;
            // 
            // paramMubcEnable
            // 
            this.paramMubcEnable.BackColor = System.Drawing.Color.Transparent;
            this.paramMubcEnable.Caption = "Enable";
            this.paramMubcEnable.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramMubcEnable.Indent1 = 12;
            this.paramMubcEnable.Indent2 = 135;
            this.paramMubcEnable.Indent3 = 245;
            this.paramMubcEnable.Location = new System.Drawing.Point(2, 341);
            this.paramMubcEnable.Name = "paramMubcEnable";
            this.paramMubcEnable.Parameter = DRATEREX.Tools.ProjectorCommand.MubcEnableState;
            this.paramMubcEnable.Size = new System.Drawing.Size(275, 44);
            this.paramMubcEnable.TabIndex = 2;
            this.paramMubcEnable.ValueEnum = PPT_Control.ComboType.OnChange;
            // 
            // headingLaserMubc
            // 
            this.headingLaserMubc.BackColor = System.Drawing.Color.Transparent;
            this.headingLaserMubc.Caption = "MUBC";
            this.headingLaserMubc.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLaserMubc.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLaserMubc.Indent1 = 3;
            this.headingLaserMubc.Indent2 = 0;
            this.headingLaserMubc.Location = new System.Drawing.Point(2, 315);
            this.headingLaserMubc.Name = "headingLaserMubc";
            this.headingLaserMubc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLaserMubc.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLaserMubc.Size = new System.Drawing.Size(275, 26);
            this.headingLaserMubc.TabIndex = 11;
            this.headingLaserMubc.TabStop = false;
            this.headingLaserMubc.ValueEnum = PPT_Control.HeadingType.VisibleOff;
            // 
            // paramLaserStatus
            // 
            this.paramLaserStatus.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserStatus.Caption = "Laser status";
            this.paramLaserStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserStatus.Indent1 = 14;
            this.paramLaserStatus.Indent2 = 130;
            this.paramLaserStatus.Location = new System.Drawing.Point(2, 283);
            this.paramLaserStatus.MultiLineHeight = 23;
            this.paramLaserStatus.Name = "paramLaserStatus";
            this.paramLaserStatus.Parameter = DRATEREX.Tools.ProjectorCommand.LAMP_STATUS;
            this.paramLaserStatus.Size = new System.Drawing.Size(275, 32);
            this.paramLaserStatus.TabIndex = 12;
            this.paramLaserStatus.TabStop = false;
            this.paramLaserStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserStatus.ValueEnum = PPT_Control.EnableType.Disable;
            this.paramLaserStatus.Visible = false;
            // 
            // paramLaserHours
            // 
            this.paramLaserHours.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserHours.Caption = "Laser hours";
            this.paramLaserHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserHours.Indent1 = 14;
            this.paramLaserHours.Indent2 = 130;
            this.paramLaserHours.Location = new System.Drawing.Point(2, 251);
            this.paramLaserHours.MultiLineHeight = 23;
            this.paramLaserHours.Name = "paramLaserHours";
            this.paramLaserHours.Parameter = DRATEREX.Tools.ProjectorCommand.CumulativeSourceTime;
            this.paramLaserHours.Size = new System.Drawing.Size(275, 32);
            this.paramLaserHours.TabIndex = 3;
            this.paramLaserHours.TabStop = false;
            this.paramLaserHours.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramLaserHours.ValueEnum = PPT_Control.EnableType.Disable;
            // 
            // headingLamp1
            // 
            this.headingLamp1.BackColor = System.Drawing.Color.Transparent;
            this.headingLamp1.Caption = "Laser Information";
            this.headingLamp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLamp1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLamp1.Image = ((System.Drawing.Image)(resources.GetObject("headingLamp1.Image")));
            this.headingLamp1.Indent1 = 3;
            this.headingLamp1.Indent2 = 0;
            this.headingLamp1.Location = new System.Drawing.Point(2, 225);
            this.headingLamp1.Name = "headingLamp1";
            this.headingLamp1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLamp1.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLamp1.Size = new System.Drawing.Size(275, 26);
            this.headingLamp1.TabIndex = 11;
            this.headingLamp1.TabStop = false;
            this.headingLamp1.ValueEnum = PPT_Control.HeadingType.VisibleOff;
            // 
            // paramConstantBrightnessTarget
            // 
            this.paramConstantBrightnessTarget.Caption = "CBC target";
            this.paramConstantBrightnessTarget.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramConstantBrightnessTarget.Indent1 = 14;
            this.paramConstantBrightnessTarget.Indent2 = 17;
            this.paramConstantBrightnessTarget.Indent3 = 225;
            this.paramConstantBrightnessTarget.Location = new System.Drawing.Point(2, 178);
            this.paramConstantBrightnessTarget.Name = "paramConstantBrightnessTarget";
            this.paramConstantBrightnessTarget.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramConstantBrightnessTarget.Parameter = DRATEREX.Tools.ProjectorCommand.ConstantBrightnessTarget;
            this.paramConstantBrightnessTarget.Size = new System.Drawing.Size(275, 47);
            this.paramConstantBrightnessTarget.TabIndex = 13;
            this.paramConstantBrightnessTarget.ValueEnum = PPT_Control.KeyberdType.OnChange;
            // 
            // paramConstantBrightnessState
            // 
            this.paramConstantBrightnessState.BackColor = System.Drawing.Color.Transparent;
            this.paramConstantBrightnessState.Caption = "CBC state";
            this.paramConstantBrightnessState.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramConstantBrightnessState.Indent1 = 14;
            this.paramConstantBrightnessState.Indent2 = 130;
            this.paramConstantBrightnessState.Location = new System.Drawing.Point(2, 146);
            this.paramConstantBrightnessState.MultiLineHeight = 23;
            this.paramConstantBrightnessState.Name = "paramConstantBrightnessState";
            this.paramConstantBrightnessState.Parameter = DRATEREX.Tools.ProjectorCommand.ConstantBrightnessState;
            this.paramConstantBrightnessState.Size = new System.Drawing.Size(275, 32);
            this.paramConstantBrightnessState.TabIndex = 13;
            this.paramConstantBrightnessState.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramConstantBrightnessState.ValueEnum = PPT_Control.EnableType.Disable;
            // 
            // paramConstantBrightness
            // 
            this.paramConstantBrightness.Caption = "Constant brightness";
            this.paramConstantBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramConstantBrightness.Indent1 = 16;
            this.paramConstantBrightness.Indent2 = 0;
            this.paramConstantBrightness.Location = new System.Drawing.Point(2, 118);
            this.paramConstantBrightness.Name = "paramConstantBrightness";
            this.paramConstantBrightness.Parameter = DRATEREX.Tools.ProjectorCommand.ConstantBrightness;
            this.paramConstantBrightness.Size = new System.Drawing.Size(275, 28);
            this.paramConstantBrightness.TabIndex = 13;
            this.paramConstantBrightness.ValueEnum = PPT_Control.ComboType.OnChange;
            // 
            // paramLaserPower
            // 
            this.paramLaserPower.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserPower.Caption = "Laser power";
            this.paramLaserPower.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserPower.Enabled = false;
            this.paramLaserPower.Indent1 = 12;
            this.paramLaserPower.Indent2 = 17;
            this.paramLaserPower.Indent3 = 225;
            this.paramLaserPower.Location = new System.Drawing.Point(2, 76);
            this.paramLaserPower.Name = "paramLaserPower";
            this.paramLaserPower.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramLaserPower.Parameter = DRATEREX.Tools.ProjectorCommand.LaserPower;
            this.paramLaserPower.Size = new System.Drawing.Size(275, 42);
            this.paramLaserPower.TabIndex = 1;
            this.paramLaserPower.ValueEnum = PPT_Control.KeyberdType.OnChange;
            // 
            // paramLaserMode
            // 
            this.paramLaserMode.BackColor = System.Drawing.Color.Transparent;
            this.paramLaserMode.Caption = "Power mode";
            this.paramLaserMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLaserMode.Indent1 = 12;
            this.paramLaserMode.Indent2 = 109;
            this.paramLaserMode.Indent3 = 248;
            this.paramLaserMode.Location = new System.Drawing.Point(2, 41);
            this.paramLaserMode.Name = "paramLaserMode";
            this.paramLaserMode.Parameter = DRATEREX.Tools.ProjectorCommand.LaserMode;
            this.paramLaserMode.Size = new System.Drawing.Size(275, 35);
            this.paramLaserMode.TabIndex = 0;
            this.paramLaserMode.ValueEnum = PPT_Control.ComboType.OnChange;
            // 
            // headingLampMode
            // 
            this.headingLampMode.BackColor = System.Drawing.Color.Transparent;
            this.headingLampMode.Caption = "Laser Settings";
            this.headingLampMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLampMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingLampMode.Image = ((System.Drawing.Image)(resources.GetObject("headingLampMode.Image")));
            this.headingLampMode.Indent1 = 3;
            this.headingLampMode.Indent2 = 0;
            this.headingLampMode.Location = new System.Drawing.Point(2, 9);
            this.headingLampMode.Name = "headingLampMode";
            this.headingLampMode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLampMode.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLampMode.Size = new System.Drawing.Size(275, 32);
            this.headingLampMode.TabIndex = 0;
            this.headingLampMode.TabStop = false;
            this.headingLampMode.ValueEnum = PPT_Control.HeadingType.VisibleOff;
            // 
            // taskPaneErrorInformation
            // 
            this.taskPaneErrorInformation.Controls.Add(this.groupErrorInformation);
            this.taskPaneErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneErrorInformation.Location = new System.Drawing.Point(0, 0);
            this.taskPaneErrorInformation.Name = "taskPaneErrorInformation";
            this.taskPaneErrorInformation.Size = new System.Drawing.Size(279, 822);
            this.taskPaneErrorInformation.TabIndex = 34;
            this.taskPaneErrorInformation.Visible = false;
            // 
            // groupErrorInformation
            // 
            this.groupErrorInformation.AutoScroll = true;
            this.groupErrorInformation.Controls.Add(this.paramErrorCode);
            this.groupErrorInformation.Controls.Add(this.paramErrorStatus);
            this.groupErrorInformation.Controls.Add(this.headingStatus);
            this.groupErrorInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupErrorInformation.Location = new System.Drawing.Point(0, 0);
            this.groupErrorInformation.Name = "groupErrorInformation";
            this.groupErrorInformation.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupErrorInformation.Size = new System.Drawing.Size(279, 822);
            this.groupErrorInformation.TabIndex = 0;
            // 
            // paramErrorCode
            // 
            this.paramErrorCode.Caption = "Error Code";
            this.paramErrorCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramErrorCode.Indent1 = 12;
            this.paramErrorCode.Indent2 = 109;
            this.paramErrorCode.Location = new System.Drawing.Point(2, 68);
            this.paramErrorCode.MultiLineHeight = 23;
            this.paramErrorCode.Name = "paramErrorCode";
            this.paramErrorCode.Parameter = DRATEREX.Tools.ProjectorCommand.ErrorCode;
            this.paramErrorCode.Size = new System.Drawing.Size(275, 35);
            this.paramErrorCode.TabIndex = 27;
            this.paramErrorCode.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramErrorCode.ValueEnum = PPT_Control.EnableType.Disable;
            // 
            // paramErrorStatus
            // 
            this.paramErrorStatus.Caption = "Status";
            this.paramErrorStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramErrorStatus.Indent1 = 12;
            this.paramErrorStatus.Indent2 = 109;
            this.paramErrorStatus.Location = new System.Drawing.Point(2, 41);
            this.paramErrorStatus.MultiLineHeight = 23;
            this.paramErrorStatus.Name = "paramErrorStatus";
            this.paramErrorStatus.Parameter = DRATEREX.Tools.ProjectorCommand.ErrorStatus;
            this.paramErrorStatus.Size = new System.Drawing.Size(275, 27);
            this.paramErrorStatus.TabIndex = 26;
            this.paramErrorStatus.TextFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paramErrorStatus.ValueEnum = PPT_Control.EnableType.Disable;
            // 
            // headingStatus
            // 
            this.headingStatus.BackColor = System.Drawing.Color.Transparent;
            this.headingStatus.Caption = "Error Information";
            this.headingStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingStatus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingStatus.Image = ((System.Drawing.Image)(resources.GetObject("headingStatus.Image")));
            this.headingStatus.Indent1 = 3;
            this.headingStatus.Indent2 = 0;
            this.headingStatus.Location = new System.Drawing.Point(2, 9);
            this.headingStatus.Name = "headingStatus";
            this.headingStatus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingStatus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingStatus.Size = new System.Drawing.Size(275, 32);
            this.headingStatus.TabIndex = 25;
            this.headingStatus.TabStop = false;
            this.headingStatus.ValueEnum = PPT_Control.HeadingType.VisibleOff;
            // 
            // taskPaneColorMaxTCGD2
            // 
            this.taskPaneColorMaxTCGD2.Controls.Add(this.parameterGroup4);
            this.taskPaneColorMaxTCGD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMaxTCGD2.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMaxTCGD2.Name = "taskPaneColorMaxTCGD2";
            this.taskPaneColorMaxTCGD2.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColorMaxTCGD2.TabIndex = 42;
            this.taskPaneColorMaxTCGD2.Visible = false;
            // 
            // parameterGroup4
            // 
            this.parameterGroup4.AutoScroll = true;
            this.parameterGroup4.Controls.Add(this.btnResetTCGD2);
            this.parameterGroup4.Controls.Add(this.btnSendTCGD2);
            this.parameterGroup4.Controls.Add(this.panel4);
            this.parameterGroup4.Controls.Add(this.parameterHeading8);
            this.parameterGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup4.Location = new System.Drawing.Point(0, 0);
            this.parameterGroup4.Name = "parameterGroup4";
            this.parameterGroup4.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.parameterGroup4.Size = new System.Drawing.Size(279, 822);
            this.parameterGroup4.TabIndex = 0;
            // 
            // btnResetTCGD2
            // 
            this.btnResetTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD2.Image")));
            this.btnResetTCGD2.Location = new System.Drawing.Point(138, 277);
            this.btnResetTCGD2.Name = "btnResetTCGD2";
            this.btnResetTCGD2.Size = new System.Drawing.Size(115, 40);
            this.btnResetTCGD2.TabIndex = 8;
            this.btnResetTCGD2.Text = "Reset Gamut";
            this.btnResetTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResetTCGD2.UseVisualStyleBackColor = true;
            this.btnResetTCGD2.Click += new System.EventHandler(this.btnResetTCGD2_Click);
            // 
            // btnSendTCGD2
            // 
            this.btnSendTCGD2.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD2.Image")));
            this.btnSendTCGD2.Location = new System.Drawing.Point(17, 277);
            this.btnSendTCGD2.Name = "btnSendTCGD2";
            this.btnSendTCGD2.Size = new System.Drawing.Size(115, 40);
            this.btnSendTCGD2.TabIndex = 6;
            this.btnSendTCGD2.Text = "Send Gamut";
            this.btnSendTCGD2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendTCGD2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendTCGD2.UseVisualStyleBackColor = true;
            this.btnSendTCGD2.Click += new System.EventHandler(this.btnSendTCGD2_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.tableLayoutPanel3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(2, 37);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(275, 231);
            this.panel4.TabIndex = 9;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDWY2, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDRX2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDWX2, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDRY2, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label13, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.label14, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDBY2, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDGX2, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDBX2, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDGY2, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label15, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label16, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDMX2, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDMY2, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.label17, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDYX2, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDYY2, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.label18, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDCX2, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.nudTCGDCY2, 2, 6);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(15, 6);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(236, 216);
            this.tableLayoutPanel3.TabIndex = 6;
            this.tableLayoutPanel3.Tag = "XC";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(4, 1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 26);
            this.label12.TabIndex = 0;
            this.label12.Text = "Red";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY2
            // 
            this.nudTCGDWY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWY2.DecimalPlaces = 3;
            this.nudTCGDWY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWY2.Location = new System.Drawing.Point(150, 94);
            this.nudTCGDWY2.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            196608});
            this.nudTCGDWY2.Minimum = new decimal(new int[] {
            TCGDMY_MAXIMUM,
            0,
            0,
            196608});
            this.nudTCGDWY2.Name = "nudTCGDWY2";
            this.nudTCGDWY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY2.TabIndex = 7;
            this.nudTCGDWY2.Value = new decimal(new int[] {
            TCGDMY_MAXIMUM,
            0,
            0,
            196608});
            // 
            // nudTCGDRX2
            // 
            this.nudTCGDRX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX2.DecimalPlaces = 3;
            this.nudTCGDRX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRX2.Location = new System.Drawing.Point(85, 4);
            this.nudTCGDRX2.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudTCGDRX2.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.nudTCGDRX2.Name = "nudTCGDRX2";
            this.nudTCGDRX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX2.TabIndex = 0;
            this.nudTCGDRX2.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            // 
            // nudTCGDWX2
            // 
            this.nudTCGDWX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX2.DecimalPlaces = 3;
            this.nudTCGDWX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWX2.Location = new System.Drawing.Point(85, 94);
            this.nudTCGDWX2.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            this.nudTCGDWX2.Minimum = new decimal(new int[] {
            TCGDMX_MINIMUM,
            0,
            0,
            196608});
            this.nudTCGDWX2.Name = "nudTCGDWX2";
            this.nudTCGDWX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX2.TabIndex = 6;
            this.nudTCGDWX2.Value = new decimal(new int[] {
            TCGDMX_MINIMUM,
            0,
            0,
            196608});
            // 
            // nudTCGDRY2
            // 
            this.nudTCGDRY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY2.DecimalPlaces = 3;
            this.nudTCGDRY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRY2.Location = new System.Drawing.Point(150, 4);
            this.nudTCGDRY2.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.nudTCGDRY2.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudTCGDRY2.Name = "nudTCGDRY2";
            this.nudTCGDRY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRY2.TabIndex = 1;
            this.nudTCGDRY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(4, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 26);
            this.label13.TabIndex = 29;
            this.label13.Text = "White";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(4, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 26);
            this.label14.TabIndex = 23;
            this.label14.Text = "Green";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY2
            // 
            this.nudTCGDBY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBY2.DecimalPlaces = 3;
            this.nudTCGDBY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBY2.Location = new System.Drawing.Point(150, 64);
            this.nudTCGDBY2.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            131072});
            this.nudTCGDBY2.Name = "nudTCGDBY2";
            this.nudTCGDBY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBY2.TabIndex = 5;
            // 
            // nudTCGDGX2
            // 
            this.nudTCGDGX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGX2.DecimalPlaces = 3;
            this.nudTCGDGX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGX2.Location = new System.Drawing.Point(85, 34);
            this.nudTCGDGX2.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudTCGDGX2.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nudTCGDGX2.Name = "nudTCGDGX2";
            this.nudTCGDGX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGX2.TabIndex = 2;
            this.nudTCGDGX2.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // nudTCGDBX2
            // 
            this.nudTCGDBX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBX2.DecimalPlaces = 3;
            this.nudTCGDBX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBX2.Location = new System.Drawing.Point(85, 64);
            this.nudTCGDBX2.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudTCGDBX2.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudTCGDBX2.Name = "nudTCGDBX2";
            this.nudTCGDBX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBX2.TabIndex = 4;
            this.nudTCGDBX2.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            // 
            // nudTCGDGY2
            // 
            this.nudTCGDGY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGY2.DecimalPlaces = 3;
            this.nudTCGDGY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGY2.Location = new System.Drawing.Point(150, 34);
            this.nudTCGDGY2.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudTCGDGY2.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudTCGDGY2.Name = "nudTCGDGY2";
            this.nudTCGDGY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGY2.TabIndex = 3;
            this.nudTCGDGY2.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(4, 61);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(74, 26);
            this.label15.TabIndex = 26;
            this.label15.Text = "Blue";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(4, 122);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(74, 26);
            this.label16.TabIndex = 29;
            this.label16.Text = "Magenta";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDMX2
            // 
            this.nudTCGDMX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMX2.DecimalPlaces = 3;
            this.nudTCGDMX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDMX2.Location = new System.Drawing.Point(85, 125);
            this.nudTCGDMX2.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            this.nudTCGDMX2.Minimum = new decimal(new int[] {
            TCGDMX_MINIMUM,
            0,
            0,
            196608});
            this.nudTCGDMX2.Name = "nudTCGDMX2";
            this.nudTCGDMX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMX2.TabIndex = 6;
            this.nudTCGDMX2.Value = new decimal(new int[] {
            TCGDMX_MINIMUM,
            0,
            0,
            196608});
            // 
            // nudTCGDMY2
            // 
            this.nudTCGDMY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMY2.DecimalPlaces = 3;
            this.nudTCGDMY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDMY2.Location = new System.Drawing.Point(150, 125);
            this.nudTCGDMY2.Maximum = new decimal(new int[] {
            TCGDMY_MAXIMUM,
            0,
            0,
            196608});
            this.nudTCGDMY2.Minimum = new decimal(new int[] {
            TCGDMY_MINIMUM,
            0,
            0,
            196608});
            this.nudTCGDMY2.Name = "nudTCGDMY2";
            this.nudTCGDMY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMY2.TabIndex = 7;
            this.nudTCGDMY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(4, 152);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 26);
            this.label17.TabIndex = 29;
            this.label17.Text = "Yellow";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDYX2
            // 
            this.nudTCGDYX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYX2.DecimalPlaces = 3;
            this.nudTCGDYX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDYX2.Location = new System.Drawing.Point(85, 155);
            this.nudTCGDYX2.Maximum = new decimal(new int[] {
            TCGDYX_MAXIMUM,
            0,
            0,
            196608});
            this.nudTCGDYX2.Minimum = new decimal(new int[] {
            TCGDYX_MINIMUM,
            0,
            0,
            196608});
            this.nudTCGDYX2.Name = "nudTCGDYX2";
            this.nudTCGDYX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYX2.TabIndex = 6;
            this.nudTCGDYX2.Value = new decimal(new int[] {
            TCGDYX_MINIMUM,
            0,
            0,
            196608});
            // 
            // nudTCGDYY2
            // 
            this.nudTCGDYY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYY2.DecimalPlaces = 3;
            this.nudTCGDYY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDYY2.Location = new System.Drawing.Point(150, 155);
            this.nudTCGDYY2.Maximum = new decimal(new int[] {
            TCGDYY_MAXIMUM,
            0,
            0,
            196608});
            this.nudTCGDYY2.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            this.nudTCGDYY2.Name = "nudTCGDYY2";
            this.nudTCGDYY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYY2.TabIndex = 7;
            this.nudTCGDYY2.Value = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(4, 183);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 26);
            this.label18.TabIndex = 29;
            this.label18.Text = "Cyan";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDCX2
            // 
            this.nudTCGDCX2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCX2.DecimalPlaces = 3;
            this.nudTCGDCX2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDCX2.Location = new System.Drawing.Point(85, 186);
            this.nudTCGDCX2.Maximum = new decimal(new int[] {
            TCGDCX_MAXIMUM,
            0,
            0,
            196608});
            this.nudTCGDCX2.Minimum = new decimal(new int[] {
            TCGDCX_MINIMUM,
            0,
            0,
            196608});
            this.nudTCGDCX2.Name = "nudTCGDCX2";
            this.nudTCGDCX2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCX2.TabIndex = 6;
            this.nudTCGDCX2.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // nudTCGDCY2
            // 
            this.nudTCGDCY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCY2.DecimalPlaces = 3;
            this.nudTCGDCY2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDCY2.Location = new System.Drawing.Point(150, 186);
            this.nudTCGDCY2.Maximum = new decimal(new int[] {
            TCGDCY_MAXIMUM,
            0,
            0,
            196608});
            this.nudTCGDCY2.Minimum = new decimal(new int[] {
            TCGDCY_MINIMUM,
            0,
            0,
            196608});
            this.nudTCGDCY2.Name = "nudTCGDCY2";
            this.nudTCGDCY2.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCY2.TabIndex = 7;
            this.nudTCGDCY2.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // parameterHeading8
            // 
            this.parameterHeading8.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading8.Caption = "TCGD User 2 Data";
            this.parameterHeading8.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading8.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading8.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading8.Image")));
            this.parameterHeading8.Indent1 = 3;
            this.parameterHeading8.Indent2 = 0;
            this.parameterHeading8.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading8.Name = "parameterHeading8";
            this.parameterHeading8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.parameterHeading8.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading8.Size = new System.Drawing.Size(275, 28);
            this.parameterHeading8.TabIndex = 7;
            this.parameterHeading8.TabStop = false;
            this.parameterHeading8.ValueEnum = PPT_Control.HeadingType.VisibleOff;
            // 
            // taskPaneColorMaxTCGD1
            // 
            this.taskPaneColorMaxTCGD1.Controls.Add(this.parameterGroup3);
            this.taskPaneColorMaxTCGD1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMaxTCGD1.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMaxTCGD1.Name = "taskPaneColorMaxTCGD1";
            this.taskPaneColorMaxTCGD1.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColorMaxTCGD1.TabIndex = 41;
            this.taskPaneColorMaxTCGD1.Visible = false;
            // 
            // parameterGroup3
            // 
            this.parameterGroup3.AutoScroll = true;
            this.parameterGroup3.Controls.Add(this.btnResetTCGD1);
            this.parameterGroup3.Controls.Add(this.btnSendTCGD1);
            this.parameterGroup3.Controls.Add(this.panel2);
            this.parameterGroup3.Controls.Add(this.parameterHeading2);
            this.parameterGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterGroup3.Location = new System.Drawing.Point(0, 0);
            this.parameterGroup3.Name = "parameterGroup3";
            this.parameterGroup3.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.parameterGroup3.Size = new System.Drawing.Size(279, 822);
            this.parameterGroup3.TabIndex = 0;
            // 
            // btnResetTCGD1
            // 
            this.btnResetTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnResetTCGD1.Image")));
            this.btnResetTCGD1.Location = new System.Drawing.Point(138, 277);
            this.btnResetTCGD1.Name = "btnResetTCGD1";
            this.btnResetTCGD1.Size = new System.Drawing.Size(115, 40);
            this.btnResetTCGD1.TabIndex = 4;
            this.btnResetTCGD1.Text = "Reset Gamut";
            this.btnResetTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnResetTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnResetTCGD1.UseVisualStyleBackColor = true;
            this.btnResetTCGD1.Click += new System.EventHandler(this.btnResetTCGD1_Click);
            // 
            // btnSendTCGD1
            // 
            this.btnSendTCGD1.Image = ((System.Drawing.Image)(resources.GetObject("btnSendTCGD1.Image")));
            this.btnSendTCGD1.Location = new System.Drawing.Point(17, 277);
            this.btnSendTCGD1.Name = "btnSendTCGD1";
            this.btnSendTCGD1.Size = new System.Drawing.Size(115, 40);
            this.btnSendTCGD1.TabIndex = 2;
            this.btnSendTCGD1.Text = "Send Gamut";
            this.btnSendTCGD1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendTCGD1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendTCGD1.UseVisualStyleBackColor = true;
            this.btnSendTCGD1.Click += new System.EventHandler(this.btnSendTCGD1_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(2, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(275, 231);
            this.panel2.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDWY1, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDRX1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDWX1, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDRY1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDBY1, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDGX1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDBX1, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDGY1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label8, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDMX1, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDMY1, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.label10, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDYX1, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDYY1, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDCX1, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.nudTCGDCY1, 2, 6);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(15, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(236, 216);
            this.tableLayoutPanel2.TabIndex = 6;
            this.tableLayoutPanel2.Tag = "XC";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 26);
            this.label5.TabIndex = 0;
            this.label5.Text = "Red";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDWY1
            // 
            this.nudTCGDWY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWY1.DecimalPlaces = 3;
            this.nudTCGDWY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWY1.Location = new System.Drawing.Point(150, 94);
            this.nudTCGDWY1.Maximum = new decimal(new int[] {
            450,
            0,
            0,
            196608});
            this.nudTCGDWY1.Minimum = new decimal(new int[] {
            TCGDMY_MAXIMUM,
            0,
            0,
            196608});
            this.nudTCGDWY1.Name = "nudTCGDWY1";
            this.nudTCGDWY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWY1.TabIndex = 7;
            this.nudTCGDWY1.Value = new decimal(new int[] {
            TCGDMY_MAXIMUM,
            0,
            0,
            196608});
            // 
            // nudTCGDRX1
            // 
            this.nudTCGDRX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRX1.DecimalPlaces = 3;
            this.nudTCGDRX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRX1.Location = new System.Drawing.Point(85, 4);
            this.nudTCGDRX1.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudTCGDRX1.Minimum = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.nudTCGDRX1.Name = "nudTCGDRX1";
            this.nudTCGDRX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRX1.TabIndex = 0;
            this.nudTCGDRX1.Value = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            // 
            // nudTCGDWX1
            // 
            this.nudTCGDWX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDWX1.DecimalPlaces = 3;
            this.nudTCGDWX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDWX1.Location = new System.Drawing.Point(85, 94);
            this.nudTCGDWX1.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            this.nudTCGDWX1.Minimum = new decimal(new int[] {
            TCGDMX_MINIMUM,
            0,
            0,
            196608});
            this.nudTCGDWX1.Name = "nudTCGDWX1";
            this.nudTCGDWX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDWX1.TabIndex = 6;
            this.nudTCGDWX1.Value = new decimal(new int[] {
            TCGDMX_MINIMUM,
            0,
            0,
            196608});
            // 
            // nudTCGDRY1
            // 
            this.nudTCGDRY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDRY1.DecimalPlaces = 3;
            this.nudTCGDRY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDRY1.Location = new System.Drawing.Point(150, 4);
            this.nudTCGDRY1.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.nudTCGDRY1.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudTCGDRY1.Name = "nudTCGDRY1";
            this.nudTCGDRY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDRY1.TabIndex = 1;
            this.nudTCGDRY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 26);
            this.label6.TabIndex = 29;
            this.label6.Text = "White";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 26);
            this.label7.TabIndex = 23;
            this.label7.Text = "Green";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDBY1
            // 
            this.nudTCGDBY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBY1.DecimalPlaces = 3;
            this.nudTCGDBY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBY1.Location = new System.Drawing.Point(150, 64);
            this.nudTCGDBY1.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            131072});
            this.nudTCGDBY1.Name = "nudTCGDBY1";
            this.nudTCGDBY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBY1.TabIndex = 5;
            // 
            // nudTCGDGX1
            // 
            this.nudTCGDGX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGX1.DecimalPlaces = 3;
            this.nudTCGDGX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGX1.Location = new System.Drawing.Point(85, 34);
            this.nudTCGDGX1.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudTCGDGX1.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.nudTCGDGX1.Name = "nudTCGDGX1";
            this.nudTCGDGX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGX1.TabIndex = 2;
            this.nudTCGDGX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // nudTCGDBX1
            // 
            this.nudTCGDBX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDBX1.DecimalPlaces = 3;
            this.nudTCGDBX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDBX1.Location = new System.Drawing.Point(85, 64);
            this.nudTCGDBX1.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudTCGDBX1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudTCGDBX1.Name = "nudTCGDBX1";
            this.nudTCGDBX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDBX1.TabIndex = 4;
            this.nudTCGDBX1.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            // 
            // nudTCGDGY1
            // 
            this.nudTCGDGY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDGY1.DecimalPlaces = 3;
            this.nudTCGDGY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDGY1.Location = new System.Drawing.Point(150, 34);
            this.nudTCGDGY1.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            131072});
            this.nudTCGDGY1.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nudTCGDGY1.Name = "nudTCGDGY1";
            this.nudTCGDGY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDGY1.TabIndex = 3;
            this.nudTCGDGY1.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(4, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 26);
            this.label8.TabIndex = 26;
            this.label8.Text = "Blue";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(4, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 26);
            this.label9.TabIndex = 29;
            this.label9.Text = "Magenta";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDMX1
            // 
            this.nudTCGDMX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMX1.DecimalPlaces = 3;
            this.nudTCGDMX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDMX1.Location = new System.Drawing.Point(85, 125);
            this.nudTCGDMX1.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            this.nudTCGDMX1.Minimum = new decimal(new int[] {
            TCGDMX_MINIMUM,
            0,
            0,
            196608});
            this.nudTCGDMX1.Name = "nudTCGDMX1";
            this.nudTCGDMX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMX1.TabIndex = 6;
            this.nudTCGDMX1.Value = new decimal(new int[] {
            TCGDMX_MINIMUM,
            0,
            0,
            196608});
            // 
            // nudTCGDMY1
            // 
            this.nudTCGDMY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDMY1.DecimalPlaces = 3;
            this.nudTCGDMY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDMY1.Location = new System.Drawing.Point(150, 125);
            this.nudTCGDMY1.Maximum = new decimal(new int[] {
            TCGDMY_MAXIMUM,
            0,
            0,
            196608});
            this.nudTCGDMY1.Minimum = new decimal(new int[] {
            TCGDMY_MINIMUM,
            0,
            0,
            196608});
            this.nudTCGDMY1.Name = "nudTCGDMY1";
            this.nudTCGDMY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDMY1.TabIndex = 7;
            this.nudTCGDMY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(4, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 26);
            this.label10.TabIndex = 29;
            this.label10.Text = "Yellow";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDYX1
            // 
            this.nudTCGDYX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYX1.DecimalPlaces = 3;
            this.nudTCGDYX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDYX1.Location = new System.Drawing.Point(85, 155);
            this.nudTCGDYX1.Maximum = new decimal(new int[] {
            TCGDYX_MAXIMUM,
            0,
            0,
            196608});
            this.nudTCGDYX1.Minimum = new decimal(new int[] {
            TCGDYX_MINIMUM,
            0,
            0,
            196608});
            this.nudTCGDYX1.Name = "nudTCGDYX1";
            this.nudTCGDYX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYX1.TabIndex = 6;
            this.nudTCGDYX1.Value = new decimal(new int[] {
            TCGDYX_MINIMUM,
            0,
            0,
            196608});
            // 
            // nudTCGDYY1
            // 
            this.nudTCGDYY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDYY1.DecimalPlaces = 3;
            this.nudTCGDYY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDYY1.Location = new System.Drawing.Point(150, 155);
            this.nudTCGDYY1.Maximum = new decimal(new int[] {
            TCGDYY_MAXIMUM,
            0,
            0,
            196608});
            this.nudTCGDYY1.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            this.nudTCGDYY1.Name = "nudTCGDYY1";
            this.nudTCGDYY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDYY1.TabIndex = 7;
            this.nudTCGDYY1.Value = new decimal(new int[] {
            400,
            0,
            0,
            196608});
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(4, 183);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 26);
            this.label11.TabIndex = 29;
            this.label11.Text = "Cyan";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTCGDCX1
            // 
            this.nudTCGDCX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCX1.DecimalPlaces = 3;
            this.nudTCGDCX1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDCX1.Location = new System.Drawing.Point(85, 186);
            this.nudTCGDCX1.Maximum = new decimal(new int[] {
            TCGDCX_MAXIMUM,
            0,
            0,
            196608});
            this.nudTCGDCX1.Minimum = new decimal(new int[] {
            TCGDCX_MINIMUM,
            0,
            0,
            196608});
            this.nudTCGDCX1.Name = "nudTCGDCX1";
            this.nudTCGDCX1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCX1.TabIndex = 6;
            this.nudTCGDCX1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            // 
            // nudTCGDCY1
            // 
            this.nudTCGDCY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTCGDCY1.DecimalPlaces = 3;
            this.nudTCGDCY1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTCGDCY1.Location = new System.Drawing.Point(150, 186);
            this.nudTCGDCY1.Maximum = new decimal(new int[] {
            TCGDCY_MAXIMUM,
            0,
            0,
            196608});
            this.nudTCGDCY1.Minimum = new decimal(new int[] {
            TCGDCY_MINIMUM,
            0,
            0,
            196608});
            this.nudTCGDCY1.Name = "nudTCGDCY1";
            this.nudTCGDCY1.Size = new System.Drawing.Size(58, 23);
            this.nudTCGDCY1.TabIndex = 7;
            this.nudTCGDCY1.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // parameterHeading2
            // 
            this.parameterHeading2.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeading2.Caption = "TCGD User 1 Data";
            this.parameterHeading2.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeading2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.parameterHeading2.Image = ((System.Drawing.Image)(resources.GetObject("parameterHeading2.Image")));
            this.parameterHeading2.Indent1 = 3;
            this.parameterHeading2.Indent2 = 0;
            this.parameterHeading2.Location = new System.Drawing.Point(2, 9);
            this.parameterHeading2.Name = "parameterHeading2";
            this.parameterHeading2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.parameterHeading2.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.parameterHeading2.Size = new System.Drawing.Size(275, 28);
            this.parameterHeading2.TabIndex = 3;
            this.parameterHeading2.TabStop = false;
            this.parameterHeading2.ValueEnum = PPT_Control.HeadingType.VisibleOff;
            // 
            // taskPaneColorMaxMCGD
            // 
            this.taskPaneColorMaxMCGD.Controls.Add(this.parameterGroup2);
            this.taskPaneColorMaxMCGD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneColorMaxMCGD.Location = new System.Drawing.Point(0, 0);
            this.taskPaneColorMaxMCGD.Name = "taskPaneColorMaxMCGD";
            this.taskPaneColorMaxMCGD.Size = new System.Drawing.Size(279, 822);
            this.taskPaneColorMaxMCGD.TabIndex = 40;
            this.taskPaneColorMaxMCGD.Visible = false;
            // 
            // parameterGroup2
            // 
            this.parameterGroup2.AutoScroll = true;
            this.parameterGroup2.Controls.Add(this.btnResetMCGD);
            this.parameterGroup2.Controls.Add(this.btnSendMCGD);
            this.parameterGroup2.Controls.Add(this.panel1);
        }
    }
}
