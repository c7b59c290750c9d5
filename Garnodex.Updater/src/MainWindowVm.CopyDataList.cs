/*
 * Works out which files an update has to copy or delete, then hands over to the download step.
 * CreateCopyDataList clears the shared results and shows a fresh progress page. A background task
 * then reads the installed state, resolves the selected packages with their dependencies, writes a
 * new version.info, refuses downgrades and checks each candidate file against the disk.
 * CopyDataList and RealFileChanges are shared with StartDownload and FinishSilentMode, and
 * CopyDataList is locked while entries are added. A dispatcher continuation then starts
 * StartDownload, shows success, restarts, or finishes check-only and silent runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Garnodex.Base;
using Garnodex.Base.ModuleManagement;
using Garnodex.Base.UpdaterSettings;
using Garnodex.Base.VersionInfos;
using Garnodex.Helpers;
using Garnodex.UpdaterCopier;

namespace Garnodex.Updater
{
    public partial class MainWindowVm : Base.ViewModelBase
    {
        #region Private Members

        /// <summary>
        /// Entries that actually need work. CreateCopyDataList fills it, and StartDownload reads it
        /// to pick the archives and passes every entry to the copier.
        /// </summary>
        private List<CopyDataEntry> _CopyDataList;
        /// <summary>
        /// Number of files whose state differs from the target. FinishSilentMode reports an
        /// available update in CheckOnly mode when it is non-zero; the version.info entry is never
        /// counted.
        /// </summary>
        private int _RealFileChanges;
        #endregion

        #region Constructors

        #endregion

        #region Properties

        /// <summary>
        /// Created lazily on first read and never reassigned, so the instance used as a lock stays
        /// the same; CreateCopyDataList empties it instead of replacing it.
        /// </summary>
        public List<CopyDataEntry> CopyDataList
        {
            get
            {
                if (_CopyDataList == null)
                {
                    _CopyDataList = new List<CopyDataEntry>();
                }

                return _CopyDataList;
            }
        }

        public int RealFileChanges
        {
            get { return _RealFileChanges; }
            protected set { _RealFileChanges = value; }
        }

        /// <summary>
        /// True only when the update cache is enabled and the mode is ChangeSettings,
        /// InteractiveAdmin or SetupInteractive. In that case fetched files are written into the
        /// cache instead of looked up there, every known package is downloaded, and the download
        /// runs even when no file needs copying.
        /// </summary>
        public static bool ShouldUpdateCache
        {
            get
            {
                return App.Settings.UseUpdateCache &&
                    (App.Settings.Mode == UpdaterMode.ChangeSettings ||
                    App.Settings.Mode == UpdaterMode.InteractiveAdmin ||
                    App.Settings.Mode == UpdaterMode.SetupInteractive);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Must be called on the UI thread, because it sets CurrentPage and the progress view model
        /// directly before the background task starts.
        /// </summary>
        public void CreateCopyDataList()
        {
            Trace.TraceInformation("Garnodex.Updater.MainWindowVm.CreateCopyDataList()");

            // Both results are reset so that a Restart or a second pass starts from an empty list
            // and a zero count.
            RealFileChanges = 0;
            CopyDataList.Clear();

            // Flags written by the background task and read by the continuation through the
            // closure. unknownError stays true unless a specific failure, the downgrade warning,
            // has already informed the user; clearing it suppresses the generic error text.
            var ok = true;
            var cancelled = false;
            var unknownError = true;
            var warning = false;

            // Switching to Progress creates a new ProgressPageVm, so its properties can only be
            // set after this line.
            CurrentPage = AppPage.Progress;

            var cancellationSource = new CancellationTokenSource();
            ProgressPageVmInstance.Title = "Ermittle zu kopierende Dateien";
            ProgressPageVmInstance.CurrentAction = "";
            ProgressPageVmInstance.ProgressMax = 1000;
            ProgressPageVmInstance.ProgressPos = 0;
            // Cancel only signals the token. The file check loop polls it once per entry, and a
            // cancel before the task begins makes StartNew mark the task as canceled, which the
            // continuation treats as cancelled.
            ProgressPageVmInstance.CancelAction = () =>
            {
                cancellationSource.Cancel();
            };

            var token = cancellationSource.Token;
            Task.Factory.StartNew(
                () =>
                {
                    // fullCopyDataList holds every candidate entry; only those that need work are
                    // moved into CopyDataList further down.
                    var fullCopyDataList = new List<CopyDataEntry>();

                    var neededPackages = new Dictionary<Guid, Package>();

                    var removedFileInfos = new List<Base.ModuleManagement.FileInfo>();

                    // Takes the same App.Settings lock that the other background paths of this
                    // class use when they touch settings.
                    lock (App.Settings)
                    {
                        App.UpdateRepositoryDictionaries();
                    }

                    // Bestimmen, welche Dateien im Updatepfad gefunden werden
                    // Versucht, eine Versionsinfo-Datei zu finden
                    // Anhand dieser alle Dateien im Updatepfad einordnen, den entsprechenden Dateien in der Versionsinfo considern
                    VersionInfo oldVersionInfo = null;
                    var tmpVersionInfoPath = RedirectTargetPath(Path.Combine(App.ApplicationDirectory, "version.info"));
                    if (File.Exists(tmpVersionInfoPath))
                    {
                        oldVersionInfo = VersionInfo.Load(tmpVersionInfoPath);
                    }
                    else
                    {
                        // Zumindest die aktuell im Updatepfad vorhanden Dateien laden
                        oldVersionInfo = new VersionInfo();
                        var di = new DirectoryInfo(App.ApplicationDirectory);
                        if (di.Exists)
                        {
                            foreach (var fi in di.EnumerateFiles("*", SearchOption.AllDirectories))
                            {
                                // Example: with ApplicationDirectory C:\App, the file
                                // C:\App\bin\a.dll becomes bin\a.dll after the Substring (the +1
                                // skips the separator), and relativeDir is bin. This must equal
                                // the definition's TargetPath, ignoring case.
                                var relativeDir = Path.GetDirectoryName(fi.FullName.Substring(App.ApplicationDirectory.Length + 1));
                                // Only definitions for the configured bitness can match, and files
                                // that match no definition are left out of the old state.
                                var installedFile = App.AllFileInfos.Values.Where(
                                        (fiDef) =>
                                        {
                                            return fiDef.Bitness == App.Settings.Bitness
                                                && string.Equals(fi.Name, fiDef.Name, StringComparison.InvariantCultureIgnoreCase)
                                                && string.Equals(relativeDir, fiDef.TargetPath, StringComparison.InvariantCultureIgnoreCase);
                                        })
                                    .FirstOrDefault();

                                if (installedFile != null)
                                {
                                    // Without a version.info, the old state lists files only, with
                                    // no checksum, version, repository or package. The downgrade
                                    // checks below then find nothing to compare, and the
                                    // version.info comparison at the end sees a differing state.
                                    oldVersionInfo.InstalledFiles.Add(
                                        new InstalledFile
                                        {
                                            Id = installedFile.Id,
                                            Name = installedFile.Name,
                                            Path = installedFile.TargetPath,
                                        });
                                }
                            }
                        }
                    }

                    var newVersionInfo = new VersionInfo();

                    // Selektierte Pakete laden
                    Recommendation recommendation = null;
                    // Recommendation is a nullable Guid, and an empty Guid counts as none. An id
                    // missing from AllRecommendations throws, which faults the task, and the
                    // continuation shows the exception.
                    if (App.Settings.Recommendation != null && App.Settings.Recommendation != Guid.Empty)
                    {
                        recommendation = App.AllRecommendations[(Guid)App.Settings.Recommendation];
                    }

                    var selectedPackages = new Dictionary<Guid, Package>();
                    // Exclusions apply to the all-packages case and to the recommendation.
                    // AdditionalPackages are added whenever they exist, even if excluded. Example:
                    // recommendation {A, B}, excluded {B}, additional {B, C} selects {A, B, C}.
                    if (recommendation == null && App.Settings.AdditionalPackages.Count == 0)
                    {
                        // Es wurde weder ein Package noch eine Recommendation angegeben, also alle einbinden
                        foreach (var pkg in App.AllPackages.Values)
                        {
                            if (!App.Settings.ExcludedPackages.Contains(pkg.Id))
                            {
                                selectedPackages[pkg.Id] = pkg;
                            }
                        }
                    }
                    else
                    {
                        if (recommendation != null)
                        {
                            foreach (var packageId in recommendation.Packages)
                            {
                                if (!App.Settings.ExcludedPackages.Contains(packageId))
                                {
                                    // A recommended package id that is not in AllPackages throws
                                    // here, unlike unknown additional ids, which are skipped.
                                    selectedPackages[packageId] = App.AllPackages[packageId];
                                }
                            }
                        }

                        foreach (var packageId in App.Settings.AdditionalPackages)
                        {
                            if (App.AllPackages.ContainsKey(packageId))
                            {
                                selectedPackages[packageId] = App.AllPackages[packageId];
                            }
                        }
                    }

                    // Benötigte Pakete ermitteln
                    foreach (var pkg in selectedPackages.Values)
                    {
                        // Each selected package is added together with its package dependencies,
                        // transitively. Keying by id keeps every package once.
                        AddDependantPackages(pkg, neededPackages);
                    }

                    // App-Package finden
                    var appPackage = App.AllPackages.Values.Where((p) => p.IsAppPackage).FirstOrDefault();
                    if (appPackage != null)
                    {
                        // App-Package einbinden, damit der Updater wenigsten mal mitten drinnen ist
                        neededPackages[appPackage.Id] = appPackage;
                    }

                    // Dateiliste zusammenstellen
                    foreach (var pkg in neededPackages.Values)
                    {
                        // removedFileInfos collects every file definition of the needed packages
                        // for the configured bitness. These become the copy entries and the file
                        // list of the new version.info.
                        var fis = App.AllFileInfos.Values.Where((fi) => fi.Bitness == App.Settings.Bitness &&
                            fi.Package == pkg.Id);

                        removedFileInfos.AddRange(fis);
                    }

                    // Die Versionsinfo zusammenstellen, um sie falls notwendig zu aktualisieren
                    foreach (var rep in App.AllRepositories.Values)
                    {
                        newVersionInfo.InstalledRepositories.Add(
                            new InstalledRepository
                            {
                                Id = rep.Id,
                                Name = rep.Name,
                                Version = rep.Version,
                                VersionHistoryUri = rep.VersionHistoryUri,
                            });
                    }

                    foreach (var pkg in neededPackages.Values)
                    {
                        newVersionInfo.InstalledPackages.Add(
                            new InstalledPackage
                            {
                                Id = pkg.Id,
                                Name = App.GetPackageFullName(pkg),
                                Version = pkg.Version,
                                InfoUri = pkg.InfoUri,
                            });

                        // Besides files, the new state records each needed package's dataset
                        // download URI (when not empty), its useware infos and its user infos.
                        if (!string.IsNullOrEmpty(pkg.DatasetUpdateUri))
                        {
                            newVersionInfo.DatasetDownloadUris.Add(pkg.DatasetUpdateUri);
                        }

                        foreach (var info in pkg.UsewareInfos)
                        {
                            newVersionInfo.CurrentUsewareInfos.Add(
                                new CurrentUsewareInfo
                                {
                                    Id = info.Id,
                                    Name = info.Name,
                                    Rate = info.Rate,
                                });
                        }

                        foreach (var info in pkg.UserInfos)
                        {
                            newVersionInfo.AvailableUserInfos.Add(
                                new AvailableUserInfo
                                {
                                    Id = info.Id,
                                    Title = info.Title,
                                    DownloadUri = info.DownloadUri,
                                    PublicationDate = info.PublicationDate,
                                });
                        }
                    }

                    foreach (var fi in removedFileInfos)
                    {
                        // Unlike the fallback old state, these entries carry checksum, version and
                        // the NoChecksum flag.
                        newVersionInfo.InstalledFiles.Add(
                            new InstalledFile
                            {
                                Id = fi.Id,
                                Name = fi.Name,
                                Path = fi.TargetPath,
                                Checksum = fi.Checksum,
                                Version = fi.Version,
                                NoChecksum = fi.NoChecksum,
                            });
                    }

                    // The new state is first written to the user's local app data. It only reaches
                    // the application directory through the version.info copy entry queued at the
                    // end, and it is written even if the downgrade check below then stops the
                    // task.
                    var newVersionInfoPath = Path.Combine(App.UserLocalAppDataDirectory, "version.info");
                    newVersionInfo.Save(newVersionInfoPath);

                    // Jetzt Überprüfung, ob alles in Ordnung ist mit dem Installer
                    // Wenn es eine neuere Software-Version im Installationspfad gibt, so dann mit Fehlermeldung abbrechen

                    // Repositories überprüfen
                    foreach (var newRep in newVersionInfo.InstalledRepositories)
                    {
                        var oldRep = oldVersionInfo.InstalledRepositories.Where((rep) => rep.Id == newRep.Id).FirstOrDefault();
                        if (oldRep != null)
                        {
                            var newVersion = new Version(newRep.Version);
                            var oldVersion = new Version(oldRep.Version);
                            if (newVersion < oldVersion)
                            {
                                App.ShowWarning(
                                    string.Format(
                                        "Ein Update ist nicht möglich, da Sie von {0} eine neuere Version installiert haben ({1} ist neuer als {2})",
                                            oldRep.Name, oldRep.Version, newRep.Version),
                                        "Installation ist neuer");
                                unknownError = false;
                                ok = false;
                                warning = true;
                                return;
                            }
                        }
                    }

                    // Packages überprüfen
                    foreach (var newPkg in newVersionInfo.InstalledPackages)
                    {
                        var oldPkg = oldVersionInfo.InstalledPackages.Where((pkg) => pkg.Id == newPkg.Id).FirstOrDefault();
                        if (oldPkg != null)
                        {
                            var newVersion = new Version(newPkg.Version);
                            var oldVersion = new Version(oldPkg.Version);
                            if (newVersion < oldVersion)
                            {
                                App.ShowWarning(
                                    string.Format(
                                        "Ein Update ist nicht möglich, da Sie vom Paket {0} eine neuere Version installiert haben ({1} ist neuer als {2})",
                                            oldPkg.Name, oldPkg.Version, newPkg.Version),
                                        "Installation ist neuer");
                                unknownError = false;
                                ok = false;
                                warning = true;
                                return;
                            }
                        }
                    }

                    // Old files with no new file of the same name and path, both compared ignoring
                    // case, become delete entries. Example: if the old state has bin\a.dll and the
                    // new one only lib\a.dll, bin\a.dll is deleted and lib\a.dll copied.
                    var removedFileInfosFiltered = oldVersionInfo.InstalledFiles.Where(
                        (cif) => !newVersionInfo.InstalledFiles.Any((n) =>
                            string.Equals(n.Name, cif.Name, StringComparison.InvariantCultureIgnoreCase) &&
                            string.Equals(n.Path, cif.Path, StringComparison.InvariantCultureIgnoreCase)))
                        .ToList();

                    // Die Dateiliste zusammenstellen
                    foreach (var fi in removedFileInfos)
                    {
                        // FileAction.Copy maps to UpdateAction.Copy and every other file action to
                        // MoveCopy. The target is ApplicationDirectory joined with the
                        // definition's TargetPath and Name.
                        fullCopyDataList.Add(
                            new CopyDataEntry
                            {
                                Id = fi.Id,
                                Action = fi.FileAction == FileAction.Copy ? UpdateAction.Copy : UpdateAction.MoveCopy,
                                Status = FileStatus.Queued,
                                TargetPath = Path.Combine(App.ApplicationDirectory, fi.TargetPath, fi.Name),
                                Checksum = fi.Checksum,
                            });
                    }
                    // Die alten Dateien sind redundant und werden durch folgenden Vorgang wieder gelöscht
                    // Aber nur, wenn sie nicht in der aktuellen Version vorkommen (das kann bei gleichnamigen Dateien an
                    //    verschiedenen Orten im Dateisystem passieren)
                    foreach (var fi in removedFileInfosFiltered)
                    {
                        fullCopyDataList.Add(
                            new CopyDataEntry
                            {
                                Id = fi.Id,
                                Action = UpdateAction.Delete,
                                Status = FileStatus.Queued,
                                TargetPath = Path.Combine(App.ApplicationDirectory, fi.Path, fi.Name),
                            });
                    }

                    // Invoke waits until the dispatcher has set the maximum, so the progress
                    // updates queued with BeginInvoke below are handled after it.
                    InvokeOnDispatcher.Invoke(
                        () =>
                        {
                            ProgressPageVmInstance.ProgressMax = fullCopyDataList.Count;
                        });

                    // Check, ob die Datei identisch ist
                    for (int i = 0; !cancelled && i < fullCopyDataList.Count; ++i)
                    {
                        if (token.IsCancellationRequested)
                        {
                            ok = false;
                            cancelled = true;
                        }
                        else
                        {
                            InvokeOnDispatcher.BeginInvoke(
                                () =>
                                    {
                                        ProgressPageVmInstance.CurrentAction =
                                            string.Format("Datei {0}/{1} wird geprüft", i + 1,
                                            fullCopyDataList.Count);
                                    });

                            var cde = fullCopyDataList[i];

                            // Delete entries taken from the old state may have no definition among
                            // the needed files; then both checksum flags stay false.
                            var fi = removedFileInfos.FirstOrDefault((fiInfo) => fiInfo.Id == cde.Id);

                            var noChecksum = false;
                            var ignoreChecksumForVersionCheck = false;

                            if (fi != null)
                            {
                                noChecksum = fi.NoChecksum;
                                ignoreChecksumForVersionCheck = fi.IgnoreChecksumForVersionCheck;
                            }

                            // RedirectTargetPath returns its argument, so the check runs on the
                            // target path itself.
                            var path = RedirectTargetPath(cde.TargetPath);
                            var shouldCopy = false;
                            // A delete is needed only while the file still exists. A copy is
                            // needed when the file is missing or, unless NoChecksum is set, when
                            // no checksum is known or the file on disk fails the checksum check.
                            if (cde.Action == UpdateAction.Delete)
                            {
                                if (File.Exists(path))
                                {
                                    shouldCopy = true;
                                }
                            }
                            else if (cde.Action == UpdateAction.Copy)
                            {
                                if (!File.Exists(path))
                                {
                                    shouldCopy = true;
                                }
                                else if (!noChecksum)
                                {
                                    if (string.IsNullOrEmpty(cde.Checksum))
                                    {
                                        shouldCopy = true;
                                    }
                                    else
                                    {
                                        shouldCopy = !FileFetcher.CheckChecksum(path, cde.Checksum);
                                        // Files flagged IgnoreChecksumForVersionCheck are still
                                        // copied, but this decrement cancels the increment below.
                                        // A checksum difference alone therefore does not count as
                                        // a real change, which matters for CheckOnly.
                                        if (shouldCopy && ignoreChecksumForVersionCheck)
                                        {
                                            --this.RealFileChanges;
                                        }
                                    }
                                }
                            }

                            if (shouldCopy)
                            {
                                // Locked because StartDownload enumerates the list under the same
                                // lock.
                                lock (CopyDataList)
                                {
                                    CopyDataList.Add(cde);
                                    ++this.RealFileChanges;
                                }
                            }

                            InvokeOnDispatcher.BeginInvoke(
                                () =>
                                {
                                    ProgressPageVmInstance.ProgressPos = i + 1;
                                });
                        }
                    }

                    // Versionsinfo speichern, aber nur wenn die Datei überhaupt noch nicht vorhanden ist oder abweicht
                    var versionCde = new CopyDataEntry
                    {
                        Id = App.VersionFileId,
                        Action = UpdateAction.Copy,
                        SourcePath = newVersionInfoPath,
                        TargetPath = Path.Combine(
                            App.ApplicationDirectory, "version.info"),
                    };

                    var versionTargetPath = RedirectTargetPath(versionCde.TargetPath);
                    // The version.info copy is queued when any file was queued, when the target is
                    // missing, or when the text of the new state differs from the old one. Its
                    // source is the file saved in local app data, and it does not change
                    // RealFileChanges.
                    if (CopyDataList.Count > 0 ||
                        !File.Exists(versionTargetPath) ||
                        !string.Equals(
                            newVersionInfo.ToString(),
                            oldVersionInfo.ToString(),
                            StringComparison.InvariantCulture))
                    {
                        lock (CopyDataList)
                        {
                            CopyDataList.Add(versionCde);
                        }
                    }
                }, token)
                .ContinueWith(
                    (t) =>
                    {
                        // Fault details are written to local app data before any UI work.
                        if (t.Exception != null)
                        {
                            App.WriteExceptionToLocalAppDataDir(t.Exception.ToString());
                        }

                        // The results are judged on the UI thread. A canceled task counts as
                        // cancelled even if the loop never saw the token.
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

                                // Ende der Funktion, Ergebnisse auswerten
                                if (ok)
                                {
                                    // CheckOnly never downloads; it always ends through
                                    // FinishSilentMode below, carrying the RealFileChanges count.
                                    if (App.Settings.Mode != UpdaterMode.CheckOnly)
                                    {
                                        // With a cache refresh the download runs even when nothing
                                        // needs copying, so that StartDownload can fill the cache.
                                        if (CopyDataList.Count > 0 || ShouldUpdateCache)
                                        {
                                            StartDownload();
                                        }
                                        else
                                        {
                                            // In setup modes with nothing to do, the updater exits
                                            // with code 0 immediately and skips the success page.
                                            if (App.Settings.Mode == UpdaterMode.SetupInteractive || App.Settings.Mode == UpdaterMode.SetupSilent)
                                            {
                                                // Ok ausgehend von Skriptaufruf
                                                App.CurrentExitCode = 0;
                                                Trace.TraceInformation("App.Current.Shudown({0})", App.CurrentExitCode);
                                                App.Current.Shutdown(0);
                                                return;
                                            }
                                            CurrentPage = AppPage.Success;
                                            SuccessPageVmInstance.IsStartAppVisible = true;
                                            SuccessPageVmInstance.IsUpdateTokenWarningVisible = !string.IsNullOrWhiteSpace(App.Settings.UpdateToken);

                                            if (App.SilentMode)
                                            {
                                                FinishSilentMode(ok);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // After a downgrade warning, ok is false while cancelled and
                                    // unknownError are false and there is no exception, so nothing
                                    // further is shown here; the warning flag triggers the restart
                                    // below.
                                    if (cancelled)
                                    {
                                        App.ShowWarning("Der Vorgang wurde durch Sie abgebrochen.", "Vorgang abgebrochen");
                                        Restart();
                                    }
                                    else
                                    {
                                        if (t.Exception != null)
                                        {
                                            App.ShowException(t.Exception);
                                        }
                                        else
                                        {
                                            if (unknownError)
                                            {
                                                App.ShowError("Der Vorgang schlug aus unbekannten Gründen fehl.");
                                            }
                                        }
                                    }
                                }

                                // CheckOnly always ends here, and so does every failed silent run.
                                // A successful silent run with nothing to copy was finished above,
                                // and one with copies continues in StartDownload.
                                if (App.Settings.Mode == UpdaterMode.CheckOnly ||
                                    (App.SilentMode && !ok))
                                {
                                    FinishSilentMode(ok);
                                }
                                else if (warning)
                                {
                                    Restart();
                                }
                            });
                    });
        }
        #endregion
    }
}
