/*
 * Checks that assigning Value on each of the four setting types writes it to settings.json in the
 * program folder. It also checks that constructing a setting again with a default leaves the saved
 * value in place.
 */
using System;
using System.IO;
using System.Text.Json;
using Melrinix.Common.Settings;
using Xunit;

namespace Melrinix.Common.Tests
{
    public class SettingsServiceTests
    {
        [Fact]
        public void SettingValue_IsSavedToSettingsJson()
        {
            new intSetting("count").Value = 3;
            new stringSetting("title", "default").Value = "first";
            new boolSetting("enabled", false).Value = true;
            var price = new decimalSetting("price", 1.5m);
            price.Value = 2.25m;

            // constructing a setting again, as on the next start, keeps the saved value
            new stringSetting("title", "", "default");
            new boolSetting("enabled", "", false);
            new decimalSetting("price", "", 1.5m);

            // Each property is read back by the setting's name and type, so price must read 2.25
            // rather than its default of 1.5.
            var saved = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "settings.json"))).RootElement;
            Assert.Equal(3, saved.GetProperty("count").GetInt32());
            Assert.Equal("first", saved.GetProperty("title").GetString());
            Assert.True(saved.GetProperty("enabled").GetBoolean());
            Assert.Equal(2.25m, saved.GetProperty("price").GetDecimal());
        }
    }
}
