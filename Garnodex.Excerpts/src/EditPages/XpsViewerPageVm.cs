/*
 * Shows an object's document in a viewer, optionally re-rendered with a page layout, and offers
 * print, save, mail, open, clipboard and text-export commands for it. When a document is set,
 * setDocument loads the page configuration stored under a token built from the object's type and
 * the document's view info. It then fills the alternative print and save menus for excerpts and
 * calls UpdateDocumentWithLayout. That method renders a layouted XPS into a temp file on a
 * background task and publishes the path through CurrentDocumentPath on the dispatcher. The view
 * reports loading and failures back through LoadingCommand and FailCommand, and a failure either
 * falls back to the alternative file in PDF mode or enters an error state that most command
 * predicates check. Window and navigation handlers are attached in the constructor and detached in
 * doDispose.
 */
using Garnodex.Infrastructure.FieldTypes;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Garnodex.Base;
using Garnodex.Controls;
using Garnodex.DocumentHelper;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Logic;
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.PdfTools;
using Microsoft.Win32;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Automation.Peers;

namespace Garnodex.Excerpts.EditPages
{
    public class XpsViewerPageVm : SubViewerBase
    {
        #region Constructor
        /// <summary>
        /// Header of the Windows HTML clipboard format. Every offset is formatted as eight
        /// zero-padded digits, so the header is 145 characters long whatever values are filled in.
        /// CopyToClipboard relies on this when it measures the header formatted with zeros.
        /// </summary>
        public const string HtmlClipboardHeader = "Version:1.0\r\n"
                                              + "StartHTML:{0:00000000}\r\n"
                                              + "EndHTML:{1:00000000}\r\n"
                                              + "StartFragment:{2:00000000}\r\n"
                                              + "EndFragment:{3:00000000}\r\n"
                                              + "StartSelection:{4:00000000}\r\n"
                                              + "EndSelection:{5:00000000}\r\n";

        /// <summary>
        /// Wrapper written between the header and the fragment. Its length is added to the header
        /// length to get the fragment start, so it has to stay ASCII for its character count to
        /// equal its byte count.
        /// </summary>
        public const string HtmlClipboardDocStart = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">\r\n"
                                                    + "<HTML><HEAD><TITLE>Snippet</TITLE></HEAD><BODY>"
                                                    + "<!--StartFragment-->";

        /// <summary>
        /// Closing wrapper appended after the fragment; its 32 characters are added to the fragment
        /// end to get EndHTML.
        /// </summary>
        public const string HtmlClipboardDocEnd = "<!--EndFragment-->"
                                                  + "</BODY></HTML>";


        /// <summary>
        /// Window that was active when the page was created. Its KeyUp and StateChanging handlers
        /// are attached in the constructor and detached in doDispose through this same reference.
        /// </summary>
        ILxWindow _Window;

        public XpsViewerPageVm(LxObject lxObject)
        {
            // The window is captured once, so later window switches do not move the subscriptions.
            _Window = LxApp.Instance.Navigation.ActiveWindow;

            _Window.KeyUp += ActiveWindow_KeyUp;
            _Window.StateChanging += _Window_StateChanging;

            // ModalChanged lets the page reload its selected layout after a modal dialog closes;
            // see Navigation_ModalChanged.
            LxApp.Instance.Navigation.ModalChanged += Navigation_ModalChanged;

            DocumentVisible = true;

            LxObject = lxObject;

            // A null object ends construction with NullReferenceException, because GetToken and
            // most commands dereference LxObject.
            if (LxObject == null)
            {
                throw new NullReferenceException();
            }
        }

        /// <summary>
        /// Mirrors the loading flag into the parent ViewerBasePageVm so the surrounding viewer
        /// shows the same busy state. With a parent of another type, only the base flag changes.
        /// </summary>
        protected override void setViewerLoading(bool loading)
        {
            base.setViewerLoading(loading);

            if (ParentViewModel is ViewerBasePageVm viewer)
            {
                viewer.ViewerLoading = loading;
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// Name of the current layout, with a fixed fallback text when no layout is selected. The
        /// SelectedLayout setter raises its change notification.
        /// </summary>
        public string SelectedLayoutName
        {
            get
            {
                return SelectedLayout?.ObjectName ?? "Keine Vorlage gewählt";
            }
        }

        bool _Printing;
        /// <summary>
        /// True while a print job runs. The setter re-queries PrintCommand so bound controls
        /// refresh, and printCompleted resets the flag on the dispatcher.
        /// </summary>
        public bool Printing
        {
            get
            {
                return _Printing;
            }
            set
            {
                _Printing = value;

                PrintCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Derived from AlternativePrintCommands. setDocument raises this notification itself after
        /// refilling that list.
        /// </summary>
        public bool HasPrintOptions
        {
            get
            {
                return AlternativePrintCommands.Any();
            }
        }

        ObservableCollection<WorkMenuCommand> _AlternativePrintCommands;
        /// <summary>
        /// Created lazily so the view can bind before setDocument runs; setDocument clears and
        /// refills it for each document.
        /// </summary>
        public ObservableCollection<WorkMenuCommand> AlternativePrintCommands
        {
            get
            {
                if (_AlternativePrintCommands == null)
                {
                    _AlternativePrintCommands = new ObservableCollection<WorkMenuCommand>();
                }

                return _AlternativePrintCommands;
            }
        }

        ObservableCollection<WorkMenuCommand> _AlternativeSaveCommands;
        public ObservableCollection<WorkMenuCommand> AlternativeSaveCommands
        {
            get
            {
                if (_AlternativeSaveCommands == null)
                {
                    _AlternativeSaveCommands = new ObservableCollection<WorkMenuCommand>();
                }

                return _AlternativeSaveCommands;
            }
        }

        Layout _SelectedLayout;
        /// <summary>
        /// Setting a layout writes it into the current page configuration and saves that
        /// configuration under the token from GetToken, so a choice made in the UI is kept for this
        /// object type and view. With no configuration, only the field and the notifications
        /// change.
        /// </summary>
        public Layout SelectedLayout
        {
            get
            {
                return _SelectedLayout;
            }
            set
            {
                _SelectedLayout = value;

                OnPropertyChanged("SelectedLayout");
                OnPropertyChanged("SelectedLayoutName");

                if (PageConfiguration != null)
                {
                    PageConfiguration.Layout = value;

                    if (LxObject != null)
                    {
                        LxApp.Instance.Printing.SavePageConfiguration(PageConfiguration, GetToken());
                    }
                }
            }
        }

        /// <summary>
        /// Key for stored page configurations: the type info id of the object's runtime type plus
        /// the document's view info. Either part is null when the type info or the document is
        /// missing.
        /// </summary>
        LayoutToken GetToken()
        {
            return new LayoutToken(LxApp.Instance.GetTypeInfo(LxObject.GetType())?.Id, Document?.ViewInfo);
        }

        PageConfiguration _PageConfiguration;
        /// <summary>
        /// Assigning a configuration also copies its layout into SelectedLayout, which saves it
        /// again, and starts a re-render. setDocument writes the backing field directly to skip
        /// these side effects.
        /// </summary>
        public PageConfiguration PageConfiguration
        {
            get
            {
                return _PageConfiguration;
            }
            set
            {
                RaiseAndSetIfChanged(ref _PageConfiguration, value, "PageConfiguration");

                SelectedLayout = PageConfiguration?.Layout;
                UpdateDocumentWithLayout();
            }
        }

        bool _ErrorState = false;
        /// <summary>
        /// Set by SetErrorState. The command predicates and the navigation handler check it so they
        /// stay inert after the viewer failed.
        /// </summary>
        public bool ErrorState
        {
            get
            {
                return _ErrorState;
            }
            set
            {
                RaiseAndSetIfChanged(ref _ErrorState, value, "ErrorState");
            }
        }

        bool _PDFMode = false;
        /// <summary>
        /// Set by FailCommand when it falls back to the alternative file. For PDF documents it
        /// makes UpdateDocumentWithLayout show the file as it is instead of rendering a layout.
        /// </summary>
        public bool PDFMode
        {
            get
            {
                return _PDFMode;
            }
            set
            {
                RaiseAndSetIfChanged(ref _PDFMode, value, "PDFMode");
            }
        }

        /// <summary>
        /// Warning code that FailCommand looks up so it adds the view-failed warning to an object
        /// only once.
        /// </summary>
        static string _FailedToViewXps = "LX_9223";

        string _CurrentDocumentPath;
        /// <summary>
        /// Path of the file the view displays. Every assignment ends the loading state first, so
        /// each finished render, fallback or raw-file display clears the busy indicator.
        /// </summary>
        public string CurrentDocumentPath
        {
            get
            {
                return _CurrentDocumentPath;
            }
            set
            {
                setViewerLoading(false);
                _CurrentDocumentPath = value;

                OnPropertyChanged("CurrentDocumentPath");
            }
        }

        bool _DocumentVisible = true;
        /// <summary>
        /// Turned off by SetErrorState to hide the document area.
        /// </summary>
        public bool DocumentVisible
        {
            get
            {
                return _DocumentVisible;
            }
            set
            {
                RaiseAndSetIfChanged(ref _DocumentVisible, value, "DocumentVisible");
            }
        }


        #endregion


        #region Infrastructure
        /// <summary>
        /// Picks the file to show. It shows nothing without a document and the raw file for PDFs in
        /// PDF mode; it does nothing without a configuration. An empty configuration also shows the
        /// raw file; otherwise a temp XPS with the layout applied is shown.
        /// </summary>
        public void UpdateDocumentWithLayout()
        {
            if (Document == null)
            {
                return;
            }

            // PDF mode is checked before the configuration, so a fallback PDF is shown even when
            // no configuration is loaded.
            if (Document.MimeType == "application/pdf" && PDFMode)
            {
                CurrentDocumentPath = Document.FilePath;
                return;
            }

            if (PageConfiguration == null)
            {
                return;
            }

            // An empty configuration adds nothing to the page, so the original file is shown
            // without running a render.
            if (LxApp.Instance.Printing.EmptyPageConfiguration(PageConfiguration))
            {
                CurrentDocumentPath = Document.FilePath;
                return;
            }


            // The layout render runs on a worker task, and Document, PageConfiguration and
            // LxObject are read from that task rather than copied beforehand.
            Task.Factory.StartNew(new System.Action(() =>
            {
                // Each render writes a new temp file, and its path replaces the previous one in
                // CurrentDocumentPath.
                string xpsFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "xps");
                string origFile = Document.FilePath;

                // AddLayoutExternal reads the original file and writes the layouted copy to
                // xpsFile; its result decides which file is displayed.
                bool ok = FixedDocumentLayoutHelper.AddLayoutExternal(origFile, xpsFile, PageConfiguration, LxObject, null);

                // CurrentDocumentPath is bound to the view, so the result is published on the
                // dispatcher. A failed render falls back to the original file instead of keeping
                // the old one.
                InvokeOnDispatcher.BeginInvoke(new System.Action(() =>
                {
                    if (ok)
                    {
                        CurrentDocumentPath = xpsFile;
                    }
                    else
                    {
                        CurrentDocumentPath = Document.FilePath;
                    }
                }));
            }));
        }
        #endregion

        /// <summary>
        /// Runs when a new document is set: it loads the document's configuration, rebuilds the
        /// excerpt-specific menus and renders once at the end.
        /// </summary>
        protected override void setDocument()
        {
            if (LxObject != null)
            {
                // The backing fields are written directly, so the SelectedLayout setter does not
                // save the freshly loaded configuration back. The PageConfiguration setter also
                // does not render before the menus are built, and the notifications below replace
                // the skipped ones. Without an object, the previous configuration stays.
                _PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken());
            }
            _SelectedLayout = PageConfiguration?.Layout;

            OnPropertyChanged("PageConfiguration");
            OnPropertyChanged("SelectedLayout");
            OnPropertyChanged("SelectedLayoutName");

            // Entries from the previous document are removed even when the new object is not an
            // excerpt.
            AlternativePrintCommands.Clear();
            AlternativeSaveCommands.Clear();

            // Alternative print and save entries exist only for excerpts with a document item.
            // Each tuple from ExcerptLogic becomes a menu command with a fresh Guid, so ids change
            // on every document change.
            if (LxObject is Excerpt excerpt)
            {
                if (Document?.Item != null)
                {
                    foreach ((ICommand command, string name, string description) in ExcerptLogic.GetPrintCommands(excerpt, Document.Item))
                    {
                        AlternativePrintCommands.Add(new WorkMenuCommand(Guid.NewGuid(), name, command, null, null, description));
                    }

                    foreach ((ICommand command, string name, string description) in ExcerptLogic.GetSaveCommands(excerpt, Document.Item))
                    {
                        AlternativeSaveCommands.Add(new WorkMenuCommand(Guid.NewGuid(), name, command, null, null, description));
                    }
                }
            }

            // HasPrintOptions depends on the refilled list, so its notification is raised after
            // the list is filled.
            OnPropertyChanged("HasPrintOptions");

            // Single render for the new document, done after the configuration and menus are in
            // place.
            UpdateDocumentWithLayout();
        }

        /// <summary>
        /// Puts the page into a terminal error state. The document is hidden, each command whose
        /// predicate checks ErrorState is re-queried so bound controls disable, and the
        /// StateChanging and ModalChanged handlers are detached. KeyUp stays attached, but Ctrl+P
        /// then finds PrintCommand disabled.
        /// </summary>
        void SetErrorState()
        {
            ErrorState = true;

            setViewerLoading(false);

            DocumentVisible = false;
            SaveAsTextCommand.RaiseCanExecuteChanged();
            SaveCommand.RaiseCanExecuteChanged();
            MailDocumentCommand.RaiseCanExecuteChanged();
            PrintCommand.RaiseCanExecuteChanged();
            ConfigCommand.RaiseCanExecuteChanged();
            ToClipboardCommand.RaiseCanExecuteChanged();

            _Window.StateChanging -= _Window_StateChanging;
            LxApp.Instance.Navigation.ModalChanged -= Navigation_ModalChanged;
        }

        RelayCommand<string> _TextSelectionCommand;
        /// <summary>
        /// Receives text the user selected in the viewer and pushes it into the parent viewer's
        /// filter. The text is trimmed, line breaks and tabs are removed, so a selection spanning
        /// two lines becomes one run of characters, and anything beyond 40 characters is cut. Blank
        /// or null text clears the filter. Without a ViewerBasePageVm parent, nothing happens.
        /// </summary>
        public RelayCommand<string> TextSelectionCommand
        {
            get
            {
                if (_TextSelectionCommand == null)
                {
                    _TextSelectionCommand = new RelayCommand<string>
                        (text =>
                            {
                                if (ParentViewModel is ViewerBasePageVm viewer)
                                {
                                    if (!string.IsNullOrWhiteSpace(text))
                                    {
                                        text = Regex.Replace(text.Trim(), "\r|\n|\t", string.Empty);

                                        if (text.Length > 40)
                                        {
                                            text = text.Substring(0, 40);
                                        }

                                        viewer.FilterText = text;
                                    }
                                    else
                                    {
                                        viewer.FilterText = null;
                                    }
                                }
                            }, text => true);
                }

                return _TextSelectionCommand;
            }
        }

        RelayCommand<Exception> _FailCommand;
        /// <summary>
        /// Receives view errors. If the failing file is an XPS and the document has an alternative
        /// XPS or PDF file, it switches the view to that file and enables PDF mode. Otherwise it
        /// shows the error and enters the error state.
        /// </summary>
        public RelayCommand<Exception> FailCommand
        {
            get
            {
                if (_FailCommand == null)
                {
                    _FailCommand = new RelayCommand<Exception>
                        (exception =>
                        {
                            if (CurrentDocumentPath.ExtensionMatch("xps") &&
                                !string.IsNullOrWhiteSpace(Document.AlternativeFilePath) &&
                                Document.AlternativeFilePath.ExtensionMatchesAny("xps", "pdf"))
                            {
                                // Looking up the code first keeps repeated failures from adding
                                // identical warnings to the object.
                                if (!LxObject.Warnings.Any(a => a.Code == _FailedToViewXps))
                                {
                                    LxObject.Warnings.Add(new DetailedMessage(_FailedToViewXps, ExcerptsRes.ViewXpsFailedErrorMessage, exception.Message));
                                }

                                // Setting the path before PDFMode means the alternative file is
                                // displayed without a layout render.
                                CurrentDocumentPath = Document.AlternativeFilePath;
                                PDFMode = true;
                            }
                            else
                            {
                                LxApp.Instance.UserInteraction.ShowErrorBox(exception);
                                SetErrorState();
                            }
                        }, message => true);
                }

                return _FailCommand;
            }
        }

        RelayCommand<bool> _LoadingCommand;
        /// <summary>
        /// Lets the view report its own loading progress, which goes through setViewerLoading to
        /// the parent viewer as well.
        /// </summary>
        public RelayCommand<bool> LoadingCommand
        {
            get
            {
                if (_LoadingCommand == null)
                {
                    _LoadingCommand = new RelayCommand<bool>
                        (
                            value => setViewerLoading(value),
                            value => true);
                }

                return _LoadingCommand;
            }
        }

        /// <summary>
        /// Saves the document to a file and mails it. The progress bar is shown on the calling
        /// thread, while the save and the mail run on a separate STA thread. The finally block
        /// closes the bar whether the save succeeded, returned nothing or threw.
        /// </summary>
        void SendAsMail(string parameter)
        {
            IProgressBar pBar = LxApp.Instance.ProgressInformation.CreateProgressBar();
            pBar.Text = "Erzeuge PDF...";
            pBar.IsIndeterminate = true;
            pBar.Show();

            MultithreadingHelper.StartSTAThread(() =>
            {
                try
                {
                    // The parameters parsed from the command argument are combined with the
                    // 'noneinteractive' token for SaveDocument.
                    string[] parameters = BaseVm.NameGeneration.GetParametersFromString(parameter, "noneinteractive");
                    string pdfFile = BaseVm.SaveDocument(Document, PageConfiguration, parameters);

                    // A blank returned path means there is no file to attach, so no mail is
                    // started.
                    if (!string.IsNullOrWhiteSpace(pdfFile))
                    {
                        ViewerBasePageVm.SendMail(pdfFile);
                    }
                }
                catch (Exception e)
                {
                    LxApp.Instance.UserInteraction.ShowErrorBox(e);
                }
                finally
                {
                    pBar.Close();
                }
            });
        }

        RelayCommand<string> _MailDocumentCommand;
        /// <summary>
        /// Disabled in the error state or without a document; the argument is forwarded to
        /// SendAsMail as the save parameter string.
        /// </summary>
        public RelayCommand<string> MailDocumentCommand
        {
            get
            {
                if (_MailDocumentCommand == null)
                {
                    _MailDocumentCommand = new RelayCommand<string>
                        (
                            value => SendAsMail(value),
                            value => !ErrorState && Document != null);
                }

                return _MailDocumentCommand;
            }
        }

        RelayCommand _OpenCommand;
        /// <summary>
        /// XPS documents are first saved with the 'original', 'openonly' and 'noneinteractive'
        /// options, and the returned path is started with Process.Start. Other types go to
        /// OpenRawDocument with the object. The predicate checks only for a document, not the error
        /// state.
        /// </summary>
        public RelayCommand OpenCommand
        {
            get
            {
                if (_OpenCommand == null)
                {
                    _OpenCommand = new RelayCommand(() =>
                                   {
                                       if (Document.MimeType == "application/vnd.ms-xpsdocument")
                                       {
                                           Process.Start(BaseVm.SaveDocument(Document, PageConfiguration, "original", "openonly", "noneinteractive"));
                                       }
                                       else
                                       {
                                           BaseVm.OpenRawDocument(Document, LxObject);
                                       }
                                   }, () => Document != null);
                }

                return _OpenCommand;
            }
        }

        /// <summary>
        /// Converts the document to text and puts it on the clipboard both as plain text and as an
        /// HTML fragment that wraps the text in a pre element in a monospaced font. PDF items are
        /// first written to disk and converted from a read stream over that file; other items
        /// convert directly. The text goes through a UTF-16 memory stream and is read back as a
        /// string.
        /// </summary>
        public void CopyToClipboard(DocumentInfo document, Excerpt excerpt)
        {
            var ms = new MemoryStream();
            var tw = new StreamWriter(ms, Encoding.Unicode);

            if (document.Item.MimeType == "application/pdf")
            {
                using (FileStream stream = new FileStream(document.Item.SaveDataToDisk(), FileMode.Open, FileAccess.Read))
                {
                    stream.Position = 0;
                    excerpt.ConvertToText(stream, tw);
                }
            }
            else
            {
                excerpt.ConvertToText(document.Item, tw);
            }
            

            // The writer is flushed and the stream rewound so the reader starts at the first byte
            // written.
            tw.Flush();
            ms.Position = 0;

            // The reader detects the UTF-16 byte order mark the Unicode writer put at the start,
            // so it decodes the same text back.
            var sr = new StreamReader(ms);

            string plainText = sr.ReadToEnd();
            HtmlDocument doc = new HtmlDocument();
            HtmlNode preNode = doc.CreateElement("pre");                    // create a <pre> element for the text block
            preNode.Attributes.Add("style", "font-family:Courier New; font-size:9pt;");
            HtmlTextNode textNode = doc.CreateTextNode(plainText);          // put the text into a text node
            preNode.ChildNodes.Add(textNode);                               // put the text node into the <pre> element
            string htmlText = preNode.OuterHtml;                            // get the OuterHtml, which will be the <pre>plain text</pre>

            // UTF8 byte count of the fragment is used for the offsets
            byte[] htmlConvertBytes = Encoding.UTF8.GetBytes(htmlText);

            // build the HTML header
            // 
            string htmlClipboardBlock = string.Format(HtmlClipboardHeader, 0, 0, 0, 0, 0, 0);
            // The header was formatted with zeros only to measure it. Because every field has
            // eight digits, its 145 characters are also the length of the final header, so
            // StartHTML is 145.
            int startHtml = htmlClipboardBlock.Length;
            // StartFragment follows the 131-character document start, giving 276. That text is
            // ASCII, so its character count equals its byte count.
            int startFragment = startHtml + HtmlClipboardDocStart.Length;
            // The fragment length is counted in UTF-8 bytes, the unit of the clipboard offsets;
            // for a 40-byte fragment, EndFragment is 316.
            int endFragment = startFragment + htmlConvertBytes.Length;
            // EndHTML adds the 32-character closing wrapper, which gives 348 in that example.
            int endHtml = endFragment + HtmlClipboardDocEnd.Length;

            // rebuild the header string with calculated sizes (and calc selection to be same as fragment)
            htmlClipboardBlock = string.Format(HtmlClipboardHeader, startHtml, endHtml, startFragment, endFragment, startFragment, endFragment);

            // Header, document start, fragment and end are joined in the order the offsets assume.
            StringBuilder builder = new StringBuilder();
            builder.Append(htmlClipboardBlock);
            builder.Append(HtmlClipboardDocStart);
            builder.Append(htmlText);
            builder.Append(HtmlClipboardDocEnd);
            htmlText = builder.ToString();

            // One data object carries both formats, so a paste target can take plain text or HTML.
            DataObject dataObject = new DataObject();
            dataObject.SetText(plainText);
            dataObject.SetText(htmlText, TextDataFormat.Html);

            ClipboardAccess.CopyToClipboard(dataObject, true);
        }

        RelayCommand<string> _SaveAsTextCommand;
        /// <summary>
        /// Exports the document's text to a file the user picks. The argument selects the encoding:
        /// 'UTF-8', 'ANSI' as code page 1252, or 'ASCII'. Any other value, null included, keeps
        /// UTF-16 from Encoding.Unicode.
        /// </summary>
        public RelayCommand<string> SaveAsTextCommand
        {
            get
            {
                if (_SaveAsTextCommand == null)
                {
                    _SaveAsTextCommand = new RelayCommand<string>
                        (
                        value =>
                        {
                            // A blank file name ends the command before anything is written.
                            string filename = BaseVm.GetFilename("txt", "text");

                            if (string.IsNullOrWhiteSpace(filename))
                            {
                                return;
                            }

                            Encoding enc = Encoding.Unicode;

                            switch (value)
                            {
                                case "UTF-8":
                                    enc = Encoding.UTF8;
                                    break;
                                case "ANSI":
                                    enc = Encoding.GetEncoding(1252);
                                    break;
                                case "ASCII":
                                    enc = Encoding.ASCII;
                                    break;
                            }

                            if (!string.IsNullOrWhiteSpace(filename))
                            {
                                Excerpt excerpt = LxObject as Excerpt;

                                // Items the excerpt can convert are written straight to the
                                // target. Otherwise, PDF items are saved to a temp file and
                                // converted from a read stream over it. FileMode.Create replaces
                                // an existing target file.
                                if (excerpt.IsConvertToTextPossible(Document.Item))
                                {
                                    using (FileStream targetStream = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite))
                                    using (StreamWriter tw = new StreamWriter(targetStream, enc))
                                    {
                                        excerpt.ConvertToText(Document.Item, tw);
                                        tw.Flush();
                                    }
                                }
                                else if (Document.Item?.MimeType == "application/pdf")
                                {
                                    string tempFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);
                                    Document.Item.SaveDataToDisk(tempFile);

                                    using (FileStream inputStream = new FileStream(tempFile, FileMode.Open, FileAccess.Read))
                                    using (FileStream targetStream = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite))
                                    using (StreamWriter tw = new StreamWriter(targetStream, enc))
                                    {
                                        excerpt.ConvertToText(inputStream, tw);
                                        tw.Flush();
                                    }
                                }
                            }
                        }, value =>
                        {
                            // Enabled only for an excerpt with a document item that converts
                            // directly or is a PDF, matching the two export branches.
                            if (!ErrorState && Document != null)
                            {
                                Excerpt excerpt = LxObject as Excerpt;

                                if (excerpt != null && Document.Item != null)
                                {
                                    return excerpt.IsConvertToTextPossible(Document.Item) || Document.Item.MimeType == "application/pdf";
                                }
                            }

                            return false;
                        });
                }

                return _SaveAsTextCommand;
            }
        }

        RelayCommand<string> _SaveCommand;
        /// <summary>
        /// Saves the document with its page configuration, using parameters parsed from the
        /// argument, on an STA thread behind an indeterminate progress bar. Errors are shown in a
        /// message box, and the bar closes in every case.
        /// </summary>
        public RelayCommand<string> SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand<string>
                        (
                        value =>
                        {
                            IProgressBar pBar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                            pBar.Text = ExcerptsRes.CreatingPDF;
                            pBar.IsIndeterminate = true;
                            pBar.Show();

                            MultithreadingHelper.StartSTAThread(() =>
                            {
                                try
                                {
                                    BaseVm.SaveDocument(Document, PageConfiguration, BaseVm.NameGeneration.GetParametersFromString(value));
                                }
                                catch (Exception e)
                                {
                                    LxApp.Instance.UserInteraction.ShowErrorBox(e);
                                }
                                finally
                                {
                                    pBar.Close();
                                }
                            });
                        }, value =>
                        {
                            if (!ErrorState && Document != null)
                            {
                                return true;
                            }

                            return false;
                        });
                }

                return _SaveCommand;
            }
        }


        RelayCommand _UpdateLayoutCommand;
        /// <summary>
        /// Re-renders with the current configuration. The busy flag is set and cleared through
        /// queued dispatcher calls placed around UpdateDocumentWithLayout, which only starts the
        /// background render; the render clears the flag again when it assigns CurrentDocumentPath.
        /// </summary>
        public RelayCommand UpdateLayoutCommand
        {
            get
            {
                if (_UpdateLayoutCommand == null)
                {
                    _UpdateLayoutCommand = new RelayCommand(() =>
                                                      {
                                                          InvokeOnDispatcher.BeginInvoke(new System.Action(() =>
                                                          {
                                                              setViewerLoading(true);
                                                          }));
                                                          UpdateDocumentWithLayout();
                                                          InvokeOnDispatcher.BeginInvoke(new System.Action(() =>
                                                          {
                                                              setViewerLoading(false);
                                                          }));
                                                      },
                                                      () => !ErrorState);
                }

                return _UpdateLayoutCommand;
            }
        }

        RelayCommand _PrintCommand;
        /// <summary>
        /// Prints the document asynchronously. Printing is set before the call and reset in
        /// printCompleted. The original FilePath is sent, not the rendered temp file, with the
        /// configuration passed separately.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                if (_PrintCommand == null)
                {
                    _PrintCommand = new RelayCommand(() =>
                                                     {
                                                         Printing = true;

                                                         // An empty configuration is passed as null, so no
                                                         // layout is applied. The page size is forced to A4,
                                                         // and the alternative file and the caption go along
                                                         // as the original file and the job name.
                                                         LxPrinter.PrintDocumentAsync(new PrintOptions
                                                         {
                                                             FileName = Document.FilePath,
                                                             LxObject = LxObject,
                                                             PageConfiguration = LxApp.Instance.Printing.EmptyPageConfiguration(PageConfiguration) ? null : PageConfiguration,
                                                             ForcePageSize = Garnodex.DocumentHelper.Constants.Print.A4,
                                                             OriginalFile = Document.AlternativeFilePath,
                                                             Jobname = Document.Caption
                                                         },
                                                         printCompleted);
                                                     },
                                                     () => !ErrorState && Document != null && LxObject != null);
                }

                return _PrintCommand;
            }
        }

        /// <summary>
        /// Completion callback for the print: Invoke runs the reset of Printing on the dispatcher
        /// from whichever thread reports completion, and any error is shown afterwards.
        /// </summary>
        void printCompleted(PrintResultData state, Exception error)
        {
            InvokeOnDispatcher.Invoke<bool>(() =>
            {
                return Printing = false;
            });

            if (error != null)
            {
                LxApp.Instance.UserInteraction.ShowErrorBox(error);
            }
        }

        RelayCommand _ConfigCommand;
        /// <summary>
        /// Opens the page setup for the document in custom paper size mode, loading a configuration
        /// first if none is set, then re-renders. Assigning a loaded configuration through the
        /// setter already starts one render, and the call after the dialog starts another with the
        /// edited settings.
        /// </summary>
        public RelayCommand ConfigCommand
        {
            get
            {
                if (_ConfigCommand == null)
                {
                    _ConfigCommand = new RelayCommand(() =>
                                                      {
                                                          if (PageConfiguration == null && LxObject != null)
                                                          {
                                                              PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken());
                                                          }

                                                          // Without an object or a stored configuration, there
                                                          // is nothing to edit, so the dialog is skipped.
                                                          if (PageConfiguration == null)
                                                          {
                                                              return;
                                                          }

                                                          LxPrinter.OpenSiteConfiguration(Document.FilePath, PageConfiguration, null, PaperSizeModes.Custom);
                                                          UpdateDocumentWithLayout();
                                                      },
                                                      () => !ErrorState);
                }

                return _ConfigCommand;
            }
        }

        RelayCommand _ToClipboardCommand;
        /// <summary>
        /// Enabled under the same conditions as SaveAsTextCommand: no error state, and an excerpt
        /// with a document item that converts directly or is a PDF.
        /// </summary>
        public RelayCommand ToClipboardCommand
        {
            get
            {
                if (_ToClipboardCommand == null)
                {
                    _ToClipboardCommand = new RelayCommand(() =>
                    {
                        CopyToClipboard(Document, LxObject as Excerpt);
                    }, () => !ErrorState && Document != null && LxObject is Excerpt &&
                             Document.Item != null && (((Excerpt)LxObject).IsConvertToTextPossible(Document.Item) || Document.Item.MimeType == "application/pdf"));
                }

                return _ToClipboardCommand;
            }
        }

        /// <summary>
        /// When a modal dialog closes, reloads the selected layout by its id. A layout whose state
        /// is New is assigned again, which writes it into the configuration and saves that. Nothing
        /// happens in the error state or when no layout is selected.
        /// </summary>
        private void Navigation_ModalChanged(bool isModal)
        {
            if (ErrorState)
            {
                return;
            }

            LxId id = SelectedLayout?.Id;

            if (!isModal && id != null)
            {
                Layout changedLayout = LxApp.Instance.ObjectAccess.GetObject<Layout>(id);

                if (changedLayout != null)
                {
                    if (changedLayout.ObjectState == LxObjectState.New)
                    {
                        SelectedLayout = changedLayout;
                    }
                }
            }
        }

        private void ActiveWindow_KeyUp(object sender, KeyEventArgs args)
        {
            callKeyUp(args.Key);
        }

        private void _Window_StateChanging(object sender, StateChangeEventArgs args)
        {
            if (ErrorState)
            {
                return;
            }
        }

        /// <summary>
        /// Handles Ctrl+P. On the key-up of P, with either Ctrl key still down, it runs
        /// PrintCommand when it can execute. The IsActive check means only the viewer whose object
        /// sits in the active window or tab reacts.
        /// </summary>
        void callKeyUp(Key key)
        {
            if (LxApp.Instance.Navigation.IsActive(LxObject, out ILxWindow window, out ILxTab tab))
            {
                if (key == Key.P)
                {
                    if (Keyboard.IsKeyDown(Key.RightCtrl) ||
                        Keyboard.IsKeyDown(Key.LeftCtrl))
                    {
                        if (PrintCommand.CanExecute(null))
                        {
                            PrintCommand.Execute(null);
                        }
                    }
                }

            }


        }

        /// <summary>
        /// Releases the page. It rolls the page configuration back through ObjectAccess and
        /// detaches the window and navigation handlers when navigation still exists. The document
        /// is cleared last.
        /// </summary>
        protected override void doDispose()
        {
            base.doDispose();

            if (PageConfiguration != null && LxApp.Instance.ObjectAccess != null)
            {
                LxApp.Instance.ObjectAccess.Rollback(PageConfiguration);
            }

            if (LxApp.Instance.Navigation != null)
            {
                _Window.KeyUp -= ActiveWindow_KeyUp;
                _Window.StateChanging -= _Window_StateChanging;

                LxApp.Instance.Navigation.ModalChanged -= Navigation_ModalChanged;
            }

            Document = null;
        }

        /// <summary>
        /// For a new object, the configuration is loaded through the setter, which also updates the
        /// layout selection and starts a render.
        /// </summary>
        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);

            if (LxObject != null)
            {
                PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken());
            }
        }

        /// <summary>
        /// Called from the SelectedTab setter. Tab 0 is the document view: once the edit view
        /// exists, the excerpt is committed, its document info is rebuilt as a fixed document on a
        /// worker task, and the result is assigned on the dispatcher. Tab 1 creates the edit view
        /// on the dispatcher.
        /// </summary>
        private async void UpdateView()
        {
            if (SelectedTab == 0)
            {
                LxObject lxUpdObj = LxObject;

                // EditView is set only after tab 1 has been shown, so switching to tab 0 before
                // that does not rebuild the document.
                if (EditView != null && lxUpdObj is Excerpt excerpt)
                {
                    DocumentInfo docInfo = Document;

                    // The excerpt is committed before the document is regenerated from it.
                    LxApp.Instance.ObjectAccess.Commit(excerpt);

                    await Task.Run(() =>
                    {
                        setViewerLoading(true);
                        
                        bool olExport = false;

                        // The rebuilt document info is taken from the committed excerpt and the
                        // current item, requesting the fixed document type.
                        docInfo = ExcerptDocumentManager.GetDocumentInfo(excerpt, docInfo.Item, ref olExport, DocumentType.FixedDocument);
                    });

                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {
                        // Document is UI-bound state, so it is replaced on the dispatcher after
                        // the worker task finishes.
                        Document = docInfo;

                        return docInfo;
                    });

                    // Loading ends only after the new document has been assigned.
                    setViewerLoading(false);
                }
            }
            else if (SelectedTab == 1)
            {
                await InvokeOnDispatcher.InvokeAsync(() =>
                {
                    LoadEditView();
                });
            }
        }

        int _SelectedTab;
        /// <summary>
        /// Every assignment, including one with the same value, calls UpdateView.
        /// </summary>
        public int SelectedTab
        {
            get
            {
                return _SelectedTab;
            }
            set
            {
                _SelectedTab = value;

                OnPropertyChanged("SelectedTab");

                UpdateView();
            }
        }

        /// <summary>
        /// Creates the edit view once, and later calls return at once. The first edit page
        /// registered under the name for the object's type is used, and its view model joins
        /// ChildrenViewModel. If no such page exists, EditView stays null.
        /// </summary>
        private void LoadEditView()
        {
            if (_EditView != null)
            {
                return;
            }

            ObjectEditPage edit = LxApp.Instance.GetObjectEditPages(LxObject.GetType(), "ExcerptDocumentInfoEditPage").FirstOrDefault();

            if (edit != null)
            {
                EditView = ObjectEditPageFactory.CreatePage(LxObject, edit, out EditPageViewModelBase viewModel);
                ChildrenViewModel.Add(viewModel);
            }
        }

        FrameworkElement _EditView;
        /// <summary>
        /// Assigned only by LoadEditView; UpdateView uses it being set as the sign that tab 1 was
        /// opened.
        /// </summary>
        public FrameworkElement EditView
        {
            get
            {
                return _EditView;
            }
            set
            {
                _EditView = value;
                OnPropertyChanged("EditView");
            }
        }
    }
}
