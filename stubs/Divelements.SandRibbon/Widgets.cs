// Stand-in for the Divelements SandRibbon library (not served by any registry): the ribbon
// widgets - Button, Label, ProgressBar, Separator, StripLayout, StatusBarStrip, RibbonChunk and
// the quick-access Shortcut. Written from DRATEREX.Application's MainForm designer code; each shows as a plain
// ToolStripItem and a button's click raises its Activate event.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Divelements.SandRibbon
{
    /// <summary>
    /// A command button: a ToolStripButton, or with a PopupWidget a ToolStripSplitButton
    /// (SplitButton) or ToolStripDropDownButton (DropDown) that opens the popup.
    /// </summary>
    public class Button : WidgetBase
    {
        private DropDownStyle _dropDownStyle;
        private Popup _popupWidget;

        public event EventHandler Activate;

        public DropDownStyle DropDownStyle
        {
            get { return _dropDownStyle; }
            set { _dropDownStyle = value; RecreateItem(); }
        }

        public Popup PopupWidget
        {
            get { return _popupWidget; }
            set { _popupWidget = value; RecreateItem(); }
        }

        public TextContentRelation TextContentRelation { get; set; }

        internal override ToolStripItem CreateItem()
        {
            ToolStripItem item;
            if (_popupWidget == null)
            {
                item = new ToolStripButton();
                item.Click += (s, e) => PerformActivate();
            }
            else if (_dropDownStyle == DropDownStyle.SplitButton)
            {
                ToolStripSplitButton split = new ToolStripSplitButton();
                split.DropDown = _popupWidget.DropDown;
                split.ButtonClick += (s, e) => PerformActivate();
                item = split;
            }
            else
            {
                item = new ToolStripDropDownButton();
                ((ToolStripDropDownButton)item).DropDown = _popupWidget.DropDown;
            }
            item.TextImageRelation = TextImageRelation.ImageAboveText;
            return item;
        }

        internal override void PerformActivate()
        {
            Activate?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A text label with an optional image; TextSpace fixes its width.</summary>
    public class Label : WidgetBase
    {
        private Alignment _labelAlignment;
        private int _textSpace;

        public Alignment LabelAlignment
        {
            get { return _labelAlignment; }
            set { _labelAlignment = value; RecreateItem(); }
        }

        public int TextSpace
        {
            get { return _textSpace; }
            set { _textSpace = value; RecreateItem(); }
        }

        internal override ToolStripItem CreateItem()
        {
            ToolStripStatusLabel label = new ToolStripStatusLabel();
            label.TextAlign = _labelAlignment == Alignment.Center ? ContentAlignment.MiddleCenter
                            : _labelAlignment == Alignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            if (_textSpace > 0)
            {
                label.AutoSize = false;
                label.Width = _textSpace;
            }
            return label;
        }
    }

    /// <summary>A progress bar (0..100) of BarWidth pixels.</summary>
    public class ProgressBar : WidgetBase
    {
        private int _barWidth = 100;
        private int _value;

        public int BarWidth
        {
            get { return _barWidth; }
            set { _barWidth = value; RecreateItem(); }
        }

        public int Value
        {
            get { return _value; }
            set
            {
                _value = value;
                ((ToolStripProgressBar)Item).Value = value;
            }
        }

        internal override ToolStripItem CreateItem()
        {
            ToolStripProgressBar bar = new ToolStripProgressBar();
            bar.AutoSize = false;
            bar.Width = _barWidth;
            bar.Value = _value;
            return bar;
        }
    }

    /// <summary>A separator line between widgets.</summary>
    public class Separator : WidgetBase
    {
        /// <summary>Length of the line; kept only.</summary>
        public int Size { get; set; }

        internal override ToolStripItem CreateItem()
        {
            return new ToolStripSeparator();
        }
    }

    /// <summary>A small run of widgets inside a chunk; its items are shown in its place.</summary>
    public class StripLayout : WidgetContainer
    {
        public int ItemSpacing { get; set; }

        public LayoutDirection LayoutDirection { get; set; }
    }

    /// <summary>A run of widgets in a StatusBar.</summary>
    public class StatusBarStrip : WidgetContainer
    {
        public StatusBarStrip()
        {
            DrawSeparators = true;
        }

        public bool DrawSeparators { get; set; }

        public int ItemSpacing { get; set; }
    }

    /// <summary>
    /// A named group of commands on a RibbonTab: shown as its caption, its items and a separator.
    /// </summary>
    public class RibbonChunk : WidgetContainer
    {
        public bool FurtherOptions { get; set; }

        public int Importance { get; set; }

        public int ItemSpacing { get; set; }

        internal override void AddTo(ToolStripItemCollection items)
        {
            if (!Visible)
                return;
            ToolStripLabel caption = new ToolStripLabel(Text);
            caption.ForeColor = SystemColors.GrayText;
            items.Add(caption);
            base.AddTo(items);
            items.Add(new ToolStripSeparator());
        }
    }

    /// <summary>A quick-access button that raises its Target's Activate event.</summary>
    public class Shortcut : WidgetBase
    {
        public WidgetBase Target { get; set; }

        internal override ToolStripItem CreateItem()
        {
            ToolStripButton button = new ToolStripButton();
            button.Click += (s, e) => Target?.PerformActivate();
            return button;
        }

        internal override void AddTo(ToolStripItemCollection items)
        {
            if (Target != null)
            {
                Text = Target.Text;
                Image = Target.Image;
                ToolTip = Target.ToolTip;
            }
            base.AddTo(items);
        }
    }
}
