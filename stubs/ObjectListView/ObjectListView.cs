// Stand-in for the ObjectListView library (BrightIdeasSoftware): list views whose rows are ordinary items built from
// the properties of their objects that the columns' AspectName name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public bool Hyperlink { get; set; }
        public bool ShowTextInHeader { get; set; }
        public bool IsVisible { get; set; }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public bool CellEditUseWholeCell { get; set; }
        // Rows stay ordinary items, so the list shows and selects them without a virtual item source.
        public new bool VirtualMode { get; set; }
        public IEnumerable Objects => Items.Cast<ListViewItem>().Select(i => i.Tag).ToList();
        public ListViewItem SelectedItem => SelectedItems.Count > 0 ? SelectedItems[0] : null;
        public object SelectedObject => SelectedItem?.Tag;

        public void SetObjects(IEnumerable objects)
        {
            BeginUpdate();
            Items.Clear();
            foreach (object o in objects)
            {
                AddObject(o);
            }
            EndUpdate();
        }

        public void AddObject(object o)
        {
            string[] cells = Columns.Cast<ColumnHeader>().Select(c => Aspect(o, c as OLVColumn)).ToArray();
            Items.Add(new ListViewItem(cells) { Tag = o });
        }

        public void RemoveObject(object o)
        {
            foreach (ListViewItem item in Items)
            {
                if (Equals(item.Tag, o))
                {
                    Items.Remove(item);
                    break;
                }
            }
        }

        public void ClearObjects()
        {
            Items.Clear();
        }

        private static string Aspect(object o, OLVColumn column)
        {
            // Only a public property named exactly by AspectName fills a cell, so a dotted path
            // such as "Address.City", which ObjectListView follows, gives empty text here.
            var property = column?.AspectName == null ? null : o.GetType().GetProperty(column.AspectName);
            return Convert.ToString(property?.GetValue(o, null));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class FastObjectListView : ObjectListView
    {
    }
}
