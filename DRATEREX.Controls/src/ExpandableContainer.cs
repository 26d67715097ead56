using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRATEREX.Controls
{
    /// <summary>
    /// A panel with a caption bar that collapses to the bar alone or expands to ExpandedHeight.
    /// Clicking the bar toggles IsExpanded. Child controls lie below the bar.
    /// </summary>
    public class ExpandableContainer : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 26;

        private string _caption;
        private Image _captionImage;
        private Image _expandImage;
        private Image _collapseImage;
        private int _expandedHeight = 100;
        private bool _isExpanded = true;
        private bool _initializing;

        public event EventHandler Expanded;

        public event EventHandler Collapsed;

        public ExpandableContainer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        [Category("Appearance"), DefaultValue((string)null)]
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; Invalidate(new Rectangle(0, 0, Width, HeaderHeight)); }
        }

        [Category("Appearance"), DefaultValue(null)]
        public Image CaptionImage
        {
            get { return _captionImage; }
            set { _captionImage = value; Invalidate(); }
        }

        /// <summary>
        /// Shown in the caption bar while collapsed.
        /// </summary>
        [Category("Appearance"), DefaultValue(null)]
        public Image ExpandImage
        {
            get { return _expandImage; }
            set { _expandImage = value; Invalidate(); }
        }

        /// <summary>
        /// Shown in the caption bar while expanded.
        /// </summary>
        [Category("Appearance"), DefaultValue(null)]
        public Image CollapseImage
        {
            get { return _collapseImage; }
            set { _collapseImage = value; Invalidate(); }
        }

        [Category("Layout"), DefaultValue(100)]
        public int ExpandedHeight
        {
            get { return _expandedHeight; }
            set
            {
                _expandedHeight = value;
                if (_isExpanded && !_initializing)
                    Height = value;
            }
        }

        [Category("Behavior"), DefaultValue(true)]
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                if (_isExpanded == value) return;

                _isExpanded = value;
                if (_initializing) return;

                Height = value ? _expandedHeight : HeaderHeight;
                Invalidate();
                EventHandler handler = value ? Expanded : Collapsed;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The children are laid out below the caption bar.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle rect = base.DisplayRectangle;
                rect.Y += HeaderHeight;
                rect.Height = Math.Max(0, rect.Height - HeaderHeight);
                return rect;
            }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            Height = _isExpanded ? _expandedHeight : HeaderHeight;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && e.Y < HeaderHeight)
                IsExpanded = !IsExpanded;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            Rectangle header = new Rectangle(0, 0, Width - 1, HeaderHeight - 1);
            using (Pen pen = new Pen(SystemColors.ControlDark))
                g.DrawLine(pen, header.Left, header.Bottom, header.Right, header.Bottom);

            int x = Padding.Left + 2;
            if (_captionImage != null)
            {
                g.DrawImage(_captionImage, x, (HeaderHeight - _captionImage.Height) / 2, _captionImage.Width, _captionImage.Height);
                x += _captionImage.Width + 4;
            }

            Image state = _isExpanded ? _collapseImage : _expandImage;
            int right = Width - 4;
            if (state != null)
            {
                right -= state.Width;
                g.DrawImage(state, right, (HeaderHeight - state.Height) / 2, state.Width, state.Height);
            }
            else
            {
                // No image given: a small arrow pointing up when expanded, down when collapsed.
                right -= 10;
                int mid = HeaderHeight / 2;
                Point[] arrow = _isExpanded
                    ? new[] { new Point(right, mid + 2), new Point(right + 8, mid + 2), new Point(right + 4, mid - 2) }
                    : new[] { new Point(right, mid - 2), new Point(right + 8, mid - 2), new Point(right + 4, mid + 2) };
                using (Brush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                    g.FillPolygon(brush, arrow);
            }

            if (!string.IsNullOrEmpty(_caption))
            {
                Rectangle text = new Rectangle(x, 0, Math.Max(0, right - x - 2), HeaderHeight);
                TextRenderer.DrawText(g, _caption, Font, text, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
