using System.Windows.Controls;

namespace GarmeRen.Wpf.Styles.CustomTemplates.IconButtons
{
    public class IconButton : Button
    {
    }
}
