/*
 * Provides a dialog that backs up the settings of the generic projectors handed to it through
 * SelectedProjectors, which must be set before the form loads. On Start, PerformBackup walks the
 * checked list on the UI thread. For each device, ReadProjectorSettings begins an asynchronous
 * bulk parameter read and polls its wait handle while pumping messages, so the Stop button and
 * status pane stay responsive. SaveProjectorSettings then writes one file per device into the
 * chosen folder. The _cancelled, _failed and _backupActive flags are shared by these steps, the
 * click handlers and OnClosing. AdaptorInformation is a separate holder for an adaptor's name,
 * address and mask.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using DRATEREX.Projector;
using DRATEREX.Tools;
using System.IO;

namespace DRATEREX.Application.Forms
{
    /// <summary>
    /// Contains IP adaptor information
    /// </summary>
    public class AdaptorInformation
    {
        private string name;

        public AdaptorInformation()
        {

        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string ipAddress;

        public string IPAddress
        {
            get { return ipAddress; }
            set
            {
                ipAddress = value;
                int r = ipAddress.LastIndexOf('.');
                ipAddressStart = ipAddress.Substring(0, r) + ".1";
            }
        }

        private string subnetMask;
        public string SubnetMask
        {
            get { return subnetMask; }
            set { subnetMask = value; }
        }

        /// <summary>
        /// Read-only from outside; it is written only by the IPAddress setter and stays null until
        /// an address is assigned.
        /// </summary>
        private string ipAddressStart;

        public string IPAddressStart
        {
            get { return ipAddressStart; }
        }
    }

    public class SaveBackupForm : Form
    {
        private ProjectorViewElement[] _selectedProjectors;
        /// <summary>
        /// True only while PerformBackup is running; OnClosing and the collapse handler read it to
        /// decide whether a run is in progress.
        /// </summary>
        private bool _backupActive;
        private string _defaultPath;

        /// <summary>
        /// Set by the Stop button or by confirming a close, and read by the polling loop that runs
        /// during DoEvents; it is volatile because it is read and written while the message loop is
        /// being pumped.
        /// </summary>
        private volatile bool _cancelled;
        /// <summary>
        /// Set when a bulk read cannot start or a save throws; btnStartBackup_Click uses it to
        /// suppress the success message.
        /// </summary>
        private bool _failed;
        
        private System.ComponentModel.IContainer components = null;

        private CheckedListBox lstProjectors;
        private Label lblSelectProjectors;
        private ProgressBar progressBarStatus;
        private Button btnStart;
        private Button btnExit;
        private Label lblStatus;
        private DRATEREX.Controls.ExpandableContainer containerStatus;
        private Button btnStop;
        private Label lblBackupFolder;
        private TextBox txtBackupFolder;
        private Button btnBrowseFolder;
        private PictureBox pictureBoxProgress;

        public SaveBackupForm()
        {
            InitializeComponent();
        }

        #region Projector Delegates

        /// <summary>
        /// Runs on whatever thread the projector completes on, and hands the result to the UI
        /// thread because the completion handler touches controls.
        /// </summary>
        private void Projector_ReadGlobalSettingsAsyncCallback(IAsyncResult asyncResult)
        {
            this.ThreadSafeCallback(new AsyncCallback(OnProjectorReadGlobalSettingsCompleted),
                                       new object[] { asyncResult });
        }

        /// <summary>
        /// This function is called back when a asynchronous read of projectors global settings has completed.
        /// </summary>
        /// <param name="asyncResult">The <see cref="T:System.IAsyncResult"/> containing the asynchronous read state.</param>
        internal void OnProjectorReadGlobalSettingsCompleted(IAsyncResult asyncResult)
        {
            // The state object is the AsyncStateData that ReadProjectorSettings passed to
            // BeginReadParameterBulk; any other type becomes null through the cast, and the next
            // line then throws.
            AsyncStateData asyncStateData = (asyncResult.AsyncState as AsyncStateData);
            ProjectorViewElement viewElement = asyncStateData.ViewElement;
            // Completes the read and clears the busy marker that was shown while saving. The bar
            // is then forced to full, since the polling loop may have stopped before it saw the
            // final progress.
            viewElement.Projector.EndReadParameter(asyncResult);
            viewElement.Busy = false;

            progressBarStatus.Value = 100;
        }
        #endregion Projector Delegates
        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Load"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitializeForm();
        }
        /// <summary>
        /// The prompt appears only for a run that has not been cancelled yet. Choosing OK sets the
        /// cancel flag and pumps messages once so the polling loop can see it, and the close then
        /// goes ahead. Choosing Cancel keeps the form open.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (_backupActive && !_cancelled)
            {
                if (MessageBox.Show("Backup in progress, do you wish to cancel ?", "Backup", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    _cancelled = true;
                    System.Windows.Forms.Application.DoEvents();
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Event to start backup of projectors.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStartBackup_Click(System.Object sender, System.EventArgs e)
        {
            // Resets the flags so a previous cancel or failure does not affect a new run.
            _cancelled = false;
            _failed = false;
            // EnableUI(true) switches to running mode: Start and the list are disabled, Stop is
            // enabled and the status pane is expanded. PerformBackup blocks here until every
            // checked device is done or the run is cancelled.
            EnableUI(true);
            PerformBackup();
            // The success message depends on the cancel and failure flags.
            if (!_cancelled && !_failed)
                MessageBox.Show("Projector Backup completed successfully");
            // Restores idle mode whether the run succeeded, failed or was cancelled.
            EnableUI(false);
        }

        /// <summary>
        /// Event to cancel backup of projectors
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelBackup_Click(System.Object sender, System.EventArgs e)
        {
            // Setting the flag only requests a stop. The polling loop in ReadProjectorSettings
            // sees it on its next pass and cancels the pending read, and PerformBackup skips the
            // remaining devices.
            if (MessageBox.Show("Cancel Backup operation ?", "Backup", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) ==
                                DialogResult.OK)
            {
                _cancelled = true;
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Event to launch folder browser dialog.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.ShowNewFolderButton = true;
                // Starts the dialog at the default folder, not at the folder currently chosen. The
                // text box is read-only, so this dialog is the only way to change the target.
                folderBrowserDialog.SelectedPath = DefaultBackupFolder;

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    txtBackupFolder.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Event to exit the form.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Event for collapsing the advanced backup status
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void containerStatus_Collapsed(object sender, EventArgs e)
        {
            // Shrinks the form back to its collapsed height. During a run, the latest status text
            // is moved from the hidden label into the caption so it stays visible.
            Height = 349;
            if (_backupActive)
                containerStatus.Caption = lblStatus.Text;
            else
                containerStatus.Caption = "Backup Status";
        }

        /// <summary>
        /// Event for expanding the advanced backup status pane
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void containerStatus_Expanded(object sender, EventArgs e)
        {
            // Grows the form to fit the expanded pane and moves the caption text into the label.
            // This mirrors the collapse handler, so the latest message always appears in whichever
            // place is visible.
            Height = 406;
            lblStatus.Text = containerStatus.Caption;
            containerStatus.Caption = "Backup Status";
        }
        #region Support Methods

        /// <summary>
        /// Invoke blocks the calling thread until the delegate has run on the UI thread. If the
        /// form has no handle or is being disposed, the call is skipped and the completion handler
        /// does not run.
        /// </summary>
        internal void ThreadSafeCallback(Delegate callBack, object[] args)
        {
            if (IsHandleCreated && !IsDisposed && !Disposing)
                this.Invoke(callBack, args);
        }

        /// <summary>
        /// Function to perform backup operations.
        /// </summary>
        internal void PerformBackup()
        {
            _backupActive = true;
            // Only checked items are visited; the list holds ProjectorViewElement objects, so the
            // cast in foreach depends on InitializeForm keeping Start disabled when only the
            // placeholder string is present. A device whose read fails or is cancelled is not
            // saved, and the loop moves on to the next device.
            foreach (ProjectorViewElement viewElement in lstProjectors.CheckedItems)
            {
                if (viewElement.Projector != null && !_cancelled)
                {
                    UpdateBackupStatus(string.Format("Reading backup settings from projector: {0}-{1}", viewElement.Model,
                                                     viewElement.Serial));
                    if (ReadProjectorSettings(viewElement))
                    {
                        UpdateBackupStatus(string.Format("Saving backup settings for projector: {0}-{1}", viewElement.Model,
                                                        viewElement.Serial));
                        SaveProjectorSettings(viewElement);
                    }
                }
            }
            // If the run was cancelled, UpdateBackupStatus drops this message, so the last message
            // shown before the cancel stays on screen.
            UpdateBackupStatus("Backup operation completed");
            _backupActive = false;
        }

        /// <summary>
        /// Returns true only when the bulk read finished without cancellation. It returns false
        /// when the read could not be started, in which case it flags the failure and shows a
        /// message, or when the user cancelled.
        /// </summary>
        internal bool ReadProjectorSettings(ProjectorViewElement viewElement)
        {
            //Prepare global settings parameter list
            List<ProjectorCommand> parameters = viewElement.Projector.GetParameters(ParameterFlags.BackupRestore);
            // The three warp-file commands are removed from the backup parameter set, and
            // EdgeBlend is added whenever the projector reports it as readable.
            parameters.Remove(ProjectorCommand.LeftWarpFile);
            parameters.Remove(ProjectorCommand.CenterWarpFile);
            parameters.Remove(ProjectorCommand.RightWarpFile);
            if (viewElement.Projector.GetParameters(ParameterFlags.Read).Contains(ProjectorCommand.EdgeBlend))
                parameters.Add(ProjectorCommand.EdgeBlend);

            AsyncStateData asyncStateData = new AsyncStateData(viewElement);

            IAsyncResult asyncResult;
            asyncResult = viewElement.Projector.BeginReadParameterBulk(parameters.ToArray(), Projector_ReadGlobalSettingsAsyncCallback, asyncStateData);

            // A null result means the read never started, so no callback will arrive and nothing
            // is awaited.
            if (asyncResult == null)
            {
                _failed = true;
                MessageBox.Show("Projector Backup failed, see logs");
                return false;
            }
            viewElement.BusyText = "Saving Backup";
            UpdateBackupStatus(string.Format("Reading global settings from projector: {0}-{1}", viewElement.Model, viewElement.Serial));
            // Waits up to 100 ms per pass, copies the projector's progress into the bar and pumps
            // messages so Stop, the expand toggle and the Invoke-marshalled completion can run.
            // AsyncProgress must stay within the bar's default 0–100 range, or the Value setter
            // throws.
            while (!asyncResult.AsyncWaitHandle.WaitOne(100, false) && !_cancelled)
            {
                progressBarStatus.Value = viewElement.Projector.AsyncProgress;
                System.Windows.Forms.Application.DoEvents();
            }
            // The loop can also end because of a cancel. In that case the pending read is
            // cancelled and the device is reported as not read, so nothing is saved for it.
            if (_cancelled)
            {
                viewElement.Projector.CancelReadParameter(asyncResult);
                return false;
            }
            return true;
        }

        internal void SaveProjectorSettings(ProjectorViewElement viewElement)
        {
            try
            {
                // The folder and file name are joined with a backslash. SaveSettings errors are
                // reported, but one failed write does not stop the other devices.
                viewElement.Projector.SaveSettings(txtBackupFolder.Text + @"\" + GetBackupFileName(viewElement.Projector));
            }
            catch (Exception ex)
            {
                _failed = true;
                MessageBox.Show("Projector Backup failed: " + ex.Message);
            }
        }
        /// <summary>
        /// Messages are ignored once a cancel has been requested. Otherwise they go to the caption
        /// while the pane is collapsed and to the label while it is expanded.
        /// </summary>
        internal void UpdateBackupStatus(string message)
        {
            if (!_cancelled)
            {
                if (!containerStatus.IsExpanded)
                    containerStatus.Caption = message;
                else
                    lblStatus.Text = message;
            }
        }

        /// <summary>
        /// Function to enable or disable UI depending on backup state.
        /// </summary>
        /// <param name="enabled">True to enable else false.</param>
        internal void EnableUI(bool enabled)
        {
            // The parameter means that a backup is running, not that the controls are enabled;
            // true disables Start and the list and enables Stop and the status pane.
            if (enabled)
            {
                btnStart.Enabled = false;
                btnStop.Enabled = true;
                containerStatus.Enabled = true;
                containerStatus.IsExpanded = true;
                lstProjectors.Enabled = false;
            }
            else
            {
                btnStart.Enabled = true;
                btnStop.Enabled = false;
                containerStatus.Enabled = false;
                containerStatus.IsExpanded = false;
                lstProjectors.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the file name from model, serial and MAC, replacing colons with dashes because
        /// colons are not allowed in Windows file names; e.g. model M1, serial 42 and MAC
        /// AA:BB:CC:DD:EE:FF give "M1_42_AA-BB-CC-DD-EE-FF.backup".
        /// </summary>
        internal string GetBackupFileName(Projector.Projector projector)
        {
            return String.Format("{0}_{1}_{2}.backup",
                                 projector.ModelName,
                                 projector.SerialNo,
                                 projector.MAC.Replace(':', '-'));
        }

        /// <summary>
        /// Initialize the form.
        /// This method is called from OnLoad.
        /// </summary>
        internal void InitializeForm()
        {
            // Only entries that have a projector and report IsGenericProjector are listed, and
            // they are pre-checked. A null array or no matching entry leaves the list empty.
            if (_selectedProjectors != null)
            {
                for (int count = 0; count < _selectedProjectors.Length; count++)
                {
                    if (_selectedProjectors[count].Projector != null && _selectedProjectors[count].Projector.IsGenericProjector)
                        lstProjectors.Items.Add(_selectedProjectors[count], true);
                }
            }
            // With no devices, an unchecked placeholder string is shown and Start stays disabled,
            // so PerformBackup is not run over a non-projector item.
            if (lstProjectors.Items.Count == 0)
            {
                lstProjectors.Items.Add("[No active/generic projectors available]", false);
                btnStart.Enabled = false;
            }
            btnStop.Enabled = false;
            containerStatus.Enabled = false;
            txtBackupFolder.Text = DefaultBackupFolder;
        }
        #endregion Support Methods

        #region Properties
        /// <summary>
        /// Gets the default backup folder path.
        /// </summary>
        public string DefaultBackupFolder
        {
            // The path is fetched and created on first access and then cached, so later reads
            // neither query FileHelper again nor recheck that the folder exists.
            get
            {
                if (_defaultPath == null)
                {
                    _defaultPath = FileHelper.GetBackupPath();
                    if (!Directory.Exists(_defaultPath))
                        Directory.CreateDirectory(_defaultPath);
                }
                return _defaultPath;
            }
        }

        /// <summary>
        /// Write-only; it must be assigned before the form is shown, because InitializeForm reads
        /// it once during OnLoad.
        /// </summary>
        public ProjectorViewElement[] SelectedProjectors
        {
            set { _selectedProjectors = value; }
        }
        #endregion Properties

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Start, Stop, Browse and Exit clicks and the status
        /// pane's Expanded and Collapsed events. The form has no control box, so it is closed
        /// through Exit.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveBackupForm));
            this.lstProjectors = new System.Windows.Forms.CheckedListBox();
            this.lblSelectProjectors = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.containerStatus = new DRATEREX.Controls.ExpandableContainer();
            this.pictureBoxProgress = new System.Windows.Forms.PictureBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.progressBarStatus = new System.Windows.Forms.ProgressBar();
            this.btnStop = new System.Windows.Forms.Button();
            this.lblBackupFolder = new System.Windows.Forms.Label();
            this.txtBackupFolder = new System.Windows.Forms.TextBox();
            this.btnBrowseFolder = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.containerStatus)).BeginInit();
            this.containerStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgress)).BeginInit();
            this.SuspendLayout();
            // 
            // lstProjectors
            // 
            this.lstProjectors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstProjectors.CheckOnClick = true;
            this.lstProjectors.FormattingEnabled = true;
            this.lstProjectors.Location = new System.Drawing.Point(7, 36);
            this.lstProjectors.Name = "lstProjectors";
            this.lstProjectors.Size = new System.Drawing.Size(539, 148);
            this.lstProjectors.TabIndex = 0;
            // 
            // lblSelectProjectors
            // 
            this.lblSelectProjectors.AutoSize = true;
            this.lblSelectProjectors.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblSelectProjectors.Location = new System.Drawing.Point(6, 14);
            this.lblSelectProjectors.Name = "lblSelectProjectors";
            this.lblSelectProjectors.Size = new System.Drawing.Size(188, 15);
            this.lblSelectProjectors.TabIndex = 1;
            this.lblSelectProjectors.Text = "Select which projectors to backup:";
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.Location = new System.Drawing.Point(9, 287);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 24);
            this.btnStart.TabIndex = 7;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStartBackup_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(471, 287);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 24);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // containerStatus
            // 
            this.containerStatus.Caption = "Backup Status";
            this.containerStatus.CollapseImage = ((System.Drawing.Image)(resources.GetObject("containerStatus.CollapseImage")));
            this.containerStatus.Controls.Add(this.pictureBoxProgress);
            this.containerStatus.Controls.Add(this.lblStatus);
            this.containerStatus.Controls.Add(this.progressBarStatus);
            this.containerStatus.ExpandedHeight = 82;
            this.containerStatus.ExpandImage = ((System.Drawing.Image)(resources.GetObject("containerStatus.ExpandImage")));
            this.containerStatus.IsExpanded = false;
            this.containerStatus.Location = new System.Drawing.Point(6, 251);
            this.containerStatus.Name = "containerStatus";
            this.containerStatus.Size = new System.Drawing.Size(540, 26);
            this.containerStatus.TabIndex = 10;
            this.containerStatus.Expanded += new System.EventHandler(this.containerStatus_Expanded);
            this.containerStatus.Collapsed += new System.EventHandler(this.containerStatus_Collapsed);
            // 
            // pictureBoxProgress
            // 
            this.pictureBoxProgress.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxProgress.Image")));
            this.pictureBoxProgress.Location = new System.Drawing.Point(9, 28);
            this.pictureBoxProgress.Name = "pictureBoxProgress";
            this.pictureBoxProgress.Size = new System.Drawing.Size(49, 46);
            this.pictureBoxProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxProgress.TabIndex = 8;
            this.pictureBoxProgress.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(58, 28);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(477, 21);
            this.lblStatus.TabIndex = 7;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBarStatus
            // 
            this.progressBarStatus.Location = new System.Drawing.Point(58, 52);
            this.progressBarStatus.Name = "progressBarStatus";
            this.progressBarStatus.Size = new System.Drawing.Size(478, 22);
            this.progressBarStatus.TabIndex = 6;
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.Location = new System.Drawing.Point(87, 287);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 24);
            this.btnStop.TabIndex = 11;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnCancelBackup_Click);
            // 
            // lblBackupFolder
            // 
            this.lblBackupFolder.AutoSize = true;
            this.lblBackupFolder.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblBackupFolder.Location = new System.Drawing.Point(6, 197);
            this.lblBackupFolder.Name = "lblBackupFolder";
            this.lblBackupFolder.Size = new System.Drawing.Size(229, 15);
            this.lblBackupFolder.TabIndex = 12;
            this.lblBackupFolder.Text = "Backup projectors to the following folder :";
            // 
            // txtBackupFolder
            // 
            this.txtBackupFolder.Location = new System.Drawing.Point(7, 217);
            this.txtBackupFolder.Name = "txtBackupFolder";
            this.txtBackupFolder.ReadOnly = true;
            this.txtBackupFolder.Size = new System.Drawing.Size(456, 23);
            this.txtBackupFolder.TabIndex = 13;
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.Location = new System.Drawing.Point(469, 216);
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.Size = new System.Drawing.Size(75, 24);
            this.btnBrowseFolder.TabIndex = 14;
            this.btnBrowseFolder.Text = "Browse";
            this.btnBrowseFolder.UseVisualStyleBackColor = true;
            this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
            // 
            // SaveBackupForm
            // 
            this.AcceptButton = this.btnStart;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(553, 317);
            this.ControlBox = false;
            this.Controls.Add(this.btnBrowseFolder);
            this.Controls.Add(this.txtBackupFolder);
            this.Controls.Add(this.lblBackupFolder);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.containerStatus);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblSelectProjectors);
            this.Controls.Add(this.lstProjectors);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SaveBackupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backup Projectors";
            ((System.ComponentModel.ISupportInitialize)(this.containerStatus)).EndInit();
            this.containerStatus.ResumeLayout(false);
            this.containerStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProgress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Component Designer generated code
    }
}
