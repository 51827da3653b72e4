/*
 * Constructor-only code-behind for a WPF user control whose layout comes from its XAML markup.
 */
using System.Windows.Controls;

namespace GarmeRen.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Interaction logic for SimpleMultiSelectionUserControl.xaml
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Builds the content and named elements from the XAML; without this call the control
            // renders empty.
            InitializeComponent();
        }
    }
}
