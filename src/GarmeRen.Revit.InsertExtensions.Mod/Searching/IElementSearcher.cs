using System;
using System.Collections.Generic;
using GarmeRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using GarmeRen.Revit.InsertExtensions.Model;
using Autodesk.Revit.DB;

namespace GarmeRen.Revit.InsertExtensions.Searching.ElementSearchers
{
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> SearchIntersectingElements(ElementHost elementHost,
            SDRule rule, Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections);

        IEnumerable<Tuple<Element, Transform>> SearchIntersectingElementsLight(ElementHost elementHost, SDRule rule);
    }
}
