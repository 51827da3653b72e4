using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace GarmeRen.CommonControls.Notification;

/// <summary>
/// NotificationWindow.xaml 的交互逻辑
/// </summary>
public partial class NotificationWindow
{
    public NotificationWindow()
    {
        // Loads the XAML layout; named elements are null before this call.
        InitializeComponent();
    }
}
