/*
 * Sets size, docking, captions, projector command bindings and click handlers for the controls of
 * several task panes, each pane filling the control and holding one auto-scrolling group.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

using DRATEREX.Tools;
using DRATEREX.Projector.Properties;

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    /// <summary>
    /// This control holds all tasks panes. Only one at the time is visible.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
        {
        #region InitializeComponentPart3(),
        /// <summary>
        /// Within each group, Top-docked controls stack with the last one added at the top, so each
        /// heading added last sits at y 9.
        /// </summary>
        private void InitializeComponentPart3()
            {
            var resources = new ComponentResourceManager( typeof(TasksControl) );
            //----------------------------------------------------------------------------------------------
            // paramHighAltitude
            this.paramHighAltitude.Size = new Size( 275, 28 );
            this.paramHighAltitude.TabIndex = 31;
            this.paramHighAltitude.ValueEnum = 0;
            //----------------------------------------------------------------------------------------------
            // paramScreenSetting
            this.paramScreenSetting.Caption = "Screen Setting";
            this.paramScreenSetting.Dock = DockStyle.Top;
            this.paramScreenSetting.Indent1 = 12;
            this.paramScreenSetting.Indent2 = 118;
            this.paramScreenSetting.Indent3 = 248;
            this.paramScreenSetting.Location = new Point( 2, 153 );
            this.paramScreenSetting.Name = "paramScreenSetting";
            this.paramScreenSetting.Parameter = ProjectorCommand.ScreenSetting;
            this.paramScreenSetting.Size = new Size( 275, 28 );
            this.paramScreenSetting.TabIndex = 27;
            this.paramScreenSetting.ValueEnum = 0;
            //----------------------------------------------------------------------------------------------
            // paramBlankScreen
            this.paramBlankScreen.BackColor = Color.Transparent;
            this.paramBlankScreen.Caption = "Blank Screen";
            this.paramBlankScreen.Dock = DockStyle.Top;
            this.paramBlankScreen.Indent1 = 12;
            this.paramBlankScreen.Indent2 = 118;
            this.paramBlankScreen.Indent3 = 248;
            this.paramBlankScreen.Location = new Point( 2, 125 );
            this.paramBlankScreen.Name = "paramBlankScreen";
            this.paramBlankScreen.Parameter = ProjectorCommand.BlankScreen;
            this.paramBlankScreen.Size = new Size( 275, 28 );
            this.paramBlankScreen.TabIndex = 13;
            this.paramBlankScreen.ValueEnum = 0;
            // paramTrigger2
            this.paramTrigger2.BackColor = Color.Transparent;
            this.paramTrigger2.Caption = "Trigger 2";
            this.paramTrigger2.Dock = DockStyle.Top;
            this.paramTrigger2.Indent1 = 12;
            this.paramTrigger2.Indent2 = 118;
            this.paramTrigger2.Indent3 = 248;
            this.paramTrigger2.Location = new Point( 2, 97 );
            this.paramTrigger2.Name = "paramTrigger2";
            this.paramTrigger2.Parameter = ProjectorCommand.Trigger2;
            this.paramTrigger2.Size = new Size( 275, 28 );
            this.paramTrigger2.TabIndex = 1;
            this.paramTrigger2.ValueEnum = 0;
            // paramTrigger1
            this.paramTrigger1.BackColor = Color.Transparent;
            this.paramTrigger1.Caption = "Trigger 1";
            this.paramTrigger1.Dock = DockStyle.Top;
            this.paramTrigger1.Indent1 = 12;
            this.paramTrigger1.Indent2 = 118;
            this.paramTrigger1.Indent3 = 248;
            this.paramTrigger1.Location = new Point( 2, 69 );
            this.paramTrigger1.Name = "paramTrigger1";
            this.paramTrigger1.Parameter = ProjectorCommand.Trigger1;
            this.paramTrigger1.Size = new Size( 275, 28 );
            this.paramTrigger1.TabIndex = 10;
            this.paramTrigger1.ValueEnum = 0;
            //----------------------------------------------------------------------------------------------
            // paramSetupOrientation
            this.paramSetupOrientation.BackColor = Color.Transparent;
            this.paramSetupOrientation.Caption = "Orientation";
            this.paramSetupOrientation.Dock = DockStyle.Top;
            this.paramSetupOrientation.Indent1 = 12;
            this.paramSetupOrientation.Indent2 = 118;
            this.paramSetupOrientation.Indent3 = 248;
            this.paramSetupOrientation.Location = new Point( 2, 41 );
            this.paramSetupOrientation.Name = "paramSetupOrientation";
            this.paramSetupOrientation.Parameter = ProjectorCommand.Orientation;
            this.paramSetupOrientation.Size = new Size( 275, 28 );
            this.paramSetupOrientation.TabIndex = 0;
            this.paramSetupOrientation.ValueEnum = 0;
            // headingSetupConfig
            this.headingSetupConfig.BackColor = Color.Transparent;
            this.headingSetupConfig.Caption = "Setup";
            this.headingSetupConfig.Dock = DockStyle.Top;
            this.headingSetupConfig.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0 );
            this.headingSetupConfig.Image = ( (Image)resources.GetObject( "headingSetupConfig.Image" ) );
            this.headingSetupConfig.Indent1 = 3;
            this.headingSetupConfig.Indent2 = 0;
            this.headingSetupConfig.Location = new Point( 2, 9 );
            this.headingSetupConfig.Name = "headingSetupConfig";
            this.headingSetupConfig.Padding = new Padding( 0, 0, 0, 8 );
            this.headingSetupConfig.SeperatorColor = SystemColors.ControlDark;
            this.headingSetupConfig.Size = new Size( 275, 32 );
            this.headingSetupConfig.TabIndex = 0;
            this.headingSetupConfig.TabStop = false;
            this.headingSetupConfig.ValueEnum = 0;
            //----------------------------------------------------------------------------------------------
            // taskPaneVideoFilters
            this.taskPaneVideoFilters.Controls.Add( this.groupVideoFilters );
            this.taskPaneVideoFilters.Dock = DockStyle.Fill;
            this.taskPaneVideoFilters.Location = new Point( 0, 0 );
            this.taskPaneVideoFilters.Name = "taskPaneVideoFilters";
            this.taskPaneVideoFilters.Size = new Size( 279, 822 );
            this.taskPaneVideoFilters.TabIndex = 14;
            // groupVideoFilters
            this.groupVideoFilters.AutoScroll = true;
            this.groupVideoFilters.Controls.Add( this.paramNoiseReductionLevel );
            this.groupVideoFilters.Controls.Add( this.headingNoiseReduction );
            this.groupVideoFilters.Controls.Add( this.paramSharpness );
            this.groupVideoFilters.Controls.Add( this.headingSharpness );
            this.groupVideoFilters.Dock = DockStyle.Fill;
            this.groupVideoFilters.Location = new Point( 0, 0 );
            this.groupVideoFilters.Name = "groupVideoFilters";
            this.groupVideoFilters.Padding = new Padding( 2, 9, 2, 2 );
            this.groupVideoFilters.Size = new Size( 279, 822 );
            this.groupVideoFilters.TabIndex = 0;
            // paramNoiseReductionLevel
            this.paramNoiseReductionLevel.Caption = "Level";
            this.paramNoiseReductionLevel.Dock = DockStyle.Top;
            this.paramNoiseReductionLevel.Indent1 = 12;
            this.paramNoiseReductionLevel.Indent2 = 135;
            this.paramNoiseReductionLevel.Indent3 = 245;
            this.paramNoiseReductionLevel.Location = new Point( 2, 130 );
            this.paramNoiseReductionLevel.Name = "paramNoiseReductionLevel";
            this.paramNoiseReductionLevel.Parameter = ProjectorCommand.NoiseReductionLevel;
            this.paramNoiseReductionLevel.Size = new Size( 275, 26 );
            this.paramNoiseReductionLevel.TabIndex = 30;
            this.paramNoiseReductionLevel.ValueEnum = 0;
            // headingNoiseReduction
            this.headingNoiseReduction.BackColor = Color.Transparent;
            this.headingNoiseReduction.Caption = "Noise Reduction";
            this.headingNoiseReduction.Dock = DockStyle.Top;
            this.headingNoiseReduction.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0 );
            this.headingNoiseReduction.Image = ( (Image)resources.GetObject( "headingNoiseReduction.Image" ) );
            this.headingNoiseReduction.Indent1 = 3;
            this.headingNoiseReduction.Indent2 = 0;
            this.headingNoiseReduction.Location = new Point( 2, 95 );
            this.headingNoiseReduction.Name = "headingNoiseReduction";
            this.headingNoiseReduction.Padding = new Padding( 0, 0, 0, 12 );
            this.headingNoiseReduction.SeperatorColor = SystemColors.ControlDark;
            this.headingNoiseReduction.Size = new Size( 275, 35 );
            this.headingNoiseReduction.TabIndex = 29;
            this.headingNoiseReduction.TabStop = false;
            this.headingNoiseReduction.ValueEnum = 0;
            // paramSharpness
            this.paramSharpness.BackColor = Color.Transparent;
            this.paramSharpness.Caption = "Picture Sharpness";
            this.paramSharpness.Dock = DockStyle.Top;
            this.paramSharpness.Indent1 = 12;
            this.paramSharpness.Indent2 = 17;
            this.paramSharpness.Indent3 = 224;
            this.paramSharpness.Location = new Point( 2, 44 );
            this.paramSharpness.Name = "paramSharpness";
            this.paramSharpness.NUDIncrement = new decimal( new int[] { 1, 0, 0, 0 } );
            this.paramSharpness.Parameter = ProjectorCommand.Sharpness;
            this.paramSharpness.Size = new Size( 275, 51 );
            this.paramSharpness.TabIndex = 1;
            this.paramSharpness.ValueEnum = 0;
            // headingSharpness
            this.headingSharpness.BackColor = Color.Transparent;
            this.headingSharpness.Caption = "Sharpness Filters";
            this.headingSharpness.Dock = DockStyle.Top;
            this.headingSharpness.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0 );
            this.headingSharpness.Image = ( (Image)resources.GetObject( "headingSharpness.Image" ) );
            this.headingSharpness.Indent1 = 3;
            this.headingSharpness.Indent2 = 0;
            this.headingSharpness.Location = new Point( 2, 9 );
            this.headingSharpness.Name = "headingSharpness";
            this.headingSharpness.Padding = new Padding( 0, 0, 0, 12 );
            this.headingSharpness.SeperatorColor = SystemColors.ControlDark;
            this.headingSharpness.Size = new Size( 275, 35 );
            this.headingSharpness.TabIndex = 24;
            this.headingSharpness.TabStop = false;
            this.headingSharpness.ValueEnum = 0;
            //----------------------------------------------------------------------------------------------
            // taskPanePresets
            this.taskPanePresets.Controls.Add( this.groupPresets );
            this.taskPanePresets.Dock = DockStyle.Fill;
            this.taskPanePresets.Location = new Point( 0, 0 );
            this.taskPanePresets.Name = "taskPanePresets";
            this.taskPanePresets.Size = new Size( 279, 822 );
            this.taskPanePresets.TabIndex = 27;
            this.taskPanePresets.Visible = false;
            // groupPresets
            this.groupPresets.AutoScroll = true;
            this.groupPresets.Controls.Add( this.buttonSavePreset );
            this.groupPresets.Controls.Add( this.buttonRecallPreset );
            this.groupPresets.Controls.Add( this.paramMemoryPreset );
            this.groupPresets.Controls.Add( this.headingMemoryPresets );
            this.groupPresets.Dock = DockStyle.Fill;
            this.groupPresets.Location = new Point( 0, 0 );
            this.groupPresets.Name = "groupPresets";
            this.groupPresets.Padding = new Padding( 2, 9, 2, 2 );
            this.groupPresets.Size = new Size( 279, 822 );
            this.groupPresets.TabIndex = 0;
            // buttonSavePreset
            this.buttonSavePreset.ButtonAlignment = HorizontalAlignment.Left;
            this.buttonSavePreset.ButtonWidth = 100;
            this.buttonSavePreset.Caption = "Save Preset";
            this.buttonSavePreset.Dock = DockStyle.Top;
            this.buttonSavePreset.Image = ( (Image)resources.GetObject( "buttonSavePreset.Image" ) );
            this.buttonSavePreset.ImageAlign = ContentAlignment.TopLeft;
            this.buttonSavePreset.Indent1 = 12;
            this.buttonSavePreset.Indent2 = 0;
            this.buttonSavePreset.Location = new Point( 2, 116 );
            this.buttonSavePreset.Name = "buttonSavePreset";
            this.buttonSavePreset.Size = new Size( 275, 30 );
            this.buttonSavePreset.TabIndex = 4;
            this.buttonSavePreset.ValueEnum = 0;
            this.buttonSavePreset.Clicked += new System.EventHandler( this.buttonSavePreset_Clicked );
            // buttonRecallPreset
            this.buttonRecallPreset.ButtonAlignment = HorizontalAlignment.Left;
            this.buttonRecallPreset.ButtonWidth = 100;
            this.buttonRecallPreset.Caption = "Recall Preset";
            this.buttonRecallPreset.Dock = DockStyle.Top;
            this.buttonRecallPreset.Image = ( (Image)resources.GetObject( "buttonRecallPreset.Image" ) );
            this.buttonRecallPreset.ImageAlign = ContentAlignment.TopLeft;
            this.buttonRecallPreset.Indent1 = 12;
            this.buttonRecallPreset.Indent2 = 0;
            this.buttonRecallPreset.Location = new Point( 2, 86 );
            this.buttonRecallPreset.Name = "buttonRecallPreset";
            this.buttonRecallPreset.Size = new Size( 275, 30 );
            this.buttonRecallPreset.TabIndex = 3;
            this.buttonRecallPreset.ValueEnum = 0;
            this.buttonRecallPreset.Clicked += new System.EventHandler( this.buttonRecallPreset_Clicked );
            // paramMemoryPreset
            this.paramMemoryPreset.BackColor = Color.Transparent;
            this.paramMemoryPreset.Caption = "Selected Preset";
            this.paramMemoryPreset.Dock = DockStyle.Top;
            this.paramMemoryPreset.Indent1 = 12;
            this.paramMemoryPreset.Indent2 = 109;
            this.paramMemoryPreset.Indent3 = 248;
            this.paramMemoryPreset.Location = new Point( 2, 46 );
            this.paramMemoryPreset.Name = "paramMemoryPreset";
            this.paramMemoryPreset.Parameter = ProjectorCommand.LoadSetting;
            this.paramMemoryPreset.Size = new Size( 275, 40 );
            this.paramMemoryPreset.TabIndex = 2;
            this.paramMemoryPreset.ValueEnum = 0;
            // headingMemoryPresets
            this.headingMemoryPresets.BackColor = Color.Transparent;
            this.headingMemoryPresets.Caption = "Memory Presets";
            this.headingMemoryPresets.Dock = DockStyle.Top;
            this.headingMemoryPresets.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0 );
            this.headingMemoryPresets.Image = ( (Image)resources.GetObject( "headingMemoryPresets.Image" ) );
            this.headingMemoryPresets.Indent1 = 1;
            this.headingMemoryPresets.Indent2 = 0;
            this.headingMemoryPresets.Location = new Point( 2, 9 );
            this.headingMemoryPresets.Name = "headingMemoryPresets";
            this.headingMemoryPresets.Padding = new Padding( 0, 0, 0, 8 );
            this.headingMemoryPresets.SeperatorColor = SystemColors.ControlDark;
            this.headingMemoryPresets.Size = new Size( 275, 37 );
            this.headingMemoryPresets.TabIndex = 1;
            this.headingMemoryPresets.TabStop = false;
            this.headingMemoryPresets.ValueEnum = 0;
            //----------------------------------------------------------------------------------------------
            // taskPaneHotkey
            this.taskPaneHotkey.Controls.Add( this.groupHotkey );
            this.taskPaneHotkey.Dock = DockStyle.Fill;
            this.taskPaneHotkey.Location = new Point( 0, 0 );
            this.taskPaneHotkey.Name = "taskPaneHotkey";
            this.taskPaneHotkey.Size = new Size( 279, 822 );
            this.taskPaneHotkey.TabIndex = 13;
            // groupHotkey
            this.groupHotkey.AutoScroll = true;
            this.groupHotkey.Controls.Add( this.paramHotkey3 );
            this.groupHotkey.Controls.Add( this.paramHotkey2 );
            this.groupHotkey.Controls.Add( this.paramHotkey1 );
            this.groupHotkey.Controls.Add( this.headingHotkey );
            this.groupHotkey.Dock = DockStyle.Fill;
            this.groupHotkey.Location = new Point( 0, 0 );
            this.groupHotkey.Name = "groupHotkey";
            this.groupHotkey.Padding = new Padding( 2, 9, 2, 2 );
            this.groupHotkey.Size = new Size( 279, 822 );
            this.groupHotkey.TabIndex = 0;
            // paramHotkey3
            this.paramHotkey3.Caption = "Hotkey3";
            this.paramHotkey3.Dock = DockStyle.Top;
            this.paramHotkey3.Indent1 = 12;
            this.paramHotkey3.Indent2 = 108;
            this.paramHotkey3.Indent3 = 248;
            this.paramHotkey3.Location = new Point( 2, 93 );
            this.paramHotkey3.Name = "paramHotkey3";
            this.paramHotkey3.Parameter = ProjectorCommand.Hotkey3;
            this.paramHotkey3.Size = new Size( 275, 26 );
            this.paramHotkey3.TabIndex = 12;
            this.paramHotkey3.ValueEnum = 0;
            // paramHotkey2
            this.paramHotkey2.Caption = "Hotkey2";
            this.paramHotkey2.Dock = DockStyle.Top;
            this.paramHotkey2.Indent1 = 12;
            this.paramHotkey2.Indent2 = 108;
            this.paramHotkey2.Indent3 = 248;
            this.paramHotkey2.Location = new Point( 2, 67 );
            this.paramHotkey2.Name = "paramHotkey2";
            this.paramHotkey2.Parameter = ProjectorCommand.Hotkey2;
            this.paramHotkey2.Size = new Size( 275, 26 );
            this.paramHotkey2.TabIndex = 12;
            this.paramHotkey2.ValueEnum = 0;
            // paramHotkey1
            this.paramHotkey1.Caption = "Hotkey1";
            this.paramHotkey1.Dock = DockStyle.Top;
            this.paramHotkey1.Indent1 = 12;
            this.paramHotkey1.Indent2 = 108;
            this.paramHotkey1.Indent3 = 248;
            this.paramHotkey1.Location = new Point( 2, 41 );
            this.paramHotkey1.Name = "paramHotkey1";
            this.paramHotkey1.Parameter = ProjectorCommand.Hotkey1;
            this.paramHotkey1.Size = new Size( 275, 26 );
            this.paramHotkey1.TabIndex = 12;
            this.paramHotkey1.ValueEnum = 0;
            // headingHotkey
            this.headingHotkey.BackColor = Color.Transparent;
            this.headingHotkey.Caption = "Hotkey Settings";
            this.headingHotkey.Dock = DockStyle.Top;
            this.headingHotkey.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0 );
            this.headingHotkey.Image = Resources.flame_16_x_16;
            this.headingHotkey.Indent1 = 3;
            this.headingHotkey.Indent2 = 0;
            this.headingHotkey.Location = new Point( 2, 9 );
            this.headingHotkey.Name = "headingHotkey";
            this.headingHotkey.Padding = new Padding( 0, 0, 0, 8 );
            this.headingHotkey.SeperatorColor = SystemColors.ControlDark;
            this.headingHotkey.Size = new Size( 275, 32 );
            this.headingHotkey.TabIndex = 0;
            this.headingHotkey.ValueEnum = 0;
            //----------------------------------------------------------------------------------------------
            // taskPane3D
            this.taskPane3D.Controls.Add( this.group3D );
            this.taskPane3D.Dock = DockStyle.Fill;
            this.taskPane3D.Location = new Point( 0, 0 );
            this.taskPane3D.Name = "taskPane3D";
            this.taskPane3D.Size = new Size( 279, 822 );
            this.taskPane3D.TabIndex = 8;
            // group3D
            this.group3D.AutoScroll = true;
            this.group3D.Controls.Add( this.param3DSyncRefStatus );
            this.group3D.Controls.Add( this.param3DSyncDelay );
            this.group3D.Controls.Add( this.param3DEmitterOutControl );
            this.group3D.Controls.Add( this.param3DEyeSwap );
            this.group3D.Controls.Add( this.param3DDarktime );
            this.group3D.Controls.Add( this.heading3DConfig );
            this.group3D.Controls.Add( this.param3DFormat );
            this.group3D.Controls.Add( this.heading3DEnabled );
            this.group3D.Dock = DockStyle.Fill;
            this.group3D.Location = new Point( 0, 0 );
            this.group3D.Name = "group3D";
            this.group3D.Padding = new Padding( 2, 9, 2, 2 );
            this.group3D.Size = new Size( 279, 822 );
            this.group3D.TabIndex = 0;
            // param3DSyncRefStatus
            this.param3DSyncRefStatus.BackColor = Color.Transparent;
            this.param3DSyncRefStatus.Caption = "Sync ref status";
            this.param3DSyncRefStatus.Dock = DockStyle.Top;
            this.param3DSyncRefStatus.Indent1 = 14;
            this.param3DSyncRefStatus.Indent2 = 130;
            this.param3DSyncRefStatus.Location = new Point( 2, 251 );
            this.param3DSyncRefStatus.MultiLineHeight = 23;
            this.param3DSyncRefStatus.Name = "param3DSyncRefStatus";
            this.param3DSyncRefStatus.Parameter = ProjectorCommand.Sync3DRef2;
            this.param3DSyncRefStatus.Size = new Size( 275, 32 );
            this.param3DSyncRefStatus.TabIndex = 13;
            this.param3DSyncRefStatus.TextFont = new Font( "Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            this.param3DSyncRefStatus.ValueEnum = 0;
            // param3DSyncDelay
            this.param3DSyncDelay.BackColor = Color.Transparent;
            this.param3DSyncDelay.Caption = "Sync offset";
            this.param3DSyncDelay.Dock = DockStyle.Top;
            this.param3DSyncDelay.Indent1 = 12;
            this.param3DSyncDelay.Indent2 = 17;
            this.param3DSyncDelay.Indent3 = 220;
            this.param3DSyncDelay.Location = new Point( 2, 204 );
            this.param3DSyncDelay.Name = "param3DSyncDelay";
            this.param3DSyncDelay.NUDIncrement = new decimal( new int[] { 1, 0, 0, 0 } );
            this.param3DSyncDelay.Parameter = ProjectorCommand.Sync3DOffset;
            this.param3DSyncDelay.Size = new Size( 275, 47 );
            this.param3DSyncDelay.TabIndex = 6;
            this.param3DSyncDelay.ValueEnum = 0;
            // param3DEmitterOutControl
            this.param3DEmitterOutControl.Caption = "Sync reference";
            this.param3DEmitterOutControl.Dock = DockStyle.Top;
            this.param3DEmitterOutControl.Indent1 = 12;
            this.param3DEmitterOutControl.Indent2 = 142;
            this.param3DEmitterOutControl.Indent3 = 248;
            this.param3DEmitterOutControl.Location = new Point( 2, 168 );
            this.param3DEmitterOutControl.Name = "param3DEmitterOutControl";
            this.param3DEmitterOutControl.Parameter = ProjectorCommand.SyncRef3D;
            this.param3DEmitterOutControl.Size = new Size( 275, 36 );
            this.param3DEmitterOutControl.TabIndex = 7;
            this.param3DEmitterOutControl.ValueEnum = 0;
            // param3DEyeSwap
            this.param3DEyeSwap.BackColor = Color.Transparent;
            this.param3DEyeSwap.Caption = "Eye swap";
            this.param3DEyeSwap.Dock = DockStyle.Top;
            this.param3DEyeSwap.Indent1 = 12;
            this.param3DEyeSwap.Indent2 = 142;
            this.param3DEyeSwap.Indent3 = 248;
            this.param3DEyeSwap.Location = new Point( 2, 142 );
            this.param3DEyeSwap.Name = "param3DEyeSwap";
            this.param3DEyeSwap.Parameter = ProjectorCommand.Dominance3D;
            this.param3DEyeSwap.Size = new Size( 275, 26 );
            this.param3DEyeSwap.TabIndex = 5;
            this.param3DEyeSwap.ValueEnum = 0;
            // param3DDarktime
            this.param3DDarktime.BackColor = Color.Transparent;
            this.param3DDarktime.Caption = "Dark time";
            this.param3DDarktime.Dock = DockStyle.Top;
            this.param3DDarktime.Indent1 = 12;
            this.param3DDarktime.Indent2 = 142;
            this.param3DDarktime.Indent3 = 248;
            this.param3DDarktime.Location = new Point( 2, 116 );
            this.param3DDarktime.Name = "param3DDarktime";
            this.param3DDarktime.Parameter = ProjectorCommand.DarkTime3D;
            this.param3DDarktime.Size = new Size( 275, 26 );
            this.param3DDarktime.TabIndex = 4;
            this.param3DDarktime.ValueEnum = 0;
            // heading3DConfig
            this.heading3DConfig.BackColor = Color.Transparent;
            this.heading3DConfig.Caption = "3D Config";
            this.heading3DConfig.Dock = DockStyle.Top;
            this.heading3DConfig.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0 );
            this.heading3DConfig.Image = ( (Image)resources.GetObject( "heading3DConfig.Image" ) );
            this.heading3DConfig.Indent1 = 3;
            this.heading3DConfig.Indent2 = 0;
            this.heading3DConfig.Location = new Point( 2, 84 );
            this.heading3DConfig.Name = "heading3DConfig";
            this.heading3DConfig.Padding = new Padding( 0, 0, 0, 8 );
            this.heading3DConfig.SeperatorColor = SystemColors.ControlDark;
            this.heading3DConfig.Size = new Size( 275, 32 );
            this.heading3DConfig.TabIndex = 2;
            this.heading3DConfig.TabStop = false;
            this.heading3DConfig.ValueEnum = 0;
            // param3DFormat
            this.param3DFormat.BackColor = Color.Transparent;
            this.param3DFormat.Caption = "Format";
            this.param3DFormat.Dock = DockStyle.Top;
            this.param3DFormat.Indent1 = 12;
            this.param3DFormat.Indent2 = 142;
            this.param3DFormat.Indent3 = 248;
            this.param3DFormat.Location = new Point( 2, 41 );
            this.param3DFormat.Name = "param3DFormat";
            this.param3DFormat.Parameter = ProjectorCommand.Format3D;
            this.param3DFormat.Size = new Size( 275, 43 );
            this.param3DFormat.TabIndex = 2;
            this.param3DFormat.ValueEnum = 0;
            // heading3DEnabled
            this.heading3DEnabled.BackColor = Color.Transparent;
            this.heading3DEnabled.Caption = "3D Mode";
            this.heading3DEnabled.Dock = DockStyle.Top;
            this.heading3DEnabled.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0 );
            this.heading3DEnabled.Image = ( (Image)resources.GetObject( "heading3DEnabled.Image" ) );
            this.heading3DEnabled.Indent1 = 3;
            this.heading3DEnabled.Indent2 = 0;
            this.heading3DEnabled.Location = new Point( 2, 9 );
            this.heading3DEnabled.Name = "heading3DEnabled";
            this.heading3DEnabled.Padding = new Padding( 0, 0, 0, 8 );
            this.heading3DEnabled.SeperatorColor = SystemColors.ControlDark;
            this.heading3DEnabled.Size = new Size( 275, 32 );
            this.heading3DEnabled.TabIndex = 0;
            this.heading3DEnabled.ValueEnum = 0;
            //----------------------------------------------------------------------------------------------
            // taskPaneColorMax
            this.taskPaneColorMax.Controls.Add( this.groupColorMax );
            this.taskPaneColorMax.Dock = DockStyle.Fill;
            this.taskPaneColorMax.Location = new Point( 0, 0 );
            this.taskPaneColorMax.Name = "taskPaneColorMax";
            this.taskPaneColorMax.Size = new Size( 279, 822 );
            this.taskPaneColorMax.TabIndex = 29;
            this.taskPaneColorMax.Visible = false;
            // groupColorMax
            this.groupColorMax.AutoScroll = true;
            this.groupColorMax.Controls.Add( this.linkColorMaxTCGD2 );
            this.groupColorMax.Controls.Add( this.linkColorMaxTCGD1 );
            this.groupColorMax.Controls.Add( this.linkColorMaxMCGD );
            this.groupColorMax.Controls.Add( this.paramColorMax );
            this.groupColorMax.Controls.Add( this.headingColorMax );
            this.groupColorMax.Dock = DockStyle.Fill;
            this.groupColorMax.Location = new Point( 0, 0 );
            this.groupColorMax.Name = "groupColorMax";
            this.groupColorMax.Padding = new Padding( 2, 9, 2, 2 );
            this.groupColorMax.Size = new Size( 279, 822 );
            this.groupColorMax.TabIndex = 1;
            // linkColorMaxTCGD2
            this.linkColorMaxTCGD2.BackColor = Color.Transparent;
            this.linkColorMaxTCGD2.Caption = "TCGD 2 Settings";
            this.linkColorMaxTCGD2.Dock = DockStyle.Top;
            this.linkColorMaxTCGD2.Image = ( (Image)resources.GetObject( "linkColorMaxTCGD2.Image" ) );
            this.linkColorMaxTCGD2.Indent1 = 14;
            this.linkColorMaxTCGD2.Indent2 = 0;
            this.linkColorMaxTCGD2.Location = new Point( 2, 126 );
            this.linkColorMaxTCGD2.Name = "linkColorMaxTCGD2";
            this.linkColorMaxTCGD2.Size = new Size( 275, 30 );
            this.linkColorMaxTCGD2.TabIndex = 31;
            this.linkColorMaxTCGD2.ValueEnum = 0;
            this.linkColorMaxTCGD2.Clicked += new System.EventHandler( this.linkColorMaxTCGD2_Clicked );
            // linkColorMaxTCGD1
            this.linkColorMaxTCGD1.BackColor = Color.Transparent;
            this.linkColorMaxTCGD1.Caption = "TCGD 1 Settings";
            this.linkColorMaxTCGD1.Dock = DockStyle.Top;
            this.linkColorMaxTCGD1.Image = ( (Image)resources.GetObject( "linkColorMaxTCGD1.Image" ) );
            this.linkColorMaxTCGD1.Indent1 = 14;
            this.linkColorMaxTCGD1.Indent2 = 0;
            this.linkColorMaxTCGD1.Location = new Point( 2, 101 );
            this.linkColorMaxTCGD1.Name = "linkColorMaxTCGD1";
            this.linkColorMaxTCGD1.Size = new Size( 275, 25 );
            this.linkColorMaxTCGD1.TabIndex = 30;
            this.linkColorMaxTCGD1.ValueEnum = 0;
            this.linkColorMaxTCGD1.Clicked += new System.EventHandler( this.linkColorMaxTCGD1_Clicked );
            // linkColorMaxMCGD
            this.linkColorMaxMCGD.BackColor = Color.Transparent;
            this.linkColorMaxMCGD.Caption = "MCGD Settings";
            this.linkColorMaxMCGD.Dock = DockStyle.Top;
            this.linkColorMaxMCGD.Image = ( (Image)resources.GetObject( "linkColorMaxMCGD.Image" ) );
            this.linkColorMaxMCGD.Indent1 = 14;
            this.linkColorMaxMCGD.Indent2 = 0;
            this.linkColorMaxMCGD.Location = new Point( 2, 76 );
            this.linkColorMaxMCGD.Name = "linkColorMaxMCGD";
            this.linkColorMaxMCGD.Size = new Size( 275, 25 );
            this.linkColorMaxMCGD.TabIndex = 29;
            this.linkColorMaxMCGD.ValueEnum = 0;
            this.linkColorMaxMCGD.Clicked += new System.EventHandler( this.linkColorMaxMCGD_Clicked );
            // paramColorMax
            this.paramColorMax.BackColor = Color.Transparent;
            this.paramColorMax.Caption = "ColorMax";
            this.paramColorMax.Dock = DockStyle.Top;
            this.paramColorMax.Indent1 = 12;
            this.paramColorMax.Indent2 = 130;
            this.paramColorMax.Indent3 = 248;
            this.paramColorMax.Location = new Point( 2, 41 );
            this.paramColorMax.Name = "paramColorMax";
            this.paramColorMax.Parameter = ProjectorCommand.FunctionFilter;
            this.paramColorMax.Size = new Size( 275, 35 );
            this.paramColorMax.TabIndex = 1;
            this.paramColorMax.ValueEnum = 0;
            // headingColorMax
            this.headingColorMax.BackColor = Color.Transparent;
            this.headingColorMax.Caption = "ColorMax";
            this.headingColorMax.Dock = DockStyle.Top;
            this.headingColorMax.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0 );
            this.headingColorMax.Image = ( (Image)resources.GetObject( "headingColorMax.Image" ) );
            this.headingColorMax.Indent1 = 3;
            this.headingColorMax.Indent2 = 0;
            this.headingColorMax.Location = new Point( 2, 9 );
            this.headingColorMax.Name = "headingColorMax";
            this.headingColorMax.Padding = new Padding( 0, 0, 0, 12 );
            this.headingColorMax.SeperatorColor = SystemColors.ControlDark;
            this.headingColorMax.Size = new Size( 275, 32 );
            this.headingColorMax.TabIndex = 0;
            this.headingColorMax.TabStop = false;
            this.headingColorMax.ValueEnum = 0;
            //----------------------------------------------------------------------------------------------
            // taskPaneGeometry
            this.taskPaneGeometry.Controls.Add( this.groupGeometry );
            this.taskPaneGeometry.Dock = DockStyle.Fill;
            this.taskPaneGeometry.Location = new Point( 0, 0 );
            this.taskPaneGeometry.Name = "taskPaneGeometry";
            this.taskPaneGeometry.Size = new Size( 279, 822 );
            this.taskPaneGeometry.TabIndex = 6;
            // groupGeometry
            this.groupGeometry.AutoScroll = true;
            this.groupGeometry.Controls.Add( this.linkGeometryWarp );
            this.groupGeometry.Controls.Add( this.linkGeometryBlanking );
            this.groupGeometry.Controls.Add( this.linkGeometrySizePos );
            this.groupGeometry.Controls.Add( this.parameterHeading1 );
            this.groupGeometry.Controls.Add( this.buttonResetDigitalZoom );
            this.groupGeometry.Controls.Add( this.paramDigitalScan );
            this.groupGeometry.Controls.Add( this.paramDigitalPan );
            this.groupGeometry.Controls.Add( this.paramDigitalZoom );
            this.groupGeometry.Controls.Add( this.headingDigitalZoom );
            this.groupGeometry.Controls.Add( this.paramOverscan );
            this.groupGeometry.Controls.Add( this.paramAspectRatio );
            this.groupGeometry.Controls.Add( this.headingGeometryGeneral );
            this.groupGeometry.Dock = DockStyle.Fill;
            this.groupGeometry.Location = new Point( 0, 0 );
            this.groupGeometry.Name = "groupGeometry";
            this.groupGeometry.Padding = new Padding( 2, 9, 2, 2 );
            this.groupGeometry.Size = new Size( 279, 822 );
            this.groupGeometry.TabIndex = 0;
            // linkGeometryWarp
            this.linkGeometryWarp.BackColor = Color.Transparent;
            this.linkGeometryWarp.Caption = "Warp Settings";
            this.linkGeometryWarp.Dock = DockStyle.Top;
            this.linkGeometryWarp.Image = ( (Image)resources.GetObject( "linkGeometryWarp.Image" ) );
            this.linkGeometryWarp.Indent1 = 17;
            this.linkGeometryWarp.Indent2 = 0;
            this.linkGeometryWarp.Location = new Point( 2, 361 );
            this.linkGeometryWarp.Name = "linkGeometryWarp";
            this.linkGeometryWarp.Size = new Size( 275, 25 );
            this.linkGeometryWarp.TabIndex = 4;
            this.linkGeometryWarp.ValueEnum = 0;
            this.linkGeometryWarp.Clicked += new System.EventHandler( this.linkGeometryWarp_Clicked );
            // linkGeometryBlanking
            this.linkGeometryBlanking.BackColor = Color.Transparent;
            this.linkGeometryBlanking.Caption = "Adjust Blanking";
            this.linkGeometryBlanking.Dock = DockStyle.Top;
            this.linkGeometryBlanking.Image = ( (Image)resources.GetObject( "linkGeometryBlanking.Image" ) );
            this.linkGeometryBlanking.Indent1 = 17;
            this.linkGeometryBlanking.Indent2 = 0;
            this.linkGeometryBlanking.Location = new Point( 2, 336 );
            this.linkGeometryBlanking.Name = "linkGeometryBlanking";
            this.linkGeometryBlanking.Size = new Size( 275, 25 );
            this.linkGeometryBlanking.TabIndex = 3;
            this.linkGeometryBlanking.ValueEnum = 0;
            this.linkGeometryBlanking.Clicked += new System.EventHandler( this.linkGeometryBlanking_Clicked );
            // linkGeometrySizePos
            this.linkGeometrySizePos.BackColor = Color.Transparent;
            this.linkGeometrySizePos.Caption = "Adjust Size and Position";
            this.linkGeometrySizePos.Dock = DockStyle.Top;
            this.linkGeometrySizePos.Image = ( (Image)resources.GetObject( "linkGeometrySizePos.Image" ) );
            this.linkGeometrySizePos.Indent1 = 17;
            this.linkGeometrySizePos.Indent2 = 0;
            this.linkGeometrySizePos.Location = new Point( 2, 311 );
            this.linkGeometrySizePos.Name = "linkGeometrySizePos";
            this.linkGeometrySizePos.Size = new Size( 275, 25 );
            this.linkGeometrySizePos.TabIndex = 2;
            this.linkGeometrySizePos.ValueEnum = 0;
            this.linkGeometrySizePos.Visible = false;
            this.linkGeometrySizePos.Clicked += new System.EventHandler( this.linkGeometrySizePos_Clicked );
            // parameterHeading1
            this.parameterHeading1.BackColor = Color.Transparent;
            this.parameterHeading1.Caption = "Further Settings";
            this.parameterHeading1.Dock = DockStyle.Top;
            this.parameterHeading1.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0 );
            this.parameterHeading1.Indent1 = 3;
            this.parameterHeading1.Indent2 = 0;
            this.parameterHeading1.Location = new Point( 2, 285 );
            this.parameterHeading1.Name = "parameterHeading1";
            this.parameterHeading1.Padding = new Padding( 0, 0, 0, 8 );
            this.parameterHeading1.SeperatorColor = SystemColors.ControlDark;
            this.parameterHeading1.Size = new Size( 275, 26 );
            this.parameterHeading1.TabIndex = 9;
            this.parameterHeading1.TabStop = false;
            this.parameterHeading1.ValueEnum = 0;
            // buttonResetDigitalZoom
            this.buttonResetDigitalZoom.ButtonAlignment = HorizontalAlignment.Right;
            this.buttonResetDigitalZoom.ButtonWidth = 80;
            this.buttonResetDigitalZoom.Caption = "Reset";
            this.buttonResetDigitalZoom.Dock = DockStyle.Top;
            this.buttonResetDigitalZoom.Indent1 = 8;
            this.buttonResetDigitalZoom.Indent2 = 0;
            this.buttonResetDigitalZoom.Location = new Point( 2, 255 );
            this.buttonResetDigitalZoom.Name = "buttonResetDigitalZoom";
            this.buttonResetDigitalZoom.Size = new Size( 275, 30 );
            this.buttonResetDigitalZoom.TabIndex = 18;
            this.buttonResetDigitalZoom.ValueEnum = 0;
            this.buttonResetDigitalZoom.Clicked += new System.EventHandler( this.buttonResetDigitalZoom_Click );
            // paramDigitalScan
            this.paramDigitalScan.Caption = "Scan";
            this.paramDigitalScan.Dock = DockStyle.Top;
            this.paramDigitalScan.Indent1 = 12;
            this.paramDigitalScan.Indent2 = 17;
            this.paramDigitalScan.Indent3 = 225;
            this.paramDigitalScan.Location = new Point( 2, 215 );
            this.paramDigitalScan.Name = "paramDigitalScan";
            this.paramDigitalScan.NUDIncrement = new decimal( new int[] { 1, 0, 0, 0 } );
            this.paramDigitalScan.Parameter = ProjectorCommand.Digital_shift;
            this.paramDigitalScan.Size = new Size( 275, 40 );
            this.paramDigitalScan.TabIndex = 16;
            this.paramDigitalScan.ValueEnum = 0;
            // paramDigitalPan
            this.paramDigitalPan.Caption = "Pan";
            this.paramDigitalPan.Dock = DockStyle.Top;
            this.paramDigitalPan.Indent1 = 12;
            this.paramDigitalPan.Indent2 = 17;
            this.paramDigitalPan.Indent3 = 225;
            this.paramDigitalPan.Location = new Point( 2, 175 );
            this.paramDigitalPan.Name = "paramDigitalPan";
            this.paramDigitalPan.NUDIncrement = new decimal( new int[] { 1, 0, 0, 0 } );
            this.paramDigitalPan.Parameter = ProjectorCommand.DigitalPan;
            this.paramDigitalPan.Size = new Size( 275, 40 );
            this.paramDigitalPan.TabIndex = 15;
            this.paramDigitalPan.ValueEnum = 0;
            // paramDigitalZoom
            this.paramDigitalZoom.Caption = "Zoom";
            this.paramDigitalZoom.Dock = DockStyle.Top;
            this.paramDigitalZoom.Indent1 = 12;
            this.paramDigitalZoom.Indent2 = 17;
            this.paramDigitalZoom.Indent3 = 225;
            this.paramDigitalZoom.Location = new Point( 2, 135 );
            this.paramDigitalZoom.Name = "paramDigitalZoom";
            this.paramDigitalZoom.NUDIncrement = new decimal( new int[] { 1, 0, 0, 0 } );
            this.paramDigitalZoom.Parameter = ProjectorCommand.DigitalZoom;
            this.paramDigitalZoom.Size = new Size( 275, 40 );
            this.paramDigitalZoom.TabIndex = 14;
            this.paramDigitalZoom.ValueEnum = 0;
            // headingDigitalZoom
            this.headingDigitalZoom.Caption = "Digital Zoom";
            this.headingDigitalZoom.Dock = DockStyle.Top;
            this.headingDigitalZoom.Image = ( (Image)resources.GetObject( "headingDigitalZoom.Image" ) );
            this.headingDigitalZoom.Indent1 = 3;
            this.headingDigitalZoom.Indent2 = 0;
            this.headingDigitalZoom.Location = new Point( 2, 103 );
            this.headingDigitalZoom.Name = "headingDigitalZoom";
            this.headingDigitalZoom.Padding = new Padding( 0, 0, 0, 8 );
            this.headingDigitalZoom.SeperatorColor = SystemColors.ControlDark;
            this.headingDigitalZoom.Size = new Size( 275, 32 );
            this.headingDigitalZoom.TabIndex = 13;
            this.headingDigitalZoom.ValueEnum = 0;
            // paramOverscan
            this.paramOverscan.BackColor = Color.Transparent;
            this.paramOverscan.Dock = DockStyle.Top;
            this.paramOverscan.Indent1 = 12;
            this.paramOverscan.Indent2 = 122;
            this.paramOverscan.Indent3 = 248;
            this.paramOverscan.Location = new Point( 2, 68 );
            this.paramOverscan.Name = "paramOverscan";
            this.paramOverscan.Parameter = ProjectorCommand.Overscan;
            this.paramOverscan.Size = new Size( 275, 35 );
            this.paramOverscan.TabIndex = 12;
            this.paramOverscan.ValueEnum = 0;
            // paramAspectRatio
            this.paramAspectRatio.BackColor = Color.Transparent;
            this.paramAspectRatio.Dock = DockStyle.Top;
            this.paramAspectRatio.Indent1 = 12;
            this.paramAspectRatio.Indent2 = 122;
            this.paramAspectRatio.Indent3 = 248;
            this.paramAspectRatio.Location = new Point( 2, 41 );
            this.paramAspectRatio.Name = "paramAspectRatio";
            this.paramAspectRatio.Parameter = ProjectorCommand.AspectRatio;
            this.paramAspectRatio.Size = new Size( 275, 27 );
            this.paramAspectRatio.TabIndex = 0;
            this.paramAspectRatio.ValueEnum = 0;
            // headingGeometryGeneral
            this.headingGeometryGeneral.BackColor = Color.Transparent;
            this.headingGeometryGeneral.Caption = "General Settings";
            this.headingGeometryGeneral.Dock = DockStyle.Top;
            this.headingGeometryGeneral.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0 );
            this.headingGeometryGeneral.Image = ( (Image)resources.GetObject( "headingGeometryGeneral.Image" ) );
            this.headingGeometryGeneral.Indent1 = 3;
            this.headingGeometryGeneral.Indent2 = 0;
            this.headingGeometryGeneral.Location = new Point( 2, 9 );
            this.headingGeometryGeneral.Name = "headingGeometryGeneral";
            this.headingGeometryGeneral.Padding = new Padding( 0, 0, 0, 9 );
            this.headingGeometryGeneral.SeperatorColor = SystemColors.ControlDark;
            this.headingGeometryGeneral.Size = new Size( 275, 32 );
            this.headingGeometryGeneral.TabIndex = 0;
            this.headingGeometryGeneral.TabStop = false;
            this.headingGeometryGeneral.ValueEnum = 0;
            //----------------------------------------------------------------------------------------------
            // taskPaneColor
            this.taskPaneColor.Controls.Add( this.groupColor );
            this.taskPaneColor.Dock = DockStyle.Fill;
            this.taskPaneColor.Location = new Point( 0, 0 );
            this.taskPaneColor.Name = "taskPaneColor";
            this.taskPaneColor.Size = new Size( 279, 822 );
            this.taskPaneColor.TabIndex = 5;
            // groupColor
            this.groupColor.AutoScroll = true;
            this.groupColor.Controls.Add( this.linkColorLiftsAndGains );
            this.groupColor.Controls.Add( this.linkColorManualColorMatching );
            this.groupColor.Controls.Add( this.linkColorColorMax );
            this.groupColor.Controls.Add( this.paramColorTemp );
            this.groupColor.Controls.Add( this.paramColorMode );
            this.groupColor.Controls.Add( this.paramColorSpace );
            this.groupColor.Controls.Add( this.headingColor );
            this.groupColor.Dock = DockStyle.Fill;
            this.groupColor.Location = new Point( 0, 0 );
            this.groupColor.Name = "groupColor";
            this.groupColor.Padding = new Padding( 2, 9, 2, 2 );
            this.groupColor.Size = new Size( 279, 822 );
            this.groupColor.TabIndex = 0;
            // linkColorLiftsAndGains
            this.linkColorLiftsAndGains.BackColor = Color.Transparent;
            this.linkColorLiftsAndGains.Caption = "Lifts and Gains";
            this.linkColorLiftsAndGains.Dock = DockStyle.Top;
            this.linkColorLiftsAndGains.Image = ( (Image)resources.GetObject( "linkColorLiftsAndGains.Image" ) );
            this.linkColorLiftsAndGains.Indent1 = 14;
            this.linkColorLiftsAndGains.Indent2 = 0;
            this.linkColorLiftsAndGains.Location = new Point( 2, 180 );
            this.linkColorLiftsAndGains.Name = "linkColorLiftsAndGains";
            this.linkColorLiftsAndGains.Size = new Size( 275, 30 );
            this.linkColorLiftsAndGains.TabIndex = 28;
            this.linkColorLiftsAndGains.ValueEnum = 0;
            this.linkColorLiftsAndGains.Clicked += new System.EventHandler( this.linkColorLiftsAndGains_Clicked );
            // linkColorManualColorMatching
            this.linkColorManualColorMatching.BackColor = Color.Transparent;
            this.linkColorManualColorMatching.Caption = "Manual Color Matching Settings";
            this.linkColorManualColorMatching.Dock = DockStyle.Top;
            this.linkColorManualColorMatching.Image = ( (Image)resources.GetObject( "linkColorManualColorMatching.Image" ) );
            this.linkColorManualColorMatching.Indent1 = 14;
            this.linkColorManualColorMatching.Indent2 = 0;
            this.linkColorManualColorMatching.Location = new Point( 2, 155 );
            this.linkColorManualColorMatching.Name = "linkColorManualColorMatching";
            this.linkColorManualColorMatching.Size = new Size( 275, 25 );
            this.linkColorManualColorMatching.TabIndex = 27;
            this.linkColorManualColorMatching.ValueEnum = 0;
            this.linkColorManualColorMatching.Clicked += new System.EventHandler( this.linkColorManualColorMatching_Clicked );
            // linkColorColorMax
            this.linkColorColorMax.BackColor = Color.Transparent;
            this.linkColorColorMax.Caption = "ColorMax Settings";
            this.linkColorColorMax.Dock = DockStyle.Top;
            this.linkColorColorMax.Image = ( (Image)resources.GetObject( "linkColorColorMax.Image" ) );
            this.linkColorColorMax.Indent1 = 14;
            this.linkColorColorMax.Indent2 = 0;
            this.linkColorColorMax.Location = new Point( 2, 130 );
            this.linkColorColorMax.Name = "linkColorColorMax";
            this.linkColorColorMax.Size = new Size( 275, 25 );
            this.linkColorColorMax.TabIndex = 22;
            this.linkColorColorMax.ValueEnum = 0;
            this.linkColorColorMax.Clicked += new System.EventHandler( this.linkColorColorMax_Clicked );
            // paramColorTemp
            this.paramColorTemp.BackColor = Color.Transparent;
            this.paramColorTemp.Caption = "Color temperature";
            this.paramColorTemp.Dock = DockStyle.Top;
            this.paramColorTemp.Indent1 = 12;
            this.paramColorTemp.Indent2 = 130;
            this.paramColorTemp.Indent3 = 248;
            this.paramColorTemp.Location = new Point( 2, 95 );
            this.paramColorTemp.Name = "paramColorTemp";
            this.paramColorTemp.Parameter = ProjectorCommand.ColorTemperature;
            this.paramColorTemp.Size = new Size( 275, 35 );
            this.paramColorTemp.TabIndex = 1;
            this.paramColorTemp.ValueEnum = 0;
            // paramColorMode
            this.paramColorMode.BackColor = Color.Transparent;
            this.paramColorMode.Caption = "Color Mode";
            this.paramColorMode.Dock = DockStyle.Top;
            this.paramColorMode.Indent1 = 12;
            this.paramColorMode.Indent2 = 130;
            this.paramColorMode.Indent3 = 248;
            this.paramColorMode.Location = new Point( 2, 68 );
            this.paramColorMode.Name = "paramColorMode";
            this.paramColorMode.Parameter = ProjectorCommand.ColorMode;
            this.paramColorMode.Size = new Size( 275, 27 );
            this.paramColorMode.TabIndex = 2;
            this.paramColorMode.ValueEnum = 0;
            // paramColorSpace
            this.paramColorSpace.BackColor = Color.Transparent;
            this.paramColorSpace.Caption = "Color Space";
            this.paramColorSpace.Dock = DockStyle.Top;
            this.paramColorSpace.Indent1 = 12;
            this.paramColorSpace.Indent2 = 130;
            this.paramColorSpace.Indent3 = 248;
            this.paramColorSpace.Location = new Point( 2, 41 );
            this.paramColorSpace.Name = "paramColorSpace";
            this.paramColorSpace.Parameter = ProjectorCommand.ColorSpace;
            this.paramColorSpace.Size = new Size( 275, 27 );
            this.paramColorSpace.TabIndex = 0;
            this.paramColorSpace.ValueEnum = 0;
            // headingColor
            this.headingColor.BackColor = Color.Transparent;
            this.headingColor.Caption = "Color Settings";
            this.headingColor.Dock = DockStyle.Top;
            this.headingColor.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0 );
            this.headingColor.Image = ( (Image)resources.GetObject( "headingColor.Image" ) );
            this.headingColor.Indent1 = 3;
            this.headingColor.Indent2 = 0;
            this.headingColor.Location = new Point( 2, 9 );
            this.headingColor.Name = "headingColor";
            this.headingColor.Padding = new Padding( 0, 0, 0, 8 );
            this.headingColor.SeperatorColor = SystemColors.ControlDark;
            this.headingColor.Size = new Size( 275, 32 );
            this.headingColor.TabIndex = 0;
            this.headingColor.TabStop = false;
            this.headingColor.ValueEnum = 0;
            //----------------------------------------------------------------------------------------------
            // taskPaneHome
            this.taskPaneHome.Controls.Add( this.groupTasks );
            this.taskPaneHome.Dock = DockStyle.Fill;
            this.taskPaneHome.Location = new Point( 0, 0 );
            this.taskPaneHome.Name = "taskPaneHome";
            this.taskPaneHome.Size = new Size( 279, 822 );
            this.taskPaneHome.TabIndex = 0;
            this.taskPaneHome.TabStop = true;
            // groupTasks
            this.groupTasks.AutoScroll = true;
            this.groupTasks.Controls.Add( this.linkSysSetup );
            this.groupTasks.Controls.Add( this.linkNetworkSetup );
            this.groupTasks.Controls.Add( this.linkVGASetup );
            this.groupTasks.Controls.Add( this.headingTasksSetup );
            this.groupTasks.Controls.Add( this.linkInformation );
            this.groupTasks.Controls.Add( this.linkMemoryPresets );
            this.groupTasks.Controls.Add( this.linkPIPMode );
            this.groupTasks.Controls.Add( this.link3DSettings );
            this.groupTasks.Controls.Add( this.linkLaser );
            this.groupTasks.Controls.Add( this.linkEdgeBlend );
            this.groupTasks.Controls.Add( this.linkVideoFilters );
            this.groupTasks.Controls.Add( this.linkWarpMode );
            this.groupTasks.Controls.Add( this.linkSizePosition );
            this.groupTasks.Controls.Add( this.linkGeometry );
            this.groupTasks.Controls.Add( this.linkColor );
            this.groupTasks.Controls.Add( this.linkImage );
            this.groupTasks.Controls.Add( this.linkLens );
            this.groupTasks.Controls.Add( this.linkInput );
            this.groupTasks.Dock = DockStyle.Fill;
            this.groupTasks.Location = new Point( 0, 0 );
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.Padding = new Padding( 2, 12, 2, 2 );
            this.groupTasks.Size = new Size( 279, 822 );
            this.groupTasks.Tag = "";
            this.groupTasks.TabIndex = 0;
            // linkSysSetup
            this.linkSysSetup.BackColor = Color.Transparent;
            this.linkSysSetup.Caption = "System Setup";
            this.linkSysSetup.Dock = DockStyle.Top;
            this.linkSysSetup.Image = ( (Image)resources.GetObject( "linkSysSetup.Image" ) );
            this.linkSysSetup.Indent1 = 15;
            this.linkSysSetup.Indent2 = 0;
            this.linkSysSetup.Location = new Point( 2, 436 );
            this.linkSysSetup.Name = "linkSysSetup";
            this.linkSysSetup.Size = new Size( 275, 24 );
            this.linkSysSetup.TabIndex = 19;
            this.linkSysSetup.ValueEnum = 0;
            this.linkSysSetup.Clicked += new System.EventHandler( this.linkSysSetup_Clicked );
            // linkNetworkSetup
            this.linkNetworkSetup.BackColor = Color.Transparent;
            this.linkNetworkSetup.Caption = "Network Setup";
            this.linkNetworkSetup.Dock = DockStyle.Top;
            this.linkNetworkSetup.Image = ( (Image)resources.GetObject( "linkNetworkSetup.Image" ) );
            this.linkNetworkSetup.Indent1 = 15;
            this.linkNetworkSetup.Indent2 = 0;
            this.linkNetworkSetup.Location = new Point( 2, 414 );
            this.linkNetworkSetup.Name = "linkNetworkSetup";
            this.linkNetworkSetup.Size = new Size( 275, 22 );
            this.linkNetworkSetup.TabIndex = 18;
            this.linkNetworkSetup.ValueEnum = 0;
            this.linkNetworkSetup.Clicked += new System.EventHandler( this.linkNetworkSetup_Clicked );
            // linkVGASetup
            this.linkVGASetup.BackColor = Color.Transparent;
            this.linkVGASetup.Caption = "VGA Setup";
            this.linkVGASetup.Dock = DockStyle.Top;
            this.linkVGASetup.Image = ( (Image)resources.GetObject( "linkVGASetup.Image" ) );
            this.linkVGASetup.Indent1 = 15;
            this.linkVGASetup.Indent2 = 0;
            this.linkVGASetup.Location = new Point( 2, 390 );
            this.linkVGASetup.Name = "linkVGASetup";
            this.linkVGASetup.Size = new Size( 275, 24 );
            this.linkVGASetup.TabIndex = 17;
            this.linkVGASetup.ValueEnum = 0;
            this.linkVGASetup.Visible = false;
            this.linkVGASetup.Clicked += new System.EventHandler( this.linkVGASetup_Clicked );
            // headingTasksSetup
            this.headingTasksSetup.BackColor = Color.Transparent;
            this.headingTasksSetup.Caption = "Setup";
            this.headingTasksSetup.Dock = DockStyle.Top;
            this.headingTasksSetup.Font = new Font( "Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0 );
            this.headingTasksSetup.Image = ( (Image)resources.GetObject( "headingTasksSetup.Image" ) );
            this.headingTasksSetup.Indent1 = 3;
            this.headingTasksSetup.Indent2 = 0;
            this.headingTasksSetup.Location = new Point( 2, 359 );
            this.headingTasksSetup.Name = "headingTasksSetup";
            this.headingTasksSetup.Padding = new Padding( 0, 0, 0, 9 );
            this.headingTasksSetup.SeperatorColor = SystemColors.ControlDark;
            this.headingTasksSetup.Size = new Size( 275, 31 );
            this.headingTasksSetup.TabIndex = 13;
            this.headingTasksSetup.TabStop = false;
            this.headingTasksSetup.ValueEnum = 0;
            // linkInformation
            this.linkInformation.BackColor = Color.Transparent;
            this.linkInformation.Caption = "Information";
            this.linkInformation.Dock = DockStyle.Top;
            this.linkInformation.Image = ( (Image)resources.GetObject( "linkInformation.Image" ) );
            this.linkInformation.Indent1 = 15;
            this.linkInformation.Indent2 = 0;
            this.linkInformation.Location = new Point( 2, 324 );
            this.linkInformation.Name = "linkInformation";
            this.linkInformation.Size = new Size( 275, 35 );
            this.linkInformation.TabIndex = 15;
            this.linkInformation.ValueEnum = 0;
            this.linkInformation.Clicked += new System.EventHandler( this.linkInformation_Clicked );
            // linkMemoryPresets
            this.linkMemoryPresets.BackColor = Color.Transparent;
            this.linkMemoryPresets.Caption = "Memory Presets";
            this.linkMemoryPresets.Dock = DockStyle.Top;
            this.linkMemoryPresets.Image = ( (Image)resources.GetObject( "linkMemoryPresets.Image" ) );
            this.linkMemoryPresets.Indent1 = 15;
            this.linkMemoryPresets.Indent2 = 0;
            this.linkMemoryPresets.Location = new Point( 2, 300 );
            this.linkMemoryPresets.Name = "linkMemoryPresets";
            this.linkMemoryPresets.Size = new Size( 275, 24 );
            this.linkMemoryPresets.TabIndex = 20;
            this.linkMemoryPresets.ValueEnum = 0;
            this.linkMemoryPresets.Clicked += new System.EventHandler( this.linkMemoryPresets_Clicked );
            // linkPIPMode
            this.linkPIPMode.BackColor = Color.Transparent;
            this.linkPIPMode.Caption = "PIP Mode";
            this.linkPIPMode.Dock = DockStyle.Top;
            this.linkPIPMode.Image = ( (Image)resources.GetObject( "linkPIPMode.Image" ) );
            this.linkPIPMode.Indent1 = 15;
            this.linkPIPMode.Indent2 = 0;
            this.linkPIPMode.Location = new Point( 2, 276 );
            this.linkPIPMode.Name = "linkPIPMode";
            this.linkPIPMode.Size = new Size( 275, 24 );
            this.linkPIPMode.TabIndex = 23;
            this.linkPIPMode.ValueEnum = 0;
            this.linkPIPMode.Clicked += new System.EventHandler( this.linkPIPMode_Clicked );
            // link3DSettings
            this.link3DSettings.BackColor = Color.Transparent;
            this.link3DSettings.Caption = "3D Settings";
            this.link3DSettings.Dock = DockStyle.Top;
            this.link3DSettings.Image = ( (Image)resources.GetObject( "link3DSettings.Image" ) );
            this.link3DSettings.Indent1 = 15;
            this.link3DSettings.Indent2 = 0;
            this.link3DSettings.Location = new Point( 2, 252 );
            this.link3DSettings.Name = "link3DSettings";
            this.link3DSettings.Size = new Size( 275, 24 );
            this.link3DSettings.TabIndex = 13;
            this.link3DSettings.ValueEnum = 0;
            this.link3DSettings.Clicked += new System.EventHandler( this.link3DSettings_Clicked );
            // linkLaser
            this.linkLaser.BackColor = Color.Transparent;
            this.linkLaser.Caption = "Laser";
            this.linkLaser.Dock = DockStyle.Top;
            this.linkLaser.Image = ( (Image)resources.GetObject( "linkLaser.Image" ) );
            this.linkLaser.Indent1 = 15;
            this.linkLaser.Indent2 = 0;
            this.linkLaser.Location = new Point( 2, 228 );
            this.linkLaser.Name = "linkLaser";
            this.linkLaser.Size = new Size( 275, 24 );
            this.linkLaser.TabIndex = 12;
            this.linkLaser.ValueEnum = 0;
            this.linkLaser.Clicked += new System.EventHandler( this.linkLamps_Clicked );
            // linkEdgeBlend
            this.linkEdgeBlend.BackColor = Color.Transparent;
            this.linkEdgeBlend.Caption = "Edge Blend";
            this.linkEdgeBlend.Dock = DockStyle.Top;
            this.linkEdgeBlend.Image = ( (Image)resources.GetObject( "linkEdgeBlend.Image" ) );
            this.linkEdgeBlend.Indent1 = 15;
            this.linkEdgeBlend.Indent2 = 0;
            this.linkEdgeBlend.Location = new Point( 2, 204 );
            this.linkEdgeBlend.Name = "linkEdgeBlend";
            this.linkEdgeBlend.Size = new Size( 275, 24 );
            this.linkEdgeBlend.TabIndex = 10;
            this.linkEdgeBlend.ValueEnum = 0;
            this.linkEdgeBlend.Clicked += new System.EventHandler( this.linkEdgeBlend_Clicked );
            // linkVideoFilters
            this.linkVideoFilters.BackColor = Color.Transparent;
            this.linkVideoFilters.Caption = "Video Filters";
            this.linkVideoFilters.Dock = DockStyle.Top;
            this.linkVideoFilters.Image = ( (Image)resources.GetObject( "linkVideoFilters.Image" ) );
            this.linkVideoFilters.Indent1 = 15;
            this.linkVideoFilters.Indent2 = 0;
            this.linkVideoFilters.Location = new Point( 2, 180 );
            this.linkVideoFilters.Name = "linkVideoFilters";
            this.linkVideoFilters.Size = new Size( 275, 24 );
            this.linkVideoFilters.TabIndex = 9;
            this.linkVideoFilters.ValueEnum = 0;
            this.linkVideoFilters.Clicked += new System.EventHandler( this.linkVideoFilters_Clicked );
            // linkWarpMode
            this.linkWarpMode.BackColor = Color.Transparent;
            this.linkWarpMode.Caption = "Warp Mode";
            this.linkWarpMode.Dock = DockStyle.Top;
            this.linkWarpMode.Image = ( (Image)resources.GetObject( "linkWarpMode.Image" ) );
            this.linkWarpMode.Indent1 = 15;
            this.linkWarpMode.Indent2 = 0;
            this.linkWarpMode.Location = new Point( 2, 156 );
            this.linkWarpMode.Name = "linkWarpMode";
            this.linkWarpMode.Size = new Size( 275, 24 );
            this.linkWarpMode.TabIndex = 8;
            this.linkWarpMode.ValueEnum = 0;
            this.linkWarpMode.Clicked += new System.EventHandler( this.linkWarpMode_Clicked );
            // linkSizePosition
            this.linkSizePosition.BackColor = Color.Transparent;
            this.linkSizePosition.Caption = "Size and Position";
            this.linkSizePosition.Dock = DockStyle.Top;
            this.linkSizePosition.Image = ( (Image)resources.GetObject( "linkSizePosition.Image" ) );
            this.linkSizePosition.Indent1 = 15;
            this.linkSizePosition.Indent2 = 0;
            this.linkSizePosition.Location = new Point( 2, 132 );
            this.linkSizePosition.Name = "linkSizePosition";
            this.linkSizePosition.Size = new Size( 275, 24 );
            this.linkSizePosition.TabIndex = 7;
            this.linkSizePosition.ValueEnum = 0;
            this.linkSizePosition.Visible = false;
            this.linkSizePosition.Clicked += new System.EventHandler( this.linkSizePosition_Clicked );
            // linkGeometry
            this.linkGeometry.BackColor = Color.Transparent;
            this.linkGeometry.Caption = "Geometry";
            this.linkGeometry.Dock = DockStyle.Top;
            this.linkGeometry.Image = ( (Image)resources.GetObject( "linkGeometry.Image" ) );
            this.linkGeometry.Indent1 = 15;
            this.linkGeometry.Indent2 = 0;
            this.linkGeometry.Location = new Point( 2, 108 );
            this.linkGeometry.Name = "linkGeometry";
            }
        #endregion
        }
}
