namespace GarmeRen.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}
