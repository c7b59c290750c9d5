/*
 * View model for a read-only text view of a document file. Assigning Document through
 * SubViewerBase calls setDocument, which starts a background load. The load reads the file,
 * reformats XML or JSON as indented text, and hands the result back on the dispatcher as
 * Plaintext. Setting Plaintext refreshes whether the copy-to-clipboard command is enabled. The
 * loading flag is switched on and off around the load and also mirrored to a ViewerBasePageVm
 * parent.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using System.IO;
using href.Utils;

namespace Garnodex.Excerpts.EditPages
{
    public class PlainTextViewerPageVm : SubViewerBase
    {
        #region Private field definitions

        private string                                              _Plaintext;
        private GalaSoft.MvvmLight.Command.RelayCommand             _ToClipboardCommand;

        #endregion   


        /// <summary>
        /// The object is stored before the check, so a null argument leaves LxObject null and the
        /// constructor throws.
        /// </summary>
        public PlainTextViewerPageVm( Garnodex.Infrastructure.LxObject lxObject)
        {
            LxObject = lxObject;
            if (LxObject == null)
                throw new NullReferenceException();
        }




        public string Plaintext
        {
            get { return _Plaintext; }
            set
            {
                _Plaintext = value;
                OnPropertyChanged("Plaintext");
                // The copy command's CanExecute depends on this text, so it has to be re-queried
                // on every change.
                ToClipboardCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Called by the Document setter on every assignment, before the Document change
        /// notification, so each new or repeated document starts a fresh load.
        /// </summary>
        protected override void setDocument()
        {
            UpdatePlaintext();
        }

        /// <summary>
        /// Keeps a ViewerBasePageVm parent's loading indicator in step with this viewer; with any
        /// other parent only the local flag changes.
        /// </summary>
        protected override void setViewerLoading(bool Loading)
        {
            base.setViewerLoading(Loading);
            if (ParentViewModel is ViewerBasePageVm)
                (ParentViewModel as ViewerBasePageVm).ViewerLoading = Loading;
        }




        /// <summary>
        /// Created lazily on first access and then reused. It is disabled while Plaintext is null,
        /// empty or whitespace, and copies the text in TextDataFormat.Text.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand ToClipboardCommand
        {
            get
            {
                if (_ToClipboardCommand == null)
                {
                    _ToClipboardCommand = new GalaSoft.MvvmLight.Command.RelayCommand(delegate
                    {
                        Garnodex.Helpers.ClipboardAccess.CopyToClipboard(Plaintext, System.Windows.TextDataFormat.Text);
                    }, delegate
                    {
                        return !string.IsNullOrWhiteSpace(Plaintext);
                    });
                }
                return _ToClipboardCommand;
            }
        }




        #region Internal

        /// <summary>
        /// Does nothing while Document is null. The file is read on a worker task, while every step
        /// that touches bound properties is sent through the dispatcher.
        /// </summary>
        private void UpdatePlaintext()
        {
            if (this.Document != null)
            {
                // async laden
                Task.Factory.StartNew(delegate()
                {
                    try
                    {
                        Garnodex.Helpers.InvokeOnDispatcher.Invoke(() =>
                        {
                            setViewerLoading(true);
                        });

                        string plainText = null;
                        string source;
                        // Opened read-only; the stream is shared by whichever branch the MIME type
                        // selects and closed once that branch is done.
                        using (FileStream fs = new FileStream(Document.FilePath, FileMode.Open, FileAccess.Read))
                        {
                            fs.Position = 0;
                            switch (Document.MimeType)
                            {
                                // XML-Dateien
                                case "application/xml":
                                case "text/xml":
                                    using(MemoryStream ms = new MemoryStream())
                                    {
                                        System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
                                        // With no resolver, XmlDocument does not fetch external
                                        // resources such as DTDs referenced by the file.
                                        xml.XmlResolver = null;
                                        xml.Load(fs);
                                        System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(ms, Encoding.UTF8);
                                        xtw.Formatting = System.Xml.Formatting.Indented;
                                        // Writes the parsed content, indented, as UTF-8 into the
                                        // memory stream, which is then rewound and read back as a
                                        // string.
                                        xml.WriteContentTo(xtw);
                                        xtw.Flush();

                                        ms.Position = 0;
                                        using (StreamReader sr = new StreamReader(ms))
                                            plainText = sr.ReadToEnd();
                                    }
                                    break;

                                // JSON-Dateien
                                case "application/json":
                                case "text/json":
                                    using (StreamReader sr = new StreamReader(fs))
                                    {
                                        source = sr.ReadToEnd();
                                        // Parsing and re-serializing normalizes layout, for
                                        // example {"a":[1,2]} comes back spread over several
                                        // indented lines.
                                        object obj = Newtonsoft.Json.JsonConvert.DeserializeObject(source);
                                        plainText = Newtonsoft.Json.JsonConvert.SerializeObject(obj, Newtonsoft.Json.Formatting.Indented);
                                    }
                                    break;

                                // sonstige Textdateien
                                default:
                                    // Any other MIME type is read as plain text through the reader
                                    // that EncodingTools.OpenTextStream returns.
                                    using (StreamReader sr = EncodingTools.OpenTextStream(fs))
                                        plainText = sr.ReadToEnd();
                                    break;
                            }
                        }

                        // Plaintext is only assigned after a successful read, so on failure it
                        // keeps the previous text.
                        Garnodex.Helpers.InvokeOnDispatcher.Invoke<string>(() =>
                        {
                            return Plaintext = plainText;
                        });

                    }
                    catch (Exception Ex)
                    {
                        // Any failure, such as a missing file or malformed XML or JSON, is
                        // reported to the user instead of ending the task.
                        Garnodex.Infrastructure.LxApp.Instance.UserInteraction.ShowErrorBox(Ex);
                    }
                    finally
                    {
                        // Clears the loading flag whether the load succeeded or failed.
                        Garnodex.Helpers.InvokeOnDispatcher.Invoke(() =>
                        {
                            setViewerLoading(false);
                        });
                    }
                });
            }
        }

        #endregion
    }
}
