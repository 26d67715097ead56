/*
 * Extends the standard TrackBar with switches for tick marks, thumb visibility, fixed thumb length
 * and a transparent background, each turned into native window style bits in CreateParams.
 * Changing a switch after the window exists recreates the handle so that the new style takes
 * effect. The thumb length itself is sent to the native control in OnHandleCreated. The key
 * handlers also record whether an arrow key is currently held.
 */
using System;
using System.Windows.Forms;
using DRATEREX.Controls.Interop;

using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace DRATEREX.Controls
{
    public class TrackBarEx : TrackBar
    {
        /// <summary>
        /// Thumb length in pixels; the native control only uses it when _fixedLength is set.
        /// </summary>
        private int _thumbLength;
        private bool _fixedLength;
        private bool _thumbVisible;
        private bool _transparent;
        private bool _tickMarks;

        /// <summary>
        /// True from an arrow-key press until the next key release.
        /// </summary>
        private bool _scrollKeys;

        /// <summary>
        /// These values must match the DefaultValue attributes on the properties so the designer
        /// treats them as unchanged.
        /// </summary>
        public TrackBarEx()
        {
            // Default settings
            _fixedLength = false;
            _tickMarks = true;
            _transparent = false;
            _thumbVisible = true;
            _thumbLength = 15;

            InitializeComponent();
        }

        /// <summary>
        /// The thumb length can only be sent once a window exists, and it must be sent again after
        /// every RecreateHandle because the new window starts without it.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            // Set the thumb length when the handle has been created
            if (_fixedLength)
                NativeMethods.SendMessageW(Handle, (uint)(Constants.TBM_SETTHUMBLENGTH), _thumbLength,0);

            // In the designer the field is replaced by the length the native control reports, so
            // the property grid shows the real value after a resize.
            if (this.DesignMode)
            {                
                // Pull the correct value back from a native windows function
                _thumbLength = NativeMethods.SendMessageW(Handle, (uint)(Constants.TBM_GETTHUMBLENGTH), 0,0);
                
                // Refresh the designer to reflect any size changes
                TypeDescriptor.Refresh(this);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only the four arrow keys set the flag; other keys leave it as it was.
            if ((e.KeyCode == Keys.Left) | (e.KeyCode == Keys.Right) | (e.KeyCode == Keys.Up) | (e.KeyCode == Keys.Down))
                _scrollKeys = true;
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Any key release clears the flag, even a key other than the arrow that set it.
            _scrollKeys = false;
            base.OnKeyUp(e);
        }

        // Track whether an arrow key is scrolling the trackbar
        [Browsable(false)]
        public bool ScrollKeysActive
        {
            get
            {
                return _scrollKeys;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Style bits are rebuilt from the flags each time a handle is created, which is
                // why the setters call RecreateHandle.
                CreateParams cParams = base.CreateParams;

                // Clearing the automatic ticks is paired with adding the no-ticks style.
                if (!_tickMarks)
                {
                    cParams.Style = cParams.Style & ~Constants.TBS_AUTOTICKS;
                    cParams.Style = cParams.Style | Constants.TBS_NOTICKS;
                }

                if (!_thumbVisible)
                    cParams.Style = cParams.Style | Constants.TBS_NOTHUMB;

                if (_fixedLength)
                    cParams.Style = cParams.Style | Constants.TBS_FIXEDLENGTH;

                if (_transparent)
                    cParams.Style = cParams.Style | 0x1000; // TBS_TRANSPARENTBKGND

                return cParams;
            }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool Transparent
        {
            get
            {
                return _transparent;
            }
            set
            {
                if (value != _transparent)
                {
                    _transparent = value;
                    if (IsHandleCreated)
                        RecreateHandle();
                }
            }
        }

        [Category("Appearance"), DefaultValue(true)]
        public bool ThumbVisible
        {
            get
            {
                return _thumbVisible;
            }
            set
            {
                if (value != _thumbVisible)
                {
                    _thumbVisible = value;
                    if (IsHandleCreated)
                        RecreateHandle();
                }
            }
        }

        [Category("Behavior"), DefaultValue(false)]
        public bool FixedLength
        {
            get
            {
                return _fixedLength;
            }
            set
            {
                if (value != _fixedLength)
                {
                    _fixedLength = value;
                    if (IsHandleCreated)
                        RecreateHandle();
                }
            }
        }

        [Category("Behavior"), DefaultValue(15)]
        public int ThumbLength
        {
            get
            {
                return _thumbLength;
            }
            set
            {
                // Recreating the handle resends the length through OnHandleCreated; without
                // FixedLength the new value is stored but not sent.
                if (value != _thumbLength)
                {
                    _thumbLength = value;
                    if (IsHandleCreated)
                        RecreateHandle();
                }
            }
        }

        [Category("Appearance"), DefaultValue(true)]
        public bool TickMarks
        {
            get
            {
                return _tickMarks;
            }
            set
            {
                if (value != _tickMarks)
                {
                    _tickMarks = value;
                    if (IsHandleCreated)
                        RecreateHandle();
                }
            }
        }

        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Releases the component container, if present, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

    }
}
