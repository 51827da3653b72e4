/*
 * WPF user control with all its content declared in its XAML markup.
 */
namespace GarmeRen.CncWood.ExporterConfiguration.AdvancedSettingsSelection {
    using System.Windows.Controls;

    /// <summary>
    /// AdvancedConfigSelectionMainView
    /// </summary>
    public partial class AdvancedConfigSelectionMainView : UserControl {

        public AdvancedConfigSelectionMainView() {
            // Builds the XAML element tree; named children exist only after this call.
            InitializeComponent();
        }
    }
}
