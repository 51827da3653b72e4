namespace GarmeRen.CncWood.Service.CncDataFormat;

public class ComponentOperation
{
}

public class LayeredHostM
{
}
