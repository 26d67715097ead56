/*
 * Keeps a projector settings panel in step with the projector model behind it. The panel enables,
 * disables and collapses controls based on current mode values such as 3D format, warp mode,
 * edge-blend status and input. It can also reset groups of settings to their defaults and send
 * commands to the projector. The model (_selectedProjector) and the on-screen parameter controls
 * hold the same values. The Reset methods write defaults to the model, copy them into the
 * controls, and only then send the reset command. InitializeControl must run first, because it
 * tags each task pane with its CommandCategory and attaches the ValueChanged handlers that the
 * rest of the code relies on.
 */
namespace DRATEREX.Projector.Model.MVision930
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DRATEREX.Controls;
    using DRATEREX.Tools;

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region functions

        #region protected

        /// <summary>
        /// Updates the visability of different controls in the 3D Settings Task Pane.
        /// </summary>
        internal void UpdateSettings3DTaskPaneUI()
        {
            // A format value of 0 disables all five dependent 3D controls. Any other value,
            // whether 1 or higher, enables all of them; no format selects a subset.
            if (param3DFormat.Value == 0)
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
        /// Updates the visability of different controls in the Blanking Task Pane.
        /// </summary>
        internal void UpdateBlankingTaskPaneUI()
        {
            // The mode comes from the projector model, not from cboWarpMode, so this stays correct
            // even while the combo is locked by edge blending.
            WarpMode warpMode = _selectedProjector.GetWarpMode();

            // Blanking is editable only with no warp or with Cornerstone. Keystone, Rotation,
            // Pincushion and any other mode lock all four sides together.
            if ((warpMode == WarpMode.Off) || (warpMode == WarpMode.Cornerstone))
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
        /// Updates the visability of different controls in the Warp Task Pane.
        /// </summary>
        internal void UpdateWarpTaskPaneUI()
        {
            // Edge-blend status is read from the control value: 0 gives false and any nonzero
            // value gives true. The projector model is not consulted for it.
            WarpMode warpMode = _selectedProjector.GetWarpMode();
            bool edgeBlendEnabled = Convert.ToBoolean(paramEBStatus.Value);
            
            // The flag is raised around the SelectedIndex assignments below, so that anything
            // reading _internalChanging can tell these programmatic changes from a user's choice.
            // It is cleared again at the end.
            _internalChanging = true;

            // While edge blending is on, the user cannot pick a warp mode. The combo is forced to
            // index 4 with the Cornerstone group, whatever warp mode the projector reports.
            if (edgeBlendEnabled)
            {
                cboWarpMode.Enabled = false;
                cboWarpMode.SelectedIndex = 4;
                EnableWarpSettings(expandableContainerCornerstone);
            }
            else
            {
                cboWarpMode.Enabled = true;
                // Combo index mapping: Keystone→1, Rotation→2, Pincushion→3, Cornerstone→4. Off
                // and any unlisted mode fall to index 0 with every warp group disabled and
                // collapsed.
                switch (warpMode)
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

                    default:
                        cboWarpMode.SelectedIndex = 0;
                        EnableWarpSettings(null);
                        break;
                }
            }
            
            _internalChanging = false;
        }
        
        /// <summary>
        /// Updates the visability of different controls in the Edge Blend Task Pane.
        /// </summary>
        internal void UpdateEdgeBlendTaskPaneUI()
        {
            WarpMode warpmode = _selectedProjector.GetWarpMode();
            // Alignment controls are usable only when edge blending is on (value exactly 1) and
            // the warp mode is Off or Cornerstone. For example, status 1 with Keystone warp gives
            // align = false.
            bool align = (paramEBStatus.Value == 1);
            if (warpmode != WarpMode.Off &&
                warpmode != WarpMode.Cornerstone)
            {
                align = false;
            }

            paramEBAlignPattern.Enabled = align;

            // Collapse the groups before disabling them, so that a disabled group is never left
            // open.
            if (!align)
            {
                expandableContainerEBWidth.IsExpanded = false;
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
            }

            expandableContainerEBWidth.Enabled = align;
            expandableContainerEBBLU.Enabled = align;
            expandableContainerEBBLURGB.Enabled = align;

            // A side counts as disabled when its width equals EB_WIDTH_OFF. These flags are
            // computed even when align is false, because the captions below always use them.
            bool disableT = (paramEBWidthT.Value == EB_WIDTH_OFF);
            bool disableB = (paramEBWidthB.Value == EB_WIDTH_OFF);
            bool disableL = (paramEBWidthL.Value == EB_WIDTH_OFF);
            bool disableR = (paramEBWidthR.Value == EB_WIDTH_OFF);

            if (align)
            {
                // Black-level controls need GetEdgeBlendMode to report BlackLevel and a warp mode
                // other than Cornerstone. Combined with the align test above, this means warp must
                // be Off. Example: top width set and the other three off, with warp Off, enables
                // black level with only paramEBBLUT active.
                if (GetEdgeBlendMode() == EdgeBlendMode.BlackLevel && warpmode != WarpMode.Cornerstone)
                {
                    EnableEdgeBlendBLUMode(true);

                    // Each per-side black-level control follows its width. A side whose blend is
                    // off cannot have its black level adjusted.
                    paramEBBLUT.Enabled = !disableT;
                    paramEBBLUB.Enabled = !disableB;
                    paramEBBLUL.Enabled = !disableL;
                    paramEBBLUR.Enabled = !disableR;
                }
                else
                {
                    // When align is false, this call is skipped; the containers were already
                    // disabled and collapsed above.
                    EnableEdgeBlendBLUMode(false);
                }
            }

            // The caption marks a side whose width is off. This runs whether or not alignment is
            // allowed, so the labels always match the width values.
            if (disableT)
            {
                paramEBWidthT.Caption = "Top blend (Off)";
            }
            else
            {
                paramEBWidthT.Caption = "Top blend";
            }

            if (disableB)
            {
                paramEBWidthB.Caption = "Bottom blend (Off)";
            }
            else
            {
                paramEBWidthB.Caption = "Bottom blend";
            }

            if (disableL)
            {
                paramEBWidthL.Caption = "Left blend (Off)";
            }
            else
            {
                paramEBWidthL.Caption = "Left blend";
            }

            if (disableR)
            {
                paramEBWidthR.Caption = "Right blend (Off)";
            }
            else
            {
                paramEBWidthR.Caption = "Right blend";
            }
        }

        /// <summary>
        /// Updates the visability of different controls in the System Configuration Task Pane.
        /// </summary>
        internal void UpdateSystemConfigTaskPaneUI()
        {
            // Input value 2 is the only one that enables the VGA Setup pane. The three VGA links
            // are enabled in both branches, so only taskPaneVGASetup actually depends on the
            // input.
            if (paramInput.Value == 2)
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
        /// Enables the Various Projector Controls associated with a particular container in the Warp Task Pane.
        /// The rest of the controls are disabled and un-expanded.
        /// </summary>
        /// <param name="container"></param>
        internal void EnableWarpSettings(ExpandableContainer container)
        {
            // First disable and collapse all four warp groups, so at most one is ever open.
            // Passing null leaves every group disabled and collapsed.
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
                // The chosen group is enabled before it is expanded.
                container.Enabled = true;
                container.IsExpanded = true;
            }
        }

        /// <summary>
        /// Restores keystone, rotation and pincushion to their declared defaults, and all four
        /// Cornerstone corners to Point.Empty, which is (0,0). The model is written first. The
        /// controls are then filled from the model, so both always hold the same values. The
        /// projector is told to reset last.
        /// </summary>
        internal void ResetWarpSettings()
        {
            _selectedProjector.HorzKeystone = paramHKeystone.ParameterInfo.Default;
            _selectedProjector.VertKeystone = paramVKeystone.ParameterInfo.Default;
            _selectedProjector.Rotation = paramRotation.ParameterInfo.Default;
            _selectedProjector.PinBarrel = paramPincushion.ParameterInfo.Default;
            _selectedProjector.Corner4UL = Point.Empty;
            _selectedProjector.Corner4UR = Point.Empty;
            _selectedProjector.Corner4LL = Point.Empty;
            _selectedProjector.Corner4LR = Point.Empty;

            // These controls are wired to Parameter_ValueChanged in InitializeControl, so
            // assigning their values here goes through the same ValueChanged subscriptions as a
            // user edit.
            paramHKeystone.Value = _selectedProjector.HorzKeystone;
            paramVKeystone.Value = _selectedProjector.VertKeystone;
            paramRotation.Value = _selectedProjector.Rotation;
            paramPincushion.Value = _selectedProjector.PinBarrel;
            // Each corner Point is split into separate X and Y controls, so eight assignments
            // cover the four corners.
            param4CornerULX.Value = _selectedProjector.Corner4UL.X;
            param4CornerULY.Value = _selectedProjector.Corner4UL.Y;
            param4CornerURX.Value = _selectedProjector.Corner4UR.X;
            param4CornerURY.Value = _selectedProjector.Corner4UR.Y;
            param4CornerLLX.Value = _selectedProjector.Corner4LL.X;
            param4CornerLLY.Value = _selectedProjector.Corner4LL.Y;
            param4CornerLRX.Value = _selectedProjector.Corner4LR.X;
            param4CornerLRY.Value = _selectedProjector.Corner4LR.Y;

            // Pumps pending window messages so that the control updates above are processed before
            // the reset command is sent.
            Application.DoEvents();

            // Sent through ExecuteCommand, so any exception from the send is shown in a message
            // box.
            ExecuteCommand(ProjectorCommand.WarpReset);
        }

        internal void ResetEdgeBlendSettings()
        {
            // Status and align pattern are stored as booleans. Convert.ToBoolean turns a default
            // of 0 into false and any nonzero default into true.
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

            // The width, black-level, status and align-pattern controls are written back here,
            // using the defaults directly rather than reading them back from the model. Unlike the
            // warp reset, no message pumping happens before the command.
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
            paramEBStatus.Value = paramEBStatus.ParameterInfo.Default;
            paramEBAlignPattern.Value = Convert.ToBoolean(paramEBAlignPattern.ParameterInfo.Default);

            ExecuteCommand(ProjectorCommand.EdgeBlendReset);
        }

        internal void ResetBlankingSettings()
        {
            // Model first, then controls, then the reset command: the same order as the other
            // Reset methods. All four sides go back to their declared defaults.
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
        /// Sends the appropriate calls to the projector to read it's Setup/Configuration 
        /// </summary>
        internal void ReadProjectorConfiguration()
        {
            // With no projector selected there is nothing to read, so the method returns without
            // touching the UI.
            if (_selectedProjector == null)
            {
                return;
            }

            // The state object carries the category and the view that was current when the read
            // started, and goes to Projector_ReadCategoryAsyncCallback.
            AsyncStateData asyncStateData = new AsyncStateData(CommandCategory.SystemConfig, _selectedView, null);

            // The pane is shown and its enable states refreshed only when the begin call returns
            // true. On false, the UI is left as it was.
            if (_selectedProjector.BeginReadCategorySettings(CommandCategory.SystemConfig, Projector_ReadCategoryAsyncCallback, asyncStateData))
            {
                DisplayTaskPaneParameters(CommandCategory.SystemConfig);
                UpdateTaskPaneUI(CommandCategory.SystemConfig);
            }
        }

        protected void EnableEdgeBlendBLUMode(bool enabled)
        {
            // Enabling does not expand the groups; the user opens them.
            if (enabled == true)
            {
                expandableContainerEBBLU.Enabled = true;
                expandableContainerEBBLURGB.Enabled = true;
            }
            else
            {
                // Disabling collapses each group before disabling it, matching the order used in
                // UpdateEdgeBlendTaskPaneUI.
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
                expandableContainerEBBLU.Enabled = false;
                expandableContainerEBBLURGB.Enabled = false;
            }
        }

        #endregion protected

        #region public

        /// <summary>
        /// Returns Current Edge Blend Mode
        /// </summary>
        /// <returns>Current Edge Blend Mode</returns>
        public EdgeBlendMode GetEdgeBlendMode()
        {
            // The mode is derived only from which of the four width controls are not EB_WIDTH_OFF.
            // Exactly one side active, or the top-bottom pair, or the left-right pair gives
            // BlackLevel. All four active gives FourSide. None active gives Off. Every other
            // pattern gives TwoSide: for example, top and left active, or any three sides active.
            if ((paramEBWidthT.Value == EB_WIDTH_OFF) &&
                (paramEBWidthB.Value == EB_WIDTH_OFF) &&
                (paramEBWidthL.Value == EB_WIDTH_OFF) &&
                (paramEBWidthR.Value == EB_WIDTH_OFF))
            {
                return EdgeBlendMode.Off;
            }
            else if ((paramEBWidthT.Value != EB_WIDTH_OFF) &&
                (paramEBWidthB.Value != EB_WIDTH_OFF) &&
                (paramEBWidthL.Value != EB_WIDTH_OFF) &&
                (paramEBWidthR.Value != EB_WIDTH_OFF))
            {
                return EdgeBlendMode.FourSide;
            }
            else if ((paramEBWidthT.Value != EB_WIDTH_OFF) &&
                (paramEBWidthB.Value == EB_WIDTH_OFF) &&
                (paramEBWidthL.Value == EB_WIDTH_OFF) &&
                (paramEBWidthR.Value == EB_WIDTH_OFF))
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if ((paramEBWidthT.Value == EB_WIDTH_OFF) &&
                (paramEBWidthB.Value != EB_WIDTH_OFF) &&
                (paramEBWidthL.Value == EB_WIDTH_OFF) &&
                (paramEBWidthR.Value == EB_WIDTH_OFF))
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if ((paramEBWidthT.Value == EB_WIDTH_OFF) &&
                (paramEBWidthB.Value == EB_WIDTH_OFF) &&
                (paramEBWidthL.Value != EB_WIDTH_OFF) &&
                (paramEBWidthR.Value == EB_WIDTH_OFF))
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if ((paramEBWidthT.Value == EB_WIDTH_OFF) &&
                (paramEBWidthB.Value == EB_WIDTH_OFF) &&
                (paramEBWidthL.Value == EB_WIDTH_OFF) &&
                (paramEBWidthR.Value != EB_WIDTH_OFF))
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if ((paramEBWidthT.Value != EB_WIDTH_OFF) &&
                (paramEBWidthB.Value != EB_WIDTH_OFF) &&
                (paramEBWidthL.Value == EB_WIDTH_OFF) &&
                (paramEBWidthR.Value == EB_WIDTH_OFF))
            {
                return EdgeBlendMode.BlackLevel;
            }
            else if ((paramEBWidthT.Value == EB_WIDTH_OFF) &&
                (paramEBWidthB.Value == EB_WIDTH_OFF) &&
                (paramEBWidthL.Value != EB_WIDTH_OFF) &&
                (paramEBWidthR.Value != EB_WIDTH_OFF))
            {
                return EdgeBlendMode.BlackLevel;
            }
            else
            {
                // Reached for adjacent pairs such as top+right and for any three active sides,
                // since every earlier test failed.
                return EdgeBlendMode.TwoSide;
            }
        }

        internal void ExecuteCommand(ProjectorCommand command)
        {
            // Execute command
            try
            {
                // The wait cursor is shown only for the duration of the begin call.
                Cursor.Current = Cursors.WaitCursor;
                // Any exception here, including one caused by _selectedProjector being null, is
                // caught and shown in a message box.
                _selectedProjector.BeginSendCommand(command);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                // The finally block restores the default cursor whether or not the send threw.
                Cursor.Current = Cursors.Default;
            }
        }

        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Mouse capture keeps mouse input directed to this control while the button is held,
            // even if the pointer leaves it.
            Capture = true;

            try
            {
                // Control.MouseButtons reads the live button state, so the loop repeats the command
                // until the left button is released. If the button is already up on entry, nothing is
                // sent.
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    // Each send is synchronous. Holding for about one second gives at most about ten
                    // sends, because each pass also spends the send time and a 100 ms sleep.
                    _selectedProjector.SendCommand(command);
                    // Pumping messages keeps the UI responsive and lets the release be seen. Other
                    // event handlers can run inside this loop.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                }
            }
            finally
            {
                Capture = false;
            }
        }

        //#ThreadSafe Methods#

        /// <summary>
        /// Thread Safe way to call the asynchrnous callback
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, Object[] args)
        {
            //Invoke the callback only if the handle is created and the control hasn't been desposed.
            if (IsHandleCreated && !IsDisposed && !Disposing)
            {
                // Invoke runs the delegate synchronously on the control's UI thread and waits for
                // it. When the handle does not exist or the control is being disposed, the
                // callback is dropped without notice.
                Invoke(callBack, args);
            }
        }

        #region Handlers
        #region Event handlers

        //#####Event Handlers for Controls on GUI#####
        #region Accordion Pane Event Handlers
        internal void InitializeControl()
        {
            //Home
            taskPaneHome.Text = "Select Task";
            // Each pane's Tag records the CommandCategory it stands for. The Home pane uses None.
            taskPaneHome.Tag = CommandCategory.None;
            // The handler is attached before the Home pane is selected, so it is already in place
            // when that first selection is made.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(panelGroupContainer_SelectedPanelChanged);
            panelGroupContainer.SelectedPanel = taskPaneHome;

            //3D
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = CommandCategory.Settings3D;

            //Geometry
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Geometry;

            //Image
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Image;

            //Setup and Network Config
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Setup;
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;
            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGASetup;


            //Video Filters
            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.VideoFilters;

            //Warp
            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.Warp;

            //Color
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;

            //Edge Blend
            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.EdgeBlend;

            //Input
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Input;

            //Information
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            //Presets
            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = CommandCategory.Presets;

            //Lens
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Lens;

            //Lamps
            taskPaneLamps.Text = "Lamps";
            taskPaneLamps.Tag = CommandCategory.Lamps;

            //Sizing and Positioning
            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.SizePosition;

            //Blanking
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;

            // Mode-driving controls get a dedicated handler first. Several of them are subscribed
            // again to Parameter_ValueChanged below, so they carry two handlers. In a plain
            // multicast event, the dedicated handler runs first.
            paramInput.ValueChanged += new EventHandler(paramInput_ValueChanged);
            param3DFormat.ValueChanged += new EventHandler(param3DFormat_ValueChanged);
            paramEBStatus.ValueChanged += new EventHandler(paramEBStatus_ValueChanged);
            paramEBWidthT.ValueChanged += new EventHandler(paramEBWidthT_ValueChanged);
            paramEBWidthB.ValueChanged += new EventHandler(paramEBWidthB_ValueChanged);
            paramEBWidthL.ValueChanged += new EventHandler(paramEBWidthL_ValueChanged);
            paramEBWidthR.ValueChanged += new EventHandler(paramEBWidthR_ValueChanged);
            paramEBBLUAll.ValueChanged += new EventHandler(paramEBBLUAll_ValueChanged);

            // The shared handler is attached to every editable parameter. Calling
            // InitializeControl a second time would attach every handler again, so each change
            // would be handled twice.
            paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramTestPattern.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorSpace.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramColorTemp.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueLift.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramRedGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGreenGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBlueGain.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPictureMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramBrightness.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramGamma.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramHue.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramSaturation.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramDynamicBlack.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramAdaptiveContrast.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLampMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLampPower.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramPowerMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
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
            param3DDLpLink.ValueChanged += new EventHandler(Parameter_ValueChanged);
            param24p3DMode.ValueChanged += new EventHandler(Parameter_ValueChanged);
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

            //Blanking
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

            // Network settings use the same shared handler as the display settings.
            paramLanIP.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanSubnet.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanDNS.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanGateway.ValueChanged += new EventHandler(Parameter_ValueChanged);
            paramLanDHCP.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }
        #endregion Accordion Pane Event Handlers

        #endregion
        #endregion
        #endregion
        #endregion functions

        #region public - Properties

        #region ITasksControl Members

        /// <summary>
        /// Sets the Control's Application Settings.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            // The setting is write-only; there is no getter, so the value can be read only through
            // _appSettings.
            set { _appSettings = value; }
        }

        /// <summary>
        /// Gets the Control for interfacing with the ProjectorViewControl.
        /// Used when adding a control as a Panel to the GroupContainer.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            // Returns the control itself, so hosts can place it without knowing the concrete type.
            get { return this; }
        }

        /// <summary>
        /// Gets or sets the selected command category.
        /// </summary>
        /// <value>The selected command category.</value>
        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the current category again does nothing, so the task pane is
                // reselected only on a real change.
                if (value != _selectedcategory)
                {
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Gets the selected task pane.
        /// </summary>
        /// <value>The selected task pane.</value>
        [Browsable(false)]
        public System.Windows.Forms.Panel SelectedTaskPane
        {
            // Read straight from the container, so it reflects any pane the user selected
            // directly, not only those chosen through SelectedCategory.
            get { return panelGroupContainer.SelectedPanel; }
        }
        
        /// <summary>
        /// Hidden from the Properties window. DesignerSerializationVisibility.Hidden also keeps the
        /// designer from writing this value into generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get
            {
                return _selectedView;
            }
            set
            {
                // The field is not assigned in this setter. A different view is only passed to
                // SelectTaskView, and assigning the same view again has no effect.
                if (value != _selectedView)
                {
                    SelectTaskView(value);
                }
            }
        }
        #endregion
        #endregion
    }
}
