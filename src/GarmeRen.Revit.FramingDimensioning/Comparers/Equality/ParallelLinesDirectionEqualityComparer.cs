/*
 * Compares Revit lines only by their Direction vectors, delegating both equality and hashing to a
 * ParallelVectorEqualityComparer so that lines it judges equal fall into the same hash bucket.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GarmeRen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;

public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
{
    private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

    public ParallelLinesDirectionEqualityComparer()
    {
        Initialize();
    }

    public void Initialize()
    {
        _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
    }

    public bool Equals(Line? line1, Line? line2)
    {
        return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
    }

    public int GetHashCode(Line? line)
    {
        // Hashing the same Direction through the same comparer keeps GetHashCode consistent with
        // Equals.
        return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
    }
}
