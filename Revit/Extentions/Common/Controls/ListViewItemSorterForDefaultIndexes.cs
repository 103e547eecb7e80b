/*
 * Compares field rows by default position only, so sorting with it restores their default order.
 */
using System;
using System.Collections.Generic;

namespace RalbeMex.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        #region Methods

        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Defaults 3 and 1 give a positive result, so the row with 1 sorts first.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
        #endregion


    }
}
