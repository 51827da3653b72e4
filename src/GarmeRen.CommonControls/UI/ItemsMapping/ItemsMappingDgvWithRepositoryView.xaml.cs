/*
 * Window hosting the items-mapping view: on load it optionally moves to the mouse position,
 * subscribes CloseView to the view model's Close event and calls ViewLoaded. Either the view
 * model's Close or a direct window close detaches that subscription.
 */
using System;
using System.Windows;
using GarmeRen.Common.UI;
using GarmeRen.Wpf.Extensions.Base;
using GarmeRen.Wpf.Preload;

namespace GarmeRen.CommonControls.UI.ItemsMapping;

/// <summary>
/// ItemsMappingDgvWithRepositoryView.xaml
/// </summary>
public partial class ItemsMappingDgvWithRepositoryView : Window
{
    private readonly bool _setlocationByMouse;

    public ItemsMappingDgvWithRepositoryView(bool setlocationByMouse)
    {
        Preloader.Load();
        InitializeComponent();
        _setlocationByMouse = setlocationByMouse;
        Loaded += OptionsMainView_Loaded;
        Closed += OptionsMainView_Closed;
    }

    private void OptionsMainView_Loaded(object sender, RoutedEventArgs e)
    {
        if (_setlocationByMouse)
        {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
        }

        if (DataContext is ViewModelBase vm)
        {
            vm.Close += CloseView;
            vm.ViewLoaded();
        }
    }

    /// <param name="b"></param>
    public void CloseView(bool b)
    {
        try
        {
            // Setting DialogResult throws when the window was not opened with ShowDialog; the
            // catch then swallows it and Close is never reached.
            DialogResult = b;
            if (DataContext is ViewModelBase vm)
            {
                vm.Close -= CloseView;
            }
            // Unhooked first so that Close() does not run the Closed handler for a second
            // unsubscribe.
            Closed -= OptionsMainView_Closed;
            Close();
        }
        catch
        {
            // ignored
        }
    }

    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OptionsMainView_Closed(object sender, EventArgs e)
    {
        if (DataContext is ViewModelBase vm)
        {
            vm.Close -= CloseView;
        }
    }
}
