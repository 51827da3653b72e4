namespace GarmeRen.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
