using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GarmeRen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

/// <summary>
/// Two vectors count as equal when they are parallel, in the same or the opposite direction.
/// </summary>
public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
{
    public bool Equals(XYZ? vector1, XYZ? vector2)
    {
        return vector1.Normalize().CrossProduct(vector2.Normalize()).IsZeroLength();
    }

    public int GetHashCode(XYZ? vector)
    {
        // Absolute components of the unit vector, so v and -v hash alike.
        var unit = vector.Normalize();
        return Math.Round(Math.Abs(unit.X), 6).GetHashCode()
            ^ Math.Round(Math.Abs(unit.Y), 6).GetHashCode() * 31
            ^ Math.Round(Math.Abs(unit.Z), 6).GetHashCode() * 961;
    }
}
