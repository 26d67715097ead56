using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace DRATEREX.Controls
{
    /// <summary>
    /// A tool stip button that can raise tab views.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class ToolStripTabButton : ToolStripButton
    {
        private ViewBase _tabView;

        private bool _selected;

        ///<summary>
        /// Creates an instance of the <see cref="ToolStripTabButton"/> class.
        /// </summary>
        public ToolStripTabButton()
        {
            this._selected = false;
        }

        /// <summary>
        /// Handle down mouse events.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            SelectTab();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                // This only drops the reference. The view itself is not disposed here.
                this._tabView = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Notify all other tab buttons that they need to paint 
        /// in the unselected state.
        /// </summary>
        /// <remarks>
        /// The other buttons will look for this button, when
        /// they next paint, to know that they need to paint themselves
        /// in a deselected state.
        /// </remarks>
        internal void SelectTab()
        {
            this._selected = true;
            // Without an owner, only this button's flag changes and nothing repaints.
            if(this.Owner != null)
            {
                ToolStripItemCollection itemCollection = this.Owner.Items;
                for (int i = 0; i < itemCollection.Count; i++)
                {
                    ToolStripTabButton tb = itemCollection[i] as ToolStripTabButton;
                    if(tb != null && tb != this)
                    {
                        // The field is set directly because Selected has no setter.
                        tb._selected = false;
                    }
                }

                // The whole owner is invalidated because the other buttons are not invalidated one
                // by one. Each one only shows its cleared state when the toolbar repaints.
                this.Owner.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ViewBase"/> associated with this button.
        /// </summary>
        [Browsable(false)]
        internal ViewBase TabView
        {
            get
            {
                return _tabView;
                
            }
            set
            {
                _tabView = value;
            }
        }


        /// <summary>
        /// Gets whether this item is selected.
        /// </summary>
        public override bool Selected
        {
            get
            {
                // Overriding Selected means it reports the tab state instead of mouse hover, so
                // the renderer keeps the chosen tab highlighted.
                return this._selected;
            }
        }
    }
}
