using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using GarmeRen.CommonControls.HelperClasses;
using GarmeRen.CommonControls.LoadFamilies;
using Xunit;

namespace GarmeRen.Tests;

public class CommonControlsTests
{
    public class Family
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    [Fact]
    public void JsonDeserializer_ReadsFilesAndUrls_MalformedGivesDefaultExceptFromPath_SerializeRoundTrips()
    {
        var file = Path.GetTempFileName();
        var listFile = Path.GetTempFileName();
        try
        {
            File.WriteAllText(file, "{\"Name\":\"Door\",\"Count\":3}");
            File.WriteAllText(listFile, "[{\"Name\":\"A\"},{\"Name\":\"B\"}]");

            Assert.Equal(3, JsonDeserializer<Family>.DeserializeJsonFromPath(file).Count);
            Assert.Equal(new[] { "A", "B" },
                JsonDeserializer<Family>.DeserializeJsonFromPathList(listFile).ConvertAll(f => f.Name));
            Assert.Equal("Door", JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(file).AbsoluteUri).Name);
            Assert.Null(JsonDeserializer<Family>.DeserializeJson("{\"Name\":"));
            File.WriteAllText(file, "{\"Name\":");
            Assert.Null(JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(file).AbsoluteUri));
            Assert.ThrowsAny<Exception>(() => JsonDeserializer<Family>.DeserializeJsonFromPath(file));

            var json = JsonDeserializer<Family>.Serialize(new Family { Name = "Window", Count = 2 });
            var back = JsonDeserializer<Family>.DeserializeJson(json);
            Assert.Equal(("Window", 2), (back.Name, back.Count));
        }
        finally
        {
            File.Delete(file);
            File.Delete(listFile);
        }
    }

    [Fact]
    public void SelectItemModel_FlagsExcludeEachOtherAndNotifyBoth()
    {
        var model = new MultiSelectItemModel<string>("family", true, true);
        Assert.False(model.IsSelectedLoad);
        Assert.True(model.IsSelectedWebLoad);

        var names = new List<string>();
        model.PropertyChanged += (_, e) => names.Add(e.PropertyName);
        model.IsSelectedLoad = true;

        Assert.True(model.IsSelectedLoad);
        Assert.False(model.IsSelectedWebLoad);
        Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad" }, names);
    }

    [Fact]
    public void MultiSelectItemsWithColumnCaptions_ReplacingItemsNotifiesInterfaceListener()
    {
        var captions = new MultiSelectItemsWithColumnCaptions<string>();
        var names = new List<string>();
        ((INotifyPropertyChanged)captions).PropertyChanged += (_, e) => names.Add(e.PropertyName);

        captions.Items = [new MultiSelectItemModel<string>("family", false, false)];

        Assert.Equal(new[] { "Items" }, names);
    }
}
