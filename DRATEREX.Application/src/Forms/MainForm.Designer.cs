/*
 * Builds the main window: a ribbon whose buttons and menu items are wired to event handlers, a
 * status bar, a log view, a task pane and four tabs of projector views. Layout stays suspended
 * until every control is set, then resumes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.Security.Cryptography;
using System.Threading;

using System.Management;

using Divelements.SandRibbon;

using log4net;

using DRATEREX.Tools;
using DRATEREX.Projector;
using DRATEREX.Projector.Groups;


using DRATEREX.Application.Controls;

using SkinSoft.VisualStyler;

using DPWarpGeneratorLib;
using System.Resources;

namespace DRATEREX.Application.Forms
{
    /// <summary>
    /// Main Application form that acts
    /// as the primary form to use/display
    /// all other controls.
    /// </summary>
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// The fill-docked panel is added to Controls first because Windows Forms docks controls in
        /// reverse order of addition, so it takes only the space left after the ribbon, status bar,
        /// task view, splitters and log view. The email-alert timer is enabled and ticks every
        /// 60000 ms (one minute).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(DRATEREX.Application.Forms.MainForm));
            this.btnClipCut = new global::Divelements.SandRibbon.Button();
            this.btnClipCopy = new global::Divelements.SandRibbon.Button();
            this.btnGroupAdd = new global::Divelements.SandRibbon.Button();
            this.menuItemOpen = new global::Divelements.SandRibbon.MainMenuItem();
            this.menuItemConnectUDP = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemConnectTCP = new global::Divelements.SandRibbon.MenuItem();
            this.statusLabelModel = new global::Divelements.SandRibbon.Label();
            this.statusLabelSerial = new global::Divelements.SandRibbon.Label();
            this.statusLabelIP = new global::Divelements.SandRibbon.Label();
            this.statusLabelMac = new global::Divelements.SandRibbon.Label();
            this.statusLabelConnection = new global::Divelements.SandRibbon.Label();
            this.statusLabelError = new global::Divelements.SandRibbon.Label();
            this.sentLabelCount = new global::Divelements.SandRibbon.Label();
            this.queueLabelCount = new global::Divelements.SandRibbon.Label();
            this.statusProgressBar = new global::Divelements.SandRibbon.ProgressBar();
            this.menuItemWhiteTP = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemBlackTP = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemCheckerTP = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemGreyVertTP = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemGreyHorizTP = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemColourBarsTP = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemAlignGridTP = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemEVision = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemInsight = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemLightning = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemMVision = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemMercury = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemTitan = new global::Divelements.SandRibbon.MenuItem();
            this.btnGroupDelete = new global::Divelements.SandRibbon.Button();
            this.btnGroupRename = new global::Divelements.SandRibbon.Button();
            this.btnGroupSelect = new global::Divelements.SandRibbon.Button();
            this.popupGroupSelect = new global::Divelements.SandRibbon.Popup();
            this.menuGroupSelect = new global::Divelements.SandRibbon.Menu();
            this.menuItemGroup1 = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemGroup2 = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemGroup3 = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemGroup4 = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemGroup5 = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemGroup6 = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemGroup7 = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemGroup8 = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemGroup9 = new global::Divelements.SandRibbon.MenuItem();
            this.menuItemGroup10 = new global::Divelements.SandRibbon.MenuItem();
            this.btnProjChangeIP = new global::Divelements.SandRibbon.Button();
            this.btnProjFind = new global::Divelements.SandRibbon.Button();
            this.btnLoggingView = new global::Divelements.SandRibbon.Button();
            this.menuComPorts = new global::Divelements.SandRibbon.Menu();
            this.visualStyler1 = new global::SkinSoft.VisualStyler.VisualStyler(this.components);
            this.ribbonMain = new global::Divelements.SandRibbon.Ribbon();
            this.applicationMenu = new global::Divelements.SandRibbon.ApplicationMenu();
            this.menuItemSaveAs = new global::Divelements.SandRibbon.MainMenuItem();
            this.menuItemOption = new global::Divelements.SandRibbon.MainMenuItem();
            this.menuItemExit = new global::Divelements.SandRibbon.MainMenuItem();
            this.ribbonTabHome = new global::Divelements.SandRibbon.RibbonTab();
            this.ribbonChunkGroups = new global::Divelements.SandRibbon.RibbonChunk();
            this.btnGroupTasks = new global::Divelements.SandRibbon.Button();
            this.ribbonChunkVirtualProjector = new global::Divelements.SandRibbon.RibbonChunk();
            this.btnConnectNetwork = new global::Divelements.SandRibbon.Button();
            this.popupConnectNetwork = new global::Divelements.SandRibbon.Popup();
            this.btnConnectSerial = new global::Divelements.SandRibbon.Button();
            this.popupConnectSerial = new global::Divelements.SandRibbon.Popup();
            this.btnProjRemove = new global::Divelements.SandRibbon.Button();
            this.separator4 = new global::Divelements.SandRibbon.Separator();
            this.btnClearComms = new global::Divelements.SandRibbon.Button();
            this.separator2 = new global::Divelements.SandRibbon.Separator();
            this.ribbonChunkProjector = new global::Divelements.SandRibbon.RibbonChunk();
            this.btnProjLock = new global::Divelements.SandRibbon.Button();
            this.btnProjUnlock = new global::Divelements.SandRibbon.Button();
            this.ribbonChunkTasks = new global::Divelements.SandRibbon.RibbonChunk();
            this.btnTasksInput = new global::Divelements.SandRibbon.Button();
            this.btnTasksTestPattern = new global::Divelements.SandRibbon.Button();
            this.popupTestPattern = new global::Divelements.SandRibbon.Popup();
            this.btnTasksLens = new global::Divelements.SandRibbon.Button();
            this.btnTasksImage = new global::Divelements.SandRibbon.Button();
            this.btnTasksColor = new global::Divelements.SandRibbon.Button();
            this.btnTasksGamutInfo = new global::Divelements.SandRibbon.Button();
            this.btnTasksGeometry = new global::Divelements.SandRibbon.Button();
            this.btnTasksLamps = new global::Divelements.SandRibbon.Button();
            this.btnTasks3D = new global::Divelements.SandRibbon.Button();
            this.btnTasksInfo = new global::Divelements.SandRibbon.Button();
            this.btnTasksSetup = new global::Divelements.SandRibbon.Button();
            this.btnDataTest = new global::Divelements.SandRibbon.Button();
            this.btnTasksEdgeBlendEditor = new global::Divelements.SandRibbon.Button();
            this.ribbonChunkGamut = new global::Divelements.SandRibbon.RibbonChunk();
            this.btnToolsTargetGamut = new global::Divelements.SandRibbon.Button();
            this.ribbonChunk5 = new global::Divelements.SandRibbon.RibbonChunk();
            this.button1 = new global::Divelements.SandRibbon.Button();
            this.button2 = new global::Divelements.SandRibbon.Button();
            this.ribbonChunkClip = new global::Divelements.SandRibbon.RibbonChunk();
            this.btnClipPaste = new global::Divelements.SandRibbon.Button();
            this.ribbonChunkTest = new global::Divelements.SandRibbon.RibbonChunk();
            this.btnTestSpectral = new global::Divelements.SandRibbon.Button();
            this.ribbonManager = new global::Divelements.SandRibbon.RibbonManager(this.components);
            this.ribbonTabLogging = new global::Divelements.SandRibbon.RibbonTab();
            this.ribbonChunk2 = new global::Divelements.SandRibbon.RibbonChunk();
            this.btnLoggingClear = new global::Divelements.SandRibbon.Button();
            this.ribbonChunk1 = new global::Divelements.SandRibbon.RibbonChunk();
            this.btnLoggingComms = new global::Divelements.SandRibbon.Button();
            this.btnLoggingErrors = new global::Divelements.SandRibbon.Button();
            this.btnLoggingStatus = new global::Divelements.SandRibbon.Button();
            this.separator3 = new global::Divelements.SandRibbon.Separator();
            this.btnLoggingFolders = new global::Divelements.SandRibbon.Button();
            this.ribbonTabSettings = new global::Divelements.SandRibbon.RibbonTab();
            this.ribbonChunk6 = new global::Divelements.SandRibbon.RibbonChunk();
            this.btnCreateVirtual = new global::Divelements.SandRibbon.Button();
            this.popupVirtualProjectors = new global::Divelements.SandRibbon.Popup();
            this.btnProjCPUInfo = new global::Divelements.SandRibbon.Button();
            this.ribbonChunkSettings = new global::Divelements.SandRibbon.RibbonChunk();
            this.buttonApplicationOptions = new global::Divelements.SandRibbon.Button();
            this.ribbonChunk4 = new global::Divelements.SandRibbon.RibbonChunk();
            this.buttonDhcpWizard = new global::Divelements.SandRibbon.Button();
            this.buttonDiagnostics = new global::Divelements.SandRibbon.Button();
            this.quickAccessToolBar = new global::Divelements.SandRibbon.QuickAccessToolBar();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.statusBarMain = new global::Divelements.SandRibbon.StatusBar();
            this.projectorLogView = new DRATEREX.Application.Controls.ProjectorLogView();
            this.splitterMainRight = new System.Windows.Forms.Splitter();
            this.projectorTaskView = new DRATEREX.Application.Controls.ProjectorTasksView();
            this.timerEmailAlerts = new System.Windows.Forms.Timer(this.components);
            this.splitterMainHorz = new System.Windows.Forms.Splitter();
            this.panelMain = new System.Windows.Forms.Panel();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageProjectors = new System.Windows.Forms.TabPage();
            this.projectorDiscoveryView = new DRATEREX.Application.Controls.ProjectorTileView();
            this.tabPageGroups = new System.Windows.Forms.TabPage();
            this.projectorGroupView = new DRATEREX.Application.Controls.ProjectorGroupView();
            this.tabPageWarpLayout = new System.Windows.Forms.TabPage();
            this.projectorWarpView = new DRATEREX.Application.Controls.ProjectorWarpView();
            this.tabPageMLSGroup = new System.Windows.Forms.TabPage();
            this.projectorMLSGroupView = new DRATEREX.Application.Controls.ProjectorGroupView();
            this.btnRestore = new global::Divelements.SandRibbon.Button();
            this.btnBackup = new global::Divelements.SandRibbon.Button();
            this.ribbonChunk3 = new global::Divelements.SandRibbon.RibbonChunk();
            this.timerNagBox = new System.Windows.Forms.Timer(this.components);
            ((global::System.ComponentModel.ISupportInitialize)(this.visualStyler1)).BeginInit();
            this.ribbonMain.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageProjectors.SuspendLayout();
            this.tabPageGroups.SuspendLayout();
            this.tabPageWarpLayout.SuspendLayout();
            this.tabPageMLSGroup.SuspendLayout();
            this.SuspendLayout();
            this.menuItemHIGHlite = new global::Divelements.SandRibbon.MenuItem();
            global::Divelements.SandRibbon.StripLayout strip1 = new global::Divelements.SandRibbon.StripLayout();
            strip1.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.btnClipCut,
                this.btnClipCopy});
            strip1.ItemSpacing = 5;
            strip1.LayoutDirection = global::Divelements.SandRibbon.LayoutDirection.Vertical;
            // 
            // btnClipCut
            // 
            this.btnClipCut.Image = ((global::System.Drawing.Image)(resources.GetObject("btnClipCut.Image")));
            this.btnClipCut.QuickAccessKey = "X";
            this.btnClipCut.Shortcut = global::System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control;
            this.btnClipCut.Text = "Cut";
            this.btnClipCut.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Cut", "Cuts the current Projector selection from the current Group", null, false);
            this.btnClipCut.Activate += new global::System.EventHandler(this.btnClipCut_Activate);
            // 
            // btnClipCopy
            // 
            this.btnClipCopy.Image = ((global::System.Drawing.Image)(resources.GetObject("btnClipCopy.Image")));
            this.btnClipCopy.QuickAccessKey = "C";
            this.btnClipCopy.Shortcut = global::System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control;
            this.btnClipCopy.Text = "Copy";
            this.btnClipCopy.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Copy", "Copys the current Projector selection from the available connections", null, false);
            this.btnClipCopy.Activate += new global::System.EventHandler(this.btnClipCopy_Activate);
            // 
            // strip3
            // 
            global::Divelements.SandRibbon.StripLayout strip3 = new global::Divelements.SandRibbon.StripLayout();
            strip3.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.btnGroupAdd});
            // 
            // btnGroupAdd
            // 
            this.btnGroupAdd.Image = ((global::System.Drawing.Image)(resources.GetObject("btnGroupAdd.Image")));
            this.btnGroupAdd.QuickAccessKey = "G";
            this.btnGroupAdd.Text = "Create\r\n";
            this.btnGroupAdd.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnGroupAdd.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("New Group", "Creates a new Projector Group", null, false);
            this.btnGroupAdd.Activate += new global::System.EventHandler(this.btnGroupAdd_Activate);
            // 
            // menuItemOpen
            // 
            global::Divelements.SandRibbon.Shortcut shortcut1 = new global::Divelements.SandRibbon.Shortcut();
            shortcut1.Target = this.menuItemOpen;
            this.menuItemOpen.Image = ((global::System.Drawing.Image)(resources.GetObject("menuItemOpen.Image")));
            this.menuItemOpen.QuickAccessKey = "O";
            this.menuItemOpen.Text = "Open Workspace...";
            this.menuItemOpen.Activate += new global::System.EventHandler(this.menuItemOpen_Activate);
            // 
            // menuConnect
            // 
            global::Divelements.SandRibbon.Menu menuConnect = new global::Divelements.SandRibbon.Menu();
            menuConnect.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.menuItemConnectUDP,
                this.menuItemConnectTCP});
            // 
            // menuItemConnectUDP
            // 
            this.menuItemConnectUDP.Checked = true;
            this.menuItemConnectUDP.Text = "Connect UDP";
            this.menuItemConnectUDP.Activate += new global::System.EventHandler(this.menuItemConnectUDP_Activate);
            // 
            // menuItemConnectTCP
            // 
            this.menuItemConnectTCP.Enabled = false;
            this.menuItemConnectTCP.Text = "Connect TCP/IP";
            this.menuItemConnectTCP.Activate += new global::System.EventHandler(this.menuItemConnectTCP_Activate);
            // 
            // statusInfo
            // 
            global::Divelements.SandRibbon.StatusBarStrip stripInfo = new global::Divelements.SandRibbon.StatusBarStrip();
            stripInfo.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.statusLabelModel,
                this.statusLabelSerial,
                this.statusLabelIP,
                this.statusLabelMac,
                this.statusLabelConnection,
                this.statusLabelError,
                this.sentLabelCount,
                this.queueLabelCount});
            // 
            // statusLabelModel
            // 
            this.statusLabelModel.Image = ((global::System.Drawing.Image)(resources.GetObject("statusLabelModel.Image")));
            this.statusLabelModel.LabelAlignment = global::Divelements.SandRibbon.Alignment.Center;
            this.statusLabelModel.TextSpace = 110;
            // 
            // statusLabelSerial
            // 
            this.statusLabelSerial.Text = "Serial:";
            this.statusLabelSerial.TextSpace = 100;
            // 
            // statusLabelIP
            // 
            this.statusLabelIP.Image = ((global::System.Drawing.Image)(resources.GetObject("statusLabelIP.Image")));
            this.statusLabelIP.LabelAlignment = global::Divelements.SandRibbon.Alignment.Center;
            this.statusLabelIP.TextSpace = 120;
            // 
            // statusLabelMac
            // 
            this.statusLabelMac.Image = ((global::System.Drawing.Image)(resources.GetObject("statusLabelMac.Image")));
            this.statusLabelMac.LabelAlignment = global::Divelements.SandRibbon.Alignment.Center;
            this.statusLabelMac.TextSpace = 90;
            // 
            // statusLabelConnection
            // 
            this.statusLabelConnection.Image = ((global::System.Drawing.Image)(resources.GetObject("statusLabelConnection.Image")));
            this.statusLabelConnection.LabelAlignment = global::Divelements.SandRibbon.Alignment.Center;
            this.statusLabelConnection.Text = "UDP";
            this.statusLabelConnection.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Connection Type", "UDP", null, false);
            // 
            // statusLabelError
            // 
            this.statusLabelError.Image = ((global::System.Drawing.Image)(resources.GetObject("statusLabelError.Image")));
            this.statusLabelError.LabelAlignment = global::Divelements.SandRibbon.Alignment.Center;
            this.statusLabelError.Visible = false;
            // 
            // sentLabelCount
            // 
            this.sentLabelCount.Text = "SCount";
            this.sentLabelCount.Visible = false;
            // 
            // queueLabelCount
            // 
            this.queueLabelCount.Text = "QCount";
            this.queueLabelCount.Visible = false;
            // 
            // statusDynamic
            // 
            global::Divelements.SandRibbon.StatusBarStrip stripDynamic = new global::Divelements.SandRibbon.StatusBarStrip();
            stripDynamic.DrawSeparators = false;
            stripDynamic.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.statusProgressBar});
            stripDynamic.ItemSpacing = 4;
            // 
            // statusProgressBar
            // 
            this.statusProgressBar.BarWidth = 150;
            this.statusProgressBar.Text = "Status";
            // 
            // mnuTestPatterns
            // 
            global::Divelements.SandRibbon.Menu mnuTestPatterns = new global::Divelements.SandRibbon.Menu();
            mnuTestPatterns.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.menuItemWhiteTP,
                this.menuItemBlackTP,
                this.menuItemCheckerTP,
                this.menuItemGreyVertTP,
                this.menuItemGreyHorizTP,
                this.menuItemColourBarsTP,
                this.menuItemAlignGridTP});
            // 
            // menuItemWhiteTP
            // 
            this.menuItemWhiteTP.Text = "White";
            this.menuItemWhiteTP.Activate += new global::System.EventHandler(this.menuItemWhiteTP_Activate);
            // 
            // menuItemBlackTP
            // 
            this.menuItemBlackTP.Text = "Black";
            this.menuItemBlackTP.Activate += new global::System.EventHandler(this.menuItemBlackTP_Activate);
            // 
            // menuItemCheckerTP
            // 
            this.menuItemCheckerTP.Text = "Checker Board";
            this.menuItemCheckerTP.Activate += new global::System.EventHandler(this.menuItemCheckerTP_Activate);
            // 
            // menuItemGreyVertTP
            // 
            this.menuItemGreyVertTP.Text = "Grey Vertical";
            this.menuItemGreyVertTP.Activate += new global::System.EventHandler(this.menuItemGreyVertTP_Activate);
            // 
            // menuItemGreyHorizTP
            // 
            this.menuItemGreyHorizTP.Text = "Grey Horizontal";
            this.menuItemGreyHorizTP.Activate += new global::System.EventHandler(this.menuItemGreyHorizTP_Activate);
            // 
            // menuItemColourBarsTP
            // 
            this.menuItemColourBarsTP.Text = "Colour Bars";
            this.menuItemColourBarsTP.Activate += new global::System.EventHandler(this.menuItemColourBarsTP_Activate);
            // 
            // menuItemAlignGridTP
            // 
            this.menuItemAlignGridTP.Text = "Alignment Grid";
            this.menuItemAlignGridTP.Activate += new global::System.EventHandler(this.menuItemAlignGridTP_Activate);
            // 
            // mnuVirtualProjectors
            // 
            global::Divelements.SandRibbon.Menu mnuVirtualProjectors = new global::Divelements.SandRibbon.Menu();
            mnuVirtualProjectors.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.menuItemEVision,
                this.menuItemHIGHlite,
                this.menuItemInsight,
                this.menuItemLightning,
                this.menuItemMVision,
                this.menuItemMercury,
                this.menuItemTitan});
            // 
            // menuItemEVision
            // 
            this.menuItemEVision.Text = "E-Vision";
            // 
            // menuItemInsight
            // 
            this.menuItemInsight.Text = "Insight";
            // 
            // menuItemLightning
            // 
            this.menuItemLightning.Text = "Lightning";
            this.menuItemLightning.Activate += new global::System.EventHandler(this.menuItemVirtualProjector_Activate);
            // 
            // menuItemMVision
            // 
            this.menuItemMVision.Text = "M-Vision";
            // 
            // menuItemMercury
            // 
            this.menuItemMercury.Text = "Mercury";
            // 
            // menuItemTitan
            // 
            this.menuItemTitan.Text = "Titan";
            // 
            // btnGroupDelete
            // 
            this.btnGroupDelete.Image = ((global::System.Drawing.Image)(resources.GetObject("btnGroupDelete.Image")));
            this.btnGroupDelete.QuickAccessKey = "DG";
            this.btnGroupDelete.Text = "Delete\r\n";
            this.btnGroupDelete.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnGroupDelete.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Delete Group", "Deletes the currently selected Group", null, false);
            this.btnGroupDelete.Activate += new global::System.EventHandler(this.btnGroupDelete_Activate);
            // 
            // btnGroupRename
            // 
            this.btnGroupRename.Image = ((global::System.Drawing.Image)(resources.GetObject("btnGroupRename.Image")));
            this.btnGroupRename.QuickAccessKey = "RG";
            this.btnGroupRename.Text = "Rename\r\n";
            this.btnGroupRename.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnGroupRename.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Rename Group", "Renames the currently selected Group", null, false);
            this.btnGroupRename.Activate += new global::System.EventHandler(this.btnGroupRename_Activate);
            // 
            // btnGroupSelect
            // 
            this.btnGroupSelect.DropDownStyle = global::Divelements.SandRibbon.DropDownStyle.SplitButton;
            this.btnGroupSelect.Image = ((global::System.Drawing.Image)(resources.GetObject("btnGroupSelect.Image")));
            this.btnGroupSelect.PopupWidget = this.popupGroupSelect;
            this.btnGroupSelect.QuickAccessKey = "SG";
            this.btnGroupSelect.Text = "Select\r\n";
            this.btnGroupSelect.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnGroupSelect.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Select Group", "Selects a Projector Group", null, false);
            this.btnGroupSelect.Visible = false;
            // 
            // popupGroupSelect
            // 
            this.popupGroupSelect.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.menuGroupSelect});
            this.popupGroupSelect.Visible = false;
            this.popupGroupSelect.BeforePopup += new global::Divelements.SandRibbon.BeforePopupEventHandler(this.popupGroupSelect_BeforePopup);
            // 
            // menuGroupSelect
            // 
            this.menuGroupSelect.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.menuItemGroup1,
                this.menuItemGroup2,
                this.menuItemGroup3,
                this.menuItemGroup4,
                this.menuItemGroup5,
                this.menuItemGroup6,
                this.menuItemGroup7,
                this.menuItemGroup8,
                this.menuItemGroup9,
                this.menuItemGroup10});
            // 
            // menuItemGroup1
            // 
            this.menuItemGroup1.Text = "1";
            this.menuItemGroup1.Activate += new global::System.EventHandler(this.menuItemGroup_Activate);
            // 
            // menuItemGroup2
            // 
            this.menuItemGroup2.Text = "2";
            this.menuItemGroup2.Activate += new global::System.EventHandler(this.menuItemGroup_Activate);
            // 
            // menuItemGroup3
            // 
            this.menuItemGroup3.Text = "3";
            this.menuItemGroup3.Activate += new global::System.EventHandler(this.menuItemGroup_Activate);
            // 
            // menuItemGroup4
            // 
            this.menuItemGroup4.Text = "4";
            this.menuItemGroup4.Activate += new global::System.EventHandler(this.menuItemGroup_Activate);
            // 
            // menuItemGroup5
            // 
            this.menuItemGroup5.Text = "5";
            this.menuItemGroup5.Activate += new global::System.EventHandler(this.menuItemGroup_Activate);
            // 
            // menuItemGroup6
            // 
            this.menuItemGroup6.Text = "6";
            this.menuItemGroup6.Activate += new global::System.EventHandler(this.menuItemGroup_Activate);
            // 
            // menuItemGroup7
            // 
            this.menuItemGroup7.Text = "7";
            this.menuItemGroup7.Activate += new global::System.EventHandler(this.menuItemGroup_Activate);
            // 
            // menuItemGroup8
            // 
            this.menuItemGroup8.Text = "8";
            this.menuItemGroup8.Activate += new global::System.EventHandler(this.menuItemGroup_Activate);
            // 
            // menuItemGroup9
            // 
            this.menuItemGroup9.Text = "9";
            this.menuItemGroup9.Activate += new global::System.EventHandler(this.menuItemGroup_Activate);
            // 
            // menuItemGroup10
            // 
            this.menuItemGroup10.Text = "10";
            this.menuItemGroup10.Activate += new global::System.EventHandler(this.menuItemGroup_Activate);
            // 
            // btnProjChangeIP
            // 
            this.btnProjChangeIP.Image = ((global::System.Drawing.Image)(resources.GetObject("btnProjChangeIP.Image")));
            this.btnProjChangeIP.QuickAccessKey = "IP";
            this.btnProjChangeIP.Text = "Network\r\nAddress";
            this.btnProjChangeIP.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnProjChangeIP.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Change IP", "Change the IP address for the selected Projector", null, false);
            this.btnProjChangeIP.Activate += new global::System.EventHandler(this.btnProjChangeIP_Activate);
            // 
            // btnProjFind
            // 
            this.btnProjFind.Image = ((global::System.Drawing.Image)(resources.GetObject("btnProjFind.Image")));
            this.btnProjFind.QuickAccessKey = "I";
            this.btnProjFind.Text = "Identify\r\n";
            this.btnProjFind.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnProjFind.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Identify", "Identifies the currently selected Projector", null, false);
            this.btnProjFind.Activate += new global::System.EventHandler(this.btnIdentifyProj_Click);
            // 
            // btnLoggingView
            // 
            this.btnLoggingView.Image = ((global::System.Drawing.Image)(resources.GetObject("btnLoggingView.Image")));
            this.btnLoggingView.QuickAccessKey = "V";
            this.btnLoggingView.Text = "View\r\nLog";
            this.btnLoggingView.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnLoggingView.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("View Log", "Displays the communications log", null, false);
            this.btnLoggingView.Activate += new global::System.EventHandler(this.btnViewLog_Click);
            // 
            // visualStyler1
            // 
            this.visualStyler1.HostForm = this;
            this.visualStyler1.License = ((SkinSoft.VisualStyler.Licensing.VisualStylerLicense)(resources.GetObject("visualStyler1.License")));
            this.visualStyler1.ShadowStyle = SkinSoft.VisualStyler.ShadowStyle.Standard;
            // 
            // ribbonMain
            // 
            this.ribbonMain.ApplicationImage = ((global::System.Drawing.Image)(resources.GetObject("ribbonMain.ApplicationImage")));
            this.ribbonMain.ApplicationMenu = this.applicationMenu;
            this.ribbonMain.ApplicationToolTip = new global::Divelements.SandRibbon.SuperToolTip("File", "Click here to see everything you can do with your document.", null, true);
            this.ribbonMain.ChunkAreaSize = 94;
            this.ribbonMain.Controls.Add(this.ribbonTabHome);
            this.ribbonMain.Controls.Add(this.ribbonTabLogging);
            this.ribbonMain.Controls.Add(this.ribbonTabSettings);
            this.ribbonMain.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbonMain.Location = new System.Drawing.Point(3, 3);
            this.ribbonMain.Manager = this.ribbonManager;
            this.ribbonMain.Margin = new System.Windows.Forms.Padding(0);
            this.ribbonMain.Name = "ribbonMain";
            this.ribbonMain.Size = new System.Drawing.Size(1527, 150);
            this.ribbonMain.TabIndex = 43;
            this.ribbonMain.ToolBar = this.quickAccessToolBar;
            this.ribbonMain.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ribbonMain_HelpRequested);
            // 
            // applicationMenu
            // 
            this.applicationMenu.ExitButtonImage = ((global::System.Drawing.Image)(resources.GetObject("applicationMenu.ExitButtonImage")));
            this.applicationMenu.ExitButtonVisible = false;
            this.applicationMenu.HideAnimation = global::Divelements.SandRibbon.PopupAnimation.None;
            this.applicationMenu.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.menuItemOpen,
                this.menuItemSaveAs,
                this.menuItemOption,
                this.menuItemExit});
            this.applicationMenu.OptionsButtonImage = ((global::System.Drawing.Image)(resources.GetObject("applicationMenu.OptionsButtonImage")));
            this.applicationMenu.OptionsButtonVisible = false;
            this.applicationMenu.RecentDocumentsHeading = "Recent Workspaces";
            this.applicationMenu.ShowOptions += new global::System.EventHandler(this.btnAppSettings_Activate);
            // 
            // menuItemSaveAs
            // 
            this.menuItemSaveAs.Image = ((global::System.Drawing.Image)(resources.GetObject("menuItemSaveAs.Image")));
            this.menuItemSaveAs.QuickAccessKey = "A";
            this.menuItemSaveAs.Text = "Save Workspace...";
            this.menuItemSaveAs.Activate += new global::System.EventHandler(this.menuItemSaveAs_Activate);
            // 
            // menuItemOption
            // 
            this.menuItemOption.Image = ((global::System.Drawing.Image)(resources.GetObject("menuItemOption.Image")));
            this.menuItemOption.QuickAccessKey = "O";
            this.menuItemOption.Text = "Options...";
            this.menuItemOption.Activate += new global::System.EventHandler(this.btnAppSettings_Activate);
            // 
            // menuItemExit
            // 
            this.menuItemExit.BeginGroup = true;
            this.menuItemExit.Image = ((global::System.Drawing.Image)(resources.GetObject("menuItemExit.Image")));
            this.menuItemExit.QuickAccessKey = "X";
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Activate += new global::System.EventHandler(this.btnExitApp_Click);
            // 
            // ribbonTabHome
            // 
            this.ribbonTabHome.Chunks.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.ribbonChunkGroups,
                this.ribbonChunkVirtualProjector,
                this.ribbonChunkProjector,
                this.ribbonChunkTasks,
                this.ribbonChunkGamut,
                this.ribbonChunk5,
                this.ribbonChunkClip,
                this.ribbonChunkTest});
            this.ribbonTabHome.Location = new System.Drawing.Point(1, 53);
            this.ribbonTabHome.Manager = this.ribbonManager;
            this.ribbonTabHome.Name = "ribbonTabHome";
            this.ribbonTabHome.Size = new System.Drawing.Size(1525, 94);
            this.ribbonTabHome.TabIndex = 0;
            this.ribbonTabHome.Text = "&Home";
            // 
            // ribbonChunkGroups
            // 
            this.ribbonChunkGroups.FurtherOptions = false;
            this.ribbonChunkGroups.Image = ((global::System.Drawing.Image)(resources.GetObject("ribbonChunkGroups.Image")));
            this.ribbonChunkGroups.Importance = 90;
            this.ribbonChunkGroups.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                strip3,
                this.btnGroupSelect,
                this.btnGroupDelete,
                this.btnGroupRename,
                this.btnGroupTasks});
            this.ribbonChunkGroups.QuickAccessKey = "HG";
            this.ribbonChunkGroups.Text = "Groups";
            this.ribbonChunkGroups.Visible = false;
            // 
            // btnGroupTasks
            // 
            this.btnGroupTasks.Image = ((global::System.Drawing.Image)(resources.GetObject("btnGroupTasks.Image")));
            this.btnGroupTasks.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnGroupTasks.QuickAccessKey = "GT";
            this.btnGroupTasks.Text = "Group\r\n Control";
            this.btnGroupTasks.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnGroupTasks.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Group Tasks", "Displays the Projector Group tasks", null, false);
            this.btnGroupTasks.Activate += new global::System.EventHandler(this.btnGroupTasks_Activate);
            // 
            // ribbonChunkVirtualProjector
            // 
            this.ribbonChunkVirtualProjector.FurtherOptions = false;
            this.ribbonChunkVirtualProjector.Image = ((global::System.Drawing.Image)(resources.GetObject("ribbonChunkVirtualProjector.Image")));
            this.ribbonChunkVirtualProjector.Importance = 80;
            this.ribbonChunkVirtualProjector.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.btnConnectNetwork,
                this.btnConnectSerial,
                this.btnProjRemove,
                this.separator4,
                this.btnClearComms,
                this.separator2,
                this.btnProjChangeIP,
                this.btnProjFind});
            this.ribbonChunkVirtualProjector.ItemSpacing = 3;
            this.ribbonChunkVirtualProjector.Text = "Connection";
            // 
            // btnConnectNetwork
            // 
            this.btnConnectNetwork.DropDownStyle = global::Divelements.SandRibbon.DropDownStyle.SplitButton;
            this.btnConnectNetwork.Image = ((global::System.Drawing.Image)(resources.GetObject("btnConnectNetwork.Image")));
            this.btnConnectNetwork.PopupWidget = this.popupConnectNetwork;
            this.btnConnectNetwork.QuickAccessKey = "N";
            this.btnConnectNetwork.Text = "Network\r\n";
            this.btnConnectNetwork.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnConnectNetwork.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Connect Network", "Connects to the selected Projector on the network", null, false);
            // 
            // popupConnectNetwork
            // 
            this.popupConnectNetwork.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                menuConnect});
            this.popupConnectNetwork.BeforePopup += new global::Divelements.SandRibbon.BeforePopupEventHandler(this.popupConnectNetwork_BeforePopup);
            // 
            // btnConnectSerial
            // 
            this.btnConnectSerial.DropDownStyle = global::Divelements.SandRibbon.DropDownStyle.SplitButton;
            this.btnConnectSerial.Image = ((global::System.Drawing.Image)(resources.GetObject("btnConnectSerial.Image")));
            this.btnConnectSerial.PopupWidget = this.popupConnectSerial;
            this.btnConnectSerial.QuickAccessKey = "S";
            this.btnConnectSerial.Text = "Serial\r\n";
            this.btnConnectSerial.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnConnectSerial.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Connect Serial", "Connects to a projector from a Serial port", null, false);
            // 
            // popupConnectSerial
            // 
            this.popupConnectSerial.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.menuComPorts});
            // 
            // btnProjRemove
            // 
            this.btnProjRemove.Image = ((global::System.Drawing.Image)(resources.GetObject("btnProjRemove.Image")));
            this.btnProjRemove.Padding = new global::Divelements.SandRibbon.WidgetEdges(1, 1, 4, 2);
            this.btnProjRemove.QuickAccessKey = "R";
            this.btnProjRemove.Text = "Remove\r\n";
            this.btnProjRemove.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnProjRemove.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Remove Projector", "Removes a disconnected projector", null, false);
            this.btnProjRemove.Activate += new global::System.EventHandler(this.btnRemoveProj_Click);
            // 
            // separator4
            // 
            this.separator4.Shortcut = global::System.Windows.Forms.Keys.None;
            this.separator4.Size = 52;
            // 
            // btnClearComms
            // 
            this.btnClearComms.Enabled = false;
            this.btnClearComms.Image = ((global::System.Drawing.Image)(resources.GetObject("btnClearComms.Image")));
            this.btnClearComms.Padding = new global::Divelements.SandRibbon.WidgetEdges(1, 1, 4, 2);
            this.btnClearComms.QuickAccessKey = "Q";
            this.btnClearComms.Text = "Stop\r\nComms";
            this.btnClearComms.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnClearComms.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Clear Comms", "Clear the current communications queue of all projectors", null, false);
            this.btnClearComms.Activate += new global::System.EventHandler(this.btnClearComms_Activate);
            // 
            // separator2
            // 
            this.separator2.Shortcut = global::System.Windows.Forms.Keys.None;
            this.separator2.Size = 52;
            // 
            // ribbonChunkProjector
            // 
            this.ribbonChunkProjector.FurtherOptions = false;
            this.ribbonChunkProjector.Image = ((global::System.Drawing.Image)(resources.GetObject("ribbonChunkProjector.Image")));
            this.ribbonChunkProjector.Importance = 70;
            this.ribbonChunkProjector.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.btnProjLock,
                this.btnProjUnlock});
            this.ribbonChunkProjector.ItemSpacing = 3;
            this.ribbonChunkProjector.QuickAccessKey = "HP";
            this.ribbonChunkProjector.Text = "Control";
            // 
            // btnProjLock
            // 
            this.btnProjLock.Image = ((global::System.Drawing.Image)(resources.GetObject("btnProjLock.Image")));
            this.btnProjLock.QuickAccessKey = "L";
            this.btnProjLock.Text = "Lock\r\n";
            this.btnProjLock.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnProjLock.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Lock Projector", "Locks the selected projectors from any changes.", null, false);
            this.btnProjLock.Activate += new global::System.EventHandler(this.btnProjLock_Activate);
            // 
            // btnProjUnlock
            // 
            this.btnProjUnlock.Image = ((global::System.Drawing.Image)(resources.GetObject("btnProjUnlock.Image")));
            this.btnProjUnlock.Padding = new global::Divelements.SandRibbon.WidgetEdges(1, 2, 4, 2);
            this.btnProjUnlock.QuickAccessKey = "U";
            this.btnProjUnlock.Text = "Unlock\r\n";
            this.btnProjUnlock.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnProjUnlock.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Unlock Projector", "Unlocks the selected projectors from changes", null, false);
            this.btnProjUnlock.Activate += new global::System.EventHandler(this.btnProjUnlock_Activate);
            // 
            // ribbonChunkTasks
            // 
            this.ribbonChunkTasks.FurtherOptions = false;
            this.ribbonChunkTasks.Image = ((global::System.Drawing.Image)(resources.GetObject("ribbonChunkTasks.Image")));
            this.ribbonChunkTasks.Importance = 100;
            this.ribbonChunkTasks.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.btnTasksInput,
                this.btnTasksTestPattern,
                this.btnTasksLens,
                this.btnTasksImage,
                this.btnTasksColor,
                this.btnTasksGamutInfo,
                this.btnTasksGeometry,
                this.btnTasksLamps,
                this.btnTasks3D,
                this.btnTasksInfo,
                this.btnTasksSetup,
                this.btnDataTest,
                this.btnTasksEdgeBlendEditor});
            this.ribbonChunkTasks.ItemSpacing = 3;
            this.ribbonChunkTasks.Text = "Tasks";
            // 
            // btnTasksInput
            // 
            this.btnTasksInput.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTasksInput.Image")));
            this.btnTasksInput.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnTasksInput.QuickAccessKey = "TI";
            this.btnTasksInput.Text = "Input\r\n";
            this.btnTasksInput.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnTasksInput.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Input Task", "Displays the Projector Input tasks", null, false);
            this.btnTasksInput.Activate += new global::System.EventHandler(this.btnTasksInput_Activate);
            // 
            // btnTasksTestPattern
            // 
            this.btnTasksTestPattern.DropDownStyle = global::Divelements.SandRibbon.DropDownStyle.SplitButton;
            this.btnTasksTestPattern.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTasksTestPattern.Image")));
            this.btnTasksTestPattern.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnTasksTestPattern.Padding = new global::Divelements.SandRibbon.WidgetEdges(2, 2, 2, 2);
            this.btnTasksTestPattern.PopupWidget = this.popupTestPattern;
            this.btnTasksTestPattern.QuickAccessKey = "TI";
            this.btnTasksTestPattern.Text = "Test Pattern\r\n";
            this.btnTasksTestPattern.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnTasksTestPattern.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Test Pattern", "Displays a test pattern", null, false);
            // 
            // popupTestPattern
            // 
            this.popupTestPattern.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                mnuTestPatterns});
            // 
            // btnTasksLens
            // 
            this.btnTasksLens.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTasksLens.Image")));
            this.btnTasksLens.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnTasksLens.QuickAccessKey = "TL";
            this.btnTasksLens.Text = "Lens\r\n";
            this.btnTasksLens.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnTasksLens.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Lens Task", "Displays the Projector Lens tasks", null, false);
            this.btnTasksLens.Activate += new global::System.EventHandler(this.btnTasksLens_Activate);
            // 
            // btnTasksImage
            // 
            this.btnTasksImage.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTasksImage.Image")));
            this.btnTasksImage.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnTasksImage.Padding = new global::Divelements.SandRibbon.WidgetEdges(3, 5, 4, 2);
            this.btnTasksImage.QuickAccessKey = "TI";
            this.btnTasksImage.Text = "Image\r\n";
            this.btnTasksImage.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnTasksImage.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Image Tasks", "Displays the Projector Image tasks", null, false);
            this.btnTasksImage.Activate += new global::System.EventHandler(this.btnTasksImage_Activate);
            // 
            // btnTasksColor
            // 
            this.btnTasksColor.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTasksColor.Image")));
            this.btnTasksColor.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnTasksColor.Padding = new global::Divelements.SandRibbon.WidgetEdges(4, 2, 4, 2);
            this.btnTasksColor.QuickAccessKey = "TC";
            this.btnTasksColor.Text = "Color\r\n";
            this.btnTasksColor.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnTasksColor.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Color Tasks", "Displays the Projector Colortasks", null, false);
            this.btnTasksColor.Activate += new global::System.EventHandler(this.btnTasksColor_Activate);
            // 
            // btnTasksGamutInfo
            // 
            this.btnTasksGamutInfo.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTasksGamutInfo.Image")));
            this.btnTasksGamutInfo.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnTasksGamutInfo.Padding = new global::Divelements.SandRibbon.WidgetEdges(4, 2, 4, 2);
            this.btnTasksGamutInfo.QuickAccessKey = "GE";
            this.btnTasksGamutInfo.Text = "Gamut\r\n";
            this.btnTasksGamutInfo.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnTasksGamutInfo.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Gamut Editor", "Enables editing of projector gamut data", null, false);
            this.btnTasksGamutInfo.Activate += new global::System.EventHandler(this.btnTasksGamutInfo_Activate);
            // 
            // btnTasksGeometry
            // 
            this.btnTasksGeometry.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTasksGeometry.Image")));
            this.btnTasksGeometry.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnTasksGeometry.Padding = new global::Divelements.SandRibbon.WidgetEdges(0, 2, 0, 2);
            this.btnTasksGeometry.QuickAccessKey = "TG";
            this.btnTasksGeometry.Text = "Geometry\r\n";
            this.btnTasksGeometry.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnTasksGeometry.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Geometry Tasks", "Displays the Projector Geometry tasks", null, false);
            this.btnTasksGeometry.Activate += new global::System.EventHandler(this.btnTasksGeometry_Activate);
            // 
            // btnTasksLamps
            // 
            this.btnTasksLamps.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTasksLamps.Image")));
            this.btnTasksLamps.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnTasksLamps.QuickAccessKey = "LT";
            this.btnTasksLamps.Text = "Lamps\r\n";
            this.btnTasksLamps.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnTasksLamps.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Lamp Tasks", "Displays the Projector Lamp or Laser tasks", null, false);
            this.btnTasksLamps.Activate += new global::System.EventHandler(this.btnTasksLamps_Activate);
            // 
            // btnTasks3D
            // 
            this.btnTasks3D.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTasks3D.Image")));
            this.btnTasks3D.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnTasks3D.QuickAccessKey = "3D";
            this.btnTasks3D.Text = "3D\r\n";
            this.btnTasks3D.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnTasks3D.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("3D Tasks", "Displays the Projector 3D tasks", null, false);
            this.btnTasks3D.Activate += new global::System.EventHandler(this.btnTasks3D_Activate);
            // 
            // btnTasksInfo
            // 
            this.btnTasksInfo.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTasksInfo.Image")));
            this.btnTasksInfo.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnTasksInfo.Padding = new global::Divelements.SandRibbon.WidgetEdges(0, 2, 0, 2);
            this.btnTasksInfo.QuickAccessKey = "TH";
            this.btnTasksInfo.Text = "Information\r\n";
            this.btnTasksInfo.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnTasksInfo.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Projector Information", "Displays the Projector Information task", null, false);
            this.btnTasksInfo.Activate += new global::System.EventHandler(this.btnTasksInfo_Activate);
            // 
            // btnTasksSetup
            // 
            this.btnTasksSetup.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTasksSetup.Image")));
            this.btnTasksSetup.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnTasksSetup.QuickAccessKey = "TS";
            this.btnTasksSetup.Text = "Setup\r\n";
            this.btnTasksSetup.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnTasksSetup.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Setup Task", "Displays the Projector Setup tasks", null, false);
            this.btnTasksSetup.Activate += new global::System.EventHandler(this.btnTasksSetup_Activate);
            // 
            // btnDataTest
            // 
            this.btnDataTest.Image = ((global::System.Drawing.Image)(resources.GetObject("btnDataTest.Image")));
            this.btnDataTest.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnDataTest.QuickAccessKey = "3D";
            this.btnDataTest.Text = "Data\r\n";
            this.btnDataTest.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnDataTest.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Data Test", "Displays the Data Test", null, false);
            this.btnDataTest.Visible = false;
            this.btnDataTest.Activate += new System.EventHandler(this.btnDataTest_Activate);
            // 
            // btnTasksEdgeBlendEditor
            // 
            this.btnTasksEdgeBlendEditor.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTasksEdgeBlendEditor.Image")));
            this.btnTasksEdgeBlendEditor.Margin = new global::Divelements.SandRibbon.WidgetEdges(1, 0, 1, 0);
            this.btnTasksEdgeBlendEditor.QuickAccessKey = "EB";
            this.btnTasksEdgeBlendEditor.Text = "Edge Blend\r\n";
            this.btnTasksEdgeBlendEditor.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnTasksEdgeBlendEditor.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Edge Blend Editor");
            this.btnTasksEdgeBlendEditor.Activate += new System.EventHandler(this.btnTasksEdgeBlendEditor_Activate);
            // 
            // ribbonChunkGamut
            // 
            this.ribbonChunkGamut.FurtherOptions = false;
            this.ribbonChunkGamut.Image = ((global::System.Drawing.Image)(resources.GetObject("ribbonChunkGamut.Image")));
            this.ribbonChunkGamut.Importance = 60;
            this.ribbonChunkGamut.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.btnToolsTargetGamut});
            this.ribbonChunkGamut.Text = "Tools";
            // 
            // btnToolsTargetGamut
            // 
            this.btnToolsTargetGamut.Image = ((global::System.Drawing.Image)(resources.GetObject("btnToolsTargetGamut.Image")));
            this.btnToolsTargetGamut.QuickAccessKey = "GT";
            this.btnToolsTargetGamut.Text = "Common\r\nGamut";
            this.btnToolsTargetGamut.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnToolsTargetGamut.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Common Gamut Tool", "Runs the Common Gamut tool", null, false);
            this.btnToolsTargetGamut.Activate += new global::System.EventHandler(this.btnToolsTargetGamut_Activate);
            // 
            // ribbonChunk5
            // 
            this.ribbonChunk5.FurtherOptions = false;
            this.ribbonChunk5.Image = ((global::System.Drawing.Image)(resources.GetObject("ribbonChunk5.Image")));
            this.ribbonChunk5.Importance = 50;
            this.ribbonChunk5.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.button1,
                this.button2});
            this.ribbonChunk5.Text = "Backup";
            // 
            // button1
            // 
            this.button1.Image = ((global::System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.QuickAccessKey = "B";
            this.button1.Text = "Backup\r\n";
            this.button1.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.button1.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Backup", "Performs a backup for a range of Projectors", null, false);
            this.button1.Activate += new global::System.EventHandler(this.btnBackupSave_Activate);
            // 
            // button2
            // 
            this.button2.Image = ((global::System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Padding = new global::Divelements.SandRibbon.WidgetEdges(1, 2, 4, 2);
            this.button2.QuickAccessKey = "R";
            this.button2.Text = "Restore\r\n";
            this.button2.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.button2.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Restore", "Restores a backup for a range of Projectors", null, false);
            this.button2.Activate += new global::System.EventHandler(this.btnBackupRestore_Activate);
            // 
            // ribbonChunkClip
            // 
            this.ribbonChunkClip.FurtherOptions = false;
            this.ribbonChunkClip.Image = ((global::System.Drawing.Image)(resources.GetObject("ribbonChunkClip.Image")));
            this.ribbonChunkClip.Importance = 40;
            this.ribbonChunkClip.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.btnClipPaste,
                strip1});
            this.ribbonChunkClip.ItemSpacing = 3;
            this.ribbonChunkClip.QuickAccessKey = "HC";
            this.ribbonChunkClip.Text = "Clipboard";
            this.ribbonChunkClip.Visible = false;
            // 
            // btnClipPaste
            // 
            this.btnClipPaste.Image = ((global::System.Drawing.Image)(resources.GetObject("btnClipPaste.Image")));
            this.btnClipPaste.QuickAccessKey = "V";
            this.btnClipPaste.Shortcut = global::System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control;
            this.btnClipPaste.Text = "Paste\r\n";
            this.btnClipPaste.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnClipPaste.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Paste", "Paste current projector selection", null, false);
            this.btnClipPaste.Activate += new global::System.EventHandler(this.btnClipPaste_Activate);
            // 
            // ribbonChunkTest
            // 
            this.ribbonChunkTest.FurtherOptions = false;
            this.ribbonChunkTest.Image = ((global::System.Drawing.Image)(resources.GetObject("ribbonChunkTest.Image")));
            this.ribbonChunkTest.Importance = 40;
            this.ribbonChunkTest.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.btnTestSpectral});
            this.ribbonChunkTest.Text = "Test";
            this.ribbonChunkTest.Visible = false;
            // 
            // btnTestSpectral
            // 
            this.btnTestSpectral.Image = ((global::System.Drawing.Image)(resources.GetObject("btnTestSpectral.Image")));
            this.btnTestSpectral.QuickAccessKey = "ST";
            this.btnTestSpectral.Text = "Spectral\r\nTest";
            this.btnTestSpectral.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnTestSpectral.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Spectral Test Tool", "Test the spectral readings using a SpectraScan 655.", null, false);
            this.btnTestSpectral.Activate += new global::System.EventHandler(this.btnTestSpectral_Activate);
            // 
            // ribbonManager
            // 
            this.ribbonManager.OwnerForm = this;
            this.ribbonManager.Renderer = new global::Divelements.SandRibbon.Rendering.RibbonRenderer();
            ((global::Divelements.SandRibbon.Rendering.RibbonRenderer)this.ribbonManager.Renderer).ColorScheme = global::Divelements.SandRibbon.Rendering.Office2007ColorScheme.Aqua;
            // 
            // ribbonTabLogging
            // 
            this.ribbonTabLogging.Chunks.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.ribbonChunk2,
                this.ribbonChunk1});
            this.ribbonTabLogging.Location = new System.Drawing.Point(1, 53);
            this.ribbonTabLogging.Manager = this.ribbonManager;
            this.ribbonTabLogging.Name = "ribbonTabLogging";
            this.ribbonTabLogging.Size = new System.Drawing.Size(1525, 94);
            this.ribbonTabLogging.TabIndex = 1;
            this.ribbonTabLogging.Text = "Logging";
            // 
            // ribbonChunk2
            // 
            this.ribbonChunk2.FurtherOptions = false;
            this.ribbonChunk2.Image = ((global::System.Drawing.Image)(resources.GetObject("ribbonChunk2.Image")));
            this.ribbonChunk2.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.btnLoggingView,
                this.btnLoggingClear});
            this.ribbonChunk2.ItemSpacing = 6;
            this.ribbonChunk2.QuickAccessKey = "HL";
            this.ribbonChunk2.Text = "Logging";
            // 
            // btnLoggingClear
            // 
            this.btnLoggingClear.Image = ((global::System.Drawing.Image)(resources.GetObject("btnLoggingClear.Image")));
            this.btnLoggingClear.Padding = new global::Divelements.SandRibbon.WidgetEdges(6, 2, 4, 2);
            this.btnLoggingClear.QuickAccessKey = "C";
            this.btnLoggingClear.Text = "Clear\r\nLog";
            this.btnLoggingClear.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnLoggingClear.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Clear Log", "Clears the communications log", null, false);
            this.btnLoggingClear.Activate += new global::System.EventHandler(this.btnLoggingClear_Activate);
            // 
            // ribbonChunk1
            // 
            this.ribbonChunk1.FurtherOptions = false;
            this.ribbonChunk1.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.btnLoggingComms,
                this.btnLoggingErrors,
                this.btnLoggingStatus,
                this.separator3,
                this.btnLoggingFolders});
            this.ribbonChunk1.Text = "Log Files";
            // 
            // btnLoggingComms
            // 
            this.btnLoggingComms.Image = ((global::System.Drawing.Image)(resources.GetObject("btnLoggingComms.Image")));
            this.btnLoggingComms.Padding = new global::Divelements.SandRibbon.WidgetEdges(6, 2, 4, 2);
            this.btnLoggingComms.QuickAccessKey = "O";
            this.btnLoggingComms.Text = "Comms\r\nLog";
            this.btnLoggingComms.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnLoggingComms.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Comms Log", "Opens the communications log file", null, false);
            this.btnLoggingComms.Activate += new global::System.EventHandler(this.btnLoggingComms_Activate);
            // 
            // btnLoggingErrors
            // 
            this.btnLoggingErrors.Image = ((global::System.Drawing.Image)(resources.GetObject("btnLoggingErrors.Image")));
            this.btnLoggingErrors.Padding = new global::Divelements.SandRibbon.WidgetEdges(4, 2, 4, 2);
            this.btnLoggingErrors.QuickAccessKey = "O";
            this.btnLoggingErrors.Text = "Error\r\nLog";
            this.btnLoggingErrors.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnLoggingErrors.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Error Log", "Opens the error log file", null, false);
            this.btnLoggingErrors.Activate += new global::System.EventHandler(this.btnLoggingErrors_Activate);
            // 
            // btnLoggingStatus
            // 
            this.btnLoggingStatus.Image = ((global::System.Drawing.Image)(resources.GetObject("btnLoggingStatus.Image")));
            this.btnLoggingStatus.Padding = new global::Divelements.SandRibbon.WidgetEdges(6, 2, 4, 2);
            this.btnLoggingStatus.QuickAccessKey = "O";
            this.btnLoggingStatus.Text = "Status\r\nLog";
            this.btnLoggingStatus.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnLoggingStatus.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Staus Log", "Opens the status log file", null, false);
            this.btnLoggingStatus.Activate += new global::System.EventHandler(this.btnLoggingStatus_Activate);
            // 
            // separator3
            // 
            this.separator3.Shortcut = global::System.Windows.Forms.Keys.None;
            this.separator3.Size = 52;
            // 
            // btnLoggingFolders
            // 
            this.btnLoggingFolders.Image = ((global::System.Drawing.Image)(resources.GetObject("btnLoggingFolders.Image")));
            this.btnLoggingFolders.Padding = new global::Divelements.SandRibbon.WidgetEdges(1, 2, 4, 2);
            this.btnLoggingFolders.QuickAccessKey = "O";
            this.btnLoggingFolders.Text = "Log\r\nFolders";
            this.btnLoggingFolders.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnLoggingFolders.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Log Folders", "Displays the log folders", null, false);
            this.btnLoggingFolders.Activate += new global::System.EventHandler(this.btnLoggingFolder_Activate);
            // 
            // ribbonTabSettings
            // 
            this.ribbonTabSettings.Chunks.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.ribbonChunk6,
                this.ribbonChunkSettings,
                this.ribbonChunk4});
            this.ribbonTabSettings.Location = new System.Drawing.Point(1, 53);
            this.ribbonTabSettings.Manager = this.ribbonManager;
            this.ribbonTabSettings.Name = "ribbonTabSettings";
            this.ribbonTabSettings.Size = new System.Drawing.Size(1525, 94);
            this.ribbonTabSettings.TabIndex = 2;
            this.ribbonTabSettings.Text = "&Advanced";
            // 
            // ribbonChunk6
            // 
            this.ribbonChunk6.FurtherOptions = false;
            this.ribbonChunk6.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.btnCreateVirtual,
                this.btnProjCPUInfo});
            this.ribbonChunk6.Padding = new global::Divelements.SandRibbon.WidgetEdges(14, 4, 14, 4);
            this.ribbonChunk6.Text = "Projectors";
            // 
            // btnCreateVirtual
            // 
            this.btnCreateVirtual.DropDownStyle = global::Divelements.SandRibbon.DropDownStyle.SplitButton;
            this.btnCreateVirtual.Image = ((global::System.Drawing.Image)(resources.GetObject("btnCreateVirtual.Image")));
            this.btnCreateVirtual.PopupWidget = this.popupVirtualProjectors;
            this.btnCreateVirtual.QuickAccessKey = "V";
            this.btnCreateVirtual.Text = "Virtual\r\n";
            this.btnCreateVirtual.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnCreateVirtual.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Connect Virtual", "Connects to a virtual Projector", null, false);
            // 
            // popupVirtualProjectors
            // 
            this.popupVirtualProjectors.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                mnuVirtualProjectors});
            // 
            // btnProjCPUInfo
            // 
            this.btnProjCPUInfo.Image = ((global::System.Drawing.Image)(resources.GetObject("btnProjCPUInfo.Image")));
            this.btnProjCPUInfo.QuickAccessKey = "CD";
            this.btnProjCPUInfo.Text = "CPU Details\r\n";
            this.btnProjCPUInfo.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnProjCPUInfo.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("CPU Details", "Displays information about the projectors CPU", null, false);
            this.btnProjCPUInfo.Activate += new global::System.EventHandler(this.btnProjCPUInfo_Activate);
            // 
            // ribbonChunkSettings
            // 
            this.ribbonChunkSettings.FurtherOptions = false;
            this.ribbonChunkSettings.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.buttonApplicationOptions});
            this.ribbonChunkSettings.Padding = new global::Divelements.SandRibbon.WidgetEdges(14, 4, 14, 4);
            this.ribbonChunkSettings.QuickAccessKey = "AS";
            this.ribbonChunkSettings.Text = "Settings";
            // 
            // buttonApplicationOptions
            // 
            this.buttonApplicationOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonApplicationOptions.Image")));
            this.buttonApplicationOptions.QuickAccessKey = "AS";
            this.buttonApplicationOptions.Text = "Application\r\nSettings";
            this.buttonApplicationOptions.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.buttonApplicationOptions.Activate += new global::System.EventHandler(this.buttonApplicationOptions_Activate);
            // 
            // ribbonChunk4
            // 
            this.ribbonChunk4.FurtherOptions = false;
            this.ribbonChunk4.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.buttonDhcpWizard,
                this.buttonDiagnostics});
            this.ribbonChunk4.Padding = new global::Divelements.SandRibbon.WidgetEdges(14, 4, 14, 4);
            this.ribbonChunk4.Text = "Help";
            // 
            // buttonDhcpWizard
            // 
            this.buttonDhcpWizard.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonDhcpWizard.Image")));
            this.buttonDhcpWizard.QuickAccessKey = "DW";
            this.buttonDhcpWizard.Text = "DHCP\r\nWalkthrough";
            this.buttonDhcpWizard.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.buttonDhcpWizard.Activate += new global::System.EventHandler(this.buttonDhcpWizard_Activate);
            // 
            // buttonDiagnostics
            // 
            this.buttonDiagnostics.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonDiagnostics.Image")));
            this.buttonDiagnostics.QuickAccessKey = "SD";
            this.buttonDiagnostics.Text = "System\r\nDiagnostics";
            this.buttonDiagnostics.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.buttonDiagnostics.Activate += new global::System.EventHandler(this.buttonDiagnostics_Activate);
            // 
            // quickAccessToolBar
            // 
            this.quickAccessToolBar.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                shortcut1});
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMain.Images.SetKeyName(0, "chart_organisation (3).png");
            this.imageListMain.Images.SetKeyName(1, "Projector7_16x16.png");
            this.imageListMain.Images.SetKeyName(2, "grid16x16_1.png");
            this.imageListMain.Images.SetKeyName(3, "chart_organisation-mlsgroup.png");
            // 
            // statusBarMain
            // 
            this.statusBarMain.ExtendedStrip = stripDynamic;
            this.statusBarMain.Location = new System.Drawing.Point(3, 837);
            this.statusBarMain.MainStrip = stripInfo;
            this.statusBarMain.Manager = this.ribbonManager;
            this.statusBarMain.Name = "statusBarMain";
            this.statusBarMain.Size = new System.Drawing.Size(1527, 22);
            this.statusBarMain.TabIndex = 48;
            // 
            // projectorLogView
            // 
            this.projectorLogView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.projectorLogView.Caption = "Log View";
            this.projectorLogView.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.projectorLogView.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.projectorLogView.CaptionVisible = false;
            this.projectorLogView.CloseButton = false;
            this.projectorLogView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.projectorLogView.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.projectorLogView.Location = new System.Drawing.Point(3, 576);
            this.projectorLogView.Name = "projectorLogView";
            this.projectorLogView.Size = new System.Drawing.Size(1231, 261);
            this.projectorLogView.TabIndex = 54;
            this.projectorLogView.Tag = "";
            // 
            // splitterMainRight
            // 
            this.splitterMainRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterMainRight.Location = new System.Drawing.Point(1234, 153);
            this.splitterMainRight.MinSize = 278;
            this.splitterMainRight.Name = "splitterMainRight";
            this.splitterMainRight.Size = new System.Drawing.Size(3, 684);
            this.splitterMainRight.TabIndex = 50;
            this.splitterMainRight.TabStop = false;
            // 
            // projectorTaskView
            // 
            this.projectorTaskView.AutoScrollMargin = new System.Drawing.Size(2, 2);
            this.projectorTaskView.BackColor = System.Drawing.SystemColors.Control;
            this.projectorTaskView.BorderVisible = false;
            this.projectorTaskView.Caption = "Projector Tasks";
            this.projectorTaskView.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.projectorTaskView.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.projectorTaskView.CaptionVisible = false;
            this.projectorTaskView.CloseButton = false;
            this.projectorTaskView.Dock = System.Windows.Forms.DockStyle.Right;
            this.projectorTaskView.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.projectorTaskView.Location = new System.Drawing.Point(1237, 153);
            this.projectorTaskView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.projectorTaskView.Name = "projectorTaskView";
            this.projectorTaskView.Size = new System.Drawing.Size(293, 684);
            this.projectorTaskView.TabIndex = 49;
            this.projectorTaskView.Tag = "";
            // 
            // timerEmailAlerts
            // 
            this.timerEmailAlerts.Enabled = true;
            this.timerEmailAlerts.Interval = 60000;
            this.timerEmailAlerts.Tick += new System.EventHandler(this.timerEmailAlerts_Tick);
            // 
            // splitterMainHorz
            // 
            this.splitterMainHorz.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterMainHorz.Location = new System.Drawing.Point(3, 573);
            this.splitterMainHorz.Name = "splitterMainHorz";
            this.splitterMainHorz.Size = new System.Drawing.Size(1231, 3);
            this.splitterMainHorz.TabIndex = 55;
            this.splitterMainHorz.TabStop = false;
            // 
            // panelMain
            // 
            this.panelMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMain.Controls.Add(this.tabControlMain);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(3, 153);
            this.panelMain.Name = "panelMain";
            this.panelMain.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panelMain.Size = new System.Drawing.Size(1231, 420);
            this.panelMain.TabIndex = 56;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageProjectors);
            this.tabControlMain.Controls.Add(this.tabPageGroups);
            this.tabControlMain.Controls.Add(this.tabPageWarpLayout);
            this.tabControlMain.Controls.Add(this.tabPageMLSGroup);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.ImageList = this.imageListMain;
            this.tabControlMain.Location = new System.Drawing.Point(0, 2);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.Padding = new System.Drawing.Point(6, 4);
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1229, 416);
            this.tabControlMain.TabIndex = 3;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // tabPageProjectors
            // 
            this.tabPageProjectors.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageProjectors.Controls.Add(this.projectorDiscoveryView);
            this.tabPageProjectors.ImageIndex = 1;
            this.tabPageProjectors.Location = new System.Drawing.Point(4, 26);
            this.tabPageProjectors.Name = "tabPageProjectors";
            this.tabPageProjectors.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProjectors.Size = new System.Drawing.Size(1221, 386);
            this.tabPageProjectors.TabIndex = 0;
            this.tabPageProjectors.Text = "Projectors";
            // 
            // projectorDiscoveryView
            // 
            this.projectorDiscoveryView.BorderVisible = false;
            this.projectorDiscoveryView.Caption = "Caption";
            this.projectorDiscoveryView.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.projectorDiscoveryView.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.projectorDiscoveryView.CaptionVisible = false;
            this.projectorDiscoveryView.CloseButton = false;
            this.projectorDiscoveryView.EnableBackgroundUpdates = true;
            this.projectorDiscoveryView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectorDiscoveryView.Location = new System.Drawing.Point(3, 3);
            this.projectorDiscoveryView.MultiSelect = true;
            this.projectorDiscoveryView.Name = "projectorDiscoveryView";
            this.projectorDiscoveryView.Size = new System.Drawing.Size(1215, 380);
            this.projectorDiscoveryView.TabIndex = 1;
            this.projectorDiscoveryView.Tag = "";
            // 
            // tabPageGroups
            // 
            this.tabPageGroups.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageGroups.Controls.Add(this.projectorGroupView);
            this.tabPageGroups.ImageIndex = 0;
            this.tabPageGroups.Location = new System.Drawing.Point(4, 25);
            this.tabPageGroups.Name = "tabPageGroups";
            this.tabPageGroups.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGroups.Size = new System.Drawing.Size(1221, 387);
            this.tabPageGroups.TabIndex = 1;
            this.tabPageGroups.Text = "Groups";
            // 
            // projectorGroupView
            // 
            this.projectorGroupView.BorderVisible = false;
            this.projectorGroupView.Caption = "Projector Groups";
            this.projectorGroupView.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.projectorGroupView.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.projectorGroupView.CaptionVisible = false;
            this.projectorGroupView.CloseButton = false;
            this.projectorGroupView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectorGroupView.Location = new System.Drawing.Point(3, 3);
            this.projectorGroupView.MLSPollTime = 8000;
            this.projectorGroupView.Name = "projectorGroupView";
            this.projectorGroupView.Size = new System.Drawing.Size(1215, 381);
            this.projectorGroupView.TabIndex = 2;
            this.projectorGroupView.Tag = "";
            // 
            // tabPageWarpLayout
            // 
            this.tabPageWarpLayout.Controls.Add(this.projectorWarpView);
            this.tabPageWarpLayout.ImageIndex = 2;
            this.tabPageWarpLayout.Location = new System.Drawing.Point(4, 25);
            this.tabPageWarpLayout.Name = "tabPageWarpLayout";
            this.tabPageWarpLayout.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWarpLayout.Size = new System.Drawing.Size(1221, 387);
            this.tabPageWarpLayout.TabIndex = 2;
            this.tabPageWarpLayout.Text = "Warp Config";
            this.tabPageWarpLayout.UseVisualStyleBackColor = true;
            // 
            // projectorWarpView
            // 
            this.projectorWarpView.BackColor = System.Drawing.SystemColors.Control;
            this.projectorWarpView.BorderVisible = false;
            this.projectorWarpView.Caption = "Caption";
            this.projectorWarpView.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.projectorWarpView.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.projectorWarpView.CaptionVisible = false;
            this.projectorWarpView.CloseButton = false;
            this.projectorWarpView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectorWarpView.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.projectorWarpView.Location = new System.Drawing.Point(3, 3);
            this.projectorWarpView.Name = "projectorWarpView";
            this.projectorWarpView.Size = new System.Drawing.Size(1215, 381);
            this.projectorWarpView.TabIndex = 0;
            this.projectorWarpView.Tag = "";
            this.projectorWarpView.SelectedViewChanged += new System.EventHandler(this.projectorWarpView_SelectedViewChanged);
            // 
            // tabPageMLSGroup
            // 
            this.tabPageMLSGroup.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageMLSGroup.Controls.Add(this.projectorMLSGroupView);
            this.tabPageMLSGroup.ImageIndex = 3;
            this.tabPageMLSGroup.Location = new System.Drawing.Point(4, 25);
            this.tabPageMLSGroup.Name = "tabPageMLSGroup";
            this.tabPageMLSGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMLSGroup.Size = new System.Drawing.Size(1221, 387);
            this.tabPageMLSGroup.TabIndex = 3;
            this.tabPageMLSGroup.Text = "MLS Group";
            // 
            // projectorMLSGroupView
            // 
            this.projectorMLSGroupView.BorderVisible = false;
            this.projectorMLSGroupView.Caption = "Projector Groups";
            this.projectorMLSGroupView.CaptionBackColor = System.Drawing.SystemColors.Control;
            this.projectorMLSGroupView.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.projectorMLSGroupView.CaptionVisible = false;
            this.projectorMLSGroupView.CloseButton = false;
            this.projectorMLSGroupView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.projectorMLSGroupView.IsMLSGroup = true;
            this.projectorMLSGroupView.Location = new System.Drawing.Point(3, 3);
            this.projectorMLSGroupView.MLSPollTime = 8000;
            this.projectorMLSGroupView.Name = "projectorMLSGroupView";
            this.projectorMLSGroupView.Size = new System.Drawing.Size(1215, 381);
            this.projectorMLSGroupView.TabIndex = 0;
            this.projectorMLSGroupView.Tag = "";
            // 
            // btnRestore
            // 
            this.btnRestore.Image = ((global::System.Drawing.Image)(resources.GetObject("btnRestore.Image")));
            this.btnRestore.QuickAccessKey = "R";
            this.btnRestore.Text = "Restore\r\n";
            this.btnRestore.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnRestore.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Restore", "Restores a backup for a range of Projectors", null, false);
            this.btnRestore.Activate += new global::System.EventHandler(this.btnBackupRestore_Activate);
            // 
            // btnBackup
            // 
            this.btnBackup.Image = ((global::System.Drawing.Image)(resources.GetObject("btnBackup.Image")));
            this.btnBackup.QuickAccessKey = "B";
            this.btnBackup.Text = "Backup\r\n";
            this.btnBackup.TextContentRelation = global::Divelements.SandRibbon.TextContentRelation.SharedLine;
            this.btnBackup.ToolTip = new global::Divelements.SandRibbon.SuperToolTip("Backup", "Performs a backup for a range of Projectors", null, false);
            this.btnBackup.Activate += new global::System.EventHandler(this.btnBackupSave_Activate);
            // 
            // ribbonChunk3
            // 
            this.ribbonChunk3.FurtherOptions = false;
            this.ribbonChunk3.Image = ((global::System.Drawing.Image)(resources.GetObject("ribbonChunk3.Image")));
            this.ribbonChunk3.Items.AddRange(new global::Divelements.SandRibbon.WidgetBase[] {
                this.btnBackup,
                this.btnRestore});
            this.ribbonChunk3.Text = "Backup";
            // 
            // timerNagBox
            // 
            this.timerNagBox.Interval = 300000;
            this.timerNagBox.Tick += new System.EventHandler(this.timerNagBox_Tick);
            // 
            // menuItemHIGHlite
            // 
            this.menuItemHIGHlite.Text = "HIGHlite";
            // 
            // MainForm
            // 
            this.ApplicationText = "[No File]";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1533, 860);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.splitterMainHorz);
            this.Controls.Add(this.projectorLogView);
            this.Controls.Add(this.splitterMainRight);
            this.Controls.Add(this.projectorTaskView);
            this.Controls.Add(this.statusBarMain);
            this.Controls.Add(this.ribbonMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "XSO";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.visualStyler1)).EndInit();
            this.ribbonMain.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageProjectors.ResumeLayout(false);
            this.tabPageGroups.ResumeLayout(false);
            this.tabPageWarpLayout.ResumeLayout(false);
            this.tabPageMLSGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
