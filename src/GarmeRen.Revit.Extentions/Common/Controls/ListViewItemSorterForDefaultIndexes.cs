/*
 * Compares field rows by default index alone, giving an ascending order that ignores current index
 * and check state.
 */
using System.Collections.Generic;
namespace GarmeRen.Revit.Extentions.Common.Controls;
public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>{
    public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2) {
        return index1.defaultIndex.CompareTo(index2.defaultIndex);
    }
}
