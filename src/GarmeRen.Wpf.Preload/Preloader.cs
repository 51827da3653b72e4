/*
 * Creates and immediately discards one instance of each of several library types, so their
 * assemblies load and their constructors run when Load is called.
 */
using GarmeRen.Wpf.Common;
using GarmeRen.Wpf.Controls;
using GarmeRen.Wpf.Extensions;
using GarmeRen.Wpf.Styles;
using GarmeRen.HelpWindow.ToolTipModlessWindow;
using GarmeRen.Microsoft.Xaml.Behaviors.Media;
using GarmeRen.TreeListViewControl.TreeListViewCustom;
using Ac.WpfControls;

namespace GarmeRen.Wpf.Preload {
    public static class Preloader {
        public static void Load() {
            // Two classes are named WpfStylesPreload and two are named Preload, so each is written
            // with its full namespace.
            _ = new GarmeRen.Wpf.Extensions.WpfStylesPreload();
            _ = new GarmeRen.Wpf.Styles.WpfStylesPreload();
            _ = new GarmeRen.Wpf.Controls.Preload();
            _ = new GarmeRen.Wpf.Common.Preload();

            // IntegerUpDown
            _ = new IntegerUpDown();

            _ = new TextChangedBehavior();
            _ = new HelpItem();

            _ = new PlaySoundAction();
        }
    }
}
