using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using GarmeRen.BimCore.Services.ElementProviders;
using GarmeRen.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using GarmeRen.Revit.InsertExtensions.Model;
using GarmeRen.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace GarmeRen.Tests;

public class ProvidersTests
{
    private class CountingSearcher : IElementSearcher
    {
        public int Searches, LightSearches;

        public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> SearchIntersectingElements(ElementHost elementHost,
            SDRule rule, Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            Searches++;
            yield return Tuple.Create<Element, Transform, Line, XYZ, Line>(null, null, intersectionLine, XYZ.Zero, null);
        }

        public IEnumerable<Tuple<Element, Transform>> SearchIntersectingElementsLight(ElementHost elementHost, SDRule rule)
        {
            LightSearches++;
            yield return Tuple.Create<Element, Transform>(null, new Transform());
        }
    }

    [Fact]
    public void ElementsProviderOfType_GivesOnlyThatClassFreshOnEachCall()
    {
        var doc = new Document();
        _ = new Element(doc);
        var symbol = new FamilySymbol(doc);
        var provider = new ElementsProviderOfType(typeof(FamilySymbol));

        Assert.Equal(new Element[] { symbol }, provider.Provide(doc));
        var added = new FamilySymbol(doc);
        Assert.Equal(new Element[] { symbol, added }, provider.Provide(doc));
    }

    [Fact]
    public void CachedIntersectionFinder_AsksSearcherOnce()
    {
        var searcher = new CountingSearcher();
        var finder = new CachedIntersectionFinder(new ElementHost(), new SDRule(), searcher);
        var line = Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0));

        var first = finder.FindIntersectingElements(line, [], []);
        var again = finder.FindIntersectingElements(Line.CreateBound(XYZ.Zero, new XYZ(0, 1, 0)), [], []);
        finder.FindIntersectingElementsLight();
        finder.FindIntersectingElementsLight();

        Assert.Same(first, again);
        Assert.Equal((1, 1), (searcher.Searches, searcher.LightSearches));
    }
}
