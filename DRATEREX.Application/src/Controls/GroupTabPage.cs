/*
 * Tab page wrapping a ProjectorTileView built from one projector group element, with the group's
 * name as tab text and its ID as the control name. The view's double-click, cut, copy and paste
 * events are re-raised with this page as sender. The view is created in the constructor but only
 * configured and added to Controls once the page's handle exists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using log4net;

namespace DRATEREX.Application.Controls {
    public class GroupTabPage : TabPage {
        /// <summary>
        /// groupElement must be non-null, because its Name is read for the base constructor before
        /// the body runs.
        /// </summary>
        public GroupTabPage ( DRATEREX.Projector.ProjectorGroupElement groupElement, bool showContext = true ) : base ( groupElement.Name ) {
            InitializeComponent ();

            ImageIndex = 0;

            // Name, not the tab text, is what TabPages key lookups match, so the group ID serves
            // as the key.
            Name = groupElement.GroupID;

            GroupElement = groupElement;

            GroupView = new ProjectorTileView ( groupElement );
            GroupView.DoubleClickGroupTileView += ProjectorMLSGroupView_DoubleClick;
            GroupView.ShowContextMenu ( showContext );
        }

        private void ProjectorMLSGroupView_DoubleClick ( object sender, EventArgs e ) {
            // Keeps the original EventArgs but swaps the sender for this page.
            DoubleClickGroupTileView?.Invoke ( this, e );
        }

        public event EventHandler DoubleClickGroupTileView;

        protected override void Dispose ( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose ();
            }

            if ( disposing ) {
                GroupElement = null;
                GroupView = null;
            }

            base.Dispose ( disposing );
        }

        protected override void OnHandleCreated ( EventArgs e ) {
            base.OnHandleCreated ( e );

            // Removing before adding keeps each handler attached once, even when the handle is
            // recreated and this method runs again.
            GroupView.Cut -= GroupView_Cut;
            GroupView.Copy -= GroupView_Copy;
            GroupView.Paste -= GroupView_Paste;
            GroupView.Cut += GroupView_Cut;
            GroupView.Copy += GroupView_Copy;
            GroupView.Paste += GroupView_Paste;

            GroupView.CaptionVisible = false;
            GroupView.BorderVisible = false;
            GroupView.Dock = DockStyle.Fill;
            GroupView.MultiSelect = true;
            GroupView.EnableBackgroundUpdates = false;

            Controls.Add ( GroupView );
        }

        [Browsable ( false )]
        [DesignerSerializationVisibility ( DesignerSerializationVisibility.Hidden )]
        public DRATEREX.Projector.ProjectorViewElement SelectedView {
            // Both accessors delegate to GroupView, so they need it non-null, which stops being
            // true after Dispose.
            get { return GroupView.SelectedView; }
            set { GroupView.SelectedView = value; }
        }

        [Browsable ( false )]
        public DRATEREX.Projector.ProjectorGroupElement GroupElement { get; private set; }

        [Browsable ( false )]
        public ProjectorTileView GroupView { get; private set; }

        public void EnablePaste ( bool enabled ) {
            GroupView.EnablePaste ( enabled );
        }

        #region Event Handlers
        private void GroupView_Cut ( object sender, EventArgs e ) {
            // Subscribers get this page as sender and EventArgs.Empty, not the view's own
            // arguments.
            Cut?.Invoke ( this, EventArgs.Empty );
        }

        private void GroupView_Copy ( object sender, EventArgs e ) {
            Copy?.Invoke ( this, EventArgs.Empty );
        }

        private void GroupView_Paste ( object sender, EventArgs e ) {
            Paste?.Invoke ( this, EventArgs.Empty );
        }

        public event EventHandler Cut, Copy, Paste;

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent () {
            this.SuspendLayout ();
            // 
            // GroupTabPage
            // 
            this.ResumeLayout ( false );

        }

        #endregion Component Designer generated code

        #region Private Fields

        /// <summary>
        /// InitializeComponent adds nothing here, so this stays null and the Dispose check skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
