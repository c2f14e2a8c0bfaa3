// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// Links: the places where an item is shown (a ribbon group, a status bar, a sub-menu, a popup menu).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    // What holds links: told of a click on one of them.
    internal interface IBarLinksOwner
    {
        void OnItemClick(ItemClickEventArgs e);
    }

    public class BarItemLink : IDisposable
    {
        internal BarItemLink(BarItem item, BarItemLinkCollection collection)
        {
            Item = item;
            Collection = collection;
        }

        public BarItem Item { get; private set; }
        internal BarItemLinkCollection Collection { get; private set; }
        internal IBarLinksOwner Owner { get { return Collection == null ? null : Collection.Owner; } }

        // Removes the link from where it is shown.
        public void Dispose()
        {
            if (Collection != null) Collection.Remove(this);
        }
    }

    public class BarItemLinkCollection : IEnumerable
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();

        internal BarItemLinkCollection(IBarLinksOwner owner) { Owner = owner; }

        internal IBarLinksOwner Owner { get; private set; }
        internal event Action Changed;

        public int Count { get { return links.Count; } }
        public BarItemLink this[int index] { get { return links[index]; } }

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item, this);
            links.Add(link);
            item.links.Add(link);
            Changed?.Invoke();
            return link;
        }

        internal void Remove(BarItemLink link)
        {
            if (!links.Remove(link)) return;
            link.Item.links.Remove(link);
            Changed?.Invoke();
        }

        public void Clear()
        {
            foreach (BarItemLink l in links) l.Item.links.Remove(l);
            links.Clear();
            Changed?.Invoke();
        }

        public IEnumerator GetEnumerator() { return links.ToArray().GetEnumerator(); }

        // Adds the tool-strip items that show these links.
        internal void AddViews(ToolStripItemCollection items, bool inMenu)
        {
            foreach (BarItemLink l in links) items.Add(l.Item.CreateView(l, inMenu));
        }
    }

    // The designer's way of linking items: LinksPersistInfo.AddRange(new LinkPersistInfo(item), ...).
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class LinksInfo
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo i in infos) links.Add(i.Item);
        }
    }

    // The items a bar manager or a ribbon owns, linked or not.
    public class BarItems : IEnumerable
    {
        readonly List<BarItem> items = new List<BarItem>();

        public void Add(BarItem item) { if (item != null && !items.Contains(item)) items.Add(item); }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
