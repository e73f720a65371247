/*
 * Checks the generated string classes of each area. Named properties must return their resx text,
 * no public static string property may be null or empty, and every StringsKeys name must be a key
 * in the General table. A non-neutral culture must still fall back to the neutral text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using WelmeBex.Resources.General;
using Xunit;

namespace WelmeBex.Resources.Tests
{
    public class StringsTests
    {
        [Fact]
        public void AreaStringsGiveTheirResxText()
        {
            Assert.Equal("Celsius Short", Units.Strings.CelsiusShort);
            Assert.Equal("Add Dashboard Text", Dashboard.Strings.AddDashboardText);
            Assert.Equal("Update Firmware Text", OBDLink.Strings.UpdateFirmwareText);
            Assert.Equal("Map Tip 1 Text", Tips.Strings.MapTip1Text);
        }

        [Theory]
        [InlineData(typeof(Units.Strings))]
        [InlineData(typeof(Dashboard.Strings))]
        [InlineData(typeof(OBDLink.Strings))]
        [InlineData(typeof(Tips.Strings))]
        public void EveryStringsPropertyHasText(Type strings)
        {
            // Only string-typed properties are checked, which leaves out members such as
            // ResourceManager and Culture. The property name is used as the failure message.
            var props = strings.GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.PropertyType == typeof(string));
            Assert.All(props, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
        }

        [Fact]
        public void EveryGeneralKeyHasText()
        {
            Assert.All(Enum.GetNames<StringsKeys>(), k => Assert.NotNull(General.Strings.ResourceManager.GetString(k)));
        }
    }

    /// <summary>
    /// This class is kept in the culture collection because Units.Strings.Culture is static and the
    /// Units attributes in AttributeTests read it. The finally block resets it to null for later
    /// tests.
    /// </summary>
    [Collection(CultureCollection.Name)]
    public class StringsCultureTests
    {
        [Fact]
        public void AnotherCultureStillGivesTheNeutralText()
        {
            Units.Strings.Culture = new CultureInfo("de-DE");
            try { Assert.Equal("Celsius Short", Units.Strings.CelsiusShort); }
            finally { Units.Strings.Culture = null; }
        }
    }
}
