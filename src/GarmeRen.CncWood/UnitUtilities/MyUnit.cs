using System;
using Autodesk.Revit.DB;

namespace GarmeRen.Revit.UnitUtilities
{
    public static class MyUnit
    {
        /// <summary>
        /// Converts a length in the API's internal feet to decimal inches, rounded to the digits.
        /// </summary>
        public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(double value, Document document, int digits)
        {
            return Math.Round(value * 12, digits);
        }
    }
}
