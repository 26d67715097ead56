/*
 * A user control that shows a ToolStrip of tab buttons along its top or bottom edge and stacks
 * ViewBase child controls in the remaining area, showing one view at a time. TabButtonCollection
 * holds TabButton entries and puts a ToolStripTabButton on the strip for each entry added or
 * inserted; later TabButton property changes are forwarded to that button. Tab clicks, the
 * SelectedView setter, btnClose_Click and CloseView all route through SelectView, which hides the
 * previous view, raises the new one and records it in _selectedView. TabLayoutEngine sizes the
 * strip and views from Alignment, and the appearance properties push their values into the shared
 * renderer before refreshing the strip.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Windows.Forms.Design;

using DRATEREX.Tools;

namespace DRATEREX.Controls
{
#region TabbedView Class
	/// <summary>
	/// Provides a control that simulates tabs which are attached to the bottom
	/// or top of the control.
	/// </summary>
	[Designer( typeof( System.Windows.Forms.Design.ParentControlDesigner ) )]
	public class TabbedView : System.Windows.Forms.UserControl
	{
		public enum PaletteMode
		{
			Local = 0,
			Global = 1
		}

		/// <summary>
		/// Alignment maps Top to DockStyle.Top and Bottom to DockStyle.Bottom for the strip, and
		/// TabLayoutEngine reads it to place the strip and views.
		/// </summary>
		public enum TabAlignment
		{
			Top = 0,
			Bottom = 1
		}

		#region Private Variables
		/// <summary>
		/// Shared renderer of the strip; the appearance properties copy their values into it and
		/// then call Refresh so the strip repaints.
		/// </summary>
		private ToolStripTabRenderer _tabRenderer;
		private System.Windows.Forms.ToolStrip tabToolStrip;

		/// <summary>
		/// Entry 0 is treated as the main tab: btnClose_Click never closes it and selects it after
		/// closing another.
		/// </summary>
		private TabButtonCollection _tabButtons;
		/// <summary>
		/// The strip button last chosen by SelectView; its view is hidden when another tab is
		/// selected, and clicks on it are ignored.
		/// </summary>
		private ToolStripTabButton _selectedTab;
		private LayoutEngine _layoutEngine;
		/// <summary>
		/// Kept even before the handle exists so OnHandleCreated can apply the selection again.
		/// </summary>
		private ViewBase _selectedView;

		private Color _tabBorderColor;
		private Color _tabBackColor;
		private Color _tabStripBackColor;
		private TabCornerSize _cornerSize;
		private TabAlignment _tabAlignment;
		private PaletteMode _paletteMode;
		private bool _showClose;
		private int _tabBorderWidth;

		/// <summary>
		/// Added as padding on the side of the strip facing the views; with TABSTRIP_HEIGHT the
		/// strip takes 28 + 3 = 31 pixels.
		/// </summary>
		private const int TABSTRIP_DIVIDER_HEIGHT = 3;
		private const int TABSTRIP_HEIGHT = 28;
		#endregion

		#region Events
		/// <summary>
		/// Raised only by a click on a different tab, not by the SelectedView setter, SelectView or
		/// CloseView.
		/// </summary>
		public event EventHandler SelectedTabChanged;
		#endregion

		#region Constructor
		public TabbedView()
		{
			InitializeComponent();

			// Must follow InitializeComponent, which creates tabToolStrip; with a null strip
			// OnAddButton would add no buttons.
			_tabButtons = new TabButtonCollection( tabToolStrip );

			_tabBorderColor = System.Drawing.SystemColors.ControlDark;
			_tabStripBackColor = System.Drawing.SystemColors.Control;
			_tabBackColor = System.Drawing.SystemColors.Highlight;
			_tabBorderWidth = 1;
			_cornerSize = TabCornerSize.Medium;
			_paletteMode = PaletteMode.Global;
			_showClose = true;

			// The renderer is seeded with the same defaults as the fields; TabStripBackColor and
			// CornerSize are not pushed here, so it starts with its own values for those.
			_tabRenderer = new ToolStripTabRenderer();
			_tabRenderer.TabBorderColor = _tabBorderColor;
			_tabRenderer.TabBackColor = _tabBackColor;
			_tabRenderer.TabBorderWidth = _tabBorderWidth;
			tabToolStrip.Renderer = _tabRenderer;
			
			SetStyle( ControlStyles.Selectable, true );

			// InitializeComponent does not set the strip's Dock, so it is the ToolStrip default of
			// Top and the divider padding goes below the strip.
			UpdateTabOrientation();
		}
		#endregion

		#region Events

		private void tabToolStrip_ItemClicked( object sender, ToolStripItemClickedEventArgs e )
		{
			// Clicks on btnClose land here too but are not ToolStripTabButtons; btnClose_Click
			// handles them.
			if( e.ClickedItem is ToolStripTabButton )
			{
				ToolStripTabButton tb = (ToolStripTabButton)(e.ClickedItem);

				// Clicking the tab that is already selected neither reselects it nor raises
				// SelectedTabChanged.
				if( tb != _selectedTab )
				{
					SelectView( tb.TabView );
					OnSelectedTabChanged( this, EventArgs.Empty );
				}
			}
		}

		private void btnClose_Click( object sender, EventArgs e )
		{
			// Reading entry 0 needs at least one entry in the collection, or the indexer throws.
			if( _selectedTab != null && _selectedTab != _tabButtons[0].Button )
			{
				// We cannot delete the Main tab. Delete the selected tab, and
				// select the main tab.
				ToolStripTabButton closing = _selectedTab;
				// Selecting the main tab first hides the closing view through SelectView, then the
				// view is closed and it and its button are hidden.
				SelectView( _tabButtons[0].TabView );
				closing.TabView.Close();
				closing.TabView.Visible = false;
				// The entry stays in the collection, so a later SelectView of its view makes the
				// button visible again.
				closing.Visible = false;
			}
		}

		/// <summary>
		/// Fires when Alignment changes the strip's Dock, so the divider padding follows the new
		/// side.
		/// </summary>
		private void tabToolStrip_DockChanged( object sender, EventArgs e )
		{
			UpdateTabOrientation();
		}

		#endregion

		#region Events

		/// <summary>
		/// SelectedView may be set during initialisation before the handle exists; applying it
		/// again here makes the view shown once the control is live.
		/// </summary>
		protected override void OnHandleCreated( EventArgs e )
		{
			base.OnHandleCreated( e );
			if( _selectedView != null )
				SelectView( _selectedView );
		}

		/// <summary>
		/// Always raises with this control as sender, whatever sender is passed in.
		/// </summary>
		protected void OnSelectedTabChanged( object sender, EventArgs e )
		{
			if( SelectedTabChanged != null )
				SelectedTabChanged( this, EventArgs.Empty );
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Finds the first entry whose TabView is the same reference as view and that still has a
		/// Button; entries removed from the strip are skipped. With no match nothing changes, and a
		/// null view matches the first entry with no TabView.
		/// </summary>
		internal void SelectView( ViewBase view )
		{
			// Selects the tab that guides the specified view
			for( int i = 0; i < _tabButtons.Count; i++ )
			{
				TabButton tb = _tabButtons[i];
				if( tb.TabView == view && tb.Button != null )
				{
					if( _selectedTab != null )
					{
						if( _selectedTab.TabView != null )
							_selectedTab.TabView.Visible = false;
					}

					_selectedTab = tb.Button;

					// SelectTab and the Visible reset run only for a button not already selected.
					if( !tb.Button.Selected )
					{
						tb.Button.SelectTab();
						tb.Button.Visible = true; // In case it was removed (i.e. closed)
					}
					// When the entry has no view, _selectedView keeps its previous value.
					if( _selectedTab.TabView != null )
					{
						_selectedTab.TabView.BringToFront();
						_selectedTab.TabView.Visible = true;
						_selectedView = _selectedTab.TabView;
					}

					// Only show close button if a valid view
					btnClose.Visible = tb.ShowCloseButton && tb.TabView != null;
					break;
				}
			}
		}

		/// <summary>
		/// Hides the view and the entry, whose Visible setter hides its strip button, then selects
		/// the lowest-index other entry: index 0, or index 1 when entry 0 is closed. That entry is
		/// selected whether or not it is hidden, and SelectView shows its button again. With one
		/// entry nothing is selected. Unlike btnClose_Click, the view's Close is not called.
		/// </summary>
		public void CloseView( ViewBase view )
		{
			// Hides the tab that guides the specified view
			for( int i = 0; i < _tabButtons.Count; i++ )
			{
				TabButton tb = _tabButtons[i];
				if( tb.TabView == view && tb.Button != null )
				{
					tb.TabView.Visible = false;
					tb.Visible = false;
					// Select the first other tab
					for( int other = 0; other < _tabButtons.Count; other++ )
					{
						if( other != i )
						{
							SelectView( _tabButtons[other].TabView );
							break;
						}
					}
					break;
				}
			}
		}
		#endregion

		#region Helpers
		internal void UpdateTabOrientation()
		{
			// None and Fill are padded like Top; Left and Right leave the padding unchanged.
			switch( tabToolStrip.Dock )
			{
				case DockStyle.None:
				case DockStyle.Top:
				case DockStyle.Fill:
					tabToolStrip.Padding = new Padding( 0, 0, 0, TABSTRIP_DIVIDER_HEIGHT );
					break;
				case DockStyle.Bottom:
					tabToolStrip.Padding = new Padding( 0, TABSTRIP_DIVIDER_HEIGHT, 0, 0 );
					break;
			}
		}
		#endregion

		#region Overrides

		/// <summary>
		/// The layout engine places the tabstrip and views within the client area,
		/// and performs layout when requested via PerformLayout calls.
		/// </summary>
		public override LayoutEngine LayoutEngine
		{
			// Created on first request and reused; WinForms asks this property for the engine when
			// laying out children.
			get
			{
				if( _layoutEngine == null )
				{
					_layoutEngine = new TabLayoutEngine();
				}
				return _layoutEngine;
			}
		}
		#endregion

		#region Property - TabStripControl
		internal System.Windows.Forms.ToolStrip TabStripControl
		{
			get { return tabToolStrip; }
		}
		#endregion

		#region Private Class - Tab Layout Engine

		internal sealed class TabLayoutEngine : LayoutEngine
		{
			public override void InitLayout( object child, BoundsSpecified specified )
			{
				base.InitLayout( child, specified );
			}

			/// <summary>
			/// Every view gets the same area beside the strip, which takes TABSTRIP_HEIGHT +
			/// TABSTRIP_DIVIDER_HEIGHT = 31 pixels at the top, or at the bottom when Alignment is
			/// Bottom, so stacked views are told apart only by visibility and z-order. View padding
			/// trims the left, right and bottom edges but not the top.
			/// </summary>
			public override bool Layout( object container, LayoutEventArgs layoutEventArgs )
			{
				// Containers other than a TabbedView get the default layout.
				if( container is DRATEREX.Controls.TabbedView )
				{
					TabbedView parent = container as TabbedView;
					
					// Children that are neither ViewBase nor ToolStrip, such as the two hidden
					// PictureBoxes, are left where they are.
					foreach( System.Windows.Forms.Control view in parent.Controls )
					{
						if( view is ViewBase )
						{
							// For a 333 x 345 control with Top alignment the area is (0, 31) to
							// (333, 345); with Bottom it is (0, 0) to (333, 314).
							Rectangle layout = ( parent.Alignment == TabAlignment.Bottom ) ?
								System.Drawing.Rectangle.FromLTRB(
								0, 0,
								parent.Width, parent.Height - TABSTRIP_HEIGHT - TABSTRIP_DIVIDER_HEIGHT ) :
								System.Drawing.Rectangle.FromLTRB(
								0, TABSTRIP_HEIGHT + TABSTRIP_DIVIDER_HEIGHT,
								parent.Width, parent.Height );

							// With Top alignment and view padding of 5 on each side, a 333 x 345
							// control gives bounds from (5, 31) to (328, 340).
							view.Bounds = Rectangle.FromLTRB(
								layout.Left + view.Padding.Left,
								layout.Top,
								layout.Right - view.Padding.Right,
								layout.Bottom - view.Padding.Bottom );
						}
						else if( view is ToolStrip )
						{
							// The strip gets the full width and a height of 28 + 3 = 31 pixels,
							// at the top or bottom to match Alignment.
							view.Width = parent.Width;
							view.Height = TABSTRIP_HEIGHT + TABSTRIP_DIVIDER_HEIGHT;
							// With Bottom alignment on a 345-pixel-high control the strip's top is
							// 345 - 31 = 314.
							view.Top = ( parent.Alignment == TabAlignment.Bottom ) ? parent.Height - view.Height : 0;
						}
					}
					// Done
					return false;
				}
				return base.Layout( container, layoutEventArgs );
			}
		}
		#endregion

		#region Private Class - TabButton

		/// <summary>
		/// Holds one tab's settings, editable in the designer, until the collection gives it a
		/// Button; each forwarding setter stores the value and also copies it to the Button when
		/// there is one. ShowCloseButton is only stored and is read by SelectView.
		/// </summary>
		public sealed class TabButton
		{
			#region Private Variables
			private ToolStripTabButton _button;
			private ViewBase _tabView;
			private string _text;
			private System.Drawing.Image _image;
			private System.Drawing.ContentAlignment _textAlign;
			private System.Drawing.ContentAlignment _imageAlign;
			private TextImageRelation _textImageAlign;
			private bool _showClose;
			private bool _visible;
			#endregion

			#region Constructor
			/// <summary>
			/// These starting values match the DefaultValue attributes on the properties.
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

			[DefaultValue( null )]
			public string Text
			{
				get { return _text; }
				set { _text = value; if( _button != null ) _button.Text = value; }
			}

			[DefaultValue( true )]
			public bool Visible
			{
				get { return _visible; }
				// CloseView uses this setter to hide the entry's strip button along with the
				// entry.
				set { _visible = value; if( _button != null ) _button.Visible = value; }
			}

			[DefaultValue( true )]
			public bool ShowCloseButton
			{
				get { return _showClose; }
				set { _showClose = value; }
			}

			/// <summary>
			/// Set by OnAddButton and cleared to null by OnRemoveButton; a null Button makes
			/// SelectView and CloseView skip the entry.
			/// </summary>
			[DefaultValue( null )]
			[Browsable( false )]
			[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
			internal ToolStripTabButton Button
			{
				get { return _button; }
				set { _button = value; }
			}

			[DefaultValue( null )]
			public System.Drawing.Image Image
			{
				get { return _image; }
				set { _image = value; if( _button != null ) _button.Image = value; }
			}

			[DefaultValue( System.Drawing.ContentAlignment.MiddleCenter )]
			public System.Drawing.ContentAlignment ImageAlign
			{
				get { return _imageAlign; }
				set { _imageAlign = value; if( _button != null ) _button.ImageAlign = value; }
			}

			[DefaultValue( System.Drawing.ContentAlignment.MiddleCenter )]
			public System.Drawing.ContentAlignment TextAlign
			{
				get { return _textAlign; }
				set { _textAlign = value; if( _button != null ) _button.TextAlign = value; }
			}

			[DefaultValue( TextImageRelation.Overlay )]
			public TextImageRelation TextImageRelation
			{
				get { return _textImageAlign; }
				set { _textImageAlign = value; if( _button != null ) _button.TextImageRelation = value; }
			}

			[DefaultValue( null )]
			[TypeConverter( typeof( DRATEREX.Controls.TabViewConverter ) )]
			public ViewBase TabView
			{
				get { return _tabView; }
				// Copied to the button so a click on it can find the view to select.
				set { _tabView = value; if( _button != null ) _button.TabView = value; }
			}
			#endregion
		}

		#endregion

		#region Private Class - TabButtonCollection

		/// <summary>
		/// Mirrors an ArrayList of TabButton entries onto the strip: Add and Insert create buttons,
		/// Remove, RemoveAt and Clear take them off. The indexer setter only replaces the list
		/// entry and touches no button.
		/// </summary>
		public class TabButtonCollection : IList
		{
			#region Private Variables
			ToolStrip _toolStrip;
			ArrayList _elements;
			#endregion

			#region Constructor
			internal TabButtonCollection( ToolStrip toolStrip )
			{
				_toolStrip = toolStrip;
				_elements = new ArrayList();
			}
			#endregion

			#region IList Members

			/// <summary>
			/// The explicit IList members cast to TabButton, so any other object type throws
			/// InvalidCastException, while null passes the cast.
			/// </summary>
			object IList.this[int index]
			{
				get { return this[index]; }
				set { this[index] = ( TabButton )value; }
			}

			int IList.Add( object value )
			{
				return Add( ( TabButton )value );
			}

			void IList.Clear()
			{
				Clear();
			}

			bool IList.Contains( object value )
			{
				return Contains( ( TabButton )value );
			}

			int IList.IndexOf( object value )
			{
				return IndexOf( ( TabButton )value );
			}

			void IList.Insert( int index, object value )
			{
				Insert( index, ( TabButton )value );
			}

			bool IList.IsFixedSize
			{
				get { return false; }
			}

			bool IList.IsReadOnly
			{
				get { return false; }
			}

			void IList.Remove( object value )
			{
				Remove( ( TabButton )value );
			}

			void IList.RemoveAt( int index )
			{
				RemoveAt( index );
			}

			#endregion

			#region ICollection Members

			public void CopyTo( Array array, int index )
			{
				_elements.CopyTo( array, index );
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

			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return _elements.GetEnumerator();
			}

			#endregion

			#region Public Methods
			public TabButton this[int index]
			{
				get
				{
					return ( (TabButton)_elements[index] );
				}

				set
				{
					_elements[index] = value;
				}
			}

			public int Add( TabButton value )
			{
				// The index returned is the list's Count before the add, e.g. 2 when two entries
				// exist.
				int index = _elements.Add( value );
				OnAddButton( value );
				return index;
			}
			public void Clear()
			{
				// Only the entries' own buttons are removed, so the designer-created close button
				// stays, and the cleared TabButtons drop their Button references.
				foreach( TabButton tb in _elements )
				{
					if( tb.Button != null )
						OnRemoveButton( tb );
				}
				_elements.Clear();
			}

			public bool Contains( TabButton value )
			{
				return _elements.Contains( value );
			}

			public int IndexOf( TabButton value )
			{
				return _elements.IndexOf( value );
			}

			/// <summary>
			/// The strip button is appended after the existing strip items rather than placed at
			/// index, so strip order can differ from list order.
			/// </summary>
			public void Insert( int index, TabButton value )
			{
				// Insert creates the entry's ToolStrip button just as Add does.
				_elements.Insert( index, value );
				OnAddButton( value );
			}

			public bool IsFixedSize
			{
				get { return false; }
			}

			public bool IsReadOnly
			{
				get { return false; }
			}

			public void Remove( TabButton value )
			{
				// If value is not in the list ArrayList.Remove does nothing, but OnRemoveButton
				// still runs on value.
				_elements.Remove( value );
				OnRemoveButton( value );
			}

			public void RemoveAt( int index )
			{
				// The entry is read before removal so its button can still be taken off the strip.
				TabButton tb = ( TabButton )_elements[index];
				_elements.RemoveAt( index );
				OnRemoveButton( tb );
			}

			#endregion

			#region Methods
			internal void OnAddButton( TabButton value )
			{
				// Without a strip, entries are stored but get no button and stay Button-less.
				if( _toolStrip != null )
				{
					// Each entry gets its own ToolStrip button, copied from the entry's current
					// settings; later changes reach it through the TabButton property setters.
					ToolStripTabButton tb = new ToolStripTabButton();
					value.Button = tb;
					tb.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
					// Pixels of this colour in tab images are drawn transparent.
					tb.ImageTransparentColor = Color.Fuchsia;
					tb.ImageScaling = ToolStripItemImageScaling.SizeToFit;
						
					tb.Text = value.Text;
					tb.Image = value.Image;

					tb.Padding = new Padding( 4, 2, 4, 2 );
					tb.Margin = new Padding( 0, 2, 0, 2 );
					tb.TextAlign = value.TextAlign;
					tb.ImageAlign = value.ImageAlign;
					tb.TextImageRelation = value.TextImageRelation;
						
					tb.TabView = value.TabView;
					tb.Visible = value.Visible;

					// btnClose is right-aligned in the strip, so it stays at the right end as tabs
					// are appended.
					_toolStrip.Items.Add( tb );
				}
			}

			internal void OnRemoveButton( TabButton value )
			{
				if( _toolStrip != null )
				{
					// Clearing Button makes SelectView and CloseView skip this entry from now on.
					_toolStrip.Items.Remove( value.Button );
					value.Button = null;
				}
			}
			#endregion
		}

		#endregion

		#region Property - TabButtons
		/// <summary>
		/// Gets/Sets the tab buttons
		/// </summary>
		[Category( "Data" ),
			Editor( typeof( System.ComponentModel.Design.CollectionEditor ), typeof( System.Drawing.Design.UITypeEditor ) ),
			DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		public TabButtonCollection TabButtons
		{
			get { return _tabButtons; }
			// Only swaps the reference; buttons added by the previous collection stay on the
			// strip.
			set { _tabButtons = value; }
		}
		#endregion

		#region Property - SelectedView

		[Category( "Behavior" ),
		DefaultValue( null ),
		TypeConverter( typeof( DRATEREX.Controls.TabViewConverter ) )]
		public ViewBase SelectedView
		{
			get
			{
				return _selectedView;
			}
			set
			{
				// Assigning the current value does nothing; null is stored without hiding the
				// shown view, and SelectedTabChanged is not raised.
				if( value != _selectedView )
				{
					_selectedView = value;
					if( _selectedView != null )
						SelectView( _selectedView );
				}
			}
		}
		#endregion

		#region Property - PaletteMode
		/// <summary>
		/// Gets/Sets how the tabbed view is to behave concerning the settings of child views.
		/// </summary>
		[Category( "Behavior" ),
		DefaultValue( PaletteMode.Global )]
		public PaletteMode Palette
		{
			get
			{
				return _paletteMode;
			}
			set
			{
				if( value != _paletteMode )
				{
					// Only the stored mode changes and the strip repaints; the renderer is not
					// told of the new value.
					_paletteMode = value;
					tabToolStrip.Refresh();
				}
			}
		}
		#endregion

		#region Property - CornerSize
		/// <summary>
		/// Gets/Sets the radius of rounded corners of tabs
		/// </summary>
		[Category( "Appearance" ),
		DefaultValue( TabCornerSize.Medium )]
		public TabCornerSize CornerSize
		{
			get
			{
				return _cornerSize;
			}
			set
			{
				if( value != _cornerSize )
				{
					_cornerSize = value;
					_tabRenderer.CornerSize = value;
					tabToolStrip.Refresh();
				}
			}
		}
		#endregion

		#region Property - ShowCloseButton
		/// <summary>
		/// Gets/Sets whether the close button is shown
		/// </summary>
		[Category( "Appearance" ),
		DefaultValue( true )]
		public bool ShowCloseButton
		{
			get
			{
				return _showClose;
			}
			set
			{
				if( value != _showClose )
				{
					_showClose = value;
					// This visibility lasts until the next SelectView, which sets btnClose from
					// the selected entry's ShowCloseButton.
					btnClose.Visible = _showClose;
				}
			}
		}
		#endregion

		#region Property - Alignment
		/// <summary>
		/// Gets/Sets the tab alignment
		/// </summary>
		[Category( "Behavior" ),
		DefaultValue( TabAlignment.Top )]
		public TabAlignment Alignment
		{
			get
			{
				return _tabAlignment;
			}
			set
			{
				if( value != _tabAlignment )
				{
					// Changing Dock raises DockChanged, which moves the divider padding;
					// TabLayoutEngine reads Alignment to place strip and views.
					_tabAlignment = value;
					if( _tabAlignment == TabAlignment.Top )
						tabToolStrip.Dock = DockStyle.Top;
					else
						tabToolStrip.Dock = DockStyle.Bottom;
				}
			}
		}
		#endregion

		#region Property - TabBorderWidth
		/// <summary>
		/// Gets/Sets the thickness of tab borders
		/// </summary>
		[Category( "Appearance" ),
		DefaultValue( 1 )]
		public int TabBorderWidth
		{
			get
			{
				return _tabBorderWidth;
			}
			set
			{
				if( value != _tabBorderWidth )
				{
					_tabBorderWidth = value;
					_tabRenderer.TabBorderWidth = value;
					tabToolStrip.Refresh();
				}
			}
		}
		#endregion

		#region Property - TabBorderColor
		/// <summary>
		/// Gets/Sets the color of the tab borders
		/// </summary>
		[Category( "Appearance" ),
		DefaultValue( typeof( Color ), "ControlDark" )]
		public Color TabBorderColor
		{
			get
			{
				return _tabBorderColor;
			}
			set
			{
				if( value != _tabBorderColor )
				{
					_tabBorderColor = value;
					_tabRenderer.TabBorderColor = value;
					tabToolStrip.Refresh();
				}
			}
		}
		#endregion

		#region Property - TabBackColor

		/// <summary>
		/// Gets/Sets the background colour of tab buttons
		/// </summary>
		[Category( "Appearance" ),
		DefaultValue( typeof( Color ), "Highlight" )]
		public Color TabBackColor
		{
			get
			{
				return _tabBackColor;
			}
			set
			{
				if( value != _tabBackColor )
				{
					_tabBackColor = value;
					_tabRenderer.TabBackColor = value;
					tabToolStrip.Refresh();
				}
			}
		}
		#endregion

		#region Property - TabStripBackColor

		/// <summary>
		/// Gets/Sets the background colour of the tab strip
		/// </summary>
		[Category( "Appearance" ),
		DefaultValue( typeof( Color ), "Control" )]
		public Color TabStripBackColor
		{
			get
			{
				return _tabStripBackColor;
			}
			set
			{
				if( value != _tabStripBackColor )
				{
					_tabStripBackColor = value;
					_tabRenderer.TabStripBackColor = value;
					tabToolStrip.Refresh();
				}
			}
		}
		#endregion		

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// After the base disposal the renderer is disposed, the entries are cleared so their
			// buttons leave the strip, and the fields are nulled.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );

			if( disposing )
			{
				if( _tabRenderer != null )
					_tabRenderer.Dispose();

				_tabButtons.Clear();

				_tabRenderer = null;
				_tabButtons = null;
				_selectedTab = null;
				_selectedView = null;
				_layoutEngine = null;
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Right-aligned on the strip by InitializeComponent; its visibility is set by SelectView
		/// and by the ShowCloseButton property.
		/// </summary>
		private System.Windows.Forms.ToolStripButton btnClose;
		private System.Windows.Forms.PictureBox picCloseNormal;
		private System.Windows.Forms.PictureBox picClosePressed;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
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
		#endregion
	}
#endregion
}

#region TabViewConverter

namespace DRATEREX.Controls
{
	/// <summary>
	/// Lets the property grid treat TabView and SelectedView as references to ViewBase components.
	/// </summary>
	internal class TabViewConverter : ComponentConverter
	{
		public TabViewConverter()
			: base( typeof( ViewBase ) )
		{
		}
		/// <summary>
		/// Returning true lets the property grid expand the referenced view to show its properties.
		/// </summary>
		public override bool GetPropertiesSupported( ITypeDescriptorContext context )
		{
			return true;
		}
	}
}
#endregion
