/*
 * Memoizes the base class's two element searches so each runs at most once per instance. Each
 * override runs its base search on first call, stores the result as a list, and returns that same
 * list on every later call. The two caches are filled independently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarmeRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using GarmeRen.Revit.InsertExtensions.Model.Base;
using GarmeRen.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;

namespace GarmeRen.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Set on the first call to GetIntesectingElements. No code here ever clears it.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;

        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(
            elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
                Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            // Later calls return the first result even if the line, planes or directions passed in
            // differ.
            if (_cachedAroundElements == null)
                _cachedAroundElements =
                    base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();

            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>>
            GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();

            return _cachedAroundElementsLight;
        }
    }
}
