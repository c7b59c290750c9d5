/*
 * View model for the updater settings page, mirroring App.Settings in bindable properties. Load
 * copies the stored settings in and fills proxy defaults when no proxy section exists; Save copies
 * them back and writes the settings file. OkCommand validates through Check, which may rewrite
 * UpdateCacheDir to its UNC form, and then closes the page with true; it does not call Save
 * itself. CancelCommand closes with false without validation. TestRequestCommand saves first,
 * fetches one page in a single attempt using the saved cache setting, and reports the result in a
 * message box.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Helpers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;

namespace Garnodex.Updater
{
    public class SettingsPageVm : Garnodex.Base.ViewModelBase
    {
        MainWindowVm _MainWindowVm;
        SettingsPage _SettingsPageInstance;
        /// <summary>
        /// Only stored and notified here; nothing else in this class reads it.
        /// </summary>
        bool _ShowHiddenOptions;
        bool _UseUpdateCache;
        /// <summary>
        /// Holds the path as typed until Check trims it and, for a non-UNC path, replaces it with
        /// the resolved UNC path.
        /// </summary>
        string _UpdateCacheDir;
        bool _UseDefaultRepository;
        bool _UseBetaRepository;
        /// <summary>
        /// Repository URIs, one per line and separated by CRLF; Load fills it by joining the stored
        /// list, and Save splits it back through SplitAdditionalRepositoriesText.
        /// </summary>
        string _AdditionalRepositoriesText;
        bool _UseProxy;
        bool _UseDefaultProxy;
        string _ProxyUri;
        bool _BypassOnLocal;
        bool _UseDefaultCredentials;
        string _Username;
        /// <summary>
        /// Kept as entered while on the page; Load passes the stored value through
        /// WebProxyFactory.PwDec, and Save passes it through PwEnc.
        /// </summary>
        string _Password;
        string _Domain;
        /// <summary>
        /// Flags value, so several schemes can be combined; Save stores it as an int.
        /// </summary>
        AuthenticationSchemes _Authentication;
        bool _CopyElevated;

        public SettingsPageVm(SettingsPage settingsPageInstance, MainWindowVm mainWindowVm)
        {
            _SettingsPageInstance = settingsPageInstance;
            _SettingsPageInstance.DataContext = this;
            _MainWindowVm = mainWindowVm;
        }

        protected MainWindowVm MainWindowVm { get { return _MainWindowVm; } }
        protected SettingsPage SettingsPageInstance { get { return _SettingsPageInstance; } }

        public bool ShowHiddenOptions
        {
            get
            {
                return _ShowHiddenOptions;
            }
            set
            {
                _ShowHiddenOptions = value;
                OnPropertyChanged(nameof(ShowHiddenOptions));
            }
        }

        public bool UseUpdateCache
        {
            get { return _UseUpdateCache; }
            set { _UseUpdateCache = value; OnPropertyChanged(nameof(UseUpdateCache)); }
        }

        public string UpdateCacheDir
        {
            get { return _UpdateCacheDir; }
            set { _UpdateCacheDir = value; OnPropertyChanged(nameof(UpdateCacheDir)); }
        }

        public bool UseDefaultRepository
        {
            get
            {
                return _UseDefaultRepository;
            }
            set
            {
                _UseDefaultRepository = value;
                OnPropertyChanged(nameof(UseDefaultRepository));
            }
        }

        public bool UseBetaRepository
        {
            get
            {
                return _UseBetaRepository;
            }
            set
            {
                _UseBetaRepository = value;
                OnPropertyChanged(nameof(UseBetaRepository));
            }
        }

        public string AdditionalRepositoriesText
        {
            get
            {
                return _AdditionalRepositoriesText;
            }
            set
            {
                _AdditionalRepositoriesText = value;
                OnPropertyChanged(nameof(AdditionalRepositoriesText));
            }
        }

        public bool UseProxy
        {
            get
            {
                return _UseProxy;
            }
            set
            {
                _UseProxy = value;
                OnPropertyChanged(nameof(UseProxy));
            }
        }

        public bool UseDefaultProxy
        {
            get
            {
                return _UseDefaultProxy;
            }
            set
            {
                _UseDefaultProxy = value;
                OnPropertyChanged(nameof(UseDefaultProxy));
                // UseOtherProxy is derived as the negation, so it is notified here as well;
                // UseDefaultCredentials does the same for UseOtherCredentials.
                OnPropertyChanged(nameof(UseOtherProxy));
            }
        }

        public bool UseOtherProxy { get { return !this.UseDefaultProxy; } }

        public string ProxyUri
        {
            get
            {
                return _ProxyUri;
            }
            set
            {
                _ProxyUri = value;
                OnPropertyChanged(nameof(ProxyUri));
            }
        }

        public bool BypassOnLocal
        {
            get
            {
                return _BypassOnLocal;
            }
            set
            {
                _BypassOnLocal = value;
                OnPropertyChanged(nameof(BypassOnLocal));
            }
        }

        public bool UseDefaultCredentials
        {
            get
            {
                return _UseDefaultCredentials;
            }
            set
            {
                _UseDefaultCredentials = value;
                OnPropertyChanged(nameof(UseDefaultCredentials));
                OnPropertyChanged(nameof(UseOtherCredentials));
            }
        }

        public bool UseOtherCredentials { get { return !this.UseDefaultCredentials; } }

        public string Username
        {
            get
            {
                return _Username;
            }
            set
            {
                _Username = value;
                OnPropertyChanged(nameof(Username));
            }
        }

        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                _Password = value;
                OnPropertyChanged(nameof(Password));
            }
        }

        public string Domain
        {
            get
            {
                return _Domain;
            }
            set
            {
                _Domain = value;
                OnPropertyChanged(nameof(Domain));
            }
        }

        public AuthenticationSchemes Authentication
        {
            get
            {
                return _Authentication;
            }
            set
            {
                _Authentication = value;
                OnPropertyChanged(nameof(Authentication));
            }
        }

        public bool CopyElevated
        {
            get
            {
                return _CopyElevated;
            }
            set
            {
                _CopyElevated = value;
                OnPropertyChanged(nameof(CopyElevated));
            }
        }

        RelayCommand _OkCommand;
        public RelayCommand OkCommand
        {
            get
            {
                if (_OkCommand == null)
                {
                    // Closes with true only when Check passes; on failure Check has already shown
                    // a warning, and the page stays open.
                    _OkCommand = new RelayCommand(() =>
                    {
                        if (this.Check())
                        {
                            this.MainWindowVm.ClosePage(this, true);
                        }
                    },
                    () => { return true; });
                }
                return _OkCommand;
            }
        }

        RelayCommand _CancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                if (_CancelCommand == null)
                {
                    _CancelCommand = new RelayCommand(() =>
                    {
                        // Closes with false without validating or saving here.
                        this.MainWindowVm.ClosePage(this, false);
                    },
                    () => { return true; });
                }
                return _CancelCommand;
            }
        }

        /// <summary>
        /// Validates the cache directory only when UseUpdateCache is on: it must be non-blank, must
        /// exist after trimming and must resolve to a UNC path. The repository list is then
        /// validated regardless. Each failure shows a warning and returns false at once.
        /// </summary>
        private bool Check()
        {
            // Only the success flag of the split is needed here; the parsed list is discarded.
            List<string> dummy;
            if (this.UseUpdateCache)
            {
                if (string.IsNullOrWhiteSpace(this.UpdateCacheDir))
                {
                    App.ShowWarning("Bitte geben Sie den UNC-Pfad eines Update-Cache-Verzeichnisses an, wenn Sie diese Funktion verwenden wollen.", "Update-Cache-Verzeichnis ist leer");
                    return false;
                }
                // The trimmed value is written back through the setter, so the page shows the
                // trimmed path and the later steps use it.
                this.UpdateCacheDir = this.UpdateCacheDir.Trim();
                DirectoryInfo di = new DirectoryInfo(this.UpdateCacheDir);
                if (!di.Exists)
                {
                    App.ShowWarning(string.Format("Das angegebene Update-Cache-Verzeichnis {0} existiert nicht.", this.UpdateCacheDir), "Update-Cache-Verzeichnis nicht gefunden");
                    return false;
                }
                // Paths starting with two backslashes are taken as UNC already; anything else,
                // such as a mapped-drive path like Z:\Updates, goes through
                // NetDirectory.GetUniversalName.
                if (!this.UpdateCacheDir.StartsWith(@"\\"))
                {
                    // Find UNC-Path:
                    string uniData;
                    if (NetDirectory.GetUniversalName(this.UpdateCacheDir, out uniData))
                    {
                        // On success the resolved path replaces the typed one, the user is told
                        // which path will be used, and validation continues.
                        this.UpdateCacheDir = uniData;
                        App.ShowWarning(string.Format("Es wird der UNC-Pfad des Update-Cache-Verzeichnisses verwendet: \"{0}\"", this.UpdateCacheDir), "UNC-Pfad wurde ermittelt");
                    }
                    else
                    {
                        // On failure, uniData is shown as the error text after the path.
                        App.ShowWarning(string.Format("Bei der Ermittlung des UNC-Pfads für Verzeichnis \"{0}\" trat ein Fehler auf:\r\n{1}", this.UpdateCacheDir, uniData), "Fehler bei Ermittlung des UNC-Pfads");
                        return false;
                    }
                }
            }
            if (!SplitAdditionalRepositoriesText(out dummy))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses AdditionalRepositoriesText into absolute http, https or file URIs; blank or
        /// whitespace-only text gives an empty list and true. Entries are split only on CRLF, the
        /// separator Load joins with, and the scheme comparison ignores case. The first invalid
        /// entry triggers one warning and ends the loop with false, leaving in repositories only
        /// the entries accepted before it.
        /// </summary>
        private bool SplitAdditionalRepositoriesText(out List<string> repositories)
        {
            repositories = new List<string>();
            bool result = true;
            if (!string.IsNullOrWhiteSpace(this.AdditionalRepositoriesText))
            {
                foreach (string mline in this.AdditionalRepositoriesText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // A line made only of spaces survives RemoveEmptyEntries, trims to an empty
                    // string and then fails the well-formed check below.
                    string line = mline.Trim();
                    if (!Uri.IsWellFormedUriString(line, UriKind.Absolute))
                    {
                        App.ShowWarning(string.Format("Der Eintrag \"{0}\" ist keine gültige oder absolute URI.", line), "Ungültige URI");
                        result = false;
                        break;
                    }
                    Uri repoUri = new Uri(line);
                    if (!string.Equals(repoUri.Scheme, "http", StringComparison.InvariantCultureIgnoreCase)
                        && !string.Equals(repoUri.Scheme, "https", StringComparison.InvariantCultureIgnoreCase)
                        && !string.Equals(repoUri.Scheme, "file", StringComparison.InvariantCultureIgnoreCase))
                    {
                        App.ShowWarning(string.Format("Der Eintrag \"{0}\" hat ein ungültiges Schema. Erlaubt sind nur http-, https- oder file-URIs.", line), "Ungültige URI");
                        result = false;
                        break;
                    }
                    // The Uri's string form is stored rather than the typed text.
                    repositories.Add(repoUri.ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Gibt an, ob der Test-Button sichtbar ist.
        /// </summary>
        public bool IsTestButtonVisible { get { return !IsTestProgressVisible; } }

        bool _IsTestProgressVisible;
        public bool IsTestProgressVisible
        {
            get
            {
                return _IsTestProgressVisible;
            }
            set
            {
                _IsTestProgressVisible = value;
                OnPropertyChanged(nameof(IsTestProgressVisible));
                // IsTestButtonVisible is the negation of this flag, so both are notified together
                // and bindings to either refresh at once.
                OnPropertyChanged(nameof(IsTestButtonVisible));
            }
        }

        RelayCommand _TestRequestCommand;
        /// <summary>
        /// Dieses Kommando testet die Verbindung mit den aktuellen Einstellungen. Das Ergebnis wird in einer Meldung angezeigt.
        /// </summary>
        public RelayCommand TestRequestCommand
        {
            get
            {
                if (_TestRequestCommand == null)
                {
                    _TestRequestCommand = new RelayCommand(() =>
                    {
                        // Settings are saved in order to test them:
                        this.Save();
                        // Test Webserver availability:
                        this.IsTestProgressVisible = true;
                        FileFetcher fetcher = new FileFetcher();
                        // Called when the fetch has finished:
                        fetcher.OnCompletion = (f) =>
                        {
                            // The result handling runs through InvokeOnDispatcher, so the progress
                            // flag and the message boxes are handled on the dispatcher.
                            InvokeOnDispatcher.Invoke(() =>
                            {
                                this.IsTestProgressVisible = false;
                                // Starts from the fetcher's LastException. A FinishedOk status
                                // clears it, so the result then depends only on CopyToCache, whose
                                // exception becomes the reported error. Any other status reports
                                // LastException as it stands.
                                Exception error = f.LastException;
                                if (f.Status == FileFetcherStatus.FinishedOk)
                                {
                                    try
                                    {
                                        error = null;
                                        fetcher.CopyToCache();
                                    }
                                    catch (Exception err)
                                    {
                                        error = err;
                                    }
                                }
                                if (error != null)
                                {
                                    Trace.TraceError(error.ToString());
                                    MessageBox.Show(error.Message, "Verbindung gescheitert", MessageBoxButton.OK, MessageBoxImage.Warning);
                                }
                                else
                                {
                                    MessageBox.Show("Die Verbindung war erfolgreich!", "Verbindung funktioniert", MessageBoxButton.OK, MessageBoxImage.Information);
                                }
                            });
                        };
                        // App.Settings was just updated by Save, so the cache directory used for
                        // the test is the one currently entered on the page.
                        if (App.Settings.UseUpdateCache)
                        {
                            fetcher.CacheDir = App.Settings.UpdateCachePath;
                        }
                        // Fixed probe URL; nothing here reads the downloaded file afterwards.
                        fetcher.SourceUri = new Uri("http://www.vendor.example/");
                        // A fresh GUID in "N" format (32 hex digits, no hyphens) gives each test
                        // its own file name in the temp directory, so repeated tests never
                        // collide.
                        fetcher.TargetPath = Path.Combine(App.TempDirectory, Guid.NewGuid().ToString("N") + ".html");
                        // A single try makes the test report the first failure instead of
                        // retrying.
                        fetcher.MaxTries = 1;
                        // Results are reported only through the OnCompletion handler set above.
                        fetcher.StartFetch();
                    });
                }
                return _TestRequestCommand;
            }
        }

        /// <summary>
        /// Copies App.Settings into the page properties. When Proxy is null, the four proxy flags
        /// default to true and Authentication is set to the combined schemes below, while ProxyUri,
        /// Username, Password and Domain keep whatever values they already held.
        /// </summary>
        public void Load()
        {
            this.UseUpdateCache = App.Settings.UseUpdateCache;
            this.UpdateCacheDir = App.Settings.UpdateCachePath;
            this.UseDefaultRepository = App.Settings.UseDefaultRepository;
            this.UseBetaRepository = App.Settings.UseBetaRepository;
            // Joined with CRLF, the same separator SplitAdditionalRepositoriesText splits on, so
            // the text round-trips through Save.
            this.AdditionalRepositoriesText = string.Join("\r\n", App.Settings.AdditionalRepositories);
            this.UseProxy = App.Settings.Proxy != null ? App.Settings.Proxy.UseProxy : true;
            this.UseDefaultProxy = App.Settings.Proxy != null ? App.Settings.Proxy.UseDefaultProxy : true;
            this.UseDefaultCredentials = App.Settings.Proxy != null ? App.Settings.Proxy.UseDefaultCredentials : true;
            this.BypassOnLocal = App.Settings.Proxy != null ? App.Settings.Proxy.BypassOnLocal : true;
            this.CopyElevated = App.Settings.CopyElevated;
            if (App.Settings.Proxy != null)
            {
                this.ProxyUri = App.Settings.Proxy.ProxyUri;
                this.Username = App.Settings.Proxy.Username;
                this.Password = WebProxyFactory.PwDec(App.Settings.Proxy.Password);
                this.Domain = App.Settings.Proxy.Domain;
                this.Authentication = WebProxyFactory.GetProxyAuthenticationScheme(App.Settings.Proxy.AuthenticationScheme);
            }
            else
            {
                // The four flags combine to 15 (Digest 1, Negotiate 2, Ntlm 4, Basic 8), the int
                // value Save would later store.
                this.Authentication = AuthenticationSchemes.Basic | AuthenticationSchemes.Digest | AuthenticationSchemes.Negotiate | AuthenticationSchemes.Ntlm;
            }
        }

        /// <summary>
        /// Writes every page property into App.Settings and saves it to
        /// App.UpdaterSettingsSavePath. It runs no Check of its own, so TestRequestCommand persists
        /// the values as entered.
        /// </summary>
        public void Save()
        {
            // Path.Combine with a single part returns that part unchanged, so this is
            // App.UpdaterSettingsSavePath itself.
            string savePath = System.IO.Path.Combine(App.UpdaterSettingsSavePath);
            App.Settings.UseUpdateCache = this.UseUpdateCache;
            App.Settings.UpdateCachePath = this.UpdateCacheDir;
            App.Settings.UseDefaultRepository = this.UseDefaultRepository;
            App.Settings.UseBetaRepository = this.UseBetaRepository;
            // The list is cleared first and refilled only when every entry parses; if any entry is
            // invalid, a warning appears and the stored list is left empty.
            App.Settings.AdditionalRepositories.Clear();
            List<string> repRepositories;
            if (SplitAdditionalRepositoriesText(out repRepositories))
            {
                App.Settings.AdditionalRepositories.AddRange(repRepositories);
            }
            App.Settings.CopyElevated = this.CopyElevated;
            // A new ProxySettings object replaces any existing one on each save, so after Save a
            // proxy section always exists and Load no longer falls back to its defaults.
            App.Settings.Proxy = new Garnodex.Base.UpdaterSettings.ProxySettings();
            App.Settings.Proxy.UseProxy = this.UseProxy;
            App.Settings.Proxy.UseDefaultProxy = this.UseDefaultProxy;
            App.Settings.Proxy.UseDefaultCredentials = this.UseDefaultCredentials;
            App.Settings.Proxy.ProxyUri = this.ProxyUri;
            App.Settings.Proxy.BypassOnLocal = this.BypassOnLocal;
            App.Settings.Proxy.Username = this.Username;
            App.Settings.Proxy.Password = WebProxyFactory.PwEnc(this.Password);
            App.Settings.Proxy.Domain = this.Domain;
            // Stored as the int value of the flags; Load turns it back into flags through
            // WebProxyFactory.GetProxyAuthenticationScheme.
            App.Settings.Proxy.AuthenticationScheme = (int)this.Authentication;
            App.Settings.Save(savePath);
        }
    }
}
