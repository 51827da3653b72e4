// Plain stand-in for the maker's WPF controls library (Ac.WpfControls): the control is only constructed.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control
    {
    }
}
