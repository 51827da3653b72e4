using System.Linq;
using Autodesk.Revit.DB;
using GarmeRen.Geometry;
using GarmeRen.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using GarmeRen.Revit.FramingDimensioning.BusinessLogic.Measure;
using GarmeRen.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Xunit;

namespace GarmeRen.Tests;

public class GeometryTests
{
    private static readonly XYZ A = new(1, 2, 0), B = new(4, 6, 0);

    [Fact]
    public void LineComparer_ReversedLineIsEqualAndHashesAlike()
    {
        var comparer = new LineComparer();
        var line = Line.CreateBound(A, B);
        var reversed = Line.CreateBound(B, A);

        Assert.True(comparer.Equals(line, reversed));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(reversed));
        Assert.Single(new[] { line, reversed }.Distinct(comparer));
        Assert.False(comparer.Equals(line, Line.CreateBound(A, new XYZ(4, 6, 1))));
    }

    [Fact]
    public void ParallelLinesDirectionComparer_OppositeEqualPerpendicularNot()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        var line = Line.CreateBound(XYZ.Zero, new XYZ(2, 1, 0));
        var opposite = Line.CreateBound(new XYZ(5, 5, 5), new XYZ(1, 3, 5));

        Assert.True(comparer.Equals(line, opposite));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
        Assert.False(comparer.Equals(line, Line.CreateBound(XYZ.Zero, new XYZ(-1, 2, 0))));
    }

    [Fact]
    public void MeasurementBase_MoveToKeepsDirectionAndLength_SlopedOnlyWhenSet()
    {
        var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(A, B) };
        var point = new XYZ(10, 0, 3);

        measurement.MoveTo(point);

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(point));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(13, 4, 3)));
        Assert.False(measurement.IsSlopedStrFraming());
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }
}
