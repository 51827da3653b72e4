namespace GarmeRen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

/// <summary>
/// None is 0, so a new measurement is not sloped until a caller says so.
/// </summary>
public enum MeasurementCategory
{
    None = 0,
    Sloped,
}
