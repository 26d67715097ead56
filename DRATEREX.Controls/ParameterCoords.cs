/*
 * Edits a rectangle as four numeric boxes (top-left X/Y, bottom-right X/Y) and exposes it through
 * Value as the text "tlx,tly,brx,bry". Every box edit passes through Nud_ValueChanged, which
 * rejects rectangles narrower or shorter than MINIMUM_SIZE by restoring the last accepted four
 * values, and otherwise records them and raises ValueChanged. Reset, the Value setter and the
 * points dialog change several boxes at once, so they first turn off events or detach the handler,
 * then validate or raise once. OnLayout stacks the rows from the first row's Top using the
 * vertical step.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Controls
{
    public partial class ParameterCoords : ParameterControl
    {
        #region Fields

        private int _resetButtonIndent;
        private int _selectButtonIndent;
        private int _verticalIndent;
        /// <summary>
        /// These start equal to the designer Maximum of the X and Y boxes; RangeX and RangeY keep
        /// both in step, and Reset uses them as the bottom-right corner.
        /// </summary>
        private int _rangeX = 4095;
        private int _rangeY = 2159;

        /// <summary>
        /// Last rectangle that passed the size check; Nud_ValueChanged restores all four from here
        /// when a check fails.
        /// </summary>
        private int _lastTlx, _lastTly, _lastBrx, _lastBry;
        /// <summary>
        /// Minimum width and height, in box units, between the top-left and bottom-right corners.
        /// </summary>
        private int MINIMUM_SIZE = 200;
        #endregion

        #region Constructor

        public ParameterCoords()
        {
            InitializeComponent();

            //add event handlers
            nudTlx.ValueChanged += Nud_ValueChanged;
            nudTly.ValueChanged += Nud_ValueChanged;
            nudBrx.ValueChanged += Nud_ValueChanged;
            nudBry.ValueChanged += Nud_ValueChanged;
            buttonReset.Click += buttonReset_Click;
            buttonSelectPoints.Click += buttonSelectPoints_Click;

            //Default layout
            Indent1 = labelTlx.Left;
            // The indents are read from the designer positions so layout starts from where the
            // controls were placed; PerformLayout does nothing yet because OnLayout returns until
            // the handle exists.
            Indent2 = nudTlx.Left;
            _resetButtonIndent = buttonReset.Left;
            _selectButtonIndent = buttonSelectPoints.Left;
            _verticalIndent = 30;

            // The full range 0,0 to RangeX,RangeY is the initial rectangle and also the first
            // restore point.
            nudTlx.Value = 0;
            nudTly.Value = 0;
            nudBrx.Value = _rangeX;
            nudBry.Value = _rangeY;

            // Save last values for reversion later
            _lastTlx = 0;
            _lastTly = 0;
            _lastBrx = _rangeX;
            _lastBry = _rangeY;
        }

        #endregion

        #region Implementation

        private void Nud_ValueChanged(object sender, EventArgs e)
        {
            // Width and height are both checked. E.g. with Brx 4095, setting Tlx to 3900 gives
            // 3900 + 200 = 4100 > 4095, so all four boxes go back to the last accepted values.
            if (nudTlx.Value + MINIMUM_SIZE > nudBrx.Value || nudTly.Value + MINIMUM_SIZE > nudBry.Value)
            {
                // If there is a rectangle size that is too small.
                nudTlx.Value = _lastTlx;
                nudTly.Value = _lastTly;
                nudBrx.Value = _lastBrx;
                nudBry.Value = _lastBry;
            }
            else
            {
                // Re-Save last values
                _lastTlx = (int)nudTlx.Value;
                _lastTly = (int)nudTly.Value;
                _lastBrx = (int)nudBrx.Value;
                _lastBry = (int)nudBry.Value;
                OnValueChanged(this, EventArgs.Empty);
            }

        }

        void buttonReset_Click(object sender, EventArgs e)
        {
            // Events are off so the four separate assignments raise no ValueChanged; a single one
            // is raised at the end. Setting top-left to 0 before widening the bottom-right means
            // no step shrinks the rectangle below its size before the reset.
            EventsEnabled = false;
            nudTlx.Value = 0;
            nudTly.Value = 0;
            nudBrx.Value = _rangeX;
            nudBry.Value = _rangeY;

            // Save last values for reversion later
            _lastTlx = (int)nudTlx.Value;
            _lastTly = (int)nudTly.Value;
            _lastBrx = (int)nudBrx.Value;
            _lastBry = (int)nudBry.Value;

            EventsEnabled = true;
            OnValueChanged(this, EventArgs.Empty);
        }

        void buttonSelectPoints_Click(object sender, EventArgs e)
        {
            ScalerForm f = new ScalerForm();
            // The dialog starts from the current "tlx,tly,brx,bry" text and may push live updates
            // through ScalerPointsUpdated while it is open.
            f.SetPoints(Value.ToString());
            f.ScalerPointsUpdated += new ScalerForm.ScalerPointsUpdatedEventHandler(Form_ScalerPointsUpdated);

            if (f.ShowDialog() == DialogResult.OK)
            {
                // On OK the live handler is detached first, so the final GetPoints result is
                // applied once through the Value setter. Removal by a new delegate works because
                // delegates compare by target and method.
                f.ScalerPointsUpdated -= new ScalerForm.ScalerPointsUpdatedEventHandler(Form_ScalerPointsUpdated);
                Value = f.GetPoints();
            }
            f.Dispose();
        }

        /// <summary>
        /// Event fires when new scaler points are incoming
        /// </summary>
        /// <param name="data"></param>
        private void Form_ScalerPointsUpdated(string data)
        {
            // The Value setter may raise ValueChanged through Nud_ValueChanged; suppressing it and
            // raising once afterwards gives one notification per update, even when the size check
            // restored the previous rectangle.
            EventsEnabled = false;
            Value = data;
            EventsEnabled = true;
            OnValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Performs layout, aligning controls
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);

            // Positioning is skipped until the control has a window handle.
            if (!IsHandleCreated)
                return;

            // Rows are spaced from the first row's Top. With the defaults (box Top 4, step 30) the
            // boxes sit at 4, 34, 64 and 94, the Select and Reset buttons at 124 and Apply at 154.
            labelTlx.SetBounds(Indent1, labelTlx.Top, 0, 0, BoundsSpecified.Location);
            labelTly.SetBounds(Indent1, labelTlx.Top + _verticalIndent, 0, 0, BoundsSpecified.Location);
            labelBrx.SetBounds(Indent1, labelTlx.Top + _verticalIndent * 2, 0, 0, BoundsSpecified.Location);
            labelBry.SetBounds(Indent1, labelTlx.Top + _verticalIndent * 3, 0, 0, BoundsSpecified.Location);

            nudTlx.SetBounds(Indent2, nudTlx.Top, 0, 0, BoundsSpecified.Location);
            nudTly.SetBounds(Indent2, nudTlx.Top + _verticalIndent, 0, 0, BoundsSpecified.Location);
            nudBrx.SetBounds(Indent2, nudTlx.Top + _verticalIndent * 2, 0, 0, BoundsSpecified.Location);
            nudBry.SetBounds(Indent2, nudTlx.Top + _verticalIndent * 3, 0, 0, BoundsSpecified.Location);

            buttonSelectPoints.SetBounds(SelectButtonIndent, nudTlx.Top + _verticalIndent * 4, 0, 0, BoundsSpecified.Location);
            buttonReset.SetBounds(ResetButtonIndent, nudTlx.Top + _verticalIndent * 4, 0, 0, BoundsSpecified.Location);
            buttonApply.SetBounds(ResetButtonIndent, nudTlx.Top + _verticalIndent * 5, 0, 0, BoundsSpecified.Location);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value displayed by the ParameterCoords control
        /// as a comma-delimited list of four numbers
        /// </summary>
        [Browsable(false)]
        public override object Value
        {
            get
            {
                // The text is rebuilt from the boxes on every read, e.g. "0,0,4095,2159", so
                // base.Value always reflects what is shown.
                base.Value = nudTlx.Value + "," + nudTly.Value + "," + nudBrx.Value + "," + nudBry.Value;
                return base.Value;
            }
            set
            {
                // Input that does not split into exactly four comma-separated parts is ignored and
                // leaves the boxes unchanged.
                string[] items = value.ToString().Split(',');
                if (items.Length == 4)
                {
                    // The handler is detached so the size check does not run against a
                    // half-updated rectangle; e.g. moving the top-left past the old bottom-right
                    // would otherwise be reverted before the new bottom-right is set.
                    nudTlx.ValueChanged -= Nud_ValueChanged;
                    nudTly.ValueChanged -= Nud_ValueChanged;
                    nudBrx.ValueChanged -= Nud_ValueChanged;
                    nudBry.ValueChanged -= Nud_ValueChanged;
                    try
                    {
                        // Convert.ToUInt32 throws on non-numeric or negative text, and a number
                        // above a box's Maximum is rejected by the box. The finally block still
                        // reattaches the handlers and runs one check, and base.Value is not
                        // stored.
                        nudTlx.Value = Convert.ToUInt32(items[0]);
                        nudTly.Value = Convert.ToUInt32(items[1]);
                        nudBrx.Value = Convert.ToUInt32(items[2]);
                        nudBry.Value = Convert.ToUInt32(items[3]);
                    }
                    finally
                    {
                        nudTlx.ValueChanged += Nud_ValueChanged;
                        nudTly.ValueChanged += Nud_ValueChanged;
                        nudBrx.ValueChanged += Nud_ValueChanged;
                        nudBry.ValueChanged += Nud_ValueChanged;
                        // One explicit check on the complete rectangle either accepts it and
                        // raises ValueChanged, or restores the last accepted values.
                        Nud_ValueChanged(this, EventArgs.Empty);
                    }
                    base.Value = value;
                }
            }
        }

        #endregion

        #region Layout Settings

        /// <summary>
        /// Left indent for select button
        /// </summary>
        [Category( "Appearance" ), Browsable( true )]
        public int SelectButtonIndent
        {
            get { return _selectButtonIndent; }
            set
            {
                if (_selectButtonIndent == value) return;

                // The button moves at once, and the stored indent is also applied by OnLayout.
                buttonSelectPoints.Left = value;
                _selectButtonIndent = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// Left indent for reset button
        /// </summary>
        [Category( "Appearance" ), Browsable( true )]
        public int ResetButtonIndent
        {
            get { return _resetButtonIndent; }
            set
            {
                if (_resetButtonIndent == value) return;

                buttonReset.Left = value;
                _resetButtonIndent = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// Vertical indent between lines
        /// </summary>
        [Category( "Appearance" ), Browsable( true )]
        public int VerticalIndent
        {
            get { return _verticalIndent; }
            set
            {
                if (_verticalIndent == value) return;

                _verticalIndent = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// Get and set the X range
        /// </summary>
        [Category( "Data" ), Browsable( true )]
        public int RangeX
        {
            get { return _rangeX; }
            set
            {
                if (_rangeX == value) return;

                // Both X boxes share one maximum, and Reset will use the new value for the
                // bottom-right X.
                _rangeX = value;
                nudTlx.Maximum = value;
                nudBrx.Maximum = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// Get and set the Y range
        /// </summary>
        [Category( "Data" ), Browsable( true )]
        public int RangeY
        {
            get { return _rangeY; }
            set
            {
                if (_rangeY == value) return;

                // Both Y boxes share one maximum, and Reset will use the new value for the
                // bottom-right Y.
                _rangeY = value;
                nudTly.Maximum = value;
                nudBry.Maximum = value;
                PerformLayout();
            }
        }
        #endregion
    }
}
