/*
 * Bundles a cloned list view item with its current position, its default position and a check
 * flag.
 */
using System.Windows.Forms;
namespace GarmeRen.Revit.Extentions.Common.Controls;
public class ListViewFieldsOrderListClass {
    public ListViewItem clone;
    public int currentIndex;
    /// <summary>
    /// ListViewItemSorterForDefaultIndexes sorts on this value to put rows back in their default
    /// order.
    /// </summary>
    public int defaultIndex;
    public bool check;
    public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check) {
        this.clone = clone;
        this.currentIndex = currentIndex;
        this.defaultIndex = defaultIndex;
        this.check = check;
    }
}
