using Autodesk.Revit.DB;
using GarmeRen.ElementExtentions.StorageClasses;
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
}
