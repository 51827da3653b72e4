/*
 * WPF user control with no code-behind behaviour; everything it shows is declared in XAML.
 */
using System.Windows.Controls;

namespace GarmeRen.CncWood.ExporterConfiguration.FileVersion
{
    /// <summary>
    /// Interaction logic for FileVersionSelection.xaml
    /// </summary>
    public partial class FileVersionSelection : UserControl
    {
        public FileVersionSelection()
        {
            // Builds the markup's elements, so it must run before the control is used.
            InitializeComponent();
        }
    }
}
