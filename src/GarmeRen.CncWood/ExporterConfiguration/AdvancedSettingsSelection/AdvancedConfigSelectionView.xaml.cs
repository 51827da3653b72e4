/*
 * Plain WPF user control; its markup defines everything it shows.
 */
namespace GarmeRen.CncWood.ExporterConfiguration.AdvancedSettingsSelection {
    using System.Windows.Controls;

    /// <summary>
    /// AdvancedConfigSelectionView
    /// </summary>
    public partial class AdvancedConfigSelectionView : UserControl {

        public AdvancedConfigSelectionView() {
            // Loads the paired XAML and assigns the named element fields.
            InitializeComponent();
        }
    }
}
