/*
 * Downloads the repository descriptions that the later steps build on. LoadRepositories empties
 * App.AllRepositories and collects the default repository URI, beta or regular, when it is
 * enabled, plus any additional URIs. It fetches each with the same cache handling as StartDownload
 * and deserializes it into a Repository stored under its Id. A dispatcher continuation then opens
 * module selection in the InteractiveAdmin and SetupInteractive modes and runs CreateCopyDataList
 * otherwise. On failure it reports the error, restarts after a cancel, or finishes a silent run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Garnodex.Base.UpdaterSettings;
using GalaSoft.MvvmLight.Command;
using System.Runtime.Serialization;
using Garnodex.Base.ModuleManagement;
using Garnodex.Base.VersionInfos;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Helpers;

namespace Garnodex.Updater
{
    public partial class MainWindowVm : Base.ViewModelBase
    {
        #region Properties

        /// <summary>
        /// The loop stops at the first repository that fails or is cancelled; repositories loaded
        /// before it stay in AllRepositories. With no repositories configured, the loop does
        /// nothing and the run continues with an empty set.
        /// </summary>
        public void LoadRepositories()
        {
            Trace.TraceInformation("Garnodex.Updater.MainWindowVm.LoadRepositories()");

            var ok = true;
            var cancelled = false;

            // Update der Repositories durchführen
            CurrentPage = AppPage.Progress;
            System.Exception lastException = null;
            Task.Factory.StartNew(
                () =>
                {
                    var cancellationSource = new CancellationTokenSource();

                    var ser = new DataContractSerializer(typeof(Repository));

                    // Cleared under its lock, as every write here is, so that repositories no
                    // longer configured disappear.
                    lock (App.AllRepositories)
                    {
                        App.AllRepositories.Clear();
                    }

                    var repositories = new List<Uri>();

                    if (App.Settings.UseDefaultRepository)
                    {
                        if (App.Settings.UseBetaRepository)
                        {
                            repositories.Add(new Uri("https://download.vendor.example/repositories/productbeta/repository.xml"));
                        }
                        else
                        {
                            repositories.Add(new Uri("https://download.vendor.example/repositories/product/repository.xml"));
                        }
                    }

                    // An additional entry that is not a valid absolute URI makes new Uri throw,
                    // which faults the task, and the continuation shows the exception.
                    foreach (var url in App.Settings.AdditionalRepositories)
                    {
                        repositories.Add(new Uri(url));
                    }

                    InvokeOnDispatcher.Invoke(
                        () =>
                        {
                            ProgressPageVmInstance.Title = "Aktualisiere Update-Informationen";
                            // Each repository owns 100 progress units, and after repository i
                            // finishes the bar is at (i+1)*100. Three repositories therefore end
                            // at 300.
                            ProgressPageVmInstance.ProgressMax = repositories.Count * 100;
                            ProgressPageVmInstance.ProgressPos = 0;
                            ProgressPageVmInstance.CancelAction = () =>
                            {
                                cancellationSource.Cancel();
                            };
                        });

                    var fetcher = new FileFetcher();
                    fetcher.CancellationToken = cancellationSource.Token;

                    if (App.Settings.UseUpdateCache)
                    {
                        fetcher.CacheDir = App.Settings.UpdateCachePath;

                        // As in StartDownload, the fetcher reads from the cache unless the cache
                        // is being refreshed, in which case fetched files are copied into it.
                        if (!ShouldUpdateCache)
                        {
                            fetcher.LookupCache = true;
                        }
                    }

                    fetcher.LookupSetupDir = App.LookupSetupDir;
                    fetcher.SetupDir = App.SetupTempDirectory;

                    for (int i = 0; ok && i < repositories.Count; ++i)
                    {
                        InvokeOnDispatcher.Invoke(
                            () =>
                            {
                                return ProgressPageVmInstance.CurrentAction =
                                    string.Format("Verarbeite Repository {0}/{1}", i + 1, repositories.Count);
                            });
                        fetcher.SourceUri = repositories[i];
                        fetcher.TargetPath = Path.Combine(
                            App.TempDirectory, FileFetcher.UriToFilePath(fetcher.SourceUri));

                        fetcher.StartFetch();
                        while (fetcher.Status == FileFetcherStatus.Running)
                        {
                            Thread.Sleep(100);
                            InvokeOnDispatcher.Invoke(
                                () =>
                                {
                                    return ProgressPageVmInstance.ProgressPos =
                                        i * 100 + (int)(fetcher.ProgressPercent * 100.0);
                                });
                        }
                        InvokeOnDispatcher.Invoke(
                            () =>
                            {
                                return _ProgressPageVmInstance.ProgressPos = (i + 1) * 100;
                            });

                        ok = fetcher.Status == FileFetcherStatus.FinishedOk;
                        // A cancel also leaves ok false, so the loop stops either way.
                        cancelled = fetcher.Status == FileFetcherStatus.FinishedCancelled;

                        if (fetcher.Status == FileFetcherStatus.FinishedError)
                        {
                            lastException = fetcher.LastException;
                        }

                        if (ok)
                        {
                            Repository rep = null;
                            using (var fs = new FileStream(fetcher.TargetPath, FileMode.Open, FileAccess.Read))
                            {
                                // A later repository with the same Id replaces an earlier one.
                                rep = ser.ReadObject(fs) as Repository;

                                lock (App.AllRepositories)
                                {
                                    App.AllRepositories[rep.Id] = rep;
                                }

                                fs.Close();
                            }

                            if (ShouldUpdateCache)
                            {
                                fetcher.CopyToCache();
                            }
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
                                    // Interactive admin and interactive setup let the user choose
                                    // modules first; every other mode computes the copy list right
                                    // away.
                                    switch (App.Settings.Mode)
                                    {
                                        case UpdaterMode.InteractiveAdmin:
                                        case UpdaterMode.SetupInteractive:
                                            {
                                                CurrentPage = AppPage.ChooseModules;
                                            }
                                            break;
                                        default:
                                            {
                                                CreateCopyDataList();
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    if (cancelled)
                                    {
                                        App.ShowWarning("Der Vorgang wurde durch Sie abgebrochen.", "Vorgang abgebrochen");
                                        Restart();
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

                                    // A silent run that failed or was cancelled ends here with
                                    // FinishedError and exit code 500.
                                    if (App.SilentMode)
                                    {
                                        FinishSilentMode(false);
                                    }
                                }
                            });
                    });
        }

        #endregion
    }
}
