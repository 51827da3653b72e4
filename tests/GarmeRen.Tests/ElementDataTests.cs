using Autodesk.Revit.DB;
using GarmeRen.ElementExtentions.StorageClasses;
using GarmeRen.ElementExtentions.StorageClasses.CNC.DataClasses;
using System.Collections.Generic;
using Xunit;

namespace GarmeRen.Tests;

public class ElementDataTests
{
    [Fact]
    public void InsertedElementData_DeleteRemovesOnlyFirstRecordOfThatElement()
    {
        var doc = new Document();
        var host = new Element(doc);
        var inserted = new Element(doc);
        var other = new Element(doc);
        var data = new InsertedElementData();
        var first = data.AddItem(host, inserted);
        var second = data.AddItem(other, inserted);
        var kept = data.AddItem(host, other);

        data.Delete(inserted);

        Assert.Equal(new[] { second, kept }, data.Items);
        Assert.DoesNotContain(first, data.Items);
    }

    [Fact]
    public void CncCommandInfo_EachSetterNotifiesItsProperty()
    {
        var info = new CncCommandInfo();
        var names = new List<string>();
        info.PropertyChanged += (_, e) => names.Add(e.PropertyName);

        info.Command = default;
        info.CommandCode = "D1";
        info.DimensionFromStartEnd = 1.5;
        info.CommandTolerance = 0.1;
        info.CommandLength = 12;

        Assert.Equal(new[] { nameof(CncCommandInfo.Command), nameof(CncCommandInfo.CommandCode),
            nameof(CncCommandInfo.DimensionFromStartEnd), nameof(CncCommandInfo.CommandTolerance),
            nameof(CncCommandInfo.CommandLength) }, names);
    }
}
