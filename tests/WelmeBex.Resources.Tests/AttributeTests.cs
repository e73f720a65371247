/*
 * Checks the resource-backed description, display-name and category attributes. Small subclasses
 * point them at the Units string table and count how often its ResourceManager is fetched. A Gauge
 * property and a Reading enum carry the attributes, and the facts read the text back three ways:
 * through TypeDescriptor, through the attributes directly, and through
 * ResourceUtilities.GetDescription. The counters let one test require that each attribute fetches
 * its text only once, and a key with no resource must come back as null.
 */
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using WelmeBex.Resources.General;
using Xunit;

namespace WelmeBex.Resources.Tests
{
    public class AttributeTests
    {
        /// <summary>
        /// Each subclass gives its base attribute the Units resource table and culture. Reads
        /// counts ResourceManager fetches, so TextIsReadOnce can see how often a lookup happened.
        /// </summary>
        class UnitsDescription : ResourcefulDescriptionAttribute
        {
            public int Reads;
            public UnitsDescription(string key) : base(key) { }
            public override ResourceManager ResourceManager { get { Reads++; return Units.Strings.ResourceManager; } }
            public override CultureInfo Culture { get { return Units.Strings.Culture; } }
        }

        class UnitsDisplayName : ResourcefulDisplayNameAttribute
        {
            public int Reads;
            public UnitsDisplayName(string key) : base(key) { }
            public override ResourceManager ResourceManager { get { Reads++; return Units.Strings.ResourceManager; } }
            public override CultureInfo Culture { get { return Units.Strings.Culture; } }
        }

        class UnitsCategory : ResourcefulCategoryAttribute
        {
            public int Reads;
            public UnitsCategory(string key) : base(key) { }
            public override ResourceManager ResourceManager { get { Reads++; return Units.Strings.ResourceManager; } }
            public override CultureInfo Culture { get { return Units.Strings.Culture; } }
        }

        class Gauge
        {
            /// <summary>
            /// CelsiusShort maps to the different text "Celsius Short", so the Description check
            /// shows a lookup took place rather than the key being echoed back.
            /// </summary>
            [UnitsDescription("CelsiusShort"), UnitsDisplayName("MPG"), UnitsCategory("RPM")]
            public int Value { get; set; }
        }

        public enum Reading
        {
            [GeneralResourcefulDescription(StringsKeys.FuelText)] Fuel,
            [UnitsDescription("NoSuchKey")] Missing,
        }

        [Fact]
        public void PropertyAttributesGiveTheAreaText()
        {
            // TypeDescriptor builds the property descriptor from these attributes, so its
            // Description, DisplayName and Category come from the resource-backed attributes.
            var value = TypeDescriptor.GetProperties(typeof(Gauge))["Value"];
            Assert.Equal("Celsius Short", value.Description);
            Assert.Equal("MPG", value.DisplayName);
            Assert.Equal("RPM", value.Category);
        }

        [Fact]
        public void TextIsReadOnce()
        {
            var description = new UnitsDescription("CelsiusShort");
            var displayName = new UnitsDisplayName("MPG");
            var category = new UnitsCategory("RPM");
            // Each attribute is read twice. Since every Reads must end at 1, the second pass has
            // to be answered without fetching the ResourceManager again.
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal("Celsius Short", description.Description);
                Assert.Equal("MPG", displayName.DisplayName);
                Assert.Equal("RPM", category.Category);
            }
            Assert.Equal(new[] { 1, 1, 1 }, new[] { description.Reads, displayName.Reads, category.Reads });
        }

        [Fact]
        public void GeneralKeyGivesGeneralText()
        {
            Assert.Equal("Fuel Text", ResourceUtilities.GetDescription(Reading.Fuel));
        }

        [Fact]
        public void KeyWithNoResourceGivesNull()
        {
            Assert.Null(ResourceUtilities.GetDescription(Reading.Missing));
            Assert.Null(new UnitsDisplayName("NoSuchKey").DisplayName);
        }
    }
}
