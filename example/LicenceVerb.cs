using System;
using System.Windows.Forms;
using IxlaVel.Common;
using IxlaVel.Licensing;

namespace IxlaVel.Example
{
    // licence <folder> and updates <folder>: the application's part for the licence manager. Every
    // request to the licence server ends in the stand-in's refusal, as a user without a licence
    // server would see it.
    internal static class LicenceVerb
    {
        private static ClientLicenseManager2 Init(string folder)
        {
            ClientLicenseManager2.Init(folder, "IxlaVel Example", "IxlaVelExample", new Version(1, 0, 0, 0), 1, new DateTime(2026, 1, 1), true);
            ClientLicenseManager2 manager = ClientLicenseManager2.Instance;
            Console.WriteLine("Licence state: " + manager.LicenseTermsDescription.Replace("\n", "; "));
            return manager;
        }

        // Init, then the licence manager wizard as the first start shows it (activation, trial or
        // community licence).
        internal static int Run(string folder)
        {
            ClientLicenseManager2 manager = Init(folder);
            LicenseManagerAppState state = manager.ShowManageLicensesDialog(null, new ProxyConfiguration(), false, null);
            Console.WriteLine("After the wizard: " + state);
            return 0;
        }

        // Init, then the update check.
        internal static int Updates(string folder)
        {
            ClientLicenseManager2 manager = Init(folder);
            try
            {
                manager.ShowAvalibleVersions(null, ClientLicenseManager2.VersionShowOptions.WarnIfUpToDate);
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine("Update check failed: " + e.Message);
                return 2;
            }
        }
    }
}
