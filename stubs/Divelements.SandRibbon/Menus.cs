// Stand-in for the Divelements SandRibbon library (not served by any registry): menus - MenuItem,
// MainMenuItem, Menu, Popup (with BeforePopup) and the ApplicationMenu with its recent documents
// and LoadDocument event. Written from DRATEREX.Application's MainForm code; each shows as a plain
// ToolStripMenuItem / ToolStripDropDownMenu and a click raises the item's Activate event.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Divelements.SandRibbon
{
    public delegate void BeforePopupEventHandler(object sender, BeforePopupEventArgs e);

    public class BeforePopupEventArgs : EventArgs
    {
    }

    /// <summary>A menu command; its Items (Menus) form its submenu.</summary>
    public class MenuItem : WidgetContainer
    {
        private bool _checked;

        public MenuItem()
        {
        }

        public MenuItem(string text)
        {
            Text = text;
        }

        public event EventHandler Activate;

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; ((ToolStripMenuItem)Item).Checked = value; }
        }

        /// <summary>Puts a separator line before this item.</summary>
        public bool BeginGroup { get; set; }

        internal override ToolStripItem CreateItem()
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Checked = _checked;
            item.Click += (s, e) => PerformActivate();
            Menu.AddGroups(item.DropDownItems, Items);
            return item;
        }

        internal override void AddTo(ToolStripItemCollection items)
        {
            if (BeginGroup && items.Count > 0)
                items.Add(new ToolStripSeparator());
            items.Add(Item);
        }

        internal override void OnItemsChanged()
        {
            ToolStripMenuItem item = (ToolStripMenuItem)Item;
            item.DropDownItems.Clear();
            Menu.AddGroups(item.DropDownItems, Items);
            base.OnItemsChanged();
        }

        internal override void OnVisibleChanged()
        {
        }

        internal override void PerformActivate()
        {
            Activate?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A command of the application menu.</summary>
    public class MainMenuItem : MenuItem
    {
    }

    /// <summary>A group of menu items; groups next to each other are parted by a line.</summary>
    public class Menu : WidgetContainer
    {
        internal static void AddGroups(ToolStripItemCollection target, WidgetCollection widgets)
        {
            foreach (WidgetBase widget in widgets)
            {
                if (widget is Menu && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                widget.AddTo(target);
            }
        }
    }

    /// <summary>The drop-down of a Button; raises BeforePopup each time it opens.</summary>
    public class Popup : WidgetContainer
    {
        internal readonly ToolStripDropDownMenu DropDown = new ToolStripDropDownMenu();

        public Popup()
        {
            DropDown.Opening += (s, e) => BeforePopup?.Invoke(this, new BeforePopupEventArgs());
        }

        public event BeforePopupEventHandler BeforePopup;

        internal override void OnItemsChanged()
        {
            DropDown.Items.Clear();
            Menu.AddGroups(DropDown.Items, Items);
        }

        internal override void OnVisibleChanged()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DropDown.Dispose();
            base.Dispose(disposing);
        }
    }

    public delegate void DocumentInformationEventHandler(object sender, DocumentInformationEventArgs e);

    public class DocumentInformationEventArgs : EventArgs
    {
        public DocumentInformationEventArgs(DocumentInformation document)
        {
            Document = document;
        }

        public DocumentInformation Document { get; }
    }

    /// <summary>A recent document of the application menu.</summary>
    public class DocumentInformation
    {
        public DocumentInformation(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    /// <summary>The recent documents, newest first; GetState/SetState keep them as one string.</summary>
    public class DocumentInformationCollection : Collection<DocumentInformation>
    {
        private const char StateSeparator = '|';
        private readonly IWidgetContainer _owner;

        internal DocumentInformationCollection(IWidgetContainer owner)
        {
            _owner = owner;
        }

        /// <summary>Puts the path at the top of the list, once.</summary>
        public void Add(string path)
        {
            Remove(path);
            Insert(0, new DocumentInformation(path));
        }

        public bool Remove(string path)
        {
            for (int i = 0; i < Count; i++)
            {
                if (string.Equals(this[i].Path, path, StringComparison.OrdinalIgnoreCase))
                {
                    RemoveAt(i);
                    return true;
                }
            }
            return false;
        }

        public string GetState()
        {
            string[] paths = new string[Count];
            for (int i = 0; i < Count; i++)
                paths[i] = this[i].Path;
            return string.Join(StateSeparator.ToString(), paths);
        }

        public void SetState(string state)
        {
            Items.Clear();
            foreach (string path in state.Split(new[] { StateSeparator }, StringSplitOptions.RemoveEmptyEntries))
                Items.Add(new DocumentInformation(path));
            _owner.ItemsChanged();
        }

        protected override void InsertItem(int index, DocumentInformation item)
        {
            base.InsertItem(index, item);
            _owner.ItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _owner.ItemsChanged();
        }

        protected override void SetItem(int index, DocumentInformation item)
        {
            base.SetItem(index, item);
            _owner.ItemsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _owner.ItemsChanged();
        }
    }

    /// <summary>
    /// The menu behind the ribbon's application button: its items, then the recent documents
    /// (a click raises LoadDocument), then Options (raises ShowOptions) and Exit (closes the form)
    /// where those are visible.
    /// </summary>
    public class ApplicationMenu : Component, IWidgetContainer
    {
        internal readonly ToolStripDropDownMenu DropDown = new ToolStripDropDownMenu();
        internal Ribbon Owner;
        private bool _exitButtonVisible = true;
        private bool _optionsButtonVisible = true;
        private string _recentDocumentsHeading = "Recent Documents";

        public ApplicationMenu()
        {
            Items = new WidgetCollection(this);
            RecentDocuments = new DocumentInformationCollection(this);
            Rebuild();
        }

        public event DocumentInformationEventHandler LoadDocument;

        public event EventHandler ShowOptions;

        public WidgetCollection Items { get; }

        public DocumentInformationCollection RecentDocuments { get; }

        public string RecentDocumentsHeading
        {
            get { return _recentDocumentsHeading; }
            set { _recentDocumentsHeading = value; Rebuild(); }
        }

        public bool ExitButtonVisible
        {
            get { return _exitButtonVisible; }
            set { _exitButtonVisible = value; Rebuild(); }
        }

        public bool OptionsButtonVisible
        {
            get { return _optionsButtonVisible; }
            set { _optionsButtonVisible = value; Rebuild(); }
        }

        public Image ExitButtonImage { get; set; }

        public Image OptionsButtonImage { get; set; }

        public PopupAnimation HideAnimation { get; set; }

        void IWidgetContainer.ItemsChanged()
        {
            Rebuild();
        }

        private void Rebuild()
        {
            DropDown.Items.Clear();
            Menu.AddGroups(DropDown.Items, Items);
            if (RecentDocuments.Count > 0)
            {
                DropDown.Items.Add(new ToolStripSeparator());
                ToolStripLabel heading = new ToolStripLabel(_recentDocumentsHeading);
                heading.ForeColor = SystemColors.GrayText;
                DropDown.Items.Add(heading);
                foreach (DocumentInformation document in RecentDocuments)
                {
                    DocumentInformation chosen = document;
                    DropDown.Items.Add(chosen.Path, null, (s, e) => LoadDocument?.Invoke(this, new DocumentInformationEventArgs(chosen)));
                }
            }
            if (_optionsButtonVisible || _exitButtonVisible)
                DropDown.Items.Add(new ToolStripSeparator());
            if (_optionsButtonVisible)
                DropDown.Items.Add("Options", OptionsButtonImage, (s, e) => ShowOptions?.Invoke(this, EventArgs.Empty));
            if (_exitButtonVisible)
                DropDown.Items.Add("Exit", ExitButtonImage, (s, e) => Owner?.FindForm()?.Close());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DropDown.Dispose();
            base.Dispose(disposing);
        }
    }
}
