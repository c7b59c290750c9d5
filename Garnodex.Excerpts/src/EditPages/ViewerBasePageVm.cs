/*
 * Shows the documents of an excerpt in a docked edit page and offers commands to open, save, mail
 * and export them. LoadDocuments has the document manager fill Documents and sets CurrentDocument
 * to the first entry. The CurrentDocument setter then builds or reuses the sub viewer for that
 * document, keyed by its Key in Viewers, and exposes that viewer's View as SubView. Separately,
 * two tile collections list the adoption sources of the base excerpt and the adoption targets of
 * this excerpt. Each is rebuilt on a background task and changed only on the dispatcher, and a
 * delayed text filter narrows the target tiles. File names come from the composed INameGeneration
 * service, and XPS and PDF content is converted through ConvertExternal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Dialogs;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.Logic;
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers;
using Garnodex.Helpers.Collections;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.PdfTools;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// Each command below is created on first get and cached in its backing field, so
    /// RaiseCanExecuteChanged in the CurrentDocument setter reaches the same instance the view is
    /// bound to.
    /// </summary>
    public class ViewerBasePageVm : ExcerptDockedEditPageVm
    {
        
        private RelayCommand _SaveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Enabled only while both a current document and a bound object exist. Execution
                // writes the stored item of the current document under a name generated with the
                // "original" token; if the save dialog is cancelled, the name is empty and nothing
                // is written.
                return _SaveCommand ?? (_SaveCommand = new RelayCommand(() => SaveRawFile(CurrentDocument, LxObject), () => CurrentDocument != null && LxObject != null));
            }
        }

        private RelayCommand _SaveAllCommand;

        public RelayCommand SaveAllCommand
        {
            get
            {
                // Enabled only when LxObject is an Excerpt, so the cast in the execute action
                // yields the excerpt whenever CanExecute was honoured. No folder is passed, so
                // SaveAllOriginalFiles asks for one.
                return _SaveAllCommand ?? (_SaveAllCommand = new RelayCommand(() => SaveAllOriginalFiles(LxObject as Entities.Excerpt), () => LxObject is Entities.Excerpt));
                
            }
        }

        private RelayCommand _SaveAllWithAdoptionsCommand;

        public RelayCommand SaveAllWithAdoptionsCommand 
        {
            get
            {
                // Saves the files of this excerpt and of all its sub excerpts into one folder
                // chosen once by the user.
                return _SaveAllWithAdoptionsCommand ?? (_SaveAllWithAdoptionsCommand = new RelayCommand(() => SaveAllOriginalWithAdoptionsFiles(LxObject as Entities.Excerpt), () => LxObject is Entities.Excerpt));
                
            }
        }

        /// <summary>
        /// Both adoption refreshes start their own background task and return at once, so the tile
        /// collections change some time after DoUpdate has finished.
        /// </summary>
        protected override void DoUpdate()
        {
            base.DoUpdate();
            UpdateSourceAdoption();
            UpdateTargetAdoptions();
        }

        private RelayCommand _OpenCommand;

        public RelayCommand OpenCommand
        {
            get
            {
                // Writes the stored item to the temp directory without a dialog, then hands that
                // path to Process.Start, which opens it with the application registered for the
                // file type.
                return _OpenCommand ?? (_OpenCommand = new RelayCommand(() => OpenRawDocument(CurrentDocument, LxObject), () => CurrentDocument != null && LxObject != null));
            }
        }

        private bool _HasMultipleDocuments;

        /// <summary>
        /// Set by the LoadDocuments callback, true only when more than one document was loaded; the
        /// setter raises the change notification even when the value is the same.
        /// </summary>
        public bool HasMultipleDocuments
        {
            get
            {
                return _HasMultipleDocuments;
            }

            set
            {
                _HasMultipleDocuments = value;
                OnPropertyChanged("HasMultipleDocuments");
            }
        }

        private bool _ShowDocumentPanel;

        /// <summary>
        /// The settings value is written only when the flag really changes, while the notification
        /// is raised on every set; the constructor fills the backing field directly, so the stored
        /// value is not written back at startup.
        /// </summary>
        public bool ShowDocumentPanel
        {
            get
            {
                return _ShowDocumentPanel;
            }

            set
            {
                if (_ShowDocumentPanel != value)
                {
                    
                    LxApp.Instance.Settings.SetValue<bool>(Constants.ShowDocumentsSettingsId, value);
                }

                _ShowDocumentPanel = value;
                OnPropertyChanged("ShowDocumentPanel");
            }
        }

        private bool _HasMultipleSourceAdoptions;

        /// <summary>
        /// Becomes true as soon as SourceAdoptions holds at least one tile (count greater than
        /// zero) and is recomputed after each rebuild of that collection.
        /// </summary>
        public bool HasMultipleSourceAdoptions
        {
            get
            {
                return _HasMultipleSourceAdoptions;
            }

            set
            {
                _HasMultipleSourceAdoptions = value;
                OnPropertyChanged("HasMultipleSourceAdoptions");
            }
        }

        private string _FilterText;

        /// <summary>
        /// The text is shared with the adoption page of the parent ExcerptEditPageVm and drives the
        /// delayed filter on TargetAdoptions.
        /// </summary>
        public string FilterText
        {
            get
            {
                return _FilterText;
            }

            // The copy to the adoption page is skipped when that page already holds the same text,
            // so a value synced from there is not written back again; a parent of another type
            // gets no copy.
            set
            {
                _FilterText = value;
                if (ParentViewModel is ExcerptEditPageVm)
                {
                    ExcerptEditPageVm vm = ParentViewModel as ExcerptEditPageVm;
                    if (vm.AdoptionPage != null)
                    {
                        if (vm.AdoptionPage.FilterText != FilterText)
                        {
                            vm.AdoptionPage.FilterText = FilterText;
                        }
                    }
                }
                OnPropertyChanged("FilterText");
                SetFilter();
            }
        }



        /// <summary>
        /// The scheduled entry is keyed by this instance's hash code, so each viewer page has its
        /// own entry, and the filter work runs after a delay of 250 ms.
        /// </summary>
        private void SetFilter()
        {
            InvokeOnDispatcher.InvokeAfterDelay(string.Format("filterTargets:{0}", GetHashCode()), 250, () =>
            {
                ICollectionView view = CollectionViewSource.GetDefaultView(TargetAdoptions);
                // The placeholder text counts as empty: with placeholder, null or whitespace-only
                // text the filter is removed instead of set.
                if (this._FilterText != ExcerptsRes.FilterTextPlaceHolder && !string.IsNullOrWhiteSpace(this._FilterText))
                {
                    view.Filter = this.FilterPredicate;
                }
                else
                {
                    view.Filter = null;
                    
                    // FilterPredicate rewrites tile captions with match markers, so removing the
                    // filter restores each caption from its source and clears the direct-match
                    // flag before the view is refreshed.
                    foreach (AdoptionSourceTile tile in TargetAdoptions.OfType<AdoptionSourceTile>())
                    {
                        tile.Caption = tile.Source.Caption;
                        tile.IsDirectMatch = false;
                    }
                    view.Refresh();
                }
            });
        }

        /// <summary>
        /// Shows a tile when its own source caption contains all filter words in any order, or when
        /// any ancestor or descendant source does; any item that is not an AdoptionTile is hidden.
        /// The predicate also changes the tile, setting IsDirectMatch and the displayed Caption.
        /// </summary>
        public bool FilterPredicate(object obj)
        {
            bool Match = false;
            AdoptionTile tile = obj as AdoptionTile;
            
            if (tile != null)
            {
                if (tile.Source.Caption.SearchString(FilterText, StringComparison.CurrentCultureIgnoreCase, StringExtensions.SearchOptions.MatchAllWordsAnyOrder))
                {
                    
                    Match = true;
                    tile.IsDirectMatch = true;
                    // markiere MatchPattern 
                    string newCaption = tile.Source.Caption;

                    // Example: filter "red box" on caption "Big Red Box" finds "Red" and then
                    // "Box", giving "Big |~S~|Red|~E~| |~S~|Box|~E~|". Double spaces yield empty
                    // words, whose empty match is skipped by the whitespace check.
                    foreach (string matchpattern in FilterText.Split(' '))
                    {
                        // Regex.Escape makes each word a literal pattern, and the match is taken
                        // case-insensitively from the original caption, so the marker wraps the
                        // caption's own spelling.
                        var match = System.Text.RegularExpressions.Regex.Match(tile.Source.Caption, System.Text.RegularExpressions.Regex.Escape(matchpattern), System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
                        
                        if (!string.IsNullOrWhiteSpace(match))
                        {
                            // string.Replace is case-sensitive and replaces every occurrence, so
                            // all spots spelled exactly like the first match are marked, while
                            // other spellings of the same word stay unmarked.
                            newCaption = newCaption.Replace(match,  string.Format("|~S~|{0}|~E~|", match));
                        }
                    }
                    tile.Caption = newCaption;
                }
                else if (this.childrenMatch(tile.Source) || this.parentMatch(tile.Source))
                {
                    // A tile shown only because a relative matches keeps its plain caption and has
                    // IsDirectMatch set to false, so the view can tell direct hits from context
                    // rows.
                    Match = true;
                    tile.IsDirectMatch = false;
                    tile.Caption = tile.Source.Caption;
                    
                }
            }

            return Match;
        }

        /// <summary>
        /// Depth-first search over the children that are AdoptionSource objects; it stops at the
        /// first caption that matches, and other child types are skipped together with their
        /// subtrees.
        /// </summary>
        private bool childrenMatch(AdoptionSource parentsource)
        {
            foreach (AdoptionSource tixsource in parentsource.Children.OfType<AdoptionSource>())
            {
                if (tixsource.Caption.SearchString(FilterText, StringComparison.CurrentCultureIgnoreCase, StringExtensions.SearchOptions.MatchAllWordsAnyOrder))
                {
                    return true;
                }
                else
                {
                    if (childrenMatch(tixsource))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Walks up the Parent chain and stops at the first matching caption, or returns false once
        /// a parent is missing or is not an AdoptionSource.
        /// </summary>
        private bool parentMatch(AdoptionSource childsource)
        {
            AdoptionSource parentsource = childsource.Parent as AdoptionSource;
            if (parentsource != null)
            {
                if (parentsource.Caption.SearchString(FilterText, StringComparison.CurrentCultureIgnoreCase, StringExtensions.SearchOptions.MatchAllWordsAnyOrder))
                {
                    return true;
                }
                else
                {
                    if (parentMatch(parentsource))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private bool _ShowSourceAdoptionsPanel;

        /// <summary>
        /// Follows the same rule as ShowDocumentPanel: the setting is written only on a real
        /// change, the notification on every set.
        /// </summary>
        public bool ShowSourceAdoptionsPanel
        {
            get
            {
                return _ShowSourceAdoptionsPanel;
            }

            set
            {
                if (_ShowSourceAdoptionsPanel != value)
                {
                    
                    LxApp.Instance.Settings.SetValue<bool>(Constants.ShowSourceAdoptionsSettingsId, value);
                }

                _ShowSourceAdoptionsPanel = value;
                OnPropertyChanged("ShowSourceAdoptionsPanel");
            }
        }

        private bool _HasMultipleTargetAdoptions;

        /// <summary>
        /// Set after each update of TargetAdoptions, true when at least one tile is present.
        /// </summary>
        public bool HasMultipleTargetAdoptions
        {
            get
            {
                return _HasMultipleTargetAdoptions;
            }

            set
            {
                _HasMultipleTargetAdoptions = value;
                OnPropertyChanged("HasMultipleTargetAdoptions");
            }
        }

        private bool _ShowTargetAdoptionPanel;

        /// <summary>
        /// Follows the same rule as ShowDocumentPanel, using its own settings id.
        /// </summary>
        public bool ShowTargetAdoptionPanel
        {
            get
            {
                return _ShowTargetAdoptionPanel;
            }

            set
            {
                if (_ShowTargetAdoptionPanel != value)
                {
                    
                    LxApp.Instance.Settings.SetValue<bool>(Constants.ShowTargetAdoptionsSettingsId, value);
                }

                _ShowTargetAdoptionPanel = value;
                OnPropertyChanged("ShowTargetAdoptionPanel");
            }
        }
        
        /// <summary>
        /// Last Comment value seen on the bound object; notifications that leave the comment text
        /// unchanged are ignored by comparing against it.
        /// </summary>
        private string _OldComment;
        
        /// <summary>
        /// Resolved once in the constructor from the composition container and used for every file
        /// name and token built in this class.
        /// </summary>
        public INameGeneration NameGeneration { get; }

        /// <summary>
        /// Moves the PropertyChanged handler from the old object to the new one, so only the
        /// current object can trigger a relayout, and takes a snapshot of its comment as the
        /// baseline.
        /// </summary>
        protected override void objectChanging(LxObject oldObject, LxObject newObject)
        {
            base.objectChanging(oldObject, newObject);
            
            if (oldObject != null)
            {
                oldObject.PropertyChanged -= this.objectPropertyChanged;
            }
            if (newObject != null)
            {
                _OldComment = newObject.Comment;
                newObject.PropertyChanged += this.objectPropertyChanged;
            }
        }
        
        private void objectPropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            // Only a Comment change that differs from the snapshot relayouts the XPS viewers,
            // which are the only viewers in Viewers that get UpdateDocumentWithLayout.
            if (e.PropertyName == "Comment")
            {
                // gucken ob wir nen anderen Wert haben
                if (_OldComment != LxObject.Comment)
                {
                    // Layout neu erstellen
                    // es sind nicht alle Viewers derzeit XPS Viewers
                    // aber sie sind alle einmal rausgesucht, so dass hier auf Methoden zugegriffen werden kann
                    // die erst nach der Prüfung verfungbar sein werden
                    foreach (var vmX in Viewers.Where(a => a.Value is XpsViewerPageVm).Select(a => a.Value))
                    {
                        ((XpsViewerPageVm)vmX).UpdateDocumentWithLayout();
                    }
                    
                    // The snapshot is updated after the relayout, so the next notification
                    // compares against the new text.
                    _OldComment = LxObject.Comment;

                } 
            }
        }
        
        /// <summary>
        /// The three panel flags are read straight into their fields, bypassing the setters, so
        /// nothing is written back to settings and no notification is raised. The document manager
        /// created here is disposed in doDispose.
        /// </summary>
        public ViewerBasePageVm()
        {
            _DocumentManager = new ExcerptDocumentManager();
            _ShowDocumentPanel = LxApp.Instance.Settings.GetValue<bool>(Constants.ShowDocumentsSettingsId);
            _ShowSourceAdoptionsPanel = LxApp.Instance.Settings.GetValue<bool>(Constants.ShowSourceAdoptionsSettingsId);
            _ShowTargetAdoptionPanel = LxApp.Instance.Settings.GetValue<bool>(Constants.ShowTargetAdoptionsSettingsId);
            NameGeneration = LxApp.Instance.Composition.GetExportedValue<INameGeneration>();
        }
        
        /// <summary>
        /// Compares the current adoption targets of this excerpt with the existing tiles: stale
        /// source tiles are removed, new items get tiles, and existing source tiles have their
        /// request state refreshed. The lists are built on a pool thread, and the collection is
        /// changed only inside the dispatcher call. It does nothing unless the parent is an
        /// ExcerptEditPageVm. StartNew with an async lambda returns a task of a task that is not
        /// awaited, so the method returns right away.
        /// </summary>
        public void UpdateTargetAdoptions()
        {
            Task.Factory.StartNew(async () =>
            {
                if (ParentViewModel is ExcerptEditPageVm)
                {
                    // befüllen wir alle vorhandenen Ziele
                    List<IAdoptionItem> adoptionTargets = new List<IAdoptionItem>();

                    Excerpt.GetAdoptionSources(adoptionTargets);

                    // Tiles die in der Liste stehen und nicht mehr zur Verfügung stehen, leeren
                    // SourceID sollte eindeitig sein, ansonsten muss hier ein komplettes Redesigen passieren.

                    List<IAdoptionTile> removeList = new List<IAdoptionTile>();
                    // The snapshot made by ToList keeps the loop stable; only AdoptionSourceTile
                    // entries are checked for removal, and a tile counts as stale when no item in
                    // the new list equals its Source.
                    foreach (AdoptionSourceTile existingTile in TargetAdoptions.OfType<AdoptionSourceTile>().ToList())
                    {
                        if (!adoptionTargets.Any(a => a.Equals(existingTile.Source)))
                        {
                            removeList.Add(existingTile);
                        }
                    }

                    // hinzugefügt werden nur solche die noch nicht existieren

                    List<IAdoptionItem> addList = new List<IAdoptionItem>();
                    foreach (IAdoptionItem source in adoptionTargets)
                    {
                        AdoptionSource adSource = source as AdoptionSource;

                        if (adSource != null)
                        {
                            // Source tiles are matched by Equals on their source; for a match,
                            // UpdateRequestStateAsync runs with the new source object, one tile
                            // after another, before the dispatcher step starts.
                            AdoptionSourceTile existingTile = TargetAdoptions.OfType<AdoptionSourceTile>().FirstOrDefault(a => a.Source.Equals(source));
                            if (existingTile == null)
                            {
                                addList.Add(source);
                            }
                            else
                            {
                                await existingTile.UpdateRequestStateAsync(adSource);
                            }
                        }
                        else
                        {
                            AdoptionDirectory adDir = source as AdoptionDirectory;
                            if (adDir != null)
                            {
                                // Directory tiles are matched by caption only, so two directories
                                // with the same caption share one tile, and an existing directory
                                // tile is left as it is.
                                AdoptionDirectoryTile existingTile = TargetAdoptions.OfType<AdoptionDirectoryTile>().FirstOrDefault(a => a.Caption == adDir.Caption);
                                if (existingTile == null)
                                {
                                    addList.Add(adDir);
                                }
                            }
                        }
                    }


                    // All removals and additions happen in one dispatcher call after the lists are
                    // complete, so the bound view never sees a half-built list from the pool
                    // thread.
                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {

                        foreach (IAdoptionTile removeTile in removeList)
                        {
                            TargetAdoptions.Remove(removeTile);
                        }
                        
                        foreach (IAdoptionItem target in addList)
                        {
                            AdoptionSource adSource = target as AdoptionSource;
                            if (adSource != null)
                            {
                                // New target tiles are wired to TargetTileClickCommand, which
                                // switches the parent page to the matching source on its adoption
                                // page.
                                TargetAdoptions.Add(new AdoptionSourceTile(this.TargetTileClickCommand, adSource, null, Excerpt));
                            }

                            AdoptionDirectory adDir = target as AdoptionDirectory;
                            if (adDir != null)
                            {
                                TargetAdoptions.Add(new AdoptionDirectoryTile(adDir));
                            }
                        }
                        HasMultipleTargetAdoptions = TargetAdoptions.Count > 0;
                        

                    });
                              
                }
            });
        }
        
        /// <summary>
        /// Rebuilds SourceAdoptions from scratch, using the adoption sources of the base excerpt
        /// that this excerpt refers to. It does nothing when there is no base excerpt. The base
        /// excerpt and its sources are read on a pool thread, and clearing and refilling the
        /// collection happens on the dispatcher.
        /// </summary>
        public void UpdateSourceAdoption()
        {
           
            Task.Factory.StartNew(async () =>
            {
                List<IAdoptionItem> adoptionSources = new List<IAdoptionItem>();
               
                Entities.Excerpt excerpt = Excerpt;
                if (excerpt.BaseExcerpt != null)
                {
                    Entities.Excerpt baseExcerpt = LxApp.Instance.ObjectAccess.GetObject<Entities.Excerpt>(excerpt.BaseExcerpt);
                    baseExcerpt.GetAdoptionSources(adoptionSources);
                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {
                        SourceAdoptions.Clear();
                        foreach (IAdoptionItem source in adoptionSources)
                        {
                            AdoptionSource adSource = source as AdoptionSource;
                            if (adSource != null)
                            {
                                bool selected = false;
                                // Targets are fetched from the registry only when the source has
                                // none yet, so later rebuilds reuse the list stored on the source.
                                if (adSource.Targets == null || adSource.Targets.Count == 0)
                                {
                                    AdoptionRegistry.Instance.GetAdoptionTargets(baseExcerpt, adSource);
                                }

                                // Example: if this excerpt has Id 42 and one target's Excerpt also
                                // has Id 42, the tile is created already selected, which marks
                                // that this excerpt already takes data from that source.
                                if (adSource.Targets.Any(a => a.Value.Excerpt != null && a.Value.Excerpt.Id == excerpt.Id))
                                {
                                    selected = true;
                                }

                                // A source gets a tile only when at least one of its targets has
                                // the same TypeInfo as this page, so sources meant for other
                                // excerpt types are left out.
                                if (adSource.Targets.Any(a => a.Value.TypeInfo == this.TypeInfo))
                                {
                                    AdoptionSourceTile tile = new AdoptionSourceTile(this.SourceTileClickCommand, adSource, null, baseExcerpt, excerpt.GetType());
                                    if (selected)
                                    {
                                        tile.SetSelected(selected);
                                    }

                                    SourceAdoptions.Add(tile);
                                }
                            }
                            else
                            {
                                AdoptionDirectory adDir = source as AdoptionDirectory;
                                if (adDir != null)
                                {
                                    AdoptionDirectoryTile tile = new AdoptionDirectoryTile(adDir);
                                    SourceAdoptions.Add(tile);
                                }
                            }
                        }

                        HasMultipleSourceAdoptions = SourceAdoptions.Count > 0;

                    });

                    
                }
            });
        }
        /// <summary>
        /// Optional callback passed to the document manager as the continuation of its load; it
        /// receives that task, and a null value means no callback.
        /// </summary>
        public Action<Task> ContinueAfterDocumentsLoaded { get; set; }


        /// <summary>
        /// Waits 100 ms using a per-instance key, then marks the viewer as loading and runs the
        /// load on a pool thread. The load first waits until EditPage is set, because the document
        /// callback sets CurrentDocument, and that builds the sub view. Nothing happens unless
        /// LxObject is an Excerpt.
        /// </summary>
        public void LoadDocuments()
        {
            InvokeOnDispatcher.InvokeAfterDelay(string.Format("ViewerBasePageVm.LoadDocuments_{0}", GetHashCode()), 100, () =>
            {
                Entities.Excerpt excerpt = LxObject as Entities.Excerpt;
                if (excerpt != null)
                {
                    ViewerLoading = true;
                    Task.Factory.StartNew(() => {

                        InvokeOnDispatcher.WaitUntil(() =>
                        {
                            return EditPage != null;
                        }, 100);
                        this._DocumentManager.LoadDocuments(excerpt, docMan =>
                        {
                            // The lock keeps a concurrent callback from interleaving with this
                            // Clear and AddRange pair on the shared Documents collection.
                            lock (Documents)
                            {
                                Documents.Clear();
                                Documents.AddRange(docMan.Documents);

                                if (Documents.Count > 1)
                                {
                                    HasMultipleDocuments = true;
                                }
                                else
                                {
                                    HasMultipleDocuments = false;
                                }

                                // Setting the first document, or null when the list is empty, runs
                                // the setter, which builds or reuses the sub view and updates
                                // command states; the setter does nothing when the same reference
                                // is set again.
                                CurrentDocument = Documents.FirstOrDefault();
                                // Only the empty case clears ViewerLoading in this callback; when
                                // a document exists, the flag stays set after this point.
                                if (CurrentDocument == null)
                                {
                                    // Erst hier, nachdem ein komplettes Laden miot anzeigen des Temp Blattes stattgefunden hat, 
                                    // wird der LoadingIndikator ausgeblendet.
                                    ViewerLoading = false;
                                }
                            }
                    }, t =>
                    {
                        // The callback is read when the load finishes, so a handler assigned after
                        // LoadDocuments was called is still invoked.
                        if (ContinueAfterDocumentsLoaded != null)
                        {
                                ContinueAfterDocumentsLoaded(t);
                            }
                        });
              
                    });
                    // Both adoption refreshes start right after the load task is queued and run
                    // alongside the document load, not after it.
                    UpdateTargetAdoptions();
                    UpdateSourceAdoption();
                }
            });
        }

        private DispatchedObservableCollection<IAdoptionTile> _TargetAdoptions;


        /// <summary>
        /// Created on first access; SetFilter filters the default collection view of this instance,
        /// so the view should bind to this same collection.
        /// </summary>
        public DispatchedObservableCollection<IAdoptionTile> TargetAdoptions
        {
            get
            {
                if (_TargetAdoptions == null)
                {
                    _TargetAdoptions = new DispatchedObservableCollection<IAdoptionTile>();
                }

                return _TargetAdoptions;
            }
        }

        private DispatchedObservableCollection<IAdoptionTile> _SourceAdoptions;


        public DispatchedObservableCollection<IAdoptionTile> SourceAdoptions
        {
            get
            {
                if (_SourceAdoptions == null)
                {
                    _SourceAdoptions = new DispatchedObservableCollection<IAdoptionTile>();
                }

                return _SourceAdoptions;
            }
        }

        // Loading Indikatoren, abschalten, wenn auch alles fertig ist.
        private bool _ViewerLoading;
        /// <summary>
        /// The field is changed and the notification raised inside a dispatcher call at Normal
        /// priority. When a viewer for the current document is already cached, it receives the same
        /// value, so its own loading indicator follows this one.
        /// </summary>
        public bool ViewerLoading
        {
            get
            {
                return _ViewerLoading;
            }

            set
            {
                if (ViewerLoading != value)
                {
                    InvokeOnDispatcher.Invoke(() => {
                        _ViewerLoading = value;
                        OnPropertyChanged("ViewerLoading");
                        if (CurrentDocument != null && this.Viewers.ContainsKey(this.CurrentDocument.Key))
                        {
                            this.Viewers[this.CurrentDocument.Key].ViewerLoading = value;
                        }
                    }, System.Windows.Threading.DispatcherPriority.Normal);
                }
            }

        }

        private DispatchedObservableCollection<DocumentInfo> _Documents;

        /// <summary>
        /// Replaced as a whole in the LoadDocuments callback while the lock on this collection is
        /// held.
        /// </summary>
        public DispatchedObservableCollection<DocumentInfo> Documents
        {
            get
            {
                if (_Documents == null)
                {
                    _Documents = new DispatchedObservableCollection<DocumentInfo>();
                }

                return _Documents;
            }
        }

        private FrameworkElement _SubView;
        /// <summary>
        /// Holds the View of the viewer for CurrentDocument; UpdateSubView sets it to null first
        /// and leaves it null when there is no document, no excerpt or no viewer.
        /// </summary>
        public FrameworkElement SubView
        {
            get { return _SubView; }
            set
            {
                _SubView = value;
                OnPropertyChanged("SubView");
            }
        }

        protected DocumentInfo _CurrentDocument;

        /// <summary>
        /// Runs only on a change of reference. It rebuilds the sub view and re-queries the save,
        /// save-all, save-with-adoptions, open and export commands. If the toolbar extension's data
        /// context implements IToolbarExtension, that context gets the new document as well.
        /// </summary>
        public DocumentInfo CurrentDocument
        {
            get
            {
                return _CurrentDocument;
            }

            set
            {
                if (this._CurrentDocument != value)
                {
                    this._CurrentDocument = value;
                    OnPropertyChanged("CurrentDocument");
                    UpdateSubView();
                    SaveCommand.RaiseCanExecuteChanged();
                    SaveAllCommand.RaiseCanExecuteChanged();
                    SaveAllWithAdoptionsCommand.RaiseCanExecuteChanged();
                    OpenCommand.RaiseCanExecuteChanged();
                    ExportCommand.RaiseCanExecuteChanged();

                    IToolbarExtension tbExt = ToolbarExtension?.DataContext as IToolbarExtension;
                    if (tbExt != null)
                    {
                        tbExt.CurrentDocument = value;
                    }
                }
            }
        }

        private bool _UseBaseMenu;

        /// <summary>
        /// True when the active viewer reports no menu of its own, so the base page shows its menu
        /// instead; it is reset to false whenever the sub view is rebuilt.
        /// </summary>
        public bool UseBaseMenu
        {
            get
            {
                return _UseBaseMenu;
            }

            set
            {
                _UseBaseMenu = value;
                OnPropertyChanged("UseBaseMenu");
            }
        }

        // Alle Viewers pro Document werden gemeinsam erstellt und gehalten.
        // Das ist für einige Anwendungsfälle eine gute Lösung, aber 
        // man muß immer das FeedbackViewering beobachten.
        protected override void doDispose()
        {
            // Removes the comment handler from the current object, disposes every cached viewer
            // before clearing the dictionary, and finally disposes the document manager.
            base.doDispose();
            if (LxObject != null)
            {
                LxObject.PropertyChanged -= objectPropertyChanged;
            }
            
            foreach (var viewer in Viewers)
            {
                viewer.Value.Dispose();
            }
            Viewers.Clear();
            _DocumentManager?.Dispose();
        }

        private Dictionary<string, SubViewerBase> _Viewers;
        /// <summary>
        /// One viewer per DocumentInfo.Key, created on first display in UpdateSubView and kept
        /// until dispose, so switching back to a document reuses its viewer and view.
        /// </summary>
        public Dictionary<string, SubViewerBase> Viewers
        {
            get
            {
               if (_Viewers == null)
               {
                   _Viewers = new Dictionary<string, SubViewerBase>();
               }

               return _Viewers;
            }
        }

        /// <summary>
        /// Header of the Windows HTML clipboard format; the six placeholders hold the start and end
        /// offsets of the HTML, the fragment and the selection. The format 00000000 pads each
        /// offset to eight digits, for example 105 becomes 00000105, so the header length stays the
        /// same whatever the numbers are.
        /// </summary>
        public const string HtmlClipboardHeader = "Version:1.0\r\nStartHTML:{0:00000000}\r\nEndHTML:{1:00000000}\r\nStartFragment:{2:00000000}\r\nEndFragment:{3:00000000}\r\nStartSelection:{4:00000000}\r\nEndSelection:{5:00000000}\r\n";

        /// <summary>
        /// The document start ends with the StartFragment marker and the end constant begins with
        /// EndFragment, so the content placed between the two constants is the clipboard fragment.
        /// </summary>
        public const string HtmlClipboardDocStart = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">\r\n" +
                                                    "<HTML><HEAD><TITLE>Snippet</TITLE></HEAD><BODY><!--StartFragment-->";

        public const string HtmlClipboardDocEnd = "<!--EndFragment--></BODY></HTML>";

        /// <summary>
        /// The "noneinteractive" token makes GetFilename return a path in the temp directory
        /// without a dialog, so the file is written and opened in one step.
        /// </summary>
        public void OpenRawDocument(DocumentInfo info, LxObject lxObject)
        {
            string name = GetFilename(MimeTypesAndExtensions.GetExtensionFromMimeType(info.Item.MimeType), new[] { "original", "noneinteractive" });
            LxFileOperator.SaveDataToDisk(info.Item, name);
            Process.Start(name);
        }

        /// <summary>
        /// The save dialog comes first; a cancelled dialog yields no name and skips the write.
        /// </summary>
        public void SaveRawFile(DocumentInfo info, LxObject lxObject)
        {
            string name = GetFilename(MimeTypesAndExtensions.GetExtensionFromMimeType(info.Item.MimeType), new[] { "original" });
            if (!string.IsNullOrEmpty(name))
            {
                LxFileOperator.SaveDataToDisk(info.Item, name);
            }
        }

        /// <summary>
        /// Writes every file of the excerpt that is not hidden into one folder, asking for the
        /// folder only when none is given. Cancelling the folder dialog returns without writing
        /// anything. XML, HTML and JSON files become a rendered PDF, and their raw file is also
        /// written when the raw-files setting is on. All other files are written as stored.
        /// </summary>
        public static void SaveAllOriginalFiles(Entities.Excerpt lxObject, string dir = null)
        {

            if (string.IsNullOrWhiteSpace(dir))
            {
                if (!IOHelper.ShowFolderBrowseDialog(ref dir, Environment.SpecialFolder.Desktop, ExcerptsRes.SaveAllFilesDescription).GetValueOrDefault())
                {
                    return;
                }
            }

            if (dir != null)
            {

                // Gemeinsames Tolen erstellen:
                INameGeneration nameGenerator = LxApp.Instance.Composition.GetExportedValue<Garnodex.Infrastructure.Interfaces.INameGeneration>();

                // One token is built for the whole run, so all names generated for this excerpt
                // share it and differ only in extension and per-file fields.
                string token = nameGenerator.GetTokenFromParameters(lxObject, new[] { "original" });

                bool showInOneTempFile = LxApp.Instance.Settings.GetValue<bool>(Constants.ShowRawFilesSid);

                foreach (var filename in lxObject.LxFiles.Where(a => !a.Hidden))
                {

                    switch (filename.MimeType)
                    {
                        case "application/xml":
                        case "text/xml":
                        case "text/html":
                        case "text/json":
                        case "application/json":
                            {
                                if (showInOneTempFile)
                                {
                                    string saveFileNameRaw = GetUniqueFilename(Path.Combine(dir, nameGenerator.GenerateName(lxObject, Path.GetExtension(filename.Filename), null, ExcerptDocumentManager.GetAddittionalFields(filename), token)));

                                    LxFileOperator.SaveDataToDisk(filename, saveFileNameRaw);
                                }

                                // A file with no report info of type FixedDocument yields no PDF;
                                // only its optional raw copy is written.
                                DocumentInfo reportDescr = ExcerptDocumentManager.GetReportInfo(lxObject, filename, DocumentType.FixedDocument);
                                if (reportDescr != null)
                                {
                                    string saveFileName = GetUniqueFilename(Path.Combine(dir, nameGenerator.GenerateName(lxObject, "pdf", null, ExcerptDocumentManager.GetAddittionalFields(filename), token)));

                                    string errorMessage;
                                    // The first failed conversion throws with the source path, the
                                    // target path and the converter's message, so the files after
                                    // it are not written.
                                    if (!ConvertExternal.ConvertDocument(ConvertMethods.Pdf, reportDescr.FilePath, saveFileName, out errorMessage))
                                    {
                                        throw new Exception(String.Format("Error converting {0} to {1}: {2}", reportDescr.FilePath, saveFileName, errorMessage));
                                    }
                                }
                            }
                            break;
                        default:
                            {

                                // GetUniqueFilename keeps files from overwriting each other,
                                // including raw and converted files of different excerpts that
                                // generate the same name.
                                string saveFileNameRaw = GetUniqueFilename(Path.Combine(dir, nameGenerator.GenerateName(lxObject, Path.GetExtension(filename.Filename), null, ExcerptDocumentManager.GetAddittionalFields(filename), token)));
                                LxFileOperator.SaveDataToDisk(filename, saveFileNameRaw);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the input when no such file exists; otherwise it counts up until a free name is
        /// found. Example: if "a.pdf" and "a_1.pdf" exist in the folder, the result is "a_2.pdf"
        /// there. The check happens only at call time.
        /// </summary>
        static string GetUniqueFilename(string input)
        {
            string result = input;
            string path = Path.GetDirectoryName(input);
            string filename = Path.GetFileNameWithoutExtension(input);
            string filext = Path.GetExtension(input);

            int i = 0;

            while (File.Exists(result))
            {
                i++;

                result = System.IO.Path.Combine(path, String.Format("{0}_{1}{2}", filename, i, filext));
            }

            return result;
        }

        /// <summary>
        /// Asks for the folder once and passes it on, so neither the excerpt's own save nor the
        /// save of any sub excerpt shows another dialog; a cancelled dialog does nothing.
        /// </summary>
        public static void SaveAllOriginalWithAdoptionsFiles(Entities.Excerpt lxObject)
        {
            string dir = null;

            if (IOHelper.ShowFolderBrowseDialog(ref dir, Environment.SpecialFolder.Desktop, ExcerptsRes.SaveAllFilesDescription).GetValueOrDefault())
            {

                SaveAllOriginalFiles(lxObject, dir);

                var adoptionChildren = Logic.ExcerptLogic.GetSubExcerpts(lxObject);

                // Each sub excerpt builds its own name token, while GetUniqueFilename resolves
                // name clashes within the shared folder.
                foreach (Entities.Excerpt child in adoptionChildren)
                {
                    ViewerBasePageVm.SaveAllOriginalFiles(child, dir);
                }
            }

        }

        /// <summary>
        /// Picks a viewer in this order: an edit page registered for the excerpt type and MIME
        /// type, created through reflection; then the fallback viewer when the document forces it;
        /// then a built-in viewer by MIME type. Any other MIME type gets the fallback viewer.
        /// </summary>
        private SubViewerBase CreateSubViewModel(Entities.Excerpt excerpt, DocumentInfo documentInfo)
        {
            var vmPageType = LxApp.Instance.GetObjectEditPages(excerpt.GetType(), documentInfo.MimeType)?.FirstOrDefault();

            if (vmPageType != null)
            {

                SubViewerBase viewerVm = (Activator.CreateInstance(vmPageType.ViewModelType) as SubViewerBase);
                viewerVm.LxObject = excerpt;
                viewerVm.View = Activator.CreateInstance(vmPageType.PageType) as FrameworkElement;
                viewerVm.Document = documentInfo;
                viewerVm.ParentViewModel = this;
                return viewerVm;

            }

            if (documentInfo.ForceFallback)
            {
                // um xps den fallback zu erzwingen

                return new FallbackViewerPageVm()
                {
                    View = new FallbackViewerPage(),
                    ParentViewModel = this,
                    Document = documentInfo
                };
            }

            // XPS, XAML and PDF go to the XPS viewer; JSON, XML, CSV, HTML and plain text to the
            // text viewer; PNG and JPEG to the image viewer.
            switch (documentInfo.MimeType)
            {
                case "application/vnd.ms-xpsdocument":
                case "application/xaml":
                case "application/pdf":
                    return new XpsViewerPageVm(Excerpt)
                    {
                        View = new XpsViewerPage(),
                        ParentViewModel = this,
                        Document = documentInfo
                    };

                case "application/json":
                case "application/xml":
                case "application/csv":
                case "text/json":
                case "text/html":
                case "text/xml":
                case "text/csv":
                case "text/plain":
                    return new PlainTextViewerPageVm(Excerpt)
                    {
                        View = new PlainTextViewerPage(),
                        ParentViewModel = this,
                        Document = documentInfo
                    };
                case "image/png":
                case "image/jpeg":
                    return new ImageViewerPageVm(Excerpt)
                    {
                        View = new ImageViewerPage(),
                        ParentViewModel = this,
                        Document = documentInfo
                    };
                default:
                    return new FallbackViewerPageVm()
                    {
                        View = new FallbackViewerPage(),
                        ParentViewModel = this,
                        Document = documentInfo
                    };
            }
        }

        // Spezielle Spalten Toolbar um spezielle Aktionen für diese Seite zu definieren
        // Eine Aktion ist ein Button gebunden an derzeitiges Document usw
        private FrameworkElement _ToolbarExtension;

        public FrameworkElement ToolbarExtension
        {
            get { return _ToolbarExtension; }
            set { RaiseAndSetIfChanged(ref _ToolbarExtension, value, "ToolbarExtension"); }
        }
        
        private void AttachToolBarExtension()
        {
            // The extension is fetched again for the excerpt on every sub view rebuild and
            // replaces the previous one.
            this.ToolbarExtension = ExcerptLogic.GetToolbatExtension(Excerpt);
            IToolbarExtension tbExt = ToolbarExtension?.DataContext as IToolbarExtension;

            // A data context that implements IToolbarExtension is given the current document;
            // otherwise this page model becomes the data context, so the toolbar's bindings reach
            // this page's commands and properties.
            if (tbExt != null)
            {
                tbExt.CurrentDocument = CurrentDocument;
                
            }
            else
            {
                if (this.ToolbarExtension != null)
                {
                    this.ToolbarExtension.DataContext = this;
                }
            }

        }
        
        private void UpdateSubView()
        {
            // Clearing first means an early return below leaves the page with no sub view and with
            // the base menu hidden.
            SubView = null;
            UseBaseMenu = false;

            DocumentInfo curDoc = CurrentDocument;
            Excerpts.Entities.Excerpt excerpt = Excerpt;

            if (curDoc == null || excerpt == null)
            {
                return;
            }

            // The toolbar is attached before the viewer is looked up, so it is present for cached
            // and new viewers alike.
            AttachToolBarExtension();

            if (Viewers.ContainsKey(curDoc.Key))
            {
                UseBaseMenu = !Viewers[curDoc.Key].HasMenu;
                SubView = Viewers[curDoc.Key].View;

            }
            else
            {
                var viewModel = CreateSubViewModel(excerpt, curDoc);
                if (viewModel != null)
                {
                    // The new viewer is cached under the document key, so later switches to this
                    // document take the branch above.
                    Viewers[curDoc.Key] = viewModel;
                    UseBaseMenu = !viewModel.HasMenu;
                    SubView = viewModel.View;
                }
            }
        }

        private RelayCommand _ExportCommand;

        public RelayCommand ExportCommand
        {
            get
            {
                // Enabled only when LxObject is an Excerpt whose CanExport returns true; execution
                // opens the export dialog for it.
                return _ExportCommand ?? (_ExportCommand = new RelayCommand(() => ShowExportDialog(LxObject as Entities.Excerpt), () =>
                {
                    Entities.Excerpt excerpt = LxObject as Entities.Excerpt;
                    return excerpt != null && excerpt.CanExport();
                }));
            }
        }
        
        private RelayCommand<string> _ConfigSaveCommand;
        public RelayCommand<string> ConfigSaveCommand
        {
            get
            {
                // The command parameter is a string that NameGeneration splits into the name
                // parameters; the command is always enabled.
                return _ConfigSaveCommand ?? (_ConfigSaveCommand = new RelayCommand<string>(a => ConfigSafeFileName(CurrentDocument, NameGeneration.GetParametersFromString(a)), a => true));
            }
        }
        
        /// <summary>
        /// Uses the "txt" extension when the parameters contain "text", and "pdf" otherwise, then
        /// lets the name service configure the naming for this object with the current document's
        /// display fields and the token built from the parameters.
        /// </summary>
        public void ConfigSafeFileName(DocumentInfo info, params string[] parameters)
        {
            string extension = "pdf";


            if (parameters.Contains("text"))
            {
                extension = "txt";
            }

            string token = NameGeneration.GetTokenFromParameters(LxObject, parameters);

            NameGeneration.ConfigureNameGeneration(LxObject, ExcerptDocumentManager.GetAddittionalDisplayFields(info), extension ?? "pdf", token);
        }
        
        /// <summary>
        /// Writes the given document to a path chosen through GetFilename and returns that path, or
        /// null when no name was chosen. With "original" it writes the stored content, converting
        /// XPS to PDF. Without it, XPS gets the page layout and is converted to PDF or to PDF/A
        /// with "pdfa", and a stored PDF is converted to PDF/A only on "pdfa". Conversion failures
        /// throw with the converter's message.
        /// </summary>
        public string SaveDocument(DocumentInfo info, PageConfiguration pageConfiguration, params string[] parameters)
        {
            string extension = "pdf";

            // XPS documents are saved as PDF, so their extension stays "pdf"; all others take the
            // extension that belongs to the item's MIME type.
            if (info.MimeType != "application/vnd.ms-xpsdocument")
            {
                extension = MimeTypesAndExtensions.GetExtensionFromMimeType(info?.Item.MimeType);
            }

            if (!string.IsNullOrWhiteSpace(info.AlternativeFilePath))
            {
                // An alternative file decides the extension instead; Substring(1) removes the
                // leading dot, for example ".csv" becomes "csv".
                extension = Path.GetExtension(info.AlternativeFilePath).Substring(1);
            }

            string name = GetFilename(extension, parameters);

            if (string.IsNullOrWhiteSpace(name))
            {
                return null;
            }

            if (parameters.Contains("original"))
            {
                // A stored PDF is written as it is, ahead of any alternative file.
                if (info.Item?.MimeType == "application/pdf")
                {
                    LxFileOperator.SaveDataToDisk(info.Item, name);
                }
                else if (string.IsNullOrWhiteSpace(info.AlternativeFilePath))
                {
                    if (info.MimeType == "application/vnd.ms-xpsdocument")
                    {
                        string errorMessage;
                        if (!Garnodex.PdfTools.ConvertExternal.ConvertDocument(ConvertMethods.Pdf, info.FilePath, name, out errorMessage))
                        {
                            throw new Exception(errorMessage);
                        }
                    }
                    else
                    {
                        // The third argument of File.Copy allows the copy to overwrite the file
                        // picked in the save dialog.
                        File.Copy(info.FilePath, name, true);
                    }
                }
                else
                {
                    File.Copy(info.AlternativeFilePath, name, true);
                }
            }
            else
            {
                if (info.MimeType == "application/vnd.ms-xpsdocument")
                {


                    string rawDocument = info.FilePath;
                    // The layout is added into a new temp XPS file only when the page
                    // configuration is not empty; otherwise the original XPS is converted
                    // directly.
                    if (!LxApp.Instance.Printing.EmptyPageConfiguration(pageConfiguration))
                    {
                        // falls kein Layout zu erstellen ist, ist das File schon in Ordnung.
                        rawDocument = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir, "xps");

                        Garnodex.DocumentHelper.FixedDocumentLayoutHelper.AddLayoutExternal(info.FilePath, rawDocument, pageConfiguration, LxObject);
                    }

                    string errorMessage;
                    // The "pdfa" parameter selects conversion to PDF/A, and its absence selects
                    // plain PDF.
                    if (!ConvertExternal.ConvertDocument(parameters.Contains("pdfa") ? ConvertMethods.PdfA : ConvertMethods.Pdf, rawDocument, name, out errorMessage))
                    {
                        throw new Exception(errorMessage);
                    }


                }
                else
                {
                    if (info?.Item.MimeType == "application/pdf")
                    {
                        if (parameters.Contains("pdfa"))
                        {
                            // The stored PDF is first written to a temp path, because the
                            // converter works on files.
                            string rawDocumentSource = LxFileOperator.SaveDataToDisk(info.Item);
                            string errorMessage;
                            if (!ConvertExternal.ConvertDocument(ConvertMethods.PDFtoPDFA, rawDocumentSource, name, out errorMessage))
                            {
                                // On an authentication error the PDF is first turned into XPS and
                                // then converted to PDF/A from that XPS; any other error, or a
                                // failure in either step, throws.
                                if (errorMessage.Contains("ErrorAuthFailed"))
                                {
                                    // Im Falle eines Authentifizierungsfehlers erforschen wir den Weg über XPS und erzeugen dann ein PDFA aus dem PDF ohne Schutz
                                    string tmpFile = TempFileHelper.GetUniqueTempFile(LxApp.Instance.TempDir, null, "xps");

                                    if (!ConvertExternal.ConvertDocument(ConvertMethods.Pdf2Xps, rawDocumentSource, tmpFile, out errorMessage))
                                    {
                                        throw new Exception(errorMessage);
                                    }
                                    if (!ConvertExternal.ConvertDocument(ConvertMethods.PdfA, tmpFile, name, out errorMessage))
                                    {
                                        throw new Exception(errorMessage);
                                    }

                                }
                                else
                                {
                                    throw new Exception(errorMessage);
                                }
                            }
                        }
                        else
                        {
                            LxFileOperator.SaveDataToDisk(info.Item, name);
                        }
                    }
                    else if (string.IsNullOrWhiteSpace(info.AlternativeFilePath))
                    {
                        File.Copy(info.FilePath, name, true);
                    }
                    else
                    {
                        File.Copy(info.AlternativeFilePath, name, true);
                    }
                }
            }
            return name;
        }

        /// <summary>
        /// Builds the name from the object, the extension, a token from the parameters and the
        /// extra fields of CurrentDocument, even when the caller saves another document. With
        /// "noneinteractive" or "openonly" it returns a path in the temp directory without a
        /// dialog. Otherwise it shows the save dialog and returns null when the dialog is
        /// cancelled.
        /// </summary>
        public string GetFilename(string extension, params string[] parameters)
        {
            string token = NameGeneration.GetTokenFromParameters(LxObject, parameters);

            string name = NameGeneration.GenerateName(LxObject, extension, null, ExcerptDocumentManager.GetAddittionalFields(CurrentDocument), token);

            if (parameters.Any(a => a == "noneinteractive" || a == "openonly"))
            {
                return Path.Combine(LxApp.Instance.TempDir, name);

            }

            string filter = ExcerptsRes.DialogFilterPDF;
            // "txt" and "dxf" get their own filters, "png" uses the same filter as "dxf", and
            // every other extension keeps the PDF filter.
            switch (extension)
            {
                case "txt":
                    filter = ExcerptsRes.DialogFilterTXT;
                    break;
                case "dxf":
                    filter = ExcerptsRes.DialogFilterDXF;
                    break;
                case "png":
                    filter = ExcerptsRes.DialogFilterDXF;
                    break;
                default:
                    break;
            }


            // The generated name is passed by ref, so the dialog starts with it and the path
            // picked by the user replaces it.
            if (!IOHelper.ShowSaveFileDialog(ref name, filter).GetValueOrDefault())
            {
                return null;
            }

            return name;
        }
        
        
        private RelayCommand<string> _MailDocumentCommand;
        
        public RelayCommand<string> MailDocumentCommand
        {
            get
            {
                // Writes the stored item of the current document to the name chosen for the
                // parameters and then attaches that path to a new mail; the command is enabled
                // only when there is a current document.
                return _MailDocumentCommand ?? (_MailDocumentCommand = new RelayCommand<string>(a =>
                {
                    string[] parameters = NameGeneration.GetParametersFromString(a);
                    string name = GetFilename(MimeTypesAndExtensions.GetExtensionFromMimeType(CurrentDocument.Item.MimeType), parameters);
                    if (!string.IsNullOrEmpty(name))
                    {
                        LxFileOperator.SaveDataToDisk(CurrentDocument.Item, name);
                    }
                    SendMail(name, null);

                }, a => CurrentDocument != null));
            }
        }

        /// <summary>
        /// Catches every exception and shows it in an error box, so callers never see it fail. A
        /// blank body is replaced by the resource text, with the attachment's file name filled in.
        /// </summary>
        public static void SendMail(string filepath, string body = null)
        {

            try
            {
                if (string.IsNullOrWhiteSpace(body))
                {
                    body = String.Format(ExcerptsRes.MainBodyP1, Path.GetFileName(filepath));
                }

                // The Office version stored in the settings tells OfficeRemoteHelper which mail
                // client interface to use.
                OfficeVersion officeVersion = LxApp.Instance.Settings.GetValue<OfficeVersion>(Garnodex.Base.GarnodexBaseConsts.OfficeVersionSettingsId);

                string errorMessage;
                OfficeRemoteHelper.SendMail(out errorMessage, officeVersion, null, "Talravo Mail", body, new[] { filepath });

                // A non-empty error message without an exception is also shown to the user as an
                // error.
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {

                    LxApp.Instance.UserInteraction.ShowErrorBox("Konnte keine Mail erstellen!", errorMessage, "Fehler!", LxMessageBoxImage.Error);

                }
            }
            catch (Exception ex)
            {

                LxApp.Instance.UserInteraction.ShowErrorBox(ex);
            }
        }
        
        public static void ShowExportDialog(Excerpt excerpt)
        {
            // The dialog is built from its view type and view model type, and the excerpt is
            // handed to the view model as the thing to export before the dialog is shown.
            StandardDialogVm dlg = StandardDialogVm.CreateDialog(typeof(ExportDialog), typeof(ExportDialogVm));
            (dlg.PageVm as ExportDialogVm).Exportable = excerpt;
            dlg.ShowDialog();
        }
        
        private RelayCommand<AdoptionTile> _TargetTileClickCommand;

        public RelayCommand<AdoptionTile> TargetTileClickCommand
        {
            get
            {
                return _TargetTileClickCommand ?? (_TargetTileClickCommand = new RelayCommand<AdoptionTile>(tile =>
                {
                    
                    // Works only inside an ExcerptEditPageVm: it finds the source tile on the
                    // adoption page whose source equals this tile's source, makes it the active
                    // tile and switches to the adoption page. Without a match nothing changes.
                    var parentVm = ParentViewModel as ExcerptEditPageVm;
                    if (parentVm != null)
                    {
                    
                        AdoptionPageVm.GetValidAdoptionTargets(Excerpt.GetTypeInfo().Id, tile.Source);
                        AdoptionSourceTile sorceTile = parentVm.AdoptionPage.SourceTiles.OfType<AdoptionSourceTile>().FirstOrDefault(a => a.Source.Equals(tile.Source));
                        if (sorceTile != null)
                         {
                             parentVm.AdoptionPage.ActiveSourceTile = sorceTile;
                             parentVm.AdoptionPageSelected = true;
                         }
                    }
                                        
                }, tile => true));
            }
        }

        private RelayCommand<AdoptionTile> _SourceTileClickCommand;

        public RelayCommand<AdoptionTile> SourceTileClickCommand
        {
            get
            {
                return _SourceTileClickCommand ?? (_SourceTileClickCommand = new RelayCommand<AdoptionTile>(tile =>
                {
                    // Only excerpts with a base excerpt can create an adoption; the base excerpt
                    // is loaded because the new adoption is created from it.
                    if (Excerpt?.BaseExcerpt != null)
                    {
                        Excerpt baseExcerpt = LxApp.Instance.ObjectAccess.GetObject<Excerpt>(Excerpt.BaseExcerpt);

                        // Targets are loaded into the tile's source only once, and a source
                        // without targets ends the click here.
                        if (!tile.AreTargetsLoaded)
                        {
                            AdoptionRegistry.Instance.GetAdoptionTargets(Excerpt, tile.Source);
                        }

                        if (tile.Source.Targets.Count < 1)
                        {
                            return;
                        }

                        // Weil ADoptionsTile lange beiben, muss hier mehrfach geprüft werden
                        // 1. ist der vorhandene Verweis noch da? Wenn nein, nichts tun
                        if ((tile.Source.Targets.Any(a => a.Value.Excerpt != null && a.Value.Excerpt.Id == Excerpt.Id)))
                        {
                            // A target that already points to this excerpt means the link exists,
                            // so the click does nothing.
                            return;
                        }

                        TypeInfo info = LxApp.Instance.GetTypeInfo(Excerpt.GetType());
                        // hier muss es sich geändert haben, daher müssen wir alle Ziele hinzufügen
                        if (tile.Source.Targets.Any(a => a.Value.Defintion.TypeId == info.Id))
                        {
                            // The first target whose definition matches this excerpt's type id is
                            // used to build a temporary tile, and the adoption is created from the
                            // base excerpt through AdoptionPageVm.
                            AdoptionTarget target = tile.Source.Targets.Where(a => a.Value.Defintion.TypeId == info.Id).FirstOrDefault().Value;
                            AdoptionTile newTile = new AdoptionTile(null, tile.Source, target);
                            
                            AdoptionPageVm.CreateAdoption(baseExcerpt, newTile, null, true);
                        }
                    }


                }, tile => true));
            }
        }


        private ExcerptDocumentManager _DocumentManager;

        /// <summary>
        /// The manager created in the constructor and used by LoadDocuments; this page owns it and
        /// disposes it in doDispose.
        /// </summary>
        public ExcerptDocumentManager DocumentManager
        {
            get
            {
                return _DocumentManager;
            }
        }
    }
}
