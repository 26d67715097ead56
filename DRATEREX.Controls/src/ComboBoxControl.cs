/*
 * Combines a caption label and a drop-down list into one control that exposes the list's selected
 * index as Value and the list's own Items collection. Indent1 and Indent2 hold the left edges of
 * the label and the list. Changing either indent or the caption calls PerformLayout, and OnLayout
 * then stretches the list toward the right and fits the label into the space before it.
 * ValueChanged fires only when a real item is selected, never when the selection is cleared.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRATEREX.Controls
{
	public partial class ComboBoxControl : UserControl
	{
		private int _indent1;
		private int _indent2;
		private int _indent3;

		public event EventHandler ValueChanged;

		public ComboBoxControl()
		{
			InitializeComponent();
			// The starting indents come from the designer positions, so the first layout keeps the
			// designed look; Indent3 starts at zero.
			_indent1 = lblCaption.Left;
			_indent2 = cboValues.Left;
			_indent3 = 0;

			cboValues.SelectedIndexChanged += cboValues_SelectedIndexChanged;
		}

		public void ResetSelection()
		{
			if (cboValues.SelectedIndex >= 0)
			{
				// Clearing the selection raises the inner SelectedIndexChanged, but that handler
				// filters out -1, so subscribers get no ValueChanged.
				cboValues.SelectedIndex = -1;
			}
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			// The list's width is Width minus Indent2 minus 8, and the label ends two pixels
			// before the list; for example, a control at Left 0 and Width 237 with Indent2 109
			// gives a list 120 wide.
			base.OnLayout(e);

			// Lay out the combo box
			cboValues.SetBounds(_indent2, cboValues.Top, Width - _indent2 - 8, cboValues.Height);

			// Lay out the label
			lblCaption.SetBounds(_indent1, lblCaption.Top, cboValues.Left - _indent1 - 2, lblCaption.Height);
		}

		private void cboValues_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The sender passed on is the inner combo box, not this control.
			if (cboValues.SelectedIndex >= 0 && ValueChanged != null)
				ValueChanged(sender, e);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("Appearance")]
		public ComboBox.ObjectCollection Items
		{
			get
			{
				return cboValues.Items;
			}
		}

		[DefaultValue(null)]
		[Category("Appearance")]
		public string Caption
		{
			get
			{
				return lblCaption.Text;
			}
			set
			{
				if (value != lblCaption.Text)
				{
					lblCaption.Text = value;
					PerformLayout();
				}
			}
		}

		[Category("Layout")]
		public int Indent1
		{
			get
			{
				return _indent1;
			}
			set
			{
				if (value != _indent1)
				{
					_indent1 = value;
					PerformLayout();
				}
			}
		}

		[Category("Layout")]
		public int Indent2
		{
			get
			{
				return _indent2;
			}
			set
			{
				if (value != _indent2)
				{
					_indent2 = value;
					PerformLayout();
				}
			}
		}

		[Category("Layout")]
		public int Indent3
		{
			get
			{
				return _indent3;
			}
			set
			{
				if (value != _indent3)
				{
					_indent3 = value;
					PerformLayout();
				}
			}
		}

		[Category("Behavior")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Value
		{
			get
			{
				return cboValues.SelectedIndex;
			}
			set
			{
				if (value != cboValues.SelectedIndex)
				{
					// The inner ComboBox rejects values below -1 or at or past the item count with
					// ArgumentOutOfRangeException.
					cboValues.SelectedIndex = value;
				}
			}
		}
	}
}
