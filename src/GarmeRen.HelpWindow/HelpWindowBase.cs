using System;
using System.Windows;

namespace GarmeRen.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// A window that keeps its modeless help window, when one is open, at its right side.
    /// </summary>
    public class HelpWindowBase : Window
    {
        protected Window ModelessHelpWindow { get; set; }

        protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
        {
            KeepHelpWindowBeside();
        }

        protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            KeepHelpWindowBeside();
        }

        private void KeepHelpWindowBeside()
        {
            if (ModelessHelpWindow == null || !ModelessHelpWindow.IsVisible)
                return;
            ModelessHelpWindow.Left = Left + ActualWidth;
            ModelessHelpWindow.Top = Top;
        }
    }
}
