/*
 * Supplies the logic behind the VivaFbAntrag model: its display name, report XML additions,
 * template, field limits, and a follow-up after commit that copies the Fn into the owning folder's
 * extension when that is blank. A shared WerteTabelle lives in static fields and in a file in the
 * app cache directory. GetWerteTabelleAsync reads that file, asks the server for changes since the
 * table's Abfragezeitpunkt, and reads the file again when a download wrote new content.
 * Textbausteine and Waehrungen are taken from the table on first use and then served from their
 * own static caches. Auszug XML is attached to the antrag as a file captioned AUSZUG and parsed
 * into its fields, and ResetAntrag parses it again after clearing them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Xml;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.BaseEntities;
using Garnodex.ERV.Firmenbuch.Dialogs;
using Garnodex.ERV.Firmenbuch.LxExtensions;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.Firmenbuch.VivaApp;
using Garnodex.ERV.Models;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;
using Garnodex.Services.Azure;

namespace Garnodex.ERV.Firmenbuch.Logic
{
    /// <summary>
    /// Binds this logic to the VivaFbAntrag model; the overrides below add their own work only when
    /// the object is a VivaFbAntrag.
    /// </summary>
    [ModelAttribute(typeof(VivaFbAntrag))]
    public class VivaFbAntragLogic : FbHinverkehrLogic
    {
        /// <summary>
        /// File name under LxApp.Instance.CacheDir; GetWerteTabelleAsStreamAsync and
        /// GetWerteTabelleAsync both build the same cache path from it.
        /// </summary>
        private const string _WerteTabelleFileName = "IWG_WerteTabelle.xml";
        /// <summary>
        /// Process-wide table, set only when a load yields a non-null result and returned early by
        /// later loads.
        /// </summary>
        private static WerteTabelle _WerteTabelle;
        /// <summary>
        /// Polled by GetWerteTabelleAsync so a caller waits in 125 ms steps while another load
        /// runs; the finally block clears it even when loading throws.
        /// </summary>
        private static bool _LoadingTabelle;
        /// <summary>
        /// Filled from the table on first use and not refreshed afterwards, so a later download
        /// does not change what is returned from here.
        /// </summary>
        private static WerteTextbaustein[] _TextBausteine;
        private static string[] _Waehrungen;

        protected override string GetSchriftsatzName(Schriftsatz schriftsatz)
        {
            string schriftsatzName;
            if (schriftsatz is VivaFbAntrag antrag)
            {
                // AntragArt None gets a fixed name; any other value uses the enum's description
                // text.
                schriftsatzName = antrag.AntragArt == VivaAntragArt.None ? "Firmenbuchantrag" : BaseLogic.GetEnumDescription(antrag.AntragArt);
                // Newlines in the Firmenwortlaut become spaces to keep the name on one line, e.g.
                // Loeschung with wortlaut "Muster" + newline + "GmbH" and Fn 12345a gives the
                // description, then "Muster GmbH" in quotes, then ", FN: 12345a".
                schriftsatzName += " \"" + antrag?.Firmenwortlaut?.Replace(Environment.NewLine, " ") + "\"";
                switch (antrag?.AntragArt)
                {
                    // Only Loeschung appends the Fn; other kinds end after the quoted wortlaut.
                    case VivaAntragArt.Loeschung:
                        schriftsatzName += ", FN: " + antrag.Fn;
                        break;
                }
            }
            else
            {
                schriftsatzName = "(Kein Antrag)";
            }

            return schriftsatzName;
        }

        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);

            if (baseObj is VivaFbAntrag antrag)
            {
                // The title is fixed, while both headings are upper-cased with the invariant
                // culture so the result does not vary with the user's locale; a null heading is
                // passed on as null.
                BaseLogic.ModifyOrAddElement(parentElement, "Title", "FIRMENBUCHANTRAG", true);
                BaseLogic.ModifyOrAddElement(parentElement, "Ueberschrift", antrag?.Ueberschrift?.ToUpperInvariant(), true);
                BaseLogic.ModifyOrAddElement(
                    parentElement,
                    "AuszugSachverhaltUeberschrift",
                    antrag?.AuszugSachverhaltUeberschrift?.ToUpperInvariant(),
                    true);
            }
        }

        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            // Appended after the base templates, so it comes last in the list.
            templateList.Add(@"Template\Garnodex.Erv.Firmenbuch.VivaFbAntrag.xaml");
        }

        public static bool AntragComplete(VivaFbAntrag antrag)
        {
            if (antrag == null)
            {
                return false;
            }
            
            // A null antrag is incomplete; otherwise only these six states count as complete, and
            // any other state returns false.
            return antrag.State == State.FinishedOk ||
                   antrag.State == State.ManualInputCommitted ||
                   antrag.State == State.UploadOrdered ||
                   antrag.State == State.UploadComplete ||
                   antrag.State == State.CanceledByCustomer ||
                   antrag.State == State.OrderComplete;
        }

        protected override void BuildFieldConstraints()
        {
            base.BuildFieldConstraints();

            // Sachverhalt and KumulierterAntrag get length 80 with MaxLines at int.MaxValue, which
            // leaves their line count effectively unbounded.
            AddFieldConstraints(new FieldConstraints(nameof(VivaFbAntrag.Sachverhalt))
            {
                MaxLength = 80,
                MaxLines = int.MaxValue
            });

            AddFieldConstraints(new FieldConstraints(nameof(VivaFbAntrag.KumulierterAntrag))
            {
                MaxLength = 80,
                MaxLines = int.MaxValue
            });

            AddFieldConstraints(new FieldConstraints(nameof(VivaFbAntrag.SonstigeBestimmungen))
            {
                MaxLength = 60,
                MaxLines = 13
            });

            AddFieldConstraints(new FieldConstraints(nameof(VivaFbAntrag.Vertretungsbefugnis))
            {
                MaxLength = 60,
                MaxLines = 13
            });

            // Homepage and Fn set only a length and leave the line limit at its FieldConstraints
            // default.
            AddFieldConstraints(new FieldConstraints(nameof(VivaFbAntrag.Homepage))
            {
                MaxLength = 200
            });

            AddFieldConstraints(new FieldConstraints(nameof(VivaFbAntrag.Geschaeftszweig))
            {
                MaxLength = 65,
                MaxLines = 36
            });

            AddFieldConstraints(new FieldConstraints(nameof(VivaFbAntrag.Firmenwortlaut))
            {
                MaxLength = 38,
                MaxLines = 11
            });

            AddFieldConstraints(new FieldConstraints(nameof(VivaFbAntrag.ArtDerBekanntmachung))
            {
                MaxLength = 65,
                MaxLines = 13
            });

            AddFieldConstraints(new FieldConstraints(nameof(VivaFbAntrag.Fn))
            {
                MaxLength = 10
            });
        }

        protected override void AfterCommit(LxObject obj, bool commitSuccessful, object client)
        {
            base.AfterCommit(obj, commitSuccessful, client);

            // Only a successful commit of a VivaFbAntrag is followed up; everything else ends
            // after the base call.
            if (commitSuccessful)
            {
                if (obj is VivaFbAntrag antrag)
                {
                    var folder = (antrag as LxObject)?.Owner?.GetObject<Folder>();
                    if (folder != null)
                    {
                        var ext = folder.Extension<FolderExtension>();
                        // The folder's Fn is written only when blank, so an existing value is
                        // kept; the folder needs its own commit to persist the change.
                        if (ext != null && string.IsNullOrWhiteSpace(ext.Fn))
                        {
                            ext.Fn = antrag.Fn;
                            ObjectLogic.Commit(folder, this);
                        }
                    }
                }
            }
        }

        public static async Task<Stream> GetWerteTabelleAsStreamAsync()
        {
            // A missing cache file is created by a full load first; the returned FileStream
            // belongs to the caller, who must dispose it.
            string cachedFileName = Path.Combine(LxApp.Instance.CacheDir, _WerteTabelleFileName);
            if (!File.Exists(cachedFileName))
            {
                await GetWerteTabelleAsync();
            }

            return new FileStream(cachedFileName, FileMode.Open, FileAccess.Read);
        }

        public static async Task<WerteTabelle> GetWerteTabelleAsync()
        {
            try
            {
                // Waits while another call is loading, then returns a table that was loaded during
                // the wait.
                while (_LoadingTabelle)
                {
                    await Task.Delay(125);
                }

                // Marks this call as the loader; the finally block resets the flag on every exit,
                // including the early return.
                _LoadingTabelle = true;

                if (_WerteTabelle != null)
                {
                    // Had been loaded during wait; return
                    return _WerteTabelle;
                }

                string cachedFileName = Path.Combine(LxApp.Instance.CacheDir, _WerteTabelleFileName);

                WerteTabelle wertetabelle = null;
                IVivaApp vivaApp = GetVivaApp.GetApp();
                if (File.Exists(cachedFileName))
                {
                    // A cached file that cannot be read is treated like a missing one and leads to
                    // a full download.
                    try
                    {
                        wertetabelle = vivaApp.ReadLocalWerteTabelle(cachedFileName);
                    }
                    catch (Exception)
                    {
                        wertetabelle = null;
                    }
                }

                if (wertetabelle == null)
                {
                    // No file in cache, so get from server
                    await DownloadWerteTabelle(cachedFileName, new DateTime(0));
                    // Reads the file the download has just written; DateTime(0) above is formatted
                    // as 0001-01-01 00:00:00 in the query.
                    wertetabelle = vivaApp.ReadLocalWerteTabelle(cachedFileName);
                }
                else
                {
                    // Ask for updates
                    if (await DownloadWerteTabelle(cachedFileName, wertetabelle.Abfragezeitpunkt))
                    {
                        // The file is read again only when the download wrote content; an empty
                        // response keeps the table already read.
                        wertetabelle = vivaApp.ReadLocalWerteTabelle(cachedFileName);
                    }
                }

                // Only a non-null result replaces the shared table.
                if (wertetabelle != null)
                {
                    _WerteTabelle = wertetabelle;
                }

                return wertetabelle;
            }
            catch (Exception e)
            {
                // Any failure from reading, downloading or parsing reaches the caller as
                // InvalidDataException, with the original as inner exception.
                throw new InvalidDataException("Failed to load Wertetabelle: " + e.Message, e);
            }
            finally
            {
                _LoadingTabelle = false;
            }
        }

        public static async Task<IList<WerteTextbaustein>> GetSachverhaltTextbausteineAsync()
        {
            // Loads the table only while the cache is empty; ToList hands out a fresh list each
            // time, so callers can change it without touching the cached array.
            if (_TextBausteine == null)
            {
                var tabelle = await GetWerteTabelleAsync();
                _TextBausteine = tabelle.Textbausteine;
            }
            return _TextBausteine.ToList();
        }

        private static async Task<bool> DownloadWerteTabelle(string targetFile, DateTime timestamp)
        {
            // The test setting appends test=true to the request.
            bool isTest = LxApp.Instance.Settings.GetValue<bool>(Constants.VivaServiceTestSettingsId);

            var queryClient = new TalravoQueryClient(Web.GetSharedHttpClient());
            string requestString = $"https://data.registry-service.example/api/iwg/get?timestamp={timestamp:yyyy-MM-dd HH:mm:ss}";
            if (isTest)
            {
                requestString += "&test=true";
            }

            using (var rs = await queryClient.RequestAsync(requestString, mimeType: "application/json"))
            {
                // An empty response returns false before anything is deleted, so the cached file
                // stays as it was and the caller keeps its table.
                if (rs.Length == 0)
                {
                    return false;
                }

                // The old file is deleted first, so OpenOrCreate starts empty and no bytes of a
                // longer previous version remain after the copy.
                if (File.Exists(targetFile))
                {
                    File.Delete(targetFile);
                }

                using (var fs = new FileStream(targetFile, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    await rs.CopyToAsync(fs);
                    await rs.FlushAsync();
                }

                return true;
            }
        }

        public static ICommand CreateTextBausteinCommand(StringProperty prop, Func<(VivaFirmenArt firmenArt, string selectedCategory)> options)
        {
            // Reads the options anew on each run, opens the Textbaustein dialog seeded with the
            // property's text, line limits, firm type and category, and writes the text back only
            // when the dialog returns true; cancelling leaves the property unchanged.
            return new RelayCommand(
                () =>
                {
                    var args = options();

                    var dlg = StandardDialogVm.CreateDialog<VivaTextBausteinDialog, VivaTextBausteinDialogVm>();
                    dlg.TypePageVm.Text = prop.Value;
                    dlg.TypePageVm.FirmenArt = args.firmenArt;
                    dlg.TypePageVm.MaxLines = prop.MaxLines;
                    dlg.TypePageVm.MaxLineLength = prop.MaxLineLength;
                    dlg.TypePageVm.SelectedCategory = args.selectedCategory;
                    if (dlg.ShowDialog().GetValueOrDefault())
                    {
                        prop.Value = dlg.TypePageVm.Text;
                    }
                },
                () =>
                {
                    // The command can always execute.
                    return true;
                });
        }

        public static bool ApplyAuszugToAntrag(VivaFbAntrag antrag, IWGAuszug auszug, out string message)
        {
            // Uses the auszug's first XML file; its stream replaces an existing AUSZUG file on the
            // antrag or is added as a new one.
            using (var ausugStream = auszug.LxFiles.FirstOrDefault(a => a.MimeType.IsAnyMimeTypeOf("application/xml", "text/xml")).GetAsStream())
            {
                var auszugFile = antrag.LxFiles.FirstOrDefault(a => a.Caption == "AUSZUG");
                if (auszugFile != null)
                {
                    LxFileOperator.UpdateFile(antrag, auszugFile, ausugStream, true);
                }
                else
                {
                    antrag.AddFile("AUSZUG", "Auszug.xml", "application/xml", content: ausugStream);
                }

                // Rewound after the stream was handed to file storage, so the emptiness check and
                // the parse both start at the beginning.
                ausugStream.Position = 0;

                var vivaApp = GetVivaApp.GetApp();

                // An empty auszug stays attached but is not parsed; the method returns false with
                // a localized message, and the message is null on success.
                if (vivaApp.IsIWGAuszugEmpty(ausugStream))
                {
                    message = ErvFirmenbuchRes.IWGAuszugIsEmpty;
                    return false;
                }

                vivaApp.ParseAusug(antrag, ausugStream);
            }

            message = null;
            return true;
        }

        public static void RemoveAuszugFromAntrag(VivaFbAntrag antrag)
        {
            // Does nothing when no AUSZUG file is attached.
            var auszugFile = antrag.LxFiles.FirstOrDefault(a => a.Caption == "AUSZUG");
            if (auszugFile == null)
            {
                return;
            }

            LxFileOperator.RemoveFile(antrag, auszugFile, true);
        }

        public static bool AuszugRequested(VivaFbAntrag antrag)
        {
            // An auszug counts as requested as soon as any file captioned AUSZUG is attached.
            return antrag.LxFiles.Any(a => a.Caption == "AUSZUG");
        }

        public static void ResetAntrag(VivaFbAntrag antrag)
        {
            // Clears the entered company data, gives the address and duration new empty
            // sub-objects, sets Waehrung back to EUR and resets ValidationSuccessful to false.
            antrag.Firmenwortlaut = null;
            antrag.Adresse.SubObject = new Models.Viva.VivaAdresse();
            antrag.ArtDerBekanntmachung = null;
            antrag.BilanzStichtag = null;
            antrag.Dauer.SubObject = new Models.Viva.VivaUnternehmensdauer();
            antrag.FbAnhaenge.Clear();
            antrag.FbBeteiligte.Clear();
            antrag.Funktionen.Clear();
            antrag.Geschaeftszweig = null;
            antrag.Homepage = null;
            antrag.JahresAbschluss = null;
            antrag.Kapital = null;
            antrag.KapitalPrivileg = false;
            antrag.KonzernAbschluss = null;
            antrag.KonzernStichtag = null;
            antrag.Personen.Clear();
            antrag.Rechtstatsache.Clear();
            antrag.Sitz = null;
            antrag.SonstigeBestimmungen = null;
            antrag.ValidationSuccessful = false;
            antrag.Vertretungsbefugnis = null;
            antrag.Waehrung = "EUR";
            antrag.Zweigniederlassungen.Clear();

            // An attached auszug is parsed again, so the cleared fields get the auszug's values
            // back instead of staying empty.
            var auszugFile = antrag.LxFiles.FirstOrDefault(a => a.Caption == "AUSZUG");
            if (auszugFile != null)
            {
                using (var auszugStream = auszugFile.GetAsStream())
                {
                    var vivaApp = GetVivaApp.GetApp();
                    vivaApp.ParseAusug(antrag, auszugStream);
                }
            }
        }

        public static bool CheckStichtagFormat(string stichtag)
        {
            // Expects MMDD as exactly four digits with month 01 to 12 and day 01 to 31; e.g. 1231
            // passes, 1301 fails on the month, 0200 fails on the day, and because the day range
            // does not depend on the month, 0231 passes.
            if (string.IsNullOrWhiteSpace(stichtag) || stichtag.Length != 4)
            {
                return false;
            }

            if (stichtag.Any(a => !char.IsDigit(a)))
            {
                return false;
            }

            int month = int.Parse(stichtag.Substring(0, 2));
            if (month < 1 || month > 12)
            {
                return false;
            }

            int day = int.Parse(stichtag.Substring(2));
            if (day < 1 || day > 31)
            {
                return false;
            }

            return true;
        }

        public static IEnumerable<string> GetWaehrungen()
        {
            if (_Waehrungen != null)
            {
                return _Waehrungen;
            }

            // The first call waits on the async table load through
            // MultithreadingHelper.Synchronize; later calls return the cached array without
            // loading.
            _Waehrungen = MultithreadingHelper.Synchronize<WerteTabelle>(GetWerteTabelleAsync).Waehrungen;
            return _Waehrungen;
        }
    }
}
