/*
 * Places child controls into a fixed grid of equal cells and paints the grid lines and
 * intersection points behind them. Each added control is stored in the first free cell of a
 * row-major cell table, and a new row is added when every cell is taken. Painting, layout and the
 * position methods all read this table. Moving a control swaps table entries and then calls
 * PerformLayout with the "Grid" property name, which is the only layout request OnLayout acts on.
 * Size, offset and margin properties trigger the same relayout, while row and column counts, line
 * colour and widths only repaint.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DRATEREX.Controls
{
	/// <summary>
	/// Summary description for GridLayoutPanel.
	/// </summary>
	public class GridLayoutPanel : Panel
	{
		/// <summary>
		/// Replaces the panel's default layout engine. Both members only call the LayoutEngine base
		/// implementations, and cell positions are applied in OnLayout from the cell table.
		/// </summary>
		internal class EmptyLayout : LayoutEngine
		{
			public override void InitLayout(object child, BoundsSpecified specified)
			{
				base.InitLayout (child, specified);
			}

			public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
			{
				return base.Layout(container, layoutEventArgs);
			}
		}

		/// <summary>
		/// Row and column of a cell, plus a Bounds rectangle that GetGridPosition fills in; a value
		/// built with the constructor has empty Bounds.
		/// </summary>
		public struct GridPosition
		{
			private int			_row;
			private int			_column;
			private Rectangle	_bounds;

			/// <summary>
			/// Shared marker (-1, -1) returned by the lookup methods when no cell matches.
			/// </summary>
			private static GridPosition _empty = new GridPosition(-1, -1);

			public GridPosition(int row, int column)
			{
				_row		= row;
				_column		= column;
				_bounds		= Rectangle.Empty;
			}

			public int Row
			{
				get { return _row; }
			}

			public int Column
			{
				get { return _column; }
			}

			public Rectangle Bounds
			{
				get { return _bounds; }
				set { _bounds = value; }
			}

			/// <summary>
			/// True only when both row and column are negative, as in Empty; a position with just
			/// one negative index is not treated as empty.
			/// </summary>
			public bool IsEmpty
			{
				get { return _row < 0 && _column < 0; }
			}

			public static GridPosition Empty
			{
				get { return _empty; }
			}
		}

		/// <summary>
		/// Cell table indexed [row, column]. It is always MAX_ROWS by MAX_COLS, but only the first
		/// _maxRows by _maxColumns cells are scanned, painted and laid out. Null marks a free cell.
		/// </summary>
		private Control[,]		_gridControls;
		private EmptyLayout		_layout;
		private int				_maxRows;
		private int				_maxColumns;
		private int				_cellWidth;
		private int				_cellHeight;
		private int				_lineWidth;
		private bool			_showGridLines;			// determines whether grid lines are shown
		private bool			_showGridPoints;		// determines whether grid points are shown
		private Padding			_cellMargins;			// the margins of an individual cell
		private Point			_gridOffset;			// offset of the grid 
		private Color			_lineColor;				// color of drawing grid lines
		private System.ComponentModel.IContainer components;

		private const int MAX_ROWS			= 16;
		private const int MAX_COLS			= 16;
		private const int DEFAULT_ROWS		= 1;
		private const int DEFAULT_COLS		= 3;
		private const int DEFAULT_GRID_OFFSETX		= 8;
		private const int DEFAULT_GRID_OFFSETY		= 8;
		private const int DEFAULT_CELL_WIDTH	= 140;
		private const int DEFAULT_CELL_HEIGHT	= 160;
		private const int DEFAULT_LINE_WIDTH	= 2;

		#region Public Methods

		/// <summary>
		/// With the defaults the grid is 1 row by 3 columns of 140 by 160 pixel cells, drawn from
		/// (8, 8) with 2 pixel LimeGreen lines and with points shown.
		/// </summary>
		public GridLayoutPanel()
		{ 
			_maxRows			= DEFAULT_ROWS;
			_maxColumns			= DEFAULT_COLS;
			_lineWidth			= DEFAULT_LINE_WIDTH;
			_cellWidth			= DEFAULT_CELL_WIDTH;
			_cellHeight			= DEFAULT_CELL_HEIGHT;
			_gridOffset			= new Point(DEFAULT_GRID_OFFSETX, DEFAULT_GRID_OFFSETY);
			_lineColor			= Color.LimeGreen;
			_showGridLines		= true;
			_showGridPoints		= true;

			_gridControls		= new Control[MAX_ROWS, MAX_COLS];

			InitializeComponent();

			// set styles
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			// Painting only in WM_PAINT and drawing through a back buffer keep the grid from
			// flickering when it is redrawn on scroll.
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		}
		
		/// <summary>
		/// Paint the grid
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			if (_showGridLines) 
			{
				e.Graphics.SmoothingMode = SmoothingMode.HighSpeed;
				e.Graphics.PixelOffsetMode = PixelOffsetMode.HighSpeed;

				using (Pen pen = new Pen(_lineColor, _lineWidth))
				{
					// Grid rectangle in client coordinates. With the defaults it spans 420 by 160,
					// and the offset moves it to LTRB (8, 8, 428, 168). AutoScrollPosition is then
					// added; it is zero or negative, so scrolling shifts the drawing up and left.
					Rectangle gridBounds = Rectangle.FromLTRB(0, 0, _maxColumns * _cellWidth, _maxRows * _cellHeight);
					gridBounds.Offset(_gridOffset);
					gridBounds.Offset(AutoScrollPosition);

					// draw horizontal lines
					for (int i = 0; i <= _maxRows; ++i)
					{
						// Rows + 1 horizontal lines, one every cell height, close both the top and
						// bottom edges; the vertical loop does the same with columns + 1 lines.
						e.Graphics.DrawLine(pen, gridBounds.Left, gridBounds.Top + (i * _cellHeight), gridBounds.Right, gridBounds.Top + (i * _cellHeight));
					}

					// draw vertical lines
					for (int i = 0; i <= _maxColumns; ++i)
					{
						e.Graphics.DrawLine(pen, gridBounds.Left + (i * _cellWidth), gridBounds.Top, gridBounds.Left + (i * _cellWidth), gridBounds.Bottom);
					}

					// Points are nested under the grid-line check, so they are drawn only when
					// grid lines are also shown.
					if (_showGridPoints)
					{
						e.Graphics.SmoothingMode		= SmoothingMode.HighQuality;
						e.Graphics.PixelOffsetMode		= PixelOffsetMode.HighQuality;
						// The same pen, still LineWidth wide, is reused for the point outlines in
						// Gainsboro, while the fill is a darker shade of LineColor.
						pen.Color = Color.Gainsboro;

						// draw ellipses at grid column/row intersections
						using (SolidBrush brush = new SolidBrush(ControlPaint.Dark(_lineColor)))
						{
							for (int  i = 0; i <= _maxRows; ++i)
							{
								for (int j = 0; j <= _maxColumns; ++j)
								{
									// One 7 by 7 circle per intersection, (rows + 1) by (columns +
									// 1) of them. For column 1, row 0 with defaults and no scroll
									// it lands at (140 + 8 - 4, 0 + 8 - 4) = (144, 4).
									Rectangle eclipse = new Rectangle(j * _cellWidth, i * _cellHeight, 7, 7);
									eclipse.Offset(AutoScrollPosition);
									eclipse.Offset(_gridOffset);
									eclipse.Offset(-4, -4);					// offset eclipse so its in the center

									e.Graphics.FillEllipse(brush, eclipse);
									e.Graphics.DrawEllipse(pen, eclipse);
								}
							}
						}
					}
				}
			}
		}

		protected override void OnScroll(ScrollEventArgs se)
		{
			// The painted grid depends on AutoScrollPosition, so the whole client area is
			// repainted on every scroll step.
			Invalidate(false);
			base.OnScroll (se);
		}
		
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded (e);

			// get next position and add control
			GridPosition gp = GetNextGridPosition();

			// No free cell among the current rows, so while the table has rows left the row count
			// grows by one and the control goes into column 0 of the new row. For example, the
			// fourth control in the default 1 by 3 grid lands at [1, 0]. Invalidate repaints the
			// grid with its added row.
			if (gp.IsEmpty)
			{
				if (_maxRows < MAX_ROWS)
				{
					// make a new row
					_maxRows++;
					_gridControls[_maxRows - 1, 0] = e.Control;
					Invalidate(false);
				}
			}
			else
			{
				_gridControls[gp.Row, gp.Column] = e.Control;
			}

			// Passes "Grid" as the affected property so OnLayout repositions every stored control,
			// including the new one.
			PerformLayout(this, "Grid");
		}
		
		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved (e);

			// Clearing the cell frees it for the next added control. Rows are never removed, and
			// the other controls are not moved up.
			GridPosition gp = GetGridPosition(e.Control);
			if (!gp.IsEmpty)
			{
				_gridControls[gp.Row, gp.Column] = null;
			}
		}
		
		protected override void OnLayout(LayoutEventArgs args)
		{
			base.OnLayout (args);

			// Layout requests for any other property leave child locations alone.
			if (args.AffectedProperty == "Grid")
			{
				for (int i = 0; i < _maxRows; ++i)
				{
					for (int j = 0; j < _maxColumns; ++j)
					{
						// set the control's bounds
						Control c = _gridControls[i, j];
						if (c != null)
						{
							// Cell origin plus grid offset, scroll position and the left and top
							// margins. For example, row 0, column 2 with defaults, no scroll and
							// zero margins gives (280 + 8, 0 + 8) = (288, 8). Only Location is
							// set, so control sizes stay as they are.
							Point newLocation	= new Point(j * _cellWidth, i * _cellHeight);
							newLocation.Offset(_gridOffset);
							newLocation.Offset(AutoScrollPosition);
							newLocation.Offset(_cellMargins.Left, _cellMargins.Top);

							c.Location = newLocation;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Moves the control to the given row within its current column, swapping it with whatever
		/// control was there. The row is checked only against the current row count.
		/// </summary>
		public void SetRow(Control control, int row)
		{
			if (row < _maxRows)
			{
				// get position of control
				GridPosition gp = GetGridPosition(control);
				if (gp.IsEmpty)
					return;

				// get control at row and column
				Control newControl = _gridControls[row, gp.Column];

				// The control takes the target cell and the former occupant, or null, takes the
				// control's old cell. A move to a free cell therefore leaves the old cell empty.
				_gridControls[row, gp.Column] = control;
				_gridControls[gp.Row, gp.Column] = newControl;

				PerformLayout(this, "Grid");
			}
		}

		public void SetColumn(Control control, int column)
		{
			if (column < _maxColumns)
			{
				// get position of control
				GridPosition gp = GetGridPosition(control);
				if (gp.IsEmpty)
					return;

				// get control at row and column
				Control newControl = _gridControls[gp.Row, column];

				_gridControls[gp.Row, column] = control;
				_gridControls[gp.Row, gp.Column] = newControl;

				PerformLayout(this, "Grid");
			}
		}

		/// <summary>
		/// Same swap as SetRow and SetColumn, but for both indices at once.
		/// </summary>
		public void SetGridPosition(Control control, int row, int column)
		{
			if (row < _maxRows && column < _maxColumns)
			{
				// get position of control
				GridPosition gp = GetGridPosition(control);
				if (gp.IsEmpty)
					return;

				// get control at row and column
				Control newControl = _gridControls[row, column];

				_gridControls[row, column] = control;
				_gridControls[gp.Row, gp.Column] = newControl;

				PerformLayout(this, "Grid");
			}
		}

		/// <summary>
		/// Linear row-major scan of the visible cells, comparing by reference. Passing null matches
		/// the first free cell.
		/// </summary>
		public GridPosition GetGridPosition(Control control)
		{
			for (int i = 0; i < _maxRows; ++i)
			{
				for (int j = 0; j < _maxColumns; ++j)
				{
					if (_gridControls[i, j] == control)
					{
						GridPosition gp = new GridPosition(i, j);
						// Bounds are relative to the grid origin and exclude the offset, scroll
						// position and margins. Row 1, column 2 with defaults gives (280, 160,
						// 140, 160).
						gp.Bounds = new Rectangle(j * _cellWidth, 
												  i * _cellHeight, 
												  _cellWidth,
												  _cellHeight);
						return gp;
					}
				}
			}

			return GridPosition.Empty;
		}

		/// <summary>
		/// First free cell in row-major order among the current rows and columns, with empty
		/// Bounds; Empty when all cells are taken.
		/// </summary>
		public GridPosition GetNextGridPosition()
		{
			for (int i = 0; i < _maxRows; ++i)
			{
				for (int j = 0; j < _maxColumns; ++j)
				{
					if (_gridControls[i, j] == null)
					{
						return new GridPosition(i, j);
					}
				}
			}

			return GridPosition.Empty;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Created once per panel on first access and reused after that.
		/// </summary>
		public override LayoutEngine LayoutEngine
		{
			get
			{
				if (_layout == null)
				{
					_layout = new EmptyLayout();
				}
				return _layout;
			}
		}

		[Browsable(true), Category("Appearance"), Description("Shows the grid lines"), DefaultValue(true)]
		public bool ShowGridLines
		{
			get { return _showGridLines; }
			set 
			{ 
				if (value != _showGridLines)
				{
					_showGridLines = value; 
					Invalidate(false);
				}
			}
		}

		[Browsable(true), Category("Appearance"), Description("Determines if grid points are drawn"), DefaultValue(true)]
		public bool ShowGridPoints
		{
			get { return _showGridPoints; }
			set 
			{ 
				if (value != _showGridPoints)
				{
					_showGridPoints = value; 
					Invalidate(false);
				}
			}
		}

		[Browsable(true), Category("Appearance"), Description("The color of the grid lines"), DefaultValue(typeof(Color), "LimeGreen")]
		public Color LineColor
		{
			get { return _lineColor; }
			set 
			{ 
				if (value != _lineColor)
				{
					_lineColor = value; 

					// Only the grid drawing uses the colour, and the grid is drawn only when lines
					// are shown, so no repaint is needed otherwise.
					if (_showGridLines)
					{
						Invalidate(false);
					}
				}
			}
		}

		[Browsable(true), Category("Appearance"), Description("The width of a grid line"), DefaultValue(DEFAULT_LINE_WIDTH)]
		public int LineWidth
		{
			get { return _lineWidth; }
			set 
			{ 
				if (value != _lineWidth)
				{
					_lineWidth = value; 
					Invalidate(false);
				}
			}
		}
        
		[Browsable(true), Category("Layout"), Description("The grid offset"), DefaultValue("8,8")]
		public Point GridOffset
		{
			get { return _gridOffset; }
			set 
			{ 
				if (value != _gridOffset)
				{
					// The offset changes both child locations and the painted grid, so both a
					// relayout and a repaint are requested. CellWidth, CellHeight and CellMargins
					// follow the same pattern.
					_gridOffset	= value; 
					PerformLayout(this, "Grid");
					Invalidate(false);
				}
			}
		}

		[Browsable(true), Category("Layout"), Description("The width of a grid cell"), DefaultValue(DEFAULT_CELL_WIDTH)]
		public int CellWidth
		{
			get { return _cellWidth; }
			set 
			{ 
				if (value != _cellWidth)
				{
					_cellWidth = value; 
					PerformLayout(this, "Grid");
					Invalidate(false);
				}
			}
		}

		[Browsable(true), Category("Layout"), Description("The height of a grid cell"), DefaultValue(DEFAULT_CELL_HEIGHT)]
		public int CellHeight
		{
			get { return _cellHeight; }
			set 
			{ 
				if (value != _cellHeight)
				{
					_cellHeight = value; 
					PerformLayout(this, "Grid");
					Invalidate(false);
				}
			}
		}

		[Browsable(true), Category("Layout"), Description("The cell margins"), DefaultValue("0,0,0,0")]
		public Padding CellMargins
		{
			get { return _cellMargins; }
			set 
			{ 
				if (value != _cellMargins)
				{
					_cellMargins	= value; 
					PerformLayout(this, "Grid");
					Invalidate(false);
				}
			}
		}

		[Browsable(true), Category("Layout"), Description("The maximum number of grid rows"), DefaultValue(DEFAULT_ROWS)]
		public int MaxRows
		{
			get { return _maxRows; }
			set 
			{ 
				if (value != _maxRows)
				{
					// Changing the row count only repaints. Stored controls keep their locations,
					// and controls in rows beyond the new count are no longer laid out or found by
					// the position lookups.
					_maxRows = value; 
					Invalidate(false);
				}
			}
		}

		[Browsable(true), Category("Layout"), Description("The maximum number of grid columns"), DefaultValue(DEFAULT_COLS)]
		public int MaxColumns
		{
			get { return _maxColumns; }
			set 
			{ 
				if (value != _maxColumns)
				{
					_maxColumns = value; 
					Invalidate(false);
				}
			}
		}

		#endregion

		#region Dispose Method

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Designer Method
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		#endregion
	}
}
