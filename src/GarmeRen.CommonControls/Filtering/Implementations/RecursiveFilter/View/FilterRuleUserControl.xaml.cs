using System.Windows.Controls;

namespace GarmeRen.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    ///     Interaction logic for FilterRuleUserControl.xaml
    /// </summary>
    public partial class FilterRuleUserControl : UserControl
    {
        public FilterRuleUserControl()
        {
            // Creates cbSearchBy, cbFilterCriterias and tbSearch; they are null before this runs.
            InitializeComponent();
        }
    }
}
