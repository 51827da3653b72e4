/*
 * WPF user control that adds no logic of its own; its layout is declared in XAML.
 */
using System.Windows.Controls;

namespace GarmeRen.CncWood.ExporterConfiguration.OrderFramesBy
{
    /// <summary>
    /// Interaction logic for OrderFramesByView.xaml
    /// </summary>
    public partial class OrderFramesByView : UserControl
    {
        public OrderFramesByView()
        {
            // Loads the XAML-declared content; skipping it leaves the control blank.
            InitializeComponent();
        }
    }
}
