/*
 * Hosts a set of views behind a strip of tab buttons and shows one at a time. Each TabButton added
 * to the TabButtonCollection gets a ToolStripTabButton on the strip, and the TabButton setters
 * forward later changes to it. Clicking a tab or setting SelectedView goes through SelectView,
 * which hides the old view, marks the new button, brings its view to the front and sets the close
 * button. The close button and CloseView hide a view and fall back to the first other tab. A
 * custom layout engine makes the strip 31 pixels high and fills the rest of the area with each
 * ViewBase child, while the appearance setters push values into the shared renderer and repaint
 * the strip.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;
using System.Windows.Forms.VisualStyles;
using System.Security.Permissions;
using Microsoft.Win32;

namespace DRATEREX.Controls
{
    /// <summary>
    /// ParentControlDesigner lets child controls, such as ViewBase instances, be dropped onto this
    /// control at design time.
    /// </summary>
    [Designer(typeof(ParentControlDesigner))]
    public class TabbedView : UserControl
    {
        #region Member variables

        /// <summary>
        /// Single renderer shared by the tab strip; the appearance setters write into it and then
        /// refresh the strip, and Dispose releases it.
        /// </summary>
        ToolStripTabRenderer                _tabRenderer;
        /// <summary>
        /// Logical tab list; each entry gets its own ToolStripTabButton on tabToolStrip when it is
        /// added.
        /// </summary>
        TabButtonCollection                 _tabButtons;
        /// <summary>
        /// Tool button of the tab currently shown; SelectView replaces it and hides its view first.
        /// </summary>
        ToolStripTabButton                  _selectedTab;
        LayoutEngine                        _layoutEngine;
        /// <summary>
        /// View last requested, kept even before the handle exists so OnHandleCreated can apply it
        /// again.
        /// </summary>
        ViewBase                            _selectedView;
        Color                               _tabBorderColor;
        Color                               _tabBackColor;
        Color                               _tabStripBackColor;
        TabCornerSize                       _cornerSize;
        TabAlignment                        _tabAlignment;
        PaletteMode                         _paletteMode;
        /// <summary>
        /// Control-level close flag, separate from each TabButton's ShowCloseButton, which
        /// SelectView applies on every selection.
        /// </summary>
        bool                                _showClose;
        int                                 _tabBorderWidth;
        /// <summary>
        /// Strip height plus this divider gives the 31 pixels the layout engine reserves at the top
        /// or bottom of the control; UpdateTabOrientation adds the divider as padding on the side
        /// facing the views.
        /// </summary>
        private const int                   TABSTRIP_DIVIDER_HEIGHT = 3;
        private const int                   TABSTRIP_HEIGHT = 28;
        #endregion

        #region Constructor and Dispose
        public TabbedView()
        {
            // Creates tabToolStrip and btnClose, so it must run before the collection and renderer
            // that use them.
            InitializeComponent();

            // Create a new empty tab collection
            _tabButtons = new TabButtonCollection(tabToolStrip);

            // Default colours
            _tabBorderColor = SystemColors.ControlDark;
            _tabStripBackColor = SystemColors.Control;
            _tabBackColor = SystemColors.Highlight;
            _tabBorderWidth = 1;
            _cornerSize = TabCornerSize.Medium;
            _paletteMode = TabbedView.PaletteMode.Global;
            _showClose = true;

            // Create a tool strip that uses tabbing renderer
            _tabRenderer = new ToolStripTabRenderer();
            // Seeds the renderer with the defaults just set; the property setters keep it in step
            // later.
            _tabRenderer.TabBorderColor = _tabBorderColor;
            _tabRenderer.TabBackColor = _tabBackColor;
            _tabRenderer.TabStripBackColor = _tabStripBackColor;
            _tabRenderer.TabBorderWidth = _tabBorderWidth;
            // Assigning a custom renderer replaces the System render mode set in
            // InitializeComponent.
            tabToolStrip.Renderer = _tabRenderer;

			// Marks the control as able to receive focus.
			this.SetStyle(ControlStyles.Selectable, true);

            // Make sure the orientation is correct
            UpdateTabOrientation();
        }

        /// <summary>
        /// Runs after ToolStripTabButton.OnMouseDown has already flagged the button as selected, so
        /// SelectView finds Selected true and here only swaps the views and the close button.
        /// Clicks on btnClose or other non-tab items fall through.
        /// </summary>
        private void tabToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem is ToolStripTabButton)
            {
                ToolStripTabButton tab = (ToolStripTabButton)e.ClickedItem;

                // Clicking the tab already shown does nothing and raises no event.
                if (tab != _selectedTab)
                {
                    SelectView(tab.TabView);

                    // Fire the selected tab appropriately
                    OnSelectedTabChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The current tab is captured first because SelectView overwrites _selectedTab while
        /// switching to the first tab in the collection.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (_selectedTab != null && _selectedTab != _tabButtons[0].Button)
            {
                ToolStripTabButton currentTab = _selectedTab;

                // Select the first tab in the strip
                SelectView(_tabButtons[0].TabView);

                // Now deal with the one being closed
                currentTab.TabView.Close();
                // The view's Close() runs before it is hidden, and the TabButton entry stays in
                // the collection.
                currentTab.TabView.Visible = false;
                // This hides the tool button directly, so the matching TabButton.Visible still
                // reads true.
                currentTab.Visible = false;
            }
        }
        /// <summary>
        /// The Alignment setter changes Dock, which lands here to move the divider padding.
        /// </summary>
        private void tabToolStrip_DockChanged(object sender, EventArgs e)
        {
            UpdateTabOrientation();
        }
        #endregion

        #region Public Overrides
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated (e);

            // Incase user has set the selection during their initialization, 
            // we make sure that we only bring to the front once the handle is
            // actually created and our controls have been parented onto us.
            if (_selectedView != null)
                SelectView(_selectedView);
        }
        #endregion

        #region Protected Overrides
        /// <summary>
        /// Always passes this and EventArgs.Empty, ignoring its arguments. Within this class it is
        /// called only from the tab click handler, so SelectedView, CloseView and the close button
        /// change tabs without raising SelectedTabChanged.
        /// </summary>
        protected void OnSelectedTabChanged(object sender, EventArgs e)
        {
            // Any event handlers registered?
            if (SelectedTabChanged != null)
                SelectedTabChanged(this, EventArgs.Empty);
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Linear search for the first TabButton whose TabView is view; entries without a tool
        /// button are skipped. If none match, nothing changes, btnClose included. For example,
        /// selecting view B while A is shown hides A, flags B's button, brings B to the front,
        /// shows it and sets btnClose from B's ShowCloseButton.
        /// </summary>
        internal void SelectView(ViewBase view)
        {
            TabButton tabButton;

            for (int item = 0; item < _tabButtons.Count; item++)
            {
                tabButton = _tabButtons[item];

                // Find matching button
                if (tabButton.TabView == view)
                {
                    if (tabButton.Button != null)
                    {
                        // Is there a currently selected tab button
                        if ((_selectedTab != null) && (_selectedTab.TabView != null))
                            _selectedTab.TabView.Visible = false;

                        // Define new selected tab button
                        _selectedTab = tabButton.Button;

                        // Is this the currently selected tab?
                        if (!tabButton.Button.Selected)
                        {
                            // Mark the tab button as selected
                            tabButton.Button.SelectTab();

                            // Make sure the selected button is visible
                            tabButton.Button.Visible = true;
                        }

                        // A tool button with no view still becomes _selectedTab, but _selectedView
                        // then keeps its previous value.
                        if (_selectedTab.TabView != null)
                        {
                            _selectedTab.TabView.BringToFront();
                            _selectedTab.TabView.Visible = true;
                            _selectedView = _selectedTab.TabView;
                        }

                        // Turn on close if flag set
                        btnClose.Visible = tabButton.ShowCloseButton && tabButton.TabView != null;

                        // Stops at the first match, so a view listed twice is handled once.
                        break;
                    }
                }
            }
        }

        // Hides the specified TabView
        public void CloseView(ViewBase view)
        {
            // Only the first matching entry that has a tool button is hidden, and then the first
            // other tab in the collection is selected. Unlike the close button, this does not call
            // the view's Close().
            TabButton tabButton;

            // Loop through all button pages
            for (int item = 0; item < _tabButtons.Count; item++)
            {
                tabButton = _tabButtons[item];

                if (tabButton.TabView == view)
                {
                    // Need to be a current button associated with tab page
                    if (tabButton.Button != null)
                    {
                        // Hide the called TabView
                        tabButton.TabView.Visible = false;

                        // Goes through the TabButton setter, so the stored flag and the tool
                        // button are both hidden.
                        tabButton.Visible = false;

                        // Cannot select another view if we have not get one
                        for (int other = 0; other < _tabButtons.Count; other++)
                        {
                            if (other != item)
                            {
                                SelectView(_tabButtons[other].TabView);
                                break;
                            }
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Top, Fill and None docking pad the bottom, giving Padding(0,0,0,3), and Bottom docking
        /// pads the top. Left and Right leave the padding as it was. The strip starts with Dock
        /// None, which is handled like Top.
        /// </summary>
        internal void UpdateTabOrientation()
        {
            // Update the strip renderer with the correct orientation
            switch (tabToolStrip.Dock)
            {
                case DockStyle.None:
                case DockStyle.Top:
                case DockStyle.Fill:
                    tabToolStrip.Padding = new Padding(0, 0, 0, TABSTRIP_DIVIDER_HEIGHT);
                    break;

                case DockStyle.Bottom:
                    tabToolStrip.Padding = new Padding(0, TABSTRIP_DIVIDER_HEIGHT, 0, 0);
                    break;
            }
        }

        #endregion

        #region Layout Engine
        /// <summary>
        /// Created once on first request and reused for every layout pass.
        /// </summary>
        public override LayoutEngine LayoutEngine
        {
            get
            {
                // Create our own engine on first use
                if (_layoutEngine == null)
                    _layoutEngine = new TabLayoutEngine();

                return _layoutEngine;
            }
        }

        /// <summary>
        /// Sizes the children of a TabbedView; any other container gets the default behaviour.
        /// </summary>
        internal sealed class TabLayoutEngine : LayoutEngine
        {
            #region Public Overrides

            public override void InitLayout(object child, BoundsSpecified specified) 
            {
                base.InitLayout(child, specified);
            }

            /// <summary>
            /// Every ViewBase child gets the same rectangle, so the views overlap and visibility
            /// decides which one is seen. At the designer size 333x345 with zero padding, each view
            /// becomes (0,31)-(333,345), that is 333x314, and the strip becomes 333x31. Left, right
            /// and bottom padding shrink the view, while the top stays at 31 because Padding.Top is
            /// not applied. The strip is sized and placed at the top or bottom to match Alignment.
            /// </summary>
            public override bool Layout(object container, LayoutEventArgs layoutEventArgs) 
            {
                if (container is TabbedView)
                {
                    TabbedView tabView = (TabbedView)container;

                    // Find the two relevant child controls
                    foreach(Control child in tabView.Controls)
                    {
                        if (child is ViewBase)
                        {
                            // Use entire display area as start point
                            Rectangle displayRect = (tabView.Alignment == TabAlignment.Bottom) ?
                                Rectangle.FromLTRB(0, 0, tabView.Width, tabView.Height - TABSTRIP_HEIGHT - TABSTRIP_DIVIDER_HEIGHT) :
                                Rectangle.FromLTRB(0, TABSTRIP_HEIGHT + TABSTRIP_DIVIDER_HEIGHT, tabView.Width, tabView.Height);

                            // Reduce display area by child padding values
                            child.Bounds = Rectangle.FromLTRB(displayRect.Left + child.Padding.Left, 
                                                              displayRect.Top, 
                                                              displayRect.Right - child.Padding.Right, 
                                                              displayRect.Bottom - child.Padding.Bottom);
                        }
                        else if (child is ToolStrip)
                        {
                            child.Width = tabView.Width;
                            child.Height = TABSTRIP_HEIGHT + TABSTRIP_DIVIDER_HEIGHT;
                            child.Top = (tabView.Alignment == TabAlignment.Bottom) ? tabView.Height - child.Height : 0;
                        }
                    }
                
                    // False tells the caller that the parent does not need to lay out again.
                    return false;
                }
                else
                    return base.Layout(container, layoutEventArgs);
            }
            #endregion
        }

        /// <summary>
        /// Designer-editable description of one tab. Values are held locally, and once the
        /// collection sets Button, every setter except ShowCloseButton and TabView forwards to the
        /// tool button.
        /// </summary>
        public sealed class TabButton
        {
            #region Member variables
            ToolStripTabButton	                _button;
			ViewBase			                _tabView;
            string                              _text;
            Image                               _image;
            System.Drawing.ContentAlignment     _textAlign;
            System.Drawing.ContentAlignment     _imageAlign;
            TextImageRelation                   _textImageAlign;
            bool                                _showClose;
            bool                                _visible;
            #endregion

            #region Constructor
            /// <summary>
            /// Defaults: visible, close button shown, and text and image centred and overlaid.
            /// </summary>
            public TabButton()
            {
                _visible = true;
                _showClose = true;
                _textAlign = System.Drawing.ContentAlignment.MiddleCenter;
                _imageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                _textImageAlign = TextImageRelation.Overlay;
            }
            #endregion

            #region Public Properties
            [DefaultValue(null)]
            public string Text
            {
                get { return _text; }
                set 
                {
                    _text = value;

                    // Keep actual button in sync with page property
                    if (_button != null)
                        _button.Text = value;
                }
            }

            [DefaultValue(true)]
            public bool Visible
            {
                get { return _visible; }
                set 
                {
                    _visible = value;

                    // Keep actual button in sync with page property
                    if (_button != null)
                        _button.Visible = value;
                }
            }

            /// <summary>
            /// Read only by SelectView when this tab is selected, so a change takes effect on the
            /// next selection.
            /// </summary>
            [DefaultValue(true)]
            public bool ShowCloseButton
            {
                get { return _showClose; }
                set { _showClose = value; }
            }

            /// <summary>
            /// Set by the collection when the entry is added and cleared on removal; while it is
            /// null, SelectView and CloseView skip the entry.
            /// </summary>
            [DefaultValue(null)]
            [Browsable(false)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            internal ToolStripTabButton Button
            {
                get { return _button; }
                set { _button = value; }
            }

            [DefaultValue(null)]
            public Image Image
            {
                get { return _image; }
                set 
                { 
                    _image = value; 

                    // Keep actual button in sync with page property
                    if (_button != null)
                        _button.Image = value;
                }
            }

            [DefaultValue(System.Drawing.ContentAlignment.MiddleCenter)]
            public System.Drawing.ContentAlignment ImageAlign
            {
                get { return _imageAlign; }
                set 
                { 
                    _imageAlign = value;

                    // Keep actual button in sync with page property
                    if (_button != null)
                        _button.ImageAlign = value;
                }
            }

            [DefaultValue(System.Drawing.ContentAlignment.MiddleCenter)]
            public System.Drawing.ContentAlignment TextAlign
            {
                get { return _textAlign; }
                set 
                { 
                    _textAlign = value;

                    // Keep actual button in sync with page property
                    if (_button != null)
                        _button.TextAlign = value;
                }
            }

            [DefaultValue(TextImageRelation.Overlay)]
            public TextImageRelation TextImageRelation
            {
                get { return _textImageAlign; }
                set 
                { 
                    _textImageAlign = value;

                    // Keep actual button in sync with page property
                    if (_button != null)
                        _button.TextImageRelation = value;
                }
            }

            [DefaultValue(null)]
			[TypeConverter(typeof(TabViewConverter))]
			public ViewBase TabView
			{ 
				get {return _tabView;}
				set {_tabView = value; if (_button != null) _button.TabView = value;} 
			}
			#endregion
        }

        /// <summary>
        /// Untyped IList over an ArrayList that keeps the strip's items in step: Add creates a tool
        /// button, as Insert does, Remove and RemoveAt delete it, and Clear deletes the entries'
        /// buttons. The indexer setter changes only the list.
        /// </summary>
        public class TabButtonCollection : IList
		{
			#region Member Variables
			ToolStrip				_toolStrip;
			ArrayList				_elements;
			#endregion

			#region Constructor
			internal TabButtonCollection(ToolStrip toolStrip)
			{
				_toolStrip = toolStrip;
				_elements = new ArrayList();
			}
			#endregion

			#region IList Interface

			/// <summary>
			/// The explicit IList members cast to TabButton, so any other type throws
			/// InvalidCastException.
			/// </summary>
			object IList.this[int index]
			{
				get { return this[index]; }
				set { this[index] = (TabButton)value; }
			}

			int IList.Add(object value) 
			{
				return Add((TabButton)value);
			}

			void IList.Clear() 
			{
				Clear();
			}

			bool IList.Contains(object value) 
			{
				return Contains((TabButton)value);
			}

			int IList.IndexOf(object value) 
			{
				return IndexOf((TabButton)value);
			}

			void IList.Insert(int index, object value) 
			{
				Insert(index, (TabButton)value);
			}

			bool IList.IsFixedSize 
			{
				get { return false; } 
			}

			bool IList.IsReadOnly 
			{
				get { return false; } 
			}

			void IList.Remove(object value) 
			{
				Remove((TabButton)value);
			}

			void IList.RemoveAt(int index) 
			{
				RemoveAt(index);
			}

			#endregion

			#region ICollection Interface

			public void CopyTo( Array array, int index )
			{
				_elements.CopyTo(array, index);
			}

			public int Count
			{
				get { return _elements.Count; } 
			}

			public bool IsSynchronized
			{
				get { return false; } 
			}

			public object SyncRoot
			{
				get { return null; } 
			}

			#endregion

			#region IEnumerable Interface

			public IEnumerator GetEnumerator()
			{
				return _elements.GetEnumerator();
			}

			#endregion

			#region Public Methods

			public TabButton this[int index]
			{
				get { return (TabButton)_elements[index]; }
				set { _elements[index] = value; }
			}

			/// <summary>
			/// Returns the ArrayList index; the tool button is appended to the strip, and the
			/// right-aligned btnClose stays at the right end.
			/// </summary>
			public int Add(TabButton value)
			{
                int result = _elements.Add(value);

                // Update toolstrip
                OnAddButton(value);

                return result;
			}

			public void Clear()
			{
                // We are resetting the list so make sure we remove tool buttons as well
				foreach (TabButton tb in _elements)
				{
					if (tb.Button != null)
						OnRemoveButton(tb);
				}
				_elements.Clear();
			}

			public bool Contains(TabButton value)
			{
				return _elements.Contains(value);
			}

			public int IndexOf(TabButton value)
			{
				return _elements.IndexOf(value);
			}

			public void Insert(int index, TabButton value)
			{
				_elements.Insert(index, value);
				OnAddButton(value);
			}

			public bool IsFixedSize
			{
				get { return false; }
			}

			public bool IsReadOnly
			{
				get { return false; }
			}

			/// <summary>
			/// ArrayList.Remove ignores a missing value, but OnRemoveButton still runs, removing
			/// that entry's tool button and clearing Button.
			/// </summary>
			public void Remove(TabButton value)
			{
				_elements.Remove(value);
                OnRemoveButton(value);
			}

			/// <summary>
			/// Reads the entry before removing it so its tool button can still be found; an
			/// out-of-range index throws before anything changes.
			/// </summary>
			public void RemoveAt(int index)
			{
				TabButton value = (TabButton)_elements[index];
				_elements.RemoveAt(index);
                OnRemoveButton(value);
			}
			#endregion

			#region Internal Methods/Helpers

			/// <summary>
			/// Links the entry to its new tool button first, so the TabButton setters forward from
			/// then on, and then copies every display value across. Fuchsia pixels in the image are
			/// drawn transparent, and the image is scaled to fit the button.
			/// </summary>
			internal void OnAddButton(TabButton value)
			{
				if (_toolStrip != null)
				{
					// Create an actual button that represents the new one
					ToolStripTabButton toolButton = new ToolStripTabButton();
                    value.Button = toolButton;

					// Set current properties
					toolButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
					toolButton.ImageTransparentColor = Color.Fuchsia;
					toolButton.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                    toolButton.Text = value.Text;
                    toolButton.Image = value.Image;
                    toolButton.Padding = new Padding(4, 2, 4, 2);
                    toolButton.Margin = new Padding(0,2,0,2);
                    toolButton.TextAlign = value.TextAlign;
                    toolButton.ImageAlign = value.ImageAlign;
                    toolButton.TextImageRelation = value.TextImageRelation;
                    toolButton.TabView = value.TabView;
                    toolButton.Visible = value.Visible;

                    // Add button to the end of the button list
                    _toolStrip.Items.Add(toolButton);
                }
			}

            /// <summary>
            /// Clearing Button makes SelectView and CloseView skip this entry if it is still
            /// referenced.
            /// </summary>
            internal void OnRemoveButton(TabButton value)
            {
				if (_toolStrip != null)
				{
                    // Remove a tool button to match the removed tab page
                    _toolStrip.Items.Remove(value.Button);

                    // Remove defunct reference
                    value.Button = null;
                }
            }
			#endregion
		}
		#endregion

		#region Designer Code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip tabToolStrip;
        private System.Windows.Forms.PictureBox picCloseNormal;
        private System.Windows.Forms.PictureBox picClosePressed;
        private System.Windows.Forms.ToolStripButton btnClose;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabbedView));
            this.tabToolStrip = new System.Windows.Forms.ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.picCloseNormal = new System.Windows.Forms.PictureBox();
            this.picClosePressed = new System.Windows.Forms.PictureBox();
            this.tabToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCloseNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClosePressed)).BeginInit();
            this.SuspendLayout();
            // 
            // tabToolStrip
            // 
            this.tabToolStrip.CanOverflow = false;
            this.tabToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tabToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClose});
            this.tabToolStrip.Location = new System.Drawing.Point(0, 0);
            this.tabToolStrip.Name = "tabToolStrip";
            this.tabToolStrip.Padding = new System.Windows.Forms.Padding(0);
            this.tabToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tabToolStrip.Size = new System.Drawing.Size(333, 25);
            this.tabToolStrip.TabIndex = 1;
            this.tabToolStrip.Tag = "XC";
            this.tabToolStrip.Text = "toolStrip1";
            this.tabToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tabToolStrip_ItemClicked);
            this.tabToolStrip.DockChanged += new System.EventHandler(this.tabToolStrip_DockChanged);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(23, 22);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // picCloseNormal
            // 
            this.picCloseNormal.Image = ((System.Drawing.Image)(resources.GetObject("picCloseNormal.Image")));
            this.picCloseNormal.Location = new System.Drawing.Point(280, 317);
            this.picCloseNormal.Name = "picCloseNormal";
            this.picCloseNormal.Size = new System.Drawing.Size(16, 16);
            this.picCloseNormal.TabIndex = 104;
            this.picCloseNormal.TabStop = false;
            this.picCloseNormal.Visible = false;
            // 
            // picClosePressed
            // 
            this.picClosePressed.Image = ((System.Drawing.Image)(resources.GetObject("picClosePressed.Image")));
            this.picClosePressed.Location = new System.Drawing.Point(302, 317);
            this.picClosePressed.Name = "picClosePressed";
            this.picClosePressed.Size = new System.Drawing.Size(16, 16);
            this.picClosePressed.TabIndex = 103;
            this.picClosePressed.TabStop = false;
            this.picClosePressed.Visible = false;
            // 
            // TabbedView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.picCloseNormal);
            this.Controls.Add(this.picClosePressed);
            this.Controls.Add(this.tabToolStrip);
            this.Name = "TabbedView";
            this.Size = new System.Drawing.Size(333, 345);
            this.tabToolStrip.ResumeLayout(false);
            this.tabToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCloseNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClosePressed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		/// <summary>
		/// Disposes the designer components, then the base control and its children, then the
		/// renderer, and finally empties the tab list, which also clears the strip's items.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);

			if (disposing) 
			{
				if (_tabRenderer != null)
				{
					_tabRenderer.Dispose();
				}

                _tabButtons.Clear();
				_tabRenderer = null;
				_tabButtons = null;
                _selectedTab = null;
                _selectedView = null;
				_layoutEngine = null;
			}
		}
		#endregion

		#region Public Events

		/// <summary>
		/// Raised only through OnSelectedTabChanged.
		/// </summary>
		public event EventHandler SelectedTabChanged;
		#endregion

		#region Enumerations

        public enum TabAlignment
        {
            Top,
            Bottom
        }

        public enum PaletteMode
        {
            Local,
            Global
        };
        #endregion

		#region Public Properties

		/// <summary>
		/// Content serialization makes generated code add entries to the existing collection, so
		/// each one goes through Add and gets its tool button.
		/// </summary>
		[Category("Data")]
		[Editor(typeof(System.ComponentModel.Design.CollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TabButtonCollection TabButtons 
		{
			get { return _tabButtons; } 
			set { _tabButtons = value; }
		}

		/// <summary>
		/// The value is stored before SelectView runs, so it is kept even when the handle does not
		/// exist yet or no tab maps to it; null clears the field without hiding anything.
		/// </summary>
		[Category("Behavior")]
		[DefaultValue(null)]
		[TypeConverter(typeof(TabViewConverter))]
		public ViewBase SelectedView
		{
			get { return _selectedView; }
			set 
			{
				if (value != _selectedView)
				{
					_selectedView = value;

					// Make sure the correct tab is selected, will also update 
					// our _selectedView field to be the same as the one we are 
					// being asked to set as the current selection.
					if (_selectedView != null)
						SelectView(_selectedView);
				}
			}
		}

		[Category("Behavior")]
		[DefaultValue(PaletteMode.Global)]
		public PaletteMode Palette
		{ 
			get { return _paletteMode; }
			set
			{
				if (value != _paletteMode)
				{
					_paletteMode = value;

					// Update appearance
					tabToolStrip.Refresh();
				}
			}
		}

		[Category("Appearance")]
		[DefaultValue(TabCornerSize.Medium)]
		public TabCornerSize CornerSize
		{ 
			get { return _cornerSize; }
			set
			{
				// Equal values are ignored; otherwise the renderer takes the new size and the
				// strip repaints.
				if (value != _cornerSize)
				{
					// Store for setting again later when rebuilding tab buttons
					_cornerSize = value;

					// Set appropriately
					_tabRenderer.CornerSize = value;

					// Update appearance
					tabToolStrip.Refresh();
				}
			}
		}

        /// <summary>
        /// Toggles btnClose directly; the next SelectView overrides it with the selected
        /// TabButton's ShowCloseButton.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(true)]
        public bool ShowCloseButton
        {
            get { return _showClose; }
            set
            {
                if (value != _showClose)
                {
                    _showClose = value;

                    btnClose.Visible = _showClose;
                }
            }
        }

        /// <summary>
        /// Only Dock is set here; the DockChanged handler then moves the divider padding. Setting
        /// Top while the value is already Top leaves the strip's initial Dock unchanged.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(TabAlignment.Top)]
        public TabAlignment Alignment
        {
            get { return _tabAlignment; }
            set
            {
                if (value != _tabAlignment)
                {
                    _tabAlignment = value;

                    // Use the correct docking style
                    if (_tabAlignment == TabAlignment.Top)
                    {
                        tabToolStrip.Dock = DockStyle.Top;
                    }
                    else
                    {
                        tabToolStrip.Dock = DockStyle.Bottom;
                    }
                }
            }
        }

        /// <summary>
        /// Each appearance setter skips equal values, hands the new one to the renderer and
        /// refreshes the strip so that it repaints.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(1)]
        public int TabBorderWidth
        {
            get { return _tabBorderWidth; }
            set
            {
                if (value != _tabBorderWidth)
                {
                    _tabBorderWidth = value;

                    // Change appearance
                    _tabRenderer.TabBorderWidth = value;
                    tabToolStrip.Refresh();
                }
            }
        }

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "ControlDark")]
        public Color TabBorderColor
        {
            get { return _tabBorderColor; }
            set
            {
                if (value != _tabBorderColor)
                {
                    _tabBorderColor = value;

                    // Change appearance
                    _tabRenderer.TabBorderColor = value;
                    tabToolStrip.Refresh();
                }
            }
        }

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Highlight")]
        public Color TabBackColor
        {
            get { return _tabBackColor; }
            set
            {
                if (value != _tabBackColor)
                {
                    _tabBackColor = value;

                    // Change appearance
                    _tabRenderer.TabBackColor = value;
                    tabToolStrip.Refresh();
                }
            }
        }

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Control")]
        public Color TabStripBackColor
        {
            get { return _tabStripBackColor; }
            set
            {
                if (value != _tabStripBackColor)
                {
                    _tabStripBackColor = value;

                    // Change appearance
                    _tabRenderer.TabStripBackColor = value;
                    tabToolStrip.Refresh();
                }
            }
        }

        /// <summary>
        /// Exposes the strip to other classes in the assembly.
        /// </summary>
        internal ToolStrip TabStripControl
        {
            get { return tabToolStrip; }
        }
        #endregion
    }

	#region Custom Designers for Collection Editors
	/// <summary>
	/// Lets the designer list ViewBase components for the TabView and SelectedView properties and
	/// expand their properties.
	/// </summary>
	internal class TabViewConverter : ComponentConverter
	{
		public TabViewConverter() : base(typeof(ViewBase)) 
		{
		}

		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
	}
	#endregion
}
