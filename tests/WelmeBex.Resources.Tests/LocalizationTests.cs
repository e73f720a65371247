/*
 * Checks Localization.SetCulture against the process culture settings. A specific culture sets the
 * current and default-thread cultures for both formatting and UI, while a neutral one sets only
 * the UI pair. The no-argument form reapplies the last culture, or changes nothing if none was
 * ever set. These tests share a collection with parallel runs turned off because they change
 * process-wide state, and each instance saves the four culture settings when it is built and puts
 * them back in Dispose.
 */
using System;
using System.Globalization;
using System.Runtime.Loader;
using Xunit;

namespace WelmeBex.Resources.Tests
{
    /// <summary>Tests that change cultures or Localization's static state run alone, one at a time.</summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class CultureCollection
    {
        public const string Name = "Culture";
    }

    [Collection(CultureCollection.Name)]
    public class LocalizationTests : IDisposable
    {
        readonly CultureInfo culture = CultureInfo.CurrentCulture, uiCulture = CultureInfo.CurrentUICulture,
            defaultCulture = CultureInfo.DefaultThreadCurrentCulture, defaultUiCulture = CultureInfo.DefaultThreadCurrentUICulture;
        readonly CultureInfo de = new CultureInfo("de-DE");

        public void Dispose()
        {
            CultureInfo.CurrentCulture = culture;
            CultureInfo.CurrentUICulture = uiCulture;
            CultureInfo.DefaultThreadCurrentCulture = defaultCulture;
            CultureInfo.DefaultThreadCurrentUICulture = defaultUiCulture;
        }

        [Fact]
        public void SpecificCultureSetsThreadAndDefaults()
        {
            Localization.SetCulture(de);
            // de-DE writes a decimal comma, so "1,5" proves the formatting culture switched and
            // not only the UI culture.
            Assert.Equal("1,5", 1.5.ToString());
            Assert.All(new[] { CultureInfo.CurrentCulture, CultureInfo.CurrentUICulture, CultureInfo.DefaultThreadCurrentCulture,
                CultureInfo.DefaultThreadCurrentUICulture, Localization.Culture }, c => Assert.Equal(de, c));
        }

        [Fact]
        public void NeutralCultureSetsOnlyUICultures()
        {
            var fr = new CultureInfo("fr");
            // Setting de first gives the formatting culture a known value, which the later neutral
            // fr call must leave in place.
            Localization.SetCulture(de);
            Localization.SetCulture(fr);
            Assert.Equal(fr, Localization.Culture);
            Assert.Equal(fr, CultureInfo.CurrentUICulture);
            Assert.Equal(fr, CultureInfo.DefaultThreadCurrentUICulture);
            Assert.Equal(de, CultureInfo.CurrentCulture);
            Assert.Equal(de, CultureInfo.DefaultThreadCurrentCulture);
        }

        [Fact]
        public void NoArgumentReappliesTheLastCulture()
        {
            Localization.SetCulture(de);
            // Both thread cultures are overwritten with the invariant culture, so the no-argument
            // call has something visible to restore.
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
            Localization.SetCulture();
            Assert.Equal(de, CultureInfo.CurrentCulture);
            Assert.Equal(de, CultureInfo.CurrentUICulture);
        }

        [Fact]
        public void NoArgumentBeforeAnyCultureDoesNothing()
        {
            // A fresh load of the library has no culture set yet, whatever the other tests did.
            var context = new AssemblyLoadContext(null, true);
            // A collectible load context gives a second copy of the assembly with its own static
            // fields. It is reached by reflection because its type differs from the compiled-in
            // Localization, and Unload releases it at the end.
            var localization = context.LoadFromAssemblyPath(typeof(Localization).Assembly.Location).GetType(typeof(Localization).FullName);
            CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
            localization.GetMethod("SetCulture", Type.EmptyTypes).Invoke(null, null);
            Assert.Null(localization.GetProperty("Culture").GetValue(null));
            Assert.Equal(CultureInfo.InvariantCulture, CultureInfo.CurrentUICulture);
            context.Unload();
        }
    }
}
