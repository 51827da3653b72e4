namespace GarmeRen.Wpf.Styles
{
    /// <summary>
    /// Creating one loads this library before the first window.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
