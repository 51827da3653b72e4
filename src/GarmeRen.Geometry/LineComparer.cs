/*
 * Lets Revit lines act as keys in hash-based collections, deferring equality to
 * LineUtils.AreLinesEqual and hashing by both endpoint strings.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GarmeRen.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // Combined without regard to order, so lines with reversed ends hash alike.
                return CurveUtils.GetEndPoint(obj, 0).ToString().GetHashCode() ^ CurveUtils.GetEndPoint(obj, 1).ToString().GetHashCode();
            }
            catch
            {
            }
            // Reached only when reading an endpoint throws, so the line's own hash code is used
            // instead.
            return obj.GetHashCode();
        }
    }
}
