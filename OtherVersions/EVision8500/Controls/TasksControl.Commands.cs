/*
 * Holds the part of the projector task-pane control that sends commands to the selected projector,
 * sets up the task pages and their parameter controls, and keeps the page container's enabled
 * state in step with the projector's power. InitializeControl labels each page, stores its
 * ProjectorParameterCategory in Tag, selects the home page and subscribes the parameter
 * ValueChanged handlers; it must run before any page selection or value change is expected to
 * reach the projector. All command paths go through the shared _selectedProjector, which must be
 * set before any of them run. The public properties expose the selected category, page and view to
 * the host through ITasksControl, and their setters route changes into SelectTaskPane and
 * SelectTaskView.
 */
namespace DRATEREX.Controls.EVision8500
{
    using System;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;
    using DRATEREX.Controls;
    using DRATEREX.Controls.Controls;
    using DRATEREX.Custom.Controls.Controls;
    using DRATEREX.Projector;
    using DRATEREX.Shared;

    #region --- Control Methods ---

    public partial class TasksControl : UserControl, ITasksControl
    {
        #region --- Private Methods ---

        /// <summary>
        /// Hands the command to _selectedProjector.BeginSendCommand and returns as soon as that
        /// call returns, with a wait cursor shown for its duration. Any exception, including one
        /// from a null _selectedProjector, is reported to the user in a message box.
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
                Cursor.Current = Cursors.Default;
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                // Runs in finally so the cursor goes back to the default even when the send
                // throws.
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Uses SendCommandTimeOut with the caller's timeOut instead of BeginSendCommand. The
        /// cursor and exception handling match the overload above: failures are reported and the
        /// cursor is always restored.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The timeOut value is passed through unchanged; its unit and range are whatever
                // SendCommandTimeOut accepts.
                _selectedProjector.SendCommandTimeOut(command, timeOut);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(this, ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends the same command again and again for as long as the left mouse button is held, as
        /// a press-and-hold repeat. If the button is already up on entry, the loop body never runs
        /// and nothing is sent. Each pass sends, pumps pending window messages, then waits 100 ms.
        /// Holding for about one second therefore gives roughly ten sends, fewer if each
        /// SendCommand takes noticeable time.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            // Capturing the mouse keeps this control receiving mouse input, so the button state
            // stays current even if the pointer is dragged off the control while held.
            Capture = true;
            try
            {
                // MouseButtons is read fresh on every pass, and the mask tests only the Left flag.
                // Holding the right button alone therefore never starts or prolongs the loop.
                while ((MouseButtons & System.Windows.Forms.MouseButtons.Left) != 0)
                {
                    _selectedProjector.SendCommand(command);
                    // Lets the form process input and repaint between sends. Without it the window
                    // would stop responding for the whole time the button is held.
                    Application.DoEvents();
                    // Sets the repeat rate. A shorter sleep sends more commands per second of holding.
                    Thread.Sleep(100);
                }
            }
            finally
            {
                // Releases the capture taken above once the button is up.
                Capture = false;
            }
        }
        /// <summary>
        /// Runs callBack with args on the thread that owns this control's handle. Invoke is
        /// synchronous, so the caller blocks until the callback finishes. If the handle does not
        /// exist yet or the control is disposing or disposed, the callback is dropped without
        /// running and without an error.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke needs a live window handle, so all three conditions are checked first to
            // avoid calling it on a control that cannot accept it.
            if (IsHandleCreated && !IsDisposed && !Disposing)
            {
                // Called from the UI thread itself, Invoke runs the delegate directly rather than
                // queuing it.
                Invoke(callBack, args);
            }
        }
        /// <summary>
        /// Labels every task page, tags it with its category and subscribes the parameter handlers.
        /// The method is not guarded against repeat calls: a second call would subscribe every
        /// handler again, so each value change would be handled and sent twice. Several parameters
        /// (input, 3D format, edge blend, laser mode, colour mode, ColorMax, PIP mode) get a
        /// dedicated handler plus the shared Parameter_ValueChanged. The dedicated one is
        /// subscribed first, except for paramDigitalZoom, where the shared handler comes first.
        /// With ordinary events, handlers run in subscription order.
        /// </summary>
        internal void InitializeControl()
        {
            // The home page's Tag is set before it is selected below, so anything run by the
            // selection change can already read its category.
            taskPaneHome.Text = "Select Task";
            taskPaneHome.Tag = ProjectorParameterCategory.Task_Home;

            // The handler is attached before SelectedPanel is assigned, so the assignment of the
            // home page can reach panelGroupContainer_SelectedPanelChanged. The pages tagged after
            // this point have no Tag yet while that first selection is handled.
            panelGroupContainer.SelectedPanelChanged += panelGroupContainer_SelectedPanelChanged;
            panelGroupContainer.SelectedPanel = taskPaneHome;

            // Each remaining page pairs its display text with a ProjectorParameterCategory in Tag,
            // so the category can be read back from the page object.
            taskPane3D.Text = "3D Settings";
            taskPane3D.Tag = ProjectorParameterCategory.Task_3D;

            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = ProjectorParameterCategory.Task_Geometry;

            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = ProjectorParameterCategory.Task_Image;

            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = ProjectorParameterCategory.Task_Setup;

            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = ProjectorParameterCategory.Task_OSD;

            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = ProjectorParameterCategory.Task_Network;

            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = ProjectorParameterCategory.Task_VGASetup;

            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = ProjectorParameterCategory.Task_VideoFilters;

            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = ProjectorParameterCategory.Task_Warp;

            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = ProjectorParameterCategory.Task_Color;

            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = ProjectorParameterCategory.Task_ColorMax;

            taskPaneColorMaxMCGD.Text = "MCGD";
            taskPaneColorMaxMCGD.Tag = ProjectorParameterCategory.Task_ColorMaxMCGD;

            taskPaneColorMaxTCGD1.Text = "TCGD1";
            taskPaneColorMaxTCGD1.Tag = ProjectorParameterCategory.Task_ColorMaxTCGD1;

            taskPaneColorMaxTCGD2.Text = "TCGD2";
            taskPaneColorMaxTCGD2.Tag = ProjectorParameterCategory.Task_ColorMaxTCGD2;

            taskPaneManualColorMatching.Text = "Manual Color Matching";
            taskPaneManualColorMatching.Tag = ProjectorParameterCategory.Task_ManualColorMatching;
           
            taskPaneLiftsAndGains.Text = "Lifts and Gains";
            taskPaneLiftsAndGains.Tag = ProjectorParameterCategory.Task_LiftsAndGains;
            
            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = ProjectorParameterCategory.Task_EdgeBlend;

            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = ProjectorParameterCategory.Task_InputSettings;
            
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = ProjectorParameterCategory.Task_Information;

            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = ProjectorParameterCategory.Task_MemoryPresets;

            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = ProjectorParameterCategory.Task_LensControl;

            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = ProjectorParameterCategory.Task_Laser;

            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = ProjectorParameterCategory.Task_SizePos;
            
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = ProjectorParameterCategory.Task_Blanking;
            
            // The Infrared page is tagged with Task_Signaling rather than a category of the same
            // name as its text.
            taskPaneIR.Text = "Infrared";
            taskPaneIR.Tag = ProjectorParameterCategory.Task_Signaling;
           
            taskPanePIP.Text = "PIP";
            taskPanePIP.Tag = ProjectorParameterCategory.Task_PIP;

            taskPaneSystemInformation.Text = "System Information";
            taskPaneSystemInformation.Tag = ProjectorParameterCategory.Task_SystemInformation;

            taskPaneThermalInformation.Text = "Thermal Information";
            taskPaneThermalInformation.Tag = ProjectorParameterCategory.Task_ThermalInformation;

            taskPaneErrorInformation.Text = "Error Information";
            taskPaneErrorInformation.Tag = ProjectorParameterCategory.Task_ErrorInformation;

            taskPaneClockAdjust.Text = "Clock Adjust";
            taskPaneClockAdjust.Tag = ProjectorParameterCategory.Task_ClockAdjust;

            // After the last page is tagged, the subscriptions below route each parameter's
            // ValueChanged into its handlers. The casts to ParameterControl make each += bind to
            // the ValueChanged event declared on ParameterControl.
            taskPanePower.Text = "Power";
            taskPanePower.Tag = ProjectorParameterCategory.Task_Power;

            // Hook up all parameter valueChanged events.
            ((ParameterControl)paramInput).ValueChanged += paramInput_ValueChanged;
            ((ParameterControl)param3DFormat).ValueChanged += param3DFormat_ValueChanged;
            ((ParameterControl)paramEBStatus).ValueChanged += paramEBStatus_ValueChanged;
            ((ParameterControl)paramEBWidthT).ValueChanged += paramEBWidthT_ValueChanged;
            ((ParameterControl)paramEBWidthB).ValueChanged += paramEBWidthB_ValueChanged;
            ((ParameterControl)paramEBWidthL).ValueChanged += paramEBWidthL_ValueChanged;
            ((ParameterControl)paramEBWidthR).ValueChanged += paramEBWidthR_ValueChanged;
            ((ParameterControl)paramLaserMode).ValueChanged += paramLaserMode_ValueChanged;
            ((ParameterControl)paramColorMode).ValueChanged += paramColorMode_ValueChanged;
            ((ParameterControl)paramColorMax).ValueChanged += paramColorMax_ValueChanged;
            ((ParameterControl)paramPIPMode).ValueChanged += paramPIPMode_ValueChanged; 

            // Hook up all parameter valueChanged events.
            ((ParameterControl)paramInput).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramTestPattern).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramLensLock).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramLensType).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorSpace).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorTemp).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorMode).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorMax).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramRedLift).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramGreenLift).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramBlueLift).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramRedGain).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramGreenGain).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramBlueGain).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramAutoTestPattern).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorBlueGain).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorBlueHue).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorBlueSaturation).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorCyanGain).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorCyanHue).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorCyanSaturation).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorGreenGain).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorGreenHue).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorGreenSaturation).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorMagentaGain).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorMagentaHue).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorMagentaSaturation).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorRedGain).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorRedHue).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorRedSaturation).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorYellowGain).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorYellowHue).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorYellowSaturation).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorWBBlue).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorWBGreen).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramColorWBRed).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramBrightness).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramContrast).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramGamma).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramHue).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramSaturation).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramFreeze).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramPictureMode).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramDynamicBlack).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramLaserMode).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramLaserPower).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramOverscan).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramAspectRatio).ValueChanged += Parameter_ValueChanged; 
            ((ParameterControl)paramDigitalZoom).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramDigitalZoom).ValueChanged += paramDigitalZoom_ValueChanged;
            ((ParameterControl)paramDigitalPan).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramDigitalScan).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramHPos).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramVPos).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramVGATracking).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramVGASyncLevel).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramVGAPhase).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramHKeystone).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramVKeystone).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramRotation).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramHorzPinBarrel).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramVertPinBarrel).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param4CornerULX).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param4CornerULY).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param4CornerURX).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param4CornerURY).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param4CornerLLX).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param4CornerLLY).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param4CornerLRX).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param4CornerLRY).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param3DFormat).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param3DDarktime).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param3DEyeSwap).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param3DSyncDelay).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param3DEmitterOutControl).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)param3DDLPLink).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramEBStatus).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramEBAlignPattern).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramEBWidthL).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramEBWidthT).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramEBWidthR).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramEBWidthB).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramEBBLUT).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramEBBLUB).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramEBBLUL).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramEBBLUR).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramEBBLURed).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramEBBLUGreen).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramEBBLUBlue).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramSharpness).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramTemporalNoiseReduction).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramBlockNoiseReduction).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramMosquitoNoiseReduction).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramHorzNoiseReduction).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramVertNoiseReduction).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramBlankingL).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramBlankingT).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramBlankingR).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramBlankingB).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramSetupOrientation).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramStartupLogo).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramBlankScreen).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramTrigger1).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramTrigger2).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramAutoSourceInput).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramCoolingCondition).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramScreenSetting).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramHighAltitude).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramOSDLanguage).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramOSDMenuPos).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramOSDTransparency).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramOSDTimer).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramOSDMessageBox).ValueChanged += Parameter_ValueChanged; 
            ((ParameterControl)paramLanIP).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramLanSubnet).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramLanDNS).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramLanGateway).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramLanDHCP).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramLanAmxControl).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramLanMac).ValueChanged += Parameter_ValueChanged; 
            ((ParameterControl)paramInfraredEnable).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramInfraredCode).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramPIPMode).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramPIPInput).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramPIPPosition).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramAutoPowerOn).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramAutoPowerOff).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramSchedulePower).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramSchedule1OnDay).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramSchedule1OnTime).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramSchedule1OffDay).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramSchedule1OffTime).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramSchedule2OnDay).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramSchedule2OnTime).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramSchedule2OffDay).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramSchedule2OffTime).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramClockDate).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramClockTime).ValueChanged += Parameter_ValueChanged;
            ((ParameterControl)paramClockTimeZone).ValueChanged += Parameter_ValueChanged;
        }

        /// <summary>
        /// Reads the power status on the calling thread, then posts the enabled-state change to the
        /// UI thread. This means it can be called from a background thread, as long as the
        /// control's handle exists. BeginInvoke queues the work and returns at once, so the panes
        /// may change after this method has returned.
        /// </summary>
        public void PowerStatusViewUpdate()
        {
            // Only a true status lets the current page be enabled; any other result takes the
            // powered-off branch below.
            if (_selectedProjector.GetPowerStatus())
            {
                // Even when the projector is on, the page is not simply enabled. IsTaskPaneEnabled
                // decides per category, and it runs on the UI thread when the queued delegate
                // executes, so it uses the category selected at that moment.
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    bool enabled = IsTaskPaneEnabled(_selectedcategory);
                    // Both the selected panel and the whole container get the same value, so a
                    // category that is not allowed disables every page, not just the current one.
                    panelGroupContainer.SelectedPanel.Enabled = enabled;
                    ((Control)this.panelGroupContainer).Enabled = enabled;
                });
            }
            else
            {
                // With the power off, the selected panel and the container are both disabled
                // regardless of category.
                this.BeginInvoke((MethodInvoker)delegate ()
                {
                    panelGroupContainer.SelectedPanel.Enabled = false;
                    ((Control)this.panelGroupContainer).Enabled = false;
                });
            }
        }
        #endregion

        #region --- Public Properties ---

        /// <summary>
        /// Write-only: the value is only stored in _appSettings for use elsewhere in this class.
        /// Browsable(false) keeps it out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IAppSettings ApplicationSettings
        {
            set { _appSettings = value; }
        }

        /// <summary>
        /// Gives callers that hold this object as ITasksControl the underlying control, so they can
        /// place it in a form or container.
        /// </summary>
        [Browsable(false)]
        public Control HostControl
        {
            get { return (Control)this; }
        }

        /// <summary>
        /// The getter returns the stored category. The setter acts only when the value changes.
        /// </summary>
        [Browsable(false)]
        public ProjectorParameterCategory SelectedCategory
        {
            get { return _selectedcategory; }
            set
            {
                // Assigning the category that is already selected does nothing, so SelectTaskPane
                // is not called again for a repeated value.
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so code reached from it
                    // that reads SelectedCategory sees the new value.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }
        /// <summary>
        /// Returns whichever panel the container currently has selected, not a stored value. It
        /// therefore follows changes made directly through the container.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane
        {
            get { return panelGroupContainer.SelectedPanel; }
        }

        /// <summary>
        /// Hidden serialization keeps the designer from writing this property into generated
        /// initialisation code. Browsable(false) hides it from the property grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            set
            {
                // Casting both sides to object forces a reference comparison and bypasses any ==
                // operator on ProjectorViewElement. Assigning the same instance is therefore
                // ignored.
                if ((object)value != (object)_selectedView)
                {
                    // The setter does not store the value itself. The getter returns
                    // _selectedView, so it reflects the new view only if SelectTaskView updates
                    // that field.
                    SelectTaskView(value);
                }
            }
        }
        #endregion
    }
    #endregion
}
