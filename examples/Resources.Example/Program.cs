/*
 * Prints one string from each of four WelmeBex resource groups, then the result of
 * ResourceUtilities.GetDescription for Reading.FuelRate, a member that carries a
 * GeneralResourcefulDescription attribute keyed by StringsKeys.FuelRateText.
 */
using System;
using WelmeBex.Resources;
using WelmeBex.Resources.General;

namespace Resources.Example
{
    enum Reading
    {
        [GeneralResourcefulDescription(StringsKeys.FuelRateText)] FuelRate,
    }

    static class Program
    {
        static void Main()
        {
            Console.WriteLine("Units:     " + WelmeBex.Resources.Units.Strings.KilometersPerHourShort);
            Console.WriteLine("Dashboard: " + WelmeBex.Resources.Dashboard.Strings.AddDashboardText);
            Console.WriteLine("OBDLink:   " + WelmeBex.Resources.OBDLink.Strings.UpdateFirmwareText);
            Console.WriteLine("Tips:      " + WelmeBex.Resources.Tips.Strings.DashboardTip1Text);
            Console.WriteLine("General description of Reading.FuelRate: " + ResourceUtilities.GetDescription(Reading.FuelRate));
        }
    }
}
