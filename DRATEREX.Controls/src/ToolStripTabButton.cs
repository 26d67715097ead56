/*
 * Tab button for the strip that keeps its own selected flag and a link to the view it shows.
 * Pressing the mouse on it marks it selected and clears the flag on every other tab button in the
 * same strip before the click is reported. The overridden Selected reports that flag, so drawing
 * code sees the chosen tab.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;

namespace DRATEREX.Controls
{
	[ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
	public class ToolStripTabButton : ToolStripButton
	{
        #region Member variables
		ViewBase				_tabView;
        bool                    _selected;
        #endregion

        #region Constructor
        public ToolStripTabButton()
        {
            _selected = false;
        }
        #endregion

        #region Public Overrides

        /// <summary>
        /// Selects on mouse down, before the strip raises ItemClicked, so TabbedView's click
        /// handler sees this tab as already selected.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            SelectTab();
        }
        #endregion

        #region Protected Overrides
        protected override void Dispose(bool disposing)
        {
            if (disposing)
			{
				// Drops the view reference only; the view itself is not disposed here.
				_tabView = null;
			}
            base.Dispose(disposing);
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Leaves at most one tab button per strip reading Selected. A button that is not yet on a
        /// strip only sets its own flag, and non-tab items such as btnClose are skipped.
        /// </summary>
        internal void SelectTab()
        {
            // Set to selected
            _selected = true;

            // Remove the selected flag from all other tab buttons within the same toolstrip
            if (Owner != null)
            {
                ToolStripItemCollection items = Owner.Items;

                for(int i=0; i<items.Count; i++)
                {
                    ToolStripTabButton tab = items[i] as ToolStripTabButton;

                    if (tab != null)
                    {
                        // Do not change the selected state of the tab that fired the selection action
                        if (tab != this)
                        {
                            tab._selected = false;
                        }
                    }
                }

                // Redraw this toolstrip and all its child buttons
                Owner.Invalidate();
            }
        }
        #endregion

        #region Internal properties

        [Browsable(false)]
        internal ViewBase TabView
		{ 
			get {return _tabView;}
			set {_tabView = value;} 
		}
        #endregion

        #region Public properties
		/// <summary>
		/// Ignores ToolStripButton's hover-based Selected and reports only the tab flag.
		/// </summary>
		public override bool Selected
		{
			get	{return _selected;}
		}
        #endregion
	}
}
