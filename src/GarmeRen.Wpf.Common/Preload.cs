namespace GarmeRen.Wpf.Common
{
    /// <summary>
    /// Creating one loads this library before the first window.
    /// </summary>
    public class Preload
    {
    }
}
