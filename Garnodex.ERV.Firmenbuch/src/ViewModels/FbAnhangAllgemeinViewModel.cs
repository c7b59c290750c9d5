/*
 * Models one general attachment of a Firmenbuch filing for the property-based UI. Each property is
 * built once on first access, wraps the underlying Anhang, and decides its own visibility. The
 * selected Typ controls which financial-statement fields are visible. Quelle is read from and
 * written to Anhang.Archiv, and it switches the form between the file picker (File) and the
 * archive fields (Archiv, ArchivId). DependsOn links make dependent properties re-evaluate when
 * the property they depend on changes. Setting Typ to a financial-statement type also rewrites the
 * application kind in the general-data view model found below ObjectVm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.ViewModels;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Views;
using Garnodex.ERV.Logic;
using Garnodex.Helpers;
using Microsoft.Win32;
using Garnodex.ObjectUI.PdfViewer;
using System.IO;
using System.Text;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public class FbAnhangAllgemeinViewModel : AnhangAllgemeinViewModel
    {
        /// <summary>
        /// Null when the parent is not an FbAnhangViewModel. Quelle's visibility check and both
        /// file dialogs dereference it directly, so they require such a parent.
        /// </summary>
        public FbAnhangViewModel FbAnhangVm => ParentVm as FbAnhangViewModel;

        /// <summary>
        /// Each backing field stays null until its property getter first runs, then holds the one
        /// instance that every later access returns.
        /// </summary>
        private ExtendedProperty<AnhangTyp> _Typ;
        private ExtendedProperty<DateTime?> _Bilanzstichtag;
        private ExtendedProperty<Groessenklasse> _Groessenklasse;
        private ExtendedProperty<OeffentlichesInteresse> _OeffentlichesInteresse;
        private ExtendedProperty<ArtderEinreichung> _ArtderEinreichung;
        private BooleanProperty _BestaetigungUebereinstimmungOriginal;
        private BooleanProperty _BeteiligungOderInvestment;
        private ExtendedProperty<QuellTyp> _Quelle;
        private FileProperty _File;
        private ExtendedProperty<Archiv> _Archiv;
        private StringProperty _ArchivId;

        /// <summary>
        /// The base handler runs first. Extra work follows only for a change of "Typ", and only
        /// when the new value is one of the financial-statement types.
        /// </summary>
        protected override void OnPropertyChanged(string PropName)
        {
            base.OnPropertyChanged(PropName);

            if (PropName == "Typ")
            {
                // get antrag
                if (FbAnhangLogic.FinancialStatementTypes.Any(t => Typ.Value == t))
                {
                    // Takes the first general-data view model among ObjectVm's descendants. If
                    // there is none, the application is left untouched.
                    var antragVm = ObjectVm.GetDescendants<AntragAllgemeineDatenViewModel>().FirstOrDefault();
                    if (antragVm != null)
                    {
                        // Bilanz eingereicht -> steht für Jahresabschlussantrag
                        if (!AntragLogic.IsJabKab(antragVm.AntragArt.Value))
                        {
                            // A financial-statement attachment forces the application into an
                            // annual-accounts filing. An application that already counts as JabKab
                            // keeps its kind; otherwise the pursuing flag carries over, so a
                            // pursuing application becomes BerichtigterJahresabschluss and any other
                            // becomes Jahresabschluss.
                            antragVm.AntragArt.Value = AntragLogic.IsPursuing(antragVm.AntragArt.Value)
                            ? AntragArt.BerichtigterJahresabschluss
                            : AntragArt.Jahresabschluss;
                        }

                        // Text is re-announced even when the kind did not change, so anything
                        // bound to the application's text refreshes after the attachment type
                        // changes.
                        antragVm.NotifyPropertyChanged(this, nameof(antragVm.Text));
                    }
                }
            }
        }

        /// <summary>
        /// Always false, so an attachment shown through this view model is never offered for
        /// deletion.
        /// </summary>
        protected override bool GetIsDeletable() => false;


        /// <summary>
        /// The choice list is sorted by each value's description text, not by its numeric value.
        /// The field is mandatory whenever it is visible.
        /// </summary>
        public ExtendedProperty<AnhangTyp> Typ
        {
            get
            {
                if (_Typ == null)
                {
                    _Typ = new ExtendedProperty<AnhangTyp>(this, nameof(Typ))
                    {
                        PrepareDomain = dom => dom.OrderBy(t => BaseLogic.GetEnumDescription(t)),
                        LabelContent = "Anhangtyp",
                        IsMandatory = true,
                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinTypHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinTypHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () => Anhang.Archiv == ERV.Models.Archiv.Obvenix,
                    };

                    // Typ is hidden for Obvenix attachments, so it is re-evaluated whenever the
                    // Archiv changes.
                    _Typ.DependsOn(Archiv);
                }

                return _Typ;
            }
        }

        /// <summary>
        /// Mandatory date that is hidden whenever the owning Object is an Antrag, whatever the Typ.
        /// Otherwise it is shown only for financial-statement types. For example, a non-Antrag
        /// object with a non-financial-statement Typ hides it.
        /// </summary>
        public ExtendedProperty<DateTime?> Bilanzstichtag
        {
            get
            {
                if (_Bilanzstichtag == null)
                {
                    _Bilanzstichtag = new ExtendedProperty<DateTime?>(this, nameof(Bilanzstichtag))
                    {
                        IsMandatory = true,
                        ResourceNameText = nameof(ErvFirmenbuchRes.JahresabschlussBilanzstichtagHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.JahresabschlussBilanzstichtagHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () =>
                        {
                            // Antrag -> Jahresabschlussantrag
                            if (Object is Antrag)
                            {
                                return true;
                            }

                            // Bilanz eingereicht -> keine Bilanz -> range([A13, A16], del)
                            else if (FbAnhangLogic.FinancialStatementTypes.Any(a => a == Typ))
                            {
                                return false;
                            }

                            return true;
                        }
                    };

                    // Re-runs the visibility check whenever Typ changes, so the field appears or
                    // disappears together with the type selection.
                    _Bilanzstichtag.DependsOn(Typ);
                }

                return _Bilanzstichtag;
            }
        }

        /// <summary>
        /// Uses exactly the same visibility rule as Bilanzstichtag: hidden for an Antrag, otherwise
        /// shown only for financial-statement types.
        /// </summary>
        public ExtendedProperty<Groessenklasse> Groessenklasse
        {
            get
            {
                if (_Groessenklasse == null)
                {
                    _Groessenklasse = new ExtendedProperty<Groessenklasse>(this, nameof(Groessenklasse))
                    {
                        LabelContent = "Größenklasse",
                        IsMandatory = true,
                        ResourceNameText = nameof(ErvFirmenbuchRes.JahresabschlussGroessenklasseHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.JahresabschlussGroessenklasseHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () =>
                        {
                            // Antrag -> Jahresabschlussantrag
                            if (Object is Antrag)
                            {
                                return true;
                            }

                            // Bilanz eingereicht -> keine Bilanz -> range([A13, A16], del)
                            else if (FbAnhangLogic.FinancialStatementTypes.Any(a => a == Typ))
                            {
                                return false;
                            }

                            return true;
                        }
                    };

                    // Without this link, the size-class field would keep its old visibility after
                    // the user changes Typ.
                    _Groessenklasse.DependsOn(Typ);
                }

                return _Groessenklasse;
            }
        }

        public ExtendedProperty<OeffentlichesInteresse> OeffentlichesInteresse
        {
            get
            {
                if (_OeffentlichesInteresse == null)
                {
                    // Registered under "VonOeffentlichemInteresse" rather than its C# property
                    // name. Change notifications or lookups by name must therefore use that
                    // string. It is shown only for types in TypesRequiringPublicInterest, with no
                    // Antrag check.
                    _OeffentlichesInteresse = new ExtendedProperty<OeffentlichesInteresse>(this, "VonOeffentlichemInteresse")
                    {
                        PrepareDomain = dom => dom.OrderBy(t => BaseLogic.GetEnumDescription(t)),
                        LabelContent = "Öffentliches Interesse",
                        IsMandatory = false,
                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinOeffentlichesInteresseHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinOeffentlichesInteresseHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () =>
                        {
                            // Bilanz eingereicht -> keine Bilanz -> del + delx(A139)
                            if (FbAnhangLogic.TypesRequiringPublicInterest.Any(a => a == Typ)) 
                            {
                                return false;
                            }

                            return true;
                        }
                    };

                    // Visibility depends only on Typ, so this single dependency is enough to keep
                    // it current.
                    _OeffentlichesInteresse.DependsOn(Typ);
                }

                return _OeffentlichesInteresse;
            }
        }

        public ExtendedProperty<ArtderEinreichung> ArtderEinreichung
        {
            get
            {
                if (_ArtderEinreichung == null)
                {
                    // Optional, and shown only for types listed in TypesRequiringTypeOfSubmission.
                    // Unlike the balance-sheet fields, it does not look at whether Object is an
                    // Antrag.
                    _ArtderEinreichung = new ExtendedProperty<ArtderEinreichung>(this, nameof(ArtderEinreichung))
                    {
                        PrepareDomain = dom => dom.OrderBy(t => BaseLogic.GetEnumDescription(t)),
                        LabelContent = ErvFirmenbuchRes.FbAnhnagArtderEinreichungLabel,
                        IsMandatory = false,
                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinArtderEinreichungHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinArtderEinreichungUri),
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () =>
                        {
                            // Bilanz eingereicht -> keine Bilanz -> del + delx(A137, A131)
                            if (FbAnhangLogic.TypesRequiringTypeOfSubmission.Any(a => a == Typ))
                            {
                                return false;
                            }

                            return true;
                        }
                    };

                    _ArtderEinreichung.DependsOn(Typ);
                }

                return _ArtderEinreichung;
            }
        }

        public BooleanProperty BestaetigungUebereinstimmungOriginal
        {
            get
            {
                if (_BestaetigungUebereinstimmungOriginal == null)
                {
                    // Optional checkbox, visible only for types in
                    // TypesRequiringVerificationOfOriginal. Its value is kept while it is hidden,
                    // because only visibility depends on Typ.
                    _BestaetigungUebereinstimmungOriginal = new BooleanProperty(this, nameof(BestaetigungUebereinstimmungOriginal))
                    {
                        LabelContent = ErvFirmenbuchRes.FbAnhnagBestaetigungUebereinstimmungOriginalLabel,
                        IsMandatory = false,
                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinBestaetigungUebereinstimmungOriginalHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinBestaetigungUebereinstimmungOriginalUri),
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () =>
                        {
                            // Typisierte Jahresabschlusserklärung -> delx(A132, A148, A184, A169, A175, A180, A190)
                            if (FbAnhangLogic.TypesRequiringVerificationOfOriginal.Any(a => a == Typ))
                            {
                                return false;
                            }

                            return true;
                        }
                    };

                    _BestaetigungUebereinstimmungOriginal.DependsOn(Typ);
                }

                return _BestaetigungUebereinstimmungOriginal;
            }
        }

        public BooleanProperty BeteiligungOderInvestment
        {
            get
            {
                if (_BeteiligungOderInvestment == null)
                {
                    // Optional checkbox, visible only for types in
                    // TypesRequiringParticipationOrInvestment, and re-evaluated through its
                    // dependency on Typ.
                    _BeteiligungOderInvestment = new BooleanProperty(this, nameof(BeteiligungOderInvestment))
                    {
                        LabelContent = ErvFirmenbuchRes.FbAnhangBeteiligungOderInvestmentLabel,
                        IsMandatory = false,
                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinBeteiligungOderInvestmentHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinBeteiligungOderInvestmentUri),
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () =>
                        {
                            // Typisierte Jahresabschlusserklärung -> delx(A183, A189)
                            if (FbAnhangLogic.TypesRequiringParticipationOrInvestment.Any(a => a == Typ))
                            {
                                return false;
                            }

                            return true;
                        }
                    };

                    _BeteiligungOderInvestment.DependsOn(Typ);
                }

                return _BeteiligungOderInvestment;
            }
        }

        public ExtendedProperty<QuellTyp> Quelle
        {
            get
            {
                if (_Quelle == null)
                {
                    // Has no stored value of its own. The getter reports Datei when Anhang.Archiv
                    // is the default Archiv value and Archiv for any other value. For example, an
                    // attachment whose Archiv is Obvenix reads as Archiv.
                    _Quelle = new ExtendedProperty<QuellTyp>(this, nameof(Quelle))
                    {
                        LabelContent = "Quelle",
                        IsMandatory = true,
                        Getter = () => Anhang.Archiv == default(Archiv) ? QuellTyp.Datei : QuellTyp.Archiv,
                        Setter = q =>
                        {
                            // Choosing Datei resets Archiv to its default. Choosing Archiv always
                            // writes Archivium, which replaces any earlier archive such as
                            // Obvenix. The notification that follows lets File, Archiv and
                            // ArchivId, which depend on Quelle, re-evaluate.
                            Anhang.Archiv = q == QuellTyp.Datei ? default(Archiv) : ERV.Models.Archiv.Archivium;
                            NotifyPropertyChanged(this, nameof(Quelle));
                        },
                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinQuelleHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinQuelleHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes),
                        GetIsCollapsed = () =>
                        {
                            // The source selector is hidden when the parent's typed base object is
                            // of one of Anhang's known types. Those same known types widen the
                            // file-dialog filters below.
                            Type type = FbAnhangVm.TypedItem.BaseObject?.GetType();
                            return Anhang.GetKnownTypes().Any(a => a == type);
                        }
                    };
                }

                return _Quelle;
            }
        }

        public FileProperty File
        {
            get
            {
                if (_File == null)
                {
                    // The file itself is not stored here. The getter looks it up in Object.LxFiles
                    // by Anhang.LxFileId, and the setter stores only the Id, so a null file clears
                    // the link. The field is visible only while Quelle is Datei.
                    _File = new FileProperty(this, nameof(File))
                    {
                        LabelContent = "Datei",
                        GetIsCollapsed = () => Quelle != QuellTyp.Datei,
                        Getter = () => Object.LxFiles.FirstOrDefault(f => f.Id.Equals(Anhang.LxFileId)),
                        Setter = f => { Anhang.LxFileId = f?.Id; },
                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinFileHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinFileHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };

                    _File.LoadFileActive = true;
                    // Every picked file passes through CanOpenFile before loading, so a PDF may be
                    // replaced by the PDF/A file that the check produces.
                    _File.CanLoadFile = CanOpenFile;
                    // For known base-object types, the filter starts with all files and adds PDF,
                    // video, audio and image entries. Each media list is turned into a pattern, so
                    // extensions mp4 and avi become "Video-Dateien|*.mp4;*.avi". Any other parent
                    // allows only PDFs.
                    _File.InitializeOpenFileDialog = (od) =>
                    {
                        Type type = FbAnhangVm.TypedItem.BaseObject?.GetType();
                        if (Anhang.GetKnownTypes().Any(a => a == type))
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append("Alle Dateien|*.*");
                            sb.Append("|PDF-Dateien|*.pdf");
                            List<string> videoExtensions = MimeTypesAndExtensions.GetExtensionsByMediaType(MimeTypesAndExtensions.MediaTypes.Video);
                            sb.AppendFormat("|Video-Dateien|{0}", string.Join(";", videoExtensions.Select(a => "*." + a)));
                            List<string> audioExtensions = MimeTypesAndExtensions.GetExtensionsByMediaType(MimeTypesAndExtensions.MediaTypes.Audio);
                            sb.AppendFormat("|Audio-Dateien|{0}", string.Join(";", audioExtensions.Select(a => "*." + a)));
                            List<string> imageExtensions = MimeTypesAndExtensions.GetExtensionsByMediaType(MimeTypesAndExtensions.MediaTypes.Image);
                            sb.AppendFormat("|Bild-Dateien|{0}", string.Join(";", imageExtensions.Select(a => "*." + a)));
                            od.Filter = sb.ToString();
                        }
                        else
                        {
                            od.Filter = "PDF-Dateien|*.pdf";
                        }
                    };

                    _File.SaveFileActive = true;
                    // Builds the save filter from the current file's type, looking at the filename
                    // extension first and the MIME type second.
                    _File.InitializeSaveFileDialog = (sd) =>
                    {
                        Type type = FbAnhangVm.TypedItem.BaseObject?.GetType();
                        if (Anhang.GetKnownTypes().Any(a => a == type))
                        {
                            string ext = null;

                            if (_File.Value?.Filename != null)
                            {
                                // Path.GetExtension returns an empty string for a name without an
                                // extension. That empty result falls through to the MIME-type
                                // lookup. The leading dot is trimmed, so "scan.jpg" yields "jpg".
                                ext = Path.GetExtension(_File.Value.Filename)?.TrimStart('.');
                            }

                            if (string.IsNullOrWhiteSpace(ext))
                            {
                                if (_File.Value?.MimeType != null)
                                {
                                    ext = MimeTypesAndExtensions.GetExtensionFromMimeType(_File.Value.MimeType);
                                }
                            }

                            if (string.IsNullOrWhiteSpace(ext))
                            {
                                sd.Filter = "Alle Dateien|*.*";
                            }
                            else
                            {
                                // For "jpg" this produces "JPG-Dateien|*.jpg|Alle Dateien|*.*", so
                                // the matching type is offered first and all files remain
                                // selectable.
                                sd.Filter = ext.ToUpperInvariant() + "-Dateien|*." + ext + "|Alle Dateien|*.*";
                            }
                        }
                        else
                        {
                            // For other parents, saving offers PDF only, which matches the open
                            // filter.
                            sd.Filter = "PDF-Dateien|*.pdf";
                        }


                    };

                    _File.ShowFileActive = true;
                    _File.ShowFileAction = (f) =>
                    {
                        // Only the exact MIME string "application/pdf" goes to the built-in PDF
                        // viewer. Every other type is shown through the property's own ShowFile.
                        if (f.MimeType == "application/pdf")
                        {
                            DocumentManager.ShowPdf(f);
                        }
                        else
                        {
                            _File.ShowFile(f);
                        }
                    };

                    _File.DeleteFileActive = true;

                    // Visibility follows Quelle, so switching the source to Archiv hides the file
                    // picker at once.
                    _File.DependsOn(Quelle);
                }

                return _File;
            }
        }

        /// <summary>
        /// The file's extension is mapped to a MIME type. A PDF is handed to EnsurePdfA, which
        /// decides both the result and the file name to load. Any other file is accepted under its
        /// original name.
        /// </summary>
        public bool CanOpenFile(string filename, out string outFilename)
        {
            var mime = MimeTypesAndExtensions.GetMimeTypeFromExtension(Path.GetExtension(filename));
            if (mime == "application/pdf")
            {
                return AnhangLogic.EnsurePdfA(filename, out outFilename);
            }

            outFilename = filename;
            return true;
        }

        public ExtendedProperty<Archiv> Archiv
        {
            get
            {
                if (_Archiv == null)
                {
                    // Shown only while Quelle is Archiv, that is, while Anhang.Archiv holds a
                    // non-default value. Typ also depends on this property, because Typ is hidden
                    // for Obvenix.
                    _Archiv = new ExtendedProperty<Archiv>(this, nameof(Archiv))
                    {
                        LabelContent = "Archiv",
                        GetIsCollapsed = () => Quelle != QuellTyp.Archiv,
                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinArchivHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinArchivHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };

                    _Archiv.DependsOn(Quelle);
                }

                return _Archiv;
            }
        }

        public StringProperty ArchivId
        {
            get
            {
                if (_ArchivId == null)
                {
                    // Hidden for a file source and also for Obvenix, so its text is only editable
                    // for other archives.
                    _ArchivId = new StringProperty(this, nameof(ArchivId), true)
                    {
                        LabelContent = "Archiv-Id",
                        GetIsCollapsed = () =>
                        {
                            if (Quelle == QuellTyp.Datei)
                            {
                                return true;
                            }

                            // Sonderfall z.B. serverseitige Signatur/Übernahme aus dem Antrag: Archiv wird auf Obvenix gesetzt und ArchivId = HAUPTANTRAG
                            if ((Archiv)Archiv == ERV.Models.Archiv.Obvenix)
                            {
                                return true;
                            }

                            return false;
                        },
                        ResourceNameText = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinArchivIdHelp),
                        ResourceNameUri = nameof(ErvFirmenbuchRes.FbAnhangAllgemeinArchivIdHelpUri),
                        ResourceType = typeof(ErvFirmenbuchRes)
                    };

                    // Depends on both Quelle and Archiv, because either one can flip the two
                    // hiding conditions above.
                    _ArchivId.DependsOn(Quelle, Archiv);
                }

                return _ArchivId;
            }
        }
    }
}
