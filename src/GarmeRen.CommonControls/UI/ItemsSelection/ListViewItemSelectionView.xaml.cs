/*
 * WPF user control whose content is defined entirely in its XAML markup.
 */
using System.Windows.Controls;

namespace GarmeRen.CommonControls.UI.ItemsSelection;

public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        // Builds the content declared in the XAML.
        InitializeComponent();
    }
}
