using System.Windows;
using System.Windows.Input;

namespace GarmeRen.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Puts the window's top left corner at the mouse pointer.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            var mouse = window.PointToScreen(Mouse.GetPosition(window));
            var source = PresentationSource.FromVisual(window);
            if (source?.CompositionTarget != null)
                mouse = source.CompositionTarget.TransformFromDevice.Transform(mouse);
            window.Left = mouse.X;
            window.Top = mouse.Y;
        }
    }
}
