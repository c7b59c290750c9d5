/*
 * Builds cost-information documents from excerpt items, shows them with an optional page layout,
 * and lets the user print them or save them as PDF. Documents and AllDocuments are static, so
 * every instance shares them; AllDocuments keeps an array of documents per bound object Id, and
 * assigning LxObject restores that object's earlier documents. Selecting a CurrentDocument loads
 * the page configuration for a token built from the document's view info, refreshes
 * SelectedLayout, and renders the preview into CurrentDocumentPath. ViewLoaded and ViewUnloaded
 * attach and detach the window and navigation handlers (Ctrl+P and modal state) as a pair.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.Resources;
using Garnodex.Controls;
using Garnodex.DocumentHelper;
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.PdfTools;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace Garnodex.Excerpts.EditPages
{
    public class CostInfoEditPageVm : Base.ViewModelBase, ILxObjectProperty
    {
        /// <summary>
        /// Maps an LxObject Id to an array of that object's documents; the getter creates it on
        /// first use.
        /// </summary>
        static Dictionary<Guid, IEnumerable<DocumentInfo>> _AllDocuments = null;
        public static Dictionary<Guid, IEnumerable<DocumentInfo>> AllDocuments
        {
            get
            {
                if (_AllDocuments == null)
                    _AllDocuments = new Dictionary<Guid, IEnumerable<DocumentInfo>>();
                return _AllDocuments;
            }
        }

        bool _GeneratingReport = false;
        /// <summary>
        /// True while CreateCostInfo awaits the creator; reset when creation finishes or throws.
        /// </summary>
        public bool GeneratingReport
        {
            get
            {
                return _GeneratingReport;
            }

            set
            {
                RaiseAndSetIfChanged(ref _GeneratingReport, value);
            }
        }

        #region Create
        /// <summary>
        /// Shows an indeterminate progress bar and awaits the creator. On success it appends the
        /// document, selects it and caches the list under the bound object's Id. Exceptions go to
        /// an error box instead of reaching the caller, which cannot await an async void method.
        /// </summary>
        public async void CreateCostInfo(IEnumerable<LxId> items, bool rounded)
        {
            if (items.Count() == 0) return;

            GeneratingReport = true;
            IProgressBar pBar = LxApp.Instance.ProgressInformation.CreateProgressBar();
            pBar.Show();
            pBar.Text = ExcerptsRes.CreateCostInfoMessage;
            pBar.IsIndeterminate = true;

            try
            {
                // Each id is resolved to an Excerpt only when the creator enumerates this deferred
                // Select projection.
                var doc = await CostInfoCreator.CreateCostInfoAsync(items.Select(i => LxApp.Instance.ObjectAccess.GetObject<Excerpts.Entities.Excerpt>(i)), rounded);

                pBar.Close();
                GeneratingReport = false;

                if (doc != null)
                {
                    Documents.Add(doc);
                    // Selects the document just added; the CurrentDocument setter then reloads the
                    // page configuration and layout.
                    CurrentDocument = Documents.LastOrDefault();
                    // Without a bound object, the new document stays in Documents only and is not
                    // cached.
                    if(LxObject != null)
                        AllDocuments[LxObject.Id] = Documents.ToArray();
                }
            }
            catch (Exception e)
            {
                // On failure GeneratingReport is reset as well.
                pBar.Close();
                GeneratingReport = false;
                LxApp.Instance.UserInteraction.ShowErrorBox(e);
            }
        }
        #endregion

        #region Save
        RelayCommand<string> _SaveCommand;
        bool _DocumentVisible = true;

        public RelayCommand<string> SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    // The parameter "pdfa", in any case, selects PDF/A conversion; null or any
                    // other value gives plain PDF.
                    _SaveCommand = new RelayCommand<string>(parameter =>
                    {
                        var pBar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                        pBar.Text = ExcerptsRes.CreatingPDF;
                        pBar.IsIndeterminate = true;
                        pBar.Show();

                        // The save dialog and conversion run on a separate STA thread; the finally
                        // closes the progress bar whether SaveDocument returns or throws.
                        MultithreadingHelper.StartSTAThread(() =>
                        {
                            try
                            {
                                // A null path makes SaveDocument ask for a target; original false
                                // applies the layout unless the configuration is empty.
                                string outFile = null;
                                SaveDocument(parameter != null && parameter.ToLowerInvariant() == "pdfa", false, ref outFile);
                            }
                            finally
                            {
                                pBar.Close();
                            }
                        });
                    },
                    parameter =>
                    {
                        return CurrentDocument != null;
                    });
                }
                return _SaveCommand;
            }
        }
        #endregion

        /// <summary>
        /// The file the view displays: either CurrentDocument.FilePath or a temporary XPS with the
        /// layout applied.
        /// </summary>
        string _CurrentDocumentPath = null;
        public string CurrentDocumentPath
        {
            get
            {
                return _CurrentDocumentPath;
            }
            set
            {
                RaiseAndSetIfChanged(ref _CurrentDocumentPath, value);
            }
        }

        DocumentInfo _CurrentDocument;

        static ObservableCollection<DocumentInfo> _Documents;
        public ObservableCollection<DocumentInfo> Documents
        {
            get
            {
                if (_Documents == null)
                    _Documents = new ObservableCollection<DocumentInfo>();
                return _Documents;
            }
        }

        Layout _SelectedLayout;
        bool _ShowLayoutManagerCostInfo;

        RelayCommand _ConfigCommand;
        public RelayCommand ConfigCommand
        {
            get
            {
                if (_ConfigCommand == null)
                    _ConfigCommand = new RelayCommand(() =>
                    {
                        // Loads a configuration for the current token if none is set yet and an
                        // object is bound.
                        if(PageConfiguration == null && LxObject != null)
                        {
                            PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken());
                        }
                        if (PageConfiguration == null || CurrentDocument == null)
                            return;

                        // CurrentDocument is known to be selected here.
                        LxPrinter.OpenSiteConfiguration(CurrentDocument.FilePath, PageConfiguration, null, PaperSizeModes.PreviewMode);
                        // Re-renders after the configuration dialog so that the preview shows the
                        // changes.
                        UpdateDocumentWithLayout();
                    }
                    , () => { return true; });

                return _ConfigCommand;
            }
        }

        /// <summary>
        /// With no current document the view-info part is null, so configurations are stored per
        /// view info of the document.
        /// </summary>
        private LayoutToken GetToken()
        {
            return new LayoutToken(Constants.StackActionTypeInfoId, CurrentDocument?.ViewInfo.Value);
        }

        RelayCommand _UpdateLayoutCommand;
        public RelayCommand UpdateLayoutCommand
        {
            get
            {
                if (_UpdateLayoutCommand == null)
                    _UpdateLayoutCommand = new RelayCommand(() =>
                    {
                        UpdateDocumentWithLayout();
                    });

                return _UpdateLayoutCommand;
            }
        }

        private void UpdateDocumentWithLayout()
        {
            if (PageConfiguration == null || CurrentDocument == null)
                return;

            // With no layout, no vertical items and both scales exactly 1.0, rendering would
            // change nothing, so the source file is shown directly and no temp file is made.
            if (this.SelectedLayout == null && PageConfiguration.Items.SubObject.VerticalItems.Count == 0 && 
                PageConfiguration.VerticalContent.SubObject.Scale == 1.0 &&
                PageConfiguration.HorizontalContent.SubObject.Scale == 1.0)
            {
                CurrentDocumentPath = CurrentDocument.FilePath;
                return;
            }

            // Rendering runs on a worker task; only the resulting path is set back on the
            // dispatcher, because CurrentDocumentPath raises change notifications for the bound
            // view.
            Task.Factory.StartNew(() =>
            {
                string xpsFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "xps");
                bool ok = FixedDocumentLayoutHelper.AddLayoutExternal(CurrentDocument.FilePath, xpsFile, PageConfiguration, null, null);

                InvokeOnDispatcher.BeginInvoke(() =>
                {
                    // If AddLayoutExternal fails, the preview falls back to the unmodified file.
                    CurrentDocumentPath = ok ? xpsFile : CurrentDocument.FilePath;
                });
            });
        }

        public bool DocumentVisible
        {
            get
            {
                return _DocumentVisible;
            }
            set
            {
                RaiseAndSetIfChanged(ref _DocumentVisible, value);
            }
        }

        PageConfiguration _PageConfiguration;
        public PageConfiguration PageConfiguration
        {
            get
            {
                return _PageConfiguration;
            }
            set
            {
                RaiseAndSetIfChanged(ref _PageConfiguration, value);
                // A non-null configuration pushes its Layout through SelectedLayout, whose setter
                // saves the configuration back under the current token; a null configuration
                // leaves SelectedLayout as it was.
                if (_PageConfiguration != null)
                    SelectedLayout = _PageConfiguration.Layout;
                UpdateDocumentWithLayout();
            }
        }

        public string SelectedLayoutNameCostInfo
        {
            get
            {
                return SelectedLayout?.ObjectName ?? BaseRes.NoLayoutSelected;
            }
        }

        #region Shortcuts
        /// <summary>
        /// Ctrl+P, with either Ctrl key held when P is released, prints if the command can execute.
        /// </summary>
        private void ActiveWindow_KeyUp(object sender, KeyEventArgs args)
        {
            if (args.Key == Key.P)
                if (Keyboard.IsKeyDown(Key.RightCtrl) || Keyboard.IsKeyDown(Key.LeftCtrl))
                {
                    if (PrintCostInfoCommand.CanExecute(null))
                        PrintCostInfoCommand.Execute(null);
                }
        }
        #endregion

        public DocumentInfo CurrentDocument
        {
            get
            {
                return _CurrentDocument;
            }
            set
            {
                // Re-assigning the same document does nothing, so the configuration is not
                // reloaded.
                if (_CurrentDocument != value)
                {
                    RaiseAndSetIfChanged(ref _CurrentDocument, value);

                    // Print availability depends on the new document's FilePath.
                    PrintCostInfoCommand.RaiseCanExecuteChanged();
                    // Writes the backing fields instead of the setters, so the loaded layout is
                    // not saved back through SelectedLayout; notifications are raised by hand,
                    // then the preview renders once.
                    _PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken());
                    _SelectedLayout = _PageConfiguration?.Layout;
                    OnPropertyChanged("SelectedLayout");
                    OnPropertyChanged("SelectedLayoutNameCostInfo");
                    OnPropertyChanged("PageConfiguration");
                    UpdateDocumentWithLayout();
                }
            }
        }

        /// <summary>
        /// Must be paired with ViewUnloaded on the same ActiveWindow, or the handlers stay
        /// attached.
        /// </summary>
        public void ViewLoaded()
        {
            LxApp.Instance.Navigation.ActiveWindow.KeyUp += ActiveWindow_KeyUp;
            LxApp.Instance.Navigation.ModalChanged += Navigation_ModalChanged;
            LxApp.Instance.Navigation.ActiveWindow.StateChanging += ActiveWindow_StateChanging;
        }

        /// <summary>
        /// Hides the document while a modal is open. When it closes, the selected layout is
        /// reloaded by Id and adopted only if it exists and is Saved, which also writes it into the
        /// page configuration.
        /// </summary>
        private void Navigation_ModalChanged(bool isModal)
        {
            DocumentVisible = !isModal;
            var id = SelectedLayout?.Id;
            if (!isModal && id != null)
            {
                Layout layout = LxApp.Instance.ObjectAccess.GetObject<Layout>(id);
                if (layout != null && layout.ObjectState == LxObjectState.Saved)
                    SelectedLayout = layout;
            }
        }

        private void ActiveWindow_StateChanging(object sender, Infrastructure.Interfaces.StateChangeEventArgs args)
        {
            if (args.WindowState == WindowState.Minimized)
            {
                InvokeOnDispatcher.Delay(100);
            }
        }

        public void ViewUnloaded()
        {
            LxApp.Instance.Navigation.ActiveWindow.KeyUp -= ActiveWindow_KeyUp;
            LxApp.Instance.Navigation.ModalChanged -= Navigation_ModalChanged;
            LxApp.Instance.Navigation.ActiveWindow.StateChanging -= ActiveWindow_StateChanging;
            // The setter reloads the configuration for a token without view info;
            // UpdateDocumentWithLayout then returns early, so CurrentDocumentPath keeps its last
            // value.
            CurrentDocument = null;
        }

        public bool ShowLayoutMangerCostInfo
        {
            get
            {
                return _ShowLayoutManagerCostInfo;
            }

            set
            {
                RaiseAndSetIfChanged(ref _ShowLayoutManagerCostInfo, value);
            }
        }

        /// <summary>
        /// Saves document to outfile (selected in a dialog)
        /// </summary>
        /// <param name="pdfA">true if PDF/A</param>
        /// <param name="original">true if the original document should be saved (excluding layout).</param>
        private bool SaveDocument(bool pdfA, bool original, ref string outputFile)
        {
            // Returns false when the dialog is cancelled, true once a file is written; a failed
            // conversion throws with the converter's error text.
            bool res = false;
            bool? ok;
            // An empty path opens the dialog with the caption, minus line breaks, as the name:
            // "Cost\r\nInfo" suggests "CostInfo.pdf". The chosen path goes back through the ref
            // parameter.
            if (string.IsNullOrWhiteSpace(outputFile))
            {
                string filename = string.Format("{0}.pdf", CurrentDocument.Caption.Replace("\r\n", string.Empty));
                ok = IOHelper.ShowSaveFileDialog(ref filename, ExcerptsRes.DialogFilterPDF);
                outputFile = filename;
            }
            else
                ok = true;

            if (ok == true)
            {
                // An original PDF is written directly from the stored item, with no conversion.
                if (original && CurrentDocument.MimeType == "application/pdf")
                {
                    LxFileOperator.SaveDataToDisk(CurrentDocument.Item, outputFile);
                    return true;
                }

                string stampedFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "xps");

                if (original || LxApp.Instance.Printing.EmptyPageConfiguration(this.PageConfiguration))
                {
                    // File.Copy without overwrite throws if the target exists, hence the delete
                    // first.
                    if (File.Exists(stampedFile))
                        File.Delete(stampedFile);
                    File.Copy(CurrentDocument.FilePath, stampedFile);
                }
                else
                {
                    FixedDocumentLayoutHelper.AddLayoutExternal(CurrentDocument.FilePath, stampedFile, PageConfiguration, null, null);
                }

                string error;

                // The pdfA flag selects one of the two conversion methods; the source is always
                // the temporary XPS.
                if (!ConvertExternal.ConvertDocument(pdfA ? ConvertMethods.Pdf_A1B_PDF15_Bitmap : ConvertMethods.Xps_PDFBitmap, stampedFile, outputFile, out error))
                    throw new Exception(error);
                res = true;
            }

            return res;
        }

        public Layout SelectedLayout
        {
            get
            {
                return _SelectedLayout;
            }
            set
            {
                // Unlike other setters this has no equality check. It always raises notifications
                // and, when a configuration exists, saves the layout into it under the current
                // token.
                _SelectedLayout = value;
                if (PageConfiguration != null)
                {
                    PageConfiguration.Layout = value;
                    LxApp.Instance.Printing.SavePageConfiguration(PageConfiguration, GetToken());
                }
                OnPropertyChanged("SelectedLayout");
                OnPropertyChanged("SelectedLayoutNameCostInfo");
            }
        }

        private RelayCommand _PrintCostInfoCommand;
        public RelayCommand PrintCostInfoCommand
        {
            get
            {
                if (_PrintCostInfoCommand == null)
                {
                    _PrintCostInfoCommand = new RelayCommand(() =>
                    {
                        // Prints the source file, not the preview path, and passes null instead of
                        // an empty page configuration.
                        LxPrinter.PrintDocumentAsync(new PrintOptions()
                        {
                            FileName = CurrentDocument.FilePath,
                            PageConfiguration = LxApp.Instance.Printing.EmptyPageConfiguration(PageConfiguration) ? null : PageConfiguration,
                            Jobname = CurrentDocument.Caption
                        }, null);
                    },
                    () =>
                    {
                        return CurrentDocument?.FilePath != null;
                    });
                }
                return _PrintCostInfoCommand;
            }
        }

        LxObject _LxObject;
        public LxObject LxObject
        {
            get
            {
                return _LxObject;
            }
            set
            {
                // Caches the outgoing object's documents only when there are any, then clears the
                // list and selection, restores the new object's cached documents and selects the
                // first.
                if(_LxObject != null && Documents.Count > 0)
                    AllDocuments[_LxObject.Id] = Documents.ToArray();

                _LxObject = value;
                Documents.Clear();
                CurrentDocument = null;

                if (_LxObject != null && AllDocuments.ContainsKey(_LxObject.Id))
                {
                    foreach (var d in AllDocuments[_LxObject.Id])
                    {
                        Documents.Add(d);
                    }
                    CurrentDocument = Documents.FirstOrDefault();
                }
            }
        }
    }
}
