using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DRATEREX.Controls
{
    /// <summary>
    /// A combo box whose entries can be bound at run time to integer values (RuntimeBind),
    /// ordered by value (Sort); SelectedValue then gives the bound value of the selected entry.
    /// </summary>
    public class RangedComboBox : ComboBox, ISupportInitialize
    {
        private bool _bound;

        private sealed class BoundItem
        {
            public readonly int Value;
            public readonly string Text;

            public BoundItem(int value, string text)
            {
                Value = value;
                Text = text;
            }

            public override string ToString()
            {
                return Text ?? string.Empty;
            }
        }

        /// <summary>
        /// Adds an entry bound to value. The first call replaces the entries given at design time.
        /// </summary>
        public void RuntimeBind(int value, string text = null)
        {
            if (!_bound)
            {
                Items.Clear();
                _bound = true;
            }
            Items.Add(new BoundItem(value, text));
        }

        /// <summary>
        /// Orders the bound entries by their value; entries of equal value keep their order.
        /// </summary>
        public void Sort()
        {
            List<BoundItem> items = new List<BoundItem>();
            foreach (object item in Items)
            {
                BoundItem bound = item as BoundItem;
                if (bound == null) return;
                items.Add(bound);
            }
            object selected = SelectedItem;
            BeginUpdate();
            Items.Clear();
            Items.AddRange(items.OrderBy(i => i.Value).ToArray());
            SelectedItem = selected;
            EndUpdate();
        }

        /// <summary>
        /// The bound value of the selected entry, or the ComboBox's own SelectedValue.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new object SelectedValue
        {
            get
            {
                BoundItem item = SelectedItem as BoundItem;
                return item != null ? item.Value : base.SelectedValue;
            }
            set { base.SelectedValue = value; }
        }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }
    }
}
