namespace GarmeRen.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
