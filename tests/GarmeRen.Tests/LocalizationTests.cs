using System.Collections.Generic;
using System.Windows.Forms;
using Ac.Mui;
using GarmeRen.Revit.Extentions.Common.Controls;
using GarmeRen.SmartBrowser.Mui;
using GarmeRen.SplitExtentions.HelperClasses;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarmeRen.Tests;

public class LocalizationTests
{
    private class LocalizedForm : Form
    {
    }

    [Fact]
    public void SmartBrowserMui_ReadsCallersResourceWithArguments_OwnAssemblyFallsBackToDefault()
    {
        Assert.Equal("Hello Ann, 2 parts", SmartBrowserMui.GetString("greeting", new object[] { "Ann", 2 }));
        Assert.Equal("fallback", SmartBrowserMui.GetString("greeting", "fallback"));
    }

    [Fact]
    public void SetControlsText_SetsNestedControlsFromResources()
    {
        using var form = new LocalizedForm();
        var panel = new Panel { Name = "panel", Text = "panel text" };
        var inner = new Label { Name = "labelInner" };
        var button = new Button { Name = "buttonOk" };
        panel.Controls.Add(inner);
        form.Controls.Add(panel);
        form.Controls.Add(button);

        SmartBrowserMui.SetControlsText(form);

        Assert.Equal("Inner label", inner.Text);
        Assert.Equal("Accept", button.Text);
        Assert.Equal("panel text", panel.Text);
    }

    [Fact]
    public void LocalizedAttribute_DescriptionWrapsDefaultForUnknownKey()
    {
        var attribute = new LocalizedAttributeSplitExtensions("unknownKey", "Offset", "[", "]");

        Assert.Equal("[Offset]", attribute.Description);
    }

    [Fact]
    public void ListViewFieldsTranslation_PassesThroughInEnglish_TranslatesGroupsOtherwise()
    {
        Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
        Localization.Language = "de";
        try
        {
            Assert.Equal("Identity Data.", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
            Assert.Equal("Mark", ListViewFieldsTranslation.TranslateGroupField("Mark"));
        }
        finally
        {
            Localization.Language = "en";
        }
    }

    [Fact]
    public void ListViewItemSorter_RestoresDefaultOrder()
    {
        var items = new List<ListViewFieldsOrderListClass>();
        foreach (var index in new[] { 2, 0, 3, 1 })
            items.Add(new ListViewFieldsOrderListClass(new ListViewItem("item" + index), 3 - index, index, true));

        items.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { "item0", "item1", "item2", "item3" }, items.ConvertAll(i => i.clone.Text));
    }
}
