/*
 * Turns edits made in the task-pane parameter controls into writes on the selected projector, and
 * keeps the panes in step with the chosen projector and category. Parameter_ValueChanged maps the
 * sender's ProjectorCommand to one projector property, assigns the cast value, then calls
 * BeginWriteParameter. The shared _internalChanging flag turns that path off while controls are
 * being filled from the projector. Smaller handlers only redo the layout of one pane.
 * SelectTaskView and Reset change _projector and move the StatusChanged subscription with it,
 * while SelectTaskPane and panelGroupContainer_SelectedPanelChanged keep _selectedcategory and the
 * visible pane's Enabled state matched to IsTaskPaneEnabled.
 */
using DRATEREX.Controls;
using DRATEREX.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Projector.Model.EVision7500
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        /// <summary>
        /// Called when the value of a projector property has changed in the UI.
        /// </summary>
        private void Parameter_ValueChanged(object sender, EventArgs e)
        {
            // The flag is checked before anything else, so while it is raised no cast, setter or
            // write runs for any control.
            if (_internalChanging)
                return; // Return if currently being updated from the projector.

            // With no projector selected, after Reset or after SelectTaskView with a null element,
            // UI edits are dropped and nothing is sent.
            if (_projector != null)
            {
                // Starts true; only the default branch and LanMac set it false, so every other
                // listed case ends in a write.
                bool commandSent = true;
                // If the sender is not a ParameterControl, 'as' yields null, and reading
                // control.Parameter inside the try throws; the catch below then shows that
                // message.
                ParameterControl control = sender as ParameterControl;

                // Any exception from a cast or a property setter is shown by the catch below.
                // In that case BeginWriteParameter is never called for this change, and the UI
                // keeps the value the user entered.
                try
                {
                    // Each case unboxes control.Value to the type its property takes. If the boxed
                    // type does not match, the cast throws before the assignment, so the projector
                    // property is left as it was.
                    switch (control.Parameter)
                    {
                        case ProjectorCommand.Input: _projector.Input = (InputEV)control.Value; break;
                        case ProjectorCommand.TestPattern: _projector.TestPattern = (TestPattern1)control.Value; break;
                        case ProjectorCommand.LensLock: // Need to turn off/on lens controls.
                            _projector.LensLock = (bool)control.Value;
                            // Every lens movement panel and button, and the lens-type control, is
                            // enabled only while the lock is off. They read _projector.LensLock
                            // after the assignment, not the control's value.
                            panelLensFocus.Enabled = !_projector.LensLock;
                            panelLensSaveRecall.Enabled = !_projector.LensLock;
                            panelLensZoom.Enabled = !_projector.LensLock;
                            buttonLensCenter.Enabled = !_projector.LensLock;
                            buttonLensDown.Enabled = !_projector.LensLock;
                            buttonLensUp.Enabled = !_projector.LensLock;
                            buttonLensLeft.Enabled = !_projector.LensLock;
                            buttonLensRight.Enabled = !_projector.LensLock;
                            paramLensType.Enabled = !_projector.LensLock;
                            break;
                        case ProjectorCommand.LensType: _projector.LensType = (LensTypeEV)control.Value; break;
                        case ProjectorCommand.ColorTemp: _projector.ColorTemp = (ColorTemp)control.Value; break;
                        case ProjectorCommand.ColorSpace: _projector.ColorSpace = (ColorSpace)control.Value; break;
                        case ProjectorCommand.ColorMode: _projector.ColorMode = (ColorMode)control.Value; break;
                        case ProjectorCommand.ColorMax: _projector.ColorMax = (ColorMax)control.Value; break;
                        case ProjectorCommand.RedGain: _projector.RedGain = (int)control.Value; break;
                        case ProjectorCommand.GreenGain: _projector.GreenGain = (int)control.Value; break;
                        case ProjectorCommand.BlueGain: _projector.BlueGain = (int)control.Value; break;
                        case ProjectorCommand.RedLift: _projector.RedLift = (int)control.Value; break;
                        case ProjectorCommand.GreenLift: _projector.GreenLift = (int)control.Value; break;
                        case ProjectorCommand.BlueLift: _projector.BlueLift = (int)control.Value; break;
                        case ProjectorCommand.AutoTestPattern: _projector.AutoTestPattern = (bool)control.Value; break;
                        case ProjectorCommand.HSGHueRed: _projector.HSGHueRed = (int)control.Value; break;
                        case ProjectorCommand.HSGHueGreen: _projector.HSGHueGreen = (int)control.Value; break;
                        case ProjectorCommand.HSGHueBlue: _projector.HSGHueBlue = (int)control.Value; break;
                        case ProjectorCommand.HSGHueCyan: _projector.HSGHueCyan = (int)control.Value; break;
                        case ProjectorCommand.HSGHueMagenta: _projector.HSGHueMagenta = (int)control.Value; break;
                        case ProjectorCommand.HSGHueYellow: _projector.HSGHueYellow = (int)control.Value; break;
                        case ProjectorCommand.HSGSaturationRed: _projector.HSGSaturationRed = (int)control.Value; break;
                        case ProjectorCommand.HSGSaturationGreen: _projector.HSGSaturationGreen = (int)control.Value; break;
                        case ProjectorCommand.HSGSaturationBlue: _projector.HSGSaturationBlue = (int)control.Value; break;
                        case ProjectorCommand.HSGSaturationCyan: _projector.HSGSaturationCyan = (int)control.Value; break;
                        case ProjectorCommand.HSGSaturationMagenta: _projector.HSGSaturationMagenta = (int)control.Value; break;
                        case ProjectorCommand.HSGSaturationYellow: _projector.HSGSaturationYellow = (int)control.Value; break;
                        case ProjectorCommand.HSGGainRed: _projector.HSGGainRed = (int)control.Value; break;
                        case ProjectorCommand.HSGGainGreen: _projector.HSGGainGreen = (int)control.Value; break;
                        case ProjectorCommand.HSGGainBlue: _projector.HSGGainBlue = (int)control.Value; break;
                        case ProjectorCommand.HSGGainCyan: _projector.HSGGainCyan = (int)control.Value; break;
                        case ProjectorCommand.HSGGainMagenta: _projector.HSGGainMagenta = (int)control.Value; break;
                        case ProjectorCommand.HSGGainYellow: _projector.HSGGainYellow = (int)control.Value; break;
                        case ProjectorCommand.HSGWhiteBalanceRed: _projector.HSGWhiteBalanceRed = (int)control.Value; break;
                        case ProjectorCommand.HSGWhiteBalanceGreen: _projector.HSGWhiteBalanceGreen = (int)control.Value; break;
                        case ProjectorCommand.HSGWhiteBalanceBlue: _projector.HSGWhiteBalanceBlue = (int)control.Value; break;
                        case ProjectorCommand.Brightness: _projector.Brightness = (int)control.Value; break;
                        case ProjectorCommand.Contrast: _projector.Contrast = (int)control.Value; break;
                        case ProjectorCommand.Gamma: _projector.Gamma = (Gamma)control.Value; break;
                        case ProjectorCommand.Hue: _projector.Hue = (int)control.Value; break;
                        case ProjectorCommand.Saturation: _projector.Saturation = (int)control.Value; break;
                        case ProjectorCommand.Freeze: _projector.Freeze = (bool)control.Value; break;
                        case ProjectorCommand.PictureMode: _projector.PictureMode = (PicMode)control.Value; break;
                        case ProjectorCommand.DynamicBlack: _projector.DynamicBlack = (bool)control.Value; break;
                        case ProjectorCommand.LaserMode: _projector.LaserMode = (LaserMode)control.Value; break;
                        case ProjectorCommand.LaserPower: _projector.LaserPower = (int)control.Value; break;
                        case ProjectorCommand.AspectRatio: _projector.AspectRatio = (AspectRatio)control.Value; break;
                        case ProjectorCommand.Overscan: _projector.OverScan = (Overscan)control.Value; break;
                        case ProjectorCommand.DigitalZoom: _projector.DigitalZoom = (int)control.Value; break;
                        case ProjectorCommand.DigitalPan: _projector.DigitalZoomPan = (int)control.Value; break;
                        case ProjectorCommand.DigitalScan: _projector.DigitalZoomScan = (int)control.Value; break;
                        case ProjectorCommand.Sharpness: _projector.Sharpness = (int)control.Value; break;
                        case ProjectorCommand.TemporalNoiseReduction: _projector.TemporalNoiseReduction = (NoiseReduction)control.Value; break;
                        case ProjectorCommand.BlockNoiseReduction: _projector.BlockNoiseReduction = (NoiseReduction)control.Value; break;
                        case ProjectorCommand.MosquitoNoiseReduction: _projector.MosquitoNoiseReduction = (NoiseReduction)control.Value; break;
                        case ProjectorCommand.HorizontalNoiseReduction: _projector.HorizontalNoiseReduction = (NoiseReduction)control.Value; break;
                        case ProjectorCommand.VerticalNoiseReduction: _projector.VerticalNoiseReduction = (NoiseReduction)control.Value; break;
                        case ProjectorCommand.VGATracking: _projector.VGATracking = (int)control.Value; break;
                        case ProjectorCommand.VGASyncLevel: _projector.VGASyncLevel = (int)control.Value; break;
                        case ProjectorCommand.VGAPhase: _projector.VGAPhase = (int)control.Value; break;
                        case ProjectorCommand.VPosition: _projector.VertPosition = (int)control.Value; break;
                        case ProjectorCommand.HPosition: _projector.HorzPosition = (int)control.Value; break;
                        case ProjectorCommand.WarpCustomMode: _projector.WarpCustomModeEx = (WarpCustomMode2)control.Value; break;
                        case ProjectorCommand.ActiveWarp: _projector.ActiveWarp = (WarpMode)control.Value; break;
                        case ProjectorCommand.HKeyStone: _projector.HorzKeystone = (int)control.Value; break;
                        case ProjectorCommand.VKeyStone: _projector.VertKeystone = (int)control.Value; break;
                        case ProjectorCommand.Rotation: _projector.Rotation = (int)control.Value; break;
                        case ProjectorCommand.HorzPinBarrel: _projector.HorzPinBarrel = (int)control.Value; break;
                        case ProjectorCommand.VertPinBarrel: _projector.VertPinBarrel = (int)control.Value; break;
                        case ProjectorCommand.Corner4ULY:
                        case ProjectorCommand.Corner4ULX:
                            // Each corner's X and Y are separate controls. A change to either one
                            // rebuilds the whole Point from the current values of both named
                            // controls, not from control.Value. For example, setting ULY to 12
                            // while ULX shows 5 assigns Point(5, 12).
                            _projector.Corner4UL = new Point(param4CornerULX.Value, param4CornerULY.Value);
                            break;
                        case ProjectorCommand.Corner4URY:
                        case ProjectorCommand.Corner4URX:
                            _projector.Corner4UR = new Point(param4CornerURX.Value, param4CornerURY.Value);
                            break;
                        case ProjectorCommand.Corner4LLY:
                        case ProjectorCommand.Corner4LLX:
                            _projector.Corner4LL = new Point(param4CornerLLX.Value, param4CornerLLY.Value);
                            break;
                        case ProjectorCommand.Corner4LRY:
                        case ProjectorCommand.Corner4LRX:
                            _projector.Corner4LR = new Point(param4CornerLRX.Value, param4CornerLRY.Value);
                            break;
                        case ProjectorCommand.ArcTop: _projector.ArcTop = (int)control.Value; break;
                        case ProjectorCommand.ArcBottom: _projector.ArcBottom = (int)control.Value; break;
                        case ProjectorCommand.ArcLeft: _projector.ArcLeft = (int)control.Value; break;
                        case ProjectorCommand.ArcRight: _projector.ArcRight = (int)control.Value; break;
                        case ProjectorCommand.Format3D: _projector.Format3D = (Format3D)control.Value; break;
                        case ProjectorCommand.DarkTime3D: _projector.DarkTime3D = (DarkTime3D)control.Value; break;
                        case ProjectorCommand.Dominance3D: _projector.Dominance3D = (Dominance3D)control.Value;break;
                        case ProjectorCommand.SynchOffset3D: _projector.SynchOffset3D = (int)control.Value; break;
                        case ProjectorCommand.SyncRef3D: _projector.SyncRef3D = (SyncRef3D)control.Value; break;
                        case ProjectorCommand.DLPlink3D: _projector.DLPlink3D = (bool)control.Value; break;
                        case ProjectorCommand.EdgeBlendStatus: _projector.EdgeBlendStatus = (bool)control.Value; break;
                        case ProjectorCommand.EdgeBlendAlignPattern: _projector.EdgeBlendAlignPattern = (bool)control.Value; break;
                        // A width equal to EB_WIDTH_OFF is sent as 0, and any other width is
                        // passed through unchanged. The same mapping applies to the top, bottom,
                        // left and right edges.
                        case ProjectorCommand.EdgeBlendTop: _projector.EdgeBlendTop = ((int)control.Value == EB_WIDTH_OFF) ?  0 : (int)control.Value; break;
                        case ProjectorCommand.EdgeBlendBottom: _projector.EdgeBlendBottom = ((int)control.Value == EB_WIDTH_OFF) ? 0 : (int)control.Value; break;
                        case ProjectorCommand.EdgeBlendLeft: _projector.EdgeBlendLeft = ((int)control.Value == EB_WIDTH_OFF) ? 0 : (int)control.Value; break;
                        case ProjectorCommand.EdgeBlendRight: _projector.EdgeBlendRight = ((int)control.Value == EB_WIDTH_OFF) ? 0 : (int)control.Value; break;
                        case ProjectorCommand.EdgeBlendBLUTop: _projector.EdgeBlendBluTop = (int)control.Value; break;
                        case ProjectorCommand.EdgeBlendBLUBottom: _projector.EdgeBlendBluBottom = (int)control.Value; break;
                        case ProjectorCommand.EdgeBlendBLULeft: _projector.EdgeBlendBluLeft = (int)control.Value; break;
                        case ProjectorCommand.EdgeBlendBLURight: _projector.EdgeBlendBluRight = (int)control.Value; break;
                        case ProjectorCommand.EdgeBlendBluRed: _projector.EdgeBlendBluRed = (int)control.Value; break;
                        case ProjectorCommand.EdgeBlendBluGreen: _projector.EdgeBlendBluGreen = (int)control.Value; break;
                        case ProjectorCommand.EdgeBlendBluBlue: _projector.EdgeBlendBluBlue = (int)control.Value; break;
                        case ProjectorCommand.BlankingTop: _projector.BlankingTop = (int)control.Value; break;
                        case ProjectorCommand.BlankingBottom: _projector.BlankingBottom = (int)control.Value; break;
                        case ProjectorCommand.BlankingLeft: _projector.BlankingLeft = (int)control.Value; break;
                        case ProjectorCommand.BlankingRight: _projector.BlankingRight = (int)control.Value; break;
                        case ProjectorCommand.Orientation: _projector.Orientation = (Orientation)control.Value; break;
                        case ProjectorCommand.StartupLogo: _projector.StartupLogo = (bool)control.Value; break;
                        case ProjectorCommand.BlankScreen: _projector.BlankScreen = (BlankScreen1)control.Value; break;
                        case ProjectorCommand.Trigger1: _projector.Trigger1 = (Trigger)control.Value; break;
                        case ProjectorCommand.Trigger2: _projector.Trigger2 = (Trigger)control.Value; break;
                        case ProjectorCommand.AutoSource: _projector.AutoSource = (bool)control.Value; break;
                        case ProjectorCommand.CoolingCondition: _projector.CoolingCondition = (CoolingCondition)control.Value; break;
                        case ProjectorCommand.ScreenSetting: _projector.ScreenSetting = (ScreenSetting1)control.Value; break;
                        case ProjectorCommand.HighAltitude: _projector.HighAltitude = (Altitude3)control.Value; break;
                        case ProjectorCommand.OSDLanguage: _projector.OSDLanguage = (OSDLanguage1)control.Value; break;
                        case ProjectorCommand.OSDMenuPos: _projector.OSDMenuPos = (OSDMenuPosition)control.Value; break;
                        case ProjectorCommand.OSDTransparency: _projector.OSDTransparency = (OSDTransparency)control.Value; break;
                        case ProjectorCommand.OSDTimer: _projector.OSDTimer = (OSDTimer)control.Value; break;
                        case ProjectorCommand.OSDMessageBox: _projector.OSDMessageBox = (bool)control.Value; break;
                        case ProjectorCommand.NetworkMode: _projector.NetworkMode = (NetworkMode)control.Value; break;
                        case ProjectorCommand.LanIP: _projector.LanIP = (string)control.Value; break;
                        case ProjectorCommand.LanSubnet: _projector.LanSubnet = (string)control.Value; break;
                        case ProjectorCommand.LanGateway: _projector.LanGateway = (string)control.Value; break;
                        case ProjectorCommand.LanDNS: _projector.LanDNS = (string)control.Value; break;
                        case ProjectorCommand.LanDHCP: _projector.LanDHCP = (bool)control.Value; break;
                        case ProjectorCommand.LanAmxControl: _projector.LanAmxControl = (bool)control.Value; break;
                        case ProjectorCommand.LanPower: _projector.LanPower = (bool)control.Value; break;
                        case ProjectorCommand.LanMac:
                            // Do nothing: Read Only...
                            commandSent = false;
                            break;
                        // Shutter and Power are assigned only when the new value differs from the
                        // projector's current one. commandSent stays true either way, so
                        // BeginWriteParameter runs for these commands even when nothing was
                        // assigned.
                        case ProjectorCommand.Shutter: bool shutter = (bool)control.Value; if (shutter != _projector.Shutter) _projector.Shutter = shutter; break;
                        case ProjectorCommand.Power: bool power = (bool)control.Value; if (power != _projector.Power) _projector.Power = power; break;
                        case ProjectorCommand.IREnable: _projector.IREnable = (bool)control.Value; break;
                        case ProjectorCommand.IRCode: _projector.IRCode = (int)control.Value; break;
                        case ProjectorCommand.PipMode: _projector.PipMode = (bool)control.Value; break;
                        case ProjectorCommand.PipInput: _projector.PipInput = (PipInputEV)control.Value; break;
                        case ProjectorCommand.PipPosition: _projector.PipPosition = (PipPosition)control.Value; break;
                        case ProjectorCommand.AutoPowerOn: _projector.AutoPowerOn = (bool)control.Value; break;
                        case ProjectorCommand.AutoPowerOff: _projector.AutoPowerOff = (bool)control.Value; break;
                        case ProjectorCommand.SchedulePower: _projector.SchedulePower = (bool)control.Value; break;
                        case ProjectorCommand.Schedule1OnDay: _projector.Schedule1OnDay = (string)control.Value; break;
                        case ProjectorCommand.Schedule1OnTime: _projector.Schedule1OnTime = (string)control.Value; break;
                        case ProjectorCommand.Schedule1OffDay: _projector.Schedule1OffDay = (string)control.Value; break;
                        case ProjectorCommand.Schedule1OffTime: _projector.Schedule1OffTime = (string)control.Value; break;
                        case ProjectorCommand.Schedule2OnDay: _projector.Schedule2OnDay = (string)control.Value; break;
                        case ProjectorCommand.Schedule2OnTime: _projector.Schedule2OnTime = (string)control.Value; break;
                        case ProjectorCommand.Schedule2OffDay: _projector.Schedule2OffDay = (string)control.Value; break;
                        case ProjectorCommand.Schedule2OffTime: _projector.Schedule2OffTime = (string)control.Value; break;
                        case ProjectorCommand.Date: _projector.Date = (string)control.Value; break;
                        case ProjectorCommand.Time: _projector.Time = (string)control.Value; break;
                        case ProjectorCommand.TimeZone: _projector.TimeZone = (int)control.Value; break;
                        // Any ProjectorCommand without a case lands here. A new parameter needs
                        // its own case, or edits to its control send nothing and raise no error.
                        default: commandSent = false; break;
                    }

                    if (commandSent)
                    {
                        // Only the cases that assigned a value reach this write. The default
                        // branch clears commandSent, so a control whose parameter is not listed
                        // here sends nothing. LanMac also clears commandSent, so no write request
                        // goes out for it.
                        _projector.BeginWriteParameter(control.Parameter);
                    }
                }
                catch (Exception ex)
                {
                    // The warning box is owned by this control and titled with its Text. The
                    // exception is not rethrown, so the event that raised this handler finishes
                    // normally.
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// This handler and the other category handlers below only call UpdateTaskPaneUI for one
        /// category. None of them writes to the projector.
        /// </summary>
        private void paramLaserMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Laser);
        }

        /// <summary>
        /// Unlike its siblings this handler is internal, and it uses _projector with no check, so a
        /// projector must already be selected.
        /// </summary>
        internal void paramInput_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Input);
            // The projector's category cache is reset only after the Input pane layout has been
            // updated.
            _projector.ResetCategoryCache();
        }

        private void paramColorMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Color);
        }

        private void paramColorMax_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.ColorMax);
        }

        private void param3DFormat_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.Sync3D);
        }

        private void paramEBStatus_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        /// <summary>
        /// Each of the four edge-blend width handlers re-runs the EdgeBlend layout, the same as the
        /// status handler does.
        /// </summary>
        private void paramEBWidthT_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBWidthB_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBWidthL_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramEBWidthR_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.EdgeBlend);
        }

        private void paramLanMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.NetworkSetup);
        }

        private void ParamLanDHCP_ValueChanged(object sender, EventArgs e)
        {
            // The address fields are read-only only when DHCP is both enabled and ticked. For
            // example, Enabled true with Value true gives read-only, while Enabled false with
            // Value true leaves them editable. The MAC field follows the same flag.
            bool readOnly = (paramLanDHCP.Enabled && paramLanDHCP.Value);
            paramLanIP.ReadOnly = readOnly;
            paramLanSubnet.ReadOnly = readOnly;
            paramLanGateway.ReadOnly = readOnly;
            paramLanDNS.ReadOnly = readOnly;
            paramLanMac.ReadOnly = readOnly;
        }

        private void paramPIPMode_ValueChanged(object sender, EventArgs e)
        {
            UpdateTaskPaneUI(CommandCategory.PIP);
        }

        /// <summary>
        /// A digital zoom change refreshes the whole geometry pane instead of updating the layout
        /// of one category.
        /// </summary>
        private void paramDigitalZoom_ValueChanged(object sender, EventArgs e)
        {
            RefreshTaskPane(taskPaneGeometry);
        }

        /// <summary>
        /// This is a separate method from paramLanMode_ValueChanged above; the two names differ
        /// only in the case of the first letter.
        /// </summary>
        private void ParamLanMode_ValueChanged(object sender, EventArgs e)
        {
            // Only a change made by the user writes NetworkMode here. When the value comes from
            // the projector, the write and the pane refresh are skipped, but the DHCP and AMX
            // state below is still updated.
            if (!_internalChanging)
            {
                // The property is assigned before BeginWriteParameter, the same assign-then-write
                // order used in Parameter_ValueChanged.
                _projector.NetworkMode = (NetworkMode)paramLanMode.Value;
                _projector.BeginWriteParameter(ProjectorCommand.NetworkMode);
                // Update here as DHCP will refresh everything.
                RefreshTaskPane(taskPaneNetworkSetup);
            }

            // DHCP and AMX control can only be used when the network mode is Control.
            paramLanDHCP.Enabled = (_projector.NetworkMode == NetworkMode.Control);
            // Both checks read _projector.NetworkMode, not the control. When the write above was
            // skipped, they follow the mode the projector object already holds. _projector must be
            // non-null at this point.
            paramLanAmxControl.Enabled = (_projector.NetworkMode == NetworkMode.Control);

            // Leaving Control mode forces DHCP and AMX control off in the UI. _internalChanging is raised
            // around these assignments so Parameter_ValueChanged does not send them as user
            // changes.
            if (_projector.NetworkMode != NetworkMode.Control)
            {
                _internalChanging = true;
                paramLanDHCP.Value = false;
                paramLanAmxControl.Value = false;
                _internalChanging = false;
            }
        }

        /// <summary>
        /// Only the projector subscribed in SelectTaskView raises this. Reset and each new
        /// selection remove the subscription, so only status changes from the current projector
        /// update the power view.
        /// </summary>
        private void _selectedProjector_StatusChanged(object sender, EventArgs e)
        {
            PowerStatusViewUpdate();
        }

        /// <summary>
        /// Walks the control tree depth first from parent and gives every ParameterControl, at any
        /// depth, the shared ProjectorParameters.Parameters list.
        /// </summary>
        internal void BindParameterControls(Control parent)
        {
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                Control ctrl = parent.Controls[i];

                // A ParameterControl that has children of its own is both given the list and then
                // descended into by the check below.
                if (ctrl is ParameterControl)
                    (ctrl as ParameterControl).ParametersList = ProjectorParameters.Parameters;

                // Recursion reaches nested controls. For example, a ParameterControl inside a
                // panel inside a task pane is reached through the call made on the panel.
                if (ctrl.Controls.Count > 0)
                    BindParameterControls(ctrl);
            }
        }

        #region WARP PROPERTIES
        /// <summary>
        /// The selected index is cast straight to WarpMode, so the combo items must be in the
        /// enum's numeric order. Index 0 becomes the WarpMode whose value is 0.
        /// </summary>
        private void cboWarpMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no projector there is nothing to write, so UI enabling is skipped as well.
            if (_projector == null)
                return;

            // INFO: Check for control being created. WarpMode event happens early on
            // and was causing registers to be null (when setting Custom).
            if (!IsHandleCreated || _internalChanging)
                return;

            // An index with no matching enum case, such as -1 when nothing is selected, falls to
            // the default branch. It is still assigned and written at the end.
            WarpMode warpMode = (WarpMode)cboWarpMode.SelectedIndex;
            // The custom-warp control is enabled only in Custom mode, and the reset button only
            // outside it.
            paramCustomWarp.Enabled = (warpMode == WarpMode.Custom);
            buttonResetWarp.Enabled = !(warpMode == WarpMode.Custom);

            // Keystone and Pincushion also pass other containers with both flags false. Rotation,
            // Cornerstone and Arc pass only their own container, and None and Custom pass null.
            switch (warpMode)
            {
                case WarpMode.Keystone:
                    EnableWarpSettings(expandableContainerKeystone, true, true);
                    EnableWarpSettings(expandableContainerRotation, false, false);
                    break;
                case WarpMode.Rotation:
                    EnableWarpSettings(expandableContainerRotation, true, true);
                    break;
                case WarpMode.Cornerstone:
                    EnableWarpSettings(expandableContainerCornerstone, true, true);
                    break;
                case WarpMode.Pincushion:
                    EnableWarpSettings(expandableContainerPincushion, true, true);
                    EnableWarpSettings(expandableContainerKeystone, false, false);
                    EnableWarpSettings(expandableContainerRotation, false, false);
                    break;
                case WarpMode.Arc:
                    EnableWarpSettings(expandableContainerArc, true, true);
                    break;
                case WarpMode.None:
                case WarpMode.Custom:
                    EnableWarpSettings(null, true, true);
                    break;
                default:
                    break;
            }

            // The mode is stored and written after the UI update, whichever case ran.
            _projector.ActiveWarp = warpMode;
            _projector.BeginWriteParameter(ProjectorCommand.ActiveWarp);
        }
        #endregion

        /// <summary>
        /// Detaches from the current projector and puts the control back on a disabled Home pane,
        /// so it shows nothing to edit.
        /// </summary>
        public void Reset()
        {
            _selectedView = null;
            // A newly built delegate removes the earlier subscription, because delegate removal
            // matches on target and method.
            if (_projector != null)
                _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);
            _projector = null;

            // The category is set to Home together with the panel, so Refresh, which skips Home,
            // does nothing until another pane is chosen.
            _selectedcategory = CommandCategory.Home;
            panelGroupContainer.SelectedPanel = taskPaneHome;
            // Enabled is forced false after the switch so the Home pane cannot be used without a
            // projector.
            panelGroupContainer.SelectedPanel.Enabled = false;
        }

        public override void Refresh()
        {
            // Only the visible pane is refreshed, and never while the category is Home or no panel
            // is selected.
            if (panelGroupContainer.SelectedPanel != null && _selectedcategory != CommandCategory.Home)
                RefreshTaskPane(panelGroupContainer.SelectedPanel);
        }

        public void SelectHomeTaskPane()
        {
            panelGroupContainer.SelectedPanel = taskPaneHome;
        }

        /// <summary>
        /// Returns to _previousTaskPane when it is set and not already shown, otherwise to Home. It
        /// is cleared every time, so a second call in a row goes to Home.
        /// </summary>
        public void SelectPreviousTaskPane()
        {
            if (_previousTaskPane != null && _previousTaskPane != panelGroupContainer.SelectedPanel)
                panelGroupContainer.SelectedPanel = _previousTaskPane;
            else
                panelGroupContainer.SelectedPanel = taskPaneHome;

            _previousTaskPane = null;
        }

        public void SelectTaskPane(CommandCategory category)
        {
            // Stays null for a category with no case. Laser and Lamp both map to taskPaneLaser.
            Panel taskPaneToDisplay = null;

            switch (category)
            {
                case CommandCategory.Home: taskPaneToDisplay = taskPaneHome; break;
                case CommandCategory.Input: taskPaneToDisplay = taskPaneInput; break;
                case CommandCategory.Lens: taskPaneToDisplay = taskPaneLens; break;
                case CommandCategory.Image: taskPaneToDisplay = taskPaneImage; break;
                case CommandCategory.Color: taskPaneToDisplay = taskPaneColor; break;
                case CommandCategory.ColorMax: taskPaneToDisplay = taskPaneColorMax; break;
                case CommandCategory.ManualColorMatching: taskPaneToDisplay = taskPaneManualColorMatching; break;
                case CommandCategory.Geometry: taskPaneToDisplay = taskPaneGeometry; break;
                case CommandCategory.SizeAndPosition: taskPaneToDisplay = taskPaneSizePos; break;
                case CommandCategory.Blanking: taskPaneToDisplay = taskPaneBlanking; break;
                case CommandCategory.EdgeBlend: taskPaneToDisplay = taskPaneEB; break;
                case CommandCategory.Warp: taskPaneToDisplay = taskPaneWarp; break;
                case CommandCategory.Sync3D: taskPaneToDisplay = taskPane3D; break;
                case CommandCategory.Laser:
                case CommandCategory.Lamp: taskPaneToDisplay = taskPaneLaser; break;
                case CommandCategory.VideoFilters: taskPaneToDisplay = taskPaneVideoFilters; break;
                case CommandCategory.Information: taskPaneToDisplay = taskPaneInformation; break;
                case CommandCategory.SystemInformation: taskPaneToDisplay = taskPaneSystemInformation; break;
                case CommandCategory.ThermalInformation: taskPaneToDisplay = taskPaneThermalInformation; break;
                case CommandCategory.ErrorInformation: taskPaneToDisplay = taskPaneErrorInformation; break;
                case CommandCategory.VGASetup: taskPaneToDisplay = taskPaneVGASetup; break;
                case CommandCategory.Setup: taskPaneToDisplay = taskPaneSetup; break;
                case CommandCategory.Presets: taskPaneToDisplay = taskPanePresets; break;
                case CommandCategory.NetworkSetup: taskPaneToDisplay = taskPaneNetworkSetup; break;
                case CommandCategory.IR: taskPaneToDisplay = taskPaneIR; break;
                case CommandCategory.PIP: taskPaneToDisplay = taskPanePIP; break;
                case CommandCategory.ClockAdjust: taskPaneToDisplay = taskPaneClockAdjust; break;
                case CommandCategory.Power: taskPaneToDisplay = taskPanePower; break;
                default: break;
            }

            // A category that is not enabled is redirected to Home. This includes an unmapped
            // category when IsTaskPaneEnabled returns false for it; if it returns true, the pane
            // stays null and nothing is displayed.
            if (!IsTaskPaneEnabled(category))
                taskPaneToDisplay = taskPaneHome;

            if (taskPaneToDisplay != null)
            {
                // The back target is cleared before DisplayTaskPane runs, so a direct selection
                // does not keep an older pane to return to.
                _previousTaskPane = null;
                DisplayTaskPane(taskPaneToDisplay);
            }
        }

        /// <summary>
        /// Only status updates for the selected view are acted on. The visible pane is enabled or
        /// disabled based on _selectedcategory.
        /// </summary>
        public void UpdateStatus(ProjectorViewElement viewElement)
        {
            if (viewElement == _selectedView)
            {
                // This relies on SelectedPanel being set, which Reset and SelectTaskView guarantee
                // by falling back to taskPaneHome.
                panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
            }
        }

        internal void SelectTaskView(ProjectorViewElement viewElement)
        {
            // The old projector is unsubscribed first, so events from a deselected projector never
            // reach this control.
            if (_projector != null)
                _projector.StatusChanged -= new EventHandler(_selectedProjector_StatusChanged);

            // A missing element or projector leaves the control in the same state as Reset, except
            // that _selectedcategory is not changed.
            if (viewElement == null || viewElement.Projector == null)
            {
                _selectedView = null;
                _projector = null;
                panelGroupContainer.SelectedPanel = taskPaneHome;
                panelGroupContainer.SelectedPanel.Enabled = false;
            }
            else
            {
                _selectedView = viewElement;
                // The 'as' cast needs the element's projector to be this model's Projector type.
                // Otherwise _projector is null and the subscription on the next line throws.
                _projector = viewElement.Projector as Projector;
                _projector.StatusChanged += new EventHandler(_selectedProjector_StatusChanged);

                // Configuration is read and panes are initialized only for a connected, unlocked
                // projector. Otherwise only the power status view is updated below.
                if (viewElement.IsProjectorConnected && !viewElement.Locked)
                {
                    ReadProjectorConfiguration();
                    InitializeTaskPanes(viewElement);

                    // This runs after the read and the initialization, so a non-Home pane already
                    // on screen is shown again with the new projector's values.
                    if (panelGroupContainer.SelectedPanel != taskPaneHome)
                        DisplayTaskPane(panelGroupContainer.SelectedPanel);
                }

                // Runs whether or not the projector is connected, so the power view always follows
                // the newly selected projector.
                PowerStatusViewUpdate();
            }
        }

        private void panelGroupContainer_SelectedPanelChanged(object sender, EventArgs e)
        {
            // Pane Tags hold a boxed CommandCategory. A pane with a null Tag keeps the previous
            // category, so the Enabled check below uses that older category.
            if (panelGroupContainer.SelectedPanel.Tag != null)
                _selectedcategory = (CommandCategory)panelGroupContainer.SelectedPanel.Tag;

            panelGroupContainer.SelectedPanel.Enabled = IsTaskPaneEnabled(_selectedcategory);
        }
    }
}
