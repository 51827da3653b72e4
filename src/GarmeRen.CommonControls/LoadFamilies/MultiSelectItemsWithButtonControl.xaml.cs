using System.Windows.Controls;

namespace GarmeRen.CommonControls.LoadFamilies
{
    public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        public MultiSelectItemsWithButtonControl()
        {
            // Must run first; dgPersonalLibrary is null until InitializeComponent loads the XAML.
            InitializeComponent();
        }
    }
}
