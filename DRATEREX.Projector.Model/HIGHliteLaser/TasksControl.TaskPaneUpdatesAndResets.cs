/*
 * Copies the selected projector's stored settings into the task-pane parameter controls, works out
 * from those shown values which controls and containers are enabled, and resets the warp,
 * edge-blend and blanking groups to their defaults. Display and update both switch on a
 * CommandCategory. The update methods read control values, so they match the model only after
 * DisplayTaskPaneParameters has filled the same category; the warp mode is the exception and is
 * always read from the projector. The _internalChanging flag is shared state that several methods
 * raise around programmatic control writes and lower afterwards. Most reset methods write defaults
 * to the model and the controls, then send one reset command through ExecuteCommand.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO.Compression;
using System.Media;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Xml.Serialization;
using DRATEREX.Controls;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.HIGHliteLaser
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Pushes one category's worth of model values from _selectedProjector into the matching
        /// controls. Enums are cast to int for the controls. Laser and ProLaser share one branch.
        /// SystemConfig2 refreshes only the edge-blend status and 3D format controls, which are the
        /// ones other update methods read. A category with no case leaves every control untouched.
        /// </summary>
        internal void DisplayTaskPaneParameters(CommandCategory category)
        {
            // With no projector selected the method returns before touching the flag, so
            // _internalChanging keeps whatever value it had.
            if (_selectedProjector == null)
                return;

            // Raised for the whole switch so that every assignment below is marked as a
            // model-driven write rather than a user edit; it is lowered again at the end.
            _internalChanging = true;

            switch (category)
            {
                case CommandCategory.Basic:
                    paramInput.Value = (int)_selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case CommandCategory.Color:
                    paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
                    paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
                    paramColorGamut.Value = (int)_selectedProjector.ColorGamut;
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    break;
                case CommandCategory.ImageSettings:
                    // Each value is clamped into the control's own range before assignment:
                    // Math.Min caps it at Maximum, then Math.Max lifts it to Minimum. For example,
                    // with a range of 0 to 0.8, a stored 0.9 shows as 0.8 and a stored -0.1 shows
                    // as 0. Indexes 0 through 7 of Tcgd1Data fill the eight TCGD controls in the
                    // order shown.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], (float)nudTCGDGX1.Maximum), (float)nudTCGDGX1.Minimum);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], (float)nudTCGDGY1.Maximum), (float)nudTCGDGY1.Minimum);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], (float)nudTCGDRX1.Maximum), (float)nudTCGDRX1.Minimum);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], (float)nudTCGDRY1.Maximum), (float)nudTCGDRY1.Minimum);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], (float)nudTCGDBX1.Maximum), (float)nudTCGDBX1.Minimum);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], (float)nudTCGDBY1.Maximum), (float)nudTCGDBY1.Minimum);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], (float)nudTCGDWX1.Maximum), (float)nudTCGDWX1.Minimum);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], (float)nudTCGDWY1.Maximum), (float)nudTCGDWY1.Minimum);
                    // McgdData is mapped the same way as Tcgd1Data: indexes 0 through 7 are
                    // clamped to each control's range and assigned in the listed order.
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;
                case CommandCategory.Adjustment:
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    paramGamma.Value = _selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramAdaptiveContrast.Value = _selectedProjector.AdaptiveContrast;
                    break;
                case CommandCategory.Laser:
                case CommandCategory.ProLaser:
                    paramLaserMode.Value = (int)_selectedProjector.LaserMode;
                    paramLaserPower.Value = _selectedProjector.LaserPower;
                    paramHighAltitude.Value = _selectedProjector.HighAltitude;
                    paramLaserHours.Value = _selectedProjector.LaserHours;
                    // Only a stored LaserStatus of exactly 0 shows as "Off"; any other value,
                    // including negative ones, shows as "On".
                    paramLaserStatus.Value = _selectedProjector.LaserStatus == 0 ? "Off" : "On";
                    break;
                case CommandCategory.Screen:
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    break;
                case CommandCategory.VGASetup:
                    paramVGATracking.Value = _selectedProjector.VGATracking;
                    paramVGASyncLevel.Value = _selectedProjector.VGASyncLevel;
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    break;
                case CommandCategory.Position:
                    paramHPos.Value = _selectedProjector.HorzPosition;
                    paramVPos.Value = _selectedProjector.VertPosition;
                    break;
                case CommandCategory.GeometricCorrection:
                    paramHKeystone.Value = _selectedProjector.HorzKeystone;
                    paramVKeystone.Value = _selectedProjector.VertKeystone;
                    paramRotation.Value = _selectedProjector.Rotation;
                    paramPincushion.Value = _selectedProjector.PinBarrel;
                    param4CornerULX.Value = _selectedProjector.Corner4UL.X;
                    param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
                    param4CornerURX.Value = _selectedProjector.Corner4UR.X;
                    param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
                    param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
                    param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
                    param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
                    param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;
                    break;
                case CommandCategory.Settings3D:
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
                    param3DSyncDelay.Value = _selectedProjector.SynchOffset3D;
                    break;
                case CommandCategory.EdgeBlend:
                    paramEBStatus.Value = _selectedProjector.EdgeBlendStatus;
                    paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;
                    // A stored width of 0 is shown as the EB_WIDTH_OFF sentinel rather than as 0.
                    // UpdateEdgeBlendTaskPaneUI later compares against that same sentinel to
                    // decide whether a side is off.
                    paramEBWidthT.Value = _selectedProjector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
                    paramEBWidthB.Value = _selectedProjector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
                    paramEBWidthL.Value = _selectedProjector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
                    paramEBWidthR.Value = _selectedProjector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
                    // The BLU side values are scaled down for display by integer division: top and
                    // bottom by 8, left and right by 4. For example, a stored top of 64 shows as
                    // 8, a stored left of 64 shows as 16, and a stored top of 7 shows as 0.
                    paramEBBLUT.Value = _selectedProjector.EdgeBlendBluTop / 8;
                    paramEBBLUB.Value = _selectedProjector.EdgeBlendBluBottom / 8;
                    paramEBBLUL.Value = _selectedProjector.EdgeBlendBluLeft / 4;
                    paramEBBLUR.Value = _selectedProjector.EdgeBlendBluRight / 4;
                    // The overall and per-colour BLU levels are copied unscaled.
                    paramEBBLUAll.Value = _selectedProjector.EdgeBlendBluAll;
                    paramEBBLURed.Value = _selectedProjector.EdgeBlendBluRed;
                    paramEBBLUGreen.Value = _selectedProjector.EdgeBlendBluGreen;
                    paramEBBLUBlue.Value = _selectedProjector.EdgeBlendBluBlue;
                    break;
                case CommandCategory.ImageProcessing:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramNoiseReduction.Value = _selectedProjector.NoiseReduction;
                    break;
                case CommandCategory.Blanking:
                    paramBlankingT.Value = _selectedProjector.BlankingTop;
                    paramBlankingB.Value = _selectedProjector.BlankingBottom;
                    paramBlankingL.Value = _selectedProjector.BlankingLeft;
                    paramBlankingR.Value = _selectedProjector.BlankingRight;
                    break;
                case CommandCategory.Utility:
                    paramSetupOrientation.Value = (int)_selectedProjector.Orientation;
                    paramStartupLogo.Value = _selectedProjector.StartupLogo;
                    paramBlankScreen.Value = (int)_selectedProjector.BlankScreen;
                    paramTrigger1.Value = (int)_selectedProjector.Trigger1;
                    paramTrigger2.Value = (int)_selectedProjector.Trigger2;
                    paramAutoPowerOn.Value = _selectedProjector.AutoPowerOn;
                    paramAutoPowerOff.Value = _selectedProjector.AutoPowerOff;
                    paramAutoSourceInput.Value = _selectedProjector.AutoSource;
                    paramEnableIR.Value = _selectedProjector.IREnable;
                    break;
                case CommandCategory.Memory:
                    paramMemoryPreset.Value = (int)_selectedProjector.RecallPreset;
                    break;
                case CommandCategory.Display:
                    paramOSDMenuPos.Value = (int)_selectedProjector.OSDMenuPos;
                    paramOSDTransparency.Value = (int)_selectedProjector.OSDTransparency;
                    paramOSDTimer.Value = (int)_selectedProjector.OSDTimer;
                    paramOSDMessageBox.Value = _selectedProjector.OSDMessageBox;
                    break;
                case CommandCategory.Network:
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanGateway.Value = _selectedProjector.LanGateway;
                    paramLanDNS.Value = _selectedProjector.LanDNS;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    break;
                case CommandCategory.Information:
                    // The software version goes into the control's Text, and the active source is
                    // turned into a string with ToString before assignment; every other
                    // information value is assigned to Value as-is.
                    paramSoftVersion.Text = _selectedProjector.SoftVersion;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
                    paramSignalInfo.Value = _selectedProjector.Signal;
                    paramHRefresh.Value = _selectedProjector.HRefresh;
                    paramVRefresh.Value = _selectedProjector.VRefresh;
                    paramPixelClock.Value = _selectedProjector.PixelClock;
                    break;
                case CommandCategory.SystemConfig2:
                    paramEBStatus.Value = _selectedProjector.EdgeBlendStatus;
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    break;
                default:
                    break;
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Re-evaluates which controls are enabled for a category from the values currently shown.
        /// Laser and ProLaser both update the laser-power control.
        /// </summary>
        internal void UpdateTaskPaneUI(CommandCategory category)
        {
            // Input and Basic share one handler, as do Warp and GeometricCorrection. Any category
            // without a case leaves the enabled state of every control as it is.
            switch (category)
            {
                case CommandCategory.Laser:
                case CommandCategory.ProLaser:
                    UpdateLaserTaskPaneUI();
                    break;
                case CommandCategory.Input:
                case CommandCategory.Basic:
                    UpdateInputTaskPaneUI();
                    break;
                case CommandCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case CommandCategory.Warp:
                case CommandCategory.GeometricCorrection:
                    UpdateWarpTaskPaneUI();
                    break;
                case CommandCategory.EdgeBlend:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case CommandCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case CommandCategory.Settings3D:
                    UpdateSettings3DTaskPaneUI();
                    break;
                case CommandCategory.SystemConfig2:
                    UpdateSystemConfigTaskPaneUI();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The laser power control is editable only while the shown laser mode is Custom; every
        /// other mode disables it.
        /// </summary>
        internal void UpdateLaserTaskPaneUI()
        {
            LaserMode mode = (LaserMode)paramLaserMode.Value;

            if (mode == LaserMode.Custom)
                paramLaserPower.Enabled = true;
            else
                paramLaserPower.Enabled = false;
        }

        internal void UpdateInputTaskPaneUI()
        {
            // The input is read from the control, not the model, so this reflects whatever
            // DisplayTaskPaneParameters or the user last put there.
            Input input = (Input)paramInput.Value;

            // All five VGA setup links and the VGA task pane are switched together, enabled only
            // when the input is VGA.
            if (input == Input.VGA)
            {
                linkVGASetup.Enabled = true;
                linkInputVGASetup.Enabled = true;
                linkImageVGASetup.Enabled = true;
                linkSetupVGA.Enabled = true;
                taskPaneVGASetup.Enabled = true;
            }
            else
            {
                linkVGASetup.Enabled = false;
                linkInputVGASetup.Enabled = false;
                linkImageVGASetup.Enabled = false;
                linkSetupVGA.Enabled = false;
                taskPaneVGASetup.Enabled = false;
            }
        }

        /// <summary>
        /// Colour temperature availability depends on the 3D format, the edge-blend status and the
        /// gamut, all read from their controls.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            Format3D format = (Format3D)param3DFormat.Value;
            bool ebStatus = Convert.ToBoolean(paramEBStatus.Value);

            // Because && binds tighter than ||, this reads as (3D format is neither Off nor Auto)
            // OR edge blend is on. Example: format Auto with blending off enables colour
            // temperature; format Off with blending on disables it.
            if (format != Format3D.Off && format != Format3D.Auto || ebStatus)
                paramColorTemp.Enabled = false;
            else
                paramColorTemp.Enabled = true;

            // Gamut value 5 is checked after the first rule and overrides it: colour temperature
            // is disabled even if the first test just enabled it, and the ColorMax link is enabled
            // only for this value.
            if (paramColorGamut.Value == 5)
            {
                linkColorColorMax.Enabled = true;
                paramColorTemp.Enabled = false;
            }
            else
            {
                linkColorColorMax.Enabled = false;
            }
        }

        internal void UpdateSettings3DTaskPaneUI()
        {
            // With 3D Off, the dark time, eye swap and sync delay controls are all disabled; any
            // other format enables all three.
            Format3D format = (Format3D)param3DFormat.Value;

            if (format == Format3D.Off)
            {
                param3DDarktime.Enabled = false;
                param3DEyeSwap.Enabled = false;
                param3DSyncDelay.Enabled = false;
            }
            else
            {
                param3DDarktime.Enabled = true;
                param3DEyeSwap.Enabled = true;
                param3DSyncDelay.Enabled = true;
            }
        }

        internal void UpdateBlankingTaskPaneUI()
        {
            // The warp mode comes from the projector rather than from a control, so a projector
            // must be selected before calling. Blanking edits are allowed only when warp is Off or
            // Cornerstone.
            WarpMode mode = _selectedProjector.GetWarpMode();

            if (mode == WarpMode.Off || mode == WarpMode.Cornerstone)
            {
                paramBlankingT.Enabled = true;
                paramBlankingB.Enabled = true;
                paramBlankingL.Enabled = true;
                paramBlankingR.Enabled = true;
            }
            else
            {
                paramBlankingT.Enabled = false;
                paramBlankingB.Enabled = false;
                paramBlankingL.Enabled = false;
                paramBlankingR.Enabled = false;
            }
        }

        /// <summary>
        /// When edge blending is on, the warp mode combo is locked and forced to Cornerstone.
        /// Otherwise the combo follows the projector's warp mode.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            WarpMode mode = _selectedProjector.GetWarpMode();
            bool ebStatus = Convert.ToBoolean(paramEBStatus.Value);

            // Raised around the SelectedIndex changes so that setting the combo here is marked as
            // an internal write rather than a user choice.
            _internalChanging = true;

            if (ebStatus)
            {
                cboWarpMode.Enabled = false;
                // The combo is set to fixed index 4 while _selectedWarp is set to Cornerstone, and
                // only the Cornerstone container is opened.
                cboWarpMode.SelectedIndex = 4;
                _selectedWarp = WarpMode.Cornerstone;
                EnableWarpSettings(expandableContainerCornerstone);
            }
            else
            {
                cboWarpMode.Enabled = true;
                // The combo index is taken straight from the enum's integer value, so the combo
                // item order has to match the WarpMode enum order.
                cboWarpMode.SelectedIndex = (int)mode; //set type
                _selectedWarp = mode; //set internal type
                switch (mode)
                {
                    case WarpMode.Keystone:
                        EnableWarpSettings(expandableContainerKeystone);
                        break;
                    case WarpMode.Rotation:
                        EnableWarpSettings(expandableContainerRotation);
                        break;
                    case WarpMode.Cornerstone:
                        EnableWarpSettings(expandableContainerCornerstone);
                        break;
                    case WarpMode.Pincushion:
                        EnableWarpSettings(expandableContainerPincushion);
                        break;
                    // Any mode without its own container, for example Off, passes null, which
                    // leaves all four warp containers disabled and collapsed.
                    default:
                        EnableWarpSettings(null);
                        break;
                }
            }

            _internalChanging = false;
        }

        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Edge-blend editing needs the status switch on and a warp mode of Off or Cornerstone.
            // Any other warp mode forces the whole group off even when blending is enabled.
            WarpMode warpMode = _selectedProjector.GetWarpMode();

            bool enable = paramEBStatus.Value;

            if (warpMode != WarpMode.Off && warpMode != WarpMode.Cornerstone)
                enable = false;

            paramEBAlignPattern.Enabled = enable;

            // Containers are collapsed before being disabled, so a disabled group never stays
            // open.
            if (!enable)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
            }

            expandableContainerEBWidth.Enabled = enable;
            expandableContainerEBBLU.Enabled = enable;
            expandableContainerEBBLURGB.Enabled = enable;

            // A side counts as off when its width control holds the EB_WIDTH_OFF sentinel that
            // DisplayTaskPaneParameters substitutes for a stored 0.
            bool t = paramEBWidthT.Value == EB_WIDTH_OFF;
            bool b = paramEBWidthB.Value == EB_WIDTH_OFF;
            bool l = paramEBWidthL.Value == EB_WIDTH_OFF;
            bool r = paramEBWidthR.Value == EB_WIDTH_OFF;

            if (enable)
            {
                // BLU mode is offered only for the BlackLevel blend mode with warp Off, since
                // enable already excludes every mode except Off and Cornerstone. In that case each
                // side's BLU control is enabled only if that side's width is not off. When enable
                // is false, neither branch runs and the BLU mode state is left as it was.
                if (GetEdgeBlendMode() == EdgeBlendMode.BlackLevel && warpMode != WarpMode.Cornerstone)
                {
                    EnableEdgeBlendBLUMode(true);
                    paramEBBLUT.Enabled = !t;
                    paramEBBLUB.Enabled = !b;
                    paramEBBLUL.Enabled = !l;
                    paramEBBLUR.Enabled = !r;
                }
                else
                {
                    EnableEdgeBlendBLUMode(false);
                }
            }

            // The captions are updated whether or not the group is enabled, so each side shows
            // "(Off)" whenever its width equals the sentinel.
            if (t)
                paramEBWidthT.Caption = "Top blend (Off)";
            else
                paramEBWidthT.Caption = "Top blend";

            if (b)
                paramEBWidthB.Caption = "Bottom blend (Off)";
            else
                paramEBWidthB.Caption = "Bottom blend";

            if (l)
                paramEBWidthL.Caption = "Left blend (Off)";
            else
                paramEBWidthL.Caption = "Left blend";

            if (r)
                paramEBWidthR.Caption = "Right blend (Off)";
            else
                paramEBWidthR.Caption = "Right blend";
        }

        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Switches the same five VGA controls as UpdateInputTaskPaneUI, but enables them only
            // when the input control's raw value equals 2.
            if (paramInput.Value == 2)
            {
                linkVGASetup.Enabled = true;
                linkInputVGASetup.Enabled = true;
                linkImageVGASetup.Enabled = true;
                linkSetupVGA.Enabled = true;
                taskPaneVGASetup.Enabled = true;
            }
            else
            {
                linkVGASetup.Enabled = false;
                linkInputVGASetup.Enabled = false;
                linkImageVGASetup.Enabled = false;
                linkSetupVGA.Enabled = false;
                taskPaneVGASetup.Enabled = false;
            }
        }

        /// <summary>
        /// Makes at most one warp container active. All four are first disabled and collapsed, then
        /// only the given container is enabled and expanded; null leaves all four closed.
        /// </summary>
        internal void EnableWarpSettings(ExpandableContainer container)
        {
            // Non expandable -> all disabled
            expandableContainerKeystone.Enabled = false;
            // Resetting all four containers first ensures that switching modes never leaves a
            // previously opened container enabled next to the new one.
            expandableContainerCornerstone.Enabled = false;
            expandableContainerRotation.Enabled = false;
            expandableContainerPincushion.Enabled = false;
            expandableContainerKeystone.IsExpanded = false;
            expandableContainerCornerstone.IsExpanded = false;
            expandableContainerRotation.IsExpanded = false;
            expandableContainerPincushion.IsExpanded = false;

            // Enable container
            if (container != null)
            {
                container.Enabled = true;
                container.IsExpanded = true;
            }
        }

        /// <summary>
        /// Resets each warp control that differs from its default, updating both the control and
        /// the model. A single WarpReset command is sent only if at least one value actually
        /// changed, which exec tracks.
        /// </summary>
        internal void ResetWarpSettings()
        {
            bool exec = false;

            _internalChanging = true;

            // Keystone, rotation and pincushion are compared with their ParameterInfo defaults,
            // while the corner offsets below are compared with and reset to 0.
            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                exec = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
            }

            if (paramPincushion.Value != paramPincushion.ParameterInfo.Default)
            {
                exec = true;
                paramPincushion.Value = paramPincushion.ParameterInfo.Default;
                _selectedProjector.PinBarrel = paramPincushion.ParameterInfo.Default;
            }

            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                exec = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }

            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                exec = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }

            // Each corner axis is checked on its own, and the model point is rebuilt from both of
            // that corner's controls. The untouched axis keeps its current value until its own
            // check runs. Example: with UL at (5, 0), the X check sets the model to (0, 0) and the
            // Y check is skipped.
            if (param4CornerULX.Value != 0)
            {
                exec = true;
                param4CornerULX.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }

            if (param4CornerULY.Value != 0)
            {
                exec = true;
                param4CornerULY.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }

            if (param4CornerURX.Value != 0)
            {
                exec = true;
                param4CornerURX.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }

            if (param4CornerURY.Value != 0)
            {
                exec = true;
                param4CornerURY.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }

            if (param4CornerLRX.Value != 0)
            {
                exec = true;
                param4CornerLRX.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }

            if (param4CornerLRY.Value != 0)
            {
                exec = true;
                param4CornerLRY.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }

            if (param4CornerLLX.Value != 0)
            {
                exec = true;
                param4CornerLLX.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }

            if (param4CornerLLY.Value != 0)
            {
                exec = true;
                param4CornerLLY.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }

            // The flag is lowered before the command is sent, so ExecuteCommand runs outside the
            // internal-change window.
            _internalChanging = false;

            if (exec)
                ExecuteCommand(ProjectorCommand.WarpReset);
        }

        /// <summary>
        /// Uses the same change detection as ResetWarpSettings, but starts a separate
        /// BeginWriteParameter for each changed value instead of sending one WarpReset. For
        /// example, a corner with both axes non-zero triggers two writes. These writes begin while
        /// _internalChanging is still raised.
        /// </summary>
        internal void ResetWarpSettingsOld()
        {
            _internalChanging = true;

            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Rotation);
            }

            if (paramPincushion.Value != paramPincushion.ParameterInfo.Default)
            {
                paramPincushion.Value = paramPincushion.ParameterInfo.Default;
                _selectedProjector.PinBarrel = paramPincushion.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.PinBarrel);
            }

            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.HKeyStone);
            }

            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorCommand.VKeyStone);
            }

            if (param4CornerULX.Value != 0)
            {
                param4CornerULX.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                // The model point already holds the zeroed X, so the write started for Corner4ULX
                // sees the new value.
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4ULX);
            }

            if (param4CornerULY.Value != 0)
            {
                param4CornerULY.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4ULY);
            }

            if (param4CornerURX.Value != 0)
            {
                param4CornerURX.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4URX);
            }

            if (param4CornerURY.Value != 0)
            {
                param4CornerURY.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4URY);
            }

            if (param4CornerLRX.Value != 0)
            {
                param4CornerLRX.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LRX);
            }

            if (param4CornerLRY.Value != 0)
            {
                param4CornerLRY.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LRY);
            }

            if (param4CornerLLX.Value != 0)
            {
                param4CornerLLX.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LLX);
            }

            if (param4CornerLLY.Value != 0)
            {
                param4CornerLLY.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorCommand.Corner4LLY);
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Unlike ResetWarpSettings, this sets every warp value to its default without comparing
        /// first and always sends WarpReset. Point.Empty puts each corner at (0, 0).
        /// </summary>
        internal void ResetWarpSettingsDirect()
        {
            _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
            _selectedProjector.PinBarrel = paramPincushion.ParameterInfo.Default;
            _selectedProjector.Corner4UL = Point.Empty;
            _selectedProjector.Corner4UR = Point.Empty;
            _selectedProjector.Corner4LL = Point.Empty;
            _selectedProjector.Corner4LR = Point.Empty;

            // The model is reset first so the controls can be filled from it under the flag, which
            // keeps controls and model identical.
            _internalChanging = true;

            paramHKeystone.Value = _selectedProjector.HorzKeystone;
            paramVKeystone.Value = _selectedProjector.VertKeystone;
            paramRotation.Value = _selectedProjector.Rotation;
            paramPincushion.Value = _selectedProjector.PinBarrel;
            param4CornerULX.Value = _selectedProjector.Corner4UL.X;
            param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
            param4CornerURX.Value = _selectedProjector.Corner4UR.X;
            param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
            param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
            param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
            param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
            param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;

            _internalChanging = false;

            // After the reset command, UpdateWarpTaskPaneUI re-reads the projector's warp mode to
            // reposition the combo and the open container.
            ExecuteCommand(ProjectorCommand.WarpReset);
            UpdateWarpTaskPaneUI();
        }

        internal void ResetEdgeBlendSettings()
        {
            // The status and align-pattern defaults are turned into booleans with
            // Convert.ToBoolean, so any non-zero default means on. The width and BLU defaults are
            // copied one-to-one, without the 0-to-sentinel substitution or the divide-by-8 and
            // divide-by-4 scaling that DisplayTaskPaneParameters applies.
            _selectedProjector.EdgeBlendStatus = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
            _selectedProjector.EdgeBlendAlignPattern = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);
            _selectedProjector.EdgeBlendTop = paramEBWidthT.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBottom = paramEBWidthB.ParameterInfo.Default;
            _selectedProjector.EdgeBlendLeft = paramEBWidthL.ParameterInfo.Default;
            _selectedProjector.EdgeBlendRight = paramEBWidthR.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluTop = paramEBBLUT.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluBottom = paramEBBLUB.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluLeft = paramEBBLUL.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluRight = paramEBBLUR.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluAll = paramEBBLUAll.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluRed = paramEBBLURed.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluGreen = paramEBBLUGreen.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluBlue = paramEBBLUBlue.ParameterInfo.Default;

            // The status and align-pattern controls take the model's reset values last. The
            // _internalChanging flag is not set, so these assignments can fire change handlers.
            paramEBWidthT.Value = paramEBWidthT.ParameterInfo.Default;
            // Each width and BLU control receives its own ParameterInfo default, the same number
            // just written to the model.
            paramEBWidthB.Value = paramEBWidthB.ParameterInfo.Default;
            paramEBWidthL.Value = paramEBWidthL.ParameterInfo.Default;
            paramEBWidthR.Value = paramEBWidthR.ParameterInfo.Default;
            paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
            paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
            paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
            paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
            paramEBBLUAll.Value = paramEBBLUAll.ParameterInfo.Default;
            paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
            paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
            paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;
            paramEBStatus.Value = _selectedProjector.EdgeBlendStatus;
            paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;

            // EdgeBlendReset is sent unconditionally, even when every value was already at its
            // default.
            ExecuteCommand(ProjectorCommand.EdgeBlendReset);
        }

        /// <summary>
        /// Writes the four blanking defaults to the model first and then to the controls, without
        /// raising _internalChanging, and always sends BlankingReset at the end.
        /// </summary>
        internal void ResetBlankingSettings()
        {
            _selectedProjector.BlankingTop = paramBlankingT.ParameterInfo.Default;
            _selectedProjector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
            _selectedProjector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
            _selectedProjector.BlankingRight = paramBlankingR.ParameterInfo.Default;

            paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
            paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
            paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
            paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;

            // The reset command is sent after both the model and the controls already hold the
            // defaults.
            ExecuteCommand(ProjectorCommand.BlankingReset);
        }
    }
}
