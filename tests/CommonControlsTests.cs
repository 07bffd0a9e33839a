using System;
using System.Collections.Generic;
using System.IO;
using PelroTro.CommonControls.HelperClasses;
using PelroTro.CommonControls.LoadFamilies;
using Xunit;

namespace PelroTro.Tests
{
    public class CommonControlsTests
    {
        public class Family
        {
            public string Name { get; set; }
            public int Size { get; set; }
        }

        [Fact]
        public void JsonDeserializer_ReadsUrlPathListAndString_AndSerializesBack()
        {
            var path = Path.GetTempFileName();
            var listPath = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "{\"Name\":\"Stud\",\"Size\":38}");
                File.WriteAllText(listPath, "[{\"Name\":\"Stud\"},{\"Name\":\"Plate\"}]");

                Assert.Equal("Stud", JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri).Name);
                Assert.Equal(38, JsonDeserializer<Family>.DeserializeJsonFromPath(path).Size);
                Assert.Equal(new[] { "Stud", "Plate" }, JsonDeserializer<Family>.DeserializeJsonFromPathList(listPath).ConvertAll(f => f.Name));

                var json = JsonDeserializer<Family>.Serialize(new Family { Name = "Plate", Size = 89 });
                var back = JsonDeserializer<Family>.DeserializeJson(json);
                Assert.Equal(("Plate", 89), (back.Name, back.Size));
            }
            finally
            {
                File.Delete(path);
                File.Delete(listPath);
            }
        }

        [Fact]
        public void JsonDeserializer_BadJson_GivesDefault()
        {
            var path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "{not json");

                Assert.Null(JsonDeserializer<Family>.DeserializeJson("{not json"));
                Assert.Null(JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void SelectItemModel_FlagsExcludeEachOther_AndBothNotify()
        {
            var model = new SelectItemModel<string>("Stud", true, false);
            var changed = new List<string>();
            model.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            model.IsSelectedWebLoad = true;
            Assert.False(model.IsSelectedLoad);

            model.IsSelectedLoad = true;
            Assert.False(model.IsSelectedWebLoad);

            model.IsSelectedLoad = false;
            Assert.False(model.IsSelectedWebLoad);
            Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad", "IsSelectedLoad", "IsSelectedWebLoad", "IsSelectedLoad", "IsSelectedWebLoad" }, changed);
        }

        [Fact]
        public void MultiSelectItems_ReplacingItems_NotifiesBindings()
        {
            var captions = new MultiSelectItemsWithColumnCaptions<string>();
            var changed = new List<string>();
            captions.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            var items = new List<SelectItemModel<string>> { new SelectItemModel<string>("Stud", true, false) };

            captions.Items = items;

            Assert.Same(items, captions.Items);
            Assert.Equal(new[] { "Items" }, changed);
        }
    }
}
