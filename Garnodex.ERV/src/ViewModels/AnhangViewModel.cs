/*
 * Shows one attachment item in a collection and builds a multi-line description from its remark,
 * date, archive and file data. The file record is found again on each LxFile read by matching the
 * item's LxFileId against Object.LxFiles, and the file name, size, MIME type and PDF check all
 * come from that lookup. The show command passes PDFs to DocumentManager and writes any other file
 * to a temp path before starting it. After accept, the computed file properties are announced as
 * changed so bindings re-read them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using Garnodex.ERV.Interfaces;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;
using Garnodex.ERV.Views;
using Garnodex.ERV.ViewModels;
using Garnodex.Infrastructure;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.ObjectUI.Command;
using Garnodex.ObjectUI.PdfViewer;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Base;

namespace Garnodex.ERV.ViewModels
{
    public class AnhangViewModel<T> : CollectionItemViewModel<T>, IAnhangViewModel where T : Anhang, new()
    {
        public AnhangViewModel()
        {
        }

        public Type ItemType
        {
            get
            {
                // Gives the concrete attachment type T to callers that only hold IAnhangViewModel.
                return typeof(T);
            }
        }

        public string TypeString
        {
            get
            {
                return GetTypeString();
            }
        }

        protected virtual string GetTypeString()
        {
            // Subclasses override this to name their attachment kind. TypeString, ToString and
            // GetText all show this value.
            return "Anhang";
        }

        /// <returns>Ein String, der dieses Element beschreibt.</returns>
        public override string ToString()
        {
            if (TypedItem == null)
                return ErvRes.AttachmentNullLabel;

            return TypeString;
        }

        protected override FrameworkElement CreateViewContent()
        {
            return new AnhangView();
        }

        protected override string GetText()
        {
            var anh = (Anhang) TypedItem;

            // Lines are joined with "\n". For example, TypeString "Anhang", Bemerkung "Scan", a
            // set Datum, Archiv None and MIME "application/pdf" give "Anhang - Scan", then the
            // creation-date label with the short date, then the MIME label with "application/pdf".
            var s = new StringBuilder();
            if (anh != null)
            {
                s.AppendFormat("{0}", TypeString);

                if (!string.IsNullOrEmpty(anh.Bemerkung))
                    s.AppendFormat(" - {0}", anh.Bemerkung);

                if (anh.Datum.HasValue)
                    s.Append($"\n{ErvRes.Erstellungsdatum}: {anh.Datum:d}");

                // Archives other than None and ERVBox show the archive name and its id. None and
                // ERVBox get their own blocks below.
                if (anh.Archiv != Archiv.None && anh.Archiv != Archiv.ERVBox)
                    s.Append($"\n{ErvRes.Archiv}: {anh.Archiv} - {anh.ArchivId}");

                // An unarchived attachment refers to a single file through LxFileId. The MIME line
                // is skipped when no file matches or its MIME type is blank.
                if (anh.Archiv == Archiv.None)
                {
                    var file = LxFile;
                    if (!string.IsNullOrWhiteSpace(file?.MimeType))
                        s.Append($"\n{ErvRes.MimeType}: {file.MimeType}");
                }

                if (anh.Archiv == Archiv.ERVBox)
                {
                    // Each ERVBox entry is looked up by its own LxFileId. An unmatched id still
                    // adds a caption line, which is empty, and a size/MIME line with an empty size
                    // and the unknown label.
                    foreach (var item in anh.ERVBoxAnhaenge)
                    {
                        var file = Object.LxFiles.FirstOrDefault(f => f.Id.Equals(item.LxFileId));
                        s.Append($"\n{file?.Caption}");
                        s.Append(
                            $"\n    {ErvRes.Size}: {file?.Size.ToSize()}, {ErvRes.MimeType}: {file?.MimeType ?? ErvRes.UnknownLabel}");
                    }
                }
            }
            else
                s.Append(ErvRes.AttachmentNullLabel);

            return s.ToString();
        }

        protected LxFile LxFile
        {
            get
            {
                // Not cached. The search runs on every read and yields null when no file in
                // Object.LxFiles has the item's LxFileId.
                return Object.LxFiles.FirstOrDefault(
                            f => f.Id.Equals(this.TypedItem.LxFileId));
            }
        }

        public bool IsFilePresent
        {
            get
            {
                // Only checks that an id is set, not that a matching file exists, so this can be
                // true while Filename is null.
                return TypedItem.LxFileId != null;
            }
        }

        public string Filename
        {
            get
            {
                return LxFile?.Filename;
            }
        }

        public string MimeType
        {
            get
            {
                return LxFile?.MimeType ?? ErvRes.UnknownLabel;
            }
        }

        public string FileSize
        {
            get
            {
                // When LxFile is null the whole `?.` chain is null, so the unknown label is shown.
                return LxFile?.Size.ToSize() ?? ErvRes.UnknownLabel;
            }
        }
        private ExtendedCommand _ShowFileCommand;

        public ExtendedCommand ShowFileCommand
        {
            get
            {
                if (_ShowFileCommand == null)
                {
                    // Built on first read and cached. The PDF check comes first, and IsPdfFile is
                    // false when LxFile is null, so the null check below guards only the non-PDF
                    // path.
                    _ShowFileCommand =
                        new ExtendedCommand(null, "ShowFile", a =>
                        {
                            if (IsPdfFile)
                            {
                                DocumentManager.ShowPdf(LxFile);

                                return;
                            }

                            if (LxFile == null)
                                return;

                            // The temp file name combines TempDir, an extension derived from the
                            // MIME type and the stored filename without its extension. The data is
                            // written there before the path goes to Process.Start.
                            var path = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, MimeTypesAndExtensions.GetExtensionFromMimeType(LxFile.MimeType), Path.GetFileNameWithoutExtension(LxFile.Filename));

                            LxFileOperator.SaveDataToDisk(LxFile, path);

                            Process.Start(path);
                        });
                }

                return _ShowFileCommand;
            }
        }

        public bool IsPdfFile
        {
            get
            {
                // Exact, case-sensitive comparison. It is false when no file matches.
                return LxFile?.MimeType == "application/pdf";
            }
        }

        protected override void OnAccept()
        {
            base.OnAccept();

            // These values are computed from LxFile and raise no notifications of their own, so
            // they are announced here after the base accept has run.
            NotifyPropertyChanged(this, nameof(IsFilePresent));
            NotifyPropertyChanged(this, nameof(Filename));
            NotifyPropertyChanged(this, nameof(FileSize));
        }
    }
}
