using System;
using System.Collections;
using System.Windows.Forms;

namespace SolmeLix
{
    // Sorts the history's date groups, newest first
    class GroupComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            return DateTime.Parse(((ListViewGroup)y).Header).CompareTo(DateTime.Parse(((ListViewGroup)x).Header));
        }
    }
}
