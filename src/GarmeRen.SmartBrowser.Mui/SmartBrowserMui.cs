using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ac.Mui;

namespace GarmeRen.SmartBrowser.Mui;

/// <summary>
/// Provides methods for localization.
/// </summary>
public static class SmartBrowserMui
{
    /// <summary>
    /// Gets a localized string from the full name in Assembly.GetExecutingAssembly.manifest.
    /// </summary>
    /// <param name="mlCode">Multilanguage code for resourse manager.</param>
    /// <param name="defaultValue">Default value of string.</param>
    /// <returns>Localized string.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)] public static string GetString(string mlCode, string defaultValue = "") => Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);

    /// <summary>
    /// Gets a localized string from the full name in Assembly.GetCallingAssembly.manifest.
    /// </summary>
    /// <param name="name">Full key of string.</param>
    /// <param name="arguments">Replacement strings array.</param>
    /// <returns>Localized string.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)] public static string GetString(string name, object[] arguments) => Localization.GetString(Assembly.GetCallingAssembly(), name, arguments, null, null, false, false);

    /// <summary>
    /// Sets control's localized display text.
    /// </summary>
    /// <param name="container">The UI element that contains child elements.</param>
    public static void SetControlsText(Control container) => Localization.SetControlsText(container);
}
