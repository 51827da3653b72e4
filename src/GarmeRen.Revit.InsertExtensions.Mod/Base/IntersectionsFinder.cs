using System;
using System.Collections.Generic;
using GarmeRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using GarmeRen.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;

namespace GarmeRen.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// Finds the elements around a host by asking the searcher that the caller hands in.
    /// </summary>
    public class IntersectionsFinder
    {
        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(
            Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections);
        }

        public IEnumerable<Tuple<Element, Transform>> FindIntersectingElementsLight()
        {
            return GetIntersectingElementsLight();
        }

        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
            Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            return _elementSearcher.SearchIntersectingElements(_elementHost, _rule, intersectionLine, elementPlanes,
                intersectionSearchDirections);
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            return _elementSearcher.SearchIntersectingElementsLight(_elementHost, _rule);
        }
    }
}
