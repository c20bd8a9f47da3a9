/*
 * Keeps the licence state in static fields, starting as unlicensed and expired. Validate is the
 * only method that changes that state, and once a call marks the state licensed, later calls leave
 * it unchanged.
 */
using System;

namespace IxlaVel.Runtime.Standard20
{
  [SmartAssembly.Attributes.ObfuscateControlFlow]
  internal class Registration
  {
    private static DateTime _expiryDate;

    internal static bool IsLicensed => _licensed;

    internal static bool IsExpired => _expired;

    internal static bool IsEducation => _education;

    internal static string Licensee => _licensee;

    internal static bool NoBanner
    {
      set => _noBanner = value;
      get => _noBanner;
    }

    #region Private Vars

    private static bool _licensed;

    /// <summary>
    /// Expired starts true, so anything that reads IsExpired before a successful Validate sees an
    /// expired state.
    /// </summary>
    private static bool _expired = true;

    private static bool _education = true;

    private static bool _noBanner;

    private static string _licensee = "UNLICENSED TRIAL VERSION FOR EVALUATION USE ONLY";

    #endregion Private Vars

    #region Internal Functions

    internal static void Validate(
        string appID,
        string licensee,
        string schema,
        string licenseCode)
    {
      // Once licensed, later calls return at once, so the stored licensee cannot be replaced.
      if (_licensed)
      {
        return;
      }

      // A null or empty schema leaves every flag as it was.
      if (schema == null || schema.Length == 0)
      {
        return;
      }

      _expired = true;

      // A null licensee throws here. In the trial branch, a licensee shorter than 16 characters
      // makes Substring throw, and digits that do not parse make Convert throw.
      if (licensee.Length >= 5 && licensee.Substring(0, 5) == "Trial")
      {
        // The date is read from fixed positions: day at index 6–7, month at 9–10, year at 12–15.
        string yyyy = licensee.Substring(12, 4);
        string mon = licensee.Substring(9, 2);
        string day = licensee.Substring(6, 2);

        _expiryDate = new DateTime(Convert.ToInt16(yyyy), Convert.ToInt16(mon), Convert.ToInt16(day));
        // If the date has passed, the method returns with expired still true. The trial branch
        // never sets licensed.
        if (DateTime.Now > _expiryDate)
        {
          return;
        }
      }
      else
      {
        _licensed = true;
        _licensee = licensee;
        // IndexOf with a string argument uses a culture-sensitive comparison.
        _education = licensee.IndexOf("Non Commercial") > -1;
      }

      _expired = false;
    }

    internal static void TestLicense()
    {
    }

    #endregion Internal Functions
  }
}
