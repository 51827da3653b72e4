namespace GarmeRen.Revit.InsertExtensions.Model
{
    public class ElementHost
    {
    }
}
