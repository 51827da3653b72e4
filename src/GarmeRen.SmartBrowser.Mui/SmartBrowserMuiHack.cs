namespace GarmeRen.SmartBrowser.Mui;

/// <summary>
/// Hack class.
/// </summary>
public class SmartBrowserMuiHack;
