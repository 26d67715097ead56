// Stand-in for the Divelements SandRibbon library (not served by any registry): the widget base
// types. Written from its caller (DRATEREX.Application's MainForm and its designer code). A widget is a component
// that keeps its settings and shows itself as a plain WinForms ToolStripItem; containers
// (chunks, strips, menus) hand their items on, and the control at the top (RibbonTab, StatusBar,
// Popup, ApplicationMenu, Ribbon) rebuilds its strip whenever the items below it change.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Divelements.SandRibbon
{
    public enum DropDownStyle
    {
        /// <summary>A click anywhere opens the popup.</summary>
        DropDown,
        /// <summary>A click on the arrow opens the popup, a click on the rest raises Activate.</summary>
        SplitButton,
    }

    public enum TextContentRelation
    {
        Default,
        SharedLine,
    }

    public enum LayoutDirection
    {
        Horizontal,
        Vertical,
    }

    public enum Alignment
    {
        Near,
        Center,
        Far,
    }

    public enum PopupAnimation
    {
        None,
    }

    /// <summary>Edge widths (left, top, right, bottom).</summary>
    public struct WidgetEdges
    {
        public WidgetEdges(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        internal Padding ToPadding()
        {
            return new Padding(Left, Top, Right, Bottom);
        }
    }

    /// <summary>Tool tip of a widget; shown as the item's tool tip text (title, then text).</summary>
    public class SuperToolTip
    {
        public SuperToolTip(string title)
            : this(title, null, null, false)
        {
        }

        public SuperToolTip(string title, string text, Image image, bool wide)
        {
            Title = title;
            Text = text;
            Image = image;
            Wide = wide;
        }

        public string Title { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool Wide { get; set; }

        internal string ToText()
        {
            return string.IsNullOrEmpty(Text) ? Title : Title + Environment.NewLine + Text;
        }
    }

    /// <summary>Anything that holds widgets and must show again when they change.</summary>
    internal interface IWidgetContainer
    {
        void ItemsChanged();
    }

    /// <summary>The widgets of a container; any change tells the container.</summary>
    public class WidgetCollection : Collection<WidgetBase>
    {
        private readonly IWidgetContainer _owner;

        internal WidgetCollection(IWidgetContainer owner)
        {
            _owner = owner;
        }

        public void AddRange(WidgetBase[] widgets)
        {
            foreach (WidgetBase widget in widgets)
            {
                widget.Container = _owner;
                base.InsertItem(Count, widget);
            }
            _owner.ItemsChanged();
        }

        protected override void InsertItem(int index, WidgetBase item)
        {
            item.Container = _owner;
            base.InsertItem(index, item);
            _owner.ItemsChanged();
        }

        protected override void SetItem(int index, WidgetBase item)
        {
            item.Container = _owner;
            base.SetItem(index, item);
            _owner.ItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _owner.ItemsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _owner.ItemsChanged();
        }
    }

    /// <summary>
    /// Base of all widgets. The settings live here and are copied onto the ToolStripItem that
    /// shows the widget; the item is made on first use and made again when its kind must change.
    /// </summary>
    public abstract class WidgetBase : Component
    {
        private ToolStripItem _item;
        private string _text = "";
        private Image _image;
        private bool _enabled = true;
        private bool _visible = true;
        private SuperToolTip _toolTip;
        private WidgetEdges _margin;
        private WidgetEdges _padding;

        internal IWidgetContainer Container;

        public string Text
        {
            get { return _text; }
            set { _text = value; if (_item != null) _item.Text = value; }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; if (_item != null) _item.Image = value; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; if (_item != null) _item.Enabled = value; }
        }

        public bool Visible
        {
            get { return _visible; }
            set { if (_visible == value) return; _visible = value; if (_item != null) _item.Available = value; else OnVisibleChanged(); }
        }

        public SuperToolTip ToolTip
        {
            get { return _toolTip; }
            set { _toolTip = value; if (_item != null) _item.ToolTipText = value?.ToText(); }
        }

        public WidgetEdges Margin
        {
            get { return _margin; }
            set { _margin = value; if (_item != null) _item.Margin = value.ToPadding(); }
        }

        public WidgetEdges Padding
        {
            get { return _padding; }
            set { _padding = value; if (_item != null) _item.Padding = value.ToPadding(); }
        }

        public object Tag { get; set; }

        /// <summary>Key-tip letters; kept only.</summary>
        public string QuickAccessKey { get; set; }

        /// <summary>Keyboard shortcut; kept only.</summary>
        public Keys Shortcut { get; set; }

        /// <summary>The item that shows this widget, made on first use.</summary>
        internal ToolStripItem Item
        {
            get
            {
                if (_item == null)
                {
                    _item = CreateItem();
                    _item.Text = _text;
                    _item.Image = _image;
                    _item.Enabled = _enabled;
                    _item.Available = _visible;
                    _item.ToolTipText = _toolTip?.ToText();
                    if (!_margin.Equals(default(WidgetEdges)))
                        _item.Margin = _margin.ToPadding();
                    if (!_padding.Equals(default(WidgetEdges)))
                        _item.Padding = _padding.ToPadding();
                }
                return _item;
            }
        }

        /// <summary>Makes the item that shows this widget. Containers, which show none, return null.</summary>
        internal virtual ToolStripItem CreateItem()
        {
            return null;
        }

        /// <summary>Adds what shows this widget to a strip or menu being built.</summary>
        internal virtual void AddTo(ToolStripItemCollection items)
        {
            items.Add(Item);
        }

        /// <summary>Drops the item so that the next build makes one of the right kind.</summary>
        internal void RecreateItem()
        {
            if (_item == null)
                return;
            _item.Owner?.Items.Remove(_item);
            _item = null;
            Container?.ItemsChanged();
        }

        /// <summary>Raises the widget's Activate event, for widgets that have one.</summary>
        internal virtual void PerformActivate()
        {
        }

        /// <summary>Widgets without an item of their own (containers) are shown again.</summary>
        internal virtual void OnVisibleChanged()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _item != null)
                _item.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A widget that holds other widgets and shows them in its own place.</summary>
    public abstract class WidgetContainer : WidgetBase, IWidgetContainer
    {
        protected WidgetContainer()
        {
            Items = new WidgetCollection(this);
        }

        public WidgetCollection Items { get; }

        void IWidgetContainer.ItemsChanged()
        {
            OnItemsChanged();
        }

        internal virtual void OnItemsChanged()
        {
            Container?.ItemsChanged();
        }

        internal override void AddTo(ToolStripItemCollection items)
        {
            if (Visible)
                foreach (WidgetBase widget in Items)
                    widget.AddTo(items);
        }

        internal override void OnVisibleChanged()
        {
            Container?.ItemsChanged();
        }
    }
}
