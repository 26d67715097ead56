// Joined from Insight4K3D360/TasksControl.Designer.NetworkLensInputConfigImage.cs (namespace changed): the part of this TasksControl that this
// model's folder lacks; every control field it creates is declared in this folder's TasksControl.cs.
// Where a control's Parameter or a pane's Tag named no command or category of this model,
// it was pointed at the one this model's own panes read and write for that control.
using System; 
using System.Drawing; 
using System.ComponentModel; 
using System.Windows.Forms; 
using DRATEREX.Tools;

namespace DRATEREX.Projector.Model.SatelliteInsightHead4K3D360
{
    /// <summary>
    /// Summary description for TasksControl.
    /// </summary>
    public partial class TasksControl : System.Windows.Forms.UserControl, ITasksControl
    {
        #region Methods
        #region InitializeComponentPart4
        /// <summary>
        /// Top-docked rows stack in reverse of their Controls.Add order, so each heading is added
        /// last to appear first.
        /// </summary>
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TasksControl));
            this.paramPIPCustomVPosition.TabIndex = 5;
            this.paramPIPCustomHPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPCustomHPosition.Caption = "H-Position";
            this.paramPIPCustomHPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPCustomHPosition.Indent1 = 12;
            this.paramPIPCustomHPosition.Indent2 = 17;
            this.paramPIPCustomHPosition.Indent3 = 224;
            this.paramPIPCustomHPosition.Location = new System.Drawing.Point(2, 259);
            this.paramPIPCustomHPosition.Name = "paramPIPCustomHPosition";
            this.paramPIPCustomHPosition.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramPIPCustomHPosition.Parameter = DRATEREX.Tools.ProjectorCommand.PipHPosition;
            this.paramPIPCustomHPosition.Size = new System.Drawing.Size(282, 44);
            this.paramPIPCustomHPosition.TabIndex = 4;
            // 
            // headingPIPCustomPosition
            // 
            this.headingPIPCustomPosition.BackColor = System.Drawing.Color.Transparent;
            this.headingPIPCustomPosition.Caption = "PIP Custom Position";
            this.headingPIPCustomPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPIPCustomPosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingPIPCustomPosition.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPCustomPosition.Image")));
            this.headingPIPCustomPosition.Indent1 = 3;
            this.headingPIPCustomPosition.Indent2 = 0;
            this.headingPIPCustomPosition.Location = new System.Drawing.Point(2, 227);
            this.headingPIPCustomPosition.Name = "headingPIPCustomPosition";
            this.headingPIPCustomPosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPIPCustomPosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPIPCustomPosition.Size = new System.Drawing.Size(282, 32);
            this.headingPIPCustomPosition.TabIndex = 6;
            this.headingPIPCustomPosition.TabStop = false;
            // 
            // paramPIPPosition
            // 
            this.paramPIPPosition.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPPosition.Caption = "Position";
            this.paramPIPPosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPPosition.Indent1 = 12;
            this.paramPIPPosition.Indent2 = 109;
            this.paramPIPPosition.Indent3 = 248;
            this.paramPIPPosition.Location = new System.Drawing.Point(2, 177);
            this.paramPIPPosition.Name = "paramPIPPosition";
            this.paramPIPPosition.Parameter = DRATEREX.Tools.ProjectorCommand.PipPosition;
            this.paramPIPPosition.Size = new System.Drawing.Size(282, 50);
            this.paramPIPPosition.TabIndex = 3;
            // 
            // paramPIPSize
            // 
            this.paramPIPSize.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPSize.Caption = "Size";
            this.paramPIPSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPSize.Indent1 = 12;
            this.paramPIPSize.Indent2 = 109;
            this.paramPIPSize.Indent3 = 248;
            this.paramPIPSize.Location = new System.Drawing.Point(2, 150);
            this.paramPIPSize.Name = "paramPIPSize";
            this.paramPIPSize.Parameter = DRATEREX.Tools.ProjectorCommand.PipSize;
            this.paramPIPSize.Size = new System.Drawing.Size(282, 27);
            this.paramPIPSize.TabIndex = 2;
            // 
            // headingPipSizePosition
            // 
            this.headingPipSizePosition.BackColor = System.Drawing.Color.Transparent;
            this.headingPipSizePosition.Caption = "PIP Size and Position";
            this.headingPipSizePosition.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPipSizePosition.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingPipSizePosition.Image = ((System.Drawing.Image)(resources.GetObject("headingPipSizePosition.Image")));
            this.headingPipSizePosition.Indent1 = 3;
            this.headingPipSizePosition.Indent2 = 0;
            this.headingPipSizePosition.Location = new System.Drawing.Point(2, 118);
            this.headingPipSizePosition.Name = "headingPipSizePosition";
            this.headingPipSizePosition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPipSizePosition.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPipSizePosition.Size = new System.Drawing.Size(282, 32);
            this.headingPipSizePosition.TabIndex = 3;
            this.headingPipSizePosition.TabStop = false;
            // 
            // paramPIPInput
            // 
            this.paramPIPInput.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPInput.Caption = "Input source";
            this.paramPIPInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPInput.Indent1 = 12;
            this.paramPIPInput.Indent2 = 109;
            this.paramPIPInput.Indent3 = 248;
            this.paramPIPInput.Location = new System.Drawing.Point(2, 68);
            this.paramPIPInput.Name = "paramPIPInput";
            this.paramPIPInput.Parameter = DRATEREX.Tools.ProjectorCommand.PipInput;
            this.paramPIPInput.Size = new System.Drawing.Size(282, 50);
            this.paramPIPInput.TabIndex = 1;
            // 
            // paramPIPMode
            // 
            this.paramPIPMode.BackColor = System.Drawing.Color.Transparent;
            this.paramPIPMode.Caption = "Mode";
            this.paramPIPMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramPIPMode.Indent1 = 12;
            this.paramPIPMode.Indent2 = 109;
            this.paramPIPMode.Indent3 = 248;
            this.paramPIPMode.Location = new System.Drawing.Point(2, 41);
            this.paramPIPMode.Name = "paramPIPMode";
            this.paramPIPMode.Parameter = DRATEREX.Tools.ProjectorCommand.PipMode;
            this.paramPIPMode.Size = new System.Drawing.Size(282, 27);
            this.paramPIPMode.TabIndex = 0;
            // 
            // headingPIPSettings
            // 
            this.headingPIPSettings.BackColor = System.Drawing.Color.Transparent;
            this.headingPIPSettings.Caption = "PIP Settings";
            this.headingPIPSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingPIPSettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingPIPSettings.Image = ((System.Drawing.Image)(resources.GetObject("headingPIPSettings.Image")));
            this.headingPIPSettings.Indent1 = 3;
            this.headingPIPSettings.Indent2 = 0;
            this.headingPIPSettings.Location = new System.Drawing.Point(2, 9);
            this.headingPIPSettings.Name = "headingPIPSettings";
            this.headingPIPSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingPIPSettings.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingPIPSettings.Size = new System.Drawing.Size(282, 32);
            this.headingPIPSettings.TabIndex = 0;
            this.headingPIPSettings.TabStop = false;
            this.taskPaneNetworkSetup.Controls.Add(this.groupNetworkSetup);
            this.taskPaneNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneNetworkSetup.Location = new System.Drawing.Point(0, 0);
            this.taskPaneNetworkSetup.Name = "taskPaneNetworkSetup";
            this.taskPaneNetworkSetup.Size = new System.Drawing.Size(286, 822);
            this.taskPaneNetworkSetup.TabIndex = 26;
            this.taskPaneNetworkSetup.Visible = false;
            // 
            // groupNetworkSetup
            // 
            this.groupNetworkSetup.AutoScroll = true;
            this.groupNetworkSetup.Controls.Add(this.buttonApplyControl);
            this.groupNetworkSetup.Controls.Add(this.paramControlDHCP);
            this.groupNetworkSetup.Controls.Add(this.paramControlSubnet);
            this.groupNetworkSetup.Controls.Add(this.paramControlIP);
            this.groupNetworkSetup.Controls.Add(this.headingControlInterface);
            this.groupNetworkSetup.Controls.Add(this.buttonApplyLan);
            this.groupNetworkSetup.Controls.Add(this.paramLanDHCP);
            this.groupNetworkSetup.Controls.Add(this.paramLanSubnet);
            this.groupNetworkSetup.Controls.Add(this.paramLanIP);
            this.groupNetworkSetup.Controls.Add(this.headingLanInterface);
            this.groupNetworkSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupNetworkSetup.Location = new System.Drawing.Point(0, 0);
            this.groupNetworkSetup.Name = "groupNetworkSetup";
            this.groupNetworkSetup.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupNetworkSetup.Size = new System.Drawing.Size(286, 822);
            this.groupNetworkSetup.TabIndex = 0;
            this.groupNetworkSetup.Tag = "";
            // 
            // buttonApplyControl
            // 
            this.buttonApplyControl.BackColor = System.Drawing.Color.Transparent;
            this.buttonApplyControl.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonApplyControl.ButtonWidth = 98;
            this.buttonApplyControl.Caption = "Apply Settings";
            this.buttonApplyControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonApplyControl.Indent1 = 8;
            this.buttonApplyControl.Indent2 = 0;
            this.buttonApplyControl.Location = new System.Drawing.Point(2, 281);
            this.buttonApplyControl.Name = "buttonApplyControl";
            this.buttonApplyControl.Size = new System.Drawing.Size(282, 30);
            this.buttonApplyControl.TabIndex = 7;
            this.buttonApplyControl.Visible = false;
            this.buttonApplyControl.Clicked += new System.EventHandler(this.buttonApplyControl_Clicked);
            // 
            // paramControlDHCP
            // 
            this.paramControlDHCP.BackColor = System.Drawing.Color.Transparent;
            this.paramControlDHCP.Caption = "Enable DHCP";
            this.paramControlDHCP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramControlDHCP.Indent1 = 15;
            this.paramControlDHCP.Indent2 = 0;
            this.paramControlDHCP.Location = new System.Drawing.Point(2, 255);
            this.paramControlDHCP.Name = "paramControlDHCP";
            this.paramControlDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.ControlDHCP;
            this.paramControlDHCP.Size = new System.Drawing.Size(282, 26);
            this.paramControlDHCP.TabIndex = 6;
            this.paramControlDHCP.Visible = false;
            // 
            // paramControlSubnet
            // 
            this.paramControlSubnet.BackColor = System.Drawing.Color.Transparent;
            this.paramControlSubnet.Caption = "Subnet";
            this.paramControlSubnet.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramControlSubnet.Indent1 = 12;
            this.paramControlSubnet.Indent2 = 109;
            this.paramControlSubnet.Location = new System.Drawing.Point(2, 223);
            this.paramControlSubnet.Name = "paramControlSubnet";
            this.paramControlSubnet.Parameter = DRATEREX.Tools.ProjectorCommand.ControlSubnet;
            this.paramControlSubnet.ReadOnly = false;
            this.paramControlSubnet.Size = new System.Drawing.Size(282, 32);
            this.paramControlSubnet.TabIndex = 5;
            this.paramControlSubnet.TabStop = false;
            this.paramControlSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.paramControlSubnet.Visible = false;
            // 
            // paramControlIP
            // 
            this.paramControlIP.BackColor = System.Drawing.Color.Transparent;
            this.paramControlIP.Caption = "IP Address";
            this.paramControlIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramControlIP.Indent1 = 12;
            this.paramControlIP.Indent2 = 109;
            this.paramControlIP.Location = new System.Drawing.Point(2, 196);
            this.paramControlIP.Name = "paramControlIP";
            this.paramControlIP.Parameter = DRATEREX.Tools.ProjectorCommand.ControlIP;
            this.paramControlIP.ReadOnly = false;
            this.paramControlIP.Size = new System.Drawing.Size(282, 27);
            this.paramControlIP.TabIndex = 4;
            this.paramControlIP.TabStop = false;
            this.paramControlIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.paramControlIP.Visible = false;
            // 
            // headingControlInterface
            // 
            this.headingControlInterface.BackColor = System.Drawing.Color.Transparent;
            this.headingControlInterface.Caption = "Control Interface";
            this.headingControlInterface.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingControlInterface.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingControlInterface.Image = ((System.Drawing.Image)(resources.GetObject("headingControlInterface.Image")));
            this.headingControlInterface.Indent1 = 1;
            this.headingControlInterface.Indent2 = 0;
            this.headingControlInterface.Location = new System.Drawing.Point(2, 164);
            this.headingControlInterface.Name = "headingControlInterface";
            this.headingControlInterface.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingControlInterface.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingControlInterface.Size = new System.Drawing.Size(282, 32);
            this.headingControlInterface.TabIndex = 17;
            this.headingControlInterface.TabStop = false;
            this.headingControlInterface.Visible = false;
            // 
            // buttonApplyLan
            // 
            this.buttonApplyLan.BackColor = System.Drawing.Color.Transparent;
            this.buttonApplyLan.ButtonAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.buttonApplyLan.ButtonWidth = 98;
            this.buttonApplyLan.Caption = "Apply Settings";
            this.buttonApplyLan.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonApplyLan.Indent1 = 8;
            this.buttonApplyLan.Indent2 = 0;
            this.buttonApplyLan.Location = new System.Drawing.Point(2, 126);
            this.buttonApplyLan.Name = "buttonApplyLan";
            this.buttonApplyLan.Size = new System.Drawing.Size(282, 38);
            this.buttonApplyLan.TabIndex = 3;
            this.buttonApplyLan.Clicked += new System.EventHandler(this.buttonApplyLan_Clicked);
            // 
            // paramLanDHCP
            // 
            this.paramLanDHCP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanDHCP.Caption = "Enable DHCP";
            this.paramLanDHCP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanDHCP.Indent1 = 15;
            this.paramLanDHCP.Indent2 = 0;
            this.paramLanDHCP.Location = new System.Drawing.Point(2, 100);
            this.paramLanDHCP.Name = "paramLanDHCP";
            this.paramLanDHCP.Parameter = DRATEREX.Tools.ProjectorCommand.LanDHCP;
            this.paramLanDHCP.Size = new System.Drawing.Size(282, 26);
            this.paramLanDHCP.TabIndex = 2;
            // 
            // paramLanSubnet
            // 
            this.paramLanSubnet.BackColor = System.Drawing.Color.Transparent;
            this.paramLanSubnet.Caption = "Subnet";
            this.paramLanSubnet.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanSubnet.Indent1 = 12;
            this.paramLanSubnet.Indent2 = 109;
            this.paramLanSubnet.Location = new System.Drawing.Point(2, 68);
            this.paramLanSubnet.Name = "paramLanSubnet";
            this.paramLanSubnet.Parameter = DRATEREX.Tools.ProjectorCommand.NETWORK_LAN_SUBNET;
            this.paramLanSubnet.ReadOnly = false;
            this.paramLanSubnet.Size = new System.Drawing.Size(282, 32);
            this.paramLanSubnet.TabIndex = 1;
            this.paramLanSubnet.TabStop = false;
            this.paramLanSubnet.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // 
            // paramLanIP
            // 
            this.paramLanIP.BackColor = System.Drawing.Color.Transparent;
            this.paramLanIP.Caption = "IP Address";
            this.paramLanIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramLanIP.Indent1 = 12;
            this.paramLanIP.Indent2 = 109;
            this.paramLanIP.Location = new System.Drawing.Point(2, 41);
            this.paramLanIP.Name = "paramLanIP";
            this.paramLanIP.Parameter = DRATEREX.Tools.ProjectorCommand.LanIP;
            this.paramLanIP.ReadOnly = false;
            this.paramLanIP.Size = new System.Drawing.Size(282, 27);
            this.paramLanIP.TabIndex = 0;
            this.paramLanIP.TabStop = false;
            this.paramLanIP.TextFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            // 
            // headingLanInterface
            // 
            this.headingLanInterface.BackColor = System.Drawing.Color.Transparent;
            this.headingLanInterface.Caption = "Lan Interface";
            this.headingLanInterface.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLanInterface.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingLanInterface.Image = ((System.Drawing.Image)(resources.GetObject("headingLanInterface.Image")));
            this.headingLanInterface.Indent1 = 1;
            this.headingLanInterface.Indent2 = 0;
            this.headingLanInterface.Location = new System.Drawing.Point(2, 9);
            this.headingLanInterface.Name = "headingLanInterface";
            this.headingLanInterface.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLanInterface.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLanInterface.Size = new System.Drawing.Size(282, 32);
            this.headingLanInterface.TabIndex = 1;
            this.headingLanInterface.TabStop = false;
            // 
            // taskPaneLens
            // 
            this.taskPaneLens.Controls.Add(this.groupLens);
            this.taskPaneLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneLens.Location = new System.Drawing.Point(0, 0);
            this.taskPaneLens.Name = "taskPaneLens";
            this.taskPaneLens.Size = new System.Drawing.Size(286, 822);
            this.taskPaneLens.TabIndex = 3;
            // 
            // groupLens
            // 
            this.groupLens.AutoScroll = true;
            this.groupLens.Controls.Add(this.panelLensSaveRecall);
            this.groupLens.Controls.Add(this.headingLensSaveRecall);
            this.groupLens.Controls.Add(this.panelLensMove);
            this.groupLens.Controls.Add(this.headingLensMove);
            this.groupLens.Controls.Add(this.panelLensNudge);
            this.groupLens.Controls.Add(this.headingLensNudge);
            this.groupLens.Controls.Add(this.panelLensFocus);
            this.groupLens.Controls.Add(this.headingLensFocus);
            this.groupLens.Controls.Add(this.panelLensZoom);
            this.groupLens.Controls.Add(this.headingLensZoom);
            this.groupLens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupLens.Location = new System.Drawing.Point(0, 0);
            this.groupLens.Name = "groupLens";
            this.groupLens.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupLens.Size = new System.Drawing.Size(286, 822);
            this.groupLens.TabIndex = 0;
            // 
            // panelLensSaveRecall
            // 
            this.panelLensSaveRecall.Controls.Add(this.buttonLensCalibrate);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSettings);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensRecall);
            this.panelLensSaveRecall.Controls.Add(this.buttonLensSave);
            this.panelLensSaveRecall.Controls.Add(this.nudLensMemory);
            this.panelLensSaveRecall.Controls.Add(this.labelSaveLens);
            this.panelLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensSaveRecall.Location = new System.Drawing.Point(2, 465);
            this.panelLensSaveRecall.Name = "panelLensSaveRecall";
            this.panelLensSaveRecall.Size = new System.Drawing.Size(282, 109);
            this.panelLensSaveRecall.TabIndex = 9;
            // 
            // buttonLensCalibrate
            // 
            this.buttonLensCalibrate.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCalibrate.Image")));
            this.buttonLensCalibrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensCalibrate.Location = new System.Drawing.Point(164, 73);
            this.buttonLensCalibrate.Name = "buttonLensCalibrate";
            this.buttonLensCalibrate.Size = new System.Drawing.Size(98, 24);
            this.buttonLensCalibrate.TabIndex = 21;
            this.buttonLensCalibrate.Text = "Calibrate";
            this.buttonLensCalibrate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensCalibrate.UseVisualStyleBackColor = true;
            this.buttonLensCalibrate.Click += new System.EventHandler(this.buttonLensCalibrate_Click);
            // 
            // buttonLensSettings
            // 
            this.buttonLensSettings.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensSettings.Image")));
            this.buttonLensSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensSettings.Location = new System.Drawing.Point(164, 46);
            this.buttonLensSettings.Name = "buttonLensSettings";
            this.buttonLensSettings.Size = new System.Drawing.Size(98, 24);
            this.buttonLensSettings.TabIndex = 20;
            this.buttonLensSettings.Text = "Settings";
            this.buttonLensSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensSettings.UseVisualStyleBackColor = true;
            this.buttonLensSettings.Click += new System.EventHandler(this.buttonLensSettings_Click);
            // 
            // buttonLensRecall
            // 
            this.buttonLensRecall.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRecall.Image")));
            this.buttonLensRecall.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensRecall.Location = new System.Drawing.Point(12, 73);
            this.buttonLensRecall.Name = "buttonLensRecall";
            this.buttonLensRecall.Size = new System.Drawing.Size(98, 24);
            this.buttonLensRecall.TabIndex = 3;
            this.buttonLensRecall.Text = "Recall Lens";
            this.buttonLensRecall.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensRecall.UseVisualStyleBackColor = true;
            this.buttonLensRecall.Click += new System.EventHandler(this.buttonLensRecall_Click);
            // 
            // buttonLensSave
            // 
            this.buttonLensSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensSave.Image")));
            this.buttonLensSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonLensSave.Location = new System.Drawing.Point(12, 46);
            this.buttonLensSave.Name = "buttonLensSave";
            this.buttonLensSave.Size = new System.Drawing.Size(98, 24);
            this.buttonLensSave.TabIndex = 2;
            this.buttonLensSave.Text = "Save Lens";
            this.buttonLensSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLensSave.UseVisualStyleBackColor = true;
            this.buttonLensSave.Click += new System.EventHandler(this.buttonLensSave_Click);
            // 
            // nudLensMemory
            // 
            this.nudLensMemory.Location = new System.Drawing.Point(166, 10);
            this.nudLensMemory.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudLensMemory.Name = "nudLensMemory";
            this.nudLensMemory.Size = new System.Drawing.Size(96, 23);
            this.nudLensMemory.TabIndex = 1;
            // 
            // labelSaveLens
            // 
            this.labelSaveLens.AutoSize = true;
            this.labelSaveLens.Location = new System.Drawing.Point(9, 18);
            this.labelSaveLens.Name = "labelSaveLens";
            this.labelSaveLens.Size = new System.Drawing.Size(111, 15);
            this.labelSaveLens.TabIndex = 0;
            this.labelSaveLens.Text = "Select memory slot:";
            // 
            // headingLensSaveRecall
            // 
            this.headingLensSaveRecall.BackColor = System.Drawing.Color.Transparent;
            this.headingLensSaveRecall.Caption = "Save / Recall";
            this.headingLensSaveRecall.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensSaveRecall.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingLensSaveRecall.Image = ((System.Drawing.Image)(resources.GetObject("headingLensSaveRecall.Image")));
            this.headingLensSaveRecall.Indent1 = 3;
            this.headingLensSaveRecall.Indent2 = 0;
            this.headingLensSaveRecall.Location = new System.Drawing.Point(2, 439);
            this.headingLensSaveRecall.Name = "headingLensSaveRecall";
            this.headingLensSaveRecall.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensSaveRecall.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensSaveRecall.Size = new System.Drawing.Size(282, 26);
            this.headingLensSaveRecall.TabIndex = 8;
            this.headingLensSaveRecall.TabStop = false;
            // 
            // panelLensMove
            // 
            this.panelLensMove.BackColor = System.Drawing.Color.Transparent;
            this.panelLensMove.Controls.Add(this.buttonLensCentre2);
            this.panelLensMove.Controls.Add(this.buttonLensMoveStop);
            this.panelLensMove.Controls.Add(this.buttonLensDown);
            this.panelLensMove.Controls.Add(this.buttonLensUp);
            this.panelLensMove.Controls.Add(this.buttonLensRight);
            this.panelLensMove.Controls.Add(this.buttonLensLeft);
            this.panelLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensMove.Location = new System.Drawing.Point(2, 324);
            this.panelLensMove.Name = "panelLensMove";
            this.panelLensMove.Size = new System.Drawing.Size(282, 115);
            this.panelLensMove.TabIndex = 7;
            // 
            // buttonLensCentre2
            // 
            this.buttonLensCentre2.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre2.Image")));
            this.buttonLensCentre2.Location = new System.Drawing.Point(111, 13);
            this.buttonLensCentre2.Name = "buttonLensCentre2";
            this.buttonLensCentre2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCentre2.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCentre2.TabIndex = 32;
            this.buttonLensCentre2.TabStop = false;
            this.buttonLensCentre2.Text = "Centre";
            this.buttonLensCentre2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCentre2.UseVisualStyleBackColor = true;
            this.buttonLensCentre2.Click += new System.EventHandler(this.buttonLensCentre_Click);
            // 
            // buttonLensMoveStop
            // 
            this.buttonLensMoveStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensMoveStop.Image")));
            this.buttonLensMoveStop.Location = new System.Drawing.Point(111, 62);
            this.buttonLensMoveStop.Name = "buttonLensMoveStop";
            this.buttonLensMoveStop.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensMoveStop.Size = new System.Drawing.Size(50, 44);
            this.buttonLensMoveStop.TabIndex = 13;
            this.buttonLensMoveStop.TabStop = false;
            this.buttonLensMoveStop.Text = "Stop";
            this.buttonLensMoveStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensMoveStop.UseVisualStyleBackColor = true;
            this.buttonLensMoveStop.Click += new System.EventHandler(this.buttonLensMoveStop_Click);
            // 
            // buttonLensDown
            // 
            this.buttonLensDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensDown.Image")));
            this.buttonLensDown.Location = new System.Drawing.Point(216, 13);
            this.buttonLensDown.Name = "buttonLensDown";
            this.buttonLensDown.Size = new System.Drawing.Size(46, 44);
            this.buttonLensDown.TabIndex = 30;
            this.buttonLensDown.Text = "Down";
            this.buttonLensDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensDown.UseVisualStyleBackColor = true;
            this.buttonLensDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseDown);
            this.buttonLensDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensDown_MouseUp);
            // 
            // buttonLensUp
            // 
            this.buttonLensUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensUp.Image")));
            this.buttonLensUp.Location = new System.Drawing.Point(170, 13);
            this.buttonLensUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonLensUp.Name = "buttonLensUp";
            this.buttonLensUp.Size = new System.Drawing.Size(45, 44);
            this.buttonLensUp.TabIndex = 28;
            this.buttonLensUp.Text = "Up";
            this.buttonLensUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensUp.UseVisualStyleBackColor = true;
            this.buttonLensUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseDown);
            this.buttonLensUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensUp_MouseUp);
            // 
            // buttonLensRight
            // 
            this.buttonLensRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensRight.Image")));
            this.buttonLensRight.Location = new System.Drawing.Point(57, 13);
            this.buttonLensRight.Name = "buttonLensRight";
            this.buttonLensRight.Size = new System.Drawing.Size(45, 44);
            this.buttonLensRight.TabIndex = 31;
            this.buttonLensRight.Text = "Right";
            this.buttonLensRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensRight.UseVisualStyleBackColor = true;
            this.buttonLensRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseDown);
            this.buttonLensRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensRight_MouseUp);
            // 
            // buttonLensLeft
            // 
            this.buttonLensLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensLeft.Image")));
            this.buttonLensLeft.Location = new System.Drawing.Point(12, 13);
            this.buttonLensLeft.Name = "buttonLensLeft";
            this.buttonLensLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonLensLeft.TabIndex = 29;
            this.buttonLensLeft.Text = "Left";
            this.buttonLensLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensLeft.UseVisualStyleBackColor = true;
            this.buttonLensLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseDown);
            this.buttonLensLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonLensLeft_MouseUp);
            // 
            // headingLensMove
            // 
            this.headingLensMove.BackColor = System.Drawing.Color.Transparent;
            this.headingLensMove.Caption = "Move";
            this.headingLensMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensMove.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingLensMove.Image = ((System.Drawing.Image)(resources.GetObject("headingLensMove.Image")));
            this.headingLensMove.Indent1 = 3;
            this.headingLensMove.Indent2 = 0;
            this.headingLensMove.Location = new System.Drawing.Point(2, 298);
            this.headingLensMove.Name = "headingLensMove";
            this.headingLensMove.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensMove.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensMove.Size = new System.Drawing.Size(282, 26);
            this.headingLensMove.TabIndex = 6;
            this.headingLensMove.TabStop = false;
            // 
            // panelLensNudge
            // 
            this.panelLensNudge.BackColor = System.Drawing.Color.Transparent;
            this.panelLensNudge.Controls.Add(this.buttonLensCentre);
            this.panelLensNudge.Controls.Add(this.buttonNudgeDown);
            this.panelLensNudge.Controls.Add(this.buttonNudgeUp);
            this.panelLensNudge.Controls.Add(this.buttonNudgeRight);
            this.panelLensNudge.Controls.Add(this.buttonNudgeLeft);
            this.panelLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensNudge.Location = new System.Drawing.Point(2, 227);
            this.panelLensNudge.Name = "panelLensNudge";
            this.panelLensNudge.Size = new System.Drawing.Size(282, 71);
            this.panelLensNudge.TabIndex = 5;
            // 
            // buttonLensCentre
            // 
            this.buttonLensCentre.Image = ((System.Drawing.Image)(resources.GetObject("buttonLensCentre.Image")));
            this.buttonLensCentre.Location = new System.Drawing.Point(111, 13);
            this.buttonLensCentre.Name = "buttonLensCentre";
            this.buttonLensCentre.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.buttonLensCentre.Size = new System.Drawing.Size(50, 44);
            this.buttonLensCentre.TabIndex = 22;
            this.buttonLensCentre.TabStop = false;
            this.buttonLensCentre.Text = "Centre";
            this.buttonLensCentre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonLensCentre.UseVisualStyleBackColor = true;
            this.buttonLensCentre.Click += new System.EventHandler(this.buttonLensCentre_Click);
            // 
            // buttonNudgeDown
            // 
            this.buttonNudgeDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeDown.Image")));
            this.buttonNudgeDown.Location = new System.Drawing.Point(216, 13);
            this.buttonNudgeDown.Name = "buttonNudgeDown";
            this.buttonNudgeDown.Size = new System.Drawing.Size(46, 44);
            this.buttonNudgeDown.TabIndex = 24;
            this.buttonNudgeDown.Text = "Down";
            this.buttonNudgeDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeDown.UseVisualStyleBackColor = true;
            this.buttonNudgeDown.Click += new System.EventHandler(this.buttonNudgeDown_Click);
            // 
            // buttonNudgeUp
            // 
            this.buttonNudgeUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeUp.Image")));
            this.buttonNudgeUp.Location = new System.Drawing.Point(170, 13);
            this.buttonNudgeUp.Margin = new System.Windows.Forms.Padding(0);
            this.buttonNudgeUp.Name = "buttonNudgeUp";
            this.buttonNudgeUp.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeUp.TabIndex = 20;
            this.buttonNudgeUp.Text = "Up";
            this.buttonNudgeUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeUp.UseVisualStyleBackColor = true;
            this.buttonNudgeUp.Click += new System.EventHandler(this.buttonNudgeUp_Click);
            // 
            // buttonNudgeRight
            // 
            this.buttonNudgeRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeRight.Image")));
            this.buttonNudgeRight.Location = new System.Drawing.Point(57, 13);
            this.buttonNudgeRight.Name = "buttonNudgeRight";
            this.buttonNudgeRight.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeRight.TabIndex = 23;
            this.buttonNudgeRight.Text = "Right";
            this.buttonNudgeRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeRight.UseVisualStyleBackColor = true;
            this.buttonNudgeRight.Click += new System.EventHandler(this.buttonNudgeRight_Click);
            // 
            // buttonNudgeLeft
            // 
            this.buttonNudgeLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonNudgeLeft.Image")));
            this.buttonNudgeLeft.Location = new System.Drawing.Point(12, 13);
            this.buttonNudgeLeft.Name = "buttonNudgeLeft";
            this.buttonNudgeLeft.Size = new System.Drawing.Size(45, 44);
            this.buttonNudgeLeft.TabIndex = 21;
            this.buttonNudgeLeft.Text = "Left";
            this.buttonNudgeLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonNudgeLeft.UseVisualStyleBackColor = true;
            this.buttonNudgeLeft.Click += new System.EventHandler(this.buttonNudgeLeft_Click);
            // 
            // headingLensNudge
            // 
            this.headingLensNudge.BackColor = System.Drawing.Color.Transparent;
            this.headingLensNudge.Caption = "Nudge";
            this.headingLensNudge.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensNudge.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingLensNudge.Image = ((System.Drawing.Image)(resources.GetObject("headingLensNudge.Image")));
            this.headingLensNudge.Indent1 = 3;
            this.headingLensNudge.Indent2 = 0;
            this.headingLensNudge.Location = new System.Drawing.Point(2, 201);
            this.headingLensNudge.Name = "headingLensNudge";
            this.headingLensNudge.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensNudge.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensNudge.Size = new System.Drawing.Size(282, 26);
            this.headingLensNudge.TabIndex = 4;
            this.headingLensNudge.TabStop = false;
            // 
            // panelLensFocus
            // 
            this.panelLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.panelLensFocus.Controls.Add(this.buttonFocusStop);
            this.panelLensFocus.Controls.Add(this.buttonFocusFar);
            this.panelLensFocus.Controls.Add(this.buttonFocusNear);
            this.panelLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensFocus.Location = new System.Drawing.Point(2, 131);
            this.panelLensFocus.Name = "panelLensFocus";
            this.panelLensFocus.Size = new System.Drawing.Size(282, 70);
            this.panelLensFocus.TabIndex = 3;
            // 
            // buttonFocusStop
            // 
            this.buttonFocusStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusStop.Image")));
            this.buttonFocusStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusStop.Location = new System.Drawing.Point(164, 10);
            this.buttonFocusStop.Name = "buttonFocusStop";
            this.buttonFocusStop.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusStop.TabIndex = 6;
            this.buttonFocusStop.Text = "Focus Stop";
            this.buttonFocusStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusStop.UseVisualStyleBackColor = true;
            this.buttonFocusStop.Click += new System.EventHandler(this.buttonFocusStop_Click);
            // 
            // buttonFocusFar
            // 
            this.buttonFocusFar.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusFar.Image")));
            this.buttonFocusFar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusFar.Location = new System.Drawing.Point(12, 37);
            this.buttonFocusFar.Name = "buttonFocusFar";
            this.buttonFocusFar.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusFar.TabIndex = 5;
            this.buttonFocusFar.Text = "Focus Far";
            this.buttonFocusFar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusFar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusFar.UseVisualStyleBackColor = true;
            this.buttonFocusFar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusFar_MouseDown);
            this.buttonFocusFar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
            // 
            // buttonFocusNear
            // 
            this.buttonFocusNear.Image = ((System.Drawing.Image)(resources.GetObject("buttonFocusNear.Image")));
            this.buttonFocusNear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFocusNear.Location = new System.Drawing.Point(12, 10);
            this.buttonFocusNear.Name = "buttonFocusNear";
            this.buttonFocusNear.Size = new System.Drawing.Size(98, 24);
            this.buttonFocusNear.TabIndex = 4;
            this.buttonFocusNear.Text = "Focus Near";
            this.buttonFocusNear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFocusNear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFocusNear.UseVisualStyleBackColor = true;
            this.buttonFocusNear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonFocusNear_MouseDown);
            this.buttonFocusNear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFocus_MouseUp);
            // 
            // headingLensFocus
            // 
            this.headingLensFocus.BackColor = System.Drawing.Color.Transparent;
            this.headingLensFocus.Caption = "Focus";
            this.headingLensFocus.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensFocus.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingLensFocus.Image = ((System.Drawing.Image)(resources.GetObject("headingLensFocus.Image")));
            this.headingLensFocus.Indent1 = 3;
            this.headingLensFocus.Indent2 = 0;
            this.headingLensFocus.Location = new System.Drawing.Point(2, 105);
            this.headingLensFocus.Name = "headingLensFocus";
            this.headingLensFocus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensFocus.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensFocus.Size = new System.Drawing.Size(282, 26);
            this.headingLensFocus.TabIndex = 2;
            this.headingLensFocus.TabStop = false;
            // 
            // panelLensZoom
            // 
            this.panelLensZoom.BackColor = System.Drawing.Color.Transparent;
            this.panelLensZoom.Controls.Add(this.buttonZoomStop);
            this.panelLensZoom.Controls.Add(this.buttonZoomOut);
            this.panelLensZoom.Controls.Add(this.buttonZoomIn);
            this.panelLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLensZoom.Location = new System.Drawing.Point(2, 35);
            this.panelLensZoom.Name = "panelLensZoom";
            this.panelLensZoom.Size = new System.Drawing.Size(282, 70);
            this.panelLensZoom.TabIndex = 1;
            // 
            // buttonZoomStop
            // 
            this.buttonZoomStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomStop.Image")));
            this.buttonZoomStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomStop.Location = new System.Drawing.Point(164, 9);
            this.buttonZoomStop.Name = "buttonZoomStop";
            this.buttonZoomStop.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomStop.TabIndex = 2;
            this.buttonZoomStop.Text = "Zoom Stop";
            this.buttonZoomStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomStop.UseVisualStyleBackColor = true;
            this.buttonZoomStop.Click += new System.EventHandler(this.buttonZoomStop_Click);
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomOut.Image")));
            this.buttonZoomOut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomOut.Location = new System.Drawing.Point(12, 36);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomOut.TabIndex = 1;
            this.buttonZoomOut.Text = "Zoom (-)";
            this.buttonZoomOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomOut.UseVisualStyleBackColor = true;
            this.buttonZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomOut_MouseDown);
            this.buttonZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("buttonZoomIn.Image")));
            this.buttonZoomIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZoomIn.Location = new System.Drawing.Point(12, 9);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new System.Drawing.Size(98, 24);
            this.buttonZoomIn.TabIndex = 0;
            this.buttonZoomIn.Text = "Zoom (+)";
            this.buttonZoomIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZoomIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonZoomIn.UseVisualStyleBackColor = true;
            this.buttonZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZoomIn_MouseDown);
            this.buttonZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonZoom_MouseUp);
            // 
            // headingLensZoom
            // 
            this.headingLensZoom.BackColor = System.Drawing.Color.Transparent;
            this.headingLensZoom.Caption = "Zoom";
            this.headingLensZoom.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingLensZoom.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingLensZoom.Image = ((System.Drawing.Image)(resources.GetObject("headingLensZoom.Image")));
            this.headingLensZoom.Indent1 = 3;
            this.headingLensZoom.Indent2 = 0;
            this.headingLensZoom.Location = new System.Drawing.Point(2, 9);
            this.headingLensZoom.Name = "headingLensZoom";
            this.headingLensZoom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingLensZoom.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingLensZoom.Size = new System.Drawing.Size(282, 26);
            this.headingLensZoom.TabIndex = 0;
            this.headingLensZoom.TabStop = false;
            // 
            // taskPaneInputConfig
            // 
            this.taskPaneInputConfig.Controls.Add(this.groupInputConfig);
            this.taskPaneInputConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneInputConfig.Location = new System.Drawing.Point(0, 0);
            this.taskPaneInputConfig.Name = "taskPaneInputConfig";
            this.taskPaneInputConfig.Size = new System.Drawing.Size(286, 822);
            this.taskPaneInputConfig.TabIndex = 16;
            // 
            // groupInputConfig
            // 
            this.groupInputConfig.AutoScroll = true;
            this.groupInputConfig.Controls.Add(this.param3GSDI);
            this.groupInputConfig.Controls.Add(this.heading3GSDI);
            this.groupInputConfig.Controls.Add(this.paramCompSyncType);
            this.groupInputConfig.Controls.Add(this.paramCompColorSpace);
            this.groupInputConfig.Controls.Add(this.headingComponent);
            this.groupInputConfig.Controls.Add(this.paramDVIBoostEQ);
            this.groupInputConfig.Controls.Add(this.paramDVIPort);
            this.groupInputConfig.Controls.Add(this.paramDigitalRange);
            this.groupInputConfig.Controls.Add(this.paramDigitalColorSpace);
            this.groupInputConfig.Controls.Add(this.headingDVIHDMI);
            this.groupInputConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInputConfig.Location = new System.Drawing.Point(0, 0);
            this.groupInputConfig.Name = "groupInputConfig";
            this.groupInputConfig.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupInputConfig.Size = new System.Drawing.Size(286, 822);
            this.groupInputConfig.TabIndex = 0;
            // 
            // param3GSDI
            // 
            this.param3GSDI.BackColor = System.Drawing.Color.Transparent;
            this.param3GSDI.Caption = "3G-SDI";
            this.param3GSDI.Dock = System.Windows.Forms.DockStyle.Top;
            this.param3GSDI.Indent1 = 12;
            this.param3GSDI.Indent2 = 109;
            this.param3GSDI.Indent3 = 248;
            this.param3GSDI.Location = new System.Drawing.Point(2, 313);
            this.param3GSDI.Name = "param3GSDI";
            this.param3GSDI.Parameter = DRATEREX.Tools.ProjectorCommand.Stream3GSDI;
            this.param3GSDI.Size = new System.Drawing.Size(282, 40);
            this.param3GSDI.TabIndex = 6;
            // 
            // heading3GSDI
            // 
            this.heading3GSDI.BackColor = System.Drawing.Color.Transparent;
            this.heading3GSDI.Caption = "3G-SDI";
            this.heading3GSDI.Dock = System.Windows.Forms.DockStyle.Top;
            this.heading3GSDI.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.heading3GSDI.Image = ((System.Drawing.Image)(resources.GetObject("heading3GSDI.Image")));
            this.heading3GSDI.Indent1 = 3;
            this.heading3GSDI.Indent2 = 0;
            this.heading3GSDI.Location = new System.Drawing.Point(2, 281);
            this.heading3GSDI.Name = "heading3GSDI";
            this.heading3GSDI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.heading3GSDI.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.heading3GSDI.Size = new System.Drawing.Size(282, 32);
            this.heading3GSDI.TabIndex = 8;
            this.heading3GSDI.TabStop = false;
            // 
            // paramCompSyncType
            // 
            this.paramCompSyncType.BackColor = System.Drawing.Color.Transparent;
            this.paramCompSyncType.Caption = "Sync type";
            this.paramCompSyncType.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCompSyncType.Indent1 = 12;
            this.paramCompSyncType.Indent2 = 109;
            this.paramCompSyncType.Indent3 = 248;
            this.paramCompSyncType.Location = new System.Drawing.Point(2, 233);
            this.paramCompSyncType.Name = "paramCompSyncType";
            this.paramCompSyncType.Parameter = DRATEREX.Tools.ProjectorCommand.ComponentSyncType;
            this.paramCompSyncType.Size = new System.Drawing.Size(282, 48);
            this.paramCompSyncType.TabIndex = 5;
            // 
            // paramCompColorSpace
            // 
            this.paramCompColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramCompColorSpace.Caption = "Color space";
            this.paramCompColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramCompColorSpace.Indent1 = 12;
            this.paramCompColorSpace.Indent2 = 109;
            this.paramCompColorSpace.Indent3 = 248;
            this.paramCompColorSpace.Location = new System.Drawing.Point(2, 206);
            this.paramCompColorSpace.Name = "paramCompColorSpace";
            this.paramCompColorSpace.Parameter = DRATEREX.Tools.ProjectorCommand.ComponentColorSpace;
            this.paramCompColorSpace.Size = new System.Drawing.Size(282, 27);
            this.paramCompColorSpace.TabIndex = 4;
            // 
            // headingComponent
            // 
            this.headingComponent.BackColor = System.Drawing.Color.Transparent;
            this.headingComponent.Caption = "Component";
            this.headingComponent.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingComponent.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingComponent.Image = ((System.Drawing.Image)(resources.GetObject("headingComponent.Image")));
            this.headingComponent.Indent1 = 3;
            this.headingComponent.Indent2 = 0;
            this.headingComponent.Location = new System.Drawing.Point(2, 174);
            this.headingComponent.Name = "headingComponent";
            this.headingComponent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingComponent.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingComponent.Size = new System.Drawing.Size(282, 32);
            this.headingComponent.TabIndex = 5;
            this.headingComponent.TabStop = false;
            // 
            // paramDVIBoostEQ
            // 
            this.paramDVIBoostEQ.BackColor = System.Drawing.Color.Transparent;
            this.paramDVIBoostEQ.Caption = "DVI boost";
            this.paramDVIBoostEQ.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDVIBoostEQ.Indent1 = 17;
            this.paramDVIBoostEQ.Indent2 = 0;
            this.paramDVIBoostEQ.Location = new System.Drawing.Point(2, 130);
            this.paramDVIBoostEQ.Name = "paramDVIBoostEQ";
            this.paramDVIBoostEQ.Parameter = DRATEREX.Tools.ProjectorCommand.DviBoostEq;
            this.paramDVIBoostEQ.Size = new System.Drawing.Size(282, 44);
            this.paramDVIBoostEQ.TabIndex = 3;
            // 
            // paramDVIPort
            // 
            this.paramDVIPort.BackColor = System.Drawing.Color.Transparent;
            this.paramDVIPort.Caption = "DVI port";
            this.paramDVIPort.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDVIPort.Indent1 = 12;
            this.paramDVIPort.Indent2 = 109;
            this.paramDVIPort.Indent3 = 248;
            this.paramDVIPort.Location = new System.Drawing.Point(2, 95);
            this.paramDVIPort.Name = "paramDVIPort";
            this.paramDVIPort.Parameter = DRATEREX.Tools.ProjectorCommand.DviPort;
            this.paramDVIPort.Size = new System.Drawing.Size(282, 35);
            this.paramDVIPort.TabIndex = 2;
            // 
            // paramDigitalRange
            // 
            this.paramDigitalRange.BackColor = System.Drawing.Color.Transparent;
            this.paramDigitalRange.Caption = "Digital range";
            this.paramDigitalRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalRange.Indent1 = 12;
            this.paramDigitalRange.Indent2 = 109;
            this.paramDigitalRange.Indent3 = 248;
            this.paramDigitalRange.Location = new System.Drawing.Point(2, 68);
            this.paramDigitalRange.Name = "paramDigitalRange";
            this.paramDigitalRange.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalRange;
            this.paramDigitalRange.Size = new System.Drawing.Size(282, 27);
            this.paramDigitalRange.TabIndex = 1;
            // 
            // paramDigitalColorSpace
            // 
            this.paramDigitalColorSpace.BackColor = System.Drawing.Color.Transparent;
            this.paramDigitalColorSpace.Caption = "Color space";
            this.paramDigitalColorSpace.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramDigitalColorSpace.Indent1 = 12;
            this.paramDigitalColorSpace.Indent2 = 109;
            this.paramDigitalColorSpace.Indent3 = 248;
            this.paramDigitalColorSpace.Location = new System.Drawing.Point(2, 41);
            this.paramDigitalColorSpace.Name = "paramDigitalColorSpace";
            this.paramDigitalColorSpace.Parameter = DRATEREX.Tools.ProjectorCommand.DigitalColorSpace;
            this.paramDigitalColorSpace.Size = new System.Drawing.Size(282, 27);
            this.paramDigitalColorSpace.TabIndex = 0;
            // 
            // headingDVIHDMI
            // 
            this.headingDVIHDMI.BackColor = System.Drawing.Color.Transparent;
            this.headingDVIHDMI.Caption = "DVI / HDMI";
            this.headingDVIHDMI.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingDVIHDMI.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingDVIHDMI.Image = ((System.Drawing.Image)(resources.GetObject("headingDVIHDMI.Image")));
            this.headingDVIHDMI.Indent1 = 3;
            this.headingDVIHDMI.Indent2 = 0;
            this.headingDVIHDMI.Location = new System.Drawing.Point(2, 9);
            this.headingDVIHDMI.Name = "headingDVIHDMI";
            this.headingDVIHDMI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.headingDVIHDMI.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingDVIHDMI.Size = new System.Drawing.Size(282, 32);
            this.headingDVIHDMI.TabIndex = 0;
            this.headingDVIHDMI.TabStop = false;
            // 
            // taskPaneImage
            // 
            this.taskPaneImage.Controls.Add(this.groupImage);
            this.taskPaneImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskPaneImage.Location = new System.Drawing.Point(0, 0);
            this.taskPaneImage.Name = "taskPaneImage";
            this.taskPaneImage.Size = new System.Drawing.Size(286, 822);
            this.taskPaneImage.TabIndex = 4;
            // 
            // groupImage
            // 
            this.groupImage.AutoScroll = true;
            this.groupImage.Controls.Add(this.linkImageVGASetup);
            this.groupImage.Controls.Add(this.linkImageVideoFilters);
            this.groupImage.Controls.Add(this.headingImageFurther);
            this.groupImage.Controls.Add(this.paramBlackLevelOffset);
            this.groupImage.Controls.Add(this.paramSaturation);
            this.groupImage.Controls.Add(this.paramHue);
            this.groupImage.Controls.Add(this.headingHue);
            this.groupImage.Controls.Add(this.paramGamma);
            this.groupImage.Controls.Add(this.parameterHeading3);
            this.groupImage.Controls.Add(this.paramContrast);
            this.groupImage.Controls.Add(this.paramBrightness);
            this.groupImage.Controls.Add(this.headingBrightness);
            this.groupImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupImage.Location = new System.Drawing.Point(0, 0);
            this.groupImage.Name = "groupImage";
            this.groupImage.Padding = new System.Windows.Forms.Padding(2, 9, 2, 2);
            this.groupImage.Size = new System.Drawing.Size(286, 822);
            this.groupImage.TabIndex = 0;
            // 
            // linkImageVGASetup
            // 
            this.linkImageVGASetup.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVGASetup.Caption = "VGA Setup";
            this.linkImageVGASetup.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVGASetup.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVGASetup.Image")));
            this.linkImageVGASetup.Indent1 = 17;
            this.linkImageVGASetup.Indent2 = 0;
            this.linkImageVGASetup.Location = new System.Drawing.Point(2, 461);
            this.linkImageVGASetup.Name = "linkImageVGASetup";
            this.linkImageVGASetup.Size = new System.Drawing.Size(282, 24);
            this.linkImageVGASetup.TabIndex = 7;
            this.linkImageVGASetup.Visible = false;
            this.linkImageVGASetup.Clicked += new System.EventHandler(this.linkImageVGASetup_Clicked);
            // 
            // linkImageVideoFilters
            // 
            this.linkImageVideoFilters.BackColor = System.Drawing.Color.Transparent;
            this.linkImageVideoFilters.Caption = "Video Filters";
            this.linkImageVideoFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkImageVideoFilters.Image = ((System.Drawing.Image)(resources.GetObject("linkImageVideoFilters.Image")));
            this.linkImageVideoFilters.Indent1 = 17;
            this.linkImageVideoFilters.Indent2 = 0;
            this.linkImageVideoFilters.Location = new System.Drawing.Point(2, 437);
            this.linkImageVideoFilters.Name = "linkImageVideoFilters";
            this.linkImageVideoFilters.Size = new System.Drawing.Size(282, 24);
            this.linkImageVideoFilters.TabIndex = 6;
            this.linkImageVideoFilters.Visible = false;
            this.linkImageVideoFilters.Clicked += new System.EventHandler(this.linkImageVideoFilters_Clicked);
            // 
            // headingImageFurther
            // 
            this.headingImageFurther.BackColor = System.Drawing.Color.Transparent;
            this.headingImageFurther.Caption = "Further Settings";
            this.headingImageFurther.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingImageFurther.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingImageFurther.Image = ((System.Drawing.Image)(resources.GetObject("headingImageFurther.Image")));
            this.headingImageFurther.Indent1 = 3;
            this.headingImageFurther.Indent2 = 0;
            this.headingImageFurther.Location = new System.Drawing.Point(2, 400);
            this.headingImageFurther.Name = "headingImageFurther";
            this.headingImageFurther.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingImageFurther.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingImageFurther.Size = new System.Drawing.Size(282, 37);
            this.headingImageFurther.TabIndex = 8;
            this.headingImageFurther.TabStop = false;
            this.headingImageFurther.Visible = false;
            // 
            // paramBlackLevelOffset
            // 
            this.paramBlackLevelOffset.BackColor = System.Drawing.Color.Transparent;
            this.paramBlackLevelOffset.Caption = "Black level";
            this.paramBlackLevelOffset.DisplayNames = new string[] {
        "0 IRE",
        "7.5 IRE"};
            this.paramBlackLevelOffset.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramBlackLevelOffset.Indent1 = 12;
            this.paramBlackLevelOffset.Indent2 = 135;
            this.paramBlackLevelOffset.Indent3 = 245;
            this.paramBlackLevelOffset.Location = new System.Drawing.Point(2, 350);
            this.paramBlackLevelOffset.Name = "paramBlackLevelOffset";
            this.paramBlackLevelOffset.Parameter = DRATEREX.Tools.ProjectorCommand.BlackLevelOffset;
            this.paramBlackLevelOffset.Size = new System.Drawing.Size(282, 50);
            this.paramBlackLevelOffset.TabIndex = 5;
            this.paramBlackLevelOffset.Visible = false;
            // 
            // paramSaturation
            // 
            this.paramSaturation.BackColor = System.Drawing.Color.Transparent;
            this.paramSaturation.Caption = "Saturation";
            this.paramSaturation.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramSaturation.Indent1 = 12;
            this.paramSaturation.Indent2 = 17;
            this.paramSaturation.Indent3 = 225;
            this.paramSaturation.Location = new System.Drawing.Point(2, 308);
            this.paramSaturation.Name = "paramSaturation";
            this.paramSaturation.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramSaturation.Parameter = DRATEREX.Tools.ProjectorCommand.Saturation;
            this.paramSaturation.Size = new System.Drawing.Size(282, 42);
            this.paramSaturation.TabIndex = 4;
            this.paramSaturation.Visible = false;
            // 
            // paramHue
            // 
            this.paramHue.BackColor = System.Drawing.Color.Transparent;
            this.paramHue.Caption = "Hue";
            this.paramHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramHue.Indent1 = 12;
            this.paramHue.Indent2 = 17;
            this.paramHue.Indent3 = 225;
            this.paramHue.Location = new System.Drawing.Point(2, 270);
            this.paramHue.Name = "paramHue";
            this.paramHue.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramHue.Parameter = DRATEREX.Tools.ProjectorCommand.Hue;
            this.paramHue.Size = new System.Drawing.Size(282, 38);
            this.paramHue.TabIndex = 3;
            this.paramHue.Visible = false;
            // 
            // headingHue
            // 
            this.headingHue.BackColor = System.Drawing.Color.Transparent;
            this.headingHue.Caption = "Hue and Saturation";
            this.headingHue.Dock = System.Windows.Forms.DockStyle.Top;
            this.headingHue.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.headingHue.Image = ((System.Drawing.Image)(resources.GetObject("headingHue.Image")));
            this.headingHue.Indent1 = 3;
            this.headingHue.Indent2 = 0;
            this.headingHue.Location = new System.Drawing.Point(2, 233);
            this.headingHue.Name = "headingHue";
            this.headingHue.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.headingHue.SeperatorColor = System.Drawing.SystemColors.ControlDark;
            this.headingHue.Size = new System.Drawing.Size(282, 37);
            this.headingHue.TabIndex = 4;
            this.headingHue.TabStop = false;
            this.headingHue.Visible = false;
            // 
            // paramGamma
            // 
            this.paramGamma.BackColor = System.Drawing.Color.Transparent;
            this.paramGamma.Caption = "Gamma";
            this.paramGamma.Dock = System.Windows.Forms.DockStyle.Top;
            this.paramGamma.Indent1 = 12;
            this.paramGamma.Indent2 = 17;
            this.paramGamma.Indent3 = 225;
            this.paramGamma.Location = new System.Drawing.Point(2, 177);
            this.paramGamma.Name = "paramGamma";
            this.paramGamma.NUDIncrement = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.paramGamma.Parameter = DRATEREX.Tools.ProjectorCommand.GAMMA;
            this.paramGamma.Size = new System.Drawing.Size(282, 56);
            this.paramGamma.TabIndex = 9;
            // 
            // parameterHeading3
            // 
            this.parameterHeading3.BackColor = System.Drawing.Color.Transparent;
        }
        #endregion
        #endregion
    }
}
