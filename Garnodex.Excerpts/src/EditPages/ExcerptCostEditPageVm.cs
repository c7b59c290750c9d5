/*
 * Builds cost info documents for an excerpt, previews them with the page layout chosen for cost
 * info printing, and lets the user save, mail, open, print, export or convert them to text. The
 * constructor hooks window and navigation events and calls createInfos, which fills Documents with
 * up to three documents in fixed slots: 0 for the single cost info, 1 for one level of adoptions
 * and 2 for the entire hierarchy. Assigning CurrentDocument reloads the page configuration and
 * calls UpdateDocumentWithLayout, which renders a layouted XPS copy on an STA thread and publishes
 * its path on the dispatcher. The save, mail and open commands go through GetFileName and
 * SaveDocument, which apply the same layout before converting to PDF. doDispose undoes the event
 * subscriptions taken in the constructor and objectChanging.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.Resources;
using Garnodex.DocumentHelper;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Excerpts.SubObjects;
using Garnodex.Helpers;
using Garnodex.Helpers.Collections;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.PdfTools;

namespace Garnodex.Excerpts.EditPages
{
    public class ExcerptCostEditPageVm : ExcerptDockedEditPageVm
    {
        /// <summary>
        /// Captured once in the constructor so doDispose detaches from the same window, even if
        /// another window has become active since.
        /// </summary>
        ILxWindow _Window;
        DispatchedObservableCollection<DocumentInfo> _Documents;
        // ReSharper disable once InconsistentNaming
        bool _Printing;

        public DispatchedObservableCollection<DocumentInfo> Documents
        {
            // Created lazily on first access, so Documents is never null, even before createInfos
            // runs.
            get { return _Documents ?? (_Documents = new DispatchedObservableCollection<DocumentInfo>()); }
        }

        public bool Printing
        {
            get { return _Printing; }
            set
            {
                _Printing = value;
                // Tells bound controls to query PrintCommand.CanExecute again.
                PrintCommand.RaiseCanExecuteChanged();
            }
        }

        public string SelectedLayoutName
        {
            get
            {
              // Falls back to a localized placeholder when no layout is selected.
              return  SelectedLayout?.ObjectName ?? BaseRes.NoLayoutSelected;               
            }
        }

        protected DocumentInfo _CurrentDocument;
        public DocumentInfo CurrentDocument
        {
            get { return _CurrentDocument;  }
            set
            {
                // Only a real change reloads anything; assigning the same document again does
                // nothing.
                if (_CurrentDocument != value)
                {
                    _CurrentDocument = value;
                    OnPropertyChanged("CurrentDocument");
                    // The backing fields are set directly rather than through the
                    // PageConfiguration and SelectedLayout setters, so a plain load does not save
                    // the configuration back and renders the preview only once.
                    _PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken());
                    _SelectedLayout = _PageConfiguration?.Layout;
                    OnPropertyChanged("SelectedLayout");
                    OnPropertyChanged("SelectedLayoutName");
                    OnPropertyChanged("PageConfiguration");
                    UpdateDocumentWithLayout();
                }
            }
        }

        // ReSharper disable once InconsistentNaming
        Layout _SelectedLayout;
        public Layout SelectedLayout
        {
            get { return _SelectedLayout; }
            set
            {
                _SelectedLayout = value;
                OnPropertyChanged("SelectedLayout");
                OnPropertyChanged("SelectedLayoutName");
                // Without a loaded configuration the layout is only kept locally and nothing is
                // persisted. The preview is not refreshed here; UpdateLayoutCommand or the
                // PageConfiguration setter does that.
                if (PageConfiguration != null)
                {
                    PageConfiguration.Layout = value;
                    LxApp.Instance.Printing.SavePageConfiguration(PageConfiguration, GetToken());
                }
            }
        }

        /// <summary>
        /// The token is built only from a fixed printing type id, so loading and saving use the
        /// same key whichever document or object is shown.
        /// </summary>
        private LayoutToken GetToken()
        {
            return new LayoutToken(Constants.CostInfoPrintingTypeId);
        }

        // ReSharper disable once InconsistentNaming
        PageConfiguration _PageConfiguration;
        public PageConfiguration PageConfiguration
        {
            get { return _PageConfiguration; }
            set
            {
                _PageConfiguration = value;
                OnPropertyChanged("PageConfiguration");
                // Routed through the SelectedLayout setter, so assigning a non-null configuration
                // also persists its layout before the preview is rebuilt.
                SelectedLayout = PageConfiguration?.Layout;
                UpdateDocumentWithLayout();
            }
        }
        
        public ExcerptCostEditPageVm(LxObject lxObject)
        {
            // The handlers attached here are removed in doDispose.
            _Window = LxApp.Instance.Navigation.ActiveWindow;
            _Window.KeyUp += ActiveWindow_KeyUp;
            _Window.StateChanging += _Window_StateChanging;
            LxApp.Instance.Navigation.ModalChanged += Navigation_ModalChanged;
            DocumentVisible = true;
            LxObject = lxObject;
            // LxObject is read back through its getter after assignment, and a null result aborts
            // construction.
            if (LxObject == null)
                throw new NullReferenceException();

            createInfos();
            _NameGeneration = LxApp.Instance.Composition.GetExportedValue<INameGeneration>();
        }

        /// <summary>
        /// Moves the PropertyChanged subscription from the old object to the new one, so only the
        /// current object's state changes can rebuild the documents.
        /// </summary>
        protected override void objectChanging(LxObject oldObject, LxObject newObject)
        {
            base.objectChanging(oldObject, newObject);
            if (oldObject != null)
                oldObject.PropertyChanged -= objectPropertyChanged;
            if (newObject != null)
                newObject.PropertyChanged += objectPropertyChanged;
        }

        private void objectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the State property counts, and the documents are rebuilt only once the excerpt
            // has finished, whether successfully or with an error.
            if (e.PropertyName == "State")
            {
                if (Excerpt.State == StateType.FinishedOK || Excerpt.State == StateType.FinishedError)
                {
                    createInfos();
                }
            }
        }

        /// <summary>
        /// True for zero or one document. For example, with one-level auto-creation switched on,
        /// Documents holds two entries and this becomes false.
        /// </summary>
        public bool SingleDocuments { get { return Documents.Count <= 1; } }

        /// <summary>
        /// Clears Documents and rebuilds the single cost info first, then the optional one-level
        /// and hierarchy documents according to two application settings, all with the same
        /// rounding setting.
        /// </summary>
        private void createInfos()
        {
            var rounded = LxApp.Instance.Settings.GetValue<SaveFilesCostAccuracy>(Constants.ExcerptsDefaultCostsInfoAccuracySid) == SaveFilesCostAccuracy.Rounded;
            // CurrentDocument is reset to null before the new single document is assigned, so the
            // following assignment counts as a change and the setter reloads the page
            // configuration and preview.
            Documents.Clear();
            CurrentDocument = null;
            var info = createSingleCostInfo(rounded);
            CurrentDocument = info;
            var autocreateOneLevel = LxApp.Instance.Settings.GetValue<bool>(Constants.AutoGenerateOneLevelCostInfoSettingsId);
            var autocreateEntireHierachy = LxApp.Instance.Settings.GetValue<bool>(Constants.AutoGenerateEntireHierachyCostInfoSettingsId);

            if (autocreateOneLevel)
            {
                createCostInfoForOneLevel(rounded);
            }

            if (autocreateEntireHierachy)
            {
                createCostInfoForEntireHierachy(rounded);
            }
        }

        /// <summary>
        /// Handles Ctrl+P only when this page's object is the active one in navigation, and runs
        /// the print only if PrintCommand currently allows it.
        /// </summary>
        private void callKeyUp(Key key)
        {
            ILxWindow window;
            ILxTab tab;

            if (LxApp.Instance.Navigation.IsActive(LxObject, out window, out tab) && key == Key.P)
            {
                if (Keyboard.IsKeyDown(Key.RightCtrl) || Keyboard.IsKeyDown(Key.LeftCtrl))
                {
                    if (PrintCommand.CanExecute(null))
                    {
                        PrintCommand.Execute(null);
                        return;
                    }
                }
            }
        }
        
        // ReSharper disable once InconsistentNaming
        string _CurrentDocumentPath;
        /// <summary>
        /// Path the preview binds to; this is either the raw document file or a layouted temporary
        /// XPS file.
        /// </summary>
        public string CurrentDocumentPath
        {
            get { return _CurrentDocumentPath; }
            set
            {
                _CurrentDocumentPath = value;
                OnPropertyChanged("CurrentDocumentPath");
            }
        }

        /// <summary>
        /// Returns early without a document or a page configuration, so the preview keeps its
        /// previous path in that case.
        /// </summary>
        public void UpdateDocumentWithLayout()
        {
            if (CurrentDocument == null || PageConfiguration == null)
                return;
            
            // With no layout selected and an empty configuration, there is nothing to overlay, so
            // the original file is shown directly and no temporary copy is made.
            if (SelectedLayout == null && LxApp.Instance.Printing.EmptyPageConfiguration(PageConfiguration))
            {
                CurrentDocumentPath = CurrentDocument.FilePath;
                return;
            }

            // The layout is applied on a separate STA thread so the UI thread is not blocked.
            // Every call writes a new temporary XPS file.
            MultithreadingHelper.StartSTAThread(() =>
            {
                var xpsFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "xps");
                DocumentHelper.FixedDocumentLayoutHelper.AddLayoutExternal(CurrentDocument.FilePath, xpsFile, PageConfiguration, LxObject);
                // The path is assigned back on the dispatcher so the bound property changes on the
                // UI thread.
                InvokeOnDispatcher.BeginInvoke(() => { CurrentDocumentPath = xpsFile; });
            });
        }

        /// <summary>
        /// Projects the display fields down to search key and replacement function, so name
        /// generation and its configuration dialog use the same field set.
        /// </summary>
        public IEnumerable<(string search, Func<object, object> replace)> GetAddittionalFields(DocumentInfo info)
        {
            return GetAddittionalDisplayFields(info).Select(a => (a.search, a.replace));
        }

        /// <summary>
        /// The lambdas capture the info that was passed in, not CurrentDocument. For example, with
        /// a FilePath ending in costs.xps, FILENAME yields costs and CAPTION yields the document
        /// caption. A null info yields null for both fields.
        /// </summary>
        public IEnumerable<(string search,string displayName, Func<object, object> replace)> GetAddittionalDisplayFields(DocumentInfo info)
        {
            return new List<(string search, string displayName, Func<object, object> replace)>()
            {
                ("FILENAME", ExcerptsRes.AdditionalNameFieldFilename,o => Path.GetFileNameWithoutExtension(info?.FilePath)),
                ("CAPTION", ExcerptsRes.AdditionalNameFieldFileCaption,o => info?.Caption)
            };
        }

        /// <summary>
        /// Assigned at the end of the constructor, after createInfos has run, so it is available
        /// only once construction has finished.
        /// </summary>
        private INameGeneration _NameGeneration;
        /// <summary>
        /// Returns a full target path for the PDF, or null when the user cancels the save dialog.
        /// </summary>
        private string GetFileName(params string[] parameters)
        {
            // The name token is built from "CostInfo" plus the same parameters, so every save
            // variant (mail, pdfa; text builds its token the same way) can have its own naming setup.
            var token = _NameGeneration.GetTokenFromParameters("CostInfo", parameters);
            
            // get filename
            var name = _NameGeneration.GenerateName(LxObject, "pdf", additionalFields: GetAddittionalFields(CurrentDocument), token: token);
            // The "noneinteractive" parameter skips the dialog and places the generated name in
            // the application temp directory. Any other parameter set, for example mail plus pdfa,
            // shows the dialog.
            if (!parameters.Contains("noneinteractive"))
            {
                if (!IOHelper.ShowSaveFileDialog(ref name, ExcerptsRes.DialogFilterPDF).GetValueOrDefault())
                    return null;
            }
            else
            {
                name = Path.Combine(LxApp.Instance.TempDir, name);
            }

            return name;
        }

        /// <summary>
        /// Returns the path of the written PDF, or null when no name was chosen. A failed
        /// conversion throws an exception carrying the converter's message.
        /// </summary>
        private string SaveDocument(params string[] parameters)
        {
            var name = GetFileName(parameters);
            if (string.IsNullOrWhiteSpace(name))
                return null;

            var xpsFile = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "xps");
            // The layout is applied unless the parameters contain "original" or the page
            // configuration is empty, so saved files match the preview.
            if (!parameters.Contains("original") && !LxApp.Instance.Printing.EmptyPageConfiguration(PageConfiguration))
            {
                DocumentHelper.FixedDocumentLayoutHelper.AddLayoutExternal(CurrentDocument.FilePath, xpsFile, PageConfiguration, LxObject);
            }
            else
            {
                // Copying into a fresh temporary file gives the converter the same kind of input
                // in both branches and leaves the source document untouched.
                File.Copy(CurrentDocument.FilePath, xpsFile, true);
            }

            string message;
            // The "pdfa" parameter selects PDF/A conversion; every other request uses the
            // WithKeepAll method.
            if (!ConvertExternal.ConvertDocument(parameters.Contains("pdfa") ? ConvertMethods.PdfA : ConvertMethods.WithKeepAll, xpsFile, name, out message))
                throw new Exception(message);

            return name;
        }

        // ReSharper disable once InconsistentNaming
        bool _DocumentVisible;
        public bool DocumentVisible
        {
            get { return _DocumentVisible; }
            set
            {
                _DocumentVisible = value;
                OnPropertyChanged("DocumentVisible");
            }
        }
        
        /// <summary>
        /// Each application service is checked for null before use. The page configuration is
        /// passed to ObjectAccess.Rollback, and the handlers attached in the constructor are
        /// removed from the captured window.
        /// </summary>
        protected override void doDispose()
        {
            base.doDispose();
            if (LxObject != null)
                LxObject.PropertyChanged -= objectPropertyChanged;
            
            if (PageConfiguration != null)
            {
                if(LxApp.Instance.ObjectAccess != null)
                    LxApp.Instance.ObjectAccess.Rollback(PageConfiguration);
            }
            if (LxApp.Instance.Navigation != null)
            {
                _Window.KeyUp -= ActiveWindow_KeyUp;
                _Window.StateChanging -= _Window_StateChanging;
                LxApp.Instance.Navigation.ModalChanged -= Navigation_ModalChanged;
            }
            // Goes through the setter, which raises change notifications and reloads the
            // configuration. UpdateDocumentWithLayout then returns early because the document is
            // null.
            CurrentDocument = null;
        }

        #region Infos

        /// <summary>
        /// Depth-first: each adopted excerpt is added before its own adoptions. For example, if B
        /// requests C and C requests D, calling this with B appends C and then D.
        /// </summary>
        private static void addNextLevelOfAdoptions(Excerpt excerpt, List<Excerpt> excerpts)
        {
            if (excerpt.RequestedAdoptions != null && excerpt.RequestedAdoptions.Count > 0)
            {
                foreach (var r in excerpt.RequestedAdoptions)
                {
                    var rExcerpt = LxApp.Instance.ObjectAccess.GetObject<Excerpt>(r.Excerpt);
                    excerpts.Add(rExcerpt);
                    addNextLevelOfAdoptions(rExcerpt, excerpts);
                }
            }
        }

        /// <summary>
        /// Returns null when the excerpt does not implement IAdditionalExcerptsForCostInfo, which
        /// lets callers tell "just this excerpt" apart from an explicit list.
        /// </summary>
        private static List<Excerpt> GetAdditionalExcerptsForCostInfo(Excerpt excerpt)
        {
            if (excerpt is IAdditionalExcerptsForCostInfo info)
            {
                var excerpts = new List<Excerpt>();

                // When CostInfoForAdditionalExcerptsOnly is set, the excerpt itself is left out
                // and only the additional excerpts are costed.
                if (!info.CostInfoForAdditionalExcerptsOnly)
                    excerpts.Add(excerpt);

                foreach (LxId id in info.GetAdditionalExcerptsForCostInfo()) 
                {
                    // Ids that do not resolve to an Excerpt are skipped without an error.
                    if (LxApp.Instance.ObjectAccess.GetObject(id) is Excerpt ex)
                        excerpts.Add(ex);
                }

                return excerpts;
            }
            return null;
        }

        /// <summary>
        /// Builds the cost info for the excerpt, or for its additional-excerpt list when one
        /// exists, and stores it in slot 0 of Documents.
        /// </summary>
        private DocumentInfo createSingleCostInfo(bool rounded)
        {
            var info = GetAdditionalExcerptsForCostInfo(Excerpt);
            
            DocumentInfo costInfo;
            if (info == null)
                costInfo = CostInfoCreator.CreateCostInfo(Excerpt, rounded);
            else
                costInfo = CostInfoCreator.CreateCostInfo(info, rounded);

            // An entry in slot 0 is replaced only when its caption matches. Otherwise the new
            // document is inserted in front and the existing entries shift down by one.
            if (Documents.Count >= 1)
            {
                if (Documents[0].Caption == costInfo.Caption)
                    Documents.RemoveAt(0);

                Documents.Insert(0, costInfo);
            }
            else
            {
                Documents.Add(costInfo);
            }
            OnPropertyChanged("SingleDocuments");
            return costInfo;
        }

        /// <summary>
        /// Costs the excerpt, or its additional-excerpt list, together with the excerpts from its
        /// direct requested adoptions only, and stores the result in slot 1.
        /// </summary>
        private DocumentInfo createCostInfoForOneLevel(bool rounded)
        {
            var ex = new List<Excerpt>();
            var info = GetAdditionalExcerptsForCostInfo(Excerpt);
            if (info == null)
                ex.Add(Excerpt);
            else
                ex.AddRange(info);
            
            foreach (RequestedAdoption requestedAdoption in Excerpt.RequestedAdoptions)
            {
                ex.Add(LxApp.Instance.ObjectAccess.GetObject<Excerpt>(requestedAdoption.Excerpt));
            }

            var costInfo = CostInfoCreator.CreateCostInfo(ex, rounded);
            costInfo.Caption = ExcerptsRes.CostInfoCaptionOneLevel;
            // The rounded suffix keeps rounded and unrounded variants apart. For example,
            // requesting a rounded version while an unrounded one sits in slot 1 gives different
            // captions, so the new one is inserted at 1 and the old one moves to 2.
            if (rounded)
                costInfo.Caption += ExcerptsRes.CostInfoRoundedPrefix;

            // With fewer than two documents the result is appended, so it only lands at index 1
            // when slot 0 is already filled.
            if (Documents.Count >= 2)
            {
                if (Documents[1].Caption == costInfo.Caption)
                    Documents.RemoveAt(1);

                Documents.Insert(1, costInfo);
            }
            else
            {
                Documents.Add(costInfo);
            }
            OnPropertyChanged("SingleDocuments");

            return costInfo;
        }

        /// <summary>
        /// Like the one-level variant, but follows adoptions recursively. For example, if the root
        /// R requests B and B requests C, the list costed is R, B, C. The result is stored in slot
        /// 2.
        /// </summary>
        private DocumentInfo createCostInfoForEntireHierachy(bool rounded)
        {
            var ex = new List<Excerpt>();
            var info = GetAdditionalExcerptsForCostInfo(Excerpt);
            if (info == null)
                ex.Add(Excerpt);
            else
                ex.AddRange(info);

            // Each direct adoption is added first and then expanded through
            // addNextLevelOfAdoptions.
            foreach (RequestedAdoption requestedAdoption in Excerpt.RequestedAdoptions)
            {
                var o = LxApp.Instance.ObjectAccess.GetObject<Excerpt>(requestedAdoption.Excerpt);
                ex.Add(o);

                addNextLevelOfAdoptions(o, ex);
            }

            var costInfo = CostInfoCreator.CreateCostInfo(ex, rounded);
            costInfo.Caption = ExcerptsRes.CostInfoCaptionEnitreHierachy;
            if (rounded)
                costInfo.Caption += ExcerptsRes.CostInfoRoundedPrefix;

            // Same slot rule as the other builders: a caption match at index 2 replaces the entry,
            // otherwise the new document is inserted or appended.
            if (Documents.Count >= 3)
            {
                if (Documents[2].Caption == costInfo.Caption)
                    Documents.RemoveAt(2);

                Documents.Insert(2, costInfo);
            }
            else
            {
                Documents.Add(costInfo);
            }
            OnPropertyChanged("SingleDocuments");

            return costInfo;
            
        }

        #endregion

        #region Events

        void Navigation_ModalChanged(bool isModal)
        {
            // The document is hidden while a modal dialog is open, except when the run mode has
            // the 3D or 2D render flag.
            DocumentVisible = !isModal || LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Mode3D, AppRunMode.Mode2DRender);

            var layoutId = SelectedLayout?.Id;
            // After a modal dialog closes, the layout is fetched again by id and reassigned, so
            // changes made in the dialog are picked up. The SelectedLayout setter also persists
            // it. A layout that is still in the Updating state is left alone.
            if (!isModal && layoutId != null)
            {
                var layout = LxApp.Instance.ObjectAccess.GetObject<Layout>(layoutId);
                if (layout != null && layout.ObjectState != LxObjectState.Updating)
                    SelectedLayout = layout;
            }
        }

        void ActiveWindow_KeyUp(object sender, KeyEventArgs args)
        {
            callKeyUp(args.Key);
        }

        void _Window_StateChanging(object sender, StateChangeEventArgs args)
        {
            // Minimizing hides the document and then waits through the dispatcher's Delay call.
            if (args.WindowState == WindowState.Minimized)
            {
                DocumentVisible = false;
                InvokeOnDispatcher.Delay(100);
                return;
            }
            // Restoring the window shows the document again only when the window is not modal,
            // which matches the rule in Navigation_ModalChanged.
            if (args.WindowState != WindowState.Minimized && !_Window.Modal)
                DocumentVisible = true;
        }

        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);       
            // Goes through the PageConfiguration setter, so a new object also persists the layout
            // and refreshes the preview.
            PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken());
        }

        #endregion

        private RelayCommand<string> _ConfigSaveCommand;
        /// <summary>
        /// The command parameter string is split into naming parameters and opens the name
        /// configuration for the current document.
        /// </summary>
        public RelayCommand<string> ConfigSaveCommand
        {
            get
            {
                return _ConfigSaveCommand ?? (_ConfigSaveCommand = new RelayCommand<string>(a =>
                {
                    ConfigSafeFileName(CurrentDocument, _NameGeneration.GetParametersFromString(a));
                },
                a => true));
            }
        }

        /// <summary>
        /// Uses the same "CostInfo" token construction as GetFileName, so each variant's
        /// configuration applies to the matching save. For example, the parameters ["text"] give
        /// the token that SaveAsTextCommand uses.
        /// </summary>
        public void ConfigSafeFileName(DocumentInfo info, params string[] parameters)
        {
            var fileType = "pdf";
            if (parameters.Contains("text"))
                fileType = "txt";

            var token = _NameGeneration.GetTokenFromParameters("CostInfo", parameters);
            _NameGeneration.ConfigureNameGeneration(LxObject, GetAddittionalDisplayFields(info), fileType ?? "pdf", token);
        }

        private RelayCommand<string> _CreateCostInfoCommand;
        /// <summary>
        /// Each accepted value picks one builder and its rounding flag, and the result becomes the
        /// current document.
        /// </summary>
        public RelayCommand<string> CreateCostInfoCommand
        {
            get
            {
                return _CreateCostInfoCommand ??
                       (_CreateCostInfoCommand = new RelayCommand<string>(value =>
                       {
                           DocumentInfo doc = null;
                           switch (value)
                           {
                               case "single":
                                   doc = createSingleCostInfo(false);
                                   break;
                               case "single|rounded":
                                   doc = createSingleCostInfo(true);
                                   break;
                               case "oneLevel":
                                   doc = createCostInfoForOneLevel(false);
                                   break;
                               case "oneLevel|rounded":
                                   doc = createCostInfoForOneLevel(true);
                                   break;
                               case "entireHierarchy":
                                   doc = createCostInfoForEntireHierachy(false);
                                   break;
                               case "entireHierarchy|rounded":
                                   doc = createCostInfoForEntireHierachy(true);
                                   break;
                           }
                           // A value that matches no case leaves doc null, so CurrentDocument is
                           // cleared.
                           CurrentDocument = doc;
                       }, value => true));
            }
        }

        private RelayCommand<string> _MailDocumentCommand;
        /// <summary>
        /// "mail" is supplied to the parameter parsing together with the command value, and the
        /// resulting PDF path is passed to SendMail.
        /// </summary>
        public RelayCommand<string> MailDocumentCommand
        {
            get
            {
                return _MailDocumentCommand ??
                       (_MailDocumentCommand = new RelayCommand<string>(value =>
                       {
                           var parameters = _NameGeneration.GetParametersFromString(value, "mail");

                           // An indeterminate progress bar is shown on the calling thread before
                           // the work moves to the STA thread.
                           var pBar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                           pBar.Text = ExcerptsRes.CreatingPDF;
                           pBar.IsIndeterminate = true;
                           pBar.Show();

                           MultithreadingHelper.StartSTAThread(() =>
                           {
                               try
                               {
                                   var xpsFile = SaveDocument(parameters);
                                   ViewerBasePageVm.SendMail(xpsFile, null);
                               }
                               finally
                               {
                                   // Runs even when SaveDocument throws, so the progress bar is
                                   // always closed.
                                   pBar.Close();
                               }
                               
                           });
                       }, value => CurrentDocument != null)); 
            }
        }

        private RelayCommand _OpenCommand;
        /// <summary>
        /// Writes a layouted PDF to the temp directory without a dialog and hands its path to
        /// Process.Start.
        /// </summary>
        public RelayCommand OpenCommand
        {
            get
            {
                return _OpenCommand ??
                       (_OpenCommand = new RelayCommand(() =>
                       {
                           var xpsFile = SaveDocument("noneinteractive");
                           System.Diagnostics.Process.Start(xpsFile);
                       }, () => CurrentDocument != null));
            }
        }

        private RelayCommand _ExportCommand;
        /// <summary>
        /// Enabled only when the object is an Excerpt whose CanExport returns true.
        /// </summary>
        public RelayCommand ExportCommand
        {
            get
            {
                return _ExportCommand ??
                    (_ExportCommand = new RelayCommand(() =>
                    {
                        // Export Excerpt
                        ViewerBasePageVm.ShowExportDialog(LxObject as Excerpt);

                    }, () => { return LxObject is Excerpt excerpt ? excerpt.CanExport() : false; }));
            }
        }

        private RelayCommand<string> _SaveAsTextCommand;
        /// <summary>
        /// The value selects the text encoding, and the file name comes from the "text" naming
        /// token.
        /// </summary>
        public RelayCommand<string> SaveAsTextCommand
        {
            get
            {
                return _SaveAsTextCommand ?? 
                    (_SaveAsTextCommand = new RelayCommand<string>(value =>
                    {
                        var name = _NameGeneration.GenerateName(LxObject, "txt", additionalFields: GetAddittionalFields(CurrentDocument), token: _NameGeneration.GetTokenFromParameters("CostInfo", "text"));
                        // Encoding.Unicode (UTF-16) is used for any value other than UTF-8, ANSI
                        // or ASCII.
                        var encoding = Encoding.Unicode;
                        switch (value)
                        {
                            case "UTF-8":
                                encoding = Encoding.UTF8;
                                break;
                            case "ANSI":
                                // ANSI here means Windows code page 1252.
                                encoding = Encoding.GetEncoding(1252);
                                break;
                            case "ASCII":
                                encoding = Encoding.ASCII;
                                break;
                        }
                        if (IOHelper.ShowSaveFileDialog(ref name, ExcerptsRes.DialogFilterTXT).GetValueOrDefault())
                        {
                            var excerpt = LxObject as Excerpt;
                            // The save dialog is shown before the excerpt is asked whether it can
                            // convert the item directly.
                            if (excerpt.IsConvertToTextPossible(CurrentDocument.Item))
                            {
                                using (var stream = new FileStream(name, FileMode.Create, FileAccess.ReadWrite))
                                using (var writer = new StreamWriter(stream, encoding))
                                {
                                    excerpt.ConvertToText(CurrentDocument.Item, writer);
                                    writer.Flush();
                                }
                            }
                            else
                            {
                                // Otherwise only a PDF item is handled: it is written to a
                                // temporary file and converted from that stream. For any other
                                // MIME type the chosen file is not written.
                                if (CurrentDocument.Item != null && CurrentDocument.Item.MimeType == "application/pdf")
                                {
                                    var file = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);
                                    LxFileOperator.SaveDataToDisk(CurrentDocument.Item, file);
                                    using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read))
                                    using (var outStream = new FileStream(name, FileMode.Create, FileAccess.ReadWrite))
                                    using (var writer = new StreamWriter(outStream, encoding))
                                    {
                                        excerpt.ConvertToText(stream, writer);
                                        writer.Flush();
                                    }
                                }
                            }
                        }
                    }, value => CurrentDocument != null));
            }
        }

        private RelayCommand<string> _SaveCommand;
        /// <summary>
        /// The value is parsed into naming parameters on the background thread, and the PDF path
        /// that SaveDocument returns is not used further.
        /// </summary>
        public RelayCommand<string> SaveCommand
        {
            get
            {
                return _SaveCommand ?? 
                    (_SaveCommand = new RelayCommand<string>(value =>
                    {
                        var pBar = LxApp.Instance.ProgressInformation.CreateProgressBar();
                        pBar.Text = ExcerptsRes.CreatingPDF;
                        pBar.IsIndeterminate = true;
                        pBar.Show();

                        MultithreadingHelper.StartSTAThread(() =>
                        {
                            try
                            {
                                var parameters = _NameGeneration.GetParametersFromString(value);
                                SaveDocument(parameters);
                            }
                            finally
                            {
                                pBar.Close();
                            }
                        });
                    }, value => CurrentDocument != null));
            }
        }

        // ReSharper disable once InconsistentNaming
        private RelayCommand _PrintCommand;
        /// <summary>
        /// Sets Printing before the asynchronous print starts; printCompleted clears it again.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _PrintCommand ??
                       (_PrintCommand = new RelayCommand(() =>
                       {
                           Printing = true;
                           // An empty page configuration is passed as null, so the document prints
                           // without a layout. The caption is used as the print job name.
                           LxPrinter.PrintDocumentAsync(new PrintOptions{FileName= CurrentDocument.FilePath, PageConfiguration = LxApp.Instance.Printing.EmptyPageConfiguration(PageConfiguration) ? null : PageConfiguration, Jobname = CurrentDocument.Caption}, printCompleted);
                       }, () => CurrentDocument != null && LxObject != null));             
            }
        }

        /// <summary>
        /// Called when printing ends. It is marshalled to the dispatcher because Printing raises
        /// CanExecuteChanged and the error box is UI.
        /// </summary>
        void printCompleted(PrintResultData state, Exception error)
        {
            InvokeOnDispatcher.BeginInvoke(() =>
            {
                Printing = false;
                if (error != null)
                {
                    LxApp.Instance.UserInteraction.ShowErrorBox(error);
                }
            });
        }

        private RelayCommand _UpdateLayoutCommand;
        /// <summary>
        /// Always enabled, and simply renders the preview again with the current layout.
        /// </summary>
        public RelayCommand UpdateLayoutCommand
        {
            get
            {
                return _UpdateLayoutCommand ??
                       (_UpdateLayoutCommand = new RelayCommand(() =>
                       {
                           UpdateDocumentWithLayout();
                       }, () => true));
            }
        }
        
        private RelayCommand _ConfigCommand;
        /// <summary>
        /// Opens the page setup for the current document file and renders the preview again
        /// afterwards.
        /// </summary>
        public RelayCommand ConfigCommand
        {
            get
            {
                return _ConfigCommand ??
                       (_ConfigCommand = new RelayCommand(() =>
                       {
                           // Loads the configuration on demand when none is set yet, through the
                           // setter, which also persists it and refreshes the preview.
                           if (PageConfiguration == null && LxObject != null)
                               PageConfiguration = LxApp.Instance.Printing.GetPageConfiguration(GetToken());

                           if (PageConfiguration == null || CurrentDocument == null)
                               return;

                           LxPrinter.OpenSiteConfiguration(CurrentDocument.FilePath, PageConfiguration);

                           // The preview is rendered again after the configuration dialog, so
                           // changes made there become visible.
                           UpdateDocumentWithLayout();
                       }, () => true));
            }
        }
    }
}
