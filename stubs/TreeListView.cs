// Stand-in for the third-party TreeListView control: a ListView in Details view whose
// top-level items are shown with their children indented beneath them.
using System.Collections.Generic;
using System.Windows.Forms;

namespace EcatDemoProj.code
{
    public class TreeListView : ListView
    {
        public TreeListView()
        {
            View = View.Details;
            FullRowSelect = true;
            Items = new TreeListViewItemCollection(this);
        }

        public new TreeListViewItemCollection Items { get; }
    }

    public class TreeListViewItem : ListViewItem
    {
        public TreeListViewItem()
        {
            Items = new TreeListViewItemCollection(null);
        }

        public TreeListViewItemCollection Items { get; }

        public int ChildrenCount
        {
            get { return Items.Count; }
        }
    }

    public class TreeListViewItemCollection
    {
        private readonly List<TreeListViewItem> items = new List<TreeListViewItem>();
        private readonly ListView view;

        public TreeListViewItemCollection(ListView view)
        {
            this.view = view;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public TreeListViewItem this[int index]
        {
            get { return items[index]; }
        }

        public void Add(TreeListViewItem item)
        {
            items.Add(item);
            if (view != null)
            {
                // 顶层项及其子项依次显示
                view.Items.Add(item);
                foreach (TreeListViewItem child in item.Items.items)
                {
                    child.IndentCount = 1;
                    view.Items.Add(child);
                }
            }
        }

        public void Clear()
        {
            items.Clear();
            if (view != null)
            {
                view.Items.Clear();
            }
        }
    }
}
