/*
 * Identifies the running Windows release from Environment.OSVersion, detects Wine through ntdll's
 * wine_get_version export, and reads a display name from WMI. GetOS maps major and minor version
 * numbers to the OS enum, using the build number to split version 10.0. Any version not listed
 * maps to Unknown.
 */
using System;
using System.Diagnostics;
using System.Management;
using System.Runtime.InteropServices;

namespace Garnodex.Helpers {
    [Flags]
    public enum OS{
        Unknown,
        WindowsXP,
        WindowsServer2003,
        WindowsVista_Server2008,
        Windows7_Server2008R2,
        Windows8_Server2012,
        Windows8_1_Server2012R2,
        Windows10,
        Windows11
    };

    public static class OSHelper {
        [DllImport("ntdll.dll", SetLastError = true)]
        static extern IntPtr wine_get_version();

        public static OS GetOS() {
            OperatingSystem os = System.Environment.OSVersion;
            switch (os.Version.Major) {
                case 5:
                    switch (os.Version.Minor) {
                        case 1: return OS.WindowsXP;
                        case 2: return OS.WindowsServer2003;
                    }
                    break;
                case 6:
                    switch (os.Version.Minor) {
                        case 0: return OS.WindowsVista_Server2008;
                        case 1: return OS.Windows7_Server2008R2;
                        case 2: return OS.Windows8_Server2012;
                        case 3: return OS.Windows8_1_Server2012R2;
                    }
                    break;
                case 10:
                    switch (os.Version.Minor) {
                        case 0:
                            // Windows 10 and 11 both report 10.0, so the build decides: 19045
                            // gives Windows10, 22631 gives Windows11.
                            if (os.Version.Build >= 22000) { return OS.Windows11; }
                            return OS.Windows10;
                    }
                    break;
            }
            return OS.Unknown;
        }

        /// <summary>
        /// Without the export, the P/Invoke throws EntryPointNotFoundException, which is caught and
        /// turned into false.
        /// </summary>
        public static Boolean RunsInWine() {
            try {
                wine_get_version();
                return true;
            } catch {
                return false;
            }
        }
        /// <summary>
        /// Returns null when the export is missing; the attribute keeps the debugger from treating
        /// this method as user code.
        /// </summary>
        [DebuggerNonUserCode]
        public static String GetWineVersion() {
            try {
                return Marshal.PtrToStringAnsi(wine_get_version());
            } catch {
               return null;
            }
        }

        /// <summary>
        /// Takes the Caption of the first WMI row. If no rows come back the result is an empty
        /// string. If the query throws, OSVersion.ToString() is used, and "Unknown" only if that
        /// also fails.
        /// </summary>
        public static String GetOSFriendlyName() {
            String result = string.Empty;
            try {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
                foreach (ManagementObject os in searcher.Get()) {
                    result = os["Caption"].ToString();
                    break;
                }
            } catch (Exception) {
                try {
                    result = System.Environment.OSVersion.ToString();
                } catch (Exception) {
                    return "Unknown";
                }
            }
            return result;
        }
    }
}
