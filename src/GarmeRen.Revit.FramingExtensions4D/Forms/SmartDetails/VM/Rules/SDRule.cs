namespace GarmeRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    public class SDRule
    {
    }
}
