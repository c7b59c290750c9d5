/*
 * Checks the machine for the runtime, service pack and hotfixes the updater depends on and offers
 * to install whatever is missing. CheckPrerequesites runs only outside silent mode. It builds a
 * list from registry reads, the OS version and a hotfix query, then asks the user once with a
 * Yes/No box. On Yes, DownloadAndInstallPrerequesites fetches and runs each installer in a
 * background task and then calls Start again, so the checks repeat. The private helpers read the
 * registry or run a hidden shell command and wait for its exit code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Garnodex.Base.UpdaterSettings;
using Garnodex.Helpers;
using Microsoft.Win32;

namespace Garnodex.Updater
{
    public partial class MainWindowVm : Base.ViewModelBase
    {
        #region Private Methods

        /// <summary>
        /// Reads the Release value under the NDP v4 Full key. A missing key returns false, and a
        /// missing or non-numeric value leaves releaseKey at 0, which also fails the threshold
        /// comparison.
        /// </summary>
        private bool CheckNet452()
        {
            int releaseKey = 0;

            using (RegistryKey ndpKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full", false))
            {
                if (ndpKey == null)
                {
                    return false;
                }

                var relKey = ndpKey.GetValue("Release");
                if (relKey != null)
                {
                    try
                    {
                        releaseKey = Convert.ToInt32(relKey);
                    }
                    catch
                    {
                    }
                }
            }

            return releaseKey >= 379893;
        }

        /// <summary>
        /// Looks under the native key first and then under the Wow6432Node key. The hotfix counts
        /// as installed only when ThisVersionInstalled is the string Y, ignoring case.
        /// </summary>
        private bool CheckKB982638()
        {
            var found = false;
            var regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Updates\Microsoft .NET Framework 4 Client Profile\KB982638", false);
            if (regKey == null)
            {
                regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Microsoft\Updates\Microsoft .NET Framework 4 Client Profile\KB982638", false);
            }

            if (regKey != null)
            {
                found = string.Equals(regKey.GetValue("ThisVersionInstalled") as string, "Y", StringComparison.InvariantCultureIgnoreCase);
                regKey.Close();
                regKey.Dispose();
            }


            return found;
        }

        /// <summary>
        /// Starts the command through the shell with a hidden window, blocks until it exits and
        /// returns its exit code.
        /// </summary>
        private int ShellExecuteWaitExitCode(string fileName, string arguments)
        {
            var psfi = Process.Start(new ProcessStartInfo(fileName, arguments)
                {
                    UseShellExecute = true,
                    CreateNoWindow = true,
                    WindowStyle = ProcessWindowStyle.Hidden
                });
            psfi.WaitForExit();
            var ret = psfi.ExitCode;
            psfi.Close();

            return ret;
        }

        /// <summary>
        /// Lists the installed hotfix ids with wmic and filters them with find, which exits with 0
        /// only when some line contains the id, so 0 means installed.
        /// </summary>
        private bool HotfixInstalled(string hotfixId)
        {
            return ShellExecuteWaitExitCode("cmd.exe", string.Format("/c wmic qfe get hotfixid | find \"{0}\"", hotfixId)) == 0;
        }
        #endregion

        #region Public Methods

        public bool CheckPrerequesites()
        {
            // Silent runs never prompt and continue as if nothing were missing.
            if (App.SilentMode)
            {
                return false;
            }

            var missingPrerequesites = new List<PrerequesiteInfo>();

            // Check .NET, only if OS is Windows Vista or newer, as there is no .NET 4.5.2 for Windows XP
            if (Environment.OSVersion.Version.Major >= 6 && !CheckNet452())
            {
                missingPrerequesites.Add(new PrerequesiteInfo()
                {
                    Caption = ".NET Framework 4.5.2",
                    DownloadUri = "https://download.microsoft.com/download/B/4/1/B4119C11-0423-477B-80EE-7A474314B347/NDP452-KB2901954-Web.exe",
                    CommandLineArguments = "/norestart",
                });
            }

            // Check .NET hotfix for Windows XP
            if (Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 1)
            {
                // Only Windows 5.1 is checked for this hotfix, and the installer chosen follows
                // the OS bitness.
                if (!CheckKB982638())
                {
                    if (Environment.Is64BitOperatingSystem)
                    {
                        missingPrerequesites.Add(new PrerequesiteInfo()
                        {
                            Caption = ".NET Hotfix KB982638 (64-Bit)",
                            DownloadUri = "https://download.vendor.example/winhotfix/NDP40-KB982638-x64.exe",
                            CommandLineArguments = "/norestart",
                        });

                    }
                    else
                    {
                        missingPrerequesites.Add(new PrerequesiteInfo()
                        {
                            Caption = ".NET Hotfix KB982638 (32-Bit)",
                            DownloadUri = "https://download.vendor.example/winhotfix/NDP40-KB982638-x86.exe",
                            CommandLineArguments = "/norestart",
                        });
                    }
                }
            }

            // Check Windows 7 SP1
            if (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 1 && Environment.OSVersion.Version.MajorRevision < 1)
            {
                // Windows 6.1 with a MajorRevision below 1 is treated as lacking Service Pack 1.
                if (Environment.Is64BitOperatingSystem)
                {
                    missingPrerequesites.Add(new PrerequesiteInfo()
                    {
                        Caption = "Windows 7 Service Pack 1 (64-Bit)",
                        DownloadUri = "https://download.microsoft.com/download/0/A/F/0AFB5316-3062-494A-AB78-7FB0D4461357/windows6.1-KB976932-X64.exe",
                        CommandLineArguments = "/norestart",
                    });
                }
                else
                {
                    missingPrerequesites.Add(new PrerequesiteInfo()
                    {
                        Caption = "Windows 7 Service Pack 1 (32-Bit)",
                        DownloadUri = "https://download.microsoft.com/download/0/A/F/0AFB5316-3062-494A-AB78-7FB0D4461357/windows6.1-KB976932-X86.exe",
                        CommandLineArguments = "/norestart",
                    });
                }
            }

            // Check Windows 7 hotfix 
            if (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 1 && !HotfixInstalled("KB2670838"))
            {
                // The hotfix query runs on every interactive start on Windows 6.1. Its installer
                // is an .msu package, which the install step hands to wusa.exe.
                if (Environment.Is64BitOperatingSystem)
                {
                    missingPrerequesites.Add(new PrerequesiteInfo()
                    {
                        Caption = "Windows 7 Hotfix KB2670838 (64-Bit)",
                        DownloadUri = "https://download.microsoft.com/download/1/4/9/14936FE9-4D16-4019-A093-5E00182609EB/Windows6.1-KB2670838-x64.msu",
                        CommandLineArguments = "",
                    });
                }
                else
                {
                    missingPrerequesites.Add(new PrerequesiteInfo()
                    {
                        Caption = "Windows 7 Hotfix KB2670838 (32-Bit)",
                        DownloadUri = "https://download.microsoft.com/download/1/4/9/14936FE9-4D16-4019-A093-5E00182609EB/Windows6.1-KB2670838-x86.msu",
                        CommandLineArguments = "",
                    });
                }
            }

            // When nothing is missing, or the user answers No, false is returned and the run
            // continues without the prerequisites.
            if (missingPrerequesites.Count > 0)
            {
                var sb = new StringBuilder();
                sb.AppendFormat("Es wurde(n) {0} fehlende Voraussetzung(en) für die Ausführung des Programms gefunden:", missingPrerequesites.Count);
                sb.AppendLine();
                sb.AppendLine();
                foreach (var mpr in missingPrerequesites)
                {
                    sb.AppendFormat("  {0}", mpr.Caption);
                    sb.AppendLine();
                }

                sb.AppendLine();
                sb.AppendLine("Wollen Sie diese jetzt herunterladen und installieren?");

                var mbResult = MessageBoxResult.No;

                // The message box is shown on the dispatcher and waited for; Yes is the default
                // button.
                InvokeOnDispatcher.Invoke(
                    () =>
                    {
                        mbResult = MessageBox.Show(sb.ToString(), "Voraussetzung(en) installieren?", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes);
                    });

                if (mbResult == MessageBoxResult.Yes)
                {
                    DownloadAndInstallPrerequesites(missingPrerequesites);
                    // True tells Start to stop here; the install task calls Start again later.
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Runs in a background task and keeps going after an item fails; ok stays true only if
        /// every download succeeds. Each item owns 200 progress units: after its download the bar
        /// is set to (2i+1)*100, and after its install to (i+1)*200. Two items therefore give a
        /// maximum of 400, with marks at 100, 200, 300 and 400.
        /// </summary>
        public void DownloadAndInstallPrerequesites(IList<PrerequesiteInfo> prerequesites)
        {
            Trace.TraceInformation("Garnodex.Updater.MainWindowVm.DownloadAndInstallPrerequesites()");

            var ok = true;
            var cancelled = false;
            var lastException = (System.Exception)null;

            CurrentPage = AppPage.Progress;

            Task.Factory.StartNew(
                () =>
                {
                    // The cancellation source lives inside the task, and the progress page's
                    // cancel action reaches it through the closure set on the dispatcher.
                    var cancellationSource = new System.Threading.CancellationTokenSource();
                    var c = prerequesites.Count;
                    InvokeOnDispatcher.Invoke(
                        () =>
                        {
                            ProgressPageVmInstance.Title = "Herunterladen und Installieren von Voraussetzungen";
                            ProgressPageVmInstance.ProgressMax = c * 200;
                            ProgressPageVmInstance.ProgressPos = 0;
                            ProgressPageVmInstance.CancelAction = () =>
                                {
                                    cancellationSource.Cancel();
                                };
                        });

                    var fetcher = new FileFetcher();
                    fetcher.CancellationToken = cancellationSource.Token;
                    fetcher.LookupSetupDir = App.LookupSetupDir;
                    fetcher.SetupDir = App.SetupTempDirectory;

                    for (int i = 0; i < c; ++i)
                    {
                        var info = prerequesites[i];
                        InvokeOnDispatcher.Invoke(() => { return ProgressPageVmInstance.CurrentAction = string.Format("Lade Voraussetzung {0}", info.Caption); });
                        fetcher.SourceUri = new Uri(info.DownloadUri);
                        fetcher.TargetPath = Path.Combine(App.TempDirectory, FileFetcher.UriToFilePath(fetcher.SourceUri));

                        fetcher.StartFetch();
                        while (fetcher.Status == FileFetcherStatus.Running)
                        {
                            System.Threading.Thread.Sleep(100);
                            var progress = i * 100 + (int)(fetcher.ProgressPercent * 100);
                            InvokeOnDispatcher.BeginInvoke(
                                () =>
                                {
                                    ProgressPageVmInstance.ProgressPos = progress;
                                });
                        }
                        InvokeOnDispatcher.Invoke(() => { return _ProgressPageVmInstance.ProgressPos = (i * 2 + 1) * 100; });

                        var fetchedOk = fetcher.Status == FileFetcherStatus.FinishedOk;
                        ok = ok && fetchedOk;
                        // cancelled stays true once any download was cancelled, and lastException
                        // keeps the most recent fetch error.
                        cancelled = cancelled || fetcher.Status == FileFetcherStatus.FinishedCancelled;

                        if (fetcher.Status == FileFetcherStatus.FinishedError)
                        {
                            lastException = fetcher.LastException;
                        }

                        // Installieren
                        if (fetchedOk)
                        {
                            InvokeOnDispatcher.Invoke(() => { return ProgressPageVmInstance.CurrentAction = string.Format("Installiere Voraussetzung {0}", info.Caption); });

                            var filename = fetcher.TargetPath;
                            var arguments = info.CommandLineArguments;
                            // An .msu package is handed to wusa.exe, with the quoted file path
                            // first and the item's arguments after it.
                            if (string.Equals(Path.GetExtension(filename), ".msu", StringComparison.InvariantCultureIgnoreCase))
                            {
                                arguments = "\"" + filename + "\" " + arguments;
                                filename = "wusa.exe";
                            }

                            var psi = new ProcessStartInfo(filename, arguments);
                            psi.UseShellExecute = true;
                            psi.ErrorDialog = true;

                            // Waits for the installer to exit; its exit code is not examined.
                            Process.Start(psi)
                                .WaitForExit();

                            InvokeOnDispatcher.Invoke(() => { return _ProgressPageVmInstance.ProgressPos = (i + 1) * 200; });
                        }
                    }
                })
                .ContinueWith(
                    (t) =>
                    {
                        if (t.Exception != null)
                        {
                            App.WriteExceptionToLocalAppDataDir(t.Exception.ToString());
                        }

                        InvokeOnDispatcher.Invoke(
                            () =>
                            {
                                if (t.Exception != null)
                                {
                                    ok = false;
                                }

                                // Ende der Funktion, Ergebnisse auswerten
                                if (ok)
                                {
                                    // After success, and after a cancel, Start runs again and
                                    // repeats the prerequisite checks before continuing. Other
                                    // failures stop with an error message.
                                    Start();
                                }
                                else
                                {
                                    if (cancelled)
                                    {
                                        App.ShowWarning("Der Vorgang wurde durch Sie abgebrochen.", "Vorgang abgebrochen");
                                        Start();
                                    }
                                    else
                                    {
                                        var ex = lastException != null ? lastException : t.Exception;
                                        if (ex != null)
                                        {
                                            App.ShowException(ex);
                                        }
                                        else
                                        {
                                            App.ShowError("Der Vorgang schlug aus unbekannter Ursache fehl.");
                                        }
                                    }
                                }
                            });
                    });
        }
        #endregion
    }
}
