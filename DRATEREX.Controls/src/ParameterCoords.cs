/*
 * Edits a rectangle as four corner spinners and exposes it as one "tlx,tly,brx,bry" string through
 * Value. Every spinner change passes through one shared check that keeps the rectangle at least
 * MINIMUM_SIZE wide and tall, and rolls all four spinners back to the last accepted corners when
 * it fails. Reset and the point-selection dialog write the spinners directly and then raise a
 * single change notification. OnLayout stacks the rows and buttons using the indent and spacing
 * properties.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace DRATEREX.Controls
{
	/// <summary>
	/// Summary description for ParameterCoords.
	/// </summary>
	public class ParameterCoords : ParameterControl
	{
		#region Private Variables

		/// <summary>
		/// Default X and Y maxima; the designer gives the spinners the same Maximum values, and
		/// RangeX/RangeY keep the two in step.
		/// </summary>
		private Int32 _rangeX = 4095;
		private Int32 _rangeY = 2159;
		private Int32 _resetButtonIndent;
		private Int32 _selectButtonIndent;
		private Int32 _verticalIndent;
		/// <summary>
		/// Last corners that passed the minimum-size check; Nud_ValueChanged restores them on a
		/// rejected edit.
		/// </summary>
		private Int32 _lastTlx;
		private Int32 _lastTly;
		private Int32 _lastBrx;
		private Int32 _lastBry;
		/// <summary>
		/// Minimum width and height in coordinate units; with RangeX 4095, top-left X can be at
		/// most 3895 while bottom-right X is 4095.
		/// </summary>
		private readonly Int32 MINIMUM_SIZE = 200;

		#endregion
		private System.ComponentModel.IContainer components;
		private NumericUpDownEx nudTlx;
		private System.Windows.Forms.Label labelTlx;
		private System.Windows.Forms.Label labelTly;
		private System.Windows.Forms.Label labelBrx;
		private System.Windows.Forms.Label labelBry;
		private NumericUpDownEx nudTly;
		private NumericUpDownEx nudBrx;
		private NumericUpDownEx nudBry;
		private System.Windows.Forms.Button buttonSelectPoints;
		private System.Windows.Forms.Button buttonReset;
		private System.Windows.Forms.Button buttonApply;

		#region Constructor

		public ParameterCoords()
		{
			InitializeComponent();

			nudTlx.ValueChanged += Nud_ValueChanged;
			nudTly.ValueChanged += Nud_ValueChanged;
			nudBrx.ValueChanged += Nud_ValueChanged;
			nudBry.ValueChanged += Nud_ValueChanged;
			
		    buttonReset.Click += buttonReset_Click;
            buttonSelectPoints.Click += buttonSelectPoints_Click;

			// Takes the designer positions as the starting indents so OnLayout keeps the designed
			// look until a property changes them.
			Indent1 = labelTlx.Left;
			Indent2 = nudTlx.Left;

		    _resetButtonIndent = buttonReset.Left;
		    _selectButtonIndent = buttonSelectPoints.Left;
		    _verticalIndent = 30;

		    // Seeds the full-range rectangle and the matching last-accepted corners so the first
		    // edit has a valid state to roll back to.
		    nudTlx.Value = 0;
		    nudTly.Value = 0;
		    nudBrx.Value = _rangeX;
		    nudBry.Value = _rangeY;

		    _lastTlx = 0;
		    _lastTly = 0;
		    _lastBrx = _rangeX;
		    _lastBry = _rangeY;
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Shared by all four spinners: accepts the new corners or reverts every spinner. Example:
		/// with corners 0,0,4095,2159, setting top-left X to 3900 gives 3900 + 200 = 4100 &gt;
		/// 4095, so all four are restored. Each restoring assignment that changes a spinner raises
		/// ValueChanged again and re-enters this handler.
		/// </summary>
		private void Nud_ValueChanged(object sender, EventArgs e)
		{
			if (nudTlx.Value + MINIMUM_SIZE > nudBrx.Value ||
				nudTly.Value + MINIMUM_SIZE > nudBry.Value)
			{
				nudTlx.Value = _lastTlx;
				nudTly.Value = _lastTly;
				nudBrx.Value = _lastBrx;
				nudBry.Value = _lastBry;
				return;
			}

			// Only a passing state is remembered, so the rollback target always satisfies the
			// minimum size.
			_lastTlx = (Int32)nudTlx.Value;
			_lastTly = (Int32)nudTly.Value;
			_lastBrx = (Int32)nudBrx.Value;
			_lastBry = (Int32)nudBry.Value;

			OnValueChanged(this, EventArgs.Empty);
		}

		void buttonReset_Click(object sender, EventArgs e)
		{
			// Each assignment only enlarges the rectangle, so no intermediate state fails the
			// minimum-size check.
			EventsEnabled = false;
		    nudTlx.Value = 0;
		    nudTly.Value = 0;
		    nudBrx.Value = _rangeX;
		    nudBry.Value = _rangeY;

		    _lastTlx = (Int32)nudTlx.Value;
		    _lastTly = (Int32)nudTly.Value;
		    _lastBrx = (Int32)nudBrx.Value;
		    _lastBry = (Int32)nudBry.Value;
			EventsEnabled = true;

			OnValueChanged(this, EventArgs.Empty);
		}

		private void buttonSelectPoints_Click(object sender, EventArgs e)
		{
			// The dialog starts from the current corner string and pushes live updates through
			// ScalerPointsUpdated; on OK its final points are applied through Value.
			ScalerForm form = new ScalerForm();
			form.SetPoints(Value.ToString());
			form.ScalerPointsUpdated += Form_ScalerPointsUpdated;
			if (form.ShowDialog() == DialogResult.OK)
			{
				form.ScalerPointsUpdated -= Form_ScalerPointsUpdated;
				Value = form.GetPoints();
			}
			form.Dispose();
		}

		private void Form_ScalerPointsUpdated(String data)
		{
			// Events are turned off while the four spinners are written, then one notification is
			// raised for the whole update.
			EventsEnabled = false;
			Value = data;
			EventsEnabled = true;

			OnValueChanged(this, EventArgs.Empty);
		}

		#endregion

		#region Overrides

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);

			// Before the handle exists the designer positions are kept. Rows sit _verticalIndent
			// apart below the first label and spinner; the two buttons take row 4 and Apply row 5.
			if (IsHandleCreated)
			{
                labelTlx.SetBounds(Indent1, labelTlx.Top, 0, 0, BoundsSpecified.Location);
                labelTly.SetBounds(Indent1, labelTlx.Top + _verticalIndent, 0, 0, BoundsSpecified.Location);
                labelBrx.SetBounds(Indent1, labelTlx.Top + (_verticalIndent * 2), 0, 0, BoundsSpecified.Location);
                labelBry.SetBounds(Indent1, labelTlx.Top + (_verticalIndent * 3), 0, 0, BoundsSpecified.Location);

                nudTlx.SetBounds(Indent2, nudTlx.Top, 0, 0, BoundsSpecified.Location);
                nudTly.SetBounds(Indent2, nudTlx.Top + _verticalIndent, 0, 0, BoundsSpecified.Location);
                nudBrx.SetBounds(Indent2, nudTlx.Top + (_verticalIndent * 2), 0, 0, BoundsSpecified.Location);
                nudBry.SetBounds(Indent2, nudTlx.Top + (_verticalIndent * 3), 0, 0, BoundsSpecified.Location);

				buttonSelectPoints.SetBounds(SelectButtonIndent, nudTlx.Top + (_verticalIndent * 4), 0, 0, BoundsSpecified.Location);
                buttonReset.SetBounds(ResetButtonIndent, nudTlx.Top + (_verticalIndent * 4), 0, 0, BoundsSpecified.Location);
                buttonApply.SetBounds(ResetButtonIndent, nudTlx.Top + (_verticalIndent * 5), 0, 0, BoundsSpecified.Location);
			}
		}

		#endregion

		#region Properties

		[Browsable(false)]
		public override Object Value
		{
			get
			{
				// Rebuilt from the spinners on every read, e.g. "0,0,4095,2159", and cached in
				// base.Value.
				base.Value = String.Concat(nudTlx.Value.ToString(), ",", nudTly.Value.ToString(), ",", nudBrx.Value.ToString(), ",", nudBry.Value.ToString());
				return base.Value;
			}
			set
			{
				// Input that does not split into exactly four parts is ignored. Each part must
				// parse as an unsigned integer within the spinner's range. The four are written
				// first and then go through the minimum-size check together.
				String[] settings = value.ToString().Split(',');

                if (settings.Length == 4)
                {
                    nudTlx.ValueChanged -= Nud_ValueChanged;
                    nudTly.ValueChanged -= Nud_ValueChanged;
                    nudBrx.ValueChanged -= Nud_ValueChanged;
                    nudBry.ValueChanged -= Nud_ValueChanged;
                    try
                    {
                        nudTlx.Value = Convert.ToUInt32(settings[0]);
                        nudTly.Value = Convert.ToUInt32(settings[1]);
                        nudBrx.Value = Convert.ToUInt32(settings[2]);
                        nudBry.Value = Convert.ToUInt32(settings[3]);
                    }
                    finally
                    {
                        nudTlx.ValueChanged += Nud_ValueChanged;
                        nudTly.ValueChanged += Nud_ValueChanged;
                        nudBrx.ValueChanged += Nud_ValueChanged;
                        nudBry.ValueChanged += Nud_ValueChanged;
                        Nud_ValueChanged(this, EventArgs.Empty);
                    }
                    base.Value = value;
                }
			}
		}

		[Category("Appearance"),
		Browsable(true)]
		public Int32 SelectButtonIndent
		{
			get
			{
				return _selectButtonIndent;
			}
			set
			{
				// Moves the button at once and re-runs layout so its row position is recomputed.
				if (value != _selectButtonIndent)
				{
					buttonSelectPoints.Left = value;
					_selectButtonIndent = value;
					PerformLayout();
				}
			}
		}

		[Category("Appearance"),
		Browsable(true)]
		public Int32 ResetButtonIndent
		{
			get
			{
				return _resetButtonIndent;
			}
			set
			{
				if (value != _resetButtonIndent)
				{
					buttonReset.Left = value;
					_resetButtonIndent = value;
					PerformLayout();
				}
			}
		}

        [Category("Appearance"),
        Browsable(true)]
        public Int32 VerticalIndent
        {
            get
            {
                return _verticalIndent;
            }
            set
            {
                // Only affects positions computed in OnLayout, so a layout pass is forced.
                if (value != _verticalIndent)
                {
                    _verticalIndent = value;
                    PerformLayout();
                }
            }
        }

		[Category("Data"),
		Browsable(true)]
		public Int32 RangeX
		{
			get
			{
				return _rangeX;
			}
			set
			{
				// Both X spinners share this maximum; a spinner whose value is above a lowered
				// Maximum is clamped to it by NumericUpDown.
				if (value != _rangeX)
				{
					_rangeX = value;
					nudTlx.Maximum = value;
					nudBrx.Maximum = value;
					PerformLayout();
				}
			}
		}

		[Category("Data"),
		Browsable(true)]
		public Int32 RangeY
		{
			get
			{
				return _rangeY;
			}
			set
			{
				if (value != _rangeY)
				{
					// Both Y spinners share this maximum, mirroring RangeX.
					_rangeY = value;
					nudTly.Maximum = value;
					nudBry.Maximum = value;
					PerformLayout();
				}
			}
		}

		#endregion

		#region IDispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(Boolean disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.nudTlx = new NumericUpDownEx();
			this.labelTlx = new System.Windows.Forms.Label();
			this.labelTly = new System.Windows.Forms.Label();
			this.labelBrx = new System.Windows.Forms.Label();
			this.labelBry = new System.Windows.Forms.Label();
			this.nudTly = new NumericUpDownEx();
			this.nudBrx = new NumericUpDownEx();
			this.nudBry = new NumericUpDownEx();
			this.buttonSelectPoints = new System.Windows.Forms.Button();
			this.buttonReset = new System.Windows.Forms.Button();
			this.buttonApply = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nudTlx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTly)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBrx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBry)).BeginInit();
			this.SuspendLayout();
			// 
			// nudTlx
			// 
			this.nudTlx.EnableAcceleration = true;
			this.nudTlx.Location = new System.Drawing.Point(122, 4);
			this.nudTlx.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
			this.nudTlx.Name = "nudTlx";
			this.nudTlx.Size = new System.Drawing.Size(116, 20);
			this.nudTlx.TabIndex = 0;
			// 
			// labelTlx
			// 
			this.labelTlx.AutoSize = true;
			this.labelTlx.Location = new System.Drawing.Point(12, 6);
			this.labelTlx.Name = "labelTlx";
			this.labelTlx.Size = new System.Drawing.Size(57, 13);
			this.labelTlx.TabIndex = 1;
			this.labelTlx.Text = "Top Left X";
			// 
			// labelTly
			// 
			this.labelTly.AutoSize = true;
			this.labelTly.Location = new System.Drawing.Point(12, 32);
			this.labelTly.Name = "labelTly";
			this.labelTly.Size = new System.Drawing.Size(57, 13);
			this.labelTly.TabIndex = 1;
			this.labelTly.Text = "Top Left Y";
			// 
			// labelBrx
			// 
			this.labelBrx.AutoSize = true;
			this.labelBrx.Location = new System.Drawing.Point(12, 58);
			this.labelBrx.Name = "labelBrx";
			this.labelBrx.Size = new System.Drawing.Size(78, 13);
			this.labelBrx.TabIndex = 1;
			this.labelBrx.Text = "Bottom Right X";
			// 
			// labelBry
			// 
			this.labelBry.AutoSize = true;
			this.labelBry.Location = new System.Drawing.Point(12, 84);
			this.labelBry.Name = "labelBry";
			this.labelBry.Size = new System.Drawing.Size(78, 13);
			this.labelBry.TabIndex = 1;
			this.labelBry.Text = "Bottom Right Y";
			// 
			// nudTly
			// 
			this.nudTly.EnableAcceleration = true;
			this.nudTly.Location = new System.Drawing.Point(122, 30);
			this.nudTly.Maximum = new decimal(new int[] { 2159, 0, 0, 0 });
			this.nudTly.Name = "nudTly";
			this.nudTly.Size = new System.Drawing.Size(116, 20);
			this.nudTly.TabIndex = 0;
			// 
			// nudBrx
			// 
			this.nudBrx.EnableAcceleration = true;
			this.nudBrx.Location = new System.Drawing.Point(122, 56);
			this.nudBrx.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
			this.nudBrx.Name = "nudBrx";
			this.nudBrx.Size = new System.Drawing.Size(116, 20);
			this.nudBrx.TabIndex = 0;
			this.nudBrx.Value = new decimal(new int[] { 4095, 0, 0, 0 });
			// 
			// nudBry
			// 
			this.nudBry.EnableAcceleration = true;
			this.nudBry.Location = new System.Drawing.Point(122, 82);
			this.nudBry.Maximum = new decimal(new int[] { 2159, 0, 0, 0 });
			this.nudBry.Name = "nudBry";
			this.nudBry.Size = new System.Drawing.Size(116, 20);
			this.nudBry.TabIndex = 0;
			this.nudBry.Value = new decimal(new int[] { 2159, 0, 0, 0 });
			// 
			// buttonSelectPoints
			// 
			this.buttonSelectPoints.Location = new System.Drawing.Point(57, 108);
			this.buttonSelectPoints.Name = "buttonSelectPoints";
			this.buttonSelectPoints.Size = new System.Drawing.Size(100, 23);
			this.buttonSelectPoints.TabIndex = 0;
			this.buttonSelectPoints.Text = "Select Points";
			this.buttonSelectPoints.UseVisualStyleBackColor = true;
			// 
			// buttonReset
			// 
			this.buttonReset.Location = new System.Drawing.Point(163, 108);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(75, 23);
			this.buttonReset.TabIndex = 0;
			this.buttonReset.Text = "Reset";
			this.buttonReset.UseVisualStyleBackColor = true;
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(163, 137);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new System.Drawing.Size(75, 23);
			this.buttonApply.TabIndex = 2;
			this.buttonApply.Text = "Apply";
			this.buttonApply.UseVisualStyleBackColor = true;
			this.buttonApply.Visible = false;
			// 
			// ParameterCoords
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.buttonReset);
			this.Controls.Add(this.buttonSelectPoints);
			this.Controls.Add(this.labelBry);
			this.Controls.Add(this.labelBrx);
			this.Controls.Add(this.labelTly);
			this.Controls.Add(this.labelTlx);
			this.Controls.Add(this.nudBry);
			this.Controls.Add(this.nudBrx);
			this.Controls.Add(this.nudTly);
			this.Controls.Add(this.nudTlx);
			this.Name = "ParameterCoords";
			this.Size = new System.Drawing.Size(253, 166);
			((System.ComponentModel.ISupportInitialize)(this.nudTlx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTly)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBrx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBry)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
