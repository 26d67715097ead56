/*
 * Runs a window that acts as a simulated projector on the network. On load it fills a
 * ProjectorInformation from command-line options or local network defaults, then obtains a
 * projector host, either from a host plug-in or by wrapping a projector plug-in in HostProjector,
 * and starts that host's listener. The host raises CommandReceived, ResponseSent and StatusSent,
 * and each handler moves onto the UI thread, bumps a counter and appends to a capped list box. Log
 * events from the logger's static LogEvent are shown in a rich text box until the form closes.
 * Buttons pause parts of the host, change its IP or model ID, and clear the lists; OnClosing
 * unsubscribes everything before closing and disposing the host.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using log4net;

using DRATEREX.Tools;
using DRATEREX.Tools.Comms;
using DRATEREX.Tools.GUI;
using DRATEREX.Projector;
using DRATEREX.Projector.PlugIn;

namespace DRATEREX.Application
{
	public class MainForm : System.Windows.Forms.Form
	{
		//Num Keys
		private const int	MAX_LIST_ITEM = 100;
		/// <summary>
		/// Set only on the fallback path where a projector plug-in is wrapped; when non-null it is
		/// what the property grid shows and where Projector_StatusSent reads Power and Shutter.
		/// </summary>
		private DRATEREX.Projector.Projector host = null;
		/// <summary>
		/// The active host whose events the form handles and whose listener StartListener connects;
		/// stays null if neither plug-in path produced one.
		/// </summary>
		private DRATEREX.Projector.ProjectorHost _projectorHost = null;
		private DRATEREX.Projector.ProjectorInformation _projectorInfo = null;
		private DRATEREX.Tools.CmdParser cmdline = new CmdParser(true);
		/// <summary>
		/// Unknown until InitializeForm copies the command-line model; SetModelType later replaces
		/// it only with a defined, non-Unknown value.
		/// </summary>
		private DRATEREX.Tools.ModelType Model = ModelType.Unknown;
		/// <summary>
		/// Set in OnClosing so SetViewMsg stops writing to the log view during shutdown.
		/// </summary>
		private bool ClosingApp = false;

		/// <summary>
		/// Shown in the three count labels; incremented only on the UI thread by the Handle_
		/// methods and reset to zero by the matching Clear buttons.
		/// </summary>
		private int CountSent { get; set; } = 0;	
		private int CountRecv { get; set; } = 0;	
		private int CountStat { get; set; } = 0;

		/// <summary>
		/// Button captions: TEXT_CONT is shown while the matching feature is paused, TEXT_PAUSED
		/// while it runs.
		/// </summary>
		private readonly string TEXT_PAUSED = "Pause";
		private readonly string TEXT_CONT = "Cont";
		/// <summary>
		/// Toggle states passed to the host by the three pause buttons; all start unpaused.
		/// </summary>
		private bool DoPauseResponse { get; set; } = false;
		private bool DoPauseDiscovery { get; set; } = false;
		private bool DoPauseReceive { get; set; } = false;

		#region Constructor and Destructor

		/// <summary>
		/// The theme comes from the command-line parser built in the field initializer, so cmdline
		/// is ready before this body runs; the logger subscription made here is removed in
		/// OnClosing.
		/// </summary>
		public MainForm() 
		{
			InitializeComponent();

			//Force theme read from config file
			var th = cmdline.Theme;
			log.Debug($"loading theme {th.ToString()}");
			this.visualStyler1.LoadVisualStyle(AppTheme.GetTheme(th));

			HandlesEvent(true);
		}

		private static readonly DRATEREX.Tools.DPLogger log = DRATEREX.Tools.DPLogger.GetLogger(typeof(MainForm));

		/// <summary>
		/// Only drops references to the host and its information; the host itself is closed and
		/// disposed in OnClosing.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null ) 
				{
					components.Dispose();
				}
			}
			if( disposing )
			{
				_projectorHost = null;
				_projectorInfo = null;
			}
			base.Dispose( disposing );
		}

		#endregion

		#region --- Windows Forms Designer generated code ---

		private System.Windows.Forms.PropertyGrid propertyGridSettings;
		private System.Windows.Forms.Label lblEvent;
		private System.Windows.Forms.ListBox lstProjector;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblReceive;
		private System.Windows.Forms.ListBox lstResponse;
		private System.Windows.Forms.ListBox lstReceived;
		private System.Windows.Forms.Label lblSend;
		private System.Windows.Forms.Button btnStartStopListener;
		private System.Windows.Forms.Timer timer1;
		
		private System.ComponentModel.IContainer components = null;
		private SkinSoft.VisualStyler.VisualStyler visualStyler1;
		private System.Windows.Forms.Label labelEvntCount;
		private System.Windows.Forms.Label labelSentCount;
		private System.Windows.Forms.Label labelRecvCount;
		private System.Windows.Forms.Button btnClearStat;
		private System.Windows.Forms.Button btnClearSent;
		private System.Windows.Forms.Button btnClearRecv;
		private System.Windows.Forms.SplitContainer splitContainerMain;
		private System.Windows.Forms.SplitContainer splitContainerViewer;
		private System.Windows.Forms.SplitContainer splitContainerCommand;
		private System.Windows.Forms.Panel panelRecClear;
		private System.Windows.Forms.Panel panelRecelist;
		private System.Windows.Forms.Panel panelRespClear;
		private System.Windows.Forms.Panel panelResplist;
		private System.Windows.Forms.Panel panelEvntBut;
		private System.Windows.Forms.Panel panelEvtClear;
		private System.Windows.Forms.Label labelSendStatusWaitTime;
		private System.Windows.Forms.TextBox textBoxSendStatusWaitTime;
		private System.Windows.Forms.Button buttonSetIP;
		private SplitContainer splitContainerProperty;
		private RichTextBox richTextBoxClients;
		private SplitContainer splitContainerBroadcastLog;
		private RichTextBox richTextBoxLogView;
		private ContextMenuStrip contextMenuStripLogView;
		private ToolStripMenuItem toolStripMenuItemClear;
		private Label labelID;
		private ToolTip toolTip1;
		private TextBox textBoxProjectorID;
		private Button buttonSetID;
		private Button btnPauseReceive;
		private Button btnPauseResponse;
		private Button btnPauseDiscovery;
		private Button btnDisconnectClient;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.propertyGridSettings = new System.Windows.Forms.PropertyGrid();
			this.lblEvent = new System.Windows.Forms.Label();
			this.lstProjector = new System.Windows.Forms.ListBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblReceive = new System.Windows.Forms.Label();
			this.lstResponse = new System.Windows.Forms.ListBox();
			this.lstReceived = new System.Windows.Forms.ListBox();
			this.lblSend = new System.Windows.Forms.Label();
			this.btnStartStopListener = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.visualStyler1 = new SkinSoft.VisualStyler.VisualStyler(this.components);
			this.labelRecvCount = new System.Windows.Forms.Label();
			this.labelSentCount = new System.Windows.Forms.Label();
			this.labelEvntCount = new System.Windows.Forms.Label();
			this.btnClearRecv = new System.Windows.Forms.Button();
			this.btnClearSent = new System.Windows.Forms.Button();
			this.btnClearStat = new System.Windows.Forms.Button();
			this.splitContainerProperty = new System.Windows.Forms.SplitContainer();
			this.richTextBoxClients = new System.Windows.Forms.RichTextBox();
			this.splitContainerMain = new System.Windows.Forms.SplitContainer();
			this.splitContainerViewer = new System.Windows.Forms.SplitContainer();
			this.splitContainerCommand = new System.Windows.Forms.SplitContainer();
			this.panelRecelist = new System.Windows.Forms.Panel();
			this.panelRecClear = new System.Windows.Forms.Panel();
			this.btnPauseReceive = new System.Windows.Forms.Button();
			this.panelResplist = new System.Windows.Forms.Panel();
			this.panelRespClear = new System.Windows.Forms.Panel();
			this.btnPauseResponse = new System.Windows.Forms.Button();
			this.panelEvntBut = new System.Windows.Forms.Panel();
			this.btnDisconnectClient = new System.Windows.Forms.Button();
			this.buttonSetID = new System.Windows.Forms.Button();
			this.labelID = new System.Windows.Forms.Label();
			this.textBoxProjectorID = new System.Windows.Forms.TextBox();
			this.buttonSetIP = new System.Windows.Forms.Button();
			this.labelSendStatusWaitTime = new System.Windows.Forms.Label();
			this.textBoxSendStatusWaitTime = new System.Windows.Forms.TextBox();
			this.splitContainerBroadcastLog = new System.Windows.Forms.SplitContainer();
			this.panelEvtClear = new System.Windows.Forms.Panel();
			this.btnPauseDiscovery = new System.Windows.Forms.Button();
			this.richTextBoxLogView = new System.Windows.Forms.RichTextBox();
			this.contextMenuStripLogView = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.visualStyler1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerProperty)).BeginInit();
			this.splitContainerProperty.Panel1.SuspendLayout();
			this.splitContainerProperty.Panel2.SuspendLayout();
			this.splitContainerProperty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
			this.splitContainerMain.Panel1.SuspendLayout();
			this.splitContainerMain.Panel2.SuspendLayout();
			this.splitContainerMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerViewer)).BeginInit();
			this.splitContainerViewer.Panel1.SuspendLayout();
			this.splitContainerViewer.Panel2.SuspendLayout();
			this.splitContainerViewer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerCommand)).BeginInit();
			this.splitContainerCommand.Panel1.SuspendLayout();
			this.splitContainerCommand.Panel2.SuspendLayout();
			this.splitContainerCommand.SuspendLayout();
			this.panelRecelist.SuspendLayout();
			this.panelRecClear.SuspendLayout();
			this.panelResplist.SuspendLayout();
			this.panelRespClear.SuspendLayout();
			this.panelEvntBut.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerBroadcastLog)).BeginInit();
			this.splitContainerBroadcastLog.Panel1.SuspendLayout();
			this.splitContainerBroadcastLog.Panel2.SuspendLayout();
			this.splitContainerBroadcastLog.SuspendLayout();
			this.panelEvtClear.SuspendLayout();
			this.contextMenuStripLogView.SuspendLayout();
			this.SuspendLayout();
			// 
			// propertyGridSettings
			// 
			this.propertyGridSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGridSettings.HelpVisible = false;
			this.propertyGridSettings.LineColor = System.Drawing.SystemColors.ControlLight;
			this.propertyGridSettings.Location = new System.Drawing.Point(0, 0);
			this.propertyGridSettings.Name = "propertyGridSettings";
			this.propertyGridSettings.PropertySort = System.Windows.Forms.PropertySort.Categorized;
			this.propertyGridSettings.Size = new System.Drawing.Size(296, 602);
			this.propertyGridSettings.TabIndex = 18;
			this.propertyGridSettings.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGridSettings_PropertyValueChanged);
			// 
			// lblEvent
			// 
			this.lblEvent.AutoSize = true;
			this.lblEvent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEvent.Location = new System.Drawing.Point(110, 12);
			this.lblEvent.Name = "lblEvent";
			this.lblEvent.Size = new System.Drawing.Size(95, 15);
			this.lblEvent.TabIndex = 43;
			this.lblEvent.Text = "Projector Events:";
			// 
			// lstProjector
			// 
			this.lstProjector.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstProjector.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lstProjector.FormattingEnabled = true;
			this.lstProjector.IntegralHeight = false;
			this.lstProjector.Location = new System.Drawing.Point(0, 38);
			this.lstProjector.Name = "lstProjector";
			this.lstProjector.Size = new System.Drawing.Size(878, 109);
			this.lstProjector.TabIndex = 42;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(8, 179);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(58, 24);
			this.btnCancel.TabIndex = 41;
			this.btnCancel.Text = "Exit";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblReceive
			// 
			this.lblReceive.AutoSize = true;
			this.lblReceive.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReceive.Location = new System.Drawing.Point(117, 12);
			this.lblReceive.Name = "lblReceive";
			this.lblReceive.Size = new System.Drawing.Size(86, 15);
			this.lblReceive.TabIndex = 39;
			this.lblReceive.Text = "Response Sent:";
			// 
			// lstResponse
			// 
			this.lstResponse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstResponse.FormattingEnabled = true;
			this.lstResponse.IntegralHeight = false;
			this.lstResponse.Location = new System.Drawing.Point(2, 2);
			this.lstResponse.Name = "lstResponse";
			this.lstResponse.Size = new System.Drawing.Size(330, 182);
			this.lstResponse.TabIndex = 36;
			// 
			// lstReceived
			// 
			this.lstReceived.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstReceived.FormattingEnabled = true;
			this.lstReceived.IntegralHeight = false;
			this.lstReceived.Location = new System.Drawing.Point(2, 2);
			this.lstReceived.Name = "lstReceived";
			this.lstReceived.Size = new System.Drawing.Size(322, 182);
			this.lstReceived.TabIndex = 35;
			// 
			// lblSend
			// 
			this.lblSend.AutoSize = true;
			this.lblSend.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSend.Location = new System.Drawing.Point(110, 11);
			this.lblSend.Name = "lblSend";
			this.lblSend.Size = new System.Drawing.Size(117, 15);
			this.lblSend.TabIndex = 37;
			this.lblSend.Text = "Command Received:";
			// 
			// btnStartStopListener
			// 
			this.btnStartStopListener.Location = new System.Drawing.Point(6, 8);
			this.btnStartStopListener.Name = "btnStartStopListener";
			this.btnStartStopListener.Size = new System.Drawing.Size(125, 24);
			this.btnStartStopListener.TabIndex = 45;
			this.btnStartStopListener.Text = "Start/Stop Listener";
			this.toolTip1.SetToolTip(this.btnStartStopListener, "Start/Stop listener for broadcast");
			this.btnStartStopListener.UseVisualStyleBackColor = true;
			this.btnStartStopListener.Click += new System.EventHandler(this.btnStartStop_Click);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// visualStyler1
			// 
			this.visualStyler1.HostForm = this;
			this.visualStyler1.License = ((SkinSoft.VisualStyler.Licensing.VisualStylerLicense)(resources.GetObject("visualStyler1.License")));
			this.visualStyler1.ShadowStyle = ((SkinSoft.VisualStyler.ShadowStyle)(3));
			// 
			// labelRecvCount
			// 
			this.labelRecvCount.AutoSize = true;
			this.labelRecvCount.Location = new System.Drawing.Point(234, 12);
			this.labelRecvCount.Name = "labelRecvCount";
			this.labelRecvCount.Size = new System.Drawing.Size(13, 13);
			this.labelRecvCount.TabIndex = 46;
			this.labelRecvCount.Text = "0";
			// 
			// labelSentCount
			// 
			this.labelSentCount.AutoSize = true;
			this.labelSentCount.Location = new System.Drawing.Point(217, 13);
			this.labelSentCount.Name = "labelSentCount";
			this.labelSentCount.Size = new System.Drawing.Size(13, 13);
			this.labelSentCount.TabIndex = 47;
			this.labelSentCount.Text = "0";
			// 
			// labelEvntCount
			// 
			this.labelEvntCount.AutoSize = true;
			this.labelEvntCount.Location = new System.Drawing.Point(215, 13);
			this.labelEvntCount.Name = "labelEvntCount";
			this.labelEvntCount.Size = new System.Drawing.Size(13, 13);
			this.labelEvntCount.TabIndex = 48;
			this.labelEvntCount.Text = "0";
			// 
			// btnClearRecv
			// 
			this.btnClearRecv.Location = new System.Drawing.Point(56, 7);
			this.btnClearRecv.Name = "btnClearRecv";
			this.btnClearRecv.Size = new System.Drawing.Size(48, 23);
			this.btnClearRecv.TabIndex = 49;
			this.btnClearRecv.Text = "Clear";
			this.btnClearRecv.Click += new System.EventHandler(this.btnClearRecv_Click);
			// 
			// btnClearSent
			// 
			this.btnClearSent.Location = new System.Drawing.Point(57, 7);
			this.btnClearSent.Name = "btnClearSent";
			this.btnClearSent.Size = new System.Drawing.Size(48, 23);
			this.btnClearSent.TabIndex = 50;
			this.btnClearSent.Text = "Clear";
			this.btnClearSent.Click += new System.EventHandler(this.btnClearSent_Click);
			// 
			// btnClearStat
			// 
			this.btnClearStat.Location = new System.Drawing.Point(56, 8);
			this.btnClearStat.Name = "btnClearStat";
			this.btnClearStat.Size = new System.Drawing.Size(48, 23);
			this.btnClearStat.TabIndex = 51;
			this.btnClearStat.Text = "Clear";
			this.btnClearStat.Click += new System.EventHandler(this.btnClearStat_Click);
			// 
			// splitContainerProperty
			// 
			this.splitContainerProperty.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerProperty.Location = new System.Drawing.Point(0, 0);
			this.splitContainerProperty.Name = "splitContainerProperty";
			this.splitContainerProperty.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerProperty.Panel1
			// 
			this.splitContainerProperty.Panel1.Controls.Add(this.propertyGridSettings);
			// 
			// splitContainerProperty.Panel2
			// 
			this.splitContainerProperty.Panel2.Controls.Add(this.richTextBoxClients);
			this.splitContainerProperty.Size = new System.Drawing.Size(296, 757);
			this.splitContainerProperty.SplitterDistance = 602;
			this.splitContainerProperty.TabIndex = 19;
			// 
			// richTextBoxClients
			// 
			this.richTextBoxClients.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxClients.Location = new System.Drawing.Point(0, 0);
			this.richTextBoxClients.Name = "richTextBoxClients";
			this.richTextBoxClients.Size = new System.Drawing.Size(296, 151);
			this.richTextBoxClients.TabIndex = 2;
			this.richTextBoxClients.Text = "";
			// 
			// splitContainerMain
			// 
			this.splitContainerMain.BackColor = System.Drawing.SystemColors.Control;
			this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
			this.splitContainerMain.Name = "splitContainerMain";
			// 
			// splitContainerMain.Panel1
			// 
			this.splitContainerMain.Panel1.Controls.Add(this.splitContainerProperty);
			// 
			// splitContainerMain.Panel2
			// 
			this.splitContainerMain.Panel2.Controls.Add(this.splitContainerViewer);
			this.splitContainerMain.Size = new System.Drawing.Size(1184, 761);
			this.splitContainerMain.SplitterDistance = 300;
			this.splitContainerMain.SplitterWidth = 2;
			this.splitContainerMain.TabIndex = 54;
			// 
			// splitContainerViewer
			// 
			this.splitContainerViewer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitContainerViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerViewer.Location = new System.Drawing.Point(0, 0);
			this.splitContainerViewer.Name = "splitContainerViewer";
			this.splitContainerViewer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerViewer.Panel1
			// 
			this.splitContainerViewer.Panel1.Controls.Add(this.splitContainerCommand);
			this.splitContainerViewer.Panel1.Controls.Add(this.panelEvntBut);
			// 
			// splitContainerViewer.Panel2
			// 
			this.splitContainerViewer.Panel2.Controls.Add(this.splitContainerBroadcastLog);
			this.splitContainerViewer.Size = new System.Drawing.Size(882, 761);
			this.splitContainerViewer.SplitterDistance = 228;
			this.splitContainerViewer.SplitterWidth = 2;
			this.splitContainerViewer.TabIndex = 54;
			// 
			// splitContainerCommand
			// 
			this.splitContainerCommand.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitContainerCommand.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerCommand.Location = new System.Drawing.Point(0, 0);
			this.splitContainerCommand.Name = "splitContainerCommand";
			// 
			// splitContainerCommand.Panel1
			// 
			this.splitContainerCommand.Panel1.Controls.Add(this.panelRecelist);
			this.splitContainerCommand.Panel1.Controls.Add(this.panelRecClear);
			// 
			// splitContainerCommand.Panel2
			// 
			this.splitContainerCommand.Panel2.Controls.Add(this.panelResplist);
			this.splitContainerCommand.Panel2.Controls.Add(this.panelRespClear);
			this.splitContainerCommand.Size = new System.Drawing.Size(670, 228);
			this.splitContainerCommand.SplitterDistance = 330;
			this.splitContainerCommand.SplitterWidth = 2;
			this.splitContainerCommand.TabIndex = 54;
			// 
			// panelRecelist
			// 
			this.panelRecelist.Controls.Add(this.lstReceived);
			this.panelRecelist.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRecelist.Location = new System.Drawing.Point(0, 38);
			this.panelRecelist.Name = "panelRecelist";
			this.panelRecelist.Padding = new System.Windows.Forms.Padding(2);
			this.panelRecelist.Size = new System.Drawing.Size(326, 186);
			this.panelRecelist.TabIndex = 50;
			// 
			// panelRecClear
			// 
			this.panelRecClear.Controls.Add(this.btnPauseReceive);
			this.panelRecClear.Controls.Add(this.btnClearRecv);
			this.panelRecClear.Controls.Add(this.lblSend);
			this.panelRecClear.Controls.Add(this.labelRecvCount);
			this.panelRecClear.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelRecClear.Location = new System.Drawing.Point(0, 0);
			this.panelRecClear.Name = "panelRecClear";
			this.panelRecClear.Size = new System.Drawing.Size(326, 38);
			this.panelRecClear.TabIndex = 51;
			// 
			// btnPauseReceive
			// 
			this.btnPauseReceive.Location = new System.Drawing.Point(4, 7);
			this.btnPauseReceive.Name = "btnPauseReceive";
			this.btnPauseReceive.Size = new System.Drawing.Size(48, 23);
			this.btnPauseReceive.TabIndex = 52;
			this.btnPauseReceive.Text = "Pause";
			this.toolTip1.SetToolTip(this.btnPauseReceive, "Stop Receiving/Reading packets");
			this.btnPauseReceive.Click += new System.EventHandler(this.btnPauseReceive_Click);
			// 
			// panelResplist
			// 
			this.panelResplist.Controls.Add(this.lstResponse);
			this.panelResplist.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelResplist.Location = new System.Drawing.Point(0, 38);
			this.panelResplist.Name = "panelResplist";
			this.panelResplist.Padding = new System.Windows.Forms.Padding(2);
			this.panelResplist.Size = new System.Drawing.Size(334, 186);
			this.panelResplist.TabIndex = 52;
			// 
			// panelRespClear
			// 
			this.panelRespClear.Controls.Add(this.btnPauseResponse);
			this.panelRespClear.Controls.Add(this.lblReceive);
			this.panelRespClear.Controls.Add(this.labelSentCount);
			this.panelRespClear.Controls.Add(this.btnClearSent);
			this.panelRespClear.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelRespClear.Location = new System.Drawing.Point(0, 0);
			this.panelRespClear.Name = "panelRespClear";
			this.panelRespClear.Size = new System.Drawing.Size(334, 38);
			this.panelRespClear.TabIndex = 51;
			// 
			// btnPauseResponse
			// 
			this.btnPauseResponse.Location = new System.Drawing.Point(3, 7);
			this.btnPauseResponse.Name = "btnPauseResponse";
			this.btnPauseResponse.Size = new System.Drawing.Size(48, 23);
			this.btnPauseResponse.TabIndex = 51;
			this.btnPauseResponse.Text = "Pause";
			this.toolTip1.SetToolTip(this.btnPauseResponse, "Stop responding to commands");
			this.btnPauseResponse.Click += new System.EventHandler(this.btnPauseResponse_Click);
			// 
			// panelEvntBut
			// 
			this.panelEvntBut.Controls.Add(this.btnDisconnectClient);
			this.panelEvntBut.Controls.Add(this.buttonSetID);
			this.panelEvntBut.Controls.Add(this.labelID);
			this.panelEvntBut.Controls.Add(this.textBoxProjectorID);
			this.panelEvntBut.Controls.Add(this.buttonSetIP);
			this.panelEvntBut.Controls.Add(this.labelSendStatusWaitTime);
			this.panelEvntBut.Controls.Add(this.textBoxSendStatusWaitTime);
			this.panelEvntBut.Controls.Add(this.btnStartStopListener);
			this.panelEvntBut.Controls.Add(this.btnCancel);
			this.panelEvntBut.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelEvntBut.Location = new System.Drawing.Point(670, 0);
			this.panelEvntBut.Name = "panelEvntBut";
			this.panelEvntBut.Size = new System.Drawing.Size(212, 228);
			this.panelEvntBut.TabIndex = 54;
			// 
			// btnDisconnectClient
			// 
			this.btnDisconnectClient.Location = new System.Drawing.Point(8, 38);
			this.btnDisconnectClient.Name = "btnDisconnectClient";
			this.btnDisconnectClient.Size = new System.Drawing.Size(110, 24);
			this.btnDisconnectClient.TabIndex = 53;
			this.btnDisconnectClient.Text = "Disconnect Client";
			this.toolTip1.SetToolTip(this.btnDisconnectClient, "Disconnect the current connected client");
			this.btnDisconnectClient.UseVisualStyleBackColor = true;
			this.btnDisconnectClient.Click += new System.EventHandler(this.btnDisconnectClient_Click);
			// 
			// buttonSetID
			// 
			this.buttonSetID.Location = new System.Drawing.Point(139, 99);
			this.buttonSetID.Name = "buttonSetID";
			this.buttonSetID.Size = new System.Drawing.Size(60, 24);
			this.buttonSetID.TabIndex = 52;
			this.buttonSetID.Text = "Set ID (Test)";
			this.toolTip1.SetToolTip(this.buttonSetID, "Note; setting a different ID may result in non matching projector property");
			this.buttonSetID.UseVisualStyleBackColor = true;
			this.buttonSetID.Click += new System.EventHandler(this.buttonSetID_Click);
			// 
			// labelID
			// 
			this.labelID.AutoSize = true;
			this.labelID.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelID.Location = new System.Drawing.Point(3, 101);
			this.labelID.Margin = new System.Windows.Forms.Padding(0);
			this.labelID.Name = "labelID";
			this.labelID.Size = new System.Drawing.Size(81, 15);
			this.labelID.TabIndex = 51;
			this.labelID.Text = "ProjectorID 0x";
			this.toolTip1.SetToolTip(this.labelID, "Set projector's ID put 0x for hex");
			// 
			// textBoxProjectorID
			// 
			this.textBoxProjectorID.Location = new System.Drawing.Point(86, 99);
			this.textBoxProjectorID.Name = "textBoxProjectorID";
			this.textBoxProjectorID.Size = new System.Drawing.Size(52, 22);
			this.textBoxProjectorID.TabIndex = 50;
			this.toolTip1.SetToolTip(this.textBoxProjectorID, "Projector ID in Hex");
			// 
			// buttonSetIP
			// 
			this.buttonSetIP.Location = new System.Drawing.Point(6, 125);
			this.buttonSetIP.Name = "buttonSetIP";
			this.buttonSetIP.Size = new System.Drawing.Size(60, 24);
			this.buttonSetIP.TabIndex = 49;
			this.buttonSetIP.Text = "Set IP";
			this.buttonSetIP.UseVisualStyleBackColor = true;
			this.buttonSetIP.Click += new System.EventHandler(this.buttonSetIP_Click);
			// 
			// labelSendStatusWaitTime
			// 
			this.labelSendStatusWaitTime.AutoSize = true;
			this.labelSendStatusWaitTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelSendStatusWaitTime.Location = new System.Drawing.Point(3, 70);
			this.labelSendStatusWaitTime.Name = "labelSendStatusWaitTime";
			this.labelSendStatusWaitTime.Size = new System.Drawing.Size(119, 15);
			this.labelSendStatusWaitTime.TabIndex = 48;
			this.labelSendStatusWaitTime.Text = "Send status wait time";
			this.labelSendStatusWaitTime.Visible = false;
			// 
			// textBoxSendStatusWaitTime
			// 
			this.textBoxSendStatusWaitTime.Location = new System.Drawing.Point(125, 68);
			this.textBoxSendStatusWaitTime.Name = "textBoxSendStatusWaitTime";
			this.textBoxSendStatusWaitTime.Size = new System.Drawing.Size(45, 22);
			this.textBoxSendStatusWaitTime.TabIndex = 46;
			this.textBoxSendStatusWaitTime.Text = "50";
			this.textBoxSendStatusWaitTime.Visible = false;
			this.textBoxSendStatusWaitTime.TextChanged += new System.EventHandler(this.textBoxSendStatusWaitTime_TextChanged);
			// 
			// splitContainerBroadcastLog
			// 
			this.splitContainerBroadcastLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerBroadcastLog.Location = new System.Drawing.Point(0, 0);
			this.splitContainerBroadcastLog.Name = "splitContainerBroadcastLog";
			this.splitContainerBroadcastLog.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerBroadcastLog.Panel1
			// 
			this.splitContainerBroadcastLog.Panel1.Controls.Add(this.lstProjector);
			this.splitContainerBroadcastLog.Panel1.Controls.Add(this.panelEvtClear);
			// 
			// splitContainerBroadcastLog.Panel2
			// 
			this.splitContainerBroadcastLog.Panel2.Controls.Add(this.richTextBoxLogView);
			this.splitContainerBroadcastLog.Size = new System.Drawing.Size(878, 527);
			this.splitContainerBroadcastLog.SplitterDistance = 147;
			this.splitContainerBroadcastLog.TabIndex = 43;
			// 
			// panelEvtClear
			// 
			this.panelEvtClear.Controls.Add(this.btnPauseDiscovery);
			this.panelEvtClear.Controls.Add(this.lblEvent);
			this.panelEvtClear.Controls.Add(this.btnClearStat);
			this.panelEvtClear.Controls.Add(this.labelEvntCount);
			this.panelEvtClear.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEvtClear.Location = new System.Drawing.Point(0, 0);
			this.panelEvtClear.Name = "panelEvtClear";
			this.panelEvtClear.Size = new System.Drawing.Size(878, 38);
			this.panelEvtClear.TabIndex = 52;
			// 
			// btnPauseDiscovery
			// 
			this.btnPauseDiscovery.Location = new System.Drawing.Point(4, 8);
			this.btnPauseDiscovery.Name = "btnPauseDiscovery";
			this.btnPauseDiscovery.Size = new System.Drawing.Size(48, 23);
			this.btnPauseDiscovery.TabIndex = 53;
			this.btnPauseDiscovery.Text = "Pause";
			this.toolTip1.SetToolTip(this.btnPauseDiscovery, "Stop responding to discovery");
			this.btnPauseDiscovery.Click += new System.EventHandler(this.btnPauseDiscovery_Click);
			// 
			// richTextBoxLogView
			// 
			this.richTextBoxLogView.ContextMenuStrip = this.contextMenuStripLogView;
			this.richTextBoxLogView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxLogView.Location = new System.Drawing.Point(0, 0);
			this.richTextBoxLogView.Name = "richTextBoxLogView";
			this.richTextBoxLogView.Size = new System.Drawing.Size(878, 376);
			this.richTextBoxLogView.TabIndex = 0;
			this.richTextBoxLogView.Text = "";
			// 
			// contextMenuStripLogView
			// 
			this.contextMenuStripLogView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItemClear});
			this.contextMenuStripLogView.Name = "contextMenuStripLogView";
			this.contextMenuStripLogView.Size = new System.Drawing.Size(102, 26);
			// 
			// toolStripMenuItemClear
			// 
			this.toolStripMenuItemClear.Name = "toolStripMenuItemClear";
			this.toolStripMenuItemClear.Size = new System.Drawing.Size(101, 22);
			this.toolStripMenuItemClear.Text = "Clear";
			this.toolStripMenuItemClear.Click += new System.EventHandler(this.toolStripMenuItemClear_Click);
			// 
			// MainForm
			// 
			this.AcceptButton = this.btnStartStopListener;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(1184, 761);
			this.Controls.Add(this.splitContainerMain);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(600, 542);
			this.Name = "MainForm";
			this.Text = "DRATEREX Virtual Projector";
			((System.ComponentModel.ISupportInitialize)(this.visualStyler1)).EndInit();
			this.splitContainerProperty.Panel1.ResumeLayout(false);
			this.splitContainerProperty.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerProperty)).EndInit();
			this.splitContainerProperty.ResumeLayout(false);
			this.splitContainerMain.Panel1.ResumeLayout(false);
			this.splitContainerMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
			this.splitContainerMain.ResumeLayout(false);
			this.splitContainerViewer.Panel1.ResumeLayout(false);
			this.splitContainerViewer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerViewer)).EndInit();
			this.splitContainerViewer.ResumeLayout(false);
			this.splitContainerCommand.Panel1.ResumeLayout(false);
			this.splitContainerCommand.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerCommand)).EndInit();
			this.splitContainerCommand.ResumeLayout(false);
			this.panelRecelist.ResumeLayout(false);
			this.panelRecClear.ResumeLayout(false);
			this.panelRecClear.PerformLayout();
			this.panelResplist.ResumeLayout(false);
			this.panelRespClear.ResumeLayout(false);
			this.panelRespClear.PerformLayout();
			this.panelEvntBut.ResumeLayout(false);
			this.panelEvntBut.PerformLayout();
			this.splitContainerBroadcastLog.Panel1.ResumeLayout(false);
			this.splitContainerBroadcastLog.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerBroadcastLog)).EndInit();
			this.splitContainerBroadcastLog.ResumeLayout(false);
			this.panelEvtClear.ResumeLayout(false);
			this.panelEvtClear.PerformLayout();
			this.contextMenuStripLogView.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Adds or removes LogReceived on the logger's static LogEvent; removing with a new
		/// delegate works because delegates compare equal by target and method. Two calls with true
		/// would subscribe twice, so calls must pair up.
		/// </summary>
		public void HandlesEvent(bool listen = false)
		{
			if (listen)
				DRATEREX.Tools.DPLogger.LogEvent += new EventHandler<DRATEREX.Tools.LogEventArgs>(LogReceived);
			else
				DRATEREX.Tools.DPLogger.LogEvent -= new EventHandler<DRATEREX.Tools.LogEventArgs>(LogReceived);
		}

		/// <summary>
		/// Builds a line of timestamp, [thread], level, logger name, a dash and the message, and
		/// hands it to SetViewMsg, since the event may be raised on any thread.
		/// </summary>
		private void LogReceived(object source, DRATEREX.Tools.LogEventArgs evt)
		{
			if (evt == null)
				return;

			var message = evt.logmsg as string;
			var d = evt.loglevel.ToString();
			
			//log view
			string msg = string.Format("{0} [{1}] {2} {3} - {4}", evt.timestamp, evt.threadID, d, evt.logname, message);
			SetViewMsg(msg);
		}

		private delegate void StringParamDelegate(string filename);


		/// <summary>
		/// Appends one line to the log view, re-entering itself on the UI thread when called from
		/// another thread.
		/// </summary>
		private void SetViewMsg(string msg)
		{
			if (this.ClosingApp)
				return;

			if (this.richTextBoxLogView.InvokeRequired)
			{
				try
				{
					// Invoke is synchronous, on the control whose thread was checked (under Mono the form
					// reports no invoke required on a worker thread). After ClosingApp is set, later log calls return early
					// above, and an Invoke that fails during shutdown is logged as a warning
					// instead of thrown.
					this.richTextBoxLogView.Invoke(new StringParamDelegate(this.SetViewMsg), new object[] { msg });
				}
				catch (Exception e)
				{
					log.Warn($"Invoke: {e.Message} : {msg}");
				}
			}
			else
				this.richTextBoxLogView.AppendText(msg + Environment.NewLine);
		}

		private void ClearLogMsg()
		{
			this.richTextBoxLogView.Clear();
		}

		#region  --- Window Form Load and Close ---

		/// <summary>
		/// Plug-ins and projector types are loaded before InitializeForm picks a host, and the
		/// listener starts last, once a host may exist. A plug-in load failure is only logged, so
		/// startup continues.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

            //Load PlugIns
            try
            {
                PlugInManager.LoadPlugIns();
            }
			catch (Exception ex)
			{
				log.Warn($"LoadPlugIns: {ex}");
			}
			
			ProjectorLoader.LoadProjectors();

			InitializeForm();

			//This needs to be after InitializeForm
			string sModel = ((int)Model).ToString("X4");
			// Model holds the command-line value only after InitializeForm; it is shown as four
			// uppercase hex digits, e.g. 26 becomes 001A.
			textBoxProjectorID.Text = sModel;

			// The designer code hides the wait-time controls; they appear only after
			// InitializeForm has run, because their TextChanged handler uses the host.
			this.textBoxSendStatusWaitTime.Visible = true;
			this.labelSendStatusWaitTime.Visible = true;
			StartListener();
		}

		/// <summary>
		/// The title becomes "Virtual Projector", the formatted product version, then the given
		/// text; StartListener passes a projector summary.
		/// </summary>
		private void SetBarText(string prepend = "")
		{
			var v = GUIHelper.VersionFormat(System.Windows.Forms.Application.ProductVersion, "");
			string s = $"Virtual Projector {v} " + prepend;
			log.Debug(s);
			this.Text = s;
		}

		#endregion

		/// <summary>
		/// Fires every 500 ms while enabled; InitializeForm disables it on the fallback plug-in
		/// path, after which the grid refreshes only when a command arrives.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			RefreshPropertyGrid();
		}

		private void RefreshPropertyGrid()
		{
			// Skipped until the grid's window handle exists; TypeDescriptor.Refresh makes the grid
			// read the selected object's properties again.
			if(propertyGridSettings.IsHandleCreated)
			{
				TypeDescriptor.Refresh(propertyGridSettings.SelectedObject);
			}
		}

		/// <summary>
		/// Builds the projector information from command-line values, using local defaults where an
		/// option is an empty string. It then obtains a host: first a host plug-in for Model,
		/// otherwise a projector plug-in wrapped in HostProjector. When either path yields a host,
		/// its three events are wired to the list handlers.
		/// </summary>
		internal void InitializeForm()
		{
			// --- Create a new host and the needed status objects
			this._projectorInfo = new DRATEREX.Projector.ProjectorInformation();

			// --- Seed the unit's specifics
			// --- Type
			System.Random r = new Random();
			
            Model = cmdline.Model;
            _projectorInfo.ModelID = Model;
            // Stores the model as four hex digits, the same form the ID text box shows.
            _projectorInfo.SetModelIDStrFromStatus(((int)Model).ToString("X4"));
			

			_projectorInfo.SetType(_projectorInfo.ModelID.ToString());
            
			// --- Version.  All our units share a common version for now
			_projectorInfo.SetVersion("53.38");

            // --- MAC Address.  Must be unique to each unit
            _projectorInfo.SetMAC(
                cmdline.MAC == string.Empty ? NetworkTools.GetNetworkCardMAC() : cmdline.MAC);

                // --- HostName
            _projectorInfo.SetHostName(Dns.GetHostName());

			// --- Serial Num.  Can be blank
			_projectorInfo.SetSerial(cmdline.Serial == string.Empty ? "#DRATEREX" + r.Next(11111, 99999).ToString().Substring(0, 4) : cmdline.Serial);

			// --- IP Address.  Must be unique - our units share one or two - it is not valid to run
			// --- isCode and iPs together on the Internet.  Since this is port specific, we are
			// --- sharing it for now.
			_projectorInfo.PortNo = cmdline.Port;
            _projectorInfo.SetIpAddress(cmdline.IP == string.Empty ? GetNetworkIPAddress(true) : cmdline.IP);
            _projectorInfo.SetIpAddressForVP(cmdline.IPForVP == string.Empty ? GetNetworkIPAddress(true) : cmdline.IPForVP);
            _projectorInfo.PortNoForVP = cmdline.PortForVP;

			// --- Create a proxy status object to feed the host
			_projectorInfo.Status = new ProjectorStatus(false, false, _projectorInfo.ModelID);

			// Refer Plugin host or default host (iCube - eyeVis4 backward compatible)
			_projectorHost = DRATEREX.Projector.PlugIn.PlugInManager.CreateProjectorHostPlugIn(Model) as ProjectorHost;
			// With no host plug-in for this model, a projector plug-in is tried instead; if that
			// also fails a message box reports it and _projectorHost stays null.
			if(_projectorHost == null)
			{
				// Refer Plugin host or default host (iCube - eyeVis4 backward compatible)
				host = PlugInManager.CreateProjectorPlugIn((int)_projectorInfo.ModelID, _projectorInfo) as DRATEREX.Projector.Projector;
				if(host == null )
					MessageBox.Show("Failed to load projector model "+ _projectorInfo.ModelID.ToString(), "Error", MessageBoxButtons.OK);
				else
				{
					host.IsVirtualProjectorHost = true;
					
					_projectorInfo.IsMLSController = host.IsMLSController;
					//Temporary HACK to make the Gamut data randome until the 'VPS' file is put in plase
					var host_gamut = host as IGamutData;
					if (host_gamut != null)
					{
						LoadRandomGamut(host_gamut.McgdData);
						LoadRandomGamut(host_gamut.Tcgd1Data);
						LoadRandomGamut(host_gamut.Tcgd2Data);
					}

					// HostProjector wraps the projector so the rest of the form works through the
					// ProjectorHost members.
					_projectorHost = new HostProjector(host);
					log.Debug("Projector type: " + host.ModelType.ToString());

					//use the projector's objectModel to get the text
					_projectorInfo.HeaderType = host.DiscoveryHeaderType;
				}

				//Single broadcast reply to the newly created (existing) virtual projector
				timer1.Enabled = false;
			}
			if(_projectorHost != null)
			{
				// --- New Event Handlers

				_projectorHost.ResponseSent  += new ProjectorHostDataEventHandler(this.Projector_ResponseSent);
    
				_projectorHost.CommandReceived += new ProjectorHostDataEventHandler(this.Projector_CommandReceived);
    
				_projectorHost.StatusSent += new ProjectorStatusEventHandler(this.Projector_StatusSent);

				// Checked on the host itself as well, so a host plug-in that carries gamut arrays
				// is randomized too.
				if (_projectorHost is IGamutData)
				{
					var host_gamut = (IGamutData)_projectorHost;
					LoadRandomGamut(host_gamut.McgdData);
					LoadRandomGamut(host_gamut.Tcgd1Data);
					LoadRandomGamut(host_gamut.Tcgd2Data);

				}
			} // end of if _projectorHost != null
		}

		/// <summary>
		/// Clears the array, then writes jittered chromaticity points as x,y pairs in the order
		/// green, red, blue, white at indices 0 to 7, plus 12345 at index 8 when the array is
		/// longer; the array needs at least 8 elements. Red and green coordinates drop and blue
		/// ones rise by 1/(n+1) with n from 10 to 19, that is 0.05 to about 0.091, so red x lands
		/// between 0.570 and 0.611. White shifts by between 1/150 and 1/31.
		/// </summary>
		internal void LoadRandomGamut(float[] values)
		{
			if (values == null)
				return;
				
			System.Random r = new Random();
			System.Array.Clear(values, 0, values.Length);
			PointF maxRed = new PointF(0.661f, 0.340f);

			maxRed.X -= 1F / (r.Next(10, 20) + 1);
			maxRed.Y -= 1F / (r.Next(10, 20) + 1);
			PointF maxGreen = new PointF(0.332f, 0.651f);
			maxGreen.X -= 1F / (r.Next(10, 20) + 1);
			maxGreen.Y -= 1F / (r.Next(10, 20) + 1);
			PointF maxBlue = new PointF(0.139f, 0.041f);
			maxBlue.X += 1F / (r.Next(10, 20) + 1);
			maxBlue.Y += 1F / (r.Next(10, 20) + 1);
			PointF maxWhite = new PointF(0.282f, 0.292f);
			maxWhite.X -= 1F / (r.Next(30, 150) + 1);
			maxWhite.Y += 1F / (r.Next(30, 150) + 1);

			values[0] = maxGreen.X;
			values[1] = maxGreen.Y;
			values[2] = maxRed.X;
			values[3] = maxRed.Y;
			values[4] = maxBlue.X;
			values[5] = maxBlue.Y;
			values[6] = maxWhite.X;
			values[7] = maxWhite.Y;
			if (values.Length > 8)
				values[8] = 12345.0f;
		}

		/// <summary>
		/// Stops the timer and sets ClosingApp before unsubscribing from the logger, so log lines
		/// raised while the host closes are not marshalled to a closing form; host events are
		/// removed before Close and Dispose for the same reason.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			timer1.Enabled = false;
			timer1.Dispose();

			ClosingApp = true;
			HandlesEvent(false);

			if( _projectorHost != null )
			{
				_projectorHost.ResponseSent -= new ProjectorHostDataEventHandler(this.Projector_ResponseSent);
				_projectorHost.CommandReceived -= new ProjectorHostDataEventHandler(this.Projector_CommandReceived);
				_projectorHost.StatusSent -= new ProjectorStatusEventHandler(this.Projector_StatusSent);

				_projectorHost.Close();
				_projectorHost.Dispose();
			}
			base.OnClosing(e);
		}


		#region  --- Button Clicks ---

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnStartStop_Click(object sender, System.EventArgs e)
		{
			StartListener();
		}

		#endregion

		/// <summary>
		/// Connects only when the host reports it is not connected, so pressing Start/Stop on a
		/// running host does nothing. After connecting it picks the object for the property grid
		/// and writes a summary into the title bar.
		/// </summary>
		private void StartListener()
		{
			try
			{
				// If InitializeForm failed to create a host, _projectorHost is null here and the
				// NullReferenceException is caught and logged below, so the form stays open
				// with no listener.
				if(!_projectorHost.IsConnected)
				{
					log.Debug("Starting UDP server listener");
					_projectorHost.Connect(_projectorInfo);

					//REFRESH New Settings
					if (this.host != null)
						propertyGridSettings.SelectedObject = this.host;
					else
						propertyGridSettings.SelectedObject = _projectorHost;
						
					// The VP address and port are appended to the title only when a VP address is
					// set.
					if (_projectorInfo.IpAddressForVP != string.Empty)
					{
						string s = string.Format("{0}[{1}] {2} [ip={3} port={4} mac={5}] [ip.vp={6} port.vp={7}]", _projectorInfo.ModelID, _projectorInfo.ModelIDStrFromStatus, 
                                                  _projectorInfo.SerialNo, _projectorInfo.IpAddress, _projectorInfo.PortNo, _projectorInfo.MAC, 
                                                  _projectorInfo.IpAddressForVP, _projectorInfo.PortNoForVP);
						SetBarText(s);
					}
					else
					{
						string s = string.Format("{0}[{1}] {2} [ip={3} port={4} mac={5}]", _projectorInfo.ModelID, _projectorInfo.ModelIDStrFromStatus, 
                                                  _projectorInfo.SerialNo, _projectorInfo.IpAddress, _projectorInfo.PortNo, _projectorInfo.MAC);
						SetBarText(s);
					}
				}
			}
			catch (Exception ex)
			{
				log.Warn($"StartListener: {ex}");
			}
		}

		#region  --- Event Handlers ---

		private void Projector_CommandReceived(object sender, ProjectorHostDataEventArgs e)
		{
			this.Handle_CommandReceived(e.Command.Message);
		}

		/// <summary>
		/// Host events may arrive on a worker thread; Invoke re-enters this method on the UI thread
		/// and blocks the caller until the list is updated, so the counter is only changed on the
		/// UI thread.
		/// </summary>
		private void Handle_CommandReceived(string msg)
		{
			if (lstReceived.InvokeRequired)
			{
				this.Invoke(new ProjectorCallback(this.Handle_CommandReceived), new object[] { 
																				   msg});
			}
			else
			{
				RefreshPropertyGrid();
				CountRecv++;
				labelRecvCount.Text = CountRecv.ToString();
				ManageList(msg, lstReceived);
				
			}
		}
		private void btnClearRecv_Click(object sender, System.EventArgs e)
		{
			CountRecv = 0;
			labelRecvCount.Text = CountRecv.ToString();
			lstReceived.Items.Clear();
		}

		private void Projector_ResponseSent(object sender, ProjectorHostDataEventArgs e)
		{
			this.Handle_ResponseSent(e.Response.Message);
		}

		/// <summary>
		/// Same thread handling as Handle_CommandReceived, without the grid refresh.
		/// </summary>
		private void Handle_ResponseSent(string msg)
		{
			if (lstResponse.InvokeRequired)
			{
				this.Invoke(new ProjectorCallback(this.Handle_ResponseSent), new object[] { 
																				   msg});
			}
			else
			{
				CountSent++;
				labelSentCount.Text = CountSent.ToString();
				ManageList(msg, lstResponse);
				
			}
		}


		private void btnClearSent_Click(object sender, System.EventArgs e)
		{
			CountSent = 0;
			labelSentCount.Text = CountSent.ToString();
			lstResponse.Items.Clear();
		}

		/// <summary>
		/// Power and Shutter are copied from the projector plug-in into the status that feeds the
		/// host only on the fallback path, where host is set.
		/// </summary>
		private void Projector_StatusSent(object sender, ProjectorStatusEventArgs e)
		{
			Handle_StatusSent($"Status sent: {e.DiscoveryStatus.ToString()}");

			//for our demo usage, just quick update on VP - other model eg scanimage will serve the purpose as well
			if (host != null)
			{
				_projectorInfo.Status.Power = host.Power;
				_projectorInfo.Status.Shutter = host.Shutter;
			}
		}

		/// <summary>
		/// Same thread handling as Handle_CommandReceived, for the status list.
		/// </summary>
		private void Handle_StatusSent(string msg)
		{
			if (lstProjector.InvokeRequired)
			{
				this.Invoke(new ProjectorCallback(this.Handle_StatusSent), new object[] { 
																				   msg});
			}
			else
			{
				CountStat++;
				labelEvntCount.Text = CountStat.ToString();
				ManageList(msg, lstProjector);
				
			}
		}

		private delegate void ProjectorCallback(string message);

		private void btnClearStat_Click(object sender, System.EventArgs e)
		{
			CountStat = 0;
			labelEvntCount.Text = CountStat.ToString();
			lstProjector.Items.Clear();
		}

		#endregion

		/// <summary>
		/// Drops the oldest entry once the list holds more than MAX_LIST_ITEM, so it settles at 101
		/// items: at 101 one is removed and one added. Messages of 512 characters or more are cut
		/// to their first 512, and selecting the last item keeps the newest in view.
		/// </summary>
		private void ManageList(string msg, ListBox control)
		{
			if (control.Items.Count > MAX_LIST_ITEM)
				control.Items.RemoveAt(0);
			if(msg.Length < 512)
				control.Items.Add(msg);
			else
				control.Items.Add(msg.Substring(0, 512));
			control.SelectedIndex = control.Items.Count-1;
		}

        /// <summary>
        /// Does nothing without a host or when the chosen address matches the current one.
        /// Otherwise it closes the host, waits 100 ms (the value of MAX_LIST_ITEM), stores the new
        /// address and connects again through StartListener.
        /// </summary>
        private void buttonSetIP_Click(object sender, EventArgs e)
        {
            if (_projectorHost == null)
                return;
            var ipadd = GetNetworkIPAddress(false);
            var existip = _projectorHost.Information.IpAddress;
            if (ipadd.CompareTo(existip) == 0)
                return;

            log.Debug($"Changing IP from: {existip} to: {ipadd}");
			_projectorHost.Close();
            System.Threading.Thread.Sleep(MAX_LIST_ITEM);
            _projectorHost.Information.SetIpAddress(ipadd);
            StartListener();

            log.Debug($"Changing IP Done");
        }

        //allow to choose some specific physical IP address
        internal string GetNetworkIPAddress(bool newip = true)
        {
			// Returned when no interface is listed; with newip false the result is whatever the
			// dialog returns.
			string ipaddress = "127.0.0.1";
            if (newip)
            {
				var ips = NetworkTools.GetNicList(false);
				if (ips != null && ips.Length > 0)
					ipaddress = ips[0].IPAddress.ToString();
            }
			else
            {
                // The dialog is modal and disposed right after its address is read.
                using (var frm = new ChooseNetworkIPForm(true, 30717))
                {
                    frm.ShowDialog();
                    ipaddress = frm.IPAddress;
                }
            }

			return ipaddress;
        }

        /// <summary>
        /// Changes only the Model field; buttonSetID_Click copies it into the projector information
        /// afterwards.
        /// </summary>
        public void SetModelType(int m)
        {
            try
            {
                // Only defined enum values other than Unknown change Model; any other number
                // leaves the previous model in place.
                if (Enum.IsDefined(typeof(ModelType), m) && (m != (int)ModelType.Unknown))
                {
                    Model = (ModelType)m;
                    log.Debug($"Set model as: {Model.ToString()}");
                }
            }
            catch
            {
                //Ignore invalid numbers
            }
        }
        
        /// <summary>
        /// Parses the box as hex, accepting an optional 0x prefix, e.g. "1A" gives 26; empty text
        /// or a parse failure changes nothing. The model ID string is set from the typed text even
        /// when SetModelType keeps the old Model.
        /// </summary>
        private void buttonSetID_Click(object sender, EventArgs e)
        {
 			var s = textBoxProjectorID.Text;
			if (string.IsNullOrEmpty(s))
				return;
			try
			{
			    int i = System.Convert.ToInt32(s, 16);
                SetModelType(i);                
                _projectorInfo.ModelID = Model;
                _projectorInfo.SetModelIDStrFromStatus(s);

			}
			catch
			{
				//Ignore
			}
        }

        private void propertyGridSettings_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            // --- This isn't used in my case as all the properties are programmatically set.
            // --- If we had user-changeable fields, saving to disk and reloading on next
            // --- start-up or a general propertyGridSettings update (ie e.ChangedItem is null)
            // --- would be handled here.
			GridItem changed = e.ChangedItem;

			
        }
        /// <summary>
        /// Accepts only a positive integer after trimming, e.g. " 075" gives 75 and the text is
        /// rewritten to "75", raising this handler once more with the same value; anything else
        /// restores the host's current wait time. The designer code sets the initial "50" before
        /// attaching this handler, so it first runs on user input.
        /// </summary>
        private void textBoxSendStatusWaitTime_TextChanged(object sender, EventArgs e)
        {
            string sTime = textBoxSendStatusWaitTime.Text;
			sTime = sTime.Trim();
			try 
			{
				if (sTime != string.Empty)
				{
					int t =int.Parse(sTime);
					if (t > 0)
					{
						textBoxSendStatusWaitTime.Text = t.ToString();
						_projectorHost.UDPServerStatuWaitTime = t;
						return;
					}
				}
			}
			catch 
			{
				// do nothing

			}
			textBoxSendStatusWaitTime.Text =_projectorHost.UDPServerStatuWaitTime.ToString();
        }

        private void toolStripMenuItemClear_Click(object sender, EventArgs e)
        {
			ClearLogMsg();
        }

        /// <summary>
        /// Each pause button flips its flag, shows TEXT_CONT while paused and passes the new state
        /// to the host; without a host only the flag and caption change.
        /// </summary>
        private void btnPauseResponse_Click(object sender, EventArgs e)
        {
			DoPauseResponse = !DoPauseResponse;
			btnPauseResponse.Text = DoPauseResponse ? TEXT_CONT : TEXT_PAUSED;
			_projectorHost?.DoPauseResponse(DoPauseResponse);
        }

        private void btnPauseDiscovery_Click(object sender, EventArgs e)
        {
			DoPauseDiscovery = !DoPauseDiscovery;
			btnPauseDiscovery.Text = DoPauseDiscovery ? TEXT_CONT : TEXT_PAUSED;
			_projectorHost?.DoPauseDiscovery(DoPauseDiscovery);
		}

        private void btnPauseReceive_Click(object sender, EventArgs e)
        {
			DoPauseReceive = !DoPauseReceive;
			btnPauseReceive.Text = DoPauseReceive ? TEXT_CONT : TEXT_PAUSED;
			_projectorHost?.DoPauseReceive(DoPauseReceive);
		}
        /// <summary>
        /// Asks the host to drop its current client; does nothing without a host.
        /// </summary>
        private void btnDisconnectClient_Click(object sender, EventArgs e)
        {
			log.Debug("Disconnect client");
			_projectorHost?.DoDisconnectClient();
		}
    }
}
