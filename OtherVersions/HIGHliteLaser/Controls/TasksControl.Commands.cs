/*
 * Resets the warp, edge-blend and blanking groups to their parameter defaults, starts a full
 * configuration read, sends projector commands and wires each parameter control to its change
 * handlers. Every reset follows the same order: write the defaults into _selectedProjector, copy
 * them onto the on-screen parameter controls, then send one reset command to the projector.
 * _selectedProjector, _selectedView, _selectedcategory and _internalChanging are state shared with
 * the rest of the class. The reset and command methods dereference _selectedProjector without a
 * check, so a projector must already be selected; only ReadProjectorConfiguration guards against
 * null. InitializeControl must run once before the panes are used, since it tags each pane with
 * its category and attaches the ValueChanged handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using DRATEREX.Projector;
using DRATEREX.Projector.HighLiteLaser;
using DRATEREX.Shared;
using DRATEREX.Custom.Controls;

namespace DRATEREX.Controls.HighLiteLaser
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        #region Methods

        /// <summary>
        /// Returns keystone, rotation and pincushion to their parameter defaults and clears all
        /// four corner offsets, first on the projector model and then on the controls, before
        /// sending a single WarpReset command and refreshing the warp pane.
        /// </summary>
        internal void ResetWarpSettingsDirect()
        {
            _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
            _selectedProjector.PinBarrel = paramPincushion.ParameterInfo.Default;
            // Point.Empty is (0,0), so each corner reads back as X = 0 and Y = 0 in the eight
            // corner controls below.
            _selectedProjector.Corner4UL = Point.Empty;
            _selectedProjector.Corner4UR = Point.Empty;
            _selectedProjector.Corner4LL = Point.Empty;
            _selectedProjector.Corner4LR = Point.Empty;

            // The control updates are bracketed by _internalChanging so that code reading the flag
            // can tell these value changes come from the reset and not from the user; the flag is
            // cleared again before the command is sent.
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

            // One reset command is sent after the local state is already at defaults, rather than
            // one command per changed value.
            ExecuteCommand(ProjectorCommand.WarpReset);
            // Runs last so the warp pane reflects the reset values.
            UpdateWarpTaskPaneUI();
        }

        /// <summary>
        /// Returns the edge-blend status, alignment pattern, the four blend widths and the
        /// black-level (BLU) offsets to their defaults on the projector model, copies the same
        /// defaults onto their controls, then sends EdgeBlendReset. Unlike the warp reset,
        /// _internalChanging is not raised around the control updates.
        /// </summary>
        internal void ResetEdgeBlendSettings()
        {
            // Convert.ToBoolean turns a numeric default into a flag: 0 gives false, any other
            // value gives true.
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

            // The controls take the same ParameterInfo.Default values directly, not values read
            // back from the model, so both sides end up equal.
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
            paramEBBLUAll.Value = paramEBBLUAll.ParameterInfo.Default;
            paramEBBLURed.Value = paramEBBLURed.ParameterInfo.Default;
            paramEBBLUGreen.Value = paramEBBLUGreen.ParameterInfo.Default;
            paramEBBLUBlue.Value = paramEBBLUBlue.ParameterInfo.Default;

            ExecuteCommand(ProjectorCommand.EdgeBlendReset);
        }

        /// <summary>
        /// Returns the four blanking edges to their defaults on the model and on the controls, then
        /// sends BlankingReset; same order as the other resets.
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

            ExecuteCommand(ProjectorCommand.BlankingReset);
        }

        /// <summary>
        /// Starts an asynchronous read of every parameter category from the selected projector,
        /// with Projector_ReadCategoryAsyncCallback to be called when it completes.
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            // No projector selected means nothing to read; the method returns quietly.
            if (_selectedProjector == null)
                return;
            // The state object carries the category and the current view, so the callback knows
            // what was requested and for which view.
            AsyncStateData asyncstate = new AsyncStateData(ProjectorParameterCategory.All, _selectedView, null);
            bool success = _selectedProjector.BeginReadCategorySettings(ProjectorParameterCategory.All,
                new AsyncCallback(Projector_ReadCategoryAsyncCallback), asyncstate);
            // The panes are refreshed for all categories only when the read was started; a false
            // return leaves the UI as it was.
            if (success == true)
            {
                DisplayTaskPaneParameters(ProjectorParameterCategory.All);
                UpdateTaskPaneUI(ProjectorParameterCategory.All);
            }
        }

        /// <summary>
        /// Turns the two black-level containers on or off together. Enabling does not expand them;
        /// the user has to open them.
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
                // Containers are collapsed before being disabled, so a disabled container is never
                // left open showing its contents.
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;

                expandableContainerEBBLU.Enabled = false;
                expandableContainerEBBLURGB.Enabled = false;
            }
        }

        /// <summary>
        /// Classifies the blend by which of the four width controls are not EB_WIDTH_OFF. Of the 16
        /// on/off combinations: all off gives Off, all on gives FourSide, any single side or an
        /// opposite pair (top+bottom, left+right) gives BlackLevel, and the remaining eight, the
        /// four adjacent pairs and the four three-side cases, fall through to TwoSide.
        /// </summary>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            // Example: all four widths equal to EB_WIDTH_OFF, so the blend is Off.
            if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.Off;

            // Every width set, so all four sides blend.
            if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.FourSide;

            // The next four checks cover exactly one active side (top, bottom, left, right in
            // turn), each treated as BlackLevel.
            if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;

            if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;

            if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;

            if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;

            // Opposite pairs: top with bottom here, left with right in the next check.
            if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;

            if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;

            // Reached for adjacent pairs and three active sides. Example: top and left set, bottom
            // and right off; none of the checks above match, so the result is TwoSide.
            return EdgeBlendMode.TwoSide;
        }

        /// <summary>
        /// Sends a command through BeginSendCommand with a wait cursor shown for the duration of
        /// the call. An exception thrown by the call is shown in a message box; the finally block
        /// restores the default cursor in every case.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                _selectedProjector.BeginSendCommand(command);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Command", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same pattern as the single-argument overload, but goes through SendCommandTimeOut and
        /// passes timeOut through unchanged. A failure, a timeout included, is shown in a message
        /// box.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                _selectedProjector.SendCommandTimeOut(command, timeOut);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Command", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Repeats a command while the left mouse button is held, used for press-and-hold buttons.
        /// It runs on the UI thread and does not return until the button is released.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Capturing the mouse keeps input directed at this control even if the pointer leaves
            // it while the button is down.
            Capture = true;

            try
            {
                // Control.MouseButtons reads the live button state, so the loop ends as soon as the
                // left button is released; if it is already up on entry, no command is sent.
                while ((Control.MouseButtons & MouseButtons.Left) > 0)
                {
                    _selectedProjector.SendCommand(command);
                    // DoEvents pumps pending window messages so the UI keeps painting and responding
                    // between sends.
                    System.Windows.Forms.Application.DoEvents();
                    // The 100 ms pause limits the repeat to about ten commands a second, plus however
                    // long each send takes.
                    System.Threading.Thread.Sleep(100);
                }
            }
            finally
            {
                Capture = false;
            }
        }

        /// <summary>
        /// Runs a callback on the control's UI thread via Invoke, which waits until the callback
        /// has finished. Calls are skipped when there is no window handle yet or the control is
        /// disposing or disposed, so callbacks arriving then are dropped without error.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (IsHandleCreated && !this.IsDisposed && !Disposing)
                Invoke(callBack, args);
        }

        /// <summary>
        /// Sets each task pane's caption and tags it with its ProjectorParameterCategory, then
        /// attaches the parameter change handlers. Call it once: each call adds another
        /// subscription, so a second call would make every handler run twice per change.
        /// </summary>
        internal void InitializeControl()
        {
            // Task Panes
            taskPaneHome.Text = "Select Task";
            // The Tag holds the category for each pane; the home pane uses None because it holds
            // no parameters.
            taskPaneHome.Tag = ProjectorParameterCategory.None;
            // The handler is attached before the home pane is selected, so it is in place for that
            // first selection.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = ProjectorParameterCategory.Default3D;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = ProjectorParameterCategory.Geometry;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = ProjectorParameterCategory.Signal;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = ProjectorParameterCategory.SetUp;

            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = ProjectorParameterCategory.OSD;

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = ProjectorParameterCategory.Network;

            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = ProjectorParameterCategory.VGA;

            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = ProjectorParameterCategory.VideoFilters;

            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = ProjectorParameterCategory.Warp;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = ProjectorParameterCategory.Color;

            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = ProjectorParameterCategory.ColorMax;

            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = ProjectorParameterCategory.EdgeBlend;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = ProjectorParameterCategory.InputSource;

            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = ProjectorParameterCategory.Information;

            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = ProjectorParameterCategory.Presets;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = ProjectorParameterCategory.Lens;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = ProjectorParameterCategory.Laser;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = ProjectorParameterCategory.SizePos;

            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = ProjectorParameterCategory.Blanking;

            //here are event handlers for parameters i need to control execution speed of things being changed
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            // Input, 3D format, edge-blend status and widths, BLU all, laser mode and colour gamut
            // have their own handler attached here and also get the shared Parameter_ValueChanged
            // below. Handlers run in the order they were added, so the specific handler runs
            // before the shared one.
            param3DFormat.ValueChanged += new EventHandler(param3DFormat_ValueChanged);
            paramEBStatus.ValueChanged += new EventHandler(paramEBStatus_ValueChanged);
            paramEBWidthT.ValueChanged += new EventHandler(paramEBWidthT_ValueChanged);
            paramEBWidthB.ValueChanged += new EventHandler(paramEBWidthB_ValueChanged);
            paramEBWidthL.ValueChanged += new EventHandler(paramEBWidthL_ValueChanged);
            paramEBWidthR.ValueChanged += new EventHandler(paramEBWidthR_ValueChanged);
            paramEBBLUAll.ValueChanged += new EventHandler(paramEBBLUAll_ValueChanged);
            paramLaserMode.ValueChanged += new EventHandler(paramLaserMode_ValueChanged);
            paramColorGamut.ValueChanged += new EventHandler(paramColorGamut_ValueChanged);

            //here are parameters that i need to update on any change in the value
            paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorGamut.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAdaptiveContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLaserMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLaserPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHighAltitude.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOverscan.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAspectRatio.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVGATracking.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVGASyncLevel.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVGAPhase.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramVKeystone.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRotation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPincushion.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerULX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerULY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerURX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerURY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLLX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLLY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLRX.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param4CornerLRY.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DDarktime.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DEyeSwap.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param3DSyncDelay.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBStatus.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBAlignPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBWidthB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUAll.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLURed.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUGreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEBBLUBlue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSharpness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramNoiseReduction.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingL.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingT.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankingB.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSetupOrientation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramStartupLogo.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlankScreen.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTrigger1.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTrigger2.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoPowerOn.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoPowerOff.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAutoSourceInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramEnableIR.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDMenuPos.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDTransparency.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDTimer.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramOSDMessageBox.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanIP.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanSubnet.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanDNS.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanGateway.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanDHCP.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        #endregion

        #region TasksControl Members

        /// <summary>
        /// Set-only; the value is kept in _appSettings for other code in the class.
        /// Browsable(false) hides this and the members below from the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        /// <summary>
        /// Returns the control itself, so code using it through ITasksControl can place it in a
        /// form.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get { return this; }
        }

        [Browsable(false)]
        public ProjectorParameterCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Only a change of category reselects a pane; setting the current value again does
                // nothing.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Returns whichever panel the group container currently shows, which may be the home pane.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// DesignerSerializationVisibility.Hidden keeps the designer from writing this value into
        /// generated form code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            // The setter does not assign _selectedView itself; it passes a changed value to
            // SelectTaskView, and the getter returns whatever that field holds afterwards.
            set
            {
                if (value != _selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }

        #endregion
    }
}
