// Plain stand-ins for CAD host types (Autodesk.Revit.DB) that the project only names.
namespace Autodesk.Revit.DB
{
    public class Transform { }
    public class Plane { }
    public class Reference { }
    public class ReferenceArray { }
    public class Dimension { }
    public class IndependentTag { }
}
