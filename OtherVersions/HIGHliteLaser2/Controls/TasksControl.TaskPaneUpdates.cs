/*
 * Keeps the laser projector's task panes consistent with the current settings, and pushes resets
 * and commands to the selected projector. The UpdateXxxTaskPaneUI methods read control values or
 * the projector model held in _selectedProjector, then switch dependent controls on or off. The
 * warp pane does this through EnableWarpSettings. The Reset methods write parameter defaults into
 * both the projector model and the panel controls, then send the whole group with one
 * ExecuteCommand call. _internalChanging is held true while warp controls are set from code.
 * ReadProjectorConfiguration is the only method that checks _selectedProjector for null; the rest
 * use it directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DRATEREX.Shared;
using DRATEREX.Projector;
using DRATEREX.Projector.HighLiteLaser2;
using DRATEREX.Custom.Controls;

namespace DRATEREX.Controls.HighLiteLaser2
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Sets which colour controls can be used. Any active 3D format locks out all colour
        /// settings, including the colour mode itself. Otherwise, the selected colour mode enables
        /// exactly one of its four sub-controls.
        /// </summary>
        internal void UpdateColorTaskPaneUI()
        {
            Format3D status3D =  (Format3D)param3DFormat.Value;
            // Only Off and Auto count as "no 3D" here; every other Format3D value takes the locked
            // branch. UpdateSettings3DTaskPaneUI uses the same test with the opposite result.
            if (status3D != Format3D.Off && status3D != Format3D.Auto)
            {
                paramColorTemp.Enabled = false;
                paramColorMode.Enabled = false;
                linkColorColorMax.Enabled = false;
                linkColorManualColorMatching.Enabled = false;
                linkColorLiftsAndGains.Enabled = false;
            }
            else
            {
                paramColorMode.Enabled = true;
                // A colour mode value that matches none of the cases leaves the four sub-controls
                // as they were before the call.
                switch (paramColorMode.Value)
                {

                    case (int)ColorMode.ColorTemperature:
                        paramColorTemp.Enabled = true;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;
                        break;
                    case (int)ColorMode.LiftGamma:
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = true;
                        break;
                    case (int)ColorMode.Manual:
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = false;
                        linkColorManualColorMatching.Enabled = true;
                        linkColorLiftsAndGains.Enabled = false;
                        break;
                    case (int)ColorMode.ColorMax:
                        paramColorTemp.Enabled = false;
                        linkColorColorMax.Enabled = true;
                        linkColorManualColorMatching.Enabled = false;
                        linkColorLiftsAndGains.Enabled = false;
                        break;
                }
            }

        }
        /// <summary>
        /// Enables the colour-max detail links for the selected colour-max preset. The MCGD link is
        /// on for every listed preset, TCGD1 only for User1 and TCGD2 only for User2. For example,
        /// selecting User2 gives MCGD on, TCGD1 off and TCGD2 on. A value outside the listed cases
        /// changes nothing.
        /// </summary>
        internal void UpdateColorMaxTaskPaneUI()
        {
            switch (paramColorMax.Value)
            {
                case (int)ColorMax.REC709:
                case (int)ColorMax.EBU:
                case (int)ColorMax.SMPTE:
                case (int)ColorMax.Peak:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case (int)ColorMax.User1:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = true;
                    linkColorMaxTCGD2.Enabled = false;
                    break;
                case (int)ColorMax.User2:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = true;
                    break;

            }

        }
        /// <summary>
        /// Enables the 3D timing controls only while a real 3D format is active, meaning neither
        /// Off nor Auto, so 3D timing can't be edited while 3D is not running.
        /// </summary>
        internal void UpdateSettings3DTaskPaneUI()
        {
            Format3D status3D =  (Format3D)param3DFormat.Value;
            if (status3D == Format3D.Off || status3D == Format3D.Auto)
            {
                param3DDarktime.Enabled = false;
                param3DEyeSwap.Enabled = false;
                param3DSyncDelay.Enabled = false;
                param3DEmitterOutControl.Enabled = false;
            }
            else 
            {
                param3DDarktime.Enabled = true;
                param3DEyeSwap.Enabled = true;
                param3DSyncDelay.Enabled = true;
                param3DEmitterOutControl.Enabled = true;
            }
        }
        /// <summary>
        /// Enables all four blanking edges unconditionally; no other setting restricts them.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            paramBlankingT.Enabled = true;
            paramBlankingB.Enabled = true;
            paramBlankingL.Enabled = true;
            paramBlankingR.Enabled = true;
        }
        /// <summary>
        /// Rebuilds the warp pane from the warp mode the projector model reports. It selects that
        /// mode in the combo box, records it in _selectedWarp and opens the matching settings
        /// container.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            WarpMode mode = _selectedProjector.GetWarpMode();

            // The combo box selection and container states below are changed from code. The flag
            // is set first and cleared at the end so these changes are marked as internal for the
            // whole span.
            _internalChanging = true;
            cboWarpMode.Enabled = true;
            // Uses the enum value as the list index, so the combo box items must be in the same
            // order as the WarpMode values.
            cboWarpMode.SelectedIndex = (int)mode;
            _selectedWarp = mode;
            switch (mode)
            {
                case WarpMode.Keystone:
                    EnableWarpSettings(expandableContainerKeystone);
                    // forceClose false keeps Keystone open while also enabling Rotation, and
                    // forceExpand false leaves Rotation collapsed.
                    EnableWarpSettings(expandableContainerRotation, false, false);
                    break;
                case WarpMode.Rotation:
                    EnableWarpSettings(expandableContainerRotation);
                    break;
                case WarpMode.Cornerstone:
                    EnableWarpSettings(expandableContainerCornerstone);
                    break;
                case WarpMode.Pincushion:
                    EnableWarpSettings(expandableContainerPincushion);
                    // Pincushion opens its own container, then enables Keystone and Rotation
                    // collapsed, without closing Pincushion again.
                    EnableWarpSettings(expandableContainerKeystone, false, false);
                    EnableWarpSettings(expandableContainerRotation, false, false);
                    break;
                default:
                    // A null container with the default forceClose disables and collapses all four
                    // warp containers, so an unknown mode leaves no warp settings open.
                    EnableWarpSettings(null);
                    break;
            }

            _internalChanging = false;
        }
        /// <summary>
        /// Applies the edge-blend on/off status to every edge-blend control, and marks each blend
        /// edge whose width is EB_WIDTH_OFF with "(Off)" in its caption.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            // Only a status value of exactly 1 counts as on; any other value disables the whole
            // pane.
            bool enabled = paramEBStatus.Value == 1;

            paramEBAlignPattern.Enabled = enabled;
            // The containers are collapsed before they are disabled, so a disabled section is
            // never left showing its contents.
            if (!enabled)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
            }
            expandableContainerEBWidth.Enabled = enabled;
            expandableContainerEBBLU.Enabled = enabled;
            expandableContainerEBBLURGB.Enabled = enabled;

            // EnableEdgeBlendBLUMode also sets the BLU containers; it repeats the same
            // collapse-then-disable order used just above.
            EnableEdgeBlendBLUMode(enabled);
            paramEBBLUT.Enabled = enabled;
            paramEBBLUB.Enabled = enabled;
            paramEBBLUL.Enabled = enabled;
            paramEBBLUR.Enabled = enabled;

            // Each edge is judged on its own, so any mix of captions is possible. For example,
            // with only the left width at EB_WIDTH_OFF, the captions read "Top blend", "Bottom
            // blend", "Left blend (Off)", "Right blend".
            bool topBlendOff = paramEBWidthT.Value == EB_WIDTH_OFF;
            bool bottomBlendOff = paramEBWidthB.Value == EB_WIDTH_OFF;
            bool leftBlendOff = paramEBWidthL.Value == EB_WIDTH_OFF;
            bool rightBlendOff = paramEBWidthR.Value == EB_WIDTH_OFF;

            if (topBlendOff)
            {
                paramEBWidthT.Caption = "Top blend (Off)";
            }
            else
            {
               paramEBWidthT.Caption = "Top blend"; 
            }
            if (bottomBlendOff)
            {
               paramEBWidthB.Caption = "Bottom blend (Off)"; 
            }
            else
            {
                paramEBWidthB.Caption = "Bottom blend"; 
            }
            if (leftBlendOff)
            {
               paramEBWidthL.Caption = "Left blend (Off)"; 
            }
            else
            {
                paramEBWidthL.Caption = "Left blend"; 
            }
            if (rightBlendOff)
            {
               paramEBWidthR.Caption = "Right blend (Off)"; 
            }
            else
            {
                paramEBWidthR.Caption = "Right blend"; 
            }
        }

        /// <summary>
        /// Makes the VGA setup links and pane usable only when the selected input is VGA1 or VGA2;
        /// any other input disables all five.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {

            if ((paramInput.Value == (int)Input.VGA1) || (paramInput.Value == (int)Input.VGA2))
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
        /// Reads the projector's error flags only while the projector model reports
        /// ErrorStatus.Error; in any other state the method does nothing and the pane keeps its
        /// contents.
        /// </summary>
        internal void UpdateErrorInformationTaskPaneUI()
        {

            if (_selectedProjector.ErrorStatus == ErrorStatus.Error)
            {
                // The state object carries the category, current view and error pane, so
                // Projector_ReadParameterAsyncCallback knows where the flags it reads belong.
                AsyncStateData data = new AsyncStateData(ProjectorParameterCategory.ErrorInformation, _selectedView, taskPaneErrorInformation);
                _selectedProjector.BeginReadParameter(ProjectorParameter.ErrorFlagRead, Projector_ReadParameterAsyncCallback, data);
            }
        }
        /// <summary>
        /// Allows picture-in-picture only when 3D is exactly Off and edge blending is inactive on
        /// the projector model. Note that Auto counts as 3D here, unlike in the colour pane.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {
            if (_selectedProjector.Format3D == Format3D.Off && !_selectedProjector.EdgeBlendStatus)
            {
                paramPIPMode.Enabled = true;
            }
            else
            {
                paramPIPMode.Enabled = false;
            }
            // The input, position and swap controls follow the stored PIP value, whether or not
            // the mode control above was just enabled.
            paramPIPInput.Enabled = paramPIPMode.Value;
            paramPIPPosition.Enabled = paramPIPMode.Value;
            buttonPIPSwap.Enabled = paramPIPMode.Value;
        }
        internal void UpdateNetworkPanelUI()
        {
            paramLanMac.ReadOnly = true;
        }
        /// <summary>
        /// Turns on one warp container. By default it first disables and collapses all four warp
        /// containers, so only the given one stays usable and expanded. With forceClose false, the
        /// others keep their state; with forceExpand false, the given container is enabled but not
        /// opened. A null container with forceClose true closes everything.
        /// </summary>
        internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
        {
            if (forceClose)
            {
                expandableContainerKeystone.Enabled = false;
                expandableContainerCornerstone.Enabled = false;
                expandableContainerRotation.Enabled = false;
                expandableContainerPincushion.Enabled = false;
                expandableContainerKeystone.IsExpanded = false;
                expandableContainerCornerstone.IsExpanded = false;
                expandableContainerRotation.IsExpanded = false;
                expandableContainerPincushion.IsExpanded = false;
            }

            if (container != null)
            {
                container.Enabled = true;
                if (forceExpand)
                {
                    container.IsExpanded = true;
                }
            }
        }
        /// <summary>
        /// Resets the warp controls to their defaults, copies each changed value into the projector
        /// model, and sends all warp parameters once, only if something changed. hardReset also
        /// returns the warp mode to its default. Values already at their default are skipped, so a
        /// reset with nothing to change sends no command.
        /// </summary>
        internal void ResetWarpSettings(bool hardReset = false)
        {
            // Becomes true when any control is changed below; it decides whether the final send
            // runs.
            bool dirtyFlag = false;

            _internalChanging = true;

            // The default is used both as the combo box index and cast to WarpMode, so the index
            // and the enum value must match.
            if (hardReset && cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorParameter.WarpMode].Default)
            {
                dirtyFlag = true;
                cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorParameter.WarpMode].Default;
                _selectedProjector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorParameter.WarpMode].Default;
            }

            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                dirtyFlag = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
            }

            // The two pin/barrel values are reset together whenever either one differs from its
            // default.
            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                dirtyFlag = true;
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            }

            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                dirtyFlag = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }

            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                dirtyFlag = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }

            // Corner offsets are compared with 0 rather than a stored default. X and Y are reset
            // in separate steps, and each step rebuilds the corner Point from both current
            // controls. For example, with UL at (5,3), the first step sets Corner4UL to (0,3) and
            // the second to (0,0).
            if (param4CornerULX.Value != 0)
            {
                dirtyFlag = true;
                param4CornerULX.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            if (param4CornerULY.Value != 0)
            {
                dirtyFlag = true;
                param4CornerULY.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }

            if (param4CornerURX.Value != 0)
            {
                dirtyFlag = true;
                param4CornerURX.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }
            if (param4CornerURY.Value != 0)
            {
                dirtyFlag = true;
                param4CornerURY.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }

            if (param4CornerLRX.Value != 0)
            {
                dirtyFlag = true;
                param4CornerLRX.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }
            if (param4CornerLRY.Value != 0)
            {
                dirtyFlag = true;
                param4CornerLRY.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }

            if (param4CornerLLX.Value != 0)
            {
                dirtyFlag = true;
                param4CornerLLX.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            if (param4CornerLLY.Value != 0)
            {
                dirtyFlag = true;
                param4CornerLLY.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }

            // The flag is cleared before the send, so the command is not inside the
            // internal-change span.
            _internalChanging = false;

            // send all warp parameters to projector;
            if (dirtyFlag)
            {
                ExecuteCommand(ProjectorCommand.SendWarpParametersToProjector);
            }
        }
        /// <summary>
        /// Resets the same warp values as ResetWarpSettings, with the same skip-if-default tests.
        /// Instead of one combined send, it writes each changed parameter to the projector with its
        /// own BeginWriteParameter call. It doesn't touch the warp mode, and corners are written as
        /// separate X and Y parameters.
        /// </summary>
        internal void ResetWarpSettingsOld()
        {
            _internalChanging = true;

            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Rotation);
            }

            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
                // Both pin/barrel parameters are written in one call, matching the block that
                // resets them together.
                _selectedProjector.BeginWriteParameter(new ProjectorParameter[2] {
                    ProjectorParameter.WarpingHorzPinBarrel, 
                    ProjectorParameter.WarpingVertPinBarrel  
                });
            }

            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Keystone_H); 
            }

            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Keystone_V); 
            }

            if (param4CornerULX.Value != 0)
            {
                param4CornerULX.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Speedup_X_UL);
            }
            if (param4CornerULY.Value != 0)
            {
                param4CornerULY.Value = 0;
                _selectedProjector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Speedup_Y_UL);
            }

            if (param4CornerURX.Value != 0)
            {
                param4CornerURX.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Speedup_X_UR);
            }
            if (param4CornerURY.Value != 0)
            {
                param4CornerURY.Value = 0;
                _selectedProjector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Speedup_Y_UR);
            }

            if (param4CornerLRX.Value != 0)
            {
                param4CornerLRX.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Speedup_X_DR);
            }
            if (param4CornerLRY.Value != 0)
            {
                param4CornerLRY.Value = 0;
                _selectedProjector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Speedup_Y_DR);
            }

            if (param4CornerLLX.Value != 0)
            {
                param4CornerLLX.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Speedup_X_DL);
            }
            if (param4CornerLLY.Value != 0)
            {
                param4CornerLLY.Value = 0;
                _selectedProjector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                _selectedProjector.BeginWriteParameter(ProjectorParameter.Speedup_Y_DL);
            }

            _internalChanging = false;
        }

        /// <summary>
        /// Resets warp without comparing anything. Defaults are written straight into the projector
        /// model, and the controls are then refilled from the model, so they show exactly what the
        /// model holds. All warp parameters are sent even if nothing changed, and the warp pane is
        /// rebuilt at the end.
        /// </summary>
        internal void ResetWarpSettingsDirect()
        {
            _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
            _selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
            _selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            // Point.Empty is (0,0), the same zero offset the other reset methods write corner by
            // corner.
            _selectedProjector.Corner4UL = Point.Empty;
            _selectedProjector.Corner4UR = Point.Empty;
            _selectedProjector.Corner4LL = Point.Empty;
            _selectedProjector.Corner4LR = Point.Empty;

            // The flag only covers copying model values into the controls; the model was already
            // updated above.
            _internalChanging = true;

            paramHKeystone.Value = _selectedProjector.HorzKeystone;
            paramVKeystone.Value = _selectedProjector.VertKeystone;
            paramRotation.Value = _selectedProjector.Rotation;
            paramHorzPinBarrel.Value = _selectedProjector.HorzPinBarrel;
            paramVertPinBarrel.Value = _selectedProjector.VertPinBarrel;
            param4CornerULX.Value = _selectedProjector.Corner4UL.X;
            param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
            param4CornerURX.Value = _selectedProjector.Corner4UR.X;
            param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
            param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
            param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
            param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
            param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;

            _internalChanging = false;
            
            ExecuteCommand(ProjectorCommand.SendWarpParametersToProjector);

            // Runs after the send so the pane reflects the warp mode the model reports after the
            // reset.
            UpdateWarpTaskPaneUI();
        }

        /// <summary>
        /// Returns edge blending to its defaults: status, align pattern, the four blend widths, the
        /// four BLU edges and the three BLU colour levels. The model is set first, then the
        /// controls, and the full group is always sent in one command. Status and align pattern are
        /// stored as booleans, converted from their numeric defaults.
        /// </summary>
        internal void ResetEdgeBlendSettings()
        {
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
            _selectedProjector.EdgeBlendBluRed = paramEBBLURed.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluGreen = paramEBBLUGreen.ParameterInfo.Default;
            _selectedProjector.EdgeBlendBluBlue = paramEBBLUBlue.ParameterInfo.Default;

            // The status, align pattern, width and BLU controls are refilled with the same defaults.
            paramEBStatus.Value = paramEBStatus.ParameterInfo.Default;
            paramEBAlignPattern.Value = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);
            paramEBWidthT.Value = paramEBWidthT.ParameterInfo.Default;
            paramEBWidthB.Value = paramEBWidthB.ParameterInfo.Default;
            paramEBWidthL.Value = paramEBWidthL.ParameterInfo.Default;
            paramEBWidthR.Value = paramEBWidthR.ParameterInfo.Default;

            paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
            paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
            paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
            paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
            paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
            paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
            paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;

            ExecuteCommand(ProjectorCommand.SendEdgeBlendParametersToProjector);
        }

        /// <summary>
        /// Sets all four blanking edges to their defaults in the model and the controls, then
        /// always sends the blanking group in one command, changed or not.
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

            ExecuteCommand(ProjectorCommand.SendBlankingParametersToProjector);
        }

        /// <summary>
        /// Starts an asynchronous read of the projector configuration settings; with no projector
        /// selected it returns without doing anything.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_selectedProjector == null)
                return;
            AsyncStateData data = new AsyncStateData(ProjectorParameterCategory.ProjectorConfiguration, _selectedView);

            // The pane is redrawn and its enablement updated only when the read is accepted; a
            // false return leaves the pane as it was. Projector_ReadCategoryAsyncCallback receives
            // the category and view through the state data.
            if (_selectedProjector.BeginReadCategorySettings(ProjectorParameterCategory.ProjectorConfiguration, Projector_ReadCategoryAsyncCallback, data))
            {
                DisplayTaskPaneParameters(ProjectorParameterCategory.ProjectorConfiguration);
                UpdateTaskPaneUI(ProjectorParameterCategory.ProjectorConfiguration);
            }
        }
        /// <summary>
        /// Switches the two BLU containers on or off. Turning them off also collapses them first,
        /// so a disabled container never stays open.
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
        /// Classifies the blend layout by which of the four widths are not EB_WIDTH_OFF. No active
        /// edges gives Off, and all four gives FourSide. One edge alone, or top with bottom, or
        /// left with right gives BlackLevel. Every other mix falls through to TwoSide, for example
        /// top plus left, or any three edges.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {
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
            // Opposite pairs are grouped with the single-edge cases; only mixes of a horizontal
            // and a vertical edge reach TwoSide.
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
            return EdgeBlendMode.TwoSide;
        }
        /// <summary>
        /// Starts a projector command with BeginSendCommand, showing the wait cursor only while
        /// that call runs. An exception from the call is shown in a message box, and the cursor is
        /// restored in every case.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _selectedProjector.BeginSendCommand(command);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Command", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Sends a command through SendCommandTimeOut, passing timeOut along unchanged. It uses the
        /// same wait-cursor handling as the other overload; a failure, a timeout included, is shown
        /// in a message box.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _selectedProjector.SendCommandTimeOut(command,timeOut);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Command", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Repeats a command about every 100 ms while the left mouse button stays down, for
        /// press-and-hold controls. Capturing the mouse keeps this control receiving mouse input if
        /// the pointer leaves it. Application.DoEvents keeps the UI responsive during the loop. If
        /// the button is already up on entry, no command is sent.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            this.Capture = true;
            try
            {
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    _selectedProjector.SendCommand(command);
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
            }
            finally
            {
                this.Capture = false;
            }
        }

    }
}
