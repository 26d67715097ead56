/*
 * Keeps the projector task panes in step with the projector and pushes default values back to it.
 * The Update methods read either a control's current value or a _projector property, then switch
 * dependent controls on or off and collapse expandable containers. The Reset methods write
 * defaults from ParameterInfo.Default or ProjectorParameters.Parameters to both the projector and
 * the controls, then send a reset command through ExecuteCommand. _internalChanging is held true
 * while the warp methods change controls themselves. Commands go out one of three ways:
 * fire-and-forget, blocking with a time-out, or repeated while the left mouse button is held.
 */
using Controls = DRATEREX.Controls;
using System;
using System.Windows.Forms;
using DRATEREX.Tools;
using System.ComponentModel;
using System.Drawing;
using Ctrls = DRATEREX.Controls;
using Tls = DRATEREX.Tools;

namespace DRATEREX.Projector.Model.TitanLaser260004KUHD
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Set UI
        /// <summary>
        /// Decides which ColorMax links are usable from the control's current value. The MCGD link
        /// is on in every listed case. TCGD1 and TCGD2 are each on only when their own mode is
        /// chosen. For example, ColorMaxTCGD2 leaves MCGD and TCGD2 on and TCGD1 off.
        /// </summary>
        internal void UpdateColorMaxTaskPaneUI()
        {
            // The raw value is cast straight to the enum, so a value not named in the switch
            // changes none of the three links.
            ColorMax1 colorMax = (ColorMax1)paramColorMax.Value;
            switch (colorMax)
            {
                case ColorMax1.Off:
                case ColorMax1.ColorMax:
                case ColorMax1.ColorMaxBrightColorSave:
                case ColorMax1.ColorMaxNormalcolorSave:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = false;
                    break;

                case ColorMax1.ColorMaxTCGD1:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = true;
                    linkColorMaxTCGD2.Enabled = false;
                    break;

                case ColorMax1.ColorMaxTCGD2:
                    linkColorMaxMCGD.Enabled = true;
                    linkColorMaxTCGD1.Enabled = false;
                    linkColorMaxTCGD2.Enabled = true;

                    break;
            }
        }

        /// <summary>
        /// All four 3D sub-settings share one rule. They are usable only while the 3D format
        /// control reads something other than Off.
        /// </summary>
        internal void UpdateSettings3DTaskPaneUI()
        {
            Format3D4K format3d = (Format3D4K)param3DFormat.Value;
            if (format3d == (Format3D4K.Off))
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
        /// Enables the four blanking controls with no condition.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            paramBlankingT.Enabled = true;
            paramBlankingB.Enabled = true;
            paramBlankingL.Enabled = true;
            paramBlankingR.Enabled = true;
        }

        /// <summary>
        /// Mirrors the projector's current warp mode in the combo box and opens the matching
        /// settings container.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            WarpMode warpMode = _projector.GetWarpMode();
            // Raised before SelectedIndex changes and lowered only after the containers are set,
            // so the whole programmatic update sits inside the flag.
            _internalChanging = true;
            cboWarpMode.Enabled = true;
            // The enum's numeric value is used directly as the combo index, so the combo items
            // must be in the same order as WarpMode.
            cboWarpMode.SelectedIndex = Convert.ToInt32(warpMode);
            
            switch (warpMode)
            {
                case WarpMode.Keystone:
                    // EnableWarpSettings closes every container first, then opens this one. If the
                    // custom warp value is non-zero, that call instead forces the combo to
                    // CustomMode and opens nothing.
                    EnableWarpSettings(expandableContainerKeystone, true, true);
                    break;
                case WarpMode.Rotation:
                    EnableWarpSettings(expandableContainerRotation, true, true);
                    break;
                case WarpMode.Cornerstone:
                    EnableWarpSettings(expandableContainerCornerstone, true, true);
                    break;
                case WarpMode.PinBarrel:
                    EnableWarpSettings(expandableContainerPincushion, true, true);
                    break;
                case WarpMode.Arc:
                    EnableWarpSettings(expandableContainerArc, true, true);
                    break;
                // Custom mode leaves all containers exactly as they are, because
                // EnableWarpSettings is not called.
                case WarpMode.CustomMode:
                    break;
                default:
                    // set defaults
                    EnableWarpSettings(null, true, true);
                    break;
            }
            _internalChanging = false;
        }

        /// <summary>
        /// Edge blend is usable only when the projector's gamma is not Normal65x168. Tracing it:
        /// Normal65x168 gives count 0, so enabled and showDetails are both false, and every detail
        /// control is disabled and collapsed. Any other gamma enables the status control, and the
        /// details then follow its checked value.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            int count = _projector.Gamma == Gamma2.Normal65x168 ? 0 : 1;
            var enabled = count == 1;
            paramEBStatus.Enabled = enabled;
            bool showDetails = paramEBStatus.Value && enabled;
            paramEBAlignPattern.Enabled = showDetails;
            buttonEBReset.Enabled = showDetails;
            // Containers are collapsed before they are disabled, so a pane that was open does not
            // stay expanded while unusable.
            if (!showDetails)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
                expandableContainerEBStart.IsExpanded = false;
                expandableContainerEBStart.IsExpanded = false;
            }
            expandableContainerEBWidth.Enabled = showDetails;
            expandableContainerEBBLU.Enabled = showDetails;
            expandableContainerEBBLURGB.Enabled = showDetails;
            expandableContainerEBStart.Enabled = showDetails;
            
            // EnableEdgeBlendBLUMode sets the two BLU containers again and collapses them when
            // showDetails is false.
            EnableEdgeBlendBLUMode(showDetails);
            paramEBBLUT.Enabled = showDetails;
            paramEBBLUB.Enabled = showDetails;
            paramEBBLUL.Enabled = showDetails;
            paramEBBLUR.Enabled = showDetails;
        }

        /// <summary>
        /// Switches off every VGA setup entry point with no condition: three links, the setup link
        /// and the whole VGA task pane.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            linkVGASetup.Enabled = false;
            linkInputVGASetup.Enabled = false;
            linkImageVGASetup.Enabled = false;
            linkSetupVGA.Enabled = false;
            taskPaneVGASetup.Enabled = false;
        }

        /// <summary>
        /// Starts a read of the detailed error information only while the projector reports
        /// ErrorDisplay; otherwise nothing is requested. The state object carries the Error
        /// category, the current view and the error pane, and is handed to
        /// Projector_ReadParameterAsyncCallback with the result.
        /// </summary>
        internal void UpdateErrorInformationTaskPaneUI()
        {
            if (_projector.ErrorStatus == ErrorStatus.ErrorDisplay)
            {
                AsyncStateData asyncState = new AsyncStateData(CommandCategory.Error, _selectedView, taskPaneErrorInformation);
                _projector.BeginReadParameter(ProjectorCommand.ErrorStatusInformation, new AsyncCallback(Projector_ReadParameterAsyncCallback), asyncState);
            }
        }

        /// <summary>
        /// PIP cannot be switched while 3D is on or edge blend is active.
        /// </summary>
        internal void UpdatePIPTaskPaneUI()
        {     
            if (_projector.Format3D != Format3D4K.Off || _projector.EdgeBlendStatus)
            {
                paramPIPMode.Enabled = false;
            }
            else
            { 
                paramPIPMode.Enabled = true;
            }
            // These three follow the PIP mode control's value alone, not whether that control is
            // currently enabled.
            paramPIPInput.Enabled = paramPIPMode.Value;
            paramPIPPosition.Enabled = paramPIPMode.Value;
            buttonPIPSwap.Enabled = paramPIPMode.Value;
        }

        internal void UpdateNetworkPanelUI()
        {
            // The MAC address is shown for reading only.
            paramLanMac.ReadOnly = true;
        }

        internal void UpdateGeometryPanelUI()
        {
            // Pan and scan only make sense inside a zoomed image, so both follow whether digital
            // zoom is anything but Off.
            bool digitalZoomEnabled = _projector.DigitalZoom != DigitalZoom.Off;
            paramDigitalPan.Enabled = digitalZoomEnabled;
            paramDigitalScan.Enabled = digitalZoomEnabled;
        }

        /// <summary>
        /// The eight schedule day and time fields can be edited only while SchedulePower is false.
        /// Once scheduled power is on, they are all locked.
        /// </summary>
        internal void UpdateSchedulePowerDayTime()
        {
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

        #endregion Set UI

        #region Warp
        /// <summary>
        /// Sets the state of the warp-type containers. When forceClose is true, all five are
        /// disabled and collapsed first. A non-zero custom warp value then wins over everything:
        /// the combo is locked to CustomMode and the container argument is ignored. Otherwise the
        /// given container, if any, is enabled and, when forceExpand is true, expanded. With
        /// forceClose false, the other containers keep their current state.
        /// </summary>
        internal void EnableWarpSettings(Controls.ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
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

            // Any non-zero custom warp value counts as active custom mode, whatever the container
            // argument asks for.
            if(paramCustomWarp.Value != 0)
            {
                cboWarpMode.Enabled = false;
                paramCustomWarp.Enabled = true;
                cboWarpMode.SelectedIndex = Convert.ToInt32(WarpMode.CustomMode);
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

        /// <summary>
        /// Returns each warp setting that differs from its default, on both the control and the
        /// projector. hasChanged records whether anything differed, and WarpReset is sent only in
        /// that case. The warp mode itself is reset only when hardReset is true. Settings already
        /// at their default are not sent at all.
        /// </summary>
        internal void ResetWarpSettings(bool hardReset = false)
        {
            bool hasChanged = false;
            _internalChanging = true;

            // Compares the combo index with the table default, so that default is used as an index
            // here and cast to WarpMode below.
            if (cboWarpMode.SelectedIndex != ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default && hardReset)
            {
                hasChanged = true;
                cboWarpMode.SelectedIndex = ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default;
                _projector.ActiveWarp = (WarpMode)ProjectorParameters.Parameters[ProjectorCommand.Warp_Mode].Default;
            }

            if (paramCustomWarp.Value != Convert.ToInt32(ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default))
            {
                hasChanged = true;
                paramCustomWarp.Value = Convert.ToInt32(ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default);
                _projector.WarpCustomModeEx = (WarpCustomMode2)ProjectorParameters.Parameters[ProjectorCommand.WarpCustomMode].Default;
            }

           
            if (paramRotation.Value != paramRotation.ParameterInfo.Default)
            {
                hasChanged = true;
                paramRotation.Value = paramRotation.ParameterInfo.Default;
                _projector.Rotation = paramRotation.ParameterInfo.Default;
            }

            // Horizontal and vertical pin/barrel are reset together when either one differs, so
            // both values are sent even if only one had changed.
            if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default || paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
            {
                hasChanged = true;
                paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
                paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
                _projector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
                _projector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
            }

            if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
            {
                hasChanged = true;
                paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
                _projector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            }

            if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
            {
                hasChanged = true;
                paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
                _projector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            }


            // Corners are compared with 0 rather than a table default. After each axis is zeroed,
            // the whole point is rebuilt from both controls. For example, an upper-left corner at
            // (5, 3) is sent first as (0, 3), then as (0, 0).
            if (param4CornerULX.Value != 0)
            {
                hasChanged = true;
                param4CornerULX.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }
            if (param4CornerULY.Value != 0)
            {
                hasChanged = true;
                param4CornerULY.Value = 0;
                _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
            }

            if (param4CornerURX.Value != 0)
            {
                hasChanged = true;
                param4CornerURX.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }
            if (param4CornerURY.Value != 0)
            {
                hasChanged = true;
                param4CornerURY.Value = 0;
                _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
            }

            if (param4CornerLRX.Value != 0)
            {
                hasChanged = true;
                param4CornerLRX.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }
            if (param4CornerLRY.Value != 0)
            {
                hasChanged = true;
                param4CornerLRY.Value = 0;
                _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
            }

            if (param4CornerLLX.Value != 0)
            {
                hasChanged = true;
                param4CornerLLX.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }
            if (param4CornerLLY.Value != 0)
            {
                hasChanged = true;
                param4CornerLLY.Value = 0;
                _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
            }

            // Each arc control is zeroed, while the projector receives that command's table
            // default.
            if (paramArcTop.Value != 0)
            {
                hasChanged = true;
                paramArcTop.Value = 0;
                _projector.ArcTop = ProjectorParameters.Parameters[ProjectorCommand.ArcTop].Default;
            }

            if (paramArcBottom.Value != 0)
            {
                hasChanged = true;
                paramArcBottom.Value = 0;
                _projector.ArcBottom = ProjectorParameters.Parameters[ProjectorCommand.ArcBottom].Default;

            }

            if (paramArcLeft.Value != 0)
            {
                hasChanged = true;
                paramArcLeft.Value = 0;
                _projector.ArcLeft = ProjectorParameters.Parameters[ProjectorCommand.ArcLeft].Default;
            }

            if (paramArcRight.Value != 0)
            {
                hasChanged = true;
                paramArcRight.Value = 0;
                _projector.ArcRight = ProjectorParameters.Parameters[ProjectorCommand.ArcRight].Default;
            }

            if (paramKeystoneRotation.Value != paramKeystoneRotation.ParameterInfo.Default)
            {
                hasChanged = true;
                paramKeystoneRotation.Value = paramKeystoneRotation.ParameterInfo.Default;
                _projector.KeystoneRotation = paramKeystoneRotation.ParameterInfo.Default;
            }
            if (paramPinBarrelKeystoneH.Value != paramPinBarrelKeystoneH.ParameterInfo.Default)
            {
                hasChanged = true;
                paramPinBarrelKeystoneH.Value = paramPinBarrelKeystoneH.ParameterInfo.Default;
                _projector.PinBarrelKeystoneH = paramPinBarrelKeystoneH.ParameterInfo.Default;
            }
            if (paramPinBarrelKeystoneV.Value != paramPinBarrelKeystoneV.ParameterInfo.Default)
            {
                hasChanged = true;
                paramPinBarrelKeystoneV.Value = paramPinBarrelKeystoneV.ParameterInfo.Default;
                _projector.PinBarrelKeystoneV = paramPinBarrelKeystoneV.ParameterInfo.Default;
            }
            if (paramPinBarrelRotation.Value != paramPinBarrelRotation.ParameterInfo.Default)
            {
                hasChanged = true;
                paramPinBarrelRotation.Value = paramPinBarrelRotation.ParameterInfo.Default;
                _projector.PinBarrelRotation = paramPinBarrelRotation.ParameterInfo.Default;
            }
        
            // Lens throw is checked against 0, not the table default. The reset value comes from
            // ResetWarpLensThrow for the current lens type. The projector takes it in tenths as an
            // integer, so 1.5 is sent as 15.
            if(nudPinBarrelLensThrow.Value != 0)
            {
                hasChanged = true;
                decimal lensThrowValue = ResetWarpLensThrow(_projector.LensType);
                _projector.PinBarrelLensThrow = Convert.ToInt32(lensThrowValue * 10);
                nudPinBarrelLensThrow.Value = lensThrowValue;
            }

            if (nudKeystoneLensThrow.Value != 0)
            {
                hasChanged = true;
                decimal lensThrowValue = ResetWarpLensThrow(_projector.LensType);
                _projector.KeystoneLensThrow = Convert.ToInt32(lensThrowValue * 10);
                nudKeystoneLensThrow.Value = lensThrowValue;
            }
            // The flag is lowered before WarpReset goes out, so only the control changes above are
            // bracketed.
            _internalChanging = false;


            if (hasChanged)
                ExecuteCommand(ProjectorCommand.WarpReset);


        }
        #endregion Warp

        #region Edge Blend
        /// <summary>
        /// Sends every edge-blend default to the projector first, then updates the controls, then
        /// issues EdgeBlendReset. Unlike the warp reset, this always runs, even when nothing
        /// differs. The start controls are sent their defaults but are not refreshed here.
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

            // Each width is read back from the projector property just set. A width of 0 is shown
            // as EB_WIDTH_OFF rather than as 0.
            paramEBWidthT.Value = _projector.EdgeBlendTop == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendTop;
            paramEBWidthB.Value = _projector.EdgeBlendBottom == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendBottom;
            paramEBWidthL.Value = _projector.EdgeBlendLeft == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendLeft;
            paramEBWidthR.Value = _projector.EdgeBlendRight == 0 ? EB_WIDTH_OFF : _projector.EdgeBlendRight;
            paramEBBLUT.Value= paramEBBLUT.ParameterInfo.Default;
            paramEBBLUB.Value= paramEBBLUB.ParameterInfo.Default;
            paramEBBLUL.Value= paramEBBLUL.ParameterInfo.Default;
            paramEBBLUR.Value= paramEBBLUR.ParameterInfo.Default;
            paramEBBLURed.Value= paramEBBLURed.ParameterInfo.Default;
            paramEBBLUGreen.Value= paramEBBLUGreen.ParameterInfo.Default;
            paramEBBLUBlue.Value= paramEBBLUBlue.ParameterInfo.Default;
            // Status and align pattern are also taken from the projector properties, not directly
            // from the defaults.
            paramEBStatus.Value = _projector.EdgeBlendStatus;
            paramEBAlignPattern.Value = _projector.EdgeBlendAlignPattern;

            ExecuteCommand(ProjectorCommand.EdgeBlendReset);
        }
        #endregion Edge Blend

        #region Blanking
        /// <summary>
        /// Sends the four blanking defaults to the projector, updates the controls, then issues
        /// BlankingReset. Unlike the warp reset, this runs every time, even when the values already
        /// match.
        /// </summary>
        internal void ResetBlankingSettings()
        {
            _projector.BlankingTop = paramBlankingT.ParameterInfo.Default;
            _projector.BlankingBottom = paramBlankingB.ParameterInfo.Default;
            _projector.BlankingLeft = paramBlankingL.ParameterInfo.Default;
            _projector.BlankingRight = paramBlankingR.ParameterInfo.Default;

            paramBlankingT.Value = paramBlankingT.ParameterInfo.Default;
            paramBlankingB.Value = paramBlankingB.ParameterInfo.Default;
            paramBlankingL.Value = paramBlankingL.ParameterInfo.Default;
            paramBlankingR.Value = paramBlankingR.ParameterInfo.Default;

            ExecuteCommand(ProjectorCommand.BlankingReset);
        }
        #endregion Blanking

        #region Methods
        /// <summary>
        /// Does nothing without a projector. The setup read is started asynchronously, and its
        /// results go to Projector_ReadCategoryAsyncCallback. Only when BeginReadCategorySettings
        /// returns true are the setup parameters displayed and the pane state refreshed. That
        /// happens right after the read starts, not from the callback.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            if (_projector == null) return;
            AsyncStateData asyncState = new AsyncStateData(CommandCategory.Setup, _selectedView, null);
            if (_projector.BeginReadCategorySettings(CommandCategory.Setup, new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncState))
            {
                DisplayTaskPaneParameters(CommandCategory.Setup);
                UpdateTaskPaneUI(CommandCategory.Setup);
            }
        }

        /// <summary>
        /// Enabling only makes the two BLU containers usable and does not expand them. Disabling
        /// collapses them first, then disables them.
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
        #endregion Methods

        #region Helper Methods
        /// <summary>
        /// Sends a command without waiting. Any exception is shown in a message box, and the cursor
        /// is restored in every case.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                // BeginSendCommand does not wait for the command, so the wait cursor covers only
                // the call that starts the send.
                Cursor.Current = Cursors.WaitCursor;
                _projector.BeginSendCommand(command);
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The blocking variant with a time-out. Exceptions are shown in a message box, and the wait
        /// cursor covers the full send.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _projector.SendCommandTimeOut(command, timeOut);
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Repeats a command for as long as the left mouse button is held, as for press-and-hold
        /// adjustments. If the button is already up, nothing is sent. Each pass sends
        /// synchronously, pumps pending messages so the UI keeps updating, then sleeps 100 ms,
        /// which allows about ten sends a second at most. Exceptions are not caught here, but mouse
        /// capture is always released.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Capturing the mouse keeps this control receiving mouse input while the pointer moves
            // off it during the hold.
            this.Capture = true;
            try
            {
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    _projector.SendCommand(command);
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
            }
            finally
            {
                this.Capture = false;
            }
        }

        /// <summary>
        /// Runs a callback on the control's UI thread, for example from an async completion. Invoke
        /// blocks the caller until the delegate has run. If the handle does not exist yet, or the
        /// control is disposed or being disposed, the call is dropped without error.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (this.IsHandleCreated && !this.IsDisposed && !this.Disposing)
                this.Invoke(callBack, args);
        }
        #endregion
    }
}
