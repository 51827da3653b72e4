using System.Windows.Controls;

namespace GarmeRen.CommonControls.UI.Ordering;

public class OrderByView : UserControl
{
}
