/*
 * Lets a WinForms control edit a projector's settings. It reads the settings asynchronously, works
 * out the edge-blend layout from four width parameters, and sends commands in three ways:
 * non-blocking, blocking with a timeout, or repeatedly while the left mouse button is held. It
 * also marshals callbacks onto the UI thread and sets up each task pane's title, category tag and
 * change handlers. The members share the fields _selectedProjector, _selectedView and
 * _selectedcategory. InitializeControl attaches every handler with "+=", so it is meant to run
 * once; a second call would subscribe each handler again.
 */
using System;
using DRATEREX.Tools;
using DRATEREX.Controls;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace DRATEREX.Projector.Model.HIGHliteLaser
{
    public partial class TasksControl : UserControl, ITasksControl
    {
        // Methods
        internal void ReadProjectorConfiguration()
        {
            // With no projector selected, the method does nothing: no read is started and the
            // panes are not refreshed.
            if (_selectedProjector != null)
            {
                // The state object holds the category and the view that was current when the read
                // started. Projector_ReadCategoryAsyncCallback gets it back with the results, so
                // it can tell which view the read was for.
                AsyncStateData state = new AsyncStateData(CommandCategory.All, _selectedView, null);
                // The panes are refreshed only when BeginReadCategorySettings returns true. A
                // false result leaves the UI untouched.
                if (_selectedProjector.BeginReadCategorySettings(CommandCategory.All, new AsyncCallback(this.Projector_ReadCategoryAsyncCallback), state))
                {
                    // These calls run right after the read is queued, without waiting for the
                    // callback. The panes therefore show whatever values are current until the
                    // callback delivers the projector's answer.
                    this.DisplayTaskPaneParameters(CommandCategory.All);
                    this.UpdateTaskPaneUI(CommandCategory.All);
                }
            }
        }

        /// <summary>
        /// The two black-level-uplift containers are always switched together. Enabling them does
        /// not expand them; disabling them collapses them as well.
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
                // The containers are collapsed before being disabled, so a disabled container is
                // never left expanded.
                expandableContainerEBBLU.IsExpanded = false;
                expandableContainerEBBLURGB.IsExpanded = false;
                expandableContainerEBBLU.Enabled = false;
                expandableContainerEBBLURGB.Enabled = false;
            }
        }

        public EdgeBlendMode GetEdgeBlendMode()
        {
            // Each width is tested only against EB_WIDTH_OFF. All four off gives Off, and all four
            // on gives FourSide. Exactly one side on gives BlackLevel, and so do the top and
            // bottom pair or the left and right pair on their own. Every other mix falls through
            // to TwoSide. For example, top and left on with bottom and right off matches no branch
            // and returns TwoSide. Three sides on, such as top, bottom and left with right off,
            // also returns TwoSide.
            if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.Off;
            else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.FourSide;
            else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;
            else if (paramEBWidthT.Value != EB_WIDTH_OFF && paramEBWidthB.Value != EB_WIDTH_OFF && paramEBWidthL.Value == EB_WIDTH_OFF && paramEBWidthR.Value == EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;
            else if (paramEBWidthT.Value == EB_WIDTH_OFF && paramEBWidthB.Value == EB_WIDTH_OFF && paramEBWidthL.Value != EB_WIDTH_OFF && paramEBWidthR.Value != EB_WIDTH_OFF)
                return EdgeBlendMode.BlackLevel;
            else
                return EdgeBlendMode.TwoSide;
        }

        /// <summary>
        /// Starts a non-blocking send, so the wait cursor only covers queuing the command and not
        /// its completion. Any exception is shown in a message box.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command)
        {
            try
            {
                // The finally block restores the default cursor on every path. Because the send is
                // only queued here, the wait cursor is usually visible for a very short time.
                Cursor.Current = Cursors.WaitCursor;

                //Execute non blocking.
                _selectedProjector.BeginSendCommand(command);
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return;
        }
        /// <summary>
        /// Sends and waits up to timeOut for the projector. Failures, timeouts included, are
        /// shown in a message box, and the cursor is always restored in the finally block.
        /// </summary>
        internal void ExecuteCommand(ProjectorCommand command, int timeOut)
        {
            try
            {
                // The UI thread is held for the whole SendCommandTimeOut call, so the wait cursor
                // stays up until the send finishes or times out.
                Cursor.Current = Cursors.WaitCursor;

                //Blocking.
                _selectedProjector.SendCommandTimeOut( command, timeOut );
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return;
        }

        /// <summary>
        /// Sends the same command about every 100 ms for as long as the left button is down.
        /// Setting Capture keeps mouse input routed to this control even if the pointer leaves it.
        /// If the button is already up when the method is called, the loop body never runs and no
        /// command is sent. A one-second hold gives roughly ten sends, plus the time each send
        /// takes.
        /// </summary>
        internal void ExecuteMouseCommand(ProjectorCommand command)
        {
            //Add Control Call Back
            Capture = true;

            // The finally block releases mouse capture even if SendCommand throws. The exception
            // itself still propagates to the caller.
            try
            {
                //Add a loop when mouse down.
                while ((Control.MouseButtons & MouseButtons.Left) != 0)
                {
                    // Control.MouseButtons reads the live button state, so letting go of the
                    // button anywhere ends the loop on its next check.
                    _selectedProjector.SendCommand(command);

                    //Process UI Events.
                    Application.DoEvents();

                    //Thread.Sleep.
                    System.Threading.Thread.Sleep(100);
                }
            }
            finally
            {
                //Remove Control Call Back.
                Capture = false;
            }
        }

        /// <summary>
        /// Invoke runs the delegate on the control's UI thread and blocks the calling thread until
        /// it returns. When the handle does not exist yet, or the control is disposed or disposing,
        /// the callback is silently dropped rather than invoked.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (IsHandleCreated && !IsDisposed && !Disposing)
                Invoke(callBack, args);
        }

        internal void InitializeControl()
        {
            //Setup Content Titles
            taskPaneHome.Text = "Select Task";
            // Each pane's Tag holds the CommandCategory it edits. The home pane gets
            // NotImplemented because it has no settings of its own.
            taskPaneHome.Tag = CommandCategory.NotImplemented;

            //Select Home.
            panelGroupContainer.SelectedPanelChanged += new EventHandler(this.panelGroupContainer_SelectedPanelChanged);
            // The SelectedPanelChanged handler is attached just above so that this assignment can
            // go through it for the home pane. At this point the other panes' tags are not yet
            // set.
            panelGroupContainer.SelectedPanel = taskPaneHome;

            //3D Pane
            taskPane3D.Text = "3D Settings";
            // Titles and tags are set in pairs, one pane at a time. Adding a pane means giving it
            // both a title and a tag here.
            taskPane3D.Tag = CommandCategory.Settings3D;

            //Geometry Pane
            taskPaneGeometry.Text = "Geometry";
            taskPaneGeometry.Tag = CommandCategory.Screen;

            //Image Pane.
            taskPaneImage.Text = "Image";
            taskPaneImage.Tag = CommandCategory.Adjustment;

            //Setup/Options Pane.
            taskPaneSetup.Text = "Setup";
            taskPaneSetup.Tag = CommandCategory.Utility;

            //OSD Pane.
            taskPaneOSD.Text = "OSD";
            taskPaneOSD.Tag = CommandCategory.Display;

            //Network/LAN Pane.
            taskPaneNetworkSetup.Text = "Network";
            taskPaneNetworkSetup.Tag = CommandCategory.Network;

            //VGA Pane.
            taskPaneVGASetup.Text = "VGA Setup";
            taskPaneVGASetup.Tag = CommandCategory.VGA;

            //Video Pane.
            taskPaneVideoFilters.Text = "Video Filters";
            taskPaneVideoFilters.Tag = CommandCategory.ImageProcessing;

            //Warp Pane.
            taskPaneWarp.Text = "Warp";
            taskPaneWarp.Tag = CommandCategory.GeometricCorrection;

            //Color Pane
            taskPaneColor.Text = "Color";
            taskPaneColor.Tag = CommandCategory.Color;

            //ColorMaxTM
            taskPaneColorMax.Text = "ColorMax Settings";
            taskPaneColorMax.Tag = CommandCategory.ColorMax;

            //"Edge Blend
            taskPaneEB.Text = "Edge Blend";
            taskPaneEB.Tag = CommandCategory.EdgeBlend;

            //Input pane
            taskPaneInput.Text = "Input Source";
            taskPaneInput.Tag = CommandCategory.Basic;

            //Information pane
            taskPaneInformation.Text = "Information";
            taskPaneInformation.Tag = CommandCategory.Information;

            //Memory Presets
            taskPanePresets.Text = "Memory Presets";
            taskPanePresets.Tag = CommandCategory.Memory;

            //Lens Pane
            taskPaneLens.Text = "Lens";
            taskPaneLens.Tag = CommandCategory.Settings2;

            //Laser Pane
            taskPaneLaser.Text = "Laser";
            taskPaneLaser.Tag = CommandCategory.Laser;

            //Size & Position Pane.
            taskPaneSizePos.Text = "Size and Position";
            taskPaneSizePos.Tag = CommandCategory.Position;

            //Blanking Pane.
            taskPaneBlanking.Text = "Blanking";
            taskPaneBlanking.Tag = CommandCategory.Blanking;

            //Hook up events.
            paramInput.ValueChanged += new EventHandler(this.paramInput_ValueChanged);
            // These ten controls also appear in the common list below. For a standard event,
            // handlers run in subscription order, so each specific handler here runs before
            // Parameter_ValueChanged for the same change.
            param3DFormat.ValueChanged += new EventHandler(this.param3DFormat_ValueChanged);
            paramEBStatus.ValueChanged += new EventHandler(paramEBStatus_ValueChanged);
            paramEBWidthT.ValueChanged += new EventHandler(paramEBWidthT_ValueChanged);
            paramEBWidthB.ValueChanged += new EventHandler(paramEBWidthB_ValueChanged);
            paramEBWidthL.ValueChanged += new EventHandler(paramEBWidthL_ValueChanged);
            paramEBWidthR.ValueChanged += new EventHandler(paramEBWidthR_ValueChanged);
            paramEBBLUAll.ValueChanged += new EventHandler(paramEBBLUAll_ValueChanged);
            paramLaserMode.ValueChanged += new EventHandler(paramLaserMode_ValueChanged);
            paramColorGamut.ValueChanged += new EventHandler(paramColorGamut_ValueChanged);

            //Hook up common parameter events.
            paramInput.ValueChanged += new EventHandler(Parameter_ValueChanged);
            // Every control listed here shares the one Parameter_ValueChanged handler. A new
            // parameter control needs a line here for its changes to reach that handler.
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
            // This is the last subscription. Nothing here unsubscribes, so the handlers stay
            // attached for the control's lifetime.
            paramLanDHCP.ValueChanged += new EventHandler(Parameter_ValueChanged);
        }

        //Properties.
        [Browsable(false)]
        public IAppSettings ApplicationSettings { set { _appSettings = value; } }

        /// <summary>
        /// Returns the control itself, so callers working through ITasksControl can place or host
        /// it as an ordinary Control.
        /// </summary>
        [Browsable(false)]
        public Control HostControl { get { return this; } }

        [Browsable(false)]
        public CommandCategory SelectedCategory
        {
            // Returns the stored category. It can differ from the pane actually shown if the panel
            // was changed through another path.
            get { return _selectedcategory; }
            set
            {
                // Assigning the category that is already current does nothing, so SelectTaskPane
                // is not called again.
                if (value != _selectedcategory)
                {
                    // The field is updated before SelectTaskPane runs, so any code it reaches that
                    // reads SelectedCategory already sees the new value.
                    _selectedcategory = value;
                    SelectTaskPane(_selectedcategory);
                }
            }
        }

        /// <summary>
        /// Reads the container's current panel directly, not _selectedcategory.
        /// </summary>
        [Browsable(false)]
        public Panel SelectedTaskPane { get { return panelGroupContainer.SelectedPanel; } }

        /// <summary>
        /// Browsable(false) hides the property from the property grid.
        /// DesignerSerializationVisibility.Hidden stops the designer from writing a value for it
        /// into generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorViewElement SelectedView
        {
            get { return _selectedView; }
            // The setter stores nothing itself; it only hands a different view to SelectTaskView.
            // The getter then returns _selectedView as it stands after that call.
            set { if (value != _selectedView) { SelectTaskView(value); } }
        }
    }
}
