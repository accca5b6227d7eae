// Stand-in for DevExpress.XtraBars (DevExpress WinForms bar manager and popup menus), built on
// System.Windows.Forms: a popup menu is shown as a ContextMenuStrip. Only what CB_Macro uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class HighlightedLinkChangedEventArgs : EventArgs
    {
        public HighlightedLinkChangedEventArgs(BarItemLink link)
        {
            Link = link;
        }

        public BarItemLink Link { get; }
    }

    /// <summary>The place of the bars on the form; there are no bars here, so it takes no room.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            Size = Size.Empty;
        }
    }

    /// <summary>Owns the items of the menus, and tells which menu entry the mouse is on.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private BarItemLink m_HighlightedLink;

        public BarManager() { }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event HighlightedLinkChangedEventHandler HighlightedLinkChanged;

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public ToolTipController ToolTipController { get; set; }

        /// <summary>
        /// Does nothing in this stub, because LinksInfo.AddRange already makes the links. In
        /// DevExpress this call creates the links from LinksPersistInfo.
        /// </summary>
        public void ForceLinkCreate() { }

        public void BeginInit() { }

        public void EndInit() { }

        internal void Highlight(BarItemLink link)
        {
            if (link == m_HighlightedLink)
                return;
            m_HighlightedLink = link;
            HighlightedLinkChanged?.Invoke(this, new HighlightedLinkChangedEventArgs(link));
        }
    }

    /// <summary>An entry of a menu.</summary>
    public class BarItem : Component
    {
        public event ItemClickEventHandler ItemClick;

        public string Caption { get; set; } = string.Empty;
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }

        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, null));
        }

        internal void PerformClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Items.Add(this);
        }
    }

    /// <summary>A menu entry that opens a sub menu.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarSubItem(BarManager manager, string caption) : this()
        {
            Caption = caption;
            manager?.Items.Add(this);
        }

        public List<BarItemLink> ItemLinks { get; } = new List<BarItemLink>();
        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            ItemLinks.Add(link);
            return link;
        }
    }

    /// <summary>One place of an item in a menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption { get { return Item.Caption; } }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>The links a designer lists; each becomes a link of the menu.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly List<BarItemLink> m_Links;

        internal LinksInfo(List<BarItemLink> links)
        {
            m_Links = links;
        }

        /// <summary>
        /// Makes each link at once as the info is added. In DevExpress the persisted info is turned
        /// into links only later, by ForceLinkCreate or at the end of initialization.
        /// </summary>
        public new void AddRange(IEnumerable<LinkPersistInfo> infos)
        {
            foreach (LinkPersistInfo info in infos)
            {
                Add(info);
                m_Links.Add(new BarItemLink(info.Item) { BeginGroup = info.BeginGroup });
            }
        }
    }

    /// <summary>A popup menu, shown as a ContextMenuStrip with sub menus and separators.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip m_Menu;

        public PopupMenu()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public List<BarItemLink> ItemLinks { get; } = new List<BarItemLink>();
        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            ItemLinks.Add(link);
            return link;
        }

        public void ClearLinks()
        {
            ItemLinks.Clear();
            LinksPersistInfo.Clear();
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here. In DevExpress, EndInit completes the menu's setup
        /// from what was set during initialization.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Opens the menu at a point of the screen.</summary>
        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            m_Menu = new ContextMenuStrip();
            Fill(m_Menu.Items, ItemLinks);
            m_Menu.Closed += delegate { Manager?.Highlight(null); };
            m_Menu.Show(screenPoint);
        }

        private void HidePopup()
        {
            if (null != m_Menu)
            {
                m_Menu.Close();
                m_Menu.Dispose();
                m_Menu = null;
            }
        }

        private void Fill(ToolStripItemCollection items, List<BarItemLink> links)
        {
            foreach (BarItemLink link in links)
            {
                if (link.BeginGroup && 0 < items.Count)
                    items.Add(new ToolStripSeparator());
                BarItemLink current = link;
                ToolStripMenuItem entry = new ToolStripMenuItem(link.Caption);
                entry.MouseEnter += delegate { Manager?.Highlight(current); };
                BarSubItem subItem = link.Item as BarSubItem;
                if (null != subItem)
                    Fill(entry.DropDownItems, subItem.ItemLinks);
                else
                    entry.Click += delegate { current.Item.PerformClick(current); };
                items.Add(entry);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                HidePopup();
            base.Dispose(disposing);
        }
    }
}
