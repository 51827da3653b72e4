using GarmeRen.HelpWindow.ToolTipModlessWindow;
using GarmeRen.Wpf.Preload;
using System.Windows;

namespace GarmeRen.CommonControls.LoadFamilies
{
    /// <summary>
    /// Логика взаимодействия для LoadFamiliesWindow.xaml
    /// </summary>
    public partial class LoadFamiliesWindow : HelpWindowBase
    {

        /// <summary>
        /// Preloader.Load runs before InitializeComponent, so it takes effect before the XAML
        /// content is built.
        /// </summary>
        public LoadFamiliesWindow()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
