// Plain stand-in for a view-model type of the maker's framing library (Ac.Revit.Framing4D), only named.
namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class HostObjectAttrbutesAndLayerInfo
    {
    }
}
