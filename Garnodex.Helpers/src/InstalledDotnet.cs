/*
 * Reads the local machine's .NET Framework 4 setup registry key and turns its Full\Release number
 * into InstalledDotNetVersions flags. A readable v4 key alone yields V4. Each release threshold
 * that is met adds its flag, so a higher release carries every lower flag as well. Any exception
 * ends in None instead of a partial result.
 */
using Microsoft.Win32;
using System;
using System.Linq;

namespace Garnodex.Helpers
{
    public static class InstalledDotnet
    {
        const string _Key = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4";

        public static InstalledDotNetVersions GetInstalledDotNetVersions()
        {
            try
            {
                // An empty machine name opens the local HKLM hive. If the v4 key is absent,
                // OpenSubKey returns null and the next call throws, which lands in the catch.
                using (RegistryKey rk = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "").OpenSubKey(_Key))
                {
                    InstalledDotNetVersions result = InstalledDotNetVersions.V4;
                    bool isFull = rk.GetSubKeyNames().Any(a => a == "Full");
                    if (isFull)
                    {
                        // If Release is missing, unboxing null to int throws, so the result is
                        // None rather than V4.
                        using (RegistryKey fk = rk.OpenSubKey("Full"))
                        {
                            //https://msdn.microsoft.com/en-us/library/hh925568(v=vs.110).aspx#net_d
                            var release = (int)fk.GetValue("Release", null);
                            // The thresholds are tested one by one in ascending order. For
                            // example, release 461808 passes every test up to V4_7_2 and gives V4
                            // through V4_7_2, but not V4_8.
                            if (release >= 378389)
                            {
                                result = result | InstalledDotNetVersions.V4_5;
                            }
                            if (release >= 378675)
                            {
                                result = result | InstalledDotNetVersions.V4_5_1;
                            }
                            if (release >= 379893)
                            {
                                result = result | InstalledDotNetVersions.V4_5_2;
                            }
                            if (release >= 393295)
                            {
                                result = result | InstalledDotNetVersions.V4_6;
                            }
                            if (release >= 394254)
                            {
                                result = result | InstalledDotNetVersions.V4_6_1;
                            }
                            if (release >= 394802)
                            {
                                result = result | InstalledDotNetVersions.V4_6_2;
                            }
                            if (release >= 460798)
                            {
                                result = result | InstalledDotNetVersions.V4_7;
                            }
                            if (release >= 461308)
                            {
                                result = result | InstalledDotNetVersions.V4_7_1;
                            }
                            if (release >= 461808)
                            {
                                result = result | InstalledDotNetVersions.V4_7_2;
                            }
                            if (release >= 528040)
                            {
                                result = result | InstalledDotNetVersions.V4_8;
                            }
                            if (release >= 533320)
                            {
                                result = result | InstalledDotNetVersions.V4_8_1;
                            }
                            return result;
                        }
                    }
                    // Without a Full subkey, only V4 is reported.
                    return result;
                }
            }
            catch (Exception)
            {
                return InstalledDotNetVersions.None;
            }
        }
    }
}
