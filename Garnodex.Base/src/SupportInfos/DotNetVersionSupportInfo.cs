/*
 * Builds a text summary of the .NET Framework installs recorded in the local machine registry
 * under the NDP setup key. Each subkey whose name starts with "v" adds an entry of key name,
 * Version and, when installed, its service pack, with every entry ending in "|". A version key
 * with no Version value of its own is searched one level deeper, and those nested entries start
 * with a space. The properties give the entry's id, parent group, score, name and that it stays
 * out of the status bar.
 */
using Garnodex.Base.Resources;
using Garnodex.Infrastructure.Interfaces;
using Microsoft.Win32;
using System;
using System.Text;

namespace Garnodex.Base.SupportInfos
{
    public class DotNetVersionSupportInfo : ISupportInfo
    {
        public string GetInfoValue(SupportInfoContext context)
        {
            var versions = new StringBuilder();

            // An empty machine name makes OpenRemoteBaseKey open the local registry rather than a
            // remote one.
            using (var ndpKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "").OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
            {
                foreach (var versionKeyName in ndpKey.GetSubKeyNames())
                {
                    if (versionKeyName.StartsWith("v"))
                    {
                        RegistryKey versionKey = ndpKey.OpenSubKey(versionKeyName);

                        // The cast expects Version, when present, to be a string value; a missing
                        // value yields "".
                        var version = (string)versionKey.GetValue("Version", "");
                        var sp = versionKey.GetValue("SP", "").ToString();
                        var install = versionKey.GetValue("Install", "").ToString();

                        // No Install value means the key is listed without a service pack, e.g.
                        // "v2.0 2.0.x|"; with Install "1" and SP "1" it becomes "v2.0 2.0.x SP1|".
                        if (install == "")
                        {
                            versions.Append(versionKeyName + " " + version + "|");
                        }
                        else if (sp != "" && install == "1")
                        {
                            versions.Append(versionKeyName + " " + version + " SP" + sp + "|");
                        }

                        // Keys without their own Version keep it in subkeys, so each subkey is
                        // reported under the parent key name.
                        if (version == "")
                        {
                            foreach (var subKeyName in versionKey.GetSubKeyNames())
                            {
                                RegistryKey subKey = versionKey.OpenSubKey(subKeyName);
                                version = (string)subKey.GetValue("Version", "");
                                // When a subkey has no Version, sp keeps the value read earlier
                                // for this key.
                                if (version != "")
                                    sp = subKey.GetValue("SP", "").ToString();
                                install = subKey.GetValue("Install", "").ToString();
                                if (install == "")
                                {
                                    versions.Append(versionKeyName + " " + version + "|");
                                }
                                else
                                if (sp != "" && install == "1")
                                {
                                    versions.Append(" " + subKeyName + " " + version + " SP" + sp + "|");
                                }
                                else if (install == "1")
                                {
                                    // Installed subkeys with no SP value, e.g. Install "1" under
                                    // "Full", give " Full 4.x|".
                                    versions.Append(" " + subKeyName + " " + version + "|");
                                }
                            }
                        }
                    }
                }
            }

            // Returns "" when no "v" subkeys produce an entry.
            return versions.ToString();
        }

        public Guid Id => GarnodexBaseConsts.DotNetSupportInfoId;

        public Guid Parent => GarnodexBaseConsts.GeneralSupportInfoGroupId;

        public int Score => 50;

        public bool ShowInStatusBar => false;

        public string Name => BaseRes.DotNetSupportInfoName;
    }
}
