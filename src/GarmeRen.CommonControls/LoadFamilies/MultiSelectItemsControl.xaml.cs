using System.Windows;
using System.Windows.Controls;

namespace GarmeRen.CommonControls.LoadFamilies
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectItemsControl.xaml
    /// </summary>
    public partial class MultiSelectItemsControl : UserControl
    {
        public MultiSelectItemsControl()
        {
            InitializeComponent();
        }

    }

}
