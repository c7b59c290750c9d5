/*
 * Shows the shareholders of a CrifCSCOrganigramm excerpt as a chart and exports that chart. When a
 * document is set, UpdatePlaintext runs on a background task. It copies the shareholders into
 * DisplayShareholder rows and builds DataSourceSettings that link each row to its parent through
 * Owns and WebId, taking the row without Owns as the root. It also stores an indented JSON dump in
 * Plaintext. The commands take the SfDiagram from the view and export it as PNG, or as PDF through
 * a temporary XPS file, for the clipboard, saving, mail or opening.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.SubObjects;
using Garnodex.Excerpts.EditPages;
using Garnodex.Helpers;
using Garnodex.SyncFusion;
using Garnodex.Infrastructure;
using Syncfusion.UI.Xaml.Diagram;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    /// <summary>
    /// Wrapper for displaying a Shareholder as an Organigramm.
    /// </summary>
    public class DisplayShareholder
    {
        /// <summary>
        /// Owns holds the WebId of the row above this one in the chart, and a blank Owns marks the
        /// root, because the DataSourceSettings set ParentId to Owns and Id to WebId.
        /// </summary>
        public string Owns { get; set; }
        public string WebId { get; set; }
        public decimal Share { get; set; }
        public string Name { get; set; }
        public bool IsPerson { get; set; }
    }

    public class CrifCSCOrganigrammViewerPageVm : SubViewerBase
    {
        #region PlainText
        /// <summary>
        /// Indented JSON of the shareholders; a non-blank value is what enables ToClipboardCommand.
        /// </summary>
        private string _Plaintext;
        #endregion

        #region ToClipboardCommand
        private RelayCommand<SfDiagram> _ToClipboardCommand;
        #endregion

        #region Save...Command
        private RelayCommand<SfDiagram> _SaveCommand;
        private RelayCommand<SfDiagram> _PdfCommand;
        #endregion

        #region Mail...AsCommands
        private RelayCommand<SfDiagram> _MailAsImageCommand;
        private RelayCommand<SfDiagram> _MailAsPDFCommand;
        private RelayCommand<SfDiagram> _OpenCommand;
        #endregion

        #region DataSourceSettings
        private DataSourceSettings _dss;
        #endregion

        #region Constructors
        public CrifCSCOrganigrammViewerPageVm()
            : base()
        {
            SyncFusion.WPF.Licensing.Init();
        }
        /// <summary>
        /// Does not chain to the parameterless constructor, so its licensing init is skipped here;
        /// a null lxObject throws NullReferenceException at once.
        /// </summary>
        public CrifCSCOrganigrammViewerPageVm(LxObject lxObject)
        {
            LxObject = lxObject ?? throw new NullReferenceException();
        }
        #endregion

        #region
        public string Plaintext
        {
            get
            {
                return _Plaintext;
            }
            set
            {
                // Raising CanExecuteChanged on each set lets bound buttons re-check their
                // predicates once the chart data arrives.
                RaiseAndSetIfChanged(ref _Plaintext, value, "Plaintext");
                ToClipboardCommand.RaiseCanExecuteChanged();
                SaveCommand.RaiseCanExecuteChanged();
                SaveAsPdfCommand.RaiseCanExecuteChanged();
                MailAsImageCommand.RaiseCanExecuteChanged();
                MailAsPDFCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Commands

        public RelayCommand<SfDiagram> ToClipboardCommand
        {
            get
            {
                // Writes the diagram to a new temp PNG in LxApp.Instance.TempDir and reads it back
                // as a BitmapImage, which is what goes to the clipboard.
                return _ToClipboardCommand ?? (_ToClipboardCommand = new RelayCommand<SfDiagram>(diagram =>
                     {
                         var png = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "png");

                         ExportDiagramToFile(diagram, png);

                         BitmapImage bitmap = new BitmapImage();
                         bitmap.BeginInit();
                         bitmap.StreamSource = System.IO.File.OpenRead(png);
                         bitmap.EndInit();

                         ClipboardAccess.CopyToClipboard(bitmap);
                     }, d => !String.IsNullOrWhiteSpace(Plaintext)));
            }
        }

        public RelayCommand<SfDiagram> SaveCommand
        {
            get
            {
                return _SaveCommand ?? (_SaveCommand = new RelayCommand<SfDiagram>(diagram =>
                   {
                            // A blank name from GetFilename ends the command with nothing written.
                            var filename = BaseVm.GetFilename("png");

                            if (String.IsNullOrWhiteSpace(filename))
                                return;

                            ExportDiagramToFile(diagram, filename);

                        }, diagram => Document != null));
            }
        }

        public RelayCommand<SfDiagram> SaveAsPdfCommand
        {
            get
            {
                return _PdfCommand ?? (_PdfCommand = new RelayCommand<SfDiagram>(diagram =>
                {
                       // The PDF goes through ExportDiagramToPdf rather than the PNG export used
                       // by the other save path.
                       var filename = BaseVm.GetFilename("pdf", "pdf");

                        if (String.IsNullOrWhiteSpace(filename))
                            return;

                        ExportDiagramToPdf(diagram, filename);

                }, diagram => Document != null));
            }
        }

        public RelayCommand<SfDiagram> MailAsImageCommand
        {
            get
            {
                return _MailAsImageCommand ?? (_MailAsImageCommand = new RelayCommand<SfDiagram>(diagram =>
                {
                    MailDocument(diagram, false);
                }
                , diagram => Document != null));
            }
        }

        public RelayCommand<SfDiagram> MailAsPDFCommand
        {
            get
            {
                return _MailAsPDFCommand ?? (_MailAsPDFCommand = new RelayCommand<SfDiagram>(diagram =>
                {
                    MailDocument(diagram, true);
                }
                , diagram => Document != null));
            }
        }

        public RelayCommand<SfDiagram> OpenCommand
        {
            get
            {
                return _OpenCommand ?? (_OpenCommand = new RelayCommand<SfDiagram>(d =>
                  {
                      var filename = BaseVm.GetFilename("png", "mail", "noneinteractive", "openonly");

                      if (String.IsNullOrWhiteSpace(filename))
                          return;

                      ExportDiagramToFile(d, filename);

                      System.Diagnostics.Process.Start(filename);
                  }
            , d => Document != null));
            }
        }

        /// <summary>
        /// Takes a PNG or PDF attachment name from GetFilename, writes the diagram there and hands
        /// it to ViewerBasePageVm.SendMail; a blank name returns before SendMail.
        /// </summary>
        private void MailDocument(SfDiagram diagram, bool asPDF)
        {
                string attachment;

                if (!asPDF)
                {
                    attachment = BaseVm.GetFilename("png", "mail", "noneinteractive");

                    if (String.IsNullOrWhiteSpace(attachment))
                        return;

                    ExportDiagramToFile(diagram, attachment);
                }
                else
                {
                    attachment = BaseVm.GetFilename("pdf", "mail", "pdf", "noneinteractive");

                    if (String.IsNullOrWhiteSpace(attachment))
                        return;

                    ExportDiagramToPdf(diagram, attachment);
                }

            ViewerBasePageVm.SendMail(attachment, null);
        }


        #endregion

        public DataSourceSettings DataSourceSettings
        {
            get
            {
                return _dss;
            }
            set
            {
                _dss = value;
                OnPropertyChanged("DataSourceSettings");
            }
        }

        /// <summary>
        /// Rebuilding on each new document keeps the chart and Plaintext in step with it;
        /// UpdatePlaintext does nothing without a Document or a CrifCSCOrganigramm excerpt.
        /// </summary>
        protected override void setDocument()
        {
            UpdatePlaintext();
        }

        protected override void setViewerLoading(bool Loading)
        {
            // Also forwards the flag to a ViewerBasePageVm parent so its loading state follows the
            // chart build.
            base.setViewerLoading(Loading);
            if (ParentViewModel is ViewerBasePageVm parent)
            {
                parent.ViewerLoading = Loading;
            }
        }

        private void ExportDiagramToFile(SfDiagram diagram, string filename)
        {
            // ExportSettings are replaced on each call, so the IsSaveToXps flag from an earlier
            // PDF export does not carry over into this PNG export.
            diagram.ExportSettings = new ExportSettings()
            {
                FileName = filename,
                ImageStretch = Stretch.Fill,
                ExportMode = ExportMode.Content,
                ExportBitmapEncoder = new PngBitmapEncoder()
            };
            diagram.Export();
        }

        private void ExportDiagramToPdf(SfDiagram diagram, string filename)
        {
            // The PDF is made in two steps: the diagram goes to a temp XPS file, and
            // PdfHelper.ConvertXpsToPdf turns that file into the target file.
            string xps = GetXpsFile(diagram);
            PdfHelper.ConvertXpsToPdf(filename, xps);
        }

        private String GetXpsFile(SfDiagram diagram)
        {
            string filename = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "xps"); ;

            diagram.ExportSettings = new ExportSettings()
            {
                FileName = filename,
                ImageStretch = Stretch.Fill,
                ExportMode = ExportMode.Content,
                IsSaveToXps = true
            };
            diagram.Export();

            return filename;
        }

        private void UpdatePlaintext()
        {
            if (Document != null && LxObject is CrifCSCOrganigramm org)
            {
                // The work runs on a pool task; setViewerLoading and the Plaintext set are
                // marshalled through the dispatcher.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        InvokeOnDispatcher.Invoke(delegate
                        {
                            setViewerLoading(true);
                        });

                        List<DisplayShareholder> shs = org.Shareholders.Select(sh => new DisplayShareholder
                                                            {
                                                                Owns = sh.Owns,
                                                                WebId = sh.WebId,
                                                                Share = sh.Share,
                                                                Name = sh.Name,
                                                                IsPerson = sh.IsPerson
                                                            }).ToList();

                        DataSourceSettings = new DataSourceSettings()
                        {
                            ParentId = "Owns",
                            Id = "WebId",
                            DataSource = shs,
                            Root = shs.First(sh => string.IsNullOrWhiteSpace(sh.Owns)).WebId
                        };

                        // Serialises the source Shareholders, not the rows; the dispatcher set
                        // makes the CanExecute updates in Plaintext run on the UI thread.
                        string plaintext = Newtonsoft.Json.JsonConvert.SerializeObject(org.Shareholders, Newtonsoft.Json.Formatting.Indented);
                        InvokeOnDispatcher.Invoke(delegate
                        {
                            Plaintext = plaintext;
                        });
                    }
                    catch (Exception ex)
                    {
                        LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    }
                    finally
                    {
                        // Runs in finally, so the loading flag is cleared after an error as well.
                        InvokeOnDispatcher.Invoke(delegate
                        {
                            setViewerLoading(false);
                        });
                    }
                });
            }
        }
    }
}
