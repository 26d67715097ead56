/*
 * Hosts a tab control where each tab wraps one projector group and its tile view, and re-raises
 * selection, cut, copy and paste from the tabs as its own events. CreateGroupTab builds the group,
 * subscribes to its name changes and to the tab's events, adds the tab and selects it. RemoveGroup
 * and Clear clear the tile views and drop the tabs. SelectedGroup is set when a tab is created or
 * selected, and SelectedView when a tile view reports a new selection. Both are reset when the
 * selected group is removed or all tabs are cleared.
 */
using DRATEREX.Projector;
using DRATEREX.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Application.Controls {
    public partial class ProjectorGroupView : DRATEREX.Controls.ViewBase {

        #region Properties

        [Category("MLSGroup")]
        [DefaultValue(false)]
        public Boolean IsMLSGroup { get; set; } = false;

        /// <summary>
        /// Builds a new list in tab order, so changing it does not add or remove tabs.
        /// </summary>
        public List<ProjectorGroupElement> GetGroupElements() {
            var grps = new List<ProjectorGroupElement>();

            // The foreach casts every tab page to GroupTabPage, so a tab of any other type would
            // throw here.
            foreach(GroupTabPage tp in tabControl.TabPages) {
                grps.Add(tp.GroupElement);
            }

            return grps;
        }

        [Browsable(false)]
        public ProjectorViewElement SelectedView { get; private set; }

        [Browsable(false)]
        public GroupTabPage SelectedTab {
            // Gives null when no tab is selected.
            get { return (GroupTabPage) tabControl.SelectedTab; }
        }


        /// <summary>
        /// Hidden from designer serialization so the runtime selection is never written into
        /// designer code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ProjectorGroupElement SelectedGroup { get; private set; }

        #endregion

        #region Constructor & Dispose

        public ProjectorGroupView() : base() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {

            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Group Tab Methods

        /// <summary>
        /// The sender is the group whose name changed, as subscribed in CreateGroupTab.
        /// </summary>
        private void GroupTab_NameChanged(object sender, System.EventArgs e) {
            ChangeTabName((ProjectorGroupElement) sender);
        }

        private void ChangeTabName(ProjectorGroupElement grp) {

            var tp = FindGroupTab(grp);
            if(tp != null) {
                tp.Text = grp.Name;
            }
        }

        /// <summary>
        /// Uses the group's GroupID as the TabPages key. A failure in the lookup or cast is
        /// swallowed, logged with the group's ID and name, and yields null.
        /// </summary>
        private GroupTabPage FindGroupTab(ProjectorGroupElement grp) {

            if(grp == null || tabControl.TabPages.Count == 0) { return null; }

            try {
                return (GroupTabPage) tabControl.TabPages[grp.GroupID];
                
            } catch { }
            log.Error($"Missing Grouptab ID={grp.GroupID} Name={grp.Name}");
            return null;
        }

        /// <summary>
        /// Scans the tabs in order and returns the first whose group's serial ID (isSerial true) or
        /// GroupID equals tabid. String.Compare is case- and culture-sensitive, and tabs without a
        /// group or with an empty ID are skipped. For example, tabid "A1" with isSerial false
        /// matches a tab whose GroupID is "A1".
        /// </summary>
        public GroupTabPage FindGroupTab(String tabid, Boolean isSerial = true, Boolean setselected = false) {

            if(String.IsNullOrEmpty(tabid) || tabControl.TabPages.Count == 0) {
                return null;
            }
            GroupTabPage tab = null;
            try {

                foreach(GroupTabPage tp in tabControl.TabPages) {

                    if(tp.GroupElement != null) {

                        var gtid = isSerial ? tp.GroupElement.GroupIDSerial : tp.GroupElement.GroupID;
                        if(!String.IsNullOrEmpty(gtid) && String.Compare(gtid, tabid) == 0) {
                            tab = tp;
                            break;
                        }
                    }
                }
            } catch { }

            // Selecting the tab raises SelectedIndexChanged, which updates SelectedGroup once the
            // handle exists.
            if(tab != null & setselected) {
                tabControl.SelectedTab = tab;
            }
            return tab;
        }

        protected override void OnCloseView(object sender, EventArgs e) {
            base.OnCloseView(sender, e);
        }

        /// <summary>
        /// With isSerial the name also becomes the serial ID, so FindGroupTab(gname) with its
        /// default isSerial finds this tab. The tab gets a window layout only when the view is not
        /// an MLS group.
        /// </summary>
        public GroupTabPage CreateGroupTab(String gname = null, Boolean isSerial = false) {
            
            var grp = new ProjectorGroupElement(gname);
            if(isSerial) {
                grp.GroupIDSerial = gname;
            }
            grp.NameChanged += new System.EventHandler(GroupTab_NameChanged);
            var winlayout = !IsMLSGroup;
            var tp = new GroupTabPage(grp, winlayout);
            tp.Cut += new EventHandler(TabPage_Cut);
            tp.Copy += new EventHandler(TabPage_Copy);
            tp.Paste += new EventHandler(TabPage_Paste);
            
            tp.GroupView.SelectedViewChanged += new EventHandler(GroupView_SelectedViewChanged);

            //  add to tabs
            tabControl.TabPages.Add(tp);
            // SelectedGroup is set explicitly because the index-change handler ignores selection
            // before the handle is created.
            tabControl.SelectedTab = tp;
            SelectedGroup = grp;
            log.Debug("CreateGroupTab: " + grp.Name + " " + tp.Name);
            return tp;
        }

        public void RemoveGroup(ProjectorGroupElement grp) {
            if(grp == null) { return; };

            var tp = (GroupTabPage) tabControl.TabPages[grp.GroupID];
            if(tp == null) { return; }

            // Removal works with fresh delegates because delegates compare equal by target and
            // method.
            tp.GroupView.SelectedViewChanged -= new EventHandler(GroupView_SelectedViewChanged);
            tp.Copy -= new EventHandler(TabPage_Copy);
            tp.Cut -= new EventHandler(TabPage_Cut);
            tp.Paste -= new EventHandler(TabPage_Paste);
            tp.GroupView.Clear();

            tabControl.TabPages.Remove(tp);

            // Selection state is reset only when the removed group has the selected group's ID.
            if(SelectedGroup != null && SelectedGroup.IsSameGroupID(grp)) {
                SelectedGroup = null;
                SelectedView = null;
            }
        }

        public void Clear() {
            foreach(GroupTabPage tp in tabControl.TabPages) {
                tp.GroupView.Clear();
            }

            tabControl.TabPages.Clear();
            SelectedGroup = null;
            SelectedView = null;
        }

        public void RemoveFromGroups(ProjectorViewElement viewElement) {
            foreach(GroupTabPage tp in tabControl.TabPages) {
                tp.GroupView.RemoveView(viewElement);
            }
        }

        /// <summary>
        /// Stops at the first group that held a view with this MAC and returns that view, or null
        /// if no group had it.
        /// </summary>
        public ProjectorViewElement MLSRemoveFromGroups(String mac ) {

            ProjectorViewElement ve = null;

            foreach(GroupTabPage tp in tabControl.TabPages) {

                ve = tp.GroupView.RemoveView(mac);
                if(ve != null) { break; }
            }
            return ve;
        }

        #endregion

        /// <summary>
        /// SelectedView is updated before forwarding, so handlers already see the new view. The
        /// original tile-view sender is passed on.
        /// </summary>
        private void GroupView_SelectedViewChanged(object sender, System.EventArgs e) {
            ProjectorTileView tp = (ProjectorTileView) sender;
            SelectedView = tp.SelectedView;
            SelectedViewChanged?.Invoke(sender, e);
        }

        private void tabControlGroups_SelectedIndexChanged(object sender, EventArgs e) {

            // Before the handle exists, tab changes are ignored and no SelectedGroupChanged is
            // raised.
            if(IsHandleCreated) {
                if(tabControl.SelectedTab != null) {
                    var tp = (GroupTabPage) tabControl.SelectedTab;
                    SelectedGroup = tp.GroupElement;
                    SelectedGroupChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public void EnablePaste(Boolean enabled) {
            foreach(GroupTabPage tp in tabControl.TabPages) {
                tp.EnablePaste(enabled);
            }
        }

        #region Events

        public event EventHandler SelectedGroupChanged;
        public event EventHandler SelectedViewChanged;
        public event EventHandler Cut;
        public event EventHandler Copy;
        public event EventHandler Paste;
        static readonly DPLogger log = DPLogger.GetLogger(typeof(ProjectorGroupView));
        [Browsable(false)]
        public int MLSPollTime { get; set; } = 8000;

        /// <summary>
        /// Clipboard events are re-raised with this view as sender and empty arguments. Listeners
        /// must use SelectedTab or SelectedGroup to know which tab is affected.
        /// </summary>
        private void TabPage_Cut(object sender, EventArgs e) {
            Cut?.Invoke(this, EventArgs.Empty);
        }

        private void TabPage_Copy(object sender, EventArgs e) {
            Copy?.Invoke(this, EventArgs.Empty);
        }

        private void TabPage_Paste(object sender, EventArgs e) {
            Paste?.Invoke(this, EventArgs.Empty);
        }
        #endregion
    }
}
