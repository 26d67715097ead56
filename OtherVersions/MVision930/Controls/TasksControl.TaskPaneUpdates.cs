/*
 * Keeps a projector's settings pane in step with the selected projector model.
 * DisplayTaskPaneParameters copies one category of model values into the parameter controls, and
 * UpdateTaskPaneUI then enables, disables, expands or collapses controls from the values those
 * controls now hold. The Update methods read control values instead of the model, so a category's
 * controls must be filled before its UI is updated. The Reset methods write each control's default
 * into the model, copy it back into the controls and send one projector command. The warp,
 * blanking and edge-blend rules depend on each other through the projector's warp mode and the
 * edge-blend status control.
 */
using DRATEREX.Custom.Controls;
using DRATEREX.Projector;
using DRATEREX.Projector.MVision930;
using DRATEREX.Shared;
using DRATEREX.Shared.Controls;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

namespace DRATEREX.Controls.MVision930
{
	public partial class TasksControl : UserControl, ITasksControl
	{
        /// <summary>
        /// Copies the values of one category from _selectedProjector into that category's parameter
        /// controls, converting enums to their int values for the controls. Categories with no case
        /// only set and clear the flag.
        /// </summary>
        internal void DisplayTaskPaneParameters(ProjectorParameterCategory category)
        {
            // With no projector selected nothing is written and _internalChanging is left
            // untouched.
            if (_selectedProjector == null) return;
            // Stays true across every control assignment in the switch and is cleared only after
            // it, so any code that checks the flag during these writes sees them as coming from
            // the model and not from the user.
            _internalChanging = true;

            switch (category)
            {
                case ProjectorParameterCategory.Input:
                    paramInput.Value = (int)_selectedProjector.Input;
                    paramTestPattern.Value = (int)_selectedProjector.TestPattern;
                    break;
                case ProjectorParameterCategory.Color:
                    paramColorSpace.Value = (int)_selectedProjector.ColorSpace;
                    paramColorTemp.Value = (int)_selectedProjector.ColorTemp;
                    paramRedGain.Value = _selectedProjector.RedGain;
                    paramGreenGain.Value = _selectedProjector.GreenGain;
                    paramBlueGain.Value = _selectedProjector.BlueGain;
                    paramRedLift.Value = _selectedProjector.RedLift;
                    paramGreenLift.Value = _selectedProjector.GreenLift;
                    paramBlueLift.Value = _selectedProjector.BlueLift;
                    break;
                case ProjectorParameterCategory.Image:
                    paramPictureMode.Value = (int)_selectedProjector.PictureMode;
                    paramBrightness.Value = _selectedProjector.Brightness;
                    paramContrast.Value = _selectedProjector.Contrast;
                    paramGamma.Value = _selectedProjector.Gamma;
                    paramHue.Value = _selectedProjector.Hue;
                    paramSaturation.Value = _selectedProjector.Saturation;
                    paramAdaptiveContrast.Value = _selectedProjector.AdaptiveContrast;
                    paramDynamicBlack.Value = _selectedProjector.DynamicBlack;
                    break;
                case ProjectorParameterCategory.Lamp:
                    paramLampMode.Value = (int)_selectedProjector.LampMode;
                    paramLampPower.Value = _selectedProjector.LampPower;
                    paramPowerMode.Value = (int)_selectedProjector.LampPowerMode;
                    paramHighAltitude.Value = _selectedProjector.HighAltitude;
                    paramLamp1Hours.Value = _selectedProjector.Lamp1Hours;
                    paramLamp2Hours.Value = _selectedProjector.Lamp2Hours;
                    break;
                case ProjectorParameterCategory.Lens:
                    paramOverscan.Value = (int)_selectedProjector.OverScan;
                    paramAspectRatio.Value = (int)_selectedProjector.AspectRatio;
                    break;
                case ProjectorParameterCategory.Sampling:
                    paramVGATracking.Value = _selectedProjector.VGATracking;
                    paramVGASyncLevel.Value = _selectedProjector.VGASyncLevel;
                    paramVGAPhase.Value = _selectedProjector.VGAPhase;
                    break;
                case ProjectorParameterCategory.Position:
                    paramHPos.Value = _selectedProjector.HorzPosition;
                    paramVPos.Value = _selectedProjector.VertPosition;
                    break;
                case ProjectorParameterCategory.Setup:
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
                    param3DDLpLink.Value = _selectedProjector.DLPLink3D;
                    param24p3DMode.Value = (int)_selectedProjector.Mode24p3D;
                    break;
                case ProjectorParameterCategory.EdgeBlend:
                    paramEBStatus.Value = _selectedProjector.EdgeBlendStatus ? 1 : 0;
                    paramEBAlignPattern.Value = _selectedProjector.EdgeBlendAlignPattern;
                    // A stored width of 0 is shown as EB_WIDTH_OFF rather than 0, so the "is this
                    // side off" tests later in the file compare against EB_WIDTH_OFF. Any non-zero
                    // width passes through unchanged.
                    paramEBWidthT.Value = (_selectedProjector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
                    paramEBWidthB.Value = (_selectedProjector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
                    paramEBWidthL.Value = (_selectedProjector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
                    paramEBWidthR.Value = (_selectedProjector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
                    // Top and bottom black-level values are shown divided by 8 using integer
                    // division, so the fraction is lost. For example, a stored 100 shows as 12,
                    // and 7 shows as 0.
                    paramEBBLUT.Value = _selectedProjector.EdgeBlendBluTop / 8;
                    paramEBBLUB.Value = _selectedProjector.EdgeBlendBluBottom / 8;
                    // Left and right black-level values are divided by 4 instead of 8. A stored 10
                    // shows as 2.
                    paramEBBLUL.Value = _selectedProjector.EdgeBlendBluLeft / 4;
                    paramEBBLUR.Value = _selectedProjector.EdgeBlendBluRight / 4;
                    paramEBBLUAll.Value = _selectedProjector.EdgeBlendBluAll;
                    paramEBBLURed.Value = _selectedProjector.EdgeBlendBluRed;
                    paramEBBLUGreen.Value = _selectedProjector.EdgeBlendBluGreen;
                    paramEBBLUBlue.Value = _selectedProjector.EdgeBlendBluBlue;
                    break;
                case ProjectorParameterCategory.Detail:
                    paramSharpness.Value = _selectedProjector.Sharpness;
                    paramNoiseReduction.Value = _selectedProjector.NoiseReduction;
                    break;
                case ProjectorParameterCategory.Blanking:
                    paramBlankingT.Value = _selectedProjector.BlankingTop;
                    paramBlankingB.Value = _selectedProjector.BlankingBottom;
                    paramBlankingL.Value = _selectedProjector.BlankingLeft;
                    paramBlankingR.Value = _selectedProjector.BlankingRight;
                    break;
                case ProjectorParameterCategory.Feature:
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
                case ProjectorParameterCategory.Memory:
                    paramMemoryPreset.Value = (int)_selectedProjector.RecallPreset;
                    break;
                case ProjectorParameterCategory.Network:
                    paramLanIP.Value = _selectedProjector.LanIP;
                    paramLanSubnet.Value = _selectedProjector.LanSubnet;
                    paramLanGateway.Value = _selectedProjector.LanGateway;
                    paramLanDNS.Value = _selectedProjector.LanDNS;
                    paramLanDHCP.Value = _selectedProjector.LanDHCP;
                    break;
                case ProjectorParameterCategory.Information:
                    paramSoftwareVer1.Value = _selectedProjector.SoftwareVersion1;
                    paramSoftwareVer2.Value = _selectedProjector.SoftwareVersion2;
                    paramProjectorSerial.Value = _selectedProjector.SerialNo;
                    paramProjectorModel.Value = _selectedProjector.ModelName;
                    paramActiveSource.Value = _selectedProjector.ActiveSource.ToString();
                    paramSignalInfo.Value = _selectedProjector.Signal;
                    paramHRefresh.Value = _selectedProjector.HRefresh;
                    paramVRefresh.Value = _selectedProjector.VRefresh;
                    paramPixelClock.Value = _selectedProjector.PixelClock;
                    break;
                case ProjectorParameterCategory.SystemConfig:
                    // Loads only the edge-blend status and the 3D format. These are the two
                    // control values that UpdateColorTaskPaneUI and the warp and edge-blend rules
                    // read. Convert.ToInt32 on the bool gives the same 1 or 0 as the Edge Blend
                    // case.
                    paramEBStatus.Value = Convert.ToInt32(_selectedProjector.EdgeBlendStatus);
                    param3DFormat.Value = (int)_selectedProjector.Format3D;
                    break;
            }
            // Cleared here so that later user edits are no longer seen as internal.
            _internalChanging = false;
        }

        /// <summary>
        /// Applies the enable and expand rules for categories that have them. Other categories,
        /// such as Image or Lamp, fall through and change nothing. Call this after
        /// DisplayTaskPaneParameters for the same category, because the rules read control values.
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
                case ProjectorParameterCategory.Setup:
                    UpdateWarpTaskPaneUI();
                    break;
                case ProjectorParameterCategory.EdgeBlend:
                    UpdateEdgeBlendTaskPaneUI();
                    break;
                case ProjectorParameterCategory.Blanking:
                    UpdateBlankingTaskPaneUI();
                    break;
                case ProjectorParameterCategory.Settings3D:
                    UpdateSettings3DTaskPaneUI();
                    break;
                case ProjectorParameterCategory.SystemConfig:
                    UpdateSystemConfigTaskPaneUI();
                    break;
            }
        }

        /// <summary>
        /// Turns all VGA sampling links and the VGA task pane on only when the input control holds
        /// 2, and off for any other input.
        /// </summary>
        internal void UpdateInputTaskPaneUI() 
        {
            if (paramInput.Value == 2) // VGA
            {
                linkVGASetup.Enabled = true;
                linkInputVGASetup.Enabled = true;
                linkSetupVGA.Enabled = true;
                taskPaneVGASetup.Enabled = true; 
            }
            else
            {
                linkVGASetup.Enabled = false;
                linkInputVGASetup.Enabled = false;
                linkSetupVGA.Enabled = false;
                taskPaneVGASetup.Enabled = false;
            }
        }
		
        /// <summary>
        /// Colour temperature can be edited only when 3D is Off or Auto and edge blending is off.
        /// Any other 3D format, or an edge-blend status that converts to true, disables it. Both
        /// values are read from their controls, so they must already have been loaded, for example
        /// by the SystemConfig case.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            Format3D format3d = (Format3D)param3DFormat.Value;
            bool isEdgeBlend = Convert.ToBoolean(paramEBStatus.Value);
            // Convert.ToBoolean treats any non-zero status value as on.
            if ((format3d != Format3D.Off && format3d != Format3D.Auto) || isEdgeBlend)
                paramColorTemp.Enabled = false;
            else
                paramColorTemp.Enabled = true;
        }

        /// <summary>
        /// All 3D sub-settings share one switch: they are disabled only when the format control
        /// holds Format3D.Off. Every other format, including Auto, enables them all.
        /// </summary>
        internal void UpdateSettings3DTaskPaneUI()
        {
            if (param3DFormat.Value == ((int)Format3D.Off))
            {
                param3DDarktime.Enabled = false;
                param3DDLpLink.Enabled = false;
                param3DEyeSwap.Enabled = false;
                param3DSyncDelay.Enabled = false;
                param24p3DMode.Enabled = false;
            }
            else
            {
                param3DDarktime.Enabled = true;
                param3DDLpLink.Enabled = true;
                param3DEyeSwap.Enabled = true;
                param3DSyncDelay.Enabled = true;
                param24p3DMode.Enabled = true;
            }
        }
        /// <summary>
        /// Blanking can be edited only while the projector's warp mode is Off or Cornerstone.
        /// Keystone, Rotation, Pincushion and any other mode disable all four sides. The mode comes
        /// from _selectedProjector, which must not be null here.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            WarpMode wmode = _selectedProjector.GetWarpMode();
            if (wmode == WarpMode.Off || wmode == WarpMode.Cornerstone)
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
        /// Selects the warp-mode combo entry and opens the matching settings group. The combo
        /// indexes used are 0 for none, 1 Keystone, 2 Rotation, 3 Pincushion and 4 Cornerstone.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            WarpMode mode = _selectedProjector.GetWarpMode();
            bool isEdgeBlend = Convert.ToBoolean(paramEBStatus.Value);

            // Setting SelectedIndex below can raise the combo's change event, so the flag is set
            // around these writes.
            _internalChanging = true;

            // When edge blending is on, the combo is locked to Cornerstone whatever the projector
            // reports. This matches UpdateEdgeBlendTaskPaneUI, which allows blending only with
            // warp Off or Cornerstone.
            if (isEdgeBlend)
            {
                cboWarpMode.Enabled = false;
                cboWarpMode.SelectedIndex = 4; // Cornerstone

                EnableWarpSettings(expandableContainerCornerstone);
            }
            else
            {
                cboWarpMode.Enabled = true;
                switch (mode)
                {
                    case WarpMode.Keystone:
                        cboWarpMode.SelectedIndex = 1;
                        EnableWarpSettings(expandableContainerKeystone);
                        break;
                    case WarpMode.Rotation:
                        cboWarpMode.SelectedIndex = 2;
                        EnableWarpSettings(expandableContainerRotation);
                        break;
                    case WarpMode.Cornerstone:
                        cboWarpMode.SelectedIndex = 4;
                        EnableWarpSettings(expandableContainerCornerstone);
                        break;
                    case WarpMode.Pincushion:
                        cboWarpMode.SelectedIndex = 3;
                        EnableWarpSettings(expandableContainerPincushion);
                        break;
                    // Off and any mode not listed above select index 0 and leave every warp group
                    // closed and disabled.
                    default:
                        cboWarpMode.SelectedIndex = 0;
                        EnableWarpSettings(null); // none selected
                        break;
                }
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Edge blending counts as active only when the status control holds exactly 1 and the warp
        /// mode is Off or Cornerstone. Otherwise the alignment pattern and all three blend groups
        /// are disabled and collapsed.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            WarpMode wmode = _selectedProjector.GetWarpMode();

            // only allow edgeblend if warp mode is OFF or Cornerstone
            bool edgeblend = (paramEBStatus.Value == 1) && (wmode == WarpMode.Off || wmode == WarpMode.Cornerstone);

            paramEBAlignPattern.Enabled = edgeblend;
            // Groups are collapsed before they are disabled so that none is left open with its
            // contents greyed out.
            if (!edgeblend)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
            }
            expandableContainerEBWidth.Enabled = edgeblend;
            expandableContainerEBBLU.Enabled = edgeblend;
            expandableContainerEBBLURGB.Enabled = edgeblend;

            // A side counts as off when its width control holds EB_WIDTH_OFF, which is how
            // DisplayTaskPaneParameters shows a stored width of 0.
            bool isTopOff = (paramEBWidthT.Value == EB_WIDTH_OFF);
            bool isBottomOff = (paramEBWidthB.Value == EB_WIDTH_OFF);
            bool isLeftOff = (paramEBWidthL.Value == EB_WIDTH_OFF);
            bool isRightOff = (paramEBWidthR.Value == EB_WIDTH_OFF);

            if (edgeblend)
            {
                // The black-level groups open only in BlackLevel mode with warp Off. Under
                // Cornerstone, or in the FourSide and TwoSide modes, they are closed and disabled.
                // When the groups are enabled, each side's black-level control is usable only if
                // that side's blend width is on.
                if (GetEdgeBlendMode() == EdgeBlendMode.BlackLevel && (wmode != WarpMode.Cornerstone))
                {
                    EnableEdgeBlendBLUMode(true);
                    paramEBBLUT.Enabled = !isTopOff;
                    paramEBBLUB.Enabled = !isBottomOff;
                    paramEBBLUL.Enabled = !isLeftOff;
                    paramEBBLUR.Enabled = !isRightOff;
                }
                else
                {
                    EnableEdgeBlendBLUMode(false);
                }
            }
            // Captions are refreshed even when blending is inactive, so "(Off)" always reflects
            // the current width controls.
            if (isTopOff) paramEBWidthT.Caption = "Top blend (Off)"; else paramEBWidthT.Caption = "Top blend";
            if (isBottomOff) paramEBWidthB.Caption = "Bottom blend (Off)"; else paramEBWidthB.Caption = "Bottom blend";
            if (isLeftOff) paramEBWidthL.Caption = "Left blend (Off)"; else paramEBWidthL.Caption = "Left blend";
            if (isRightOff) paramEBWidthR.Caption = "Right blend (Off)"; else paramEBWidthR.Caption = "Right blend";
        }

        /// <summary>
        /// Unlike UpdateInputTaskPaneUI, the three VGA links stay enabled for every input here.
        /// Only the VGA task pane follows whether the input control holds 2.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            if (paramInput.Value == 2) // VGA
            {
                linkVGASetup.Enabled = true;
                linkInputVGASetup.Enabled = true;
                linkSetupVGA.Enabled = true;
                taskPaneVGASetup.Enabled = true;
            }
            else
            {
                linkVGASetup.Enabled = true;
                linkInputVGASetup.Enabled = true;
                linkSetupVGA.Enabled = true;
                taskPaneVGASetup.Enabled = false;
            }
        }

        /// <summary>
        /// Disables and collapses all four warp groups, then enables and expands only the given
        /// one. A null container leaves every group closed, which is how warp Off is shown.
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

            // Only one group is ever open afterwards, so calling this again with a different
            // container switches cleanly from one group to the other.
            if (container != null)
            {
                container.Enabled = true;
                container.IsExpanded = true;
            }
        }

        /// <summary>
        /// Writes every warp default into the model, copies the model values back into the
        /// controls, and sends one corner-warping command. Each control's ParameterInfo.Default is
        /// cast to int for keystone, rotation and pincushion.
        /// </summary>
        internal void ResetWarpSettings()
        {
            _selectedProjector.HorzKeystone = (int)paramHKeystone.ParameterInfo.Default;
            _selectedProjector.VertKeystone = (int)paramVKeystone.ParameterInfo.Default;
            _selectedProjector.Rotation = (int)paramRotation.ParameterInfo.Default;
            _selectedProjector.PinBarrel = (int)paramPincushion.ParameterInfo.Default;
            // Point.Empty is (0,0), so every corner's X and Y controls are set to 0.
            _selectedProjector.Corner4UL = Point.Empty;
            _selectedProjector.Corner4UR = Point.Empty;
            _selectedProjector.Corner4LL = Point.Empty;
            _selectedProjector.Corner4LR = Point.Empty;
            // The controls are filled from the model and not straight from the defaults, so each
            // control shows exactly what the model now holds.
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
            // Lets pending window messages run, so the controls can repaint before the command is
            // sent.
            Application.DoEvents();
            // Only SetCornerWarping is sent after the keystone, rotation, pincushion and corner
            // values have all been reset in the model.
            ExecuteCommand(ProjectorCommand.SetCornerWarping);
        }

        /// <summary>
        /// Resets edge-blend status, alignment pattern, widths and black levels in the model, then
        /// resets the same controls, and finally sends SetEdgeBlend.
        /// </summary>
        internal void ResetEdgeBlendSettings()
        {
            _selectedProjector.EdgeBlendStatus = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
            _selectedProjector.EdgeBlendAlignPattern = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);
            _selectedProjector.EdgeBlendTop = (int)paramEBWidthT.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBottom = (int)paramEBWidthB.ParameterInfo.Default;
            _selectedProjector.EdgeBlendLeft = (int)paramEBWidthL.ParameterInfo.Default;
            _selectedProjector.EdgeBlendRight = (int)paramEBWidthR.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluTop = (int)paramEBBLUT.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluBottom = (int)paramEBBLUB.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluLeft = (int)paramEBBLUL.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluRight = (int)paramEBBLUR.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluAll = paramEBBLUAll.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluRed = paramEBBLURed.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluGreen = paramEBBLUGreen.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluBlue = paramEBBLUBlue.ParameterInfo.Default;
            paramEBStatus.Value = paramEBStatus.ParameterInfo.Default;
            paramEBAlignPattern.Value = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);
            // The width controls receive the defaults now held by the model, and a width of 0
            // shows as EB_WIDTH_OFF, as DisplayTaskPaneParameters would show it.
            paramEBWidthT.Value = (_selectedProjector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendTop;
            paramEBWidthB.Value = (_selectedProjector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendBottom;
            paramEBWidthL.Value = (_selectedProjector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendLeft;
            paramEBWidthR.Value = (_selectedProjector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : _selectedProjector.EdgeBlendRight;
            paramEBBLUT.Value = (int)paramEBBLUT.ParameterInfo.Default;
            paramEBBLUB.Value = (int)paramEBBLUB.ParameterInfo.Default;
            paramEBBLUL.Value = (int)paramEBBLUL.ParameterInfo.Default;
            paramEBBLUR.Value = (int)paramEBBLUR.ParameterInfo.Default;
            paramEBBLUAll.Value = paramEBBLUAll.ParameterInfo.Default;
            paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
            paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
            paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;
            // A single SetEdgeBlend command is sent after both the model and the controls have
            // been updated.
            ExecuteCommand(ProjectorCommand.SetEdgeBlend);
        }

        /// <summary>
        /// Writes the default for each blanking side into the model and the matching control, then
        /// sends SetBlanking once.
        /// </summary>
        internal void ResetBlankingSettings()
        {
            _selectedProjector.BlankingTop = (int)paramBlankingT.ParameterInfo.Default;
            _selectedProjector.BlankingBottom = (int)paramBlankingB.ParameterInfo.Default;
            _selectedProjector.BlankingLeft = (int)paramBlankingL.ParameterInfo.Default;
            _selectedProjector.BlankingRight = (int)paramBlankingR.ParameterInfo.Default;
            paramBlankingT.Value = (int)paramBlankingT.ParameterInfo.Default;
            paramBlankingB.Value = (int)paramBlankingB.ParameterInfo.Default;
            paramBlankingL.Value = (int)paramBlankingL.ParameterInfo.Default;
            paramBlankingR.Value = (int)paramBlankingR.ParameterInfo.Default;
            ExecuteCommand(ProjectorCommand.SetBlanking);
        }

        /// <summary>
        /// Starts an asynchronous read of the SystemConfig category.
        /// Projector_ReadCategoryAsyncCallback receives the category and the current _selectedView
        /// through asyncData.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null) return;
            // The third argument is passed as null.
            AsyncStateData asyncData = new AsyncStateData(ProjectorParameterCategory.SystemConfig, _selectedView, null);
            bool ret = _selectedProjector.BeginReadCategorySettings(ProjectorParameterCategory.SystemConfig, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncData);
            // When the read starts successfully, the panel is filled and updated at once from
            // whatever the model holds when BeginReadCategorySettings returns. When it does not
            // start, the panel is left unchanged.
            if (ret == true)
            {
                DisplayTaskPaneParameters(ProjectorParameterCategory.SystemConfig);
                UpdateTaskPaneUI(ProjectorParameterCategory.SystemConfig);
            }
        }

        /// <summary>
        /// Enabling makes the black-level groups usable but leaves their expanded state as it is.
        /// Disabling collapses them first and then greys them out.
        /// </summary>
        protected void EnableEdgeBlendBLUMode(bool enabled)
        {
            if (enabled)
            {
                expandableContainerEBBLU.Enabled = true;
                expandableContainerEBBLURGB.Enabled = true;
            }
            else
            {
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
                expandableContainerEBBLU.Enabled = false;
                expandableContainerEBBLURGB.Enabled = false;
            }
        }

        /// <summary>
        /// Sorts the four width controls into a blend mode by which sides are not EB_WIDTH_OFF. No
        /// sides on gives Off and all four gives FourSide. Exactly one side, top with bottom only,
        /// or left with right only gives BlackLevel. Every other mix gives TwoSide.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            // The checks run in order and the first match wins, so the all-off and all-on cases
            // are settled before any partial mix.
            if (paramEBWidthT.Value == EB_WIDTH_OFF
                && paramEBWidthB.Value == EB_WIDTH_OFF
                && paramEBWidthL.Value == EB_WIDTH_OFF
                && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.Off;
            }

            if (paramEBWidthT.Value != EB_WIDTH_OFF
                && paramEBWidthB.Value != EB_WIDTH_OFF
                && paramEBWidthL.Value != EB_WIDTH_OFF
                && paramEBWidthR.Value != EB_WIDTH_OFF)
            {
                return EdgeBlendMode.FourSide;
            }

            // This test and the next three cover a single active side. For example, only the left
            // width on gives BlackLevel.
            if (paramEBWidthT.Value != EB_WIDTH_OFF
                && paramEBWidthB.Value == EB_WIDTH_OFF
                && paramEBWidthL.Value == EB_WIDTH_OFF
                && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }

            if (paramEBWidthT.Value == EB_WIDTH_OFF
                && paramEBWidthB.Value != EB_WIDTH_OFF
                && paramEBWidthL.Value == EB_WIDTH_OFF
                && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }

            if (paramEBWidthT.Value == EB_WIDTH_OFF
                && paramEBWidthB.Value == EB_WIDTH_OFF
                && paramEBWidthL.Value != EB_WIDTH_OFF
                && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }

            if (paramEBWidthT.Value == EB_WIDTH_OFF
                && paramEBWidthB.Value == EB_WIDTH_OFF
                && paramEBWidthL.Value == EB_WIDTH_OFF
                && paramEBWidthR.Value != EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }

            // This test and the next cover opposite pairs: top with bottom, or left with right.
            if (paramEBWidthT.Value != EB_WIDTH_OFF
                && paramEBWidthB.Value != EB_WIDTH_OFF
                && paramEBWidthL.Value == EB_WIDTH_OFF
                && paramEBWidthR.Value == EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }

            if (paramEBWidthT.Value == EB_WIDTH_OFF
                && paramEBWidthB.Value == EB_WIDTH_OFF
                && paramEBWidthL.Value != EB_WIDTH_OFF
                && paramEBWidthR.Value != EB_WIDTH_OFF)
            {
                return EdgeBlendMode.BlackLevel;
            }

            // Reached by adjacent pairs and by three active sides. For example, top and left on
            // gives TwoSide, and top, bottom and left on also gives TwoSide.
            return EdgeBlendMode.TwoSide;
        }

        /// <summary>
        /// Sends a command to _selectedProjector through BeginSendCommand with a wait cursor shown
        /// for the length of the call. Any exception, including one from a null projector, is
        /// shown in a message box.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                // Cursor.Current affects only the current UI thread and lasts only until the
                // finally block restores it.
                Cursor.Current = Cursors.WaitCursor;
                _selectedProjector.BeginSendCommand(command);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Command", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The cursor is restored whether the send succeeded or threw.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Repeats a command while the left mouse button is held down, such as a press-and-hold
        /// nudge button. The mouse is captured so the release is still seen if the pointer leaves
        /// the control.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            this.Capture = true;
            try
            {
                // Control.MouseButtons reads the live button state. The loop therefore ends on release
                // even though it runs on the UI thread.
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    _selectedProjector.SendCommand(command);
                    // DoEvents keeps the form painting between sends, and the 100 ms sleep sets the
                    // repeat rate. A one-second hold sends about ten commands, fewer if each
                    // SendCommand call takes time.
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            finally
            {
                this.Capture = false;
            }
        }

        /// <summary>
        /// Runs a delegate on the control's UI thread, for use by code on other threads such as
        /// asynchronous read callbacks.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // The call is skipped when the window handle does not exist or the control is being
            // disposed, because Invoke needs a live handle. Invoke blocks the calling thread until
            // the delegate has finished on the UI thread.
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }
    }
}
