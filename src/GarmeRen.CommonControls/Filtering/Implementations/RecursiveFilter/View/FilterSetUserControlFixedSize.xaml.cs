using System.Windows.Controls;

namespace GarmeRen.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    ///     Interaction logic for FilterSetUserControlFixedSize.xaml
    /// </summary>
    public partial class FilterSetUserControlFixedSize : UserControl
    {
        public FilterSetUserControlFixedSize()
        {
            // Loads this fixed-size variant's XAML; keep it first in the constructor.
            InitializeComponent();
        }
    }
}
