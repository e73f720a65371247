/*
 * Records one chosen culture and applies it: SetCulture stores it, then sets it on the current
 * thread and as the process-wide default, and the parameterless overload reapplies the stored
 * culture later.
 */
using System.Globalization;
using System.Threading;

namespace WelmeBex.Resources
{
	public static class Localization
	{
		static CultureInfo lastSetCulture;

		public static CultureInfo Culture
		{
			get
			{
				return lastSetCulture;
			}
		}

		public static void SetCulture(CultureInfo culture)
		{
			lastSetCulture = culture;
			SetCulture(Thread.CurrentThread, culture);
		}

		public static void SetCulture(Thread thread, CultureInfo culture)
		{
			thread.CurrentUICulture = culture;
			System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = culture;

			// A neutral culture changes only the UI culture, so the formatting culture keeps its
			// previous value.
			if(!culture.IsNeutralCulture)
			{
				thread.CurrentCulture = culture;
				System.Globalization.CultureInfo.DefaultThreadCurrentCulture = culture;
			}
		}

		public static void SetCulture()
		{
			if(lastSetCulture != null)
				SetCulture(lastSetCulture);
		}
	}
}
