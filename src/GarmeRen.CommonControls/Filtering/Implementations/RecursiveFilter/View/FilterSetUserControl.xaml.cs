using System.Windows.Controls;

namespace GarmeRen.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    ///     Interaction logic for FilterSetUserControl.xaml
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        public FilterSetUserControl()
        {
            // Loads the XAML; keep it the first call in this constructor.
            InitializeComponent();
        }
    }
}
