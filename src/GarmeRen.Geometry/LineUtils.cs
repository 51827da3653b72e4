using Autodesk.Revit.DB;

namespace GarmeRen.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Lines are equal when both end points match within tolerance, in either order.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            var x0 = CurveUtils.GetEndPoint(x, 0);
            var x1 = CurveUtils.GetEndPoint(x, 1);
            var y0 = CurveUtils.GetEndPoint(y, 0);
            var y1 = CurveUtils.GetEndPoint(y, 1);
            return (x0.IsAlmostEqualTo(y0) && x1.IsAlmostEqualTo(y1))
                || (x0.IsAlmostEqualTo(y1) && x1.IsAlmostEqualTo(y0));
        }
    }
}
