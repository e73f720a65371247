/*
 * Checks how ResourceUtilities picks the description and short description of a value. An enum
 * member with an attribute gives that attribute's text, and a value with none gives its ToString,
 * also for a plain int. When a base and a derived attribute sit on the same member, the derived
 * one's text wins, whatever their order.
 */
using System.ComponentModel;
using Xunit;

namespace WelmeBex.Resources.Tests
{
    public class DescriptionTests
    {
        /// <summary>
        /// Each subclass is a separate attribute type, so it can be applied beside its base
        /// attribute on one member.
        /// </summary>
        class DerivedDescription : DescriptionAttribute
        {
            public DerivedDescription(string description) : base(description) { }
        }

        class DerivedShortDescription : ShortDescriptionAttribute
        {
            public DerivedShortDescription(string description) : base(description) { }
        }

        public enum Sample
        {
            [Description("Described text"), ShortDescription("Short text")] Described,
            Plain,
            [Description("base"), DerivedDescription("derived"), ShortDescription("base"), DerivedShortDescription("derived")] BaseFirst,
            [DerivedDescription("derived"), Description("base"), DerivedShortDescription("derived"), ShortDescription("base")] DerivedFirst,
        }

        [Fact]
        public void EnumMemberGivesItsAttributeText()
        {
            Assert.Equal("Described text", ResourceUtilities.GetDescription(Sample.Described));
            Assert.Equal("Short text", ResourceUtilities.GetShortDescription(Sample.Described));
        }

        [Fact]
        public void NoAttributeGivesToString()
        {
            Assert.Equal("Plain", ResourceUtilities.GetDescription(Sample.Plain));
            Assert.Equal("Plain", ResourceUtilities.GetShortDescription(Sample.Plain));
            Assert.Equal("42", ResourceUtilities.GetDescription(42));
        }

        /// <summary>
        /// Both declaration orders are run, so the derived attribute must win no matter which comes
        /// first.
        /// </summary>
        [Theory]
        [InlineData(Sample.BaseFirst)]
        [InlineData(Sample.DerivedFirst)]
        public void OfTwoAttributesTheDerivedOneWins(Sample member)
        {
            Assert.Equal("derived", ResourceUtilities.GetDescription(member));
            Assert.Equal("derived", ResourceUtilities.GetShortDescription(member));
        }
    }
}
