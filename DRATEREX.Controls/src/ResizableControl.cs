/*
 * Abstract base for controls that users resize by dragging their edges or corners. It answers the
 * Windows non-client hit-test message with border codes, so the system handles the drag as it
 * would for a window border. A subclass supplies HitTest, which maps a point relative to the
 * control's window to a GripperHitCode, and CreateResizingFrame, which receives the client
 * rectangle on every size change. The subclass also sets SizingActions to choose which grips are
 * live. The control is selectable and repaints on focus changes, clicks and resizes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRATEREX.Controls.Interop;

namespace DRATEREX.Controls
{
    public abstract partial class ResizableControl : Control
    {
        /// <summary>
        /// These are the Win32 hit-test message and the border results it may return; returning one
        /// of them makes the system start a resize from that edge or corner.
        /// </summary>
        private const int WM_NCHITTEST = 0x84;
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;

        /// <summary>
        /// Bit set of enabled grips; it starts as None, so no grip resizes until a subclass sets
        /// SizingActions.
        /// </summary>
        private SizingAction _sizingAction;
        private GripperHitCode _hitCode;

        /// <summary>
        /// Each grip has its own bit, and SizeALL (0xff) sets all eight.
        /// </summary>
        [Flags]
        public enum SizingAction
        {
            None = 0,
            SizeL = 1,
            SizeT = 2,
            SizeR = 4,
            SizeB = 8,
            SizeTL = 0x10,
            SizeTR = 0x20,
            SizeBR = 0x40,
            SizeBL = 0x80,
            SizeALL = 0xff
        }

        /// <summary>
        /// Plain values, not flags; the numbering differs from SizingAction's bits, so the switch
        /// in WmNcHitTest does the mapping.
        /// </summary>
        public enum GripperHitCode
        {
            None = 0,
            GripperL = 1,
            GripperT = 2,
            GripperB = 3,
            GripperR = 4,
            GripperTL = 5,
            GripperTR = 6,
            GripperBR = 7,
            GripperBL = 8
        }

        public ResizableControl()
        {
            InitializeComponent();

            _hitCode = GripperHitCode.None;

            _sizingAction = SizingAction.None;
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.StandardClick, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (CanFocus)
                Refresh();

            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (CanFocus)
                Refresh();

            base.OnLostFocus(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The frame is rebuilt before the base raises SizeChanged, so subscribers see the new
            // frame.
            CreateResizingFrame(ClientRectangle);
            base.OnSizeChanged(e);
        }
        protected override void OnClick(EventArgs e)
        {
            // Select the control if we are clicking on ourselves 
            // and we can get selected. 
            if (CanSelect)
            {
                Select();
                Refresh();
            }

            base.OnClick(e);
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Check if we are trying to resize with the mouse. 
                case WM_NCHITTEST:
                    // WmNcHitTest calls DefWndProc itself, so base.WndProc is skipped for this
                    // message.
                    WmNcHitTest(ref m);
                    break;
                default:
                    base.WndProc(ref m);
                    break;

            }
        }
        protected abstract GripperHitCode HitTest(Point mouse);

        private void WmNcHitTest(ref Message m)
        {
            // The default processing sets m.Result first; it is overwritten only when a grip is
            // hit and its SizingAction bit is set.
            base.DefWndProc(ref m);

            // The screen point from LParam minus the window rectangle's top-left gives
            // window-relative coordinates; for example, screen (1030, 520) with the window at
            // (1000, 500) gives (30, 20).
            Point ptScreen = DeviceToLogical(m.HWnd, MAKEPOINTS(m.LParam));

            // The hit code is stored before the flag checks, so HitCode also reports grips that
            // are disabled.
            _hitCode = HitTest(ptScreen);

            switch (_hitCode)
            {
                case GripperHitCode.GripperL:
                    if ((SizingActions & SizingAction.SizeL) != 0)
                    {
                        m.Result = new IntPtr(HTLEFT);
                    }
                    break;

                case GripperHitCode.GripperT:
                    if ((SizingActions & SizingAction.SizeT) != 0)
                    {
                        m.Result = new IntPtr(HTTOP);
                    }
                    break;

                case GripperHitCode.GripperR:
                    if ((SizingActions & SizingAction.SizeR) != 0)
                    {
                        m.Result = new IntPtr(HTRIGHT);
                    }
                    break;

                case GripperHitCode.GripperB:
                    if ((SizingActions & SizingAction.SizeB) != 0)
                    {
                        m.Result = new IntPtr(HTBOTTOM);
                    }
                    break;

                case GripperHitCode.GripperTL:
                    if ((SizingActions & SizingAction.SizeTL) != 0)
                    {
                        m.Result = new IntPtr(HTTOPLEFT);
                    }
                    break;

                case GripperHitCode.GripperTR:
                    if ((SizingActions & SizingAction.SizeTR) != 0)
                    {
                        m.Result = new IntPtr(HTTOPRIGHT);
                    }
                    break;

                case GripperHitCode.GripperBL:
                    if ((SizingActions & SizingAction.SizeBL) != 0)
                    {
                        m.Result = new IntPtr(HTBOTTOMLEFT);
                    }
                    break;

                case GripperHitCode.GripperBR:
                    if ((SizingActions & SizingAction.SizeBR) != 0)
                        m.Result = new IntPtr(HTBOTTOMRIGHT);
                    break;
            }
        }

        internal Point DeviceToLogical(IntPtr hWnd, Point source)
        {
            NativeMethods.RECT rectWindow = new NativeMethods.RECT();
            // GetWindowRect fills rectWindow with the window's screen rectangle, which supplies
            // the offset subtracted below.
            NativeMethods.GetWindowRect(hWnd, ref rectWindow);

            return new Point(source.X - rectWindow.left, source.Y - rectWindow.top);
        }

        /// <summary>
        /// The low word is x and the high word is y, each sign-extended from 16 bits. For example,
        /// a low word of 0xFFF6 (65526) has bit 0x8000 set and becomes -10, as on a monitor left of
        /// the primary one.
        /// </summary>
        internal Point MAKEPOINTS(IntPtr wParam)
        {
            int x = (int)((long)wParam & 0xFFFF);
            if ((x & 0x8000) > 0)
                x -= 0x10000;

            int y = (int)(((long)wParam & 0xFFFF0000) >> 16);
            if ((y & 0x8000) > 0)
                y -= 0x10000;

            return new Point(x, y);
        }

        /// <summary>
        /// Called from OnSizeChanged with ClientRectangle each time the size changes.
        /// </summary>
        protected abstract void CreateResizingFrame(Rectangle bounds);

        /// <summary>
        /// Virtual so a subclass may compute the enabled grips; the setter only stores the value
        /// and triggers no repaint.
        /// </summary>
        protected virtual SizingAction SizingActions
        {
            get
            {
                return _sizingAction;
            }
            set
            {
                _sizingAction = value;
            }
        }

        protected GripperHitCode HitCode
        {
            get
            {
                return _hitCode;
            }
        }
    }
}
