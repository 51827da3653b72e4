// Plain stand-in for the CAD host's curves (Autodesk.Revit.DB): bounded straight lines only.
using System;

namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = [start, end];
        }

        public XYZ GetEndPoint(int index)
        {
            if (index != 0 && index != 1)
                throw new ArgumentOutOfRangeException(nameof(index));
            return _endPoints[index];
        }
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();

        public static Line CreateBound(XYZ start, XYZ end)
        {
            if (start.IsAlmostEqualTo(end))
                throw new ArgumentException("The end points are too close.");
            return new Line(start, end);
        }
    }
}
