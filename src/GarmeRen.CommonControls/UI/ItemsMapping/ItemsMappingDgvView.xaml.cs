/*
 * Code-behind for the items-mapping grid user control; it only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace GarmeRen.CommonControls.UI.ItemsMapping;

/// <summary>
/// ItemsMappingDgvView.xaml
/// </summary>
public partial class ItemsMappingDgvView : UserControl
{
    public ItemsMappingDgvView()
    {
        InitializeComponent();
    }
}
