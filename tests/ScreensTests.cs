using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using RalbeMex.BimTreeCore.Models;
using RalbeMex.CommonControls.HelperClasses;
using RalbeMex.CommonControls.LoadFamilies;
using RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalbeMex.Wpf.Styles;
using Xunit;

namespace RalbeMex.Tests
{
    public class ScreensTests
    {
        public class Family
        {
            public string Name { get; set; }
            public int Size { get; set; }
        }

        [Fact]
        public void JsonHelperReadsTextFilesAndListsAndWrites()
        {
            Assert.Equal("Door", JsonDeserializer<Family>.DeserializeJson("{\"Name\":\"Door\",\"Size\":2}").Name);
            Assert.Null(JsonDeserializer<Family>.DeserializeJson("{ not json"));
            Assert.Equal(0, JsonDeserializer<int>.DeserializeJson("[1,"));
            Assert.Equal("{\"Name\":\"Window\",\"Size\":3}", JsonDeserializer<Family>.Serialize(new Family { Name = "Window", Size = 3 }));

            var path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "{\"Name\":\"Door\"}");
                Assert.Equal("Door", JsonDeserializer<Family>.DeserializeJsonFromPath(path).Name);
                File.WriteAllText(path, "[{\"Size\":1},{\"Size\":2}]");
                Assert.Equal(2, JsonDeserializer<Family>.DeserializeJsonFromPathList(path)[1].Size);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void JsonHelperReadsAUrlAndGivesTheDefaultForBadJson()
        {
            using (var listener = new HttpListener())
            {
                var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                var prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                listener.Prefixes.Add(prefix);
                listener.Start();
                var bodies = new[] { "{\"Name\":\"Web\"}", "<html>" };
                var server = new Thread(() =>
                {
                    foreach (var body in bodies)
                    {
                        var context = listener.GetContext();
                        var bytes = Encoding.UTF8.GetBytes(body);
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        context.Response.Close();
                    }
                });
                server.Start();

                Assert.Equal("Web", JsonDeserializer<Family>.DeserializeJsonFromUrl(prefix + "families").Name);
                Assert.Null(JsonDeserializer<Family>.DeserializeJsonFromUrl(prefix + "broken"));
                server.Join(5000);
            }
        }

        [Fact]
        public void OneLoadSourceIsSelectedAtATimeAndBothAreNotified()
        {
            var model = new SelectItemModel<string>("Door", true, false);
            var changed = new List<string>();
            model.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            model.IsSelectedWebLoad = true;
            Assert.False(model.IsSelectedLoad);
            Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad" }, changed);

            model.IsSelectedLoad = true;
            Assert.False(model.IsSelectedWebLoad);
            model.IsSelectedLoad = false;
            Assert.False(model.IsSelectedWebLoad);
            Assert.Equal("Door", model.Item);
        }

        [Fact]
        public void ColumnCaptionsNotifyANewList()
        {
            var captions = new MultiSelectItemsWithColumnCaptions<string>();
            string changed = null;
            captions.PropertyChanged += (s, e) => changed = e.PropertyName;

            captions.Items = new List<SelectItemModel<string>> { new SelectItemModel<string>("Door", false, true) };

            Assert.Equal("Items", changed);
        }

        [Fact]
        public void ViewModelsCloseOnlyWithoutValidationErrors()
        {
            var model = new BimRepresenterModel();
            var results = new List<bool>();
            model.Close += results.Add;

            model.AddValidationError("Width");
            Assert.False(model.CanClose());
            model.RemoveValidationError("Width");
            Assert.True(model.CanClose());

            model.CloseView(true);
            new ConfigurationSettingsMainViewModel().CloseView(false);
            Assert.Equal(new[] { true }, results);

            var dimensions = new DimensionConfigurationMainViewModel();
            dimensions.Load();
            Assert.True(dimensions.IsLoaded);
        }

        [Fact]
        public void ThemeRegistryHoldsTheCommonAndBothThemes()
        {
            var themes = new AvailableThemeResources();

            Assert.IsType<CommonTheme>(themes.CommonResources);
            Assert.IsType<LightTheme>(themes.ThemesResources[ThemeType.Light]);
            Assert.IsType<DarkTheme>(themes.ThemesResources[ThemeType.Dark]);
        }
    }
}
