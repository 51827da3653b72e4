using Autodesk.Revit.DB;

namespace GarmeRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame
{
    /// <summary>
    /// An EZF part together with the model element it was made from.
    /// </summary>
    public class EasyFramePartElementWrapper(EasyFrameEzf.EasyFrameEzf.Part p, Element e)
    {
        public EasyFrameEzf.EasyFrameEzf.Part P { get; } = p;
        public Element E { get; } = e;
    }
}
