/*
 * WPF user control whose content comes entirely from its XAML.
 */
using System.Windows.Controls;

namespace GarmeRen.CncWood.ExporterConfiguration.ExportSaveLocations
{
    public partial class ExportPersistanceSelection : UserControl
    {
        public ExportPersistanceSelection()
        {
            // Creates the elements declared in the markup; without it the control stays empty.
            InitializeComponent();
        }
    }
}
