/*
 * Keeps the projector task panes in step with the selected projector and sends commands to it. The
 * Update...TaskPaneUI methods read the current control values or _selectedProjector properties and
 * set each dependent control's Enabled or IsExpanded state. The Reset... methods write each
 * parameter's ParameterInfo.Default to both _selectedProjector and the matching control, then send
 * a single reset command through ExecuteCommand. That call shows a wait cursor and turns any send
 * exception into a message box. ExecuteMouseCommand repeats a command while the left button is
 * held, and ThreadSafeCallback runs a delegate on the control's UI thread.
 */
using System;

namespace DRATEREX.Projector.Model.MVision27000WU;

public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
{
    /// <summary>
    /// Classifies the four blend widths by which sides differ from EB_WIDTH_OFF, testing in order.
    /// All four off gives Off, and all four on gives FourSide. OneBank covers exactly one side on,
    /// or only the opposite pair top and bottom, or only left and right. Every other mix falls to
    /// SixBank. For example, top and left on with bottom and right off matches no earlier test and
    /// returns SixBank, and so does any case with three sides on.
    /// </summary>
    public DRATEREX.Tools.EdgeBlendMode GetEdgeBlendMode()
    {
        return paramEBWidthT.Value == EB_WIDTH_OFF &&
               paramEBWidthB.Value == EB_WIDTH_OFF &&
               paramEBWidthL.Value == EB_WIDTH_OFF &&
               paramEBWidthR.Value == EB_WIDTH_OFF
            ? DRATEREX.Tools.EdgeBlendMode.Off
            :

            paramEBWidthT.Value != EB_WIDTH_OFF &&
            paramEBWidthB.Value != EB_WIDTH_OFF &&
            paramEBWidthL.Value != EB_WIDTH_OFF &&
            paramEBWidthR.Value != EB_WIDTH_OFF
                ? DRATEREX.Tools.EdgeBlendMode.FourSide
                :

                paramEBWidthT.Value != EB_WIDTH_OFF &&
                paramEBWidthB.Value == EB_WIDTH_OFF &&
                paramEBWidthL.Value == EB_WIDTH_OFF &&
                paramEBWidthR.Value == EB_WIDTH_OFF
                    ? DRATEREX.Tools.EdgeBlendMode.OneBank
                    :

                    paramEBWidthT.Value == EB_WIDTH_OFF &&
                    paramEBWidthB.Value != EB_WIDTH_OFF &&
                    paramEBWidthL.Value == EB_WIDTH_OFF &&
                    paramEBWidthR.Value == EB_WIDTH_OFF
                        ? DRATEREX.Tools.EdgeBlendMode.OneBank
                        :

                        paramEBWidthT.Value == EB_WIDTH_OFF &&
                        paramEBWidthB.Value == EB_WIDTH_OFF &&
                        paramEBWidthL.Value != EB_WIDTH_OFF &&
                        paramEBWidthR.Value == EB_WIDTH_OFF
                            ? DRATEREX.Tools.EdgeBlendMode.OneBank
                            :

                            paramEBWidthT.Value == EB_WIDTH_OFF &&
                            paramEBWidthB.Value == EB_WIDTH_OFF &&
                            paramEBWidthL.Value == EB_WIDTH_OFF &&
                            paramEBWidthR.Value != EB_WIDTH_OFF
                                ? DRATEREX.Tools.EdgeBlendMode.OneBank
                                :

                                paramEBWidthT.Value != EB_WIDTH_OFF &&
                                paramEBWidthB.Value != EB_WIDTH_OFF &&
                                paramEBWidthL.Value == EB_WIDTH_OFF &&
                                paramEBWidthR.Value == EB_WIDTH_OFF
                                    ? DRATEREX.Tools.EdgeBlendMode.OneBank
                                    :

                                    paramEBWidthT.Value == EB_WIDTH_OFF &&
                                    paramEBWidthB.Value == EB_WIDTH_OFF &&
                                    paramEBWidthL.Value != EB_WIDTH_OFF &&
                                    paramEBWidthR.Value != EB_WIDTH_OFF
                                        ? DRATEREX.Tools.EdgeBlendMode.OneBank
                        : DRATEREX.Tools.EdgeBlendMode.SixBank;
    }

    internal void ExecuteCommand(DRATEREX.Tools.ProjectorCommand command)
    {
        // Any exception from the send is shown in a message box. The finally block still restores
        // the cursor.
        try
        {
            // The wait cursor is set before the send, and the finally block resets it whether the
            // send succeeds or throws.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            _selectedProjector.BeginSendCommand(command);
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(this, ex.Message);
        }
        finally
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
    }

    /// <summary>
    /// Works like the one-argument overload but sends through SendCommandTimeOut, passing timeOut
    /// unchanged.
    /// </summary>
    internal void ExecuteCommand(DRATEREX.Tools.ProjectorCommand command, int timeOut)
    {
        try
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Sends with the given timeout. A failure is shown in a message box.
            _selectedProjector.SendCommandTimeOut(command, timeOut);
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(this, ex.Message);
        }
        finally
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
    }

    internal void ExecuteMouseCommand(DRATEREX.Tools.ProjectorCommand command)
    {
        // Capturing the mouse keeps mouse input on this control while the button is held, even if
        // the pointer leaves it.
        Capture = true;
        try
        {
            // The loop polls the global left-button state, not an event. If the button is already
            // up on entry, no command is sent.
            while ((System.Windows.Forms.Control.MouseButtons & System.Windows.Forms.MouseButtons.Left) != 0)
            {
                // One send roughly every 100 ms, so a one-second hold sends about ten commands.
                // Exceptions from SendCommand are not caught here; the finally below still releases
                // Capture.
                _selectedProjector.SendCommand(command);
                // DoEvents lets the form process pending messages between sends, so the UI stays
                // responsive during the blocking loop.
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
        }
        finally
        {
            Capture = false;
        }
    }


    #region "TasksViewUpdate"
    /// <summary>
    /// Decides which color controls are usable from the 3D format first, then from the color mode.
    /// Any 3D format other than Off and FrameSequential disables all six color controls, including
    /// the mode selector.
    /// </summary>
    internal void UpdateColorTaskPaneUI()
    {
        var format3D = (DRATEREX.Tools.Format3D)param3DFormat.Value;
        if (format3D != DRATEREX.Tools.Format3D.Off &&
            format3D != DRATEREX.Tools.Format3D.FrameSequential) // No support for temperature in 3D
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
            // Only the mode selector is re-enabled here. The other controls are set by the
            // matching case, and a mode value that matches no case leaves them as they were.
            paramColorMode.Enabled = true;

            switch (paramColorMode.Value)
            {
                case (int)DRATEREX.Tools.ColorMode.ColorMax:
                    paramColorTemp.Enabled = false;
                    linkColorColorMax.Enabled = true;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = false;
                    paramAutoTestPattern.Enabled = false;
                    break;
                case (int)DRATEREX.Tools.ColorMode.ColorTemperature:
                    paramColorTemp.Enabled = true;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = false;
                    paramAutoTestPattern.Enabled = false;
                    break;
                case (int)DRATEREX.Tools.ColorMode.GainsAndLifts:
                    paramColorTemp.Enabled = false;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = false;
                    linkColorLiftsAndGains.Enabled = true;
                    paramAutoTestPattern.Enabled = false;
                    break;
                case (int)DRATEREX.Tools.ColorMode.ManualColorMatching:
                    paramColorTemp.Enabled = false;
                    linkColorColorMax.Enabled = false;
                    linkColorManualColorMatching.Enabled = true;
                    linkColorLiftsAndGains.Enabled = false;
                    // The auto test pattern is usable only in ManualColorMatching mode.
                    paramAutoTestPattern.Enabled = true;
                    break;
            }
        }
    }

    /// <summary>
    /// MCGD is enabled for all four listed presets. TCGD1 is enabled only for User1 and TCGD2 only
    /// for User2. Any other value changes nothing.
    /// </summary>
    internal void UpdateColorMaxTaskPaneUI()
    {
        switch ((DRATEREX.Tools.ColorMax)paramColorMax.Value)
        {
            case DRATEREX.Tools.ColorMax.HDTV:
            case DRATEREX.Tools.ColorMax.Peak:
                linkColorMaxMCGD.Enabled = true;
                linkColorMaxTCGD1.Enabled = false;
                linkColorMaxTCGD2.Enabled = false;
                break;
            case DRATEREX.Tools.ColorMax.User1:
                linkColorMaxMCGD.Enabled = true;
                linkColorMaxTCGD1.Enabled = true;
                linkColorMaxTCGD2.Enabled = false;
                break;
            case DRATEREX.Tools.ColorMax.User2:
                linkColorMaxMCGD.Enabled = true;
                linkColorMaxTCGD1.Enabled = false;
                linkColorMaxTCGD2.Enabled = true;
                break;
        }
    }

    internal void UpdateSettings3DTaskPaneUI()
    {
        // All five 3D timing and sync controls share one state: enabled for any format except Off.
        if (param3DFormat.Value == (int)DRATEREX.Tools.Format3D.Off) // 3d off
        {
            param3DDarktime.Enabled = false;
            param3DEyeSwap.Enabled = false;
            param3DSyncDelay.Enabled = false;
            paramSyncRef3D.Enabled = false;
            param3DDLPLink.Enabled = false;
        }
        else
        {
            param3DDarktime.Enabled = true;
            param3DEyeSwap.Enabled = true;
            param3DSyncDelay.Enabled = true;
            paramSyncRef3D.Enabled = true;
            param3DDLPLink.Enabled = true;
        }
    }

    /// <summary>
    /// The four blanking fields are enabled unconditionally; no projector state is consulted.
    /// </summary>
    internal void UpdateBlankingTaskPaneUI()
    {
        paramBlankingT.Enabled = true;
        paramBlankingB.Enabled = true;
        paramBlankingL.Enabled = true;
        paramBlankingR.Enabled = true;
    }

    /// <summary>
    /// Takes the warp mode from the projector, not from the combo box, and shows the matching
    /// settings container.
    /// </summary>
    internal void UpdateWarpTaskPaneUI()
    {
        // _internalChanging stays true while the combo value and the containers are changed, and
        // is cleared only after the switch.
        _internalChanging = true;
        var warpMode = _selectedProjector.ActiveWarp;
        cboWarpMode.Value = (int)warpMode;

        switch (warpMode)
        {
            case DRATEREX.Tools.WarpMode.Keystone:
                // The first call closes every container, then enables and expands Keystone. The
                // second enables Rotation without collapsing it or touching the others, so both
                // are usable but only Keystone is open.
                EnableWarpSettings(expandableContainerKeystone);
                EnableWarpSettings(expandableContainerRotation, false, false);
                break;
            case DRATEREX.Tools.WarpMode.Rotation:
                EnableWarpSettings(expandableContainerRotation);
                break;
            case DRATEREX.Tools.WarpMode.Cornerstone:
                EnableWarpSettings(expandableContainerCornerstone);
                break;
            case DRATEREX.Tools.WarpMode.Pincushion:
                EnableWarpSettings(expandableContainerPincushion);
                // Pincushion is opened alone. Keystone and Rotation are then enabled but left
                // collapsed, because both flags are false.
                EnableWarpSettings(expandableContainerKeystone, false, false);
                EnableWarpSettings(expandableContainerRotation, false, false);
                break;
            case DRATEREX.Tools.WarpMode.Arc:
                EnableWarpSettings(expandableContainerArc);
                break;
            default:
                // An unlisted mode, such as Off, passes null, which leaves every warp container
                // disabled and collapsed.
                EnableWarpSettings(null);
                break;
        }
        _internalChanging = false;
    }

    internal void UpdateEdgeBlendTaskPaneUI()
    {
        // paramEBStatus.Value is a bool here, so the on/off switch drives the enabled state of
        // every edge-blend control below.
        var isEBEnabled = paramEBStatus.Value;
        paramEBAlignPattern.Enabled = isEBEnabled;
        // Containers are collapsed before they are disabled, so no disabled section is left open.
        if (!isEBEnabled)
        {
            expandableContainerEBWidth.IsExpanded = false;
            expandableContainerEBBLU.IsExpanded = false;
            expandableContainerEBBLURGB.IsExpanded = false;
            expandableContainerEBStart.IsExpanded = false;
            expandableContainerEBGamma.IsExpanded = false;
        }

        expandableContainerEBWidth.Enabled = isEBEnabled;
        expandableContainerEBBLU.Enabled = isEBEnabled;
        expandableContainerEBBLURGB.Enabled = isEBEnabled;
        expandableContainerEBStart.Enabled = isEBEnabled;
        expandableContainerEBGamma.Enabled = isEBEnabled;

        // This repeats the enable state already set for the BLU and BLU RGB containers, and also
        // collapses them when blending is off.
        EnableEdgeBlendBLUMode(isEBEnabled);

        paramEBBLUT.Enabled = isEBEnabled;
        paramEBBLUB.Enabled = isEBEnabled;
        paramEBBLUL.Enabled = isEBEnabled;
        paramEBBLUR.Enabled = isEBEnabled;

        // Captions mark a side as "(Off)" whenever its width equals EB_WIDTH_OFF, whether or not
        // blending itself is enabled.
        var topOff = paramEBWidthT.Value == EB_WIDTH_OFF;
        var bottomOff = paramEBWidthB.Value == EB_WIDTH_OFF;
        var leftOff = paramEBWidthL.Value == EB_WIDTH_OFF;
        var rightOff = paramEBWidthR.Value == EB_WIDTH_OFF;

        if (topOff)
            paramEBWidthT.Caption = "Top blend (Off)";
        else
            paramEBWidthT.Caption = "Top blend";

        if (bottomOff)
            paramEBWidthB.Caption = "Bottom blend (Off)";
        else
            paramEBWidthB.Caption = "Bottom blend";

        if (leftOff)
            paramEBWidthL.Caption = "Left blend (Off)";
        else
            paramEBWidthL.Caption = "Left blend";

        if (rightOff)
            paramEBWidthR.Caption = "Right blend (Off)";
        else
            paramEBWidthR.Caption = "Right blend";
    }

    /// <summary>
    /// Every VGA setup link and the VGA setup pane are disabled unconditionally on each call.
    /// </summary>
    internal void UpdateSystemConfigTaskPaneUI()
    {
        linkVGASetup.Enabled = false;
        linkInputVGASetup.Enabled = false;
        linkImageVGASetup.Enabled = false;
        linkSetupVGA.Enabled = false;
        taskPaneVGASetup.Enabled = false;
    }

    internal void UpdateErrorInformationTaskPaneUI()
    {
        // The error code is read only when the projector reports an error, so in any other status
        // the pane is not refreshed.
        if (_selectedProjector.ErrorStatus == DRATEREX.Tools.ErrorStatus.Error)
        {
            // The state object carries the Information category, the current view and the error
            // pane to Projector_ReadParameterAsyncCallback, which handles the value once the
            // asynchronous read completes.
            var args = new AsyncStateData(DRATEREX.Tools.CommandCategory.Information,
            _selectedView, taskPaneErrorInformation);

            _selectedProjector.BeginReadParameter(DRATEREX.Tools.ProjectorCommand.ErrorCode,
                Projector_ReadParameterAsyncCallback, args);
        }
    }
    internal void UpdatePIPTaskPaneUI()
    {
        if (_selectedProjector.Format3D != DRATEREX.Tools.Format3D.Off || _selectedProjector.EdgeBlendStatus)
        {
            // Do not support PIP with 3D or edgeblend	enabled
            paramPIPMode.Enabled = false;
        }
        else
        {
            paramPIPMode.Enabled = true;
        }
        // The PIP sub-controls follow the checked value of paramPIPMode, not its Enabled state.
        paramPIPInput.Enabled = paramPIPMode.Value;
        paramPIPPosition.Enabled = paramPIPMode.Value;
        buttonPIPSwap.Enabled = paramPIPMode.Value;
    }

    internal void UpdateNetworkPanelUI()
    {
        paramLanMac.ReadOnly = true;
    }

    internal void UpdateSchedulePowerDayTime()
    {
        // The day and time fields are editable only while SchedulePower is false; when it is true,
        // all eight are disabled.
        var enabled = !_selectedProjector.SchedulePower;
        paramSchedule1OnDay.Enabled = enabled;
        paramSchedule1OnTime.Enabled = enabled;
        paramSchedule1OffDay.Enabled = enabled;
        paramSchedule1OffTime.Enabled = enabled;
        paramSchedule2OnDay.Enabled = enabled;
        paramSchedule2OnTime.Enabled = enabled;
        paramSchedule2OffDay.Enabled = enabled;
        paramSchedule2OffTime.Enabled = enabled;
    }

    /// <summary>
    /// With forceClose true, the default, every warp container is disabled and collapsed first, so
    /// only the given one ends up usable. With forceClose false, the others keep their state.
    /// forceExpand false enables the given container without opening it. A null container with
    /// forceClose true leaves everything closed.
    /// </summary>
    internal void EnableWarpSettings(DRATEREX.Controls.ExpandableContainer container, bool forceExpand = true, bool forceClose = true)
    {
        if (forceClose)
        {
            // Collapse and disable all containers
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

        if (container != null)
        {
            // Enable and expand container
            container.Enabled = true;
            if (forceExpand)
                container.IsExpanded = true;
        }
    }

    /// <summary>
    /// Each warp parameter is reset only if it differs from its default. The control and the
    /// matching _selectedProjector property are both updated, and WarpReset is sent once at the end
    /// if anything changed. For example, if only the horizontal keystone differs, only HorzKeystone
    /// is written and one WarpReset follows. If nothing differs, no command is sent.
    /// </summary>
    internal void ResetWarpSettings(bool hardReset = false)
    {
        bool executeCommand = false;
        _internalChanging = true;

        // The non-short-circuit & still evaluates both sides, but the warp mode is reset only when
        // hardReset is true and the combo is not already at its default. The projector's
        // ActiveWarp is then set to WarpMode.Off, not to the parameter default.
        if (!(cboWarpMode.Value == ProjectorParameters.Parameters[DRATEREX.Tools.ProjectorCommand.ActiveWarp].Default) & hardReset)
        {
            executeCommand = true;
            cboWarpMode.Value = ProjectorParameters.Parameters[DRATEREX.Tools.ProjectorCommand.ActiveWarp].Default;
            _selectedProjector.ActiveWarp = DRATEREX.Tools.WarpMode.Off;
        }

        if (paramRotation.Value != paramRotation.ParameterInfo.Default)
        {
            executeCommand = true;
            paramRotation.Value = paramRotation.ParameterInfo.Default;
            _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
        }

        if (paramHorzPinBarrel.Value != paramHorzPinBarrel.ParameterInfo.Default ||
            paramVertPinBarrel.Value != paramVertPinBarrel.ParameterInfo.Default)
        {
            executeCommand = true;
            paramHorzPinBarrel.Value = paramHorzPinBarrel.ParameterInfo.Default;
            paramVertPinBarrel.Value = paramVertPinBarrel.ParameterInfo.Default;
            _selectedProjector.HorzPinBarrel = paramHorzPinBarrel.ParameterInfo.Default;
            _selectedProjector.VertPinBarrel = paramVertPinBarrel.ParameterInfo.Default;
        }

        if (paramHKeystone.Value != paramHKeystone.ParameterInfo.Default)
        {
            executeCommand = true;
            paramHKeystone.Value = paramHKeystone.ParameterInfo.Default;
            _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
        }

        if (paramVKeystone.Value != paramVKeystone.ParameterInfo.Default)
        {
            executeCommand = true;
            paramVKeystone.Value = paramVKeystone.ParameterInfo.Default;
            _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
        }

        if (param4CornerULX.Value != 0)
        {
            executeCommand = true;
            param4CornerULX.Value = 0;
            // Each corner point is rebuilt from the current values of both its controls. When X
            // and Y are both nonzero, the point is assigned twice: first (0, oldY), then (0, 0).
            _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
        }

        if (param4CornerULY.Value != 0)
        {
            executeCommand = true;
            param4CornerULY.Value = 0;
            _selectedProjector.Corner4UL = new System.Drawing.Point(param4CornerULX.Value, param4CornerULY.Value);
        }

        if (param4CornerURX.Value != 0)
        {
            executeCommand = true;
            param4CornerURX.Value = 0;
            _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
        }

        if (param4CornerURY.Value != 0)
        {
            executeCommand = true;
            param4CornerURY.Value = 0;
            _selectedProjector.Corner4UR = new System.Drawing.Point(param4CornerURX.Value, param4CornerURY.Value);
        }

        if (param4CornerLRX.Value != 0)
        {
            executeCommand = true;
            param4CornerLRX.Value = 0;
            _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
        }

        if (param4CornerLRY.Value != 0)
        {
            executeCommand = true;
            param4CornerLRY.Value = 0;
            _selectedProjector.Corner4LR = new System.Drawing.Point(param4CornerLRX.Value, param4CornerLRY.Value);
        }

        if (param4CornerLLX.Value != 0)
        {
            executeCommand = true;
            param4CornerLLX.Value = 0;
            _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
        }

        if (param4CornerLLY.Value != 0)
        {
            executeCommand = true;
            param4CornerLLY.Value = 0;
            _selectedProjector.Corner4LL = new System.Drawing.Point(param4CornerLLX.Value, param4CornerLLY.Value);
        }

        if (paramArcTop.Value != 0)
        {
            executeCommand = true;
            paramArcTop.Value = 0;
            // The arc control is set to 0, while the projector property is set to the ArcTop
            // parameter default. The same pattern repeats for the other three arc sides.
            _selectedProjector.ArcTop = ProjectorParameters.Parameters[DRATEREX.Tools.ProjectorCommand.ArcTop].Default;
        }

        if (paramArcBottom.Value != 0)
        {
            executeCommand = true;
            paramArcBottom.Value = 0;
            _selectedProjector.ArcBottom = ProjectorParameters.Parameters[DRATEREX.Tools.ProjectorCommand.ArcBottom].Default;
        }

        if (paramArcLeft.Value != 0)
        {
            executeCommand = true;
            paramArcLeft.Value = 0;
            _selectedProjector.ArcLeft = ProjectorParameters.Parameters[DRATEREX.Tools.ProjectorCommand.ArcLeft].Default;
        }

        if (paramArcRight.Value != 0)
        {
            executeCommand = true;
            paramArcRight.Value = 0;
            _selectedProjector.ArcRight = ProjectorParameters.Parameters[DRATEREX.Tools.ProjectorCommand.ArcRight].Default;
        }

        // The flag is cleared before the command is sent, so the send and its error handling run
        // with _internalChanging false.
        _internalChanging = false;

        if (executeCommand) // Update 4830 with new parameters
            ExecuteCommand(DRATEREX.Tools.ProjectorCommand.WarpReset);
    }

    /// <summary>
    /// Unlike the warp reset, this writes every edge-blend default without comparing it first and
    /// always sends the EdgeBlendStatus command. The projector properties are all set before any
    /// control value.
    /// </summary>
    internal void ResetEdgeBlendSettings()
    {
        // Convert.ToBoolean turns the numeric default into a bool: zero gives false and any other
        // value gives true.
        _selectedProjector.EdgeBlendStatus = System.Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
        _selectedProjector.EdgeBlendAlignPattern = System.Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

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

        _selectedProjector.EdgeBlendBluAll = paramEBBLUAll.ParameterInfo.Default;

        _selectedProjector.EdgeBlendLeftStart = paramEBStartL.ParameterInfo.Default;
        _selectedProjector.EdgeBlendRightStart = paramEBStartR.ParameterInfo.Default;
        _selectedProjector.EdgeBlendTopStart = paramEBStartT.ParameterInfo.Default;
        _selectedProjector.EdgeBlendBottomStart = paramEBStartB.ParameterInfo.Default;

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

        paramEBStartB.Value = paramEBStartB.ParameterInfo.Default;
        paramEBStartT.Value = paramEBStartT.ParameterInfo.Default;
        paramEBStartL.Value = paramEBStartL.ParameterInfo.Default;
        paramEBStartR.Value = paramEBStartR.ParameterInfo.Default;

        paramEBBLUAll.Value = paramEBBLUAll.ParameterInfo.Default;
        paramEBStatus.Value = System.Convert.ToBoolean(paramEBStatus.ParameterInfo.Default);
        paramEBAlignPattern.Value = System.Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

        ExecuteCommand(DRATEREX.Tools.ProjectorCommand.EdgeBlendStatus);
    }

    /// <summary>
    /// Writes the four blanking defaults to the projector and the controls, then always sends
    /// BlankingReset, even if nothing changed.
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

        ExecuteCommand(DRATEREX.Tools.ProjectorCommand.BlankingReset);
    }
    #endregion

    #region "Update UI"
    /// <summary>
    /// Starts an asynchronous read of the Configuration category. Nothing happens when no projector
    /// is selected.
    /// </summary>
    internal void ReadProjectorConfiguration()
    {
        if (_selectedProjector == null)
        {
            return;
        }

        // The state object has no pane, only the category and current view, and is passed to
        // Projector_ReadCategoryAsyncCallback.
        var args = new AsyncStateData(DRATEREX.Tools.CommandCategory.Configuration,
            _selectedView, null);

        if (_selectedProjector.BeginReadCategorySettings(DRATEREX.Tools.CommandCategory.Configuration, Projector_ReadCategoryAsyncCallback, args))
        {
            // The configuration pane is displayed and updated right away, but only when
            // BeginReadCategorySettings reports that the read was started.
            DisplayTaskPaneParameters(DRATEREX.Tools.CommandCategory.Configuration);
            UpdateTaskPaneUI(DRATEREX.Tools.CommandCategory.Configuration);
        }
    }

    /// <summary>
    /// Enabling does not expand the BLU containers. Disabling collapses them before turning them
    /// off.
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
    #endregion

    #region "Events"
    /// <summary>
    /// Runs the delegate on the control's UI thread through Invoke, which blocks the caller until
    /// the delegate returns. If the handle is not yet created or the control is disposing or
    /// disposed, the call is dropped without running the delegate.
    /// </summary>
    internal void ThreadSafeCallback(System.Delegate callBack, object[] args)
    {
        if (IsHandleCreated && !IsDisposed && !Disposing)
            Invoke(callBack, args);
    }
    #endregion
}
