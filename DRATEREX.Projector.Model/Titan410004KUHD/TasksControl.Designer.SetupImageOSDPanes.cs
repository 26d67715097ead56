/*
 * Sets layout, captions, projector command bindings and event handlers for the warp, image, OSD
 * and setup pane controls, and loads their images from the control's resources.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DRATEREX.Projector.Properties;
using DRATEREX.Tools;
using Resources = DRATEREX.Projector.Properties.Resources;

#endregion

namespace DRATEREX.Projector.Model.Titan410004KUHD
{
    /// <summary>
    /// Defines the <see cref="TasksControl"/> class.
    /// </summary>
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Design

        /// <summary>
        /// Only assigns properties and never creates controls, so every field it touches must
        /// already be constructed; images are looked up by "controlName.Property" resource keys.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TasksControl));

            #region paramVertPinBarrel

            this.paramVertPinBarrel.Name = "paramVertPinBarrel";
            this.paramVertPinBarrel.NUDIncrement = 1M;
            this.paramVertPinBarrel.Parameter = ProjectorCommand.Pin_Barrel_V;
            this.paramVertPinBarrel.Size = new Size(275, 44);
            this.paramVertPinBarrel.TabIndex = 55;
            this.paramVertPinBarrel.ValueEnum = 0;

            #endregion

            #region paramHorzPinBarrel

            this.paramHorzPinBarrel.BackColor = System.Drawing.Color.Transparent;
            this.paramHorzPinBarrel.Caption = "Horizontal pin barrel";
            this.paramHorzPinBarrel.Dock = DockStyle.Top;
            this.paramHorzPinBarrel.Indent1 = 12;
            this.paramHorzPinBarrel.Indent2 = 17;
            this.paramHorzPinBarrel.Indent3 = 222;
            this.paramHorzPinBarrel.Location = new System.Drawing.Point(0, 26);
            this.paramHorzPinBarrel.Name = "paramHorzPinBarrel";
            this.paramHorzPinBarrel.NUDIncrement = 1M;
            this.paramHorzPinBarrel.Padding = new Padding(0, 8, 0, 0);
            this.paramHorzPinBarrel.Parameter = ProjectorCommand.Pin_Barrel_H;
            this.paramHorzPinBarrel.Size = new System.Drawing.Size(275, 51);
            this.paramHorzPinBarrel.TabIndex = 7;
            this.paramHorzPinBarrel.ValueEnum = 0;

            #endregion

            #region expandableContainerRotation

            this.expandableContainerRotation.Caption = "Rotation";
            this.expandableContainerRotation.CaptionImage = ((Image) (resources.GetObject("expandableContainerRotation.CaptionImage")));
            this.expandableContainerRotation.CollapseImage = ((Image) (resources.GetObject("expandableContainerRotation.CollapseImage")));
            this.expandableContainerRotation.Controls.Add(this.paramRotation);
            this.expandableContainerRotation.Dock = DockStyle.Top;
            this.expandableContainerRotation.Enabled = false;
            this.expandableContainerRotation.ExpandedHeight = 88;
            this.expandableContainerRotation.ExpandImage = ((Image) (resources.GetObject("expandableContainerRotation.ExpandImage")));
            this.expandableContainerRotation.IsExpanded = false;
            this.expandableContainerRotation.Location = new Point(2, 220);
            this.expandableContainerRotation.Name = "expandableContainerRotation";
            this.expandableContainerRotation.Size = new Size(275, 26);
            this.expandableContainerRotation.TabIndex = 54;

            #endregion

            #region paramRotation

            this.paramRotation.BackColor = System.Drawing.Color.Transparent;
            this.paramRotation.Caption = "Angle";
            this.paramRotation.Dock = DockStyle.Top;
            this.paramRotation.Indent1 = 12;
            this.paramRotation.Indent2 = 17;
            this.paramRotation.Indent3 = 222;
            this.paramRotation.Location = new System.Drawing.Point(0, 26);
            this.paramRotation.Name = "paramRotation";
            this.paramRotation.NUDIncrement = 1M;
            this.paramRotation.Padding = new Padding(0, 8, 0, 0);
            this.paramRotation.Parameter = ProjectorCommand.Rotation;
            this.paramRotation.Size = new System.Drawing.Size(275, 44);
            this.paramRotation.TabIndex = 6;
            this.paramRotation.ValueEnum = 0;

            #endregion

            #region expandableContainerCornerstone

            this.expandableContainerCornerstone.Caption = "Cornerstone";
            this.expandableContainerCornerstone.CaptionImage = ((Image) (resources.GetObject("expandableContainerCornerstone.CaptionImage")));
            this.expandableContainerCornerstone.CollapseImage = ((Image) (resources.GetObject("expandableContainerCornerstone.CollapseImage")));
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRY);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerLRX);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLY);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerLLX);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerURY);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerURX);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerULY);
            this.expandableContainerCornerstone.Controls.Add(this.param4CornerULX);
            this.expandableContainerCornerstone.Dock = DockStyle.Top;
            this.expandableContainerCornerstone.Enabled = false;
            this.expandableContainerCornerstone.ExpandedHeight = 399;
            this.expandableContainerCornerstone.ExpandImage = ((Image) (resources.GetObject("expandableContainerCornerstone.ExpandImage")));
            this.expandableContainerCornerstone.IsExpanded = false;
            this.expandableContainerCornerstone.Location = new Point(2, 194);
            this.expandableContainerCornerstone.Name = "expandableContainerCornerstone";
            this.expandableContainerCornerstone.Size = new Size(275, 26);
            this.expandableContainerCornerstone.TabIndex = 52;

            #endregion

            #region param4CornerLRY

            this.param4CornerLRY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLRY.Caption = "Low-Right Y";
            this.param4CornerLRY.Dock = DockStyle.Top;
            this.param4CornerLRY.Indent1 = 12;
            this.param4CornerLRY.Indent2 = 17;
            this.param4CornerLRY.Indent3 = 216;
            this.param4CornerLRY.Location = new System.Drawing.Point(0, 334);
            this.param4CornerLRY.Name = "param4CornerLRY";
            this.param4CornerLRY.NUDIncrement = 1M;
            this.param4CornerLRY.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerLRY.Parameter = ProjectorCommand.Lower_Right_Y;
            this.param4CornerLRY.Size = new System.Drawing.Size(275, 44);
            this.param4CornerLRY.TabIndex = 29;
            this.param4CornerLRY.ValueEnum = 0;

            #endregion

            #region param4CornerLRX

            this.param4CornerLRX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLRX.Caption = "Low-Right X";
            this.param4CornerLRX.Dock = DockStyle.Top;
            this.param4CornerLRX.Indent1 = 12;
            this.param4CornerLRX.Indent2 = 17;
            this.param4CornerLRX.Indent3 = 216;
            this.param4CornerLRX.Location = new System.Drawing.Point(0, 290);
            this.param4CornerLRX.Name = "param4CornerLRX";
            this.param4CornerLRX.NUDIncrement = 1M;
            this.param4CornerLRX.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerLRX.Parameter = ProjectorCommand.Lower_Right_X;
            this.param4CornerLRX.Size = new System.Drawing.Size(275, 44);
            this.param4CornerLRX.TabIndex = 28;
            this.param4CornerLRX.ValueEnum = 0;

            #endregion

            #region param4CornerLLY

            this.param4CornerLLY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLLY.Caption = "Low-Left Y";
            this.param4CornerLLY.Dock = DockStyle.Top;
            this.param4CornerLLY.Indent1 = 12;
            this.param4CornerLLY.Indent2 = 17;
            this.param4CornerLLY.Indent3 = 216;
            this.param4CornerLLY.Location = new System.Drawing.Point(0, 246);
            this.param4CornerLLY.Name = "param4CornerLLY";
            this.param4CornerLLY.NUDIncrement = 1M;
            this.param4CornerLLY.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerLLY.Parameter = ProjectorCommand.Lower_Left_Y;
            this.param4CornerLLY.Size = new System.Drawing.Size(275, 44);
            this.param4CornerLLY.TabIndex = 27;
            this.param4CornerLLY.ValueEnum = 0;

            #endregion

            #region param4CornerLLX

            this.param4CornerLLX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerLLX.Caption = "Low-Left X";
            this.param4CornerLLX.Dock = DockStyle.Top;
            this.param4CornerLLX.Indent1 = 12;
            this.param4CornerLLX.Indent2 = 17;
            this.param4CornerLLX.Indent3 = 216;
            this.param4CornerLLX.Location = new System.Drawing.Point(0, 202);
            this.param4CornerLLX.Name = "param4CornerLLX";
            this.param4CornerLLX.NUDIncrement = 1M;
            this.param4CornerLLX.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerLLX.Parameter = ProjectorCommand.Lower_Left_X;
            this.param4CornerLLX.Size = new System.Drawing.Size(275, 44);
            this.param4CornerLLX.TabIndex = 26;
            this.param4CornerLLX.ValueEnum = 0;

            #endregion

            #region param4CornerURY

            this.param4CornerURY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerURY.Dock = DockStyle.Top;
            this.param4CornerURY.Indent1 = 12;
            this.param4CornerURY.Indent2 = 17;
            this.param4CornerURY.Indent3 = 216;
            this.param4CornerURY.Location = new System.Drawing.Point(0, 158);
            this.param4CornerURY.Name = "param4CornerURY";
            this.param4CornerURY.NUDIncrement = 1M;
            this.param4CornerURY.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerURY.Parameter = ProjectorCommand.Up_Right_Y;
            this.param4CornerURY.Size = new System.Drawing.Size(275, 44);
            this.param4CornerURY.TabIndex = 25;
            this.param4CornerURY.ValueEnum = 0;

            #endregion

            #region param4CornerURX

            this.param4CornerURX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerURX.Dock = DockStyle.Top;
            this.param4CornerURX.Indent1 = 12;
            this.param4CornerURX.Indent2 = 17;
            this.param4CornerURX.Indent3 = 216;
            this.param4CornerURX.Location = new System.Drawing.Point(0, 114);
            this.param4CornerURX.Name = "param4CornerURX";
            this.param4CornerURX.NUDIncrement = 1M;
            this.param4CornerURX.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerURX.Parameter = ProjectorCommand.Up_Right_X;
            this.param4CornerURX.Size = new System.Drawing.Size(275, 44);
            this.param4CornerURX.TabIndex = 24;
            this.param4CornerURX.ValueEnum = 0;

            #endregion

            #region param4CornerULY

            this.param4CornerULY.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerULY.Dock = DockStyle.Top;
            this.param4CornerULY.Indent1 = 12;
            this.param4CornerULY.Indent2 = 17;
            this.param4CornerULY.Indent3 = 216;
            this.param4CornerULY.Location = new System.Drawing.Point(0, 70);
            this.param4CornerULY.Name = "param4CornerULY";
            this.param4CornerULY.NUDIncrement = 1M;
            this.param4CornerULY.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerULY.Parameter = ProjectorCommand.Up_Left_Y;
            this.param4CornerULY.Size = new System.Drawing.Size(275, 44);
            this.param4CornerULY.TabIndex = 23;
            this.param4CornerULY.ValueEnum = 0;

            #endregion

            #region param4CornerULX

            this.param4CornerULX.BackColor = System.Drawing.Color.Transparent;
            this.param4CornerULX.Dock = DockStyle.Top;
            this.param4CornerULX.Indent1 = 12;
            this.param4CornerULX.Indent2 = 17;
            this.param4CornerULX.Indent3 = 216;
            this.param4CornerULX.Location = new System.Drawing.Point(0, 26);
            this.param4CornerULX.Margin = new Padding(3, 9, 3, 3);
            this.param4CornerULX.Name = "param4CornerULX";
            this.param4CornerULX.NUDIncrement = 1M;
            this.param4CornerULX.Padding = new Padding(0, 8, 0, 0);
            this.param4CornerULX.Parameter = ProjectorCommand.Up_Left_X;
            this.param4CornerULX.Size = new System.Drawing.Size(275, 44);
            this.param4CornerULX.TabIndex = 22;
            this.param4CornerULX.ValueEnum = 0;

            #endregion

            #region expandableContainerKeystone

            this.expandableContainerKeystone.Caption = "Keystone";
            this.expandableContainerKeystone.CaptionImage = ((Image) (resources.GetObject("expandableContainerKeystone.CaptionImage")));
            this.expandableContainerKeystone.CollapseImage = ((Image) (resources.GetObject("expandableContainerKeystone.CollapseImage")));
            this.expandableContainerKeystone.Controls.Add(this.nudKeystoneLensThrow);
            this.expandableContainerKeystone.Controls.Add(this.labelKeystoneLensThrow);
            this.expandableContainerKeystone.Controls.Add(this.paramKeystoneRotation);
            this.expandableContainerKeystone.Controls.Add(this.paramVKeystone);
            this.expandableContainerKeystone.Controls.Add(this.paramHKeystone);
            this.expandableContainerKeystone.Dock = DockStyle.Top;
            this.expandableContainerKeystone.Enabled = false;
            this.expandableContainerKeystone.ExpandedHeight = 204;
            this.expandableContainerKeystone.ExpandImage = ((Image) (resources.GetObject("expandableContainerKeystone.ExpandImage")));
            this.expandableContainerKeystone.IsExpanded = false;
            this.expandableContainerKeystone.Location = new Point(2, 168);
            this.expandableContainerKeystone.Name = "expandableContainerKeystone";
            this.expandableContainerKeystone.Size = new Size(275, 26);
            this.expandableContainerKeystone.TabIndex = 48;

            #endregion

            #region nudKeystoneLensThrow

            this.nudKeystoneLensThrow.BorderStyle = BorderStyle.FixedSingle;
            this.nudKeystoneLensThrow.DecimalPlaces = 1;
            this.nudKeystoneLensThrow.Increment = 0.1M;
            this.nudKeystoneLensThrow.Location = new Point(120, 170);
            this.nudKeystoneLensThrow.Minimum = 1.0M;
            this.nudKeystoneLensThrow.Name = "nudKeystoneLensThrow";
            this.nudKeystoneLensThrow.Size = new System.Drawing.Size(58, 23);
            this.nudKeystoneLensThrow.TabIndex = 6;
            this.nudKeystoneLensThrow.Value = 1.0M;

            #endregion

            #region labelKeystoneLensThrow

            this.labelKeystoneLensThrow.AutoSize = true;
            this.labelKeystoneLensThrow.Location = new Point(15, 179);
            this.labelKeystoneLensThrow.Name = "labelKeystoneLensThrow";
            this.labelKeystoneLensThrow.Size = new System.Drawing.Size(100, 15);
            this.labelKeystoneLensThrow.TabIndex = 0;
            this.labelKeystoneLensThrow.Text = "Lens Throw Ratio:";

            #endregion

            #region paramKeystoneRotation

            this.paramKeystoneRotation.BackColor = System.Drawing.Color.Transparent;
            this.paramKeystoneRotation.Caption = "Rotation";
            this.paramKeystoneRotation.Dock = DockStyle.Top;
            this.paramKeystoneRotation.Indent1 = 12;
            this.paramKeystoneRotation.Indent2 = 17;
            this.paramKeystoneRotation.Indent3 = 222;
            this.paramKeystoneRotation.Location = new System.Drawing.Point(0, 114);
            this.paramKeystoneRotation.Name = "paramKeystoneRotation";
            this.paramKeystoneRotation.NUDIncrement = 1M;
            this.paramKeystoneRotation.Padding = new Padding(0, 8, 0, 0);
            this.paramKeystoneRotation.Parameter = ProjectorCommand.KeyStoneRotation;
            this.paramKeystoneRotation.Size = new System.Drawing.Size(275, 44);
            this.paramKeystoneRotation.TabIndex = 10;
            this.paramKeystoneRotation.ValueEnum = 0;

            #endregion

            #region paramVKeystone

            this.paramVKeystone.BackColor = System.Drawing.Color.Transparent;
            this.paramVKeystone.Caption = "V-Keystone";
            this.paramVKeystone.Dock = DockStyle.Top;
            this.paramVKeystone.Indent1 = 12;
            this.paramVKeystone.Indent2 = 17;
            this.paramVKeystone.Indent3 = 222;
            this.paramVKeystone.Location = new System.Drawing.Point(0, 70);
            this.paramVKeystone.Name = "paramVKeystone";
            this.paramVKeystone.NUDIncrement = 1M;
            this.paramVKeystone.Padding = new Padding(0, 8, 0, 0);
            this.paramVKeystone.Parameter = ProjectorCommand.VKeyStone;
            this.paramVKeystone.Size = new System.Drawing.Size(275, 44);
            this.paramVKeystone.TabIndex = 9;
            this.paramVKeystone.ValueEnum = 0;

            #endregion

            #region paramHKeystone

            this.paramHKeystone.BackColor = System.Drawing.Color.Transparent;
            this.paramHKeystone.Dock = DockStyle.Top;
            this.paramHKeystone.Indent1 = 12;
            this.paramHKeystone.Indent2 = 17;
            this.paramHKeystone.Indent3 = 222;
            this.paramHKeystone.Location = new System.Drawing.Point(0, 26);
            this.paramHKeystone.Name = "paramHKeystone";
            this.paramHKeystone.NUDIncrement = 1M;
            this.paramHKeystone.Padding = new Padding(0, 8, 0, 0);
            this.paramHKeystone.Parameter = ProjectorCommand.HKeyStone;
            this.paramHKeystone.Size = new System.Drawing.Size(275, 44);
            this.paramHKeystone.TabIndex = 8;
            this.paramHKeystone.ValueEnum = 0;

            #endregion

            #region paramCustomWarp

            this.paramCustomWarp.Caption = "Custom Warp";
            this.paramCustomWarp.Dock = DockStyle.Top;
            this.paramCustomWarp.Indent1 = 12;
            this.paramCustomWarp.Indent2 = 110;
            this.paramCustomWarp.Indent3 = 0;
            this.paramCustomWarp.Location = new Point(2, 116);
            this.paramCustomWarp.Name = "paramCustomWarp";
            this.paramCustomWarp.Parameter = ProjectorCommand.WarpCustomMode;
            this.paramCustomWarp.Size = new System.Drawing.Size(275, 52);
            this.paramCustomWarp.TabIndex = 58;
            this.paramCustomWarp.ValueEnum = 0;

            #endregion

            #region panelWarpSettings

            this.panelWarpSettings.Controls.Add(this.cboWarpMode);
            this.panelWarpSettings.Controls.Add(this.buttonResetWarp);
            this.panelWarpSettings.Controls.Add(this.labelWarpMode);
            this.panelWarpSettings.Dock = DockStyle.Top;
            this.panelWarpSettings.Location = new Point(2, 41);
            this.panelWarpSettings.Name = "panelWarpSettings";
            this.panelWarpSettings.Size = new System.Drawing.Size(275, 75);
            this.panelWarpSettings.TabIndex = 53;

            #endregion

            #region cboWarpMode

            this.cboWarpMode.Anchor =
                AnchorStyles.Top | AnchorStyles.Left |
                AnchorStyles.Right;
            this.cboWarpMode.FormattingEnabled = true;
            this.cboWarpMode.Items.AddRange(new object[]
            { "None", "Keystone", "Cornerstone", "Rotation", "Pincushion", "Arc", "Custom Warp" });
            this.cboWarpMode.Location = new Point(110, 16);
            this.cboWarpMode.Name = "cboWarpMode";
            this.cboWarpMode.Size = new System.Drawing.Size(159, 23);
            this.cboWarpMode.TabIndex = 3;
            this.cboWarpMode.SelectedIndexChanged += this.cboWarpMode_SelectedIndexChanged;

            #endregion

            #region buttonResetWarp

            this.buttonResetWarp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonResetWarp.Location = new Point(10, 45);
            this.buttonResetWarp.Name = "buttonResetWarp";
            this.buttonResetWarp.Size = new System.Drawing.Size(75, 23);
            this.buttonResetWarp.TabIndex = 2;
            this.buttonResetWarp.Text = "Reset Warp";
            this.buttonResetWarp.UseVisualStyleBackColor = true;
            this.buttonResetWarp.Click += this.buttonResetWarp_Clicked;

            #endregion

            #region labelWarpMode

            this.labelWarpMode.AutoSize = true;
            this.labelWarpMode.Location = new Point(13, 21);
            this.labelWarpMode.Name = "labelWarpMode";
            this.labelWarpMode.Size = new System.Drawing.Size(69, 15);
            this.labelWarpMode.TabIndex = 1;
            this.labelWarpMode.Text = "Warp Mode";

            #endregion

            #region headingWarpMode

            this.headingWarpMode.BackColor = System.Drawing.Color.Transparent;
            this.headingWarpMode.Caption = "Warp Settings";
            this.headingWarpMode.Dock = DockStyle.Top;
            this.headingWarpMode.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.headingWarpMode.Image = ((Image) (resources.GetObject("headingWarpMode.Image")));
            this.headingWarpMode.Indent1 = 3;
            this.headingWarpMode.Indent2 = 0;
            this.headingWarpMode.Location = new Point(2, 9);
            this.headingWarpMode.Name = "headingWarpMode";
            this.headingWarpMode.Padding = new Padding(0, 0, 0, 8);
            this.headingWarpMode.SeperatorColor = SystemColors.ControlDark;
            this.headingWarpMode.Size = new System.Drawing.Size(275, 32);
            this.headingWarpMode.TabIndex = 39;
            this.headingWarpMode.TabStop = false;
            this.headingWarpMode.ValueEnum = 0;

            #endregion

            #region taskPaneImage

            this.taskPaneImage.Controls.Add(this.groupImage);
            this.taskPaneImage.Dock = DockStyle.Fill;
            this.taskPaneImage.Location = new Point(0, 0);
            this.taskPaneImage.Name = "taskPaneImage";
            this.taskPaneImage.Size = new Size(279, 822);
            this.taskPaneImage.TabIndex = 4;

            #endregion

            #region groupImage

            this.groupImage.AutoScroll = true;
            this.groupImage.Controls.Add(this.linkImageVGASetup);
            this.groupImage.Controls.Add(this.linkImageVideoFilters);
            this.groupImage.Controls.Add(this.linkSizeAndPosition);
            this.groupImage.Controls.Add(this.headingImageFurther);
            this.groupImage.Controls.Add(this.paramFreeze);
            this.groupImage.Controls.Add(this.paramDynamicBlack);
            this.groupImage.Controls.Add(this.paramSmoothPicture);
            this.groupImage.Controls.Add(this.paramLightOffTimer);
            this.groupImage.Controls.Add(this.headingImagePicture);
            this.groupImage.Controls.Add(this.paramSaturation);
            this.groupImage.Controls.Add(this.paramHue);
            this.groupImage.Controls.Add(this.headingHue);
            this.groupImage.Controls.Add(this.paramBrightnessCorrection);
            this.groupImage.Controls.Add(this.paramHdr);
            this.groupImage.Controls.Add(this.paramGamma);
            this.groupImage.Controls.Add(this.paramContrast);
            this.groupImage.Controls.Add(this.paramBrightness);
            this.groupImage.Controls.Add(this.headingBrightness);
            this.groupImage.Dock = DockStyle.Fill;
            this.groupImage.Location = new Point(0, 0);
            this.groupImage.Name = "groupImage";
            this.groupImage.Padding = new Padding(2, 9, 2, 2);
            this.groupImage.Size = new Size(279, 822);
            this.groupImage.TabIndex = 0;

            #endregion

            #region linkImageVGASetup

            this.linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVGASetup.Caption = "VGA Setup";
            this.linkImageVGASetup.Dock = DockStyle.Top;
            this.linkImageVGASetup.Image = ((Image) (resources.GetObject("linkImageVGASetup.Image")));
            this.linkImageVGASetup.Indent1 = 17;
            this.linkImageVGASetup.Indent2 = 0;
            this.linkImageVGASetup.Location = new System.Drawing.Point(2, 645);
            this.linkImageVGASetup.Name = "linkImageVGASetup";
            this.linkImageVGASetup.Size = new System.Drawing.Size(275, 24);
            this.linkImageVGASetup.TabIndex = 7;
            this.linkImageVGASetup.ValueEnum = 0;
            this.linkImageVGASetup.Visible = false;
            this.linkImageVGASetup.Clicked += this.linkImageVGASetup_Clicked;

            #endregion

            #region linkImageVideoFilters

            this.linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVideoFilters.Caption = "Video Filters";
            this.linkImageVideoFilters.Dock = DockStyle.Top;
            this.linkImageVideoFilters.Image = ((Image) (resources.GetObject("linkImageVideoFilters.Image")));
            this.linkImageVideoFilters.Indent1 = 17;
            this.linkImageVideoFilters.Indent2 = 0;
            this.linkImageVideoFilters.Location = new System.Drawing.Point(2, 621);
            this.linkImageVideoFilters.Name = "linkImageVideoFilters";
            this.linkImageVideoFilters.Size = new System.Drawing.Size(275, 24);
            this.linkImageVideoFilters.TabIndex = 6;
            this.linkImageVideoFilters.ValueEnum = 0;
            this.linkImageVideoFilters.Clicked += this.linkImageVideoFilters_Clicked;

            #endregion

            #region linkSizeAndPosition

            this.linkSizeAndPosition.BackColor = System.Drawing.Color.Transparent;
            this.linkSizeAndPosition.Caption = "Adjust Size and Position";
            this.linkSizeAndPosition.Dock = DockStyle.Top;
            this.linkSizeAndPosition.Image = ((Image) (resources.GetObject("linkSizeAndPosition.Image")));
            this.linkSizeAndPosition.Indent1 = 17;
            this.linkSizeAndPosition.Indent2 = 0;
            this.linkSizeAndPosition.Location = new System.Drawing.Point(2, 596);
            this.linkSizeAndPosition.Name = "linkSizeAndPosition";
            this.linkSizeAndPosition.Size = new System.Drawing.Size(275, 25);
            this.linkSizeAndPosition.TabIndex = 13;
            this.linkSizeAndPosition.ValueEnum = 0;
            this.linkSizeAndPosition.Visible = false;
            this.linkSizeAndPosition.Clicked += this.linkSizeAndPosition_Clicked;

            #endregion

            #region headingImageFurther

            this.headingImageFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingImageFurther.Caption = "Further Settings";
            this.headingImageFurther.Dock = DockStyle.Top;
            this.headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.headingImageFurther.Image = ((Image) (resources.GetObject("headingImageFurther.Image")));
            this.headingImageFurther.Indent1 = 3;
            this.headingImageFurther.Indent2 = 0;
            this.headingImageFurther.Location = new System.Drawing.Point(2, 559);
            this.headingImageFurther.Name = "headingImageFurther";
            this.headingImageFurther.Padding = new Padding(0, 0, 0, 9);
            this.headingImageFurther.SeperatorColor = SystemColors.ControlDark;
            this.headingImageFurther.Size = new System.Drawing.Size(275, 37);
            this.headingImageFurther.TabIndex = 8;
            this.headingImageFurther.TabStop = false;
            this.headingImageFurther.ValueEnum = 0;

            #endregion

            #region paramFreeze

            this.paramFreeze.Caption = "Freeze";
            this.paramFreeze.Dock = DockStyle.Top;
            this.paramFreeze.Indent1 = 17;
            this.paramFreeze.Indent2 = 0;
            this.paramFreeze.Location = new System.Drawing.Point(2, 521);
            this.paramFreeze.Name = "paramFreeze";
            this.paramFreeze.Parameter = ProjectorCommand.Freeze;
            this.paramFreeze.Size = new System.Drawing.Size(275, 38);
            this.paramFreeze.TabIndex = 10;
            this.paramFreeze.ValueEnum = 0;

            #endregion

            #region paramDynamicBlack

            this.paramDynamicBlack.Caption = "Dynamic black";
            this.paramDynamicBlack.Dock = DockStyle.Top;
            this.paramDynamicBlack.Indent1 = 17;
            this.paramDynamicBlack.Indent2 = 0;
            this.paramDynamicBlack.Location = new System.Drawing.Point(2, 499);
            this.paramDynamicBlack.Name = "paramDynamicBlack";
            this.paramDynamicBlack.Parameter = ProjectorCommand.DynamicBlack;
            this.paramDynamicBlack.Size = new System.Drawing.Size(275, 22);
            this.paramDynamicBlack.TabIndex = 12;
            this.paramDynamicBlack.ValueEnum = 0;

            #endregion

            #region paramSmoothPicture

            this.paramSmoothPicture.Caption = "Smooth picture";
            this.paramSmoothPicture.Dock = DockStyle.Top;
            this.paramSmoothPicture.Indent1 = 12;
            this.paramSmoothPicture.Indent2 = 135;
            this.paramSmoothPicture.Indent3 = 245;
            this.paramSmoothPicture.Location = new System.Drawing.Point(2, 461);
            this.paramSmoothPicture.Name = "paramSmoothPicture";
            this.paramSmoothPicture.Parameter = ProjectorCommand.SmoothPicture;
            this.paramSmoothPicture.Size = new System.Drawing.Size(275, 38);
            this.paramSmoothPicture.TabIndex = 14;
            this.paramSmoothPicture.ValueEnum = 0;

            #endregion

            #region paramLightOffTimer

            this.paramLightOffTimer.BackColor = System.Drawing.Color.Transparent;
            this.paramLightOffTimer.Caption = "Light Off Timer";
            this.paramLightOffTimer.Dock = DockStyle.Top;
            this.paramLightOffTimer.Indent1 = 12;
            this.paramLightOffTimer.Indent2 = 135;
            this.paramLightOffTimer.Indent3 = 245;
            this.paramLightOffTimer.Location = new System.Drawing.Point(2, 417);
            this.paramLightOffTimer.Name = "paramLightOffTimer";
            this.paramLightOffTimer.Parameter = ProjectorCommand.LightOffTimer;
            this.paramLightOffTimer.Size = new System.Drawing.Size(275, 44);
            this.paramLightOffTimer.TabIndex = 2;
            this.paramLightOffTimer.ValueEnum = 0;

            #endregion

            #region headingImagePicture

            this.headingImagePicture.Caption = "Picture";
            this.headingImagePicture.Dock = DockStyle.Top;
            this.headingImagePicture.Image = ((Image) (resources.GetObject("headingImagePicture.Image")));
            this.headingImagePicture.Indent1 = 3;
            this.headingImagePicture.Indent2 = 0;
            this.headingImagePicture.Location = new System.Drawing.Point(2, 385);
            this.headingImagePicture.Name = "headingImagePicture";
            this.headingImagePicture.Padding = new Padding(0, 0, 0, 8);
            this.headingImagePicture.SeperatorColor = SystemColors.ControlDark;
            this.headingImagePicture.Size = new System.Drawing.Size(275, 32);
            this.headingImagePicture.TabIndex = 9;
            this.headingImagePicture.ValueEnum = 0;

            #endregion

            #region paramSaturation

            this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
            this.paramSaturation.Dock = DockStyle.Top;
            this.paramSaturation.Indent1 = 12;
            this.paramSaturation.Indent2 = 17;
            this.paramSaturation.Indent3 = 216;
            this.paramSaturation.Location = new System.Drawing.Point(2, 338);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = 1M;
            this.paramSaturation.Parameter = ProjectorCommand.Saturation;
            this.paramSaturation.Size = new System.Drawing.Size(275, 47);
            this.paramSaturation.TabIndex = 4;
            this.paramSaturation.ValueEnum = 0;

            #endregion

            #region paramHue

            this.paramHue.BackColor = System.Drawing.Color.Transparent;
            this.paramHue.Dock = DockStyle.Top;
            this.paramHue.Indent1 = 12;
            this.paramHue.Indent2 = 17;
            this.paramHue.Indent3 = 216;
            this.paramHue.Location = new System.Drawing.Point(2, 300);
            this.paramHue.Name = "paramHue";
            this.paramHue.NUDIncrement = 1M;
            this.paramHue.Parameter = ProjectorCommand.Hue;
            this.paramHue.Size = new System.Drawing.Size(275, 38);
            this.paramHue.TabIndex = 3;
            this.paramHue.ValueEnum = 0;

            #endregion

            #region headingHue

            this.headingHue.BackColor = System.Drawing.Color.Transparent;
            this.headingHue.Caption = "Hue and Saturation";
            this.headingHue.Dock = DockStyle.Top;
            this.headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.headingHue.Image = ((Image) (resources.GetObject("headingHue.Image")));
            this.headingHue.Indent1 = 3;
            this.headingHue.Indent2 = 0;
            this.headingHue.Location = new System.Drawing.Point(2, 263);
            this.headingHue.Name = "headingHue";
            this.headingHue.Padding = new Padding(0, 0, 0, 9);
            this.headingHue.SeperatorColor = SystemColors.ControlDark;
            this.headingHue.Size = new System.Drawing.Size(275, 37);
            this.headingHue.TabIndex = 4;
            this.headingHue.TabStop = false;
            this.headingHue.ValueEnum = 0;

            #endregion

            #region paramBrightnessCorrection

            this.paramBrightnessCorrection.BackColor = System.Drawing.Color.Transparent;
            this.paramBrightnessCorrection.Caption = "Amb Bright Correction";
            this.paramBrightnessCorrection.Dock = DockStyle.Top;
            this.paramBrightnessCorrection.Indent1 = 12;
            this.paramBrightnessCorrection.Indent2 = 135;
            this.paramBrightnessCorrection.Indent3 = 245;
            this.paramBrightnessCorrection.Location = new System.Drawing.Point(2, 219);
            this.paramBrightnessCorrection.Name = "paramBrightnessCorrection";
            this.paramBrightnessCorrection.Parameter = ProjectorCommand.BrightnessCorrection;
            this.paramBrightnessCorrection.Size = new System.Drawing.Size(275, 44);
            this.paramBrightnessCorrection.TabIndex = 2;
            this.paramBrightnessCorrection.ValueEnum = 0;

            #endregion

            #region paramHdr

            this.paramHdr.BackColor = System.Drawing.Color.Transparent;
            this.paramHdr.Caption = "Hdr";
            this.paramHdr.Dock = DockStyle.Top;
            this.paramHdr.Indent1 = 12;
            this.paramHdr.Indent2 = 135;
            this.paramHdr.Indent3 = 245;
            this.paramHdr.Location = new System.Drawing.Point(2, 175);
            this.paramHdr.Name = "paramHdr";
            this.paramHdr.Parameter = ProjectorCommand.Hdr;
            this.paramHdr.Size = new System.Drawing.Size(275, 44);
            this.paramHdr.TabIndex = 2;
            this.paramHdr.ValueEnum = 0;

            #endregion

            #region paramGamma

            this.paramGamma.BackColor = System.Drawing.Color.Transparent;
            this.paramGamma.Caption = "Gamma";
            this.paramGamma.Dock = DockStyle.Top;
            this.paramGamma.Indent1 = 12;
            this.paramGamma.Indent2 = 135;
            this.paramGamma.Indent3 = 245;
            this.paramGamma.Location = new System.Drawing.Point(2, 131);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.Parameter = ProjectorCommand.GAMMA;
            this.paramGamma.Size = new System.Drawing.Size(275, 44);
            this.paramGamma.TabIndex = 2;
            this.paramGamma.ValueEnum = 0;

            #endregion

            #region paramContrast

            this.paramContrast.BackColor = System.Drawing.Color.Transparent;
            this.paramContrast.Dock = DockStyle.Top;
            this.paramContrast.Indent1 = 12;
            this.paramContrast.Indent2 = 17;
            this.paramContrast.Indent3 = 216;
            this.paramContrast.Location = new System.Drawing.Point(2, 84);
            this.paramContrast.Name = "paramContrast";
            this.paramContrast.NUDIncrement = 1M;
            this.paramContrast.Parameter = ProjectorCommand.Contrast;
            this.paramContrast.Size = new System.Drawing.Size(275, 47);
            this.paramContrast.TabIndex = 1;
            this.paramContrast.ValueEnum = 0;

            #endregion

            #region paramBrightness

            this.paramBrightness.BackColor = System.Drawing.Color.Transparent;
            this.paramBrightness.Dock = DockStyle.Top;
            this.paramBrightness.Indent1 = 12;
            this.paramBrightness.Indent2 = 17;
            this.paramBrightness.Indent3 = 216;
            this.paramBrightness.Location = new System.Drawing.Point(2, 46);
            this.paramBrightness.Name = "paramBrightness";
            this.paramBrightness.NUDIncrement = 1M;
            this.paramBrightness.Parameter = ProjectorCommand.Brightness;
            this.paramBrightness.Size = new System.Drawing.Size(275, 38);
            this.paramBrightness.TabIndex = 0;
            this.paramBrightness.ValueEnum = 0;

            #endregion

            #region headingBrightness

            this.headingBrightness.BackColor = System.Drawing.Color.Transparent;
            this.headingBrightness.Caption = "Brightness and Contrast";
            this.headingBrightness.Dock = DockStyle.Top;
            this.headingBrightness.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.headingBrightness.Image = ((Image) (resources.GetObject("headingBrightness.Image")));
            this.headingBrightness.Indent1 = 3;
            this.headingBrightness.Indent2 = 0;
            this.headingBrightness.Location = new System.Drawing.Point(2, 9);
            this.headingBrightness.Name = "headingBrightness";
            this.headingBrightness.Padding = new Padding(0, 0, 0, 9);
            this.headingBrightness.SeperatorColor = SystemColors.ControlDark;
            this.headingBrightness.Size = new System.Drawing.Size(275, 37);
            this.headingBrightness.TabIndex = 0;
            this.headingBrightness.TabStop = false;
            this.headingBrightness.Tag = "XC";
            this.headingBrightness.ValueEnum = 0;

            #endregion

            #region taskPaneOSD

            this.taskPaneOSD.Controls.Add(this.paramGroupOSDSettings);
            this.taskPaneOSD.Dock = DockStyle.Fill;
            this.taskPaneOSD.Location = new Point(0, 0);
            this.taskPaneOSD.Name = "taskPaneOSD";
            this.taskPaneOSD.Size = new Size(279, 822);
            this.taskPaneOSD.TabIndex = 28;
            this.taskPaneOSD.Visible = false;

            #endregion

            #region paramGroupOSDSettings

            this.paramGroupOSDSettings.AutoScroll = true;
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDRotation);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDMessageBox);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDTimer);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDTransparency);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDMenuPos);
            this.paramGroupOSDSettings.Controls.Add(this.paramOSDLanguage);
            this.paramGroupOSDSettings.Controls.Add(this.headingOSDSetup);
            this.paramGroupOSDSettings.Dock = DockStyle.Fill;
            this.paramGroupOSDSettings.Location = new Point(0, 0);
            this.paramGroupOSDSettings.Name = "paramGroupOSDSettings";
            this.paramGroupOSDSettings.Padding = new Padding(2, 9, 2, 2);
            this.paramGroupOSDSettings.Size = new Size(279, 822);
            this.paramGroupOSDSettings.TabIndex = 1;

            #endregion

            #region paramOSDRotation

            this.paramOSDRotation.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDRotation.Caption = "Menu Rotation";
            this.paramOSDRotation.Dock = DockStyle.Top;
            this.paramOSDRotation.Indent1 = 12;
            this.paramOSDRotation.Indent2 = 130;
            this.paramOSDRotation.Indent3 = 248;
            this.paramOSDRotation.Location = new System.Drawing.Point(2, 210);
            this.paramOSDRotation.Name = "paramOSDRotation";
            this.paramOSDRotation.Parameter = ProjectorCommand.OSDRotation;
            this.paramOSDRotation.Size = new System.Drawing.Size(275, 41);
            this.paramOSDRotation.TabIndex = 2;
            this.paramOSDRotation.ValueEnum = 0;

            #endregion

            #region paramOSDMessageBox

            this.paramOSDMessageBox.Caption = "Message Box";
            this.paramOSDMessageBox.Dock = DockStyle.Top;
            this.paramOSDMessageBox.Indent1 = 17;
            this.paramOSDMessageBox.Indent2 = 0;
            this.paramOSDMessageBox.Location = new System.Drawing.Point(2, 178);
            this.paramOSDMessageBox.Name = "paramOSDMessageBox";
            this.paramOSDMessageBox.Parameter = ProjectorCommand.OsdMessages;
            this.paramOSDMessageBox.Size = new System.Drawing.Size(275, 32);
            this.paramOSDMessageBox.TabIndex = 3;
            this.paramOSDMessageBox.ValueEnum = 0;

            #endregion

            #region paramOSDTimer

            this.paramOSDTimer.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDTimer.Caption = "Timer";
            this.paramOSDTimer.Dock = DockStyle.Top;
            this.paramOSDTimer.Indent1 = 12;
            this.paramOSDTimer.Indent2 = 130;
            this.paramOSDTimer.Indent3 = 248;
            this.paramOSDTimer.Location = new System.Drawing.Point(2, 137);
            this.paramOSDTimer.Name = "paramOSDTimer";
            this.paramOSDTimer.Parameter = ProjectorCommand.OSDTimer;
            this.paramOSDTimer.Size = new System.Drawing.Size(275, 41);
            this.paramOSDTimer.TabIndex = 2;
            this.paramOSDTimer.ValueEnum = 0;

            #endregion

            #region paramOSDTransparency

            this.paramOSDTransparency.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDTransparency.Caption = "Transparency";
            this.paramOSDTransparency.Dock = DockStyle.Top;
            this.paramOSDTransparency.Indent1 = 12;
            this.paramOSDTransparency.Indent2 = 130;
            this.paramOSDTransparency.Indent3 = 248;
            this.paramOSDTransparency.Location = new System.Drawing.Point(2, 105);
            this.paramOSDTransparency.Name = "paramOSDTransparency";
            this.paramOSDTransparency.Parameter = ProjectorCommand.OSDTransparency;
            this.paramOSDTransparency.Size = new System.Drawing.Size(275, 32);
            this.paramOSDTransparency.TabIndex = 1;
            this.paramOSDTransparency.ValueEnum = 0;

            #endregion

            #region paramOSDMenuPos

            this.paramOSDMenuPos.BackColor = System.Drawing.Color.Transparent;
            this.paramOSDMenuPos.Caption = "Position";
            this.paramOSDMenuPos.Dock = DockStyle.Top;
            this.paramOSDMenuPos.Indent1 = 12;
            this.paramOSDMenuPos.Indent2 = 130;
            this.paramOSDMenuPos.Indent3 = 248;
            this.paramOSDMenuPos.Location = new System.Drawing.Point(2, 73);
            this.paramOSDMenuPos.Name = "paramOSDMenuPos";
            this.paramOSDMenuPos.Parameter = ProjectorCommand.OSDMenuPos;
            this.paramOSDMenuPos.Size = new System.Drawing.Size(275, 32);
            this.paramOSDMenuPos.TabIndex = 0;
            this.paramOSDMenuPos.ValueEnum = 0;

            #endregion

            #region paramOSDLanguage

            this.paramOSDLanguage.Caption = "Language";
            this.paramOSDLanguage.Dock = DockStyle.Top;
            this.paramOSDLanguage.Indent1 = 12;
            this.paramOSDLanguage.Indent2 = 130;
            this.paramOSDLanguage.Indent3 = 248;
            this.paramOSDLanguage.Location = new System.Drawing.Point(2, 41);
            this.paramOSDLanguage.Name = "paramOSDLanguage";
            this.paramOSDLanguage.Parameter = ProjectorCommand.OSDLanguage;
            this.paramOSDLanguage.Size = new System.Drawing.Size(275, 32);
            this.paramOSDLanguage.TabIndex = 4;
            this.paramOSDLanguage.ValueEnum = 0;

            #endregion

            #region headingOSDSetup

            this.headingOSDSetup.BackColor = System.Drawing.Color.Transparent;
            this.headingOSDSetup.Caption = "OSD Settings";
            this.headingOSDSetup.Dock = DockStyle.Top;
            this.headingOSDSetup.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.headingOSDSetup.Image = ((Image) (resources.GetObject("headingOSDSetup.Image")));
            this.headingOSDSetup.Indent1 = 3;
            this.headingOSDSetup.Indent2 = 0;
            this.headingOSDSetup.Location = new Point(2, 9);
            this.headingOSDSetup.Name = "headingOSDSetup";
            this.headingOSDSetup.Padding = new Padding(0, 0, 0, 8);
            this.headingOSDSetup.SeperatorColor = SystemColors.ControlDark;
            this.headingOSDSetup.Size = new System.Drawing.Size(275, 32);
            this.headingOSDSetup.TabIndex = 0;
            this.headingOSDSetup.TabStop = false;
            this.headingOSDSetup.ValueEnum = 0;

            #endregion

            #region taskPaneSetup

            this.taskPaneSetup.Controls.Add(this.groupSetup);
            this.taskPaneSetup.Dock = DockStyle.Fill;
            this.taskPaneSetup.Location = new Point(0, 0);
            this.taskPaneSetup.Name = "taskPaneSetup";
            this.taskPaneSetup.Size = new Size(279, 822);
            this.taskPaneSetup.TabIndex = 10;

            #endregion

            #region groupSetup

            this.groupSetup.AutoScroll = true;
            this.groupSetup.Controls.Add(this.linkEdidMode);
            this.groupSetup.Controls.Add(this.linkPicMuteSettings);
            this.groupSetup.Controls.Add(this.linkHotkey);
            this.groupSetup.Controls.Add(this.linkClockSetup);
            this.groupSetup.Controls.Add(this.linkPowerSetup);
            this.groupSetup.Controls.Add(this.linkSetupInfrared);
            this.groupSetup.Controls.Add(this.linkSetupMemoryPresets);
            this.groupSetup.Controls.Add(this.linkSetupOSD);
            this.groupSetup.Controls.Add(this.linkSetupNetwork);
            this.groupSetup.Controls.Add(this.linkSetupVGA);
            this.groupSetup.Controls.Add(this.headingSetupFurther);
            this.groupSetup.Controls.Add(this.buttonResetDefaults);
            this.groupSetup.Controls.Add(this.headingFactoryDefaults);
            this.groupSetup.Controls.Add(this.paramOutputFramerate);
            this.groupSetup.Controls.Add(this.paramSmearReduction);
            this.groupSetup.Controls.Add(this.paramKeyBacklight);
            this.groupSetup.Controls.Add(this.paramInstantStartup);
            this.groupSetup.Controls.Add(this.paramStartupLogo);
            this.groupSetup.Controls.Add(this.paramAutoSourceInput);
            this.groupSetup.Controls.Add(this.paramStandbyPeriod);
            this.groupSetup.Controls.Add(this.paramStandbyPowerSetup);
            this.groupSetup.Controls.Add(this.paramHighAltitude);
            this.groupSetup.Controls.Add(this.paramScreenSetting);
            this.groupSetup.Controls.Add(this.paramBlankScreen);
            this.groupSetup.Controls.Add(this.paramTrigger2);
            this.groupSetup.Controls.Add(this.paramTrigger1);
            this.groupSetup.Controls.Add(this.paramSetupOrientation);
            this.groupSetup.Controls.Add(this.headingSetupConfig);
            this.groupSetup.Dock = DockStyle.Fill;
            this.groupSetup.Location = new Point(0, 0);
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Padding = new Padding(2, 9, 2, 2);
            this.groupSetup.Size = new Size(279, 822);
            this.groupSetup.TabIndex = 0;

            #endregion

            #region linkEdidMode

            this.linkEdidMode.Caption = "EDID Mode";
            this.linkEdidMode.Dock = DockStyle.Top;
            this.linkEdidMode.Image = Resources.monitor_16x16;
            this.linkEdidMode.Indent1 = 15;
            this.linkEdidMode.Indent2 = 0;
            this.linkEdidMode.Location = new System.Drawing.Point(2, 753);
            this.linkEdidMode.Name = "linkEdidMode";
            this.linkEdidMode.Size = new System.Drawing.Size(275, 22);
            this.linkEdidMode.TabIndex = 30;
            this.linkEdidMode.ValueEnum = 0;
            this.linkEdidMode.Clicked += this.linkSetuplinkEdidModeSetup_Clicked;

            #endregion

            #region linkPicMuteSettings

            this.linkPicMuteSettings.Caption = "Pic Mute Setting";
            this.linkPicMuteSettings.Dock = DockStyle.Top;
            this.linkPicMuteSettings.Image = Resources.lens;
            this.linkPicMuteSettings.Indent1 = 15;
            this.linkPicMuteSettings.Indent2 = 0;
            this.linkPicMuteSettings.Location = new System.Drawing.Point(2, 731);
            this.linkPicMuteSettings.Name = "linkPicMuteSettings";
            this.linkPicMuteSettings.Size = new System.Drawing.Size(275, 22);
            this.linkPicMuteSettings.TabIndex = 30;
            this.linkPicMuteSettings.ValueEnum = 0;
            this.linkPicMuteSettings.Clicked += this.linkSetupPicMuteSettingsSetup_Clicked;

            #endregion

            #region linkHotkey

            this.linkHotkey.Caption = "Hotkey Setup";
            this.linkHotkey.Dock = DockStyle.Top;
            this.linkHotkey.Image = Resources.flame_16_x_16;
            this.linkHotkey.Indent1 = 15;
            this.linkHotkey.Indent2 = 0;
            this.linkHotkey.Location = new System.Drawing.Point(2, 709);
            this.linkHotkey.Name = "linkHotkey";
            this.linkHotkey.Size = new System.Drawing.Size(275, 22);
            this.linkHotkey.TabIndex = 30;
            this.linkHotkey.ValueEnum = 0;
            this.linkHotkey.Clicked += this.linkSetupHotkeySetup_Clicked;

            #endregion

            #region linkClockSetup

            this.linkClockSetup.Caption = "Clock Setup";
            this.linkClockSetup.Dock = DockStyle.Top;
            this.linkClockSetup.Image = ((Image) (resources.GetObject("linkClockSetup.Image")));
            this.linkClockSetup.Indent1 = 15;
            this.linkClockSetup.Indent2 = 0;
            this.linkClockSetup.Location = new System.Drawing.Point(2, 687);
            this.linkClockSetup.Name = "linkClockSetup";
            this.linkClockSetup.Size = new System.Drawing.Size(275, 22);
            this.linkClockSetup.TabIndex = 30;
            this.linkClockSetup.ValueEnum = 0;
            this.linkClockSetup.Clicked += this.linkSetupClockSetup_Clicked;

            #endregion

            #region linkPowerSetup

            this.linkPowerSetup.Caption = "Power Setup";
            this.linkPowerSetup.Dock = DockStyle.Top;
            this.linkPowerSetup.Image = ((Image) (resources.GetObject("linkPowerSetup.Image")));
            this.linkPowerSetup.Indent1 = 15;
            this.linkPowerSetup.Indent2 = 0;
            this.linkPowerSetup.Location = new System.Drawing.Point(2, 665);
            this.linkPowerSetup.Name = "linkPowerSetup";
            this.linkPowerSetup.Size = new System.Drawing.Size(275, 22);
            this.linkPowerSetup.TabIndex = 29;
            this.linkPowerSetup.ValueEnum = 0;
            this.linkPowerSetup.Clicked += this.linkSetupPowerSetup_Clicked;

            #endregion

            #region linkSetupInfrared

            this.linkSetupInfrared.Caption = "Infrared Setup";
            this.linkSetupInfrared.Dock = DockStyle.Top;
            this.linkSetupInfrared.Image = ((Image) (resources.GetObject("linkSetupInfrared.Image")));
            this.linkSetupInfrared.Indent1 = 15;
            this.linkSetupInfrared.Indent2 = 0;
            this.linkSetupInfrared.Location = new System.Drawing.Point(2, 643);
            this.linkSetupInfrared.Name = "linkSetupInfrared";
            this.linkSetupInfrared.Size = new System.Drawing.Size(275, 22);
            this.linkSetupInfrared.TabIndex = 28;
            this.linkSetupInfrared.ValueEnum = 0;
            this.linkSetupInfrared.Clicked += this.linkSetupInfrared_Clicked;

            #endregion

            #region linkSetupMemoryPresets

            this.linkSetupMemoryPresets.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupMemoryPresets.Caption = "Memory Presets Setup";
            this.linkSetupMemoryPresets.Dock = DockStyle.Top;
            this.linkSetupMemoryPresets.Image = ((Image) (resources.GetObject("linkSetupMemoryPresets.Image")));
            this.linkSetupMemoryPresets.Indent1 = 15;
            this.linkSetupMemoryPresets.Indent2 = 0;
            this.linkSetupMemoryPresets.Location = new System.Drawing.Point(2, 621);
            this.linkSetupMemoryPresets.Name = "linkSetupMemoryPresets";
            this.linkSetupMemoryPresets.Size = new System.Drawing.Size(275, 22);
            this.linkSetupMemoryPresets.TabIndex = 25;
            this.linkSetupMemoryPresets.ValueEnum = 0;
            this.linkSetupMemoryPresets.Clicked += this.linkSetupMemoryPresets_Clicked;

            #endregion

            #region linkSetupOSD

            this.linkSetupOSD.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupOSD.Caption = "On Screen Display Setup";
            this.linkSetupOSD.Dock = DockStyle.Top;
            this.linkSetupOSD.Image = ((Image) (resources.GetObject("linkSetupOSD.Image")));
            this.linkSetupOSD.Indent1 = 15;
            this.linkSetupOSD.Indent2 = 0;
            this.linkSetupOSD.Location = new System.Drawing.Point(2, 599);
            this.linkSetupOSD.Name = "linkSetupOSD";
            this.linkSetupOSD.Size = new System.Drawing.Size(275, 22);
            this.linkSetupOSD.TabIndex = 24;
            this.linkSetupOSD.ValueEnum = 0;
            this.linkSetupOSD.Clicked += this.linkSetupOSD_Clicked;

            #endregion

            #region linkSetupNetwork

            this.linkSetupNetwork.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupNetwork.Caption = "Network Setup";
            this.linkSetupNetwork.Dock = DockStyle.Top;
            this.linkSetupNetwork.Image = ((Image) (resources.GetObject("linkSetupNetwork.Image")));
            this.linkSetupNetwork.Indent1 = 15;
            this.linkSetupNetwork.Indent2 = 0;
            this.linkSetupNetwork.Location = new System.Drawing.Point(2, 577);
            this.linkSetupNetwork.Name = "linkSetupNetwork";
            this.linkSetupNetwork.Size = new System.Drawing.Size(275, 22);
            this.linkSetupNetwork.TabIndex = 9;
            this.linkSetupNetwork.ValueEnum = 0;
            this.linkSetupNetwork.Clicked += this.linkSetupNetwork_Clicked;

            #endregion

            #region linkSetupVGA

            this.linkSetupVGA.BackColor = System.Drawing.Color.Transparent;
            this.linkSetupVGA.Caption = "VGA Setup";
            this.linkSetupVGA.Dock = DockStyle.Top;
            this.linkSetupVGA.Image = ((Image) (resources.GetObject("linkSetupVGA.Image")));
            this.linkSetupVGA.Indent1 = 15;
            this.linkSetupVGA.Indent2 = 0;
            this.linkSetupVGA.Location = new System.Drawing.Point(2, 555);
            this.linkSetupVGA.Name = "linkSetupVGA";
            this.linkSetupVGA.Size = new System.Drawing.Size(275, 22);
            this.linkSetupVGA.TabIndex = 5;
            this.linkSetupVGA.ValueEnum = 0;
            this.linkSetupVGA.Visible = false;
            this.linkSetupVGA.Clicked += this.linkSetupVGA_Clicked;

            #endregion

            #region headingSetupFurther

            this.headingSetupFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingSetupFurther.Caption = "Further Setup";
            this.headingSetupFurther.Dock = DockStyle.Top;
            this.headingSetupFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.headingSetupFurther.Image = ((Image) (resources.GetObject("headingSetupFurther.Image")));
            this.headingSetupFurther.Indent1 = 3;
            this.headingSetupFurther.Indent2 = 0;
            this.headingSetupFurther.Location = new System.Drawing.Point(2, 523);
            this.headingSetupFurther.Name = "headingSetupFurther";
            this.headingSetupFurther.Padding = new Padding(0, 0, 0, 8);
            this.headingSetupFurther.SeperatorColor = SystemColors.ControlDark;
            this.headingSetupFurther.Size = new System.Drawing.Size(275, 32);
            this.headingSetupFurther.TabIndex = 3;
            this.headingSetupFurther.TabStop = false;
            this.headingSetupFurther.ValueEnum = 0;

            #endregion

            #region buttonResetDefaults

            this.buttonResetDefaults.BackColor = System.Drawing.Color.Transparent;
            this.buttonResetDefaults.ButtonAlignment = HorizontalAlignment.Left;
            this.buttonResetDefaults.ButtonWidth = 90;
            this.buttonResetDefaults.Caption = "Reset Defaults";
            this.buttonResetDefaults.Dock = DockStyle.Top;
            this.buttonResetDefaults.Indent1 = 17;
            this.buttonResetDefaults.Indent2 = 0;
            this.buttonResetDefaults.Location = new System.Drawing.Point(2, 477);
            this.buttonResetDefaults.Name = "buttonResetDefaults";
            this.buttonResetDefaults.Size = new System.Drawing.Size(275, 46);
            this.buttonResetDefaults.TabIndex = 8;
            this.buttonResetDefaults.ValueEnum = 0;
            this.buttonResetDefaults.Clicked += this.buttonResetDefaults_Clicked;

            #endregion

            #region headingFactoryDefaults

            this.headingFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
            this.headingFactoryDefaults.Caption = "Factory Defaults";
            this.headingFactoryDefaults.Dock = DockStyle.Top;
            this.headingFactoryDefaults.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            this.headingFactoryDefaults.Image = ((Image) (resources.GetObject("headingFactoryDefaults.Image")));
            this.headingFactoryDefaults.Indent1 = 3;
            this.headingFactoryDefaults.Indent2 = 0;
            this.headingFactoryDefaults.Location = new System.Drawing.Point(2, 445);
            this.headingFactoryDefaults.Name = "headingFactoryDefaults";
            this.headingFactoryDefaults.Padding = new Padding(0, 0, 0, 8);
            this.headingFactoryDefaults.SeperatorColor = SystemColors.ControlDark;
            this.headingFactoryDefaults.Size = new System.Drawing.Size(275, 32);
            this.headingFactoryDefaults.TabIndex = 7;
            this.headingFactoryDefaults.ValueEnum = 0;

            #endregion

            #region paramOutputFramerate

            this.paramOutputFramerate.Caption = "Output Framerate";
            this.paramOutputFramerate.Dock = DockStyle.Top;
            this.paramOutputFramerate.Indent1 = 12;
            this.paramOutputFramerate.Indent2 = 118;
            this.paramOutputFramerate.Indent3 = 248;
            this.paramOutputFramerate.Location = new System.Drawing.Point(2, 419);
            this.paramOutputFramerate.Name = "paramOutputFramerate";
            this.paramOutputFramerate.Parameter = ProjectorCommand.Framerate;
            this.paramOutputFramerate.Size = new System.Drawing.Size(275, 26);
            this.paramOutputFramerate.TabIndex = 12;
            this.paramOutputFramerate.ValueEnum = 0;

            #endregion

            #region paramSmearReduction

            this.paramSmearReduction.Caption = "Smear Reduction";
            this.paramSmearReduction.Dock = DockStyle.Top;
            this.paramSmearReduction.Indent1 = 12;
            this.paramSmearReduction.Indent2 = 118;
            this.paramSmearReduction.Indent3 = 248;
            this.paramSmearReduction.Location = new System.Drawing.Point(2, 393);
            this.paramSmearReduction.Name = "paramSmearReduction";
            this.paramSmearReduction.Parameter = ProjectorCommand.SmearReduction;
            this.paramSmearReduction.Size = new System.Drawing.Size(275, 26);
            this.paramSmearReduction.TabIndex = 12;
            this.paramSmearReduction.ValueEnum = 0;

            #endregion

            #region paramKeyBacklight

            this.paramKeyBacklight.BackColor = System.Drawing.Color.Transparent;
            this.paramKeyBacklight.Caption = "Key Backlight";
            this.paramKeyBacklight.Dock = DockStyle.Top;
            this.paramKeyBacklight.Indent1 = 17;
            this.paramKeyBacklight.Indent2 = 0;
            this.paramKeyBacklight.Location = new System.Drawing.Point(2, 361);
            this.paramKeyBacklight.Name = "paramKeyBacklight";
            this.paramKeyBacklight.Parameter = ProjectorCommand.KeyBacklight;
            this.paramKeyBacklight.Size = new System.Drawing.Size(275, 32);
            this.paramKeyBacklight.TabIndex = 33;
            this.paramKeyBacklight.ValueEnum = 0;

            #endregion

            #region paramInstantStartup

            this.paramInstantStartup.BackColor = System.Drawing.Color.Transparent;
            this.paramInstantStartup.Caption = "Instant Startup";
            this.paramInstantStartup.Dock = DockStyle.Top;
            this.paramInstantStartup.Indent1 = 17;
            this.paramInstantStartup.Indent2 = 0;
            this.paramInstantStartup.Location = new System.Drawing.Point(2, 329);
            this.paramInstantStartup.Name = "paramInstantStartup";
            this.paramInstantStartup.Parameter = ProjectorCommand.InstantStartup;
            this.paramInstantStartup.Size = new System.Drawing.Size(275, 32);
            this.paramInstantStartup.TabIndex = 33;
            this.paramInstantStartup.ValueEnum = 0;

            #endregion

            #region paramStartupLogo

            this.paramStartupLogo.BackColor = System.Drawing.Color.Transparent;
            this.paramStartupLogo.Caption = "Startup Logo";
            this.paramStartupLogo.Dock = DockStyle.Top;
            this.paramStartupLogo.Indent1 = 12;
            this.paramStartupLogo.Indent2 = 118;
            this.paramStartupLogo.Indent3 = 248;
            this.paramStartupLogo.Location = new System.Drawing.Point(2, 297);
            this.paramStartupLogo.Name = "paramStartupLogo";
            this.paramStartupLogo.Parameter = ProjectorCommand.StartupLogo;
            this.paramStartupLogo.Size = new System.Drawing.Size(275, 32);
            this.paramStartupLogo.TabIndex = 14;
            this.paramStartupLogo.ValueEnum = 0;

            #endregion

            #region paramAutoSourceInput

            this.paramAutoSourceInput.BackColor = System.Drawing.Color.Transparent;
            this.paramAutoSourceInput.Caption = "Auto Source Input";
            this.paramAutoSourceInput.Dock = DockStyle.Top;
            this.paramAutoSourceInput.Indent1 = 17;
            this.paramAutoSourceInput.Indent2 = 0;
            this.paramAutoSourceInput.Location = new System.Drawing.Point(2, 271);
            this.paramAutoSourceInput.Name = "paramAutoSourceInput";
            this.paramAutoSourceInput.Parameter = ProjectorCommand.AutoSource;
            this.paramAutoSourceInput.Size = new System.Drawing.Size(275, 26);
            this.paramAutoSourceInput.TabIndex = 15;
            this.paramAutoSourceInput.ValueEnum = 0;

            #endregion

            #region paramStandbyPeriod

            this.paramStandbyPeriod.Caption = "Standby Period";
            this.paramStandbyPeriod.Dock = DockStyle.Top;
            this.paramStandbyPeriod.Indent1 = 12;
            this.paramStandbyPeriod.Indent2 = 118;
            this.paramStandbyPeriod.Indent3 = 248;
            this.paramStandbyPeriod.Location = new System.Drawing.Point(2, 237);
            this.paramStandbyPeriod.Name = "paramStandbyPeriod";
            this.paramStandbyPeriod.Parameter = ProjectorCommand.StandbyPeriod;
            this.paramStandbyPeriod.Size = new System.Drawing.Size(275, 34);
            this.paramStandbyPeriod.TabIndex = 34;
            this.paramStandbyPeriod.ValueEnum = 0;

            #endregion

            #region paramStandbyPowerSetup

            this.paramStandbyPowerSetup.Caption = "Standby Power";
            this.paramStandbyPowerSetup.Dock = DockStyle.Top;
            this.paramStandbyPowerSetup.Indent1 = 12;
            this.paramStandbyPowerSetup.Indent2 = 118;
            this.paramStandbyPowerSetup.Indent3 = 248;
            this.paramStandbyPowerSetup.Location = new System.Drawing.Point(2, 209);
            this.paramStandbyPowerSetup.Name = "paramStandbyPowerSetup";
            this.paramStandbyPowerSetup.Parameter = ProjectorCommand.StandbyPower;
            this.paramStandbyPowerSetup.Size = new System.Drawing.Size(275, 28);
            this.paramStandbyPowerSetup.TabIndex = 32;
            this.paramStandbyPowerSetup.ValueEnum = 0;

            #endregion

            #region paramHighAltitude

            this.paramHighAltitude.Caption = "High Altitude";
            this.paramHighAltitude.Dock = DockStyle.Top;
            this.paramHighAltitude.Indent1 = 12;
            this.paramHighAltitude.Indent2 = 118;
            this.paramHighAltitude.Indent3 = 248;
            this.paramHighAltitude.Location = new System.Drawing.Point(2, 181);
            this.paramHighAltitude.Name = "paramHighAltitude";
            this.paramHighAltitude.Parameter = ProjectorCommand.HighAltitude;

            #endregion
        }

        #endregion
    }
}
