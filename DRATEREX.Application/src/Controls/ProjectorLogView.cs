/*
 * Shows projector traffic, errors and diagnostics in three stacked detail lists, one of which the
 * Comms, Errors and Diagnostics buttons bring to the front. Callers push events through the public
 * Log methods. Each method builds a row with a CreateListItem overload and appends it through
 * AddToListView, which keeps every list at 2000 rows or fewer. Comms rows are grouped by projector
 * MAC, and the first row for a new MAC creates its group and then registers it with the filter
 * combo, so selecting an entry shows only that projector's group. Error rows get their own MAC
 * groups, while diagnostic rows are ungrouped.
 */
namespace DRATEREX.Application.Controls
{
    using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using DRATEREX.Tools;
    using DRATEREX.Tools.Comms;
    using DRATEREX.Projector;

    using DRATEREX.Controls;
    using DRATEREX.Tools.GUI;

    /// <summary>
    /// A ViewBase whose caption and close button are switched off in InitializeComponent, and which
    /// hides itself when closed instead of being disposed.
    /// </summary>
    public class ProjectorLogView : ViewBase
    {
        /// <summary>
        /// A filter combo entry. The combo shows ToString, e.g. Unknown with serial "ab12" gives
        /// "Unknown-AB12", while Mac is the key used to match groups.
        /// </summary>
        internal sealed class ProjectorFilterItem
        {
            /// <summary>
            /// Defaults to Unknown, but both constructors overwrite it.
            /// </summary>
            public ModelType ModelID { set; get; } = ModelType.Unknown;
            public ProjectorFilterItem(ProjectorInformation pinfo)
            {
                // Copies model, serial and MAC from the projector information. The serial later
                // appears upper-cased in the combo text, and the MAC is the key that matches a
                // comms group.
                ModelID = pinfo.ModelID;
                SerialNo = pinfo.SerialNo;
                Mac = pinfo.MAC;
            }
            /// <summary>
            /// Used by SetProjectorFilter with the values of a live Projector. The argument order
            /// is model, MAC, then serial.
            /// </summary>
            public ProjectorFilterItem(ModelType model, string mac, string serial)
            {
                ModelID = model;
                SerialNo = serial;
                Mac = mac;
            }
            public override string ToString()
            {
                // SerialNo must be non-null, since ToUpper is called on it. The model part is the
                // enum member name.
                return ModelID.ToString()+"-"+SerialNo.ToUpper();
            }
            public string SerialNo { set; get; }
            /// <summary>
            /// Compared with String.Equals in FindFilterProjector, so matching is exact and
            /// case-sensitive.
            /// </summary>
            public string Mac { set; get; }
        }

        /// <summary>
        /// Owns imageList1, which is created with this container, so Dispose releases the image
        /// list through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton tsBtnClose;
        private System.Windows.Forms.ToolStrip toolStripActions;
        private System.Windows.Forms.ToolStripButton btnClearLog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel tsLabelFilter;
        private System.Windows.Forms.ToolStripComboBox cboFilterProjector;
        private System.Windows.Forms.ToolStripButton btnFilterReset;
        private System.Windows.Forms.ToolStripButton btnComms;
        private System.Windows.Forms.ToolStripButton btnErrors;
        private System.Windows.Forms.ToolStripButton btnDiagnostics;
        private DRATEREX.Controls.ListViewEx listViewErrors;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private DRATEREX.Controls.ListViewEx listViewDiagnostics;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        /// <summary>
        /// The list in front at start. Its rows are grouped by projector MAC, and it is the only
        /// list the filter combo acts on.
        /// </summary>
        private DRATEREX.Controls.ListViewEx listViewComms;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Drawing.Color _borderColor;
        private static readonly DPLogger log = DPLogger.GetLogger(typeof(ProjectorLogView));
        /// <summary>
        /// Taken only in AddProjectorFilter, around adding a combo entry and choosing the first
        /// selection.
        /// </summary>
        private object syncObj = new object();

        public ProjectorLogView()
        {
            // This must run first. It creates the headers, lists, combo and image list that the
            // rest of the constructor and every Log method use.
            InitializeComponent();

            this._borderColor = SystemColors.ControlLight;
            // These indices point into imageList1, whose keys are set in InitializeComponent. They
            // must be set after that call creates the headers.
            columnHeader1.ImageIndex = 0;
            columnHeader2.ImageIndex = 2;
            columnHeader3.ImageIndex = 4;
            columnHeader4.ImageIndex = 5;
            columnHeader5.ImageIndex = 6;
            columnHeader6.ImageIndex = 8;

            columnHeader20.ImageIndex = 4;
            columnHeader21.ImageIndex = 10;
            columnHeader22.ImageIndex = 2;
            columnHeader23.ImageIndex = 5;

            columnHeader7.ImageIndex = 13;
            columnHeader8.ImageIndex = 10;
            columnHeader9.ImageIndex = 8;

            // All three Time columns share index 14, the key Clock1.png, so they carry the same
            // header icon.
            columnHeader10.ImageIndex = 14;
            columnHeader11.ImageIndex = 14;
            columnHeader12.ImageIndex = 14;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                // Releases imageList1. The child controls are disposed by base.Dispose through the
                // Controls collection.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Starting with no selection lets the first AddProjectorFilter call select its item
            // automatically.
            cboFilterProjector.SelectedIndex = -1;
            // Comms is the list in front at start, matching btnComms being checked by default.
            listViewComms.BringToFront();
        }

        protected override void OnCloseView(object sender, EventArgs e)
        {
            base.OnCloseView(sender, e);
            // Hiding rather than disposing keeps the lists and their rows for the next time the
            // view is shown.
            this.Hide();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Same effect as closing the view: the control is only hidden. tsBtnClose is created
            // disabled and invisible in InitializeComponent.
            this.Hide();
        }

        /// <summary>
        /// The three lists are stacked with Fill docking, and BringToFront chooses the visible one.
        /// Unchecking the other buttons makes the three act as one choice.
        /// </summary>
        private void btnComms_Click(object sender, EventArgs e)
        {
            // CheckOnClick on each button already toggles the clicked one, so each handler only
            // clears the other two.
            this.btnErrors.Checked = false;
            this.btnDiagnostics.Checked = false;
            listViewComms.BringToFront();
        }
        private void btnErrors_Click(object sender, EventArgs e)
        {
            this.btnComms.Checked = false;
            this.btnDiagnostics.Checked = false;
            listViewErrors.BringToFront();
        }
        private void btnDiagnostics_Click(object sender, EventArgs e)
        {
            this.btnComms.Checked = false;
            this.btnErrors.Checked = false;
            listViewDiagnostics.BringToFront();
        }
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            // Empties all three lists, not only the one in front.
            ClearLogs();
        }
        private void btnFilterReset_Click(object sender, EventArgs e)
        {
        }
        #region Filter Methods 
        private void AddProjectorFilter(ProjectorFilterItem item)
        {
            // A null item is ignored, so nothing is added or selected.
            if (item == null) return;
            log.Debug("AddProjectorFilter Items=" + item.Mac);
            lock (syncObj)
            {
                // Entries are appended, so the combo lists projectors in the order they were first
                // registered.
                cboFilterProjector.Items.Add(item);
                // The first projector added becomes the selection while nothing is selected. Its
                // group is then the only one shown, until the user picks another projector.
                if (cboFilterProjector.SelectedIndex == -1)
                {
                    // Setting SelectedItem raises SelectedIndexChanged, so
                    // cboFilterProjector_SelectedIndexChanged runs at once and hides every comms
                    // group except this projector's.
                    cboFilterProjector.SelectedItem = item;
                }
            }
        }
        private ProjectorFilterItem FindFilterProjector(String mac)
        {
            // A null or empty MAC never matches. SetProjectorFilter then adds a new entry on every
            // call for such a projector.
            if (mac == null || mac == String.Empty) return null;
            // A linear scan in insertion order. The first entry with an equal MAC wins, so any
            // later entry with the same MAC is never returned.
            foreach (var item in cboFilterProjector.Items)
            {
                // Every entry in the combo comes from AddProjectorFilter, so the cast yields a
                // ProjectorFilterItem.
                var p = (item as ProjectorFilterItem);
                if (String.Equals(mac, p.Mac))
                {
                    return p;
                }
            }
            log.Debug("FindFilterProjector no Items found "+mac);
            return null;
        }
        public void SetProjectorFilter(Projector proj)
        {
            if (proj == null) return;
            var mac = proj.MAC;
            var item = FindFilterProjector(mac);

            // A known projector switches the filter to its entry. A new one is appended, and it
            // becomes selected only if the combo has no selection yet.
            if (item != null)
            {
                cboFilterProjector.SelectedItem = item;
            }
            else
            {
                item = new ProjectorFilterItem(proj.ModelType, proj.MAC, proj.SerialNo);
                AddProjectorFilter(item);
            }

        }

        /// <summary>
        /// Hiding and showing happen only here, so they run only when the selected index changes.
        /// Only listViewComms is filtered, and the error and diagnostic lists keep all their groups
        /// visible.
        /// </summary>
        private void cboFilterProjector_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 at load and while nothing is chosen, and Items[-1] would throw.
            // Until the handle exists, the groups are not filtered.
            if (this.IsHandleCreated && cboFilterProjector.SelectedIndex >= 0)
            {
                var pf = cboFilterProjector.Items[cboFilterProjector.SelectedIndex] as ProjectorFilterItem;


                // Comms groups are keyed by MAC in GetCommsGroup. If no group has this MAC,
                // lvgroup is null and the loop hides every group.
                var lvgroup = listViewComms.Groups[pf.Mac];
                // Example: with groups for MACs A and B and entry B selected, group A is hidden
                // and group B is shown.
                foreach (ListViewGroup lvgrp in listViewComms.Groups)
                {
                    if (lvgrp != lvgroup)
                    {
                        listViewComms.HideGroup(lvgrp);
                    }
                    else
                    {
                        listViewComms.ShowGroup(lvgrp);
                    }
                }
            }
        }
        #endregion

        #region Public Add To Log Messages 
        /// <summary>
        /// Only rows are cleared. Comms and error groups and the filter entries remain, so a
        /// projector keeps its group and filter item after clearing.
        /// </summary>
        public void ClearLogs()
        {
            listViewComms.Items.Clear();
            listViewErrors.Items.Clear();
            listViewDiagnostics.Items.Clear();
        }

        /// <summary>
        /// A row cap that AddToListView applies to each of the three lists separately.
        /// </summary>
        private readonly int MaxLVItemCount = 2000;

        private void AddToListView(ListViewEx lview, ListViewItem lvitem)
        {
            // A null list or item adds nothing.
            if (lview == null || lvitem == null) return;
            lview.Items.Add(lvitem);
            // Keeps each list to at most MaxLVItemCount rows. Adding the 2001st row removes the
            // oldest row in insertion order, whichever projector group it belongs to.
            if(lview.Items.Count > MaxLVItemCount)
            {
                // One removal per call is enough, because each call adds exactly one row. The
                // count can reach 2001 at most before it drops back to 2000.
                lview.Items.RemoveAt(0);
            }
        }
        private void LogCommand(DataPacket command, ListViewGroup lvgroup)
        {
            // false gives Tx, image 0 and a Set, Cmd or Get command prefix.
            var lvitem = this.CreateListItem(command, false);
            lvitem.Group = lvgroup;
            AddToListView(listViewComms,lvitem);
        }
        private void LogResponse(DataPacket response, ListViewGroup lvgroup)
        {
            // true gives Rx, image 1 and the "<-- " command prefix, whatever the packet type.
            var lvitem = this.CreateListItem(response, true);
            lvitem.Group = lvgroup;
            AddToListView(listViewComms, lvitem);
        }

        /// <summary>
        /// The command row is added before the response row under the same projector group, so Tx
        /// always directly precedes its Rx.
        /// </summary>
        public void LogMessage(ProjectorDataEventArgs dat)
        {
            // A missing event or projector logs nothing. The group is looked up once and shared by
            // both rows.
            if(dat == null || dat.Projector == null) return;
            var lvgroup = GetCommsGroup(dat.Projector);
            LogCommand(dat.Command, lvgroup);
            LogResponse(dat.Response, lvgroup);

        }
        public void LogLongRunningTask(LongRunningTaskEventArgs args)
        {
            if(args == null || args.Projector == null) return;
            // The row is built before the group lookup. Creating a new group can change the filter
            // selection before this row is added.
            var lvitem = this.CreateListItem(args);
            var lvgroup = GetCommsGroup(args.Projector);
            lvitem.Group = lvgroup;
            AddToListView(listViewComms, lvitem);
        }
        
        /// <summary>
        /// Returns the comms group for this projector's MAC, creating it with a "serial - model"
        /// header on first use.
        /// </summary>
        private ListViewGroup GetCommsGroup(Projector proj)
        {
            // Groups are found by name, which Groups.Add sets to the MAC. An unknown name yields
            // null, which triggers creation.
            var lvgroup = listViewComms.Groups[proj.MAC];
            if (lvgroup == null)
            {
                log.Debug("Create new lvgroup: " + proj.MAC);
                // Example: serial "ab12" with model Unknown gives the group header "ab12 -
                // Unknown".
                var logName = String.Format("{0} - {1}", proj.SerialNo, proj.ModelType);
                lvgroup = listViewComms.Groups.Add(proj.MAC, logName);
                listViewComms.SetCollapsibleStyle(lvgroup);

                // The group must exist before the filter entry is added. Selecting that entry
                // raises SelectedIndexChanged, which looks the group up by MAC; if the order were
                // reversed, the lookup would find nothing and every group would be hidden.
                SetProjectorFilter(proj);
            }
            return lvgroup;
        }
        public void LogError(ProjectorErrorEventArgs args)
        {
            // The row comes back with its group already set inside CreateListItem. Error groups
            // are never added to the filter combo.
            var lvitem = this.CreateListItem(args);
            AddToListView(listViewErrors, lvitem);
        }
        public void LogDiagnostic(ProjectorDiagnosticEventArgs args)
        {
            if(args == null) return;
            // Diagnostic messages also go to the class logger at debug level.
            log.Debug(args.Msg);
            // Diagnostic rows have no group, so they form one flat list.
            var lvitem = this.CreateListItem(args);
            AddToListView(listViewDiagnostics, lvitem);
        }
#endregion

        public override void RefreshView()
        {
            base.RefreshView();
            // Selects the first row of the first comms group only when such a row exists.
            if (listViewComms.Groups.Count > 0 && listViewComms.Groups[0].Items.Count > 0)
            {
                listViewComms.Groups[0].Items[0].Selected = true;
            }
        }
        #region ListViewItem  Methods 

        /// <summary>
        /// Sub-items are added in the listViewComms column order: Time, Dir, Command, Value,
        /// Status, Mac, Raw. Adding or removing one shifts every later column.
        /// </summary>
        internal ListViewItem CreateListItem(DataPacket packet, bool isResponse)
        {
            // The timestamp is when the row is built, not when the packet was sent or received.
            ListViewItem lvitem = new ListViewItem(DateTime.Now.ToLongTimeString());
            lvitem.SubItems.Add(isResponse ? "Rx" : "Tx");
            // Image 1 marks responses and image 0 marks commands, matching the Rx and Tx text
            // above.
            if (isResponse)
            {
                lvitem.ImageIndex = 1;
            }
            else
            {
                lvitem.ImageIndex = 0;
            }

            if (isResponse)
            {
                // Responses are tagged "<-- " whatever their type. Only commands are split into
                // Set, Cmd and Get, and because IsDataPacket is tested before IsAction, a packet
                // flagged as both shows as Set.
                lvitem.SubItems.Add("<-- " + packet.Command.ToString());
            }
            else if (packet.IsDataPacket)
            {
                lvitem.SubItems.Add("Set " + packet.Command.ToString());
            }
            else if (packet.IsAction)
            {
                lvitem.SubItems.Add("Cmd " + packet.Command.ToString());
            }
            else
            {
                lvitem.SubItems.Add("Get " + packet.Command.ToString());
            }
            // Values of 512 characters or more are cut to their first 512; a 600-character value
            // shows characters 0 to 511.
            if (packet.Value.Length < 512)
            {
                // Value must be non-null, since its Length is read first.
                lvitem.SubItems.Add(packet.Value);
            }
            else
            {
                lvitem.SubItems.Add(packet.Value.Substring(0, 512));
            }
            // The Status column shows "Ok" when IsError is false. Otherwise it shows "Error" for
            // PacketError.Error, and the enum member name for any other PacketError value.
            if (packet.IsError)
            {
                if (packet.Error == DataPacket.PacketError.Error)
                {
                    lvitem.SubItems.Add("Error");
                }
                else
                {
                    lvitem.SubItems.Add(packet.Error.ToString());
                }
            }
            else
            {
                lvitem.SubItems.Add("Ok");
            }
            lvitem.SubItems.Add(packet.MAC);

            // Message fills the Raw column, the last of the seven.
            lvitem.SubItems.Add(packet.Message);
            return lvitem;
        }
        internal ListViewItem CreateListItem(LongRunningTaskEventArgs args)
        {
            ListViewItem lvitem = new ListViewItem(DateTime.Now.ToLongTimeString());
            // Only "Still Running" is labelled Tx, and only "Completed" gets the return-arrow
            // image. Any other message shows Rx with the outgoing arrow.
            lvitem.SubItems.Add(args.Message.Equals("Still Running") ? "Tx" : "Rx");
            if (args.Message.Equals("Completed"))
            {
                lvitem.ImageIndex = 1;
            }
            else
            {
                lvitem.ImageIndex = 0;
            }
            // Example: a command X appears as "LongRunningTask: X" in the Command column.
            var logMessage = String.Format("LongRunningTask: {0}", args.Command);
            lvitem.SubItems.Add(logMessage);

            // The empty Value and fixed "Ok" keep Mac and the message in the same columns as
            // packet rows.
            lvitem.SubItems.Add("");
            lvitem.SubItems.Add("Ok");
            // args.Projector must be set. LogLongRunningTask checks it before calling.
            lvitem.SubItems.Add(args.Projector.MAC);

            lvitem.SubItems.Add(args.Message);
            return lvitem;
        }
        //ErrorView
        private  readonly String DISCOVERY_GROUP_ID = "#DISCOVERY";
        private  readonly String COMMSERROR_GROUP_ID = "#COMMSERROR";
        internal ListViewItem CreateListItem(ProjectorErrorEventArgs args)
        {
            // Error groups are looked up and created by args.MAC. Without PInfo, the serial and
            // model text are both the name of ModelType.Unknown.
            ListViewGroup  lvgroup = listViewErrors.Groups[args.MAC];
            // Each new MAC gets one group. Later errors for the same MAC reuse that group and its
            // header, whatever PInfo they carry.
            if (lvgroup == null)
            {
                var pinfo = args.PInfo;

                // Example: with no PInfo, the group header is "Unknown - Unknown".
                var modelName = ModelType.Unknown.ToString();
                var serial = modelName;
                var mac = modelName;
                if (pinfo != null)
                {
                    modelName = pinfo.ModelID.ToString();
                    serial = pinfo.SerialNo;
                    mac = pinfo.MAC;
                }

                // The header is serial then model, the same layout as the comms group headers.
                var logName = String.Format("{0} - {1}", serial, modelName);

                lvgroup = listViewErrors.Groups.Add(args.MAC, logName);
                listViewErrors.SetCollapsibleStyle(lvgroup);
            }

            // Order matches the listViewErrors columns: Time, Error Code, Description, Command,
            // Socket Error.
            var lvitem = new ListViewItem(DateTime.Now.ToLongTimeString());
            lvitem.SubItems.Add(args.ErrorCode);
            lvitem.ImageIndex = 0;
            lvitem.SubItems.Add(args.Description);
            // The Command column takes the packet's Message, or "None" when the error has no
            // packet.
            if (args.Packet != null)
            {
                lvitem.SubItems.Add(args.Packet.Message);
            }
            else
            {
                lvitem.SubItems.Add("None");
            }
            // args.Message fills the Socket Error column.
            lvitem.SubItems.Add(args.Message);
            // The group is attached here, so LogError adds the row without looking the group up
            // again.
            lvitem.Group = lvgroup;
            return lvitem;
        }

        internal ListViewItem CreateListItem(ProjectorDiagnosticEventArgs args)
        {
            ListViewItem lvitem = new ListViewItem(DateTime.Now.ToLongTimeString());
            // Sub-items follow the listViewDiagnostics columns: Time, IP Address, Type, Message.
            lvitem.SubItems.Add(args.IP);
            lvitem.ImageIndex = 0;
            // The Debug flag outranks the event kind, so Debug true with IsErrorEvent true still
            // shows "Debug". Otherwise Error is checked before Info, and an event that is neither
            // shows "Other".
            if (!args.Debug)
            {
                if (args.IsErrorEvent)
                {
                    lvitem.SubItems.Add("Error");
                }
                else if (args.IsInfoEvent)
                {
                    lvitem.SubItems.Add("Info");
                }
                else
                {
                    lvitem.SubItems.Add("Other");
                }
            }
            else
            {
                lvitem.SubItems.Add("Debug");
            }
            lvitem.SubItems.Add(args.Msg);
            return lvitem;
        }


        #endregion
        /// <summary>
        /// The SetChildIndex calls at the end leave listViewComms frontmost, above the error and
        /// diagnostic lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectorLogView));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolStripMain = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.tsBtnClose = new System.Windows.Forms.ToolStripButton();
			this.toolStripActions = new System.Windows.Forms.ToolStrip();
			this.btnComms = new System.Windows.Forms.ToolStripButton();
			this.btnErrors = new System.Windows.Forms.ToolStripButton();
			this.btnDiagnostics = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsLabelFilter = new System.Windows.Forms.ToolStripLabel();
			this.cboFilterProjector = new System.Windows.Forms.ToolStripComboBox();
			this.btnFilterReset = new System.Windows.Forms.ToolStripButton();
			this.btnClearLog = new System.Windows.Forms.ToolStripButton();
			this.listViewErrors = new DRATEREX.Controls.ListViewEx();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
			this.listViewDiagnostics = new DRATEREX.Controls.ListViewEx();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.listViewComms = new DRATEREX.Controls.ListViewEx();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.toolStripMain.SuspendLayout();
			this.toolStripActions.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Empty;
			this.imageList1.Images.SetKeyName(0, "arrow.png");
			this.imageList1.Images.SetKeyName(1, "arrow-curve-180.png");
			this.imageList1.Images.SetKeyName(2, "message-information.png");
			this.imageList1.Images.SetKeyName(3, "network-ip.png");
			this.imageList1.Images.SetKeyName(4, "sort-number.png");
			this.imageList1.Images.SetKeyName(5, "error1.png");
			this.imageList1.Images.SetKeyName(6, "network_adapter.png");
			this.imageList1.Images.SetKeyName(7, "network_ethernet.png");
			this.imageList1.Images.SetKeyName(8, "751-binary_view.png");
			this.imageList1.Images.SetKeyName(9, "error.ico");
			this.imageList1.Images.SetKeyName(10, "information (2).png");
			this.imageList1.Images.SetKeyName(11, "hostname (2).png");
			this.imageList1.Images.SetKeyName(12, "ip.png");
			this.imageList1.Images.SetKeyName(13, "network_ip.png");
			this.imageList1.Images.SetKeyName(14, "Clock1.png");
			// 
			// toolStripMain
			// 
			this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tsBtnClose});
			this.toolStripMain.Location = new System.Drawing.Point(0, 0);
			this.toolStripMain.Name = "toolStripMain";
			this.toolStripMain.Padding = new System.Windows.Forms.Padding(2, 0, 1, 0);
			this.toolStripMain.Size = new System.Drawing.Size(762, 25);
			this.toolStripMain.TabIndex = 105;
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
			this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(0, 1, 30, 2);
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(56, 22);
			this.toolStripLabel1.Text = "Log View";
			// 
			// tsBtnClose
			// 
			this.tsBtnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsBtnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsBtnClose.Enabled = false;
			this.tsBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnClose.Image")));
			this.tsBtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsBtnClose.Name = "tsBtnClose";
			this.tsBtnClose.Size = new System.Drawing.Size(23, 22);
			this.tsBtnClose.Visible = false;
			this.tsBtnClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// toolStripActions
			// 
			this.toolStripActions.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnComms,
            this.btnErrors,
            this.btnDiagnostics,
            this.toolStripSeparator1,
            this.tsLabelFilter,
            this.cboFilterProjector,
            this.btnFilterReset,
            this.btnClearLog});
			this.toolStripActions.Location = new System.Drawing.Point(0, 25);
			this.toolStripActions.Name = "toolStripActions";
			this.toolStripActions.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
			this.toolStripActions.Size = new System.Drawing.Size(762, 28);
			this.toolStripActions.TabIndex = 107;
			this.toolStripActions.Text = "toolStrip1";
			// 
			// btnComms
			// 
			this.btnComms.Checked = true;
			this.btnComms.CheckOnClick = true;
			this.btnComms.CheckState = System.Windows.Forms.CheckState.Checked;
			this.btnComms.Image = ((System.Drawing.Image)(resources.GetObject("btnComms.Image")));
			this.btnComms.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnComms.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnComms.Name = "btnComms";
			this.btnComms.Size = new System.Drawing.Size(72, 22);
			this.btnComms.Text = "Comms";
			this.btnComms.Click += new System.EventHandler(this.btnComms_Click);
			// 
			// btnErrors
			// 
			this.btnErrors.CheckOnClick = true;
			this.btnErrors.Image = ((System.Drawing.Image)(resources.GetObject("btnErrors.Image")));
			this.btnErrors.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnErrors.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnErrors.Name = "btnErrors";
			this.btnErrors.Size = new System.Drawing.Size(64, 22);
			this.btnErrors.Text = "Errors";
			this.btnErrors.Click += new System.EventHandler(this.btnErrors_Click);
			// 
			// btnDiagnostics
			// 
			this.btnDiagnostics.CheckOnClick = true;
			this.btnDiagnostics.Image = ((System.Drawing.Image)(resources.GetObject("btnDiagnostics.Image")));
			this.btnDiagnostics.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnDiagnostics.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDiagnostics.Name = "btnDiagnostics";
			this.btnDiagnostics.Size = new System.Drawing.Size(95, 22);
			this.btnDiagnostics.Text = "Diagnostics";
			this.btnDiagnostics.Click += new System.EventHandler(this.btnDiagnostics_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// tsLabelFilter
			// 
			this.tsLabelFilter.Image = ((System.Drawing.Image)(resources.GetObject("tsLabelFilter.Image")));
			this.tsLabelFilter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsLabelFilter.Name = "tsLabelFilter";
			this.tsLabelFilter.Size = new System.Drawing.Size(52, 22);
			this.tsLabelFilter.Text = "Filter";
			// 
			// cboFilterProjector
			// 
			this.cboFilterProjector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFilterProjector.Name = "cboFilterProjector";
			this.cboFilterProjector.Size = new System.Drawing.Size(220, 25);
			this.cboFilterProjector.SelectedIndexChanged += new System.EventHandler(this.cboFilterProjector_SelectedIndexChanged);
			// 
			// btnFilterReset
			// 
			this.btnFilterReset.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterReset.Image")));
			this.btnFilterReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnFilterReset.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnFilterReset.Name = "btnFilterReset";
			this.btnFilterReset.Size = new System.Drawing.Size(60, 22);
			this.btnFilterReset.Text = "Reset";
			this.btnFilterReset.Visible = false;
			this.btnFilterReset.Click += new System.EventHandler(this.btnFilterReset_Click);
			// 
			// btnClearLog
			// 
			this.btnClearLog.Image = ((System.Drawing.Image)(resources.GetObject("btnClearLog.Image")));
			this.btnClearLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnClearLog.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClearLog.Name = "btnClearLog";
			this.btnClearLog.Size = new System.Drawing.Size(58, 22);
			this.btnClearLog.Text = "Clear";
			this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
			// 
			// listViewErrors
			// 
			this.listViewErrors.AllowColumnReorder = true;
			this.listViewErrors.BackColor = System.Drawing.SystemColors.Window;
			this.listViewErrors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23});
			this.listViewErrors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewErrors.ForeColor = System.Drawing.SystemColors.WindowText;
			this.listViewErrors.FullRowSelect = true;
			this.listViewErrors.GridLines = true;
			this.listViewErrors.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewErrors.HideSelection = false;
			this.listViewErrors.Location = new System.Drawing.Point(0, 0);
			this.listViewErrors.MultiSelect = false;
			this.listViewErrors.Name = "listViewErrors";
			this.listViewErrors.Size = new System.Drawing.Size(762, 493);
			this.listViewErrors.SmallImageList = this.imageList1;
			this.listViewErrors.TabIndex = 109;
			this.listViewErrors.Tag = "";
			this.listViewErrors.UseCompatibleStateImageBehavior = false;
			this.listViewErrors.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Time";
			this.columnHeader11.Width = 70;
			// 
			// columnHeader20
			// 
			this.columnHeader20.Text = "Error Code";
			this.columnHeader20.Width = 90;
			// 
			// columnHeader21
			// 
			this.columnHeader21.Text = "Description";
			this.columnHeader21.Width = 160;
			// 
			// columnHeader22
			// 
			this.columnHeader22.Text = "Command";
			this.columnHeader22.Width = 160;
			// 
			// columnHeader23
			// 
			this.columnHeader23.Text = "Socket Error";
			this.columnHeader23.Width = 350;
			// 
			// listViewDiagnostics
			// 
			this.listViewDiagnostics.AllowColumnReorder = true;
			this.listViewDiagnostics.BackColor = System.Drawing.SystemColors.Window;
			this.listViewDiagnostics.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
			this.listViewDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewDiagnostics.ForeColor = System.Drawing.SystemColors.WindowText;
			this.listViewDiagnostics.FullRowSelect = true;
			this.listViewDiagnostics.GridLines = true;
			this.listViewDiagnostics.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewDiagnostics.HideSelection = false;
			this.listViewDiagnostics.Location = new System.Drawing.Point(0, 0);
			this.listViewDiagnostics.MultiSelect = false;
			this.listViewDiagnostics.Name = "listViewDiagnostics";
			this.listViewDiagnostics.Size = new System.Drawing.Size(762, 493);
			this.listViewDiagnostics.SmallImageList = this.imageList1;
			this.listViewDiagnostics.TabIndex = 110;
			this.listViewDiagnostics.Tag = "";
			this.listViewDiagnostics.UseCompatibleStateImageBehavior = false;
			this.listViewDiagnostics.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "Time";
			this.columnHeader10.Width = 70;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "IP Address";
			this.columnHeader7.Width = 105;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Type";
			this.columnHeader8.Width = 61;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "Message";
			this.columnHeader9.Width = 502;
			// 
			// listViewComms
			// 
			this.listViewComms.AllowColumnReorder = true;
			this.listViewComms.BackColor = System.Drawing.SystemColors.Window;
			this.listViewComms.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
			this.listViewComms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewComms.ForeColor = System.Drawing.SystemColors.WindowText;
			this.listViewComms.FullRowSelect = true;
			this.listViewComms.GridLines = true;
			this.listViewComms.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewComms.HideSelection = false;
			this.listViewComms.Location = new System.Drawing.Point(0, 53);
			this.listViewComms.MultiSelect = false;
			this.listViewComms.Name = "listViewComms";
			this.listViewComms.Size = new System.Drawing.Size(762, 440);
			this.listViewComms.SmallImageList = this.imageList1;
			this.listViewComms.TabIndex = 111;
			this.listViewComms.Tag = "";
			this.listViewComms.UseCompatibleStateImageBehavior = false;
			this.listViewComms.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Time";
			this.columnHeader12.Width = 70;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Dir";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Command";
			this.columnHeader2.Width = 140;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Value";
			this.columnHeader3.Width = 80;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Status";
			this.columnHeader4.Width = 74;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Mac";
			this.columnHeader5.Width = 116;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Raw";
			this.columnHeader6.Width = 271;
			// 
			// ProjectorLogView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Caption = "Log View";
			this.CaptionVisible = false;
			this.CloseButton = false;
			this.Controls.Add(this.listViewComms);
            this.Controls.Add(this.toolStripActions);
			this.Controls.Add(this.toolStripMain);
			this.Controls.Add(this.listViewErrors);
			this.Controls.Add(this.listViewDiagnostics);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ProjectorLogView";
			this.Size = new System.Drawing.Size(762, 493);
			this.Controls.SetChildIndex(this.listViewDiagnostics, 0);
			this.Controls.SetChildIndex(this.listViewErrors, 0);
			this.Controls.SetChildIndex(this.toolStripMain, 0);
			this.Controls.SetChildIndex(this.toolStripActions, 0);
			this.Controls.SetChildIndex(this.listViewComms, 0);
			this.toolStripMain.ResumeLayout(false);
			this.toolStripMain.PerformLayout();
			this.toolStripActions.ResumeLayout(false);
			this.toolStripActions.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
