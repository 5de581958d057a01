/*
 * Sorts ListView rows by the text of one sub-item column using culture-sensitive string
 * comparison, ascending unless Order is Descending, so SortOrder.None also sorts ascending.
 */
using System;
using System.Collections;
using System.Windows.Forms;
namespace GARBENEX
{
	public class ItemComparer:IComparer
	{
		public int Column;
		public SortOrder Order;
		public int Compare(object a,object b)
		{
			// Null arguments sort before any item, and two nulls compare equal.
			if (!(a is ListViewItem && b is ListViewItem))
			{
				if (a==null && b==null) {return 0;}
				if (a==null) {return -1;}
				if (b==null) {return 1;}
			}
			if (a==b) {return 0;}
			int result = string.Compare(((ListViewItem)a).SubItems[Column].Text,((ListViewItem)b).SubItems[Column].Text);
			if (Order == SortOrder.Descending) {result*=-1;}
			return result;
		}
		public ItemComparer(int colIndex)
		{
			Column=colIndex;
			Order = SortOrder.None;
		}

	}
}
