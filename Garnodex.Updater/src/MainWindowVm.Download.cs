/*
 * Downloads the package archives that the queued copy entries need, extracts their files and hands
 * everything to the separate copier process. StartDownload reads CopyDataList under its lock,
 * fetches each missing archive with progress weighted by file length, and extracts each needed
 * file, stored as <Id>.bin, into the temp directory as that entry's SourcePath. It then saves all
 * entries to copydata.info and saves the settings with status CopierStarted, or FinishedOK for
 * ChangeSettings. Outside the setup and change-settings modes it also starts the copier, and its
 * continuation then shuts the updater down. The helpers resolve package dependencies, start the
 * copier and clear extraction targets.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Garnodex.Base.UpdaterSettings;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.ModuleManagement;
using Garnodex.Base.VersionInfos;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Helpers;
using System.IO.Compression;
using Garnodex.UpdaterCopier;

namespace Garnodex.Updater
{
    public partial class MainWindowVm : Base.ViewModelBase
    {
        #region Fields

        /// <summary>
        /// Both the installed copier in the application directory and a freshly extracted copier
        /// are started under this file name.
        /// </summary>
        private const string GarnodexUpdaterCopierFilename = "Garnodex.UpdaterCopier.exe";
        #endregion

        #region Methods

        /// <summary>
        /// Called on the UI thread from CreateCopyDataList's continuation. It replaces the progress
        /// page before the background work starts.
        /// </summary>
        public void StartDownload()
        {
            Trace.TraceInformation("Garnodex.Updater.MainWindowVm.StartDownload()");

            var ok = true;
            var cancelled = false;
            var lastException = (System.Exception)null;

            CurrentPage = AppPage.Progress;

            var cancellationSource = new CancellationTokenSource();
            ProgressPageVmInstance.Title = "Lade benötigte Pakete herunter";
            ProgressPageVmInstance.CurrentAction = "";
            ProgressPageVmInstance.ProgressMax = 1000;
            ProgressPageVmInstance.ProgressPos = 0;
            ProgressPageVmInstance.CancelAction = () =>
                {
                    cancellationSource.Cancel();
                };

            var token = cancellationSource.Token;
            Task.Factory.StartNew(
                () =>
                    {
                        // A set, so an archive shared by several files is fetched once. With a
                        // cache refresh it starts out holding every known package.
                        var neededPackages = new HashSet<Package>();

                        var copyFiles = new List<CopyDataEntry>();
                        if (ShouldUpdateCache)
                        {
                            foreach (var pkg in App.AllPackages.Values)
                            {
                                if (!neededPackages.Contains(pkg))
                                {
                                    neededPackages.Add(pkg);
                                }
                            }
                        }

                        // Only entries with a known file definition whose action is Copy need an
                        // archive. Delete entries and ids missing from AllFileInfos are passed to
                        // the copier without a download.
                        lock (this.CopyDataList)
                        {
                            foreach (var cde in CopyDataList)
                            {
                                if (App.AllFileInfos.ContainsKey(cde.Id))
                                {
                                    var fi = App.AllFileInfos[cde.Id];
                                    if (fi.FileAction == FileAction.Copy)
                                    {
                                        copyFiles.Add(cde);
                                        var pkg = App.AllPackages[fi.Package];
                                        if (!neededPackages.Contains(pkg))
                                        {
                                            neededPackages.Add(pkg);
                                        }
                                    }
                                }
                            }
                        }
                        var neededPackageList = neededPackages.ToList();

                        // Download durchführern
                        var downloadMax = 0L;
                        // Progress is counted in bytes: downloadMax sums the lengths of the files
                        // to fetch, and progressPos sums the lengths already finished. Example:
                        // files of 300 and 700 bytes give a maximum of 1000; with 200 bytes of the
                        // second file received, the bar shows 300 + 200 = 500.
                        var progressPos = 0L;

                        // Maps a package id to its local archive path, kept only for the
                        // configured bitness; the extraction step reads archives from here.
                        var downloadedPackages = new Dictionary<Guid, string>();

                        var fetcher = new FileFetcher();
                        fetcher.CancellationToken = token;

                        // With the cache in use, the fetcher either reads from it (LookupCache)
                        // or, when ShouldUpdateCache is true, copies files into it. It never does
                        // both.
                        if (App.Settings.UseUpdateCache)
                        {
                            fetcher.CacheDir = App.Settings.UpdateCachePath;

                            if (!ShouldUpdateCache)
                            {
                                fetcher.LookupCache = true;
                            }
                        }

                        fetcher.LookupSetupDir = App.LookupSetupDir;
                        fetcher.SetupDir = App.SetupTempDirectory;

                        var downloadList = new List<DownloadListEntry>();
                        foreach (var package in neededPackageList)
                        {
                            foreach (var downloadUri in package.DownloadUris)
                            {
                                // Archives for the other bitness are included too when the cache
                                // is used in the admin, setup or change-settings modes. Only
                                // archives matching the configured bitness are recorded for
                                // extraction.
                                if (downloadUri.Bitness == App.Settings.Bitness
                                    || (App.Settings.UseUpdateCache
                                        && (App.Settings.Mode == UpdaterMode.InteractiveAdmin
                                        || App.Settings.Mode == UpdaterMode.SetupInteractive
                                        || App.Settings.Mode == UpdaterMode.SetupSilent
                                        || App.Settings.Mode == UpdaterMode.ChangeSettings
                                        )))
                                {
                                    // The package's download URI is resolved against the
                                    // DownloadBaseUri of the repository that supplied the package,
                                    // and the local temp path is derived from the full URI.
                                    var uri = new Uri(new Uri(App.AllRepositories[App.PackageToRepository[package.Id]].DownloadBaseUri), downloadUri.DownloadUri);
                                    var path = Path.Combine(
                                        App.TempDirectory, FileFetcher.UriToFilePath(uri));

                                    // An archive already in the temp directory with the expected
                                    // checksum is not downloaded again, but it is still copied
                                    // into the cache when the cache is being refreshed.
                                    if (!FileFetcher.CheckChecksum(path, downloadUri.Checksum))
                                    {
                                        var entry = new DownloadListEntry
                                        {
                                            SourceUri = uri,
                                            TargetPath = path,
                                            FileLength = downloadUri.FileLength,
                                        };
                                        downloadMax += downloadUri.FileLength;
                                        downloadList.Add(entry);
                                    }
                                    else
                                    {
                                        if (ShouldUpdateCache)
                                        {
                                            fetcher.TargetPath = path;
                                            fetcher.SourceUri = uri;
                                            fetcher.CopyToCache(downloadUri.Checksum);
                                        }
                                    }

                                    if (downloadUri.Bitness == App.Settings.Bitness)
                                    {
                                        downloadedPackages[package.Id] = path;
                                    }
                                }
                            }
                        }

                        InvokeOnDispatcher
                        .BeginInvoke(
                            () =>
                                {
                                    ProgressPageVmInstance.ProgressMax = downloadMax;
                                });

                        // The loop stops at the first failed or cancelled download. The token is
                        // checked between files, and the fetcher itself holds the token during a
                        // download.
                        for (int i = 0; ok && !cancelled && i < downloadList.Count; ++i)
                        {
                            if (token.IsCancellationRequested)
                            {
                                ok = false;
                                cancelled = true;
                            }
                            else
                            {
                                InvokeOnDispatcher
                                .BeginInvoke(
                                    () =>
                                        {
                                            ProgressPageVmInstance.CurrentAction =
                                                string.Format("Lade Paket {0}/{1} herunter", i + 1, downloadList.Count);
                                        });

                                var entry = downloadList[i];
                                fetcher.SourceUri = entry.SourceUri;
                                fetcher.TargetPath = entry.TargetPath;
                                fetcher.StartFetch();
                                // The fetcher is polled every 100 ms. localProgress is a new
                                // variable on each pass, so each queued UI update shows its own
                                // value.
                                while (fetcher.Status == FileFetcherStatus.Running)
                                {
                                    Thread.Sleep(100);
                                    var localProgress = progressPos + fetcher.BytesReceived;
                                    InvokeOnDispatcher
                                    .BeginInvoke(
                                        () =>
                                            {
                                                ProgressPageVmInstance.ProgressPos =
                                                    localProgress;
                                            });
                                }

                                // progressPos advances by the declared FileLength, not by the
                                // bytes received, so the next file starts at its planned offset.
                                ok = fetcher.Status == FileFetcherStatus.FinishedOk;
                                if (ok)
                                {
                                    progressPos += entry.FileLength;

                                    if (ShouldUpdateCache)
                                    {
                                        fetcher.CopyToCache();
                                    }
                                }

                                cancelled = fetcher.Status == FileFetcherStatus.FinishedCancelled;

                                if (fetcher.Status == FileFetcherStatus.FinishedError)
                                {
                                    lastException = fetcher.LastException;
                                }
                            }
                        }

                        // On any download failure or cancel, the task returns here and the
                        // continuation reports the error or restarts.
                        if (!ok || cancelled)
                        {
                            return;
                        }

                        InvokeOnDispatcher
                        .BeginInvoke(
                            () =>
                            {
                                ProgressPageVmInstance.Title = "Extrahiere zu kopierende Dateien";
                                ProgressPageVmInstance.CurrentAction = "";
                                ProgressPageVmInstance.ProgressMax = copyFiles.Count;
                                ProgressPageVmInstance.ProgressPos = 0;
                            });

                        // Extraction progress counts files; it stops on cancel like the download
                        // loop.
                        for (int i = 0; ok && !cancelled && i < copyFiles.Count; ++i)
                        {
                            if (token.IsCancellationRequested)
                            {
                                ok = false;
                                cancelled = true;
                            }
                            else
                            {
                                InvokeOnDispatcher
                                .BeginInvoke(
                                    () =>
                                        {
                                            ProgressPageVmInstance.CurrentAction =
                                                string.Format("Extrahiere Datei {0}/{1}", i + 1, copyFiles.Count);
                                        });
                                var cde = copyFiles[i];
                                var fi = App.AllFileInfos[cde.Id];
                                // The archive path comes from downloadedPackages, which only holds
                                // archives of the configured bitness. Inside the archive, the file
                                // is the entry named <Id>.bin, matched ignoring case.
                                using (var fs = new FileStream(downloadedPackages[fi.Package], FileMode.Open, FileAccess.Read))
                                {
                                    using (ZipArchive archive = new ZipArchive(fs, ZipArchiveMode.Read))
                                    {
                                        var zipEntry = archive.Entries.Where((ze) => string.Equals(ze.Name, string.Format("{0}.bin", fi.Id), StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                                        // ExtractToFile without an overwrite flag throws when the
                                        // target exists, so any leftover file and its .tmp and
                                        // .PendingOverwrite siblings are removed first.
                                        MainWindowVm.DeleteZipTarget(Path.Combine(App.TempDirectory, zipEntry.Name));
                                        zipEntry.ExtractToFile(Path.Combine(App.TempDirectory, zipEntry.Name));
                                        // SourcePath is set under the entry's own lock. The same
                                        // object stays in CopyDataList and is written into the
                                        // copier data below.
                                        lock (cde)
                                        {
                                            cde.SourcePath =
                                                Path.Combine(App.TempDirectory, zipEntry.Name);
                                        }
                                    }
                                }

                                InvokeOnDispatcher
                                .BeginInvoke(
                                    () =>
                                        {
                                            ProgressPageVmInstance.ProgressPos = i;
                                        });
                            }
                        }

                        if (!ok || cancelled)
                        {
                            return;
                        }

                        var updaterCopierPath = Path.Combine(App.ApplicationDirectory, GarnodexUpdaterCopierFilename);
                        var newUpdaterCopierPath = (string)null;

                        // Prefill copyData with real copy data
                        var copyData = new CopyData();
                        // the copier shows no window and no message box for a silent update
                        copyData.IsSilentMode = App.SilentMode;

                        // Every entry goes to the copier, including delete entries and the
                        // version.info copy.
                        foreach (var cde in CopyDataList)
                        {
                            Trace.TraceInformation("copyData.Entries.Add({0})", cde);
                            copyData.Entries.Add(cde);

                            // Compared ignoring case with the copier's path in the application
                            // directory.
                            if (string.Equals(cde.TargetPath, updaterCopierPath, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // We are downloading a Garnodex.UpdaterCopier.exe
                                // Copy it to our destination, so the updater can open it (it is then still in use)
                                newUpdaterCopierPath = Path.Combine(Path.GetDirectoryName(cde.SourcePath), GarnodexUpdaterCopierFilename);
                                // The overwrite flag replaces a copy left behind by an earlier
                                // run.
                                File.Copy(cde.SourcePath, newUpdaterCopierPath, true);
                            }
                        }

                        // Save info for reentrance after ending of Updater
                        var copyDataFile = Path.Combine(App.TempDirectory, "copydata.info");
                        // StartReentranceCopier loads this same temp file when the updater runs
                        // again with status CopierStarted.
                        copyData.Save(copyDataFile);

                        // The settings are saved before the copier starts, so the next updater run
                        // finds the status. An exception in here clears ok and is reported by the
                        // continuation.
                        InvokeOnDispatcher.Invoke(
                            () =>
                            {
                                try
                                {
                                    if (App.Settings.Mode == UpdaterMode.ChangeSettings)
                                    {
                                        App.Settings.Status = UpdaterStatus.FinishedOK;
                                    }
                                    else
                                    {
                                        // Will be done by the updater copier
                                        App.Settings.Status = UpdaterStatus.CopierStarted;
                                    }
                                    App.Settings.Save(App.UpdaterSettingsSavePath);

                                    // In the setup and change-settings modes no copier is started;
                                    // the saved copy data and status are all this step produces.
                                    if (App.Settings.Mode != UpdaterMode.SetupSilent &&
                                        App.Settings.Mode != UpdaterMode.SetupInteractive &&
                                        App.Settings.Mode != UpdaterMode.ChangeSettings)
                                    {
                                        // *** updater copier start ***
                                        var args = string.Format("\"{0}\" /u \"{1}\"",
                                            copyDataFile,
                                            App.ApplicationDirectory);

                                        // The extracted copier is tried first. If starting it
                                        // throws, the error is logged and the installed copier is
                                        // started instead.
                                        var startOld = true;

                                        // Cleared so that closing the window during shutdown does
                                        // not offer to start the application.
                                        ShowAppRestartWarning = false;

                                        if (!string.IsNullOrEmpty(newUpdaterCopierPath))
                                        {
                                            try
                                            {
                                                RunUpdaterCopier(newUpdaterCopierPath, args);

                                                startOld = false;
                                            }
                                            catch (Exception ex)
                                            {
                                                App.WriteExceptionToLocalAppDataDir(ex.ToString());
                                            }
                                        }

                                        if (startOld)
                                        {
                                            RunUpdaterCopier(updaterCopierPath, args);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ok = false;
                                    lastException = ex;
                                }
                            });
                    }, token)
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
                                if (t.IsCanceled)
                                {
                                    cancelled = true;
                                    ok = false;
                                }

                                // Success ends the updater with exit code 0; a started copier runs
                                // as its own process.
                                if (ok)
                                {
                                    App.CurrentExitCode = 0;
                                    Trace.TraceInformation("App.Current.Shudown({0})", App.CurrentExitCode);
                                    App.Current.Shutdown(0);
                                }
                                else
                                {
                                    if (cancelled)
                                    {
                                        App.ShowWarning("Der Vorgang wurde durch Sie abgebrochen.", "Vorgang abgebrochen");
                                        // Outside the setup modes, a cancel returns to the start.
                                        // In setup modes, the updater exits at once with code 200.
                                        if (App.Settings.Mode != UpdaterMode.SetupSilent && App.Settings.Mode != UpdaterMode.SetupInteractive)
                                        {
                                            Restart();
                                        }
                                        else
                                        {
                                            // For streaming download and install we shut down right here
                                            App.CurrentExitCode = 200;
                                            Trace.TraceInformation("App.Current.Shudown({0})", App.CurrentExitCode);
                                            App.Current.Shutdown(200);
                                        }
                                    }
                                    else
                                    {
                                        // An error reported by the fetcher or by the copier start
                                        // takes precedence over the task fault.
                                        var ex = lastException != null ? lastException : t.Exception;
                                        if (ex != null)
                                        {
                                            App.ShowException(ex);
                                        }
                                        else
                                        {
                                            App.ShowError("Der Vorgang schlug aus unbekannter Ursache fehl");
                                        }
                                    }

                                    // A silent run that failed or was cancelled always ends with
                                    // FinishedError and exit code 500.
                                    if (App.SilentMode)
                                    {
                                        FinishSilentMode(false);
                                    }
                                }
                            });
                    });
        }

        /// <summary>
        /// Returns the path unchanged. CreateCopyDataList routes all of its file existence checks
        /// through it.
        /// </summary>
        private string RedirectTargetPath(string targetPath)
        {
            return targetPath;
        }

        /// <summary>
        /// Adds the package and then, depth first, every package it names in a dependency of kind
        /// Packages. Example: A needs B and C, and B needs C; the result holds A, B and C, and C is
        /// visited twice but stored once. A null package is ignored, and a dependency id missing
        /// from AllPackages throws KeyNotFoundException.
        /// </summary>
        private static void AddDependantPackages(Package package, Dictionary<Guid, Package> neededPackages)
        {
            if (package == null)
            {
                return;
            }

            neededPackages[package.Id] = package;
            var dependantPkgs = package.Dependencies.Where((d) => d.DependencyKind == DependencyKind.Packages)
                .Select((d) => d.PackageId);

            if (dependantPkgs != null)
            {
                foreach (var dpkgId in dependantPkgs)
                {
                    var dpkg = App.AllPackages[dpkgId];
                    AddDependantPackages(dpkg, neededPackages);
                }
            }
        }

        /// <summary>
        /// Starts the copier through the shell without waiting for it. On OS version 6.0 or later
        /// with CopyElevated set, the RunAs verb requests elevation.
        /// </summary>
        private static void RunUpdaterCopier(string filename, string arguments)
        {
            var si = new ProcessStartInfo(filename);
            si.Arguments = arguments;

            si.UseShellExecute = true;
            if (Environment.OSVersion.Version.CompareTo(new Version(6, 0)) >= 0 && App.Settings.CopyElevated)
            {
                si.Verb = "RunAs";
            }

            Process.Start(si);
        }

        /// <summary>
        /// Removes the extraction target together with its .tmp and .PendingOverwrite siblings;
        /// files that do not exist are skipped.
        /// </summary>
        private static void DeleteZipTarget(string path)
        {
            var tempPath = path + ".tmp";
            var pendingOverwritePath = path + ".PendingOverwrite";

            if (File.Exists(tempPath))
            {
                Trace.TraceWarning("DeleteZipTarget deleting temporary file {0}", tempPath);
                File.Delete(tempPath);
            }

            if (File.Exists(pendingOverwritePath))
            {
                Trace.TraceWarning("DeleteZipTarget deleting pending overwrite file {0}", pendingOverwritePath);
                File.Delete(pendingOverwritePath);
            }

            if (File.Exists(path))
            {
                Trace.TraceInformation("DeleteZipTarget deleting file {0}", path);
                File.Delete(path);
            }
        }

        #endregion
    }
}
