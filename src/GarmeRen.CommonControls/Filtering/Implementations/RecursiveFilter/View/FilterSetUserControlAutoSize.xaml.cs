using System.Windows.Controls;

namespace GarmeRen.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    ///     Interaction logic for FilterSetUserControlAutoSize.xaml
    /// </summary>
    public partial class FilterSetUserControlAutoSize : UserControl
    {
        public FilterSetUserControlAutoSize()
        {
            // Loads this auto-size variant's XAML; keep it first in the constructor.
            InitializeComponent();
        }
    }
}
