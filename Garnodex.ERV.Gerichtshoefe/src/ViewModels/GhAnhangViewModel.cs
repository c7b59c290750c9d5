/*
 * Edits a GhAnhang attachment and lets the user load, save, view or delete its file. The File
 * property finds the chosen file by looking up the item's LxFileId in Object.LxFiles and writes
 * back only the id. Loading goes through CanOpenFile, and both file dialogs are set to a PDF
 * filter. Whenever LxFileId changes, OnPropertyChanged copies the file's change date and name into
 * Datum and Bezeichnung, and Bezeichnung then also serves as the item's type string. The other
 * fields are wrappers created on first access, with help texts from ErvGerichtshoefeRes.
 */
using System;
using System.Linq;

using Garnodex.Base;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.ERV.ViewModels;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    public class GhAnhangViewModel : AnhangViewModel<GhAnhang>
    {
        #region Constructor

        public GhAnhangViewModel()
        {
        }

        #endregion

        #region Functions

        /// <summary>
        /// Handle Changes in LxFileId
        /// </summary>
        /// <param name="propName"></param>
        protected override void OnPropertyChanged(string propName)
        {
            base.OnPropertyChanged(propName);

            // We're using GetText to display the GhAnhang in a ComboBox, so let's detect 
            // changes...
            if (propName == "LxFileId")
            {
                // Reads the item through Validatable; if that is not a GhAnhang, nothing is
                // updated.
                GhAnhang anhang = Validatable as GhAnhang;
                if (anhang != null)
                {
                    LxFile file = LxFile;
                    if (file != null)
                    {
                        // Replaces any Datum and Bezeichnung entered by hand, so both follow the
                        // selected file. With no file, both are cleared to null.
                        anhang.Datum = file.ChangeDate;
                        anhang.Bezeichnung = file.Filename;
                    }
                    else
                    {
                        anhang.Datum = null;
                        anhang.Bezeichnung = null;
                    }
                }
            }
        }


        /// <summary>
        /// Get the name of the type for display
        /// </summary>
        protected override string GetTypeString()
        {
            // Returns Bezeichnung even when it is null or empty; the base text is used only when
            // there is no item.
            GhAnhang anhang = TypedItem;
            if (anhang != null)
            {
                return anhang.Bezeichnung;

            }
            return base.GetTypeString();
        }

        /// <summary>
        /// GetText
        /// </summary>
        protected override string GetText()
        {
            if (TypedItem != null)
            {
                // Formatting with {0} turns a null from the base into an empty string. A missing
                // item shows a fixed marker text instead.
                return string.Format("{0}", base.GetText());
            }
            else
            {
                return "(GhAnhang == null)";
            }
        }

        #endregion Functions

        #region Properties

        FileProperty _File = null;

        /// <summary>
        /// File
        /// </summary>
        public FileProperty File
        {
            get
            {
                if (_File == null)
                {
                    // The Getter returns null when no entry in Object.LxFiles has the item's
                    // LxFileId. The Setter stores f?.Id, so clearing the file stores a null id.
                    _File = new FileProperty(this, "File")
                    {
                        LabelContent = "Datei",
                        Getter = () => { return Object.LxFiles.FirstOrDefault(f => f.Id.Equals(TypedItem.LxFileId)); },
                        Setter = (f) => { TypedItem.LxFileId = f?.Id; },
                        ResourceNameText = "GhAnhangFileHelp",
                        ResourceNameUri = "GhAnhangFileHelpUri",
                        ResourceType = typeof(ErvGerichtshoefeRes)
                    };
                    _File.LoadFileActive = true;
                    // CanOpenFile is passed in as the load check, so a loaded file goes through
                    // AnhangLogic.EnsurePdfA.
                    _File.CanLoadFile = CanOpenFile;
                    _File.InitializeOpenFileDialog = (od) =>
                    {
                        // The open and save dialogs both offer only the PDF filter.
                        od.Filter = "PDF-Dateien|*.pdf";
                    };

                    _File.SaveFileActive = true;
                    _File.InitializeSaveFileDialog = (sd) =>
                    {
                        sd.Filter = "PDF-Dateien|*.pdf";
                    };

                    _File.ShowFileActive = true;
                    _File.ShowFileAction = (f) =>
                    {
                        // Files with MIME type application/pdf open in the PdfViewer
                        // DocumentManager. Anything else goes to File.ShowFile, and File is this
                        // same wrapper because _File is already set by the time the action runs.
                        if (f.MimeType == "application/pdf")
                        {
                            Garnodex.ObjectUI.PdfViewer.DocumentManager.ShowPdf(f);
                        }
                        else
                        {
                            File.ShowFile(f);
                        }
                    };
                    // Delete is enabled as well, so all four file actions are offered.
                    _File.DeleteFileActive = true;
                }
                return _File;
            }
        }


        /// <summary>
        /// Filled from the file's ChangeDate on each LxFileId change and reset to null when the
        /// file is removed.
        /// </summary>
        ExtendedProperty<DateTime?> _Datum = null;

        // Datum
        public ExtendedProperty<DateTime?> Datum
        {
            get
            {
                if (_Datum == null)
                {
                    _Datum = new ExtendedProperty<DateTime?>(this, nameof(Datum))
                    {
                        ResourceNameText = "GhAnhangDatumHelp",
                        ResourceNameUri = "GhAnhangDatumHelpUri",
                        ResourceType = typeof(ErvGerichtshoefeRes),
                    };
                }
                return _Datum;
            }
        }

        StringProperty _Zeichen = null;

        // Zeichen
        public StringProperty Zeichen
        {
            get
            {
                if (_Zeichen == null)
                {
                    _Zeichen = new StringProperty(this, nameof(Zeichen))
                    {
                        LabelContent = "Zeichen",
                        ResourceNameText = "GhAnhangZeichenHelp",
                        ResourceNameUri = "GhAnhangZeichenHelpUri",
                        ResourceType = typeof(ErvGerichtshoefeRes)
                    };
                }
                return _Zeichen;
            }
        }

        /// <summary>
        /// Set to the file name on each file change; GetTypeString uses it as the item's display
        /// name.
        /// </summary>
        StringProperty _Bezeichnung = null;

        // Bezeichnung
        public StringProperty Bezeichnung
        {
            get
            {
                if (_Bezeichnung == null)
                {
                    _Bezeichnung = new StringProperty(this, nameof(Bezeichnung))
                    {
                        LabelContent = "Bezeichnung",
                        ResourceNameText = "GhAnhangBezeichnungHelp",
                        ResourceNameUri = "GhAnhangBezeichnungHelpUri",
                        ResourceType = typeof(ErvGerichtshoefeRes)
                    };
                }
                return _Bezeichnung;
            }
        }

        StringProperty _Bemerkung = null;

        // Bemerkung
        public StringProperty Bemerkung
        {
            get
            {
                if (_Bemerkung == null)
                {
                    _Bemerkung = new StringProperty(this, nameof(Bemerkung))
                    {
                        LabelContent = "Bemerkung",
                        ResourceNameText = "GhAnhangBemerkungHelp",
                        ResourceNameUri = "GhAnhangBemerkungHelpUri",
                        ResourceType = typeof(ErvGerichtshoefeRes)
                    };
                }
                return _Bemerkung;
            }
        }

        /// <summary>
        /// CanOpenFile - ensures the file is available as pdf-a
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="outFilename"></param>
        /// <returns></returns>
        public bool CanOpenFile(string filename, out string outFilename)
        {
            // The signature matches what CanLoadFile takes. It returns the result of EnsurePdfA
            // unchanged and passes that method's output file name on to the caller.
            return Garnodex.ERV.Logic.AnhangLogic.EnsurePdfA(filename, out outFilename);
        }

        #endregion

    }
}
