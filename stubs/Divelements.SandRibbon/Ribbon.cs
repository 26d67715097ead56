// Stand-in for the Divelements SandRibbon library (not served by any registry): the controls -
// RibbonForm, Ribbon, RibbonTab, RibbonManager, QuickAccessToolBar and StatusBar. Written from
// DRATEREX.Application's MainForm code. The Ribbon is a plain control docked at the top: a header strip with
// the application menu button, the quick-access items and one button per tab, and below it the
// chosen RibbonTab, a ToolStrip that shows its chunks' commands. The StatusBar is a StatusStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandRibbon.Rendering;

namespace Divelements.SandRibbon
{
    /// <summary>A form whose caption reads "ApplicationText - Text".</summary>
    public class RibbonForm : Form
    {
        private string _applicationText = "";
        private string _text = "";

        public string ApplicationText
        {
            get { return _applicationText; }
            set { _applicationText = value ?? ""; UpdateCaption(); }
        }

        public override string Text
        {
            get { return _text; }
            set { _text = value ?? ""; UpdateCaption(); }
        }

        private void UpdateCaption()
        {
            base.Text = _applicationText.Length == 0 ? _text
                      : _text.Length == 0 ? _applicationText : _applicationText + " - " + _text;
        }
    }

    /// <summary>Holds the renderer and owner form shared by a ribbon and its status bar.</summary>
    public class RibbonManager : Component
    {
        public RibbonManager()
        {
            Renderer = new RibbonRenderer();
        }

        public RibbonManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public Form OwnerForm { get; set; }

        public RibbonRenderer Renderer { get; set; }
    }

    /// <summary>Quick-access commands, shown in the ribbon's header strip.</summary>
    public class QuickAccessToolBar : WidgetContainer
    {
    }

    /// <summary>One page of the ribbon: a ToolStrip showing its chunks.</summary>
    public class RibbonTab : Control, IWidgetContainer
    {
        private readonly ToolStrip _strip = new ToolStrip();

        public RibbonTab()
        {
            Chunks = new WidgetCollection(this);
            _strip.GripStyle = ToolStripGripStyle.Hidden;
            _strip.ImageScalingSize = new Size(32, 32);
            _strip.Dock = DockStyle.Fill;
            Controls.Add(_strip);
        }

        public WidgetCollection Chunks { get; }

        public RibbonManager Manager { get; set; }

        void IWidgetContainer.ItemsChanged()
        {
            _strip.SuspendLayout();
            _strip.Items.Clear();
            foreach (WidgetBase chunk in Chunks)
                chunk.AddTo(_strip.Items);
            _strip.ResumeLayout();
        }
    }

    /// <summary>
    /// The ribbon: docked at the top; a header strip (application menu, quick-access items, one
    /// button per tab) above the chosen tab. Tabs are added through Controls.
    /// </summary>
    public class Ribbon : Control, IWidgetContainer
    {
        private readonly ToolStrip _header = new ToolStrip();
        private readonly List<RibbonTab> _tabs = new List<RibbonTab>();
        private RibbonTab _selectedTab;
        private ApplicationMenu _applicationMenu;
        private QuickAccessToolBar _toolBar;
        private Image _applicationImage;
        private SuperToolTip _applicationToolTip;

        public Ribbon()
        {
            Dock = DockStyle.Top;
            _header.GripStyle = ToolStripGripStyle.Hidden;
            _header.Dock = DockStyle.Top;
            Controls.Add(_header);
        }

        public ApplicationMenu ApplicationMenu
        {
            get { return _applicationMenu; }
            set
            {
                _applicationMenu = value;
                if (value != null)
                    value.Owner = this;
                RebuildHeader();
            }
        }

        public Image ApplicationImage
        {
            get { return _applicationImage; }
            set { _applicationImage = value; RebuildHeader(); }
        }

        public SuperToolTip ApplicationToolTip
        {
            get { return _applicationToolTip; }
            set { _applicationToolTip = value; RebuildHeader(); }
        }

        public QuickAccessToolBar ToolBar
        {
            get { return _toolBar; }
            set
            {
                _toolBar = value;
                if (value != null)
                    value.Container = this;
                RebuildHeader();
            }
        }

        /// <summary>Height of the chunk area; kept only.</summary>
        public int ChunkAreaSize { get; set; }

        public RibbonManager Manager { get; set; }

        void IWidgetContainer.ItemsChanged()
        {
            RebuildHeader();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            RibbonTab tab = e.Control as RibbonTab;
            if (tab == null)
                return;
            _tabs.Add(tab);
            tab.TextChanged += (s, a) => RebuildHeader();
            if (_selectedTab == null)
                _selectedTab = tab;
            tab.Visible = tab == _selectedTab;
            RebuildHeader();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int top = _header.Bottom;
            foreach (RibbonTab tab in _tabs)
                tab.SetBounds(0, top, ClientSize.Width, Math.Max(0, ClientSize.Height - top));
        }

        private void SelectTab(RibbonTab tab)
        {
            _selectedTab = tab;
            foreach (RibbonTab each in _tabs)
                each.Visible = each == tab;
            RebuildHeader();
        }

        private void RebuildHeader()
        {
            _header.SuspendLayout();
            _header.Items.Clear();
            if (_applicationMenu != null)
            {
                ToolStripDropDownButton application = new ToolStripDropDownButton("File", _applicationImage);
                application.DropDown = _applicationMenu.DropDown;
                application.ToolTipText = _applicationToolTip?.ToText();
                _header.Items.Add(application);
            }
            _toolBar?.AddTo(_header.Items);
            _header.Items.Add(new ToolStripSeparator());
            foreach (RibbonTab tab in _tabs)
            {
                RibbonTab target = tab;
                ToolStripButton button = new ToolStripButton(tab.Text);
                button.Checked = tab == _selectedTab;
                button.Click += (s, e) => SelectTab(target);
                _header.Items.Add(button);
            }
            _header.ResumeLayout();
        }
    }

    /// <summary>A status strip: the MainStrip's items at the left, the ExtendedStrip's at the right.</summary>
    public class StatusBar : StatusStrip, IWidgetContainer
    {
        private StatusBarStrip _mainStrip;
        private StatusBarStrip _extendedStrip;

        public StatusBarStrip MainStrip
        {
            get { return _mainStrip; }
            set { _mainStrip = value; Attach(value); }
        }

        public StatusBarStrip ExtendedStrip
        {
            get { return _extendedStrip; }
            set { _extendedStrip = value; Attach(value); }
        }

        public RibbonManager Manager { get; set; }

        private void Attach(StatusBarStrip strip)
        {
            if (strip != null)
                strip.Container = this;
            ((IWidgetContainer)this).ItemsChanged();
        }

        void IWidgetContainer.ItemsChanged()
        {
            SuspendLayout();
            Items.Clear();
            _mainStrip?.AddTo(Items);
            if (_extendedStrip != null)
            {
                ToolStripStatusLabel spring = new ToolStripStatusLabel();
                spring.Spring = true;
                Items.Add(spring);
                _extendedStrip.AddTo(Items);
            }
            ResumeLayout();
        }
    }
}
