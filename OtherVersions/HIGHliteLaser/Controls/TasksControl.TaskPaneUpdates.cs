/*
 * Copies a selected projector's settings into the panel's parameter controls one category at a
 * time, then switches dependent controls on or off and expands or collapses them according to
 * those control values and the projector's warp mode. DisplayTaskPaneParameters is the read step
 * and UpdateTaskPaneUI the dependency step. Several rules read control values that another
 * category fills: the colour rule reads the 3D format and edge-blend status controls, which the
 * Settings3D, EdgeBlend and SystemConfig_General categories fill. So those values should be
 * displayed before the rules run. _internalChanging is raised around programmatic changes to
 * control values, and _selectedProjector is the shared source, though only
 * DisplayTaskPaneParameters checks it for null. ResetWarpSettings returns every warp value to its
 * default in both the controls and the projector, then issues a single WarpCommit.
 */
using System;
using DRATEREX.Custom.Controls;
using DRATEREX.Launcher;
using DRATEREX.Projector;
using DRATEREX.Projector.HighLiteLaser;
using DRATEREX.Shared;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Custom.Controls.TextBoxes;

namespace DRATEREX.Controls.HighLiteLaser
{
    #region HighLiteLaserTasksControl

    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        /// <summary>
        /// Fills only the controls belonging to the given category from the cached values of
        /// _selectedProjector; categories with no case leave every control untouched. Enum-typed
        /// projector values are cast to int because the selector controls hold integer values.
        /// </summary>
        internal void DisplayTaskPaneParameters(ProjectorParameterCategory category)
        {
            // With no projector selected the method returns before raising _internalChanging, so
            // neither the flag nor any control is changed.
            if (_selectedProjector == null) return;
            // The flag is held for the whole population and is lowered only at the end of the
            // method. If any assignment below throws, it stays true.
            _internalChanging = true;

            switch (category)
            {
                case ProjectorParameterCategory.Input:
                    paramInput.Value = (int)_selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case ProjectorParameterCategory.Color:
                    paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
                    paramColorTemp.Value = ((int)_selectedProjector.ColorTemp);
                    paramColorGamut.Value = (int)_selectedProjector.ColorGamut;
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    break;
                case ProjectorParameterCategory.ColorMax:
                    // Each value is clamped into the control's own Minimum..Maximum range before
                    // conversion to decimal, so an out-of-range device value lands on the nearest
                    // bound rather than reaching the Value setter. For example, with a Maximum of
                    // 0.7, a stored 0.75 is shown as 0.7. Tcgd1Data and McgdData each need at
                    // least eight elements. Indexes 0–7 pair with the control suffixes GX, GY, RX,
                    // RY, BX, BY, WX and WY in that order.
                    nudTCGDGX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[0], (float)nudTCGDGX1.Maximum), (float)nudTCGDGX1.Minimum);
                    nudTCGDGY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[1], (float)nudTCGDGY1.Maximum), (float)nudTCGDGY1.Minimum);
                    nudTCGDRX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[2], (float)nudTCGDRX1.Maximum), (float)nudTCGDRX1.Minimum);
                    nudTCGDRY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[3], (float)nudTCGDRY1.Maximum), (float)nudTCGDRY1.Minimum);
                    nudTCGDBX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[4], (float)nudTCGDBX1.Maximum), (float)nudTCGDBX1.Minimum);
                    nudTCGDBY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[5], (float)nudTCGDBY1.Maximum), (float)nudTCGDBY1.Minimum);
                    nudTCGDWX1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[6], (float)nudTCGDWX1.Maximum), (float)nudTCGDWX1.Minimum);
                    nudTCGDWY1.Value = (decimal)Math.Max(Math.Min(_selectedProjector.Tcgd1Data[7], (float)nudTCGDWY1.Maximum), (float)nudTCGDWY1.Minimum);
                    nudMCGDGX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[0], (float)nudMCGDGX.Maximum), (float)nudMCGDGX.Minimum);
                    nudMCGDGY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[1], (float)nudMCGDGY.Maximum), (float)nudMCGDGY.Minimum);
                    nudMCGDRX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[2], (float)nudMCGDRX.Maximum), (float)nudMCGDRX.Minimum);
                    nudMCGDRY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[3], (float)nudMCGDRY.Maximum), (float)nudMCGDRY.Minimum);
                    nudMCGDBX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[4], (float)nudMCGDBX.Maximum), (float)nudMCGDBX.Minimum);
                    nudMCGDBY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[5], (float)nudMCGDBY.Maximum), (float)nudMCGDBY.Minimum);
                    nudMCGDWX.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[6], (float)nudMCGDWX.Maximum), (float)nudMCGDWX.Minimum);
                    nudMCGDWY.Value = (decimal)Math.Max(Math.Min(_selectedProjector.McgdData[7], (float)nudMCGDWY.Maximum), (float)nudMCGDWY.Minimum);
                    break;
                case ProjectorParameterCategory.Processing:
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    paramGamma.Value = _selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramAdaptiveContrast.Value = _selectedProjector.AdaptiveContrast;
                    break;
                // Laser and Laser2 share one body, so displaying either category refreshes the
                // same set of laser controls.
                case ProjectorParameterCategory.Laser:
                case ProjectorParameterCategory.Laser2:
                    paramLaserMode.Value = (int)_selectedProjector.LaserMode;
                    paramLaserPower.Value = _selectedProjector.LaserPower;
                    paramHighAltitude.Value = _selectedProjector.HighAltitude;
                    paramLaserHours.Value = _selectedProjector.LaserHours;
                    // Any nonzero LaserStatus is shown as "On"; only exactly 0 reads "Off".
                    paramLaserStatus.Value = _selectedProjector.LaserStatus == 0 ? "Off" : "On";
                    break;
                case ProjectorParameterCategory.Display:
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    break;
                case ProjectorParameterCategory.VGASetup:
                    paramVGATracking.Value = _selectedProjector.VGATracking;
                    paramVGASyncLevel.Value = _selectedProjector.VGASyncLevel;
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    break;
                case ProjectorParameterCategory.Position:
                    paramHPos.Value = _selectedProjector.HorzPosition;
                    paramVPos.Value = _selectedProjector.VertPosition;
                    break;
                case ProjectorParameterCategory.Warp:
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
                case ProjectorParameterCategory.Settings3D:
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    param3DDarktime.Value = (int)_selectedProjector.DarkTime3D;
                    param3DEyeSwap.Value = (int)_selectedProjector.Dominance3D;
                    param3DSyncDelay.Value = _selectedProjector.SynchOffset3D;
                    break;
                case ProjectorParameterCategory.EdgeBlend:
                    // The boolean is stored as 1 or 0 because the status control holds an integer;
                    // UpdateEdgeBlendTaskPaneUI later reads it back from this control.
                    paramEBStatus.Value = _selectedProjector.EdgeBlendStatus ? 1 : 0;
                    paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;
                    // A stored width of 0 is shown as the EB_WIDTH_OFF value instead of 0, and
                    // UpdateEdgeBlendTaskPaneUI treats EB_WIDTH_OFF as the "edge off" marker for
                    // captions and per-edge BLU enabling. A nonzero width is shown unchanged.
                    paramEBWidthT.Value = _selectedProjector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
                    paramEBWidthB.Value = _selectedProjector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
                    paramEBWidthL.Value = _selectedProjector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
                    paramEBWidthR.Value = _selectedProjector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
                    // The top and bottom values are divided by 8 but the left and right values by
                    // 4, so the two axes map onto the control's step range with different scales.
                    paramEBBLUT.Value = _selectedProjector.EdgeBlendBluTop / 8;    /// 0:0/8:1/16:2/24:3/32:4/40:5/48:6/56:7/64:8
                    paramEBBLUB.Value = _selectedProjector.EdgeBlendBluBottom / 8; /// 0:0/8:1/16:2/24:3/32:4/40:5/48:6/56:7/64:8
                    paramEBBLUL.Value = _selectedProjector.EdgeBlendBluLeft / 4;   /// 0:0/4:1/8:2/12:3/16:4/20:5/24:6/28:7/32:8
                    paramEBBLUR.Value = _selectedProjector.EdgeBlendBluRight / 4;  /// 0:0/4:1/8:2/12:3/16:4/20:5/24:6/28:7/32:8
                    paramEBBLUAll.Value = _selectedProjector.EdgeBlendBluAll;
                    paramEBBLURed.Value = _selectedProjector.EdgeBlendBluRed;
                    paramEBBLUGreen.Value = _selectedProjector.EdgeBlendBluGreen;
                    paramEBBLUBlue.Value = _selectedProjector.EdgeBlendBluBlue;
                    break;
                case ProjectorParameterCategory.Image:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramNoiseReduction.Value = _selectedProjector.NoiseReduction;
                    break;
                case ProjectorParameterCategory.Blanking:
                    paramBlankingT.Value = _selectedProjector.BlankingTop;
                    paramBlankingB.Value = _selectedProjector.BlankingBottom;
                    paramBlankingL.Value = _selectedProjector.BlankingLeft;
                    paramBlankingR.Value = _selectedProjector.BlankingRight;
                    break;
                case ProjectorParameterCategory.SystemSetup:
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
                case ProjectorParameterCategory.Preset:
                    paramMemoryPreset.Value = (int)_selectedProjector.RecallPreset;
                    break;
                case ProjectorParameterCategory.SystemConfig_IP:
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanGateway.Value = _selectedProjector.LanGateway;
                    paramLanDNS.Value = _selectedProjector.LanDNS;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    break;
                case ProjectorParameterCategory.SystemConfig_Info:
                    // Unlike the other fields here, the software version is written to the
                    // control's Text rather than its Value.
                    paramSoftVersion.Text = _selectedProjector.SoftVersion;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    // ActiveSource is shown as its ToString() text rather than as a numeric
                    // selector value.
                    paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
                    paramSignalInfo.Value = _selectedProjector.Signal;
                    paramHRefresh.Value = _selectedProjector.HRefresh;
                    paramVRefresh.Value = _selectedProjector.VRefresh;
                    paramPixelClock.Value = _selectedProjector.PixelClock;
                    break;
                // Refreshes only the edge-blend status and 3D format controls.
                // UpdateColorTaskPaneUI reads both of these, so this category keeps them current
                // outside the EdgeBlend and Settings3D panes. Convert.ToInt32 of a bool gives 1 or
                // 0, the same encoding used at the EdgeBlend case.
                case ProjectorParameterCategory.SystemConfig_General:
                    paramEBStatus.Value = Convert.ToInt32(_selectedProjector.EdgeBlendStatus);
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    break;
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Runs the dependency rule for a category, using values already in the controls.
        /// Categories with no case do nothing. Laser and Laser2 both trigger the laser rule, so
        /// after displaying either category the power control's enabled state is recomputed.
        /// </summary>
        internal void UpdateTaskPaneUI(ProjectorParameterCategory category)
        {
            switch (category)
            {
                case ProjectorParameterCategory.Input:
                    UpdateInputTaskPaneUI();
                    break;
                case ProjectorParameterCategory.Color:
                    UpdateColorTaskPaneUI();
                    break;
                case ProjectorParameterCategory.EdgeBlend:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case ProjectorParameterCategory.Laser:
                case ProjectorParameterCategory.Laser2:
                    UpdateLaserTaskPaneUI();
                    break;
                case ProjectorParameterCategory.Warp:
                    UpdateWarpTaskPaneUI();
                    break;
                case ProjectorParameterCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case ProjectorParameterCategory.Settings3D:
                    UpdateSettings3DTaskPaneUI();
                    break;
                case ProjectorParameterCategory.SystemConfig_General:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }

        internal void UpdateLaserTaskPaneUI()
        {
            // Laser power is editable only in Dynamic laser mode; in every other mode the control
            // is disabled but keeps its displayed value.
            paramLaserPower.Enabled = ((LaserModeType)paramLaserMode.Value == LaserModeType.Dynamic);
        }

        /// <summary>
        /// All five VGA-setup links and the VGA task pane are switched together: enabled only when
        /// the input selector holds the VGA value, disabled for any other input.
        /// </summary>
        internal void UpdateInputTaskPaneUI()
        {
            if ((int)paramInput.Value == (int)InputType.VGA)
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
        /// Reads the 3D format, edge-blend status and colour-gamut controls rather than the
        /// projector, so those controls must already be filled for the result to match the device.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            var _3Dformat = (Format3D)param3DFormat.Value;
            // Convert.ToBoolean treats any nonzero status value as on.
            var edgeBlendStatus = Convert.ToBoolean(paramEBStatus.Value);
            // Colour temperature is locked when a 3D format other than Off or Auto is active, or
            // else when edge blending is on. Both sides of the non-short-circuit & are evaluated,
            // but the outcome matches &&. For example, 3D Off with edge blend on still disables
            // it.
            if (_3Dformat != Format3D.Off & _3Dformat != Format3D.Auto) paramColorTemp.Enabled = false;
            else if (edgeBlendStatus) paramColorTemp.Enabled = false;
            else paramColorTemp.Enabled = true;

            // Max gamut overrides the result above: it always disables colour temperature and
            // unlocks the ColorMax link. Any other gamut disables the link and leaves the
            // temperature state from the previous step.
            if ((ColorGamutMode)paramColorGamut.Value == ColorGamutMode.Max)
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
            // Only Off disables the dark-time, eye-swap and sync-delay controls. Auto counts as
            // active here, unlike in the colour-temperature rule.
            if ((Format3D)param3DFormat.Value == Format3D.Off)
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
            // The warp mode comes from the projector object, not from cboWarpMode, so
            // _selectedProjector must be non-null when this runs.
            var warpMode = _selectedProjector.GetWarpMode();
            // Blanking edges are editable only when warp is Off or Cornerstone; Keystone,
            // Rotation, Pincushion and any other mode disable all four.
            if (warpMode == WarpMode.Off || warpMode == WarpMode.Cornerstone)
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
        /// Syncs the warp-mode combo and _selectedWarp, then opens the matching settings container.
        /// The projector's mode is used unless edge blending is on in the status control.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            var warpMode = _selectedProjector.GetWarpMode();
            var edgeBlendStatus = Convert.ToBoolean(paramEBStatus.Value);

            // Raised while SelectedIndex is assigned programmatically below and lowered once the
            // container state has been set.
            _internalChanging = true;

            /// if edgeblending is enabled force warp to Cornerstone
            if (edgeBlendStatus)
            {
                cboWarpMode.Enabled = false;
                // Indexing the combo by the enum's integer value relies on the combo's item order
                // matching the WarpMode numbering. With edge blending on, the combo shows
                // Cornerstone and is locked even if the projector reports another mode.
                cboWarpMode.SelectedIndex = (int)WarpMode.Cornerstone;
                _selectedWarp = WarpMode.Cornerstone;
                EnableWarpSettings(expandableContainerCornerstone);

            }
            else
            {
                cboWarpMode.Enabled = true;
                cboWarpMode.SelectedIndex = (int)warpMode;
                // _selectedWarp mirrors the projector's mode here. In the edge-blend branch it is
                // forced to Cornerstone regardless of the projector.
                _selectedWarp = warpMode;

                switch (warpMode)
                {
                    case WarpMode.Keystone: EnableWarpSettings(expandableContainerKeystone); break;
                    case WarpMode.Rotation: EnableWarpSettings(expandableContainerRotation); break;
                    case WarpMode.Cornerstone: EnableWarpSettings(expandableContainerCornerstone); break;
                    case WarpMode.Pincushion: EnableWarpSettings(expandableContainerPincushion); break;
                    // Off and any unlisted mode pass null, which leaves all four warp containers
                    // disabled and collapsed.
                    default: EnableWarpSettings(null); break;
                }
            }


            _internalChanging = false;
        }

        /// <summary>
        /// Works out an effective edge-blend state and applies it to the edge-blend controls. The
        /// effective state is the status control's value, forced to off whenever the projector's
        /// warp mode is anything other than Cornerstone or Off.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            var warpMode = _selectedProjector.GetWarpMode();
            // Only a status value of exactly 1 counts as on here, whereas the colour and warp
            // rules use Convert.ToBoolean, which treats any nonzero value as on.
            var edgeBlendStatus = paramEBStatus.Value == 1;

            switch (warpMode)
            {
                case WarpMode.Cornerstone:
                case WarpMode.Off:
                    break;
                default:
                    edgeBlendStatus = false;
                    break;
            }

            paramEBAlignPattern.Enabled = edgeBlendStatus;

            if (!edgeBlendStatus)
            {
                // The containers are collapsed before being disabled, so switching edge blending
                // off never leaves a disabled container showing its contents.
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
            }

            expandableContainerEBWidth.Enabled = edgeBlendStatus;
            expandableContainerEBBLU.Enabled = edgeBlendStatus;
            expandableContainerEBBLURGB.Enabled = edgeBlendStatus;

            // Each edge is "off" when its width control holds the EB_WIDTH_OFF value that
            // DisplayTaskPaneParameters substitutes for a stored width of 0.
            var edgeBlendTopOff = paramEBWidthT.Value == EB_WIDTH_OFF;
            var edgeBlendBottomOff = paramEBWidthB.Value == EB_WIDTH_OFF;
            var edgeBlendLeftOff = paramEBWidthL.Value == EB_WIDTH_OFF;
            var edgeBlendRightOff = paramEBWidthR.Value == EB_WIDTH_OFF;

            if (edgeBlendStatus)
            {
                // BLU controls are switched on only in BlackLevel mode with a warp mode other than
                // Cornerstone. Otherwise EnableEdgeBlendBLUMode(false) is called. When the
                // effective state is off, neither call is made; the BLU containers were disabled
                // just above in that case.
                if (GetEdgeBlendMode() == EdgeBlendMode.BlackLevel && warpMode != WarpMode.Cornerstone)
                {
                    EnableEdgeBlendBLUMode(true);

                    // Within BLU mode, an edge's BLU control is editable only if that edge has a
                    // blend width. For example, with only the left width at EB_WIDTH_OFF,
                    // paramEBBLUL is disabled and the other three are enabled.
                    paramEBBLUT.Enabled = !edgeBlendTopOff;
                    paramEBBLUB.Enabled = !edgeBlendBottomOff;
                    paramEBBLUL.Enabled = !edgeBlendLeftOff;
                    paramEBBLUR.Enabled = !edgeBlendRightOff;
                }
                else
                {
                    EnableEdgeBlendBLUMode(false);
                }
            }

            // Captions are updated whether or not edge blending is active, so an off edge is
            // always labelled "(Off)".
            if (edgeBlendTopOff)
            {
                paramEBWidthT.Caption = "Top blend (Off)";
            }
            else
            {
                paramEBWidthT.Caption = "Top blend";
            }

            if (edgeBlendBottomOff)
            {
                paramEBWidthB.Caption = "Bottom blend (Off)";
            }
            else
            {
                paramEBWidthB.Caption = "Bottom blend";
            }

            if (edgeBlendLeftOff)
            {
                paramEBWidthL.Caption = "Left blend (Off)";
            }
            else
            {
                paramEBWidthL.Caption = "Left blend";
            }

            if (edgeBlendRightOff)
            {
                paramEBWidthR.Caption = "Right blend (Off)";
            }
            else
            {
                paramEBWidthR.Caption = "Right blend";
            }
        }


        /// <summary>
        /// Applies the same VGA rule as UpdateInputTaskPaneUI, based on the input selector's
        /// current value, even though this category's display step does not refresh that selector.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            if ((int)paramInput.Value == (int)InputType.VGA)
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
        /// Disables and collapses all four warp containers, then enables and expands only the one
        /// passed in, so at most one warp container is ever open after a call. Null leaves all four
        /// closed.
        /// </summary>
        internal void EnableWarpSettings(ExpandableContainer container)
        {
            expandableContainerKeystone.Enabled = false;
            expandableContainerCornerstone.Enabled = false;
            expandableContainerRotation.Enabled = false;
            expandableContainerPincushion.Enabled = false;

            expandableContainerKeystone.IsExpanded = false;
            expandableContainerCornerstone.IsExpanded = false;
            expandableContainerRotation.IsExpanded = false;
            expandableContainerPincushion.IsExpanded = false;

            if (container != null)
            {
                container.Enabled = true;
                container.IsExpanded = true;
            }
        }

        /// <summary>
        /// Compares each warp control with its default (the parameter's Default for keystone,
        /// rotation and pincushion, 0 for each corner axis). It writes the default to both the
        /// control and the projector property and remembers whether anything changed.
        /// </summary>
        internal void ResetWarpSettings()
        {
            var applyWarp = false;
            _internalChanging = true;
            
            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                applyWarp = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                // Setting the projector property here only updates its stored value; the change is
                // sent to the device by the single WarpCommit at the end.
                _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
            }

            if (paramPincushion.Value != paramPincushion.ParameterInfo.Default)
            {
                applyWarp = true;
                paramPincushion.Value = paramPincushion.ParameterInfo.Default;
                _selectedProjector.PinBarrel = paramPincushion.ParameterInfo.Default;
            }

            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                applyWarp = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }

            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                applyWarp = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }

            if (param4CornerULX.Value != 0)
            {
                applyWarp = true;
                param4CornerULX.Value = 0;
                // Each corner axis writes the whole Point, built from both of that corner's
                // control values. For example, an upper-left corner at (5, -3) becomes (0, -3)
                // after the X reset and then (0, 0) after the Y reset, so the last write for a
                // corner always carries both zeroed axes.
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }

            if (param4CornerULY.Value != 0)
            {
                applyWarp = true;
                param4CornerULY.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }

            if (param4CornerURX.Value != 0)
            {
                applyWarp = true;
                param4CornerURX.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }

            if (param4CornerURY.Value != 0)
            {
                applyWarp = true;
                param4CornerURY.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }

            // The corners are reset in the order upper-left, upper-right, lower-right, lower-left;
            // the order has no effect on the final values because each corner is written
            // independently.
            if (param4CornerLRX.Value != 0)
            {
                applyWarp = true;
                param4CornerLRX.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }

            if (param4CornerLRY.Value != 0)
            {
                applyWarp = true;
                param4CornerLRY.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }

            if (param4CornerLLX.Value != 0)
            {
                applyWarp = true;
                param4CornerLLX.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }

            if (param4CornerLLY.Value != 0)
            {
                applyWarp = true;
                param4CornerLLY.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            
            // The flag is lowered before the commit, so the command is issued outside the
            // internal-change window.
            _internalChanging = false;

            // WarpCommit is issued at most once per call, and not at all when every value was
            // already at its default; for example, pressing reset twice sends one commit.
            if (applyWarp)
            {
                ExecuteCommand(ProjectorCommand.WarpCommit);
            }
        }


        /// <summary>
        /// Resets the same values as ResetWarpSettings in the same order, but starts a write for
        /// each changed parameter as it goes and never issues WarpCommit.
        /// </summary>
        internal void ResetWarpSettingsOld()
        {
            _internalChanging = true;

            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
                // Each reset value gets its own BeginWriteParameter call, so several changes
                // produce several separate writes rather than one commit.
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Rotation);
            }

            if (paramPincushion.Value != paramPincushion.ParameterInfo.Default)
            {
                paramPincushion.Value = paramPincushion.ParameterInfo.Default;
                _selectedProjector.PinBarrel = paramPincushion.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Pincushion);
            }

            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorParameter.HorzKeystone);
            }

            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorParameter.VertKeystone);
            }

            if (param4CornerULX.Value != 0)
            {
                param4CornerULX.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                // Every corner axis maps to its own Horz or Vert parameter, even though the
                // projector property is set with the whole Point for that corner.
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Warp_4Corner_UL_Horz);
            }

            if (param4CornerULY.Value != 0)
            {
                param4CornerULY.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Warp_4Corner_UL_Vert);
            }

            if (param4CornerURX.Value != 0)
            {
                param4CornerURX.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Warp_4Corner_UR_Horz);
            }

            if (param4CornerURY.Value != 0)
            {
                param4CornerURY.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Warp_4Corner_UR_Vert);
            }

            if (param4CornerLRX.Value != 0)
            {
                param4CornerLRX.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Warp_4Corner_LR_Horz);
            }

            if (param4CornerLRY.Value != 0)
            {
                param4CornerLRY.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Warp_4Corner_LR_Vert);
            }

            if (param4CornerLLX.Value != 0)
            {
                param4CornerLLX.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Warp_4Corner_LL_Horz);
            }

            if (param4CornerLLY.Value != 0)
            {
                param4CornerLLY.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Warp_4Corner_LL_Vert);
            }

            // Lowered once all writes have been started; unlike ResetWarpSettings, nothing else
            // follows.
            _internalChanging = false;
        }
    }

    #endregion
}
