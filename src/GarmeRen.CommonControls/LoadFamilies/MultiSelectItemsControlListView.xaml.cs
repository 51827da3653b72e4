using System.Windows.Controls;

namespace GarmeRen.CommonControls.LoadFamilies
{
    public partial class MultiSelectItemsControlListView : UserControl
    {
        /// <summary>
        /// Loads the XAML; lvProvidedLibraries stays null until this constructor finishes it.
        /// </summary>
        public MultiSelectItemsControlListView()
        {
            InitializeComponent();
        }
    }
}
