/*
 * Runs a modal picker over a list of excerpt references, previews the first document of the
 * selected excerpt, and reports which action the user chose. The caller fills Excerpts and calls
 * ShowDialog. ShowDialog selects the first entry and blocks in a nested dispatcher frame until one
 * of the four commands stores a result and ends the frame. Each selection change refreshes command
 * availability and starts an asynchronous preview load. Built viewers are cached per excerpt in
 * Viewers, so revisiting an entry reuses the same control.
 */
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.Controls;
using Garnodex.Excerpts.Entities;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml;

namespace Garnodex.Excerpts.Dialogs
{
    public class ExcerptPickerDialogVm : ViewModelBase
    {
        /// <summary>
        /// Cache of preview controls keyed by excerpt reference. Only entries whose MIME type
        /// produced a viewer are stored, so unsupported documents are tried again on each
        /// selection.
        /// </summary>
        Dictionary<LxObjectInfo, object> _Viewers;
        public Dictionary<LxObjectInfo, object> Viewers
        {
            get 
            {
                if (_Viewers == null) _Viewers = new Dictionary<LxObjectInfo, object>();
                return _Viewers; 
            }
        }

        /// <summary>
        /// The picker view is created once and reused for every ShowDialog call on this instance.
        /// </summary>
        readonly UserControl _View;

        public ExcerptPickerDialogVm()
        {
            _View = new ExcerptPickerDialog {DataContext = this};
        }

        LxObjectInfo _SelectedExcerpt;
        public LxObjectInfo SelectedExcerpt
        {
            get { return _SelectedExcerpt; }
            set
            {
                // Copy and Open depend on the selection and on read rights, so their enabled state
                // is refreshed here. UpdatePreview is started but not awaited, so the setter
                // returns before the preview is loaded.
                RaiseAndSetIfChanged(ref _SelectedExcerpt, value);
                RequestCommand.RaiseCanExecuteChanged();
                CopyExcerptCommand.RaiseCanExecuteChanged();
                OpenExcerptCommand.RaiseCanExecuteChanged();
                UpdatePreview();
            }
        }

        FrameworkElement _CurrentViewer;
        public FrameworkElement CurrentViewer
        {
            get { return _CurrentViewer; }
            set
            {
                RaiseAndSetIfChanged(ref _CurrentViewer, value);
                OnPropertyChanged("IsCurrentViewerAvailable");
                OnPropertyChanged("NotCurrentViewerAvailable");
            }
        }
        /// <summary>
        /// Paired flags for binding: exactly one of them is true, and both are re-raised whenever
        /// CurrentViewer changes.
        /// </summary>
        public bool IsCurrentViewerAvailable
        {
            get { return CurrentViewer != null; }
        }
        public bool NotCurrentViewerAvailable
        {
            get { return CurrentViewer == null; }
        }

        /// <summary>
        /// Clears the preview first, then serves it from the cache or builds it. Because the method
        /// awaits document loading, the selection may change meanwhile. The captured excerptInfo is
        /// compared with SelectedExcerpt before a result is shown, so a slow load for entry A
        /// cannot replace the preview of a newer entry B, although A's viewer is still cached.
        /// </summary>
        async void UpdatePreview()
        {
            CurrentViewer = null;

            if (SelectedExcerpt == null) return;
            var excerptInfo = SelectedExcerpt;
            if (Viewers.ContainsKey(SelectedExcerpt))
            {
                // Every value stored in the cache here is a FrameworkElement; the cast keeps any
                // other value from being shown.
                var viewer = Viewers[SelectedExcerpt] as FrameworkElement;
                if (viewer != null)
                {
                    CurrentViewer = viewer;
                }
                return;
            }

            try
            {
                // Nothing is loaded unless this registration check on the Id passes; otherwise the
                // preview stays empty.
                if (LxApp.Instance.ObjectAccess.IsLxObjectTypeRegistered(excerptInfo.Id))
                {
                    var excerpt =
                        LxApp.Instance.ObjectAccess.GetObject<Excerpt>(
                            excerptInfo.Id);

                    // Excerpt Documents
                    var excerptDocumentManager = new ExcerptDocumentManager();
                    await excerptDocumentManager.LoadDocuments(excerpt);
                    // Only the first document is previewed; an excerpt with no documents leaves
                    // CurrentViewer null.
                    var document = excerptDocumentManager.Documents.FirstOrDefault();
                    if (document != null)
                    {
                        int timeOut = LxApp.Instance.Settings.GetValue<int>(GarnodexBaseConsts.EmbeddedViewerTimeoutSettingsId);
                        var renderMode = LxApp.Instance.Settings.GetValue<RenderModes>(GarnodexBaseConsts.SoftwareRendererSettingsId);

                        // MIME types not listed here fall through without a viewer, leaving the
                        // preview empty and the cache unchanged.
                        switch (document.MimeType)
                        {
                            case "application/vnd.ms-xpsdocument":
                            case "application/pdf":
                                var builtInviewer = new EmbeddedDocumentViewer {DocumentPath = document.FilePath};
                                if (Equals(SelectedExcerpt, excerptInfo)) CurrentViewer = builtInviewer;
                                Viewers[excerptInfo] = builtInviewer;
                                break;
                            case "image/jpeg":
                            case "image/png":
                                var newViewer = new EmbeddedImageViewer{ImagePath = document.FilePath};
                                Viewers[excerptInfo] = newViewer;
                                if (Equals(SelectedExcerpt, excerptInfo)) CurrentViewer = newViewer;
                                break;
                            case "application/csv":
                            case "text/plain":
                            case "text/html":
                            case "text/xml":
                            case "text/csv":
                                // Text-like types are read whole into a string and shown in a
                                // plain TextBlock, so the full file content is held in memory.
                                var source = string.Empty;

                                using (FileStream docStream = new FileStream(document.FilePath, FileMode.Open, FileAccess.Read))
                                {
                                    docStream.Position = 0;
                                    if (document.MimeType == "text/xml")
                                    {
                                        using (var ms = new System.IO.MemoryStream())
                                        {
                                            System.Xml.XmlDocument xmlDoc = new XmlDocument();
                                            // With no resolver, the XmlDocument does not fetch
                                            // external DTDs or entities referenced by the file.
                                            xmlDoc.XmlResolver = null;
                                            xmlDoc.Load(docStream);

                                            // Reformats the XML with indentation. The flush pushes
                                            // buffered output into ms, and the rewind lets the
                                            // reader start at the beginning.
                                            var writer = new XmlTextWriter(ms, Encoding.UTF8) { Formatting = Formatting.Indented };
                                            xmlDoc.WriteContentTo(writer);
                                            writer.Flush();
                                            ms.Position = 0;
                                            using (var sr = new System.IO.StreamReader(ms))
                                            {
                                                source = sr.ReadToEnd();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Other text types are shown as read, using StreamReader's
                                        // default encoding detection.
                                        using (var sr = new System.IO.StreamReader(docStream))
                                        {
                                            source = sr.ReadToEnd();
                                        }
                                    }
                                }

                                var tb = new TextBlock {Text = source};
                                Viewers[excerptInfo] = tb;
                                if (Equals(SelectedExcerpt, excerptInfo)) CurrentViewer = tb;
                                break;
                          }
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors from loading or parsing are shown to the user here, because an exception
                // escaping this async void method could not be caught by the setter that started
                // it.
                LxApp.Instance.UserInteraction.ShowErrorBox(exception);
            }

        }

        private ObservableCollection<LxObjectInfo> _Excerpts;
        public ObservableCollection<LxObjectInfo> Excerpts
        {
            get
            {
                if (_Excerpts == null)
                {
                    _Excerpts = new ObservableCollection<LxObjectInfo>();
                }
                return _Excerpts;
            }
        }

        DispatcherFrame _DispatcherFrame;
        ExcerptPickerDialogResult _Result;
        public ExcerptPickerDialogResult ShowDialog()
        {
            // With no excerpts there is nothing to pick, so no window is shown.
            if (Excerpts.Count < 1) return ExcerptPickerDialogResult.Cancel;

            // The result is reset on each call so a previous choice never carries into a later
            // one.
            _Result = ExcerptPickerDialogResult.Cancel;
            // Selecting the first entry starts its preview before the window appears.
            SelectedExcerpt = Excerpts.FirstOrDefault();
            _DispatcherFrame = new DispatcherFrame();
            var window = LxApp.Instance.Navigation.ShowModal(_View);
            window.Resizeable = false;
            window.FitToContent = true;
            window.Show();
            MouseHelper.ReleaseAllMouseCaptures();
            // PushFrame runs a nested message loop and returns only after a command sets Continue
            // to false. This makes the call block while the UI stays responsive.
            Dispatcher.PushFrame(_DispatcherFrame);
            
            // After the dialog closes, cached document and image viewers are collapsed; text
            // viewers are left as they are.
            foreach (var viewer in  Viewers.Select(pair => pair.Value)) 
            {
                var garnodexDocViewer = viewer as EmbeddedDocumentViewer;
                if (garnodexDocViewer != null) garnodexDocViewer.Visibility = System.Windows.Visibility.Collapsed;
            
                var embeddedImageViewer = viewer as EmbeddedImageViewer;
                if (embeddedImageViewer != null) embeddedImageViewer.Visibility = System.Windows.Visibility.Collapsed;
            }

            LxApp.Instance.Navigation.HideModal();

            return _Result;
        }

        /// <summary>
        /// When set, copying is enabled even if the current user lacks read rights on the selected
        /// object.
        /// </summary>
        public bool AllowCopy { get; set; }
        public bool AllowOpen { get; set; }

        RelayCommand _CloseCommand;
        public RelayCommand CloseCommand
        {
            get
            {
                // Like the other commands, this relies on _DispatcherFrame, which exists only once
                // ShowDialog has started.
                return _CloseCommand ?? (_CloseCommand = new RelayCommand(() =>
                {
                    _Result = ExcerptPickerDialogResult.Cancel;
                    _DispatcherFrame.Continue = false;
                }, () => true));
            }
        }

        RelayCommand _RequestCommand;
        public RelayCommand RequestCommand
        {
            get
            {
                return _RequestCommand ?? (_RequestCommand = new RelayCommand(
                    () =>
                    {
                        _Result = ExcerptPickerDialogResult.RequestExcerpt;
                        _DispatcherFrame.Continue = false;
                    }, () => true));
            }
        }

        RelayCommand _CopyExcerptCommand;
        public RelayCommand CopyExcerptCommand
        {
            get
            {
                // Copy needs a selection plus either read rights or AllowCopy; Open below needs a
                // selection and read rights, with no override.
                return _CopyExcerptCommand ?? (_CopyExcerptCommand = new RelayCommand(() =>
                {
                    _Result = ExcerptPickerDialogResult.CopyExcerpt;
                    _DispatcherFrame.Continue = false;
                }, () => SelectedExcerpt != null && (LxApp.Instance.UsersAndRights.CheckAccessReadRightsCurrentUser(SelectedExcerpt.Object) || AllowCopy)));
            }
        }

        RelayCommand _OpenExcerptCommand;
        public RelayCommand OpenExcerptCommand
        {
            get
            {
                return _OpenExcerptCommand ?? (_OpenExcerptCommand = new RelayCommand(() =>
                {
                    _Result = ExcerptPickerDialogResult.OpenExcerpt;
                    _DispatcherFrame.Continue = false;
                }, () => SelectedExcerpt != null && LxApp.Instance.UsersAndRights.CheckAccessReadRightsCurrentUser(SelectedExcerpt.Object)));
            }
        }
    }
}
