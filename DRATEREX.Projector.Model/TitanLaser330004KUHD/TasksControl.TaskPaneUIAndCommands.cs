/*
 * Keeps the task panes in step with the projector. It enables, expands, collapses or shows
 * controls from their current values and the projector's state. It resets warp, edge-blend and
 * blanking settings to their defaults, and it sends commands. UpdateTaskPaneUI picks one refresh
 * method per CommandCategory, and each of those reads param* controls or _projector properties and
 * sets only control state. The reset methods write defaults to both the _projector properties and
 * the matching controls, then send a reset write through ExecuteCommand. _internalChanging is
 * raised while warp controls are changed by code and lowered before any command is sent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DRATEREX.Controls;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser330004KUHD
{
   public partial class TasksControl : UserControl, ITasksControl
   {
      /// <summary>
      /// Get the Index of the next PIP Input
      /// </summary>
      private int NextPipInput(PipInput primaryPipEquivalent, PipInput currpip, List<KeyValuePair<int, string>> slist)
      {
         // When the current PIP input equals the primary's equivalent, the result is the index of
         // the first entry in list order whose key is greater than the current input. For example,
         // keys [1,2,5] with currpip 2 give index 2. If no key is greater, FirstOrDefault yields a
         // default pair with Key 0, so the result is the index of a key-0 entry or -1.
         if (primaryPipEquivalent == currpip)
         {
            KeyValuePair<int, string> fodef = slist.FirstOrDefault(x => x.Key > ((int)currpip));
            return slist.FindIndex(y => y.Key == fodef.Key);
         }

         // Otherwise the result is the list index of the current input's own key, or -1 if the
         // list does not contain it.
         return slist.FindIndex(y => y.Key == ((int)currpip));
      }

      private InputTitan GetSourceInputIndex(int idx)
      {
         // Turns a position in the input list's data source into its key. A key that is not a
         // defined InputTitan value falls back to 0, so the cast never yields an undefined enum
         // value.
         int val = paramInput.GetKeyFromDataSourceIndex(idx);

         return (InputTitan)((Enum.IsDefined(typeof(InputTitan), val) ? val : 0));
      }

      private PipInput GetPipSourceInputIndex(int idx)
      {
         // Same mapping for the PIP input list, but an undefined key falls back to 1 instead of 0.
         int val = paramPIPInput.GetKeyFromDataSourceIndex(idx);

         return (PipInput)((Enum.IsDefined(typeof(PipInput), val) ? val : 1));
      }

      private void UpdatePipInputSourceInfo()
      {
         // The label is shown only in PIP mode. Its text is rewritten only while shown, so a
         // hidden label keeps its last text until PIP mode returns.
         bool show = _projector.PipMode;

         paramlabelPipInputSrc.Visible = show;
         if (show)
         {
            paramlabelPipInputSrc.Text = LabelPipInputSrc + _projector.PipInput.ToString();
         }
      }
      #region Task Panes
      internal void UpdateTaskPaneUI(CommandCategory category)
      {
         // Categories without a case fall through to default and change nothing. The mapping is
         // not name for name: OSD refreshes the edge-blend pane and Keystone refreshes the warp
         // pane.
         switch (category)
         {
            case CommandCategory.LightSetting:
               UpdateLaserTaskPaneUI();
               break;
            case CommandCategory.Source:
               UpdateInputTaskPaneUI();
               break;
            case CommandCategory.Color:
               UpdateColorTaskPaneUI();
               break;
            case CommandCategory.ColorBalance:
               UpdateColorMaxTaskPaneUI();
               break;
            case CommandCategory.Keystone:
               UpdateWarpTaskPaneUI();
               break;
            case CommandCategory.OSD:
               UpdateEdgeBlendTaskPaneUI();
               break;
            case CommandCategory.BlankingM2:
               UpdateBlankingTaskPaneUI();
               break;
            case CommandCategory.EdgeBlending3D:
               UpdateSettings3DTaskPaneUI();
               break;
            case CommandCategory.SystemConfig:
               UpdateSystemConfigTaskPaneUI();
               break;
            case CommandCategory.Error:
               UpdateErrorInformationTaskPaneUI();
               break;
            #region Projector specific UI here
            case CommandCategory.PIP:
               UpdatePIPTaskPaneUI();
               break;
            case CommandCategory.Network:
               UpdateNetworkPanelUI();
               break;
            case CommandCategory.Positioning:
               UpdateGeometryPanelUI();
               break;
            case CommandCategory.SchedulePowerDayTime:
               UpdateSchedulePowerDayTime();
               break;
               #endregion
            default:
               break;
         }
      }

      internal void UpdateLaserTaskPaneUI()
      {
         LaserMode mode = (LaserMode)paramLaserMode.Value;
         bool constBrightnessEnabled = paramConstantBrightness.Value;
         // Laser power is editable only in MANUAL mode with constant brightness off. Any other
         // mode, or constant brightness on, disables it.
         paramLaserPower.Enabled = !(mode != LaserMode.MANUAL || constBrightnessEnabled);
         paramConstantBrightness.Enabled = mode == LaserMode.MANUAL;
         // The state and target controls follow the checkbox value even when the checkbox itself
         // was just disabled because the mode is not MANUAL.
         paramConstantBrightnessState.Enabled = paramConstantBrightness.Value;
         paramConstantBrightnessTarget.Enabled = paramConstantBrightness.Value;
         // The status text comes from the projector's ConstantBrightness: any nonzero value shows
         // the operating message.
         paramConstantBrightnessState.Value = (_projector.ConstantBrightness != 0) ? "CBC is operating" : "Out of the controllable condition";
         paramMubcEnable.Value = (int)_projector.MubcEnable;
         // Refresh time is editable only in Auto, while the group is editable in both Auto and
         // Man.
         paramMubcRefreshTime.Enabled = (_projector.MubcEnable == MubcEnable.Auto);
         paramMubcGroup.Enabled = ((_projector.MubcEnable == MubcEnable.Auto) || (_projector.MubcEnable == MubcEnable.Man));
      }

      internal void UpdateInputTaskPaneUI()
      {
         // The VGA setup links and pane are disabled unconditionally here.
         // UpdateSystemConfigTaskPaneUI does exactly the same.
         linkVGASetup.Enabled = false;
         linkInputVGASetup.Enabled = false;
         linkImageVGASetup.Enabled = false;
         linkSetupVGA.Enabled = false;

         taskPaneVGASetup.Enabled = false;
      }
      internal void UpdateColorTaskPaneUI()
      {
         Format3D4K format3D = (Format3D4K)param3DFormat.Value;
         // Any 3D format other than None locks every color control, including the color mode
         // selector itself.
         if (format3D != Format3D4K.None)
         {
            paramColorTemp.Enabled = false;
            paramColorMode.Enabled = false;
            linkColorColorMax.Enabled = false;
            linkColorManualColorMatching.Enabled = false;
            linkColorLiftsAndGains.Enabled = false;
            paramAutoTestPattern.Enabled = false;
         }
         else
         {
            paramColorMode.Enabled = true;
            // Each color mode 0 to 3 enables exactly one of the color-temperature control and the
            // three links, and mode 1 also enables the auto test pattern. Any other value leaves
            // those controls as they were, including a disabled state left from 3D, while the mode
            // selector has still been enabled.
            switch (paramColorMode.Value)
            {
               case 0:
                  paramColorTemp.Enabled = false;
                  linkColorColorMax.Enabled = true;
                  linkColorManualColorMatching.Enabled = false;
                  linkColorLiftsAndGains.Enabled = false;
                  paramAutoTestPattern.Enabled = false;
                  break;
               case 1:
                  paramColorTemp.Enabled = false;
                  linkColorColorMax.Enabled = false;
                  linkColorManualColorMatching.Enabled = true;
                  linkColorLiftsAndGains.Enabled = false;
                  paramAutoTestPattern.Enabled = true;
                  break;
               case 2:
                  paramColorTemp.Enabled = true;
                  linkColorColorMax.Enabled = false;
                  linkColorManualColorMatching.Enabled = false;
                  linkColorLiftsAndGains.Enabled = false;
                  paramAutoTestPattern.Enabled = false;
                  break;
               case 3:
                  paramColorTemp.Enabled = false;
                  linkColorColorMax.Enabled = false;
                  linkColorManualColorMatching.Enabled = false;
                  linkColorLiftsAndGains.Enabled = true;
                  paramAutoTestPattern.Enabled = false;
                  break;
               default:
                  break;
            }
         }
      }
      internal void UpdateColorMaxTaskPaneUI()
      {
         ColorMax1 tmax = (ColorMax1)paramColorMax.Value;

         // The MCGD link is enabled for every listed value, TCGD1 only for User1, and TCGD2 only
         // for User2. A value outside these cases leaves all three links unchanged.
         switch (tmax)
         {
            case ColorMax1.RED:
            case ColorMax1.GREEN:
            case ColorMax1.BLUE:
            case ColorMax1.WHITE:
               linkColorMaxMCGD.Enabled = true;
               linkColorMaxTCGD1.Enabled = false;
               linkColorMaxTCGD2.Enabled = false;
               break;

            case ColorMax1.User1:
               linkColorMaxMCGD.Enabled = true;
               linkColorMaxTCGD1.Enabled = true;
               linkColorMaxTCGD2.Enabled = false;
               break;

            case ColorMax1.User2: //view color max gain for user2 is enabled and TCGD2 too
               linkColorMaxMCGD.Enabled = true;
               linkColorMaxTCGD1.Enabled = false;
               linkColorMaxTCGD2.Enabled = true;
               break;
         }
      }
      internal void UpdateSettings3DTaskPaneUI()
      {
         // All four 3D controls are enabled exactly when a 3D format other than None is selected.
         Format3D4K format3D = (Format3D4K)param3DFormat.Value;
         //format3D4K is None
         if (format3D == Format3D4K.None)
         {
            param3DDarktime.Enabled = false;
            param3DEyeSwap.Enabled = false;
            param3DSyncDelay.Enabled = false;
            param3DEmitterOutControl.Enabled = false;
         }
         //format3D4K is not None
         else
         {
            param3DDarktime.Enabled = true;
            param3DEyeSwap.Enabled = true;
            param3DSyncDelay.Enabled = true;
            param3DEmitterOutControl.Enabled = true;
         }
      }
      internal void UpdateBlankingTaskPaneUI()
      {
         // Blanking edges are always editable. No projector state is consulted.
         paramBlankingT.Enabled = true;
         paramBlankingB.Enabled = true;
         paramBlankingL.Enabled = true;
         paramBlankingR.Enabled = true;
      }
      internal void UpdateWarpTaskPaneUI()
      {
         // The projector's warp mode is cast straight to a combo box index, so the combo box items
         // must be in WarpMode order. The flag is raised before SelectedIndex changes and cleared
         // at the end.
         WarpMode mode = _projector.GetWarpMode();
         _internalChanging = true;
         cboWarpMode.Enabled = true;
         cboWarpMode.SelectedIndex = (int)mode;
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

            case WarpMode.Arc:
               EnableWarpSettings(expandableContainerArc);
               break;

            // CUSTOM does not call EnableWarpSettings, so the five warp containers keep whatever
            // enabled and expanded state they already had.
            case WarpMode.CUSTOM:
               break;

            default:
               // An unlisted mode disables and collapses all containers. If custom warp is
               // nonzero, it still locks the combo box.
               EnableWarpSettings(null);
               break;
         }
         _internalChanging = false;
      }

      internal void UpdateEdgeBlendTaskPaneUI()
      {
         // 2D edge blending is unavailable while gamma is BLEND3D. In that case the status
         // checkbox is disabled and every dependent control is disabled too, regardless of its
         // value.
         bool edgeBlendMode2DAvailable = _projector.Gamma != Gamma2.BLEND3D;
         paramEBStatus.Enabled = edgeBlendMode2DAvailable;

         bool edgeBlendEnabled = paramEBStatus.Value && edgeBlendMode2DAvailable;
         paramEBAlignPattern.Enabled = edgeBlendEnabled;
         buttonEBReset.Enabled = edgeBlendEnabled;
         // Containers are collapsed before being disabled so that no disabled section stays open.
         if (!edgeBlendEnabled)
         {
            expandableContainerEBWidth.IsExpanded = false;
            expandableContainerEBBLU.IsExpanded = false;
            expandableContainerEBBLURGB.IsExpanded = false;
            expandableContainerEBStart.IsExpanded = false;
         }

         expandableContainerEBWidth.Enabled = edgeBlendEnabled;
         expandableContainerEBBLU.Enabled = edgeBlendEnabled;
         expandableContainerEBBLURGB.Enabled = edgeBlendEnabled;
         expandableContainerEBStart.Enabled = edgeBlendEnabled;
         EnableEdgeBlendBLUMode(edgeBlendEnabled);

         paramEBBLUT.Enabled = edgeBlendEnabled;
         paramEBBLUB.Enabled = edgeBlendEnabled;
         paramEBBLUL.Enabled = edgeBlendEnabled;
         paramEBBLUR.Enabled = edgeBlendEnabled;
      }

      internal void UpdateSystemConfigTaskPaneUI()
      {
         linkVGASetup.Enabled = false;
         linkInputVGASetup.Enabled = false;
         linkImageVGASetup.Enabled = false;
         linkSetupVGA.Enabled = false;

         taskPaneVGASetup.Enabled = false;
      }

      #region Projector Specific UI

      internal void UpdateErrorInformationTaskPaneUI()
      {
         // The error details are read only when the projector reports an error. The state object
         // carries the category, the current view and the error pane for
         // Projector_ReadParameterAsyncCallback.
         if (_projector.ErrorStatus == ErrorStatus.Error)
         {
            AsyncStateData asyncData = new AsyncStateData(CommandCategory.ErrorInformation, _selectedView, taskPaneErrorInformation);
            _projector.BeginReadParameter(ProjectorCommand.ReadError_Information_7Bytes, Projector_ReadParameterAsyncCallback, asyncData);
         }
      }

      internal void UpdatePIPTaskPaneUI()
      {
         // PIP mode cannot be changed while a 3D format is active or edge blending is on.
         if ((_projector.Format3D != Format3D4K.None) || (_projector.EdgeBlendStatus == true))
         {
            paramPIPMode.Enabled = false;
         }
         else
         {
            paramPIPMode.Enabled = true;
         }
         // Input, position and swap follow the PIP mode value even when the mode control itself is
         // disabled.
         paramPIPInput.Enabled = paramPIPMode.Value;
         paramPIPPosition.Enabled = paramPIPMode.Value;
         buttonPIPSwap.Enabled = paramPIPMode.Value;
      }

      internal void UpdateNetworkPanelUI()
      {
         paramLanMac.ReadOnly = true;
      }

      internal void UpdateGeometryPanelUI()
      {
         // Digital pan and scan are usable only when digital zoom is nonzero.
         bool digitalZoomEnabled = _projector.DigitalZoom != 0;
         paramDigitalPan.Enabled = digitalZoomEnabled;
         paramDigitalScan.Enabled = digitalZoomEnabled;
      }

      #region On/Off Schedule UI
      internal void UpdateSchedulePowerDayTime()
      {
         // All eight schedule day and time fields become read-only while scheduled power is on,
         // and editable when it is off.
         bool enabled = !_projector.SchedulePower;
         paramSchedule1OnDay.Enabled = enabled;
         paramSchedule1OnTime.Enabled = enabled;
         paramSchedule1OffDay.Enabled = enabled;
         paramSchedule1OffTime.Enabled = enabled;
         paramSchedule2OnDay.Enabled = enabled;
         paramSchedule2OnTime.Enabled = enabled;
         paramSchedule2OffDay.Enabled = enabled;
         paramSchedule2OffTime.Enabled = enabled;
      }
      #endregion

      #endregion
      #endregion

      #region warp helper methods
      /// <summary>
      /// With forceClose, all five warp containers are first disabled and collapsed; without it
      /// they keep their state. A nonzero custom warp wins over the container argument: the combo
      /// box is locked at index 6 and the container is ignored. Otherwise a non-null container is
      /// enabled, and is expanded if forceExpand is set.
      /// </summary>
      internal void EnableWarpSettings(ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
      {
         if (forceClose)
         {
            expandableContainerKeystone.Enabled = false;
            expandableContainerCornerstone.Enabled = false;
            expandableContainerRotation.Enabled = false;
            expandableContainerPincushion.Enabled = false;
            expandableContainerArc.Enabled = false;

            expandableContainerKeystone.IsExpanded = false;
            expandableContainerCornerstone.IsExpanded = false;
            expandableContainerRotation.IsExpanded = false;
            expandableContainerPincushion.IsExpanded = false;
            expandableContainerArc.IsExpanded = false;
         }

         if (paramCustomWarp.Value != 0)
         {
            cboWarpMode.Enabled = false;
            paramCustomWarp.Enabled = true;
            cboWarpMode.SelectedIndex = 6;
         }
         else if (container != null)
         {
            cboWarpMode.Enabled = true;
            container.Enabled = true;
            if (forceExpand)
            {
               container.IsExpanded = true;
            }
         }
      }
      internal void ResetWarpSettings(bool hardReset = false)
      {

         // Each block below compares a control with its default. If they differ, it writes the
         // default to both the control and the projector and marks a change. The reset command is
         // sent only if at least one block fired.
         bool change = false;

         _internalChanging = true;
         // Warp mode is reset only on a hard reset. Both operands are bool, so & acts as logical
         // AND and evaluates both sides.
         if ((cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default) & hardReset)
         {
            change = true;
            cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default;
            _projector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default;
         }

         if (paramCustomWarp.Value != ProjectorParameters.Parameters[ProjectorCommand.WarpCustom].Default)
         {
            change = true;
            paramCustomWarp.Value = ProjectorParameters.Parameters[ProjectorCommand.WarpCustom].Default;
            _projector.WarpCustomModeEx = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustom].Default;
         }         

         if (paramRotation.Value != paramRotation.ParameterInfo.Default)
         {
            change = true;
            paramRotation.Value = paramRotation.ParameterInfo.Default;
            _projector.Rotation = paramRotation.ParameterInfo.Default;
         }

         if ((paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default) || (paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default))
         {
            change = true;
            paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
            paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
            _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
            _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
         }

         if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
         {
            change = true;
            paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
            _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
         }

         if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
         {
            change = true;
            paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
            _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
         }

         // Corners are checked one axis at a time, and each Point is built from both current
         // control values. For example, with UL at (5,3), the first block sends (0,3) and the next
         // sends (0,0), so a corner can be written twice.
         if (param4CornerULX.Value != 0)
         {
            change = true;
            param4CornerULX.Value = 0;
            _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
         }

         if (param4CornerULY.Value != 0)
         {
            change = true;
            param4CornerULY.Value = 0;
            _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
         }

         if (param4CornerURX.Value != 0)
         {
            change = true;
            param4CornerURX.Value = 0;
            _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
         }

         if (param4CornerURY.Value != 0)
         {
            change = true;
            param4CornerURY.Value = 0;
            _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
         }

         if (param4CornerLRX.Value != 0)
         {
            change = true;
            param4CornerLRX.Value = 0;
            _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
         }

         if (param4CornerLRY.Value != 0)
         {
            change = true;
            param4CornerLRY.Value = 0;
            _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
         }

         if (param4CornerLLX.Value != 0)
         {
            change = true;
            param4CornerLLX.Value = 0;
            _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
         }
         if (param4CornerLLY.Value != 0)
         {
            change = true;
            param4CornerLLY.Value = 0;
            _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
         }

         // For the arcs, the control is set to 0 while the projector property gets the ArcTop,
         // ArcBottom, ArcLeft or ArcRight default from ProjectorParameters.
         if (paramArcTop.Value != 0)
         {
            change = true;
            paramArcTop.Value = 0;
            _projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
         }

         if (paramArcBottom.Value != 0)
         {
            change = true;
            paramArcBottom.Value = 0;
            _projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;
         }

         if (paramArcLeft.Value != 0)
         {
            change = true;
            paramArcLeft.Value = 0;
            _projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
         }

         if (paramArcRight.Value != 0)
         {
            change = true;
            paramArcRight.Value = 0;
            _projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
         }

         if (paramKeystoneRotation.Value != paramKeystoneRotation.ParameterInfo.Default)
         {
            change = true;
            paramKeystoneRotation.Value = paramKeystoneRotation.ParameterInfo.Default;
            _projector.KeystoneRotation = paramKeystoneRotation.ParameterInfo.Default;
         }

         if (paramPinBarrelKeystoneH.Value != paramPinBarrelKeystoneH.ParameterInfo.Default)
         {
            change = true;
            paramPinBarrelKeystoneH.Value = paramPinBarrelKeystoneH.ParameterInfo.Default;
            _projector.PinBarrelKeystoneH = paramPinBarrelKeystoneH.ParameterInfo.Default;
         }

         if (paramPinBarrelKeystoneV.Value != paramPinBarrelKeystoneV.ParameterInfo.Default)
         {
            change = true;
            paramPinBarrelKeystoneV.Value = paramPinBarrelKeystoneV.ParameterInfo.Default;
            _projector.PinBarrelKeystoneV = paramPinBarrelKeystoneV.ParameterInfo.Default;
         }

         if (paramPinBarrelRotation.Value != paramPinBarrelRotation.ParameterInfo.Default)
         {
            change = true;
            paramPinBarrelRotation.Value = paramPinBarrelRotation.ParameterInfo.Default;
            _projector.PinBarrelRotation = paramPinBarrelRotation.ParameterInfo.Default;
         }

         // The check is against 0, not against the lens default, so any nonzero throw counts as a
         // change even if it already equals the default. The projector takes tenths: a default of
         // 1.5 is sent as 15. Convert.ToInt32 rounds halves to even, so 1.25 becomes 12.
         if (nudPinBarrelLensThrow.Value != 0.0m)
         {
            change = true;
            decimal def = ResetWarpLensThrow(_projector.LensType);
            _projector.PinBarrelLensThrow = Convert.ToInt32(def * 10);
            nudPinBarrelLensThrow.Value = def;
         }

         if (nudKeystoneLensThrow.Value != 0.0m)
         {
            change = true;
            decimal def = ResetWarpLensThrow(_projector.LensType);
            _projector.KeystoneLensThrow = Convert.ToInt32(def * 10);
            nudKeystoneLensThrow.Value = def;
         }

         // The flag is cleared before the reset command is sent.
         _internalChanging = false;

         if (change) ExecuteCommand(ProjectorCommand.WarpResetWarp_Write);
      }
      #endregion

      #region Edge Blend reset method
      /// <summary>
      /// Projector properties are set first, because the width controls below are derived from
      /// them. Boolean defaults go through Convert.ToBoolean, so any nonzero default means true.
      /// </summary>
      internal void ResetEdgeBlendSettings()
      {
         _projector.EdgeBlendStatus = Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
         _projector.EdgeBlendAlignPattern = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

         _projector.EdgeBlendTop = paramEBWidthT.ParameterInfo.Default;
         _projector.EdgeBlendBottom = paramEBWidthB.ParameterInfo.Default;
         _projector.EdgeBlendLeft = paramEBWidthL.ParameterInfo.Default;
         _projector.EdgeBlendRight = paramEBWidthR.ParameterInfo.Default;


         _projector.EdgeBlendBluTop = paramEBBLUT.ParameterInfo.Default;
         _projector.EdgeBlendBluBottom = paramEBBLUB.ParameterInfo.Default;
         _projector.EdgeBlendBluLeft = paramEBBLUL.ParameterInfo.Default;
         _projector.EdgeBlendBluRight = paramEBBLUR.ParameterInfo.Default;
         _projector.EdgeBlendBluRed = paramEBBLURed.ParameterInfo.Default;
         _projector.EdgeBlendBluGreen = paramEBBLUGreen.ParameterInfo.Default;
         _projector.EdgeBlendBluBlue = paramEBBLUBlue.ParameterInfo.Default;

         _projector.EdgeBlendLeftStart = paramEBStartL.ParameterInfo.Default;
         _projector.EdgeBlendRightStart = paramEBStartR.ParameterInfo.Default;
         _projector.EdgeBlendTopStart = paramEBStartT.ParameterInfo.Default;
         _projector.EdgeBlendBottomStart = paramEBStartB.ParameterInfo.Default;

         // A projector width of 0 is shown as EB_WIDTH_OFF rather than 0. Any other width is shown
         // as is.
         paramEBWidthT.Value = (_projector.EdgeBlendTop == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
         paramEBWidthB.Value = (_projector.EdgeBlendBottom == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
         paramEBWidthL.Value = (_projector.EdgeBlendLeft == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
         paramEBWidthR.Value = (_projector.EdgeBlendRight == 0) ? EB_WIDTH_OFF : _projector.EdgeBlendRight;

         paramEBBLUT.Value = paramEBBLUT.ParameterInfo.Default;
         paramEBBLUB.Value = paramEBBLUB.ParameterInfo.Default;
         paramEBBLUL.Value = paramEBBLUL.ParameterInfo.Default;
         paramEBBLUR.Value = paramEBBLUR.ParameterInfo.Default;
         paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
         paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
         paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;
         paramEBStartL.Value = paramEBStartL.ParameterInfo.Default;
         paramEBStartR.Value = paramEBStartR.ParameterInfo.Default;
         paramEBStartT.Value = paramEBStartT.ParameterInfo.Default;
         paramEBStartB.Value = paramEBStartB.ParameterInfo.Default;
         // Status and align pattern are read back from the projector properties just set, not from
         // the defaults directly.
         paramEBStatus.Value = _projector.EdgeBlendStatus;
         paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;

         // Unlike the warp reset, this command is always sent, even when nothing differed from the
         // defaults.
         ExecuteCommand(ProjectorCommand.EdgeBlendReset_Write);
      }
      #endregion

      #region Blanking reset methods
      internal void ResetBlankingSettings()
      {
         // Projector values and controls both get the defaults, and the reset command is always
         // sent.
         _projector.BlankingTop = paramBlankingT.ParameterInfo.Default;
         _projector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
         _projector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
         _projector.BlankingRight = paramBlankingR.ParameterInfo.Default;

         paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
         paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
         paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
         paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;

         ExecuteCommand(ProjectorCommand.BlankingReset_Write);
      }
      #endregion

      #region Category reading methods
      internal void ReadProjectorConfiguration()
      {
         // With no projector, nothing is read or refreshed.
         if (_projector == null) return;

         // No pane is passed in the state object; only the category and the current view are
         // carried to the callback.
         AsyncStateData asyncData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, (Panel)null);
         // The parameters are displayed and the pane refreshed here only when
         // BeginReadCategorySettings returns true. A false return leaves the pane as it was.
         if (_projector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, asyncData))
         {
            DisplayTaskPaneParameters(CommandCategory.SystemConfig);
            UpdateTaskPaneUI(CommandCategory.SystemConfig);
         }
      }
      #endregion


      /// <summary>
      /// Enabling does not expand the BLU containers, while disabling first collapses them and then
      /// disables them.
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
      #region Projector Command Execution

      /// <summary>
      /// Send failures are shown in a message box, and the wait cursor is always restored in finally.
      /// </summary>
      internal void ExecuteCommand(ProjectorCommand command)
      {
         try
         {
            // The wait cursor lasts only as long as BeginSendCommand takes to return.
            Cursor.Current = Cursors.WaitCursor;
            _projector.BeginSendCommand(command);
         }
         catch (Exception ex) { MessageBox.Show(this, ex.Message); }
         finally
         {
            Cursor.Current = Cursors.Default;
         }
      }
      internal void ExecuteCommand(ProjectorCommand command, int timeOut)
      {
         try
         {
            Cursor.Current = Cursors.WaitCursor;
            // Same handling as the overload above, but the timeout is passed to
            // SendCommandTimeOut.
            _projector.SendCommandTimeOut(command, timeOut);
         }
         catch (Exception ex) { MessageBox.Show(this, ex.Message); }
         finally
         {
            Cursor.Current = Cursors.Default;
         }
      }
      internal void ExecuteMouseCommand(ProjectorCommand command)
      {
         // Mouse capture is held for the whole loop and released in finally. That happens even if
         // SendCommand throws, and the exception is not caught here.
         Capture = true;
         try
         {
            // The command repeats while the left button is held, about every 100 ms plus send
            // time. Holding the button for one second sends it roughly ten times. DoEvents keeps
            // the UI painting and processing input between sends.
            while ((System.Windows.Forms.Control.MouseButtons & MouseButtons.Left) != 0)
            {
               _projector.SendCommand(command);
               Application.DoEvents();
               System.Threading.Thread.Sleep(100);
            }
         }
         finally
         {
            Capture = false;
         }
      }

      internal void ThreadSafeCallback(Delegate callBack, object[] args)
      {
         // The callback runs through Invoke, which waits until the UI thread has run it. It is
         // dropped silently if the handle does not exist yet or the control is being or has been
         // disposed.
         if (IsHandleCreated && !IsDisposed && !Disposing)
            Invoke(callBack, args);
      }
      #endregion

   }
}
