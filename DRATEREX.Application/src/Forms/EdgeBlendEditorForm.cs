/*
 * Edits a connected projector's edge-blend settings, drawing them on fastPaintPanel1 through a
 * Strategy object. On load, every control is disabled, three static state events are subscribed
 * and mainTimer is started; its single tick builds the strategy, asks it which settings the
 * projector supports, then starts an asynchronous read. The read completion is marshalled to the
 * UI thread by ThreadSafeCallback and ends in UpdateViewParameters, which does one-time view setup
 * and enables the controls. User edits go to strategy.WriteProjectorParameters, and the
 * WriteProjectorParameters event routes back to HandleWriteProjectorParameters to begin the
 * asynchronous write. SelectedProjector must be set before the form loads, and closing
 * unsubscribes the static events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Application.Controls;
using DRATEREX.Application.Controls.EdgeBlend;
using DRATEREX.Application.Controls.EdgeBlend.EventArgs;
using DRATEREX.Application.Controls.EdgeBlend.Strategies;
using DRATEREX.Application.Controls.EdgeBlend.Views;
using DRATEREX.Projector;
using DRATEREX.Tools;
using DRATEREX.Tools.GUI;

namespace DRATEREX.Application.Forms
{
    public partial class EdgeBlendEditorForm : Form
    {
        #region Members
        #region Private Members
        /// <summary>
        /// Stays null until the first mainTimer tick creates it; the null test there keeps it from
        /// being replaced later.
        /// </summary>
        Strategy strategy;
        /// <summary>
        /// Set by the first UpdateViewParameters call so the cache reset and view attachment happen
        /// once per form.
        /// </summary>
        private bool launched = false;
        /// <summary>
        /// Passed by ref into the Strategy and StartWidthStrategy constructors, which receive the
        /// variable itself rather than a copy of the reference.
        /// </summary>
        private ProjectorViewElement selectedProjector;
        /// <summary>
        /// Holds the last fine-tune dialog; each one is disposed when its using block in
        /// btnFineTune_Click ends.
        /// </summary>
        private IFineTuneView fineTuneView;
        /// <summary>
        /// Set when the form starts closing; from then on ThreadSafeCallback drops completions and
        /// timerBusy_Tick only hides the busy picture.
        /// </summary>
        private bool _cancelled;
        private ProjectorViewElement viewElement;
        #endregion
        #endregion
        #region Constructors
        public EdgeBlendEditorForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the combo box and its SelectedIndexChanged
            // handler must already exist.
            ComboBoxResolution_Load();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Sets the Selected Projector
        /// </summary>
        public ProjectorViewElement SelectedProjector
        {
            // Write-only; nothing in this class checks it for null before the first timer tick
            // dereferences it.
            set { selectedProjector = value; }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Loads the controls on the form
        /// </summary>
        private void ComboBoxResolution_Load()
        {
            // Items are added in Enum.GetValues order, so each item's index is its position in
            // that list.
            foreach (ScreenResolution s in
                    Enum.GetValues(typeof(ScreenResolution)))
            {
                comboBoxResolution.Items.Add(s);
            }
            // The int cast used as an index, and the reverse cast in
            // comboBoxResolution_SelectedIndexChanged, both rely on each ScreenResolution value
            // equalling its position in the list. Setting SelectedIndex also raises
            // SelectedIndexChanged, so updateResolution runs there and again on the next line.
            comboBoxResolution.SelectedIndex = (int)ScreenResolution.RES_WUXGA;
            updateResolution(ScreenResolution.RES_WUXGA);
        }
        private bool promptUserLoseChanges()
        {
            DialogResult dr = MessageBox.Show("Are you sure you want to continue with the current operation? All unsaved changes will be lost", "DRATEREX.EdgeBlend changes will be lost!", MessageBoxButtons.YesNo);
            // Any answer except Yes counts as a refusal.
            return dr == DialogResult.Yes;
        }
        #endregion

        private void updateResolution(ScreenResolution s)
        {
            // Sets the shared resolution before the editor state reset, so the reset sees the new
            // value.
            EdgeBlendState.Resolution = s;
                     
            EdgeBlendEditorState.Reset();
        }


        private void comboBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateResolution((ScreenResolution)comboBoxResolution.SelectedIndex);
            // Gives keyboard focus back to the drawing panel after a choice in the combo box.
            this.fastPaintPanel1.Focus();
            
        }
        #region Override Event Handlers

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Stores the outer form size, not the client size; RecenterPicBusyOnForm centres on
            // these values and nothing here updates them on resize.
            EdgeBlendApplicationState.PicBusyParentHeight = Height;
            EdgeBlendApplicationState.PicBusyParentWidth = Width;
            // These events are static, so each subscription keeps this form reachable until
            // HandleClosing removes it.
            EdgeBlendApplicationState.EdgeBlendValuesChanged += this.HandleProjectorUpdated;
            EdgeBlendApplicationState.PicBusy += OnHandlePicBusy;
            EdgeBlendEditorState.WriteProjectorParameters += HandleWriteProjectorParameters;
            InitialiseForm();
            
        }

        /// <summary>
        /// Controls stay disabled until projector data has been read. The 200 ms mainTimer delay
        /// lets the form paint before projector work starts on the UI thread.
        /// </summary>
        private void InitialiseForm()
        {
            checkBoxEdgeBlendEnabled.Enabled = false;
            checkBoxEdgeBlendAlignmentPattern.Enabled = false;
            comboBoxResolution.Enabled = false;
            btnFineTune.Enabled = false;
            btnSendData.Enabled = false;
            btnReset.Enabled = false;
            mainTimer.Enabled = true;
            mainTimer.Start();
            HandlePicBusy(true);
            Refresh();
        }

        private void IdentifyEdgeBlendStrategyToUse()
        {
            try
            {
                // A strategy is created only when the projector is connected, implements
                // IEdgeBlendData and no strategy exists yet. Any exception, such as a null
                // selectedProjector, is swallowed and leaves strategy null.
                if ((selectedProjector.IsProjectorConnected) && (selectedProjector.Projector is IEdgeBlendData) && (strategy == null))
                {
                    strategy = new Strategy(new StartWidthStrategy(ref selectedProjector), ref selectedProjector);
                }

            }
            catch
            {
                
            }
        }


        private void IdentifyEdgeBlendViewToUse()
        {
            try
            {
                IEdgeBlendData d = (IEdgeBlendData)selectedProjector.Projector;
                // A failed cast or a null strategy lands in the catch; the message is shown but
                // the form stays open and mainTimer_Tick goes on to ReadProjectorParameters.
                strategy.IdentifySupportedSettings(d);
            }
            catch
            {
                MessageBox.Show("Error reading data from Projector. Exit Edge Blend Editor");
                return;
            }
        }

        private void IdentifyEdgeBlendTaskPanesToUse()
        {
            try
            {
                IEdgeBlendData d = selectedProjector.Projector as IEdgeBlendData;
                
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Called by the projector's asynchronous write, possibly off the UI thread, so the
        /// completion is handed to ThreadSafeCallback.
        /// </summary>
        private void WriteProjectorSettingsAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorWriteSettingsCompleted), new object[] { asyncResult });
        }

        internal void OnProjectorWriteSettingsCompleted(IAsyncResult asyncResult)
        {
            // AsyncState is the state object given to BeginWriteParameter, which
            // HandleWriteProjectorParameters takes from WriteParametersEventArgs.State.
            AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
            data.ViewElement.Projector.EndWriteParameter(asyncResult);
            data.ViewElement.Busy = false;
            // Hides the busy picture through the editor state event, which reaches OnHandlePicBusy
            // while the form is subscribed.
            EdgeBlendEditorState.OnPicBusy(false);
         
        }

        private void ReadProjectorSettingsAsyncCallback(IAsyncResult asyncResult)
        {
            ThreadSafeCallback(new AsyncCallback(OnProjectorReadSettingsCompleted), new object[] { asyncResult });
        }

        internal void OnProjectorReadSettingsCompleted(IAsyncResult asyncResult)
        {
            // The state here is the AsyncStateData created in ReadProjectorParameters.
            AsyncStateData data = asyncResult.AsyncState as AsyncStateData;
            data.ViewElement.Projector.EndReadParameter(asyncResult);
            data.ViewElement.Busy = false;
            UpdateViewParameters(data.ViewElement);
        }

        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            // Invoke runs the callback synchronously on the UI thread, and only while the handle
            // exists, closing has not started and the form is not disposed; otherwise the
            // completion is dropped.
            if (IsHandleCreated && (!_cancelled) && (!(IsDisposed || Disposing)))
            {
                Invoke(callBack, args);
            }
            // The wait cursor is cleared whether or not the callback ran.
            if (Cursor.Current == Cursors.WaitCursor)
                Cursor.Current = Cursors.Default;
        }

        internal void ReadProjectorParameters()
        {
            if (selectedProjector.IsProjectorConnected)
            {
                AsyncStateData stateData = new AsyncStateData(selectedProjector);

                // A false return is treated as a read in progress: the busy text is set and the
                // view is filled later by OnProjectorReadSettingsCompleted. A true return fills
                // the view straight away. A disconnected projector leaves every control disabled.
                if (!selectedProjector.Projector.BeginReadCategorySettings(CommandCategory.EdgeBlend, ReadProjectorSettingsAsyncCallback, stateData))
                {
                    selectedProjector.BusyText = "Reading Edge Blend data...";
                    return;
                }
                UpdateViewParameters(selectedProjector);

            }

        }
        /// <summary>
        /// Callable from both the direct read path and the read completion. Assigning the checkbox
        /// Checked values raises their CheckedChanged handlers when the value changes, and those
        /// handlers send writes to the projector.
        /// </summary>
        private void UpdateViewParameters(ProjectorViewElement viewElement)
        {
            checkBoxEdgeBlendEnabled.Enabled = true;
            if (!launched)
            {
                // The first call clears the projector's category cache, loads the strategy's
                // editor values and attaches the view to fastPaintPanel1, in that order.
                viewElement.Projector.ResetCategoryCache();

                strategy.SetEditorValuesOnLaunch(null);
                strategy.SetView(fastPaintPanel1);
                launched = true;
            }

            checkBoxEdgeBlendEnabled.Checked = EdgeBlendApplicationState.EdgeBlendStatus;
            checkBoxEdgeBlendAlignmentPattern.Checked = EdgeBlendApplicationState.EdgeBlendAlignPattern;
            // When edge blend is off, the buttons keep the disabled state from InitialiseForm;
            // only the alignment checkbox and the combo box are enabled below.
            if (checkBoxEdgeBlendEnabled.Checked)
            {
                ChangeControlEnabledState();
            }
            strategy.UpdateViewProperties();
            strategy.Resize(this, new System.EventArgs());


           
            checkBoxEdgeBlendAlignmentPattern.Enabled = true;
            comboBoxResolution.Enabled = true;
            Cursor.Current = Cursors.Default;
            Refresh();

        }
        #endregion
        #region Handlers
        private void mainTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so this work runs once, even if it is slow or shows a message box.
            mainTimer.Stop();
            mainTimer.Enabled = false;
            try
            {
                // The order matters: the strategy must exist before it is asked for supported
                // settings, and both before the read whose completion calls strategy methods.
                IdentifyEdgeBlendStrategyToUse();
                IdentifyEdgeBlendViewToUse();
                ReadProjectorParameters();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("An unexpected error occurred reading projector Edge Blend Parameters data [{0}]", ex.Message),
                                "Edge Blend", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region Buttons


        private void btnSendData_Click(object sender, EventArgs e)
        {
            if (selectedProjector == null) return;
            // Only selectedProjector is checked; strategy is used as is. Null is passed in place
            // of a command list, as the other full writes here do.
            strategy.WriteProjectorParameters(null);
            
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (selectedProjector == null) return;
            // Status is set before the checkboxes change, so the alignment checkbox handler sees
            // status on and queues its command. Each checkbox assignment that changes a value
            // sends its own write before the full write at the end.
            EdgeBlendApplicationState.EdgeBlendStatus = true;
            EdgeBlendApplicationState.EdgeBlendAlignPattern = false;
            checkBoxEdgeBlendAlignmentPattern.Checked = EdgeBlendApplicationState.EdgeBlendAlignPattern;
            checkBoxEdgeBlendEnabled.Checked = EdgeBlendApplicationState.EdgeBlendStatus;
            strategy.ResetProjector();
            strategy.UpdateViewProperties();
            strategy.Resize(this, new System.EventArgs());

            // Flags the reset as coming from the editor for any subscriber of the application
            // state event.
            EdgeBlendApplicationState.OnProjectorReset(new ProjectorResetEventArgs() { ResetFromEditor = true });

            strategy.WriteProjectorParameters(null);
            
        }

        private void btnRevert_Click(object sender, EventArgs e)
        {
            if(selectedProjector == null) return;
            checkBoxEdgeBlendAlignmentPattern.Checked = EdgeBlendApplicationState.EdgeBlendAlignPattern;
            checkBoxEdgeBlendEnabled.Checked = EdgeBlendApplicationState.EdgeBlendStatus;
            IEdgeBlendData ebd = (IEdgeBlendData) selectedProjector.Projector;

            if(!EdgeBlendApplicationState.WidthOnly)
            {
                ebd.EdgeBlendTopStart = EdgeBlendApplicationState.EdgeBlendTopStart;
                ebd.EdgeBlendBottomStart = EdgeBlendApplicationState.EdgeBlendBottomStart;
                ebd.EdgeBlendLeftStart = EdgeBlendApplicationState.EdgeBlendLeftStart;
                ebd.EdgeBlendRightStart = EdgeBlendApplicationState.EdgeBlendRightStart;
            }
            ebd.EdgeBlendTop = EdgeBlendApplicationState.EdgeBlendTop;
            ebd.EdgeBlendBottom = EdgeBlendApplicationState.EdgeBlendBottom;
            ebd.EdgeBlendLeft = EdgeBlendApplicationState.EdgeBlendLeft;
            ebd.EdgeBlendRight = EdgeBlendApplicationState.EdgeBlendRight;
            ebd.EdgeBlendAlignPattern = checkBoxEdgeBlendAlignmentPattern.Checked;
            ebd.EdgeBlendStatus = checkBoxEdgeBlendEnabled.Checked;
            strategy.UpdateViewProperties();
            strategy.Resize(this, new System.EventArgs());
            strategy.WriteProjectorParameters(null);
        }

        #endregion

        #region form Events
        private void EdgeBlendEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // _cancelled is set before the handlers are removed so completions arriving during
            // shutdown are dropped by ThreadSafeCallback.
            HandleSavingChangesOnClose(e);
            _cancelled = true;
            HandleClosing();
        }
        #endregion

        #region public methods
        private void HandlePicBusy(bool busy)
        {
            // Recentres on every call, so showing or hiding always uses the stored form size.
            RecenterPicBusyOnForm();
            picBusy.Visible = busy;
            if (busy)
                picBusy.BringToFront();
            else
                picBusy.SendToBack();

        }


        /// <summary>
        /// timerBusy starts enabled from the designer and polls every 400 ms, so the busy picture
        /// follows IsProjectorBusy even without busy events.
        /// </summary>
        private void timerBusy_Tick(object sender, EventArgs e)
        {
            if ((selectedProjector != null) && (!_cancelled))
            {
                if (selectedProjector.IsProjectorBusy)
                    HandlePicBusy(true);
                else
                    HandlePicBusy(false);

            }
            else
                HandlePicBusy(false);
        }
        private void RecenterPicBusyOnForm()
        {
            // Integer division centres the 64×64 picture; for a stored size of 800×470 the
            // location is (368, 203), relative to fastPaintPanel1, its parent.
            picBusy.Location = new System.Drawing.Point(EdgeBlendApplicationState.PicBusyParentWidth / 2 - picBusy.Width / 2, EdgeBlendApplicationState.PicBusyParentHeight / 2 - picBusy.Height / 2);
            this.picBusy.Refresh();
        }
        #endregion

        private void btnFineTune_Click(object sender, EventArgs e)
        {

            // The view is chosen by exact set equality between the projector's parameter table
            // keys and each supported command set, trying V2, then V1, then the basic view; the
            // first match wins. For example, a projector with one command beyond the V2 set
            // matches none of them and only writes a console message.
            if (selectedProjector.Projector is IEdgeBlendData)
            {
                HashSet<ProjectorCommand> projectorCommands = new HashSet<ProjectorCommand>(((IEdgeBlendData)selectedProjector.Projector).EdgeBlendProjectorParameterInfoTable.Keys);
                HashSet<ProjectorCommand> fineTuneViewSupportedCommandsAsHashSet = new HashSet<ProjectorCommand>(strategy.FineTuneViewSupportedCommands());
                HashSet<ProjectorCommand> fineTuneViewSupportedV1CommandsAsHashSet = new HashSet<ProjectorCommand>(strategy.FineTuneViewV1SupportedCommands());
                HashSet<ProjectorCommand> fineTuneViewSupportedV2CommandsAsHashSet = new HashSet<ProjectorCommand>(strategy.FineTuneViewV2SupportedCommands());

                if (fineTuneViewSupportedV2CommandsAsHashSet.SetEquals(projectorCommands))
                {
                    // The dialog is disposed as soon as Display returns.
                    using (fineTuneView = new EdgeBlendFineTuneViewV2(selectedProjector))
                    {
                        if (fineTuneView != null)
                        {
                            fineTuneView.Display();
                        }
                    }
                }
                else if ( fineTuneViewSupportedV1CommandsAsHashSet.SetEquals(projectorCommands))
                {
                    using (fineTuneView = new EdgeBlendFineTuneViewV1(selectedProjector))
                    {
                        if (fineTuneView != null)
                        {
                            fineTuneView.Display();
                        }
                    }
                }
                else if (fineTuneViewSupportedCommandsAsHashSet.SetEquals(projectorCommands))
                {
                    using (fineTuneView = new FineTuneView(selectedProjector))
                    {
                        if (fineTuneView != null)
                        {
                            fineTuneView.Display();
                        }
                    }
                }
                else
                {
                    System.Console.WriteLine("Loading Fine Tune View Error");
                }
            }
        }
        #region Helper Metheds
        private void HandleClosing()
        {
            
            // Removes exactly the three subscriptions added in OnLoad; the static events would
            // otherwise still call into the closed form.
            EdgeBlendApplicationState.EdgeBlendValuesChanged -= this.HandleProjectorUpdated;
            EdgeBlendApplicationState.PicBusy -= OnHandlePicBusy;
            EdgeBlendEditorState.WriteProjectorParameters -= HandleWriteProjectorParameters;
            
        }


        /// <summary>
        /// Raised through EdgeBlendApplicationState.EdgeBlendValuesChanged. Fine-tune values are
        /// applied and both checkboxes synced when ebData is present; a nonzero paramValue is then
        /// written as a one-command list, while zero means nothing to write.
        /// </summary>
        public void HandleProjectorUpdated(object sender, EdgeBlendSettingsEventArgs e)
        {
            if (e != null)
            {
                if (e.ebData != null)
                {
                    strategy.ApplyFineTuneValues(e);
                    checkBoxEdgeBlendAlignmentPattern.Checked = e.ebData.EdgeBlendAlignPattern;
                    checkBoxEdgeBlendEnabled.Checked = e.ebData.EdgeBlendStatus;

                }
                if (e.paramValue != 0)
                {
                    List<ProjectorCommand> commandList = new List<ProjectorCommand>();
                    commandList.Add(e.paramValue);
                    strategy.WriteProjectorParameters(commandList);
                    commandList.Clear();
                    commandList = null;
                }
            }
        }
        #endregion

        private void checkBoxEdgeBlendEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Both the enabled flag and the status flag follow the checkbox.
            EdgeBlendApplicationState.EdgeBlendEnabled = checkBoxEdgeBlendEnabled.Checked;
            EdgeBlendApplicationState.EdgeBlendStatus = checkBoxEdgeBlendEnabled.Checked;
            // Also sets the alignment checkbox to match, which can raise its handler and send a
            // write before this one.
            ChangeControlEnabledState();

            List<ProjectorCommand> commandList = new List<ProjectorCommand>();
            // Turning on sends status and alignment pattern together and forces the pattern on;
            // turning off passes an empty list.
            if (EdgeBlendApplicationState.EdgeBlendStatus)
            {
                commandList.Add(ProjectorCommand.EdgeBlendStatus);
                EdgeBlendApplicationState.EdgeBlendAlignPattern = true;
                commandList.Add(ProjectorCommand.EdgeBlendAlignPattern);
            }
            strategy.WriteProjectorParameters(commandList);
            commandList.Clear();
            commandList = null;
        }

        /// <summary>
        /// Mirrors EdgeBlendEnabled onto every editing control, and also checks or unchecks the
        /// alignment pattern.
        /// </summary>
        private void ChangeControlEnabledState()
        {
            checkBoxEdgeBlendAlignmentPattern.Enabled = EdgeBlendApplicationState.EdgeBlendEnabled;
            checkBoxEdgeBlendAlignmentPattern.Checked = EdgeBlendApplicationState.EdgeBlendEnabled;
            comboBoxResolution.Enabled = EdgeBlendApplicationState.EdgeBlendEnabled;
            btnSendData.Enabled = EdgeBlendApplicationState.EdgeBlendEnabled;
            btnFineTune.Enabled = EdgeBlendApplicationState.EdgeBlendEnabled;
            btnReset.Enabled = EdgeBlendApplicationState.EdgeBlendEnabled;
        }

        private void HandleSavingChangesOnClose(FormClosingEventArgs e)
        {
        }


        private void checkBoxEdgeBlendAlignmentPattern_CheckedChanged(object sender, EventArgs e)
        {
            EdgeBlendApplicationState.EdgeBlendAlignPattern = checkBoxEdgeBlendAlignmentPattern.Checked;
            List<ProjectorCommand> commandList = new List<ProjectorCommand>();
            // With status off, the new value is stored but an empty list is passed.
            if (EdgeBlendApplicationState.EdgeBlendStatus)
            {
                commandList.Add(ProjectorCommand.EdgeBlendAlignPattern);
                
            }
            strategy.WriteProjectorParameters(commandList);
            commandList.Clear();
            commandList = null;
        }

        
        #region Edge blend Application State Event Handlers
       

        private void ResetProjector()
        {
            checkBoxEdgeBlendAlignmentPattern.Checked = false;
            checkBoxEdgeBlendEnabled.Checked = false;
        }

        #endregion

        #region Edge Blend Application State Event Handlers
        public void OnHandlePicBusy(object sender, PicBusyEventArgs e)
        {
            // A null argument is ignored.
            if (e != null)
                HandlePicBusy(e.Busy);
        }

        public void HandleWriteProjectorParameters(object sender, WriteParametersEventArgs e)
        {
            if (e != null)
            {

                // e.State goes through as the async state, and OnProjectorWriteSettingsCompleted
                // expects it to be an AsyncStateData.
                selectedProjector.Projector.BeginWriteParameter(e.Parameters.ToArray(), WriteProjectorSettingsAsyncCallback, e.State);
            }
        }

        public void HandleAlignPatternChanged(object sender, System.EventArgs e)
        {
            checkBoxEdgeBlendAlignmentPattern.Checked= false;
        }

        public void HandleStatusChanged(object sender, System.EventArgs e)
        {
            checkBoxEdgeBlendEnabled.Checked = false;
        }
        #endregion
    }

}
