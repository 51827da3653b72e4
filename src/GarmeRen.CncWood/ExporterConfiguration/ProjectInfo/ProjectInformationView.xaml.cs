/*
 * WPF user control whose visual tree is declared in XAML; the code-behind only loads it.
 */
using System.Windows.Controls;

namespace GarmeRen.CncWood.ExporterConfiguration.ProjectInfo
{
    /// <summary>
    /// Interaction logic for ProjectInformationView.xaml
    /// </summary>
    public partial class ProjectInformationView : UserControl
    {
        public ProjectInformationView()
        {
            // Instantiates the XAML content; named elements are only usable after this call.
            InitializeComponent();
        }
    }
}
