using Garnodex.Excerpts.SettingsPages;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Base.Dialogs;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Garnodex.Base;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Embeddable.Shared;
using System.Threading.Tasks;
using Garnodex.Excerpts.SubObjects;

namespace Garnodex.Excerpts.EditPages
{
    public class AdoptionPageVm : ExcerptDockedEditPageVm
    {
        private ObservableCollection<IAdoptionTile> _SourceTiles;
        private List<IAdoptionTile> _ActiveSourceTiles;
        private ICollectionView _SourceTilesCollectionView;

        private ObservableCollection<AdoptionTile> _TargetTiles;
        private ICollectionView _TargetTilesCollectionView;

        private MultiAdoptionProcess _MultiProcess;
        private Action<MultiAdoptionProcess> _MultiAdoptionProcessChanged;

        private bool _MultiSelectMode;
        private string _FilterText;

        public AdoptionPageVm()
        {
            TabCaption = "Übernahmen";
            this._SourceTiles = new ObservableCollection<IAdoptionTile>();
            this._TargetTiles = new ObservableCollection<AdoptionTile>();
            this._IsUpdatingSource = false;
            this._IsUpdatingTarget = false;

            this._MultiAdoptionProcessChanged = (MultiAdoptionProcess process) =>
            {
                Task.Factory.StartNew(() =>
                {
                    lock(this.callbackLockObject)
                    {
                        InvokeOnDispatcher.Invoke(() =>
                        {
                            this.UpdateSourceTiles();
                            this.UpdateTargetTiles();
                        });

                        if(process.Done)
                        {
                            this._MultiProcess = null;
                        }
                    }
                });
            };
        }


        protected override void DoUpdate()
        {
            this.UpdateSourceTiles();
        }


        public bool IsTargetHintVisible
        {
            get { return this.TargetTiles.Count > 0; }
        }

        public string TargetHintString
        {
            get
            {
                if (this.MultiSelectMode)
                {
                    return string.Format(ExcerptsRes.TargetMultiAdoptionHintP1, ActiveSourceTiles.Count);
                }

                return string.Format(ExcerptsRes.TargetSingleAdoptionHint);
            }
        }

        public bool DisableMultiSelect
        {
            get { return false; }
        }

        public bool MultiSelectMode
        {
            get { return this._MultiSelectMode; }
            set
            {
                this._MultiSelectMode = value;
                this.OnPropertyChanged(nameof(this.MultiSelectMode));
            }
        }

        public string Aufschrift
        {
            get
            {
                if (this.SourceTiles.Count == 0)
                {
                    return ExcerptsRes.AdoptionInfoTextNoHit;
                }
                else if (this.SourceTiles.Count == 1)
                {
                    return ExcerptsRes.AdoptionInfoTextOneHit;
                }
                else
                {
                    return string.Format(ExcerptsRes.AdoptionInfoTextMoreHitsP1, this.SourceTiles.Count);
                }
            }
        }

        public string FilterText
        {
            get { return this._FilterText; }
            set
            {
                this._FilterText = value;

                if(this.ParentViewModel is ExcerptEditPageVm)
                {
                    ExcerptEditPageVm parent = this.ParentViewModel as ExcerptEditPageVm;

                    if(parent.ViewerPage != null && parent.ViewerPage.FilterText != this.FilterText)
                    {
                        parent.ViewerPage.FilterText = this.FilterText;
                    }
                }

                this.SetFilter();
                this.OnPropertyChanged(nameof(this.FilterText));
            }
        }

        private void SetFilter()
        {
            if (this._FilterText != ExcerptsRes.FilterTextPlaceHolder && !string.IsNullOrWhiteSpace(this._FilterText))
            {
                ICollectionView view = CollectionViewSource.GetDefaultView(this.SourceTiles);
                view.Filter = this.FilterPredicate;
            }
            else
            {
                ICollectionView view = CollectionViewSource.GetDefaultView(this.SourceTiles);
                view.Filter = null;
                foreach (AdoptionSourceTile tile in this.SourceTiles.OfType<AdoptionSourceTile>())
                {
                    tile.Caption = tile.Source.Caption;
                    tile.IsDirectMatch = false;
                }
                view.Refresh();
            }
        }

        public bool FilterPredicate(object obj)
        {
            bool directMatch = false;

            AdoptionTile tile = obj as AdoptionTile;

            if (tile != null)
            {
                if (tile.Source.Caption.SearchString(this.FilterText, StringComparison.CurrentCultureIgnoreCase, StringExtensions.SearchOptions.OrAnd))
                {
                    directMatch = true;
                    tile.IsDirectMatch = true;

                    string newCaption = tile.Source.Caption;
                    string[] keywords = this.FilterText.Split(' ');
                    foreach (string key in keywords)
                    {
                        string hit = Regex.Match(tile.Source.Caption, Regex.Escape(key), RegexOptions.IgnoreCase).Value;

                        if (!string.IsNullOrWhiteSpace(hit))
                        {
                            newCaption = newCaption.Replace(hit, string.Format("|~S~|{0}|~E~|", hit));
                        }
                    }

                    tile.Caption = newCaption;
                }
                else if (this._MatchAll && this.childrenMatch(tile.Source))
                {
                    directMatch = true;
                    tile.IsDirectMatch = false;
                    tile.Caption = tile.Source.Caption;
                }
                else if (this._MatchAll && this.parentMatch(tile.Source))
                {
                    directMatch = true;
                    tile.IsDirectMatch = false;
                    tile.Caption = tile.Source.Caption;
                }
            }

            return directMatch;
        }

        private bool _MatchAll = true;
        public bool MatchAll
        {
            get { return this._MatchAll; }
            set
            {
                this._MatchAll = value;
                this.OnPropertyChanged(nameof(this.MatchAll));
                this.SetFilter();
            }
        }

        private bool parentMatch(AdoptionSource childsource)
        {
            if (childsource.Parent is AdoptionSource)
            {
                AdoptionSource parentsource = childsource.Parent as AdoptionSource;

                if (parentsource.Caption.SearchString(this.FilterText, StringComparison.CurrentCultureIgnoreCase, StringExtensions.SearchOptions.OrAnd))
                {
                    return true;
                }
                else
                {
                    if (this.parentMatch(parentsource))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        private bool childrenMatch(AdoptionSource parentsource)
        {
            foreach (AdoptionSource childsource in parentsource.Children.OfType<AdoptionSource>())
            {
                {
                    if (childsource.Caption.SearchString(this.FilterText, StringComparison.CurrentCultureIgnoreCase, StringExtensions.SearchOptions.OrAnd))
                    {
                        return true;
                    }
                    else
                    {
                        if (this.childrenMatch(childsource))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        public void TileSelectionChanged(AdoptionSourceTile tile, bool newValue)
        {
            this._FirstSelectedTile = null;

            if (this.DisableMultiSelect)
            {
                foreach (AdoptionSourceTile t in this.ActiveSourceTiles.OfType<AdoptionSourceTile>())
                {
                    t.SetSelected(false);
                }

                this.ActiveSourceTiles.Clear();
                return;
            }

            if (newValue)
            {
                AdoptionSourceTile activeTile = null;
                if (this.ActiveSourceTile != null)
                {
                    activeTile = this.ActiveSourceTile as AdoptionSourceTile;
                    if (tile != this.ActiveSourceTile)
                    {
                        this.ActiveSourceTiles.Add(activeTile);
                        activeTile.SetSelected(true);
                        this.ActiveSourceTile = null;
                    }
                }
                else if (this.ActiveSourceTile == null && this.ActiveSourceTiles.Count == 0)
                {
                    this.ActiveSourceTile = tile;
                    activeTile = tile;
                }

                if (tile != activeTile)
                {
                    this.ActiveSourceTiles.Add(tile);
                }

                if (this.ActiveSourceTiles.Count > 1)
                {
                    this.MultiSelectMode = true;
                }
            }
            else
            {
                this.ActiveSourceTiles.Remove(tile);

                if (this.ActiveSourceTiles.Count == 1)
                {
                    this.MultiSelectMode = false;

                    AdoptionSourceTile t = this.ActiveSourceTiles.OfType<AdoptionSourceTile>().FirstOrDefault();

                    this.ActiveSourceTile = t;
                    t.SetSelected(false);
                    this.ActiveSourceTiles.Remove(t);
                }
            }

            this.UpdateTargetTiles();
        }

        private RelayCommand<AdoptionTile> _TileClickCommand;
        public RelayCommand<AdoptionTile> TileClickCommand
        {
            get
            {
                if (this._TileClickCommand == null)
                {
                    this._TileClickCommand = new RelayCommand<AdoptionTile>((at) =>
                    {
                        InvokeOnDispatcher.Invoke(() =>
                        {
                            if (at == null && !this.DisableMultiSelect)
                            {
                                if (Keyboard.IsKeyDown(Key.A))
                                {
                                    if (Keyboard.IsKeyDown(Key.LeftCtrl)
                                    || Keyboard.IsKeyDown(Key.RightCtrl))
                                    {
                                        this.MultiSelectMode = true;
                                        this.ActiveSourceTile = null;

                                        foreach (AdoptionSourceTile t in this.SourceTiles.OfType<AdoptionSourceTile>())
                                        {
                                            t.SetSelected(true);
                                            this.ActiveSourceTiles.Add(t);
                                        }

                                        this.UpdateTargetTiles();
                                    }
                                }
                                return;
                            }

                            if (at.IsSource)
                            {
                                AdoptionSourceTile t = at as AdoptionSourceTile;
                                if (Keyboard.IsKeyDown(Key.LeftCtrl)
                                || Keyboard.IsKeyDown(Key.RightCtrl))
                                {
                                    if (!this.DisableMultiSelect)
                                    {
                                        this._FirstSelectedTile = null;
                                        AdoptionSourceTile activeTile = this.ActiveSourceTile as AdoptionSourceTile;
                                        this.ActiveSourceTile = null;

                                        if (t.IsSelected)
                                        {
                                            this.ActiveSourceTiles.Remove(t);
                                            this.ActiveSourceTile = null;
                                            t.SetSelected(false);
                                        }
                                        else
                                        {
                                            if (this.ActiveSourceTiles.Count == 0 && !this.MultiSelectMode && activeTile != null)
                                            {
                                                if (t != activeTile)
                                                {
                                                    this.ActiveSourceTiles.Add(activeTile);
                                                }
                                                activeTile.SetSelected(true);
                                            }

                                            this.ActiveSourceTiles.Add(t);
                                            t.SetSelected(true);
                                        }

                                        if (this.ActiveSourceTiles.Count > 1)
                                        {
                                            this.ActiveSourceTile = null;
                                            this.MultiSelectMode = true;
                                        }
                                        else
                                        {
                                            this.MultiSelectMode = false;
                                            this.ActiveSourceTile = at;
                                        }

                                        this.UpdateTargetTiles();
                                        return;
                                    }
                                }

                                if (Keyboard.IsKeyDown(Key.LeftShift)
                                    || Keyboard.IsKeyDown(Key.RightShift))
                                {
                                    if (!this.DisableMultiSelect)
                                    {
                                        AdoptionSourceTile activeTile = this.ActiveSourceTile as AdoptionSourceTile;
                                        this.ActiveSourceTile = null;
                                        if (this._FirstSelectedTile != null)
                                        {
                                            activeTile = this._FirstSelectedTile;
                                        }
                                        else
                                        {
                                            this._FirstSelectedTile = activeTile;
                                        }

                                        foreach (IAdoptionTile tile in this.ActiveSourceTiles)
                                        {
                                            (tile as AdoptionSourceTile).SetSelected(false);
                                        }
                                        this.ActiveSourceTiles.Clear();

                                        int firstTileIndex = this.SourceTiles.IndexOf(activeTile);
                                        int thisTileIndex = this.SourceTiles.IndexOf(t);
                                        if (firstTileIndex < 0)
                                        {
                                            firstTileIndex = thisTileIndex;
                                        }

                                        int upper = 0;
                                        int lower = 0;

                                        if (firstTileIndex > thisTileIndex)
                                        {
                                            upper = thisTileIndex;
                                            lower = firstTileIndex;
                                        }
                                        else
                                        {
                                            upper = firstTileIndex;
                                            lower = thisTileIndex;
                                        }

                                        for (int i = upper; i <= lower; i++)
                                        {
                                            AdoptionSourceTile sourceTile = this.SourceTiles[i] as AdoptionSourceTile;
                                            if (sourceTile == null)
                                            {
                                                continue;
                                            }

                                            sourceTile.SetSelected(true);
                                            this.ActiveSourceTiles.Add(sourceTile);
                                        }

                                        if (this.ActiveSourceTiles.Count == 1)
                                        {
                                            this.MultiSelectMode = false;
                                            AdoptionSourceTile onlyActiveTile = this.ActiveSourceTiles.OfType<AdoptionSourceTile>().FirstOrDefault();
                                            onlyActiveTile.SetSelected(false);
                                            this.ActiveSourceTiles.Clear();
                                            this.ActiveSourceTile = onlyActiveTile;
                                        }
                                        else
                                        {
                                            this.MultiSelectMode = true;
                                        }
                                        this.UpdateTargetTiles();
                                        return;
                                    }
                                }

                                this._FirstSelectedTile = null;
                                foreach (AdoptionSourceTile tile in this.ActiveSourceTiles)
                                {
                                    tile.SetSelected(false);
                                }
                                this.ActiveSourceTiles.Clear();
                                this.MultiSelectMode = false;
                                this.ActiveSourceTile = at;
                            }
                            else
                            {
                                CreateAdoption(this.Excerpt, at, this);
                            }
                        });
                    });
                }
                return this._TileClickCommand;
            }
        }

        public bool SharedMultiAdoption
        {
            get { return this.MultiSelectMode && TargetTiles.Count > 0 || !this.MultiSelectMode; }
        }

        public static void CreateAdoption(Excerpt excerpt, AdoptionTile tile, AdoptionPageVm adoptionPageVm = null, bool reQuestOnError = false)
        {
            if (tile.Excerpt != null)
            {
                LxId excerptId = tile.Excerpt.Id;
                Excerpt target = LxApp.Instance.ObjectAccess.GetObject(excerptId) as Excerpt;

                if (target.State == StateType.FinishedError && target.ObjectState != LxObjectState.FakeDeleted && reQuestOnError)
                {
                    target.State = StateType.NewRequest;

                    LxApp.Instance.Navigation.Show(target);
                }
                else if (!ExcerptsModule.ExcerptBackgroundTask.GetQueuedExcerpts().Any(a => a.Id == tile.Excerpt.Id)
                    && target.ObjectState != LxObjectState.FakeDeleted)
                {
                    if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.WebServer))
                    {
                        LxApp.Instance.Navigation.HideModal();
                        LxApp.Instance.Navigation.ShowModal(target, true);
                    }
                    else
                    {
                        LxApp.Instance.Navigation.Show(target);
                    }
                }

                if(target.ObjectState == LxObjectState.FakeDeleted)
                {
                    LxApp.Instance.UserInteraction.ShowMessageBox(ExcerptsRes.AdoptionDeletedMessage, ExcerptsRes.AdoptionDeletedCaption);

                    if (adoptionPageVm != null)
                    {
                        adoptionPageVm.Update();
                    }
                }
            }
            else
            {
                if (tile.Target.Defintion.IsAction)
                {
                    tile.Target.Defintion.Execute(tile.Target.Parameters);
                    return;
                }

                TypeInfo typeInfo = LxApp.Instance.GetTypeInfo(tile.Target.Defintion.TypeId);

                if (!LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Add, typeInfo.ObjectType))
                {
                    return;
                }

                Excerpt targetExcerpt = tile.Target.Defintion.CreateExcerpt(tile.Target);
                LxApp.Instance.UsersAndRights.SetDefaults(targetExcerpt);

                targetExcerpt.BaseExcerpt = excerpt;
                targetExcerpt.Owner = excerpt.Owner;

                if (LxApp.Instance.GetObjectEditPages(targetExcerpt.GetType(), "InputPage").FirstOrDefault() != null)
                {
                    ObjectEditPage objectUI;
                    UserControl page = LxApp.Instance.GenerateView(targetExcerpt, out objectUI);
                    EditPageViewModelBase editPageVM = page.DataContext as EditPageViewModelBase;
                    editPageVM.IsModal = true;
                    ExcerptInputFramePageVm inputPage = editPageVM.ChildrenViewModel.Where(a => a is ExcerptInputFramePageVm).FirstOrDefault() as ExcerptInputFramePageVm;
                    if (inputPage != null)
                    {
                        inputPage.IsAdoptedExcerpt = true;
                        inputPage.AdoptionText = tile.Source.Caption;
                        inputPage.objectAdoption();
                        DialogViewModelBase.ClosingOption result = DialogViewModelBase.ClosingOption.Cancel;
                        inputPage.OnCloseDialog += (sender, args) =>
                        {
                            result = args.ClosingOption;
                            if (result == DialogViewModelBase.ClosingOption.Ok)
                            {
                                InvokeOnDispatcher.Invoke(() =>
                                {
                                    page.Width = double.NaN;
                                    tile.Target.Excerpt = targetExcerpt;

                                    RequestedAdoption reqAdoption = excerpt.RequestedAdoptions[excerpt.RequestedAdoptions.Count];
                                    reqAdoption.Category = tile.Source.CategoryId;
                                    reqAdoption.Index = tile.Source.Occurence;
                                    reqAdoption.ExcerptTypeId = tile.Target.Defintion.TypeId;
                                    reqAdoption.Excerpt = targetExcerpt;

                                    LxApp.Instance.ObjectAccess.Commit(excerpt);
                                    LxApp.Instance.ObjectAccess.Commit(targetExcerpt);
                                });
                            }
                        };

                        ILxModalWindow modalWindow = LxApp.Instance.Navigation.ShowModal(page, false);
                        modalWindow.Width = GarnodexBaseConsts.EditPageWidth;
                        modalWindow.Show();
                        modalWindow.Maximize = inputPage.Maximize;

                        if (LxApp.Instance.RunMode.HasFlag(AppRunMode.WebServer))
                            JxPluginController.Instance?.QueryInitiated(targetExcerpt.RegisterCode, targetExcerpt.ExcerptCode, "");
                    }
                }
            }
        }

        private void InitializeSourceTilesCollectionView()
        {
            if (this._SourceTilesCollectionView == null)
            {
                InvokeOnDispatcher.Invoke(() =>
                {
                    this._SourceTilesCollectionView = CollectionViewSource.GetDefaultView(this._SourceTiles);
                    this._SourceTilesCollectionView.CurrentChanged += this.SourceTilesCollectionViewCurrentChanged;
                });
            }
        }

        private void SourceTilesCollectionViewCurrentChanged(object sender, EventArgs e)
        {
            if (this.MultiSelectMode)
            {
                return;
            }

            this.OnPropertyChanged(nameof(this.ActiveSourceTile));

            this.UpdateTargetTiles();
        }

        public ObservableCollection<IAdoptionTile> SourceTiles
        {
            get
            {
                this.InitializeSourceTilesCollectionView();

                return this._SourceTiles;
            }
        }


        public IAdoptionTile ActiveSourceTile
        {
            get { return this.SourceTilesCollectionView.CurrentItem as IAdoptionTile; }
            set
            {
                this.SourceTilesCollectionView.MoveCurrentTo(value);
                this.OnPropertyChanged(nameof(this.IsTargetVisible));
                this.OnPropertyChanged(nameof(this.IsHintVisible));
            }
        }

        public List<IAdoptionTile> ActiveSourceTiles
        {
            get
            {
                if (this._ActiveSourceTiles == null)
                {
                    this._ActiveSourceTiles = new List<IAdoptionTile>();
                }
                return this._ActiveSourceTiles;
            }
        }

        protected ICollectionView SourceTilesCollectionView
        {
            get
            {
                this.InitializeSourceTilesCollectionView();
                return this._SourceTilesCollectionView;
            }
        }


        public ObservableCollection<AdoptionTile> TargetTiles
        {
            get
            {
                this.InitializeTargetTilesCollectionView();

                return this._TargetTiles;
            }
        }

        private void InitializeTargetTilesCollectionView()
        {
            if (this._TargetTilesCollectionView == null)
            {
                InvokeOnDispatcher.Invoke(() =>
                {
                    this._TargetTilesCollectionView = CollectionViewSource.GetDefaultView(this._TargetTiles);
                    if (this._TargetTilesCollectionView.SortDescriptions.Count == 0)
                    {
                        this._TargetTilesCollectionView.SortDescriptions.Add(new System.ComponentModel.SortDescription("Score", System.ComponentModel.ListSortDirection.Descending));
                    }
                });
            }
        }
        protected ICollectionView TargetTilesCollectionView
        {
            get
            {
                this.InitializeTargetTilesCollectionView();
                return this._TargetTilesCollectionView;
            }
        }

        public void UpdateSourceTiles()
        {
            if (this.Excerpt == null)
            {
                return;
            }

#if DEBUG
            Trace.WriteLine(this.Excerpt.ObjectName);
#endif
            if (this.IsUpdatingSource)
            {
#if DEBUG
                Trace.WriteLine("aborted");
#endif
                return;
            }
            Excerpt excerpt = this.Excerpt;
            this.IsUpdatingSource = true;
            bool activeTaleChanged = false;
            List<IAdoptionTile> activeTiles = this.ActiveSourceTiles.ToList();

            Task.Factory.StartNew(async () =>
            {
                List<IAdoptionItem> adoptions = new List<IAdoptionItem>();

                excerpt.GetAdoptionSources(adoptions);

                bool clearActiveTile = false;
                List<IAdoptionTile> removeActiveTiles = new List<IAdoptionTile>();

                List<IAdoptionTile> availableSources = new List<IAdoptionTile>();

                foreach (AdoptionSourceTile existingTile in this.SourceTiles.OfType<AdoptionSourceTile>())
                {
                    if (!adoptions.Any(a => a.Equals(existingTile.Source)))
                    {
                        if (existingTile == this.ActiveSourceTile)
                        {
                            clearActiveTile = true;
                            activeTaleChanged = true;
                        }
                        if (activeTiles.Any(a => a.Equals(existingTile)))
                        {
                            removeActiveTiles.Add(existingTile);
                            activeTaleChanged = true;
                        }
                        availableSources.Add(existingTile);
                    }
                };

                List<IAdoptionItem> addList = new List<IAdoptionItem>();

                foreach (IAdoptionItem source in adoptions)
                {
                    if(source is AdoptionSource adoptionSource)
                    {
                        var sourceTile = this.SourceTiles.OfType<AdoptionSourceTile>().FirstOrDefault(a => a.Source.Equals(source));

                        if (sourceTile == null)
                        {
                            addList.Add(adoptionSource);
                            continue;
                        }

                        await sourceTile.UpdateRequestStateAsync(adoptionSource);

                        if (sourceTile == this.ActiveSourceTile)
                        {
                            activeTaleChanged = true;
                        }
                    }
                    else if(source is AdoptionDirectory adoptionDirectory)
                    {
                        if (this.SourceTiles.OfType<AdoptionDirectoryTile>().FirstOrDefault(a => a.Caption == adoptionDirectory.Caption) == null)
                        {
                            addList.Add(adoptionDirectory);
                        }
                    }
                }

                await InvokeOnDispatcher.InvokeAsync(() =>
                {
                    if (clearActiveTile)
                    {
                        this.ActiveSourceTile = null;
                    }

                    foreach (IAdoptionTile tile in removeActiveTiles)
                    {
                        this.ActiveSourceTiles.Remove(tile);
                    }

                    foreach (IAdoptionTile tile in availableSources)
                    {
                        this.SourceTiles.Remove(tile);
                    }

                    foreach (IAdoptionItem adoption in addList)
                    {
                        if (adoption is AdoptionSource source)
                        {
                            this.SourceTiles.Add(new AdoptionSourceTile(this.TileClickCommand, source, this, excerpt));
                        }
                        else if(adoption is AdoptionDirectory directory)
                        {
                            this.SourceTiles.Add(new AdoptionDirectoryTile(directory));
                        }
                    }

                    this.IsUpdatingSource = false;
                    this.OnPropertyChanged(nameof(this.IsHintVisible));

                    if (activeTaleChanged)
                    {
                        this.UpdateTargetTiles();
                    }
                });
            }).Unwrap().ContinueWith(ClearBusyOnFault(() => this.IsUpdatingSource = false));
        }

        /// <summary>
        /// Continuation for a source or target update: a failed update is traced and its busy flag
        /// cleared on the dispatcher, so the page does not stay busy.
        /// </summary>
        private static Action<Task> ClearBusyOnFault(System.Action clearBusy) => task =>
        {
            if (task.IsFaulted)
            {
                Trace.WriteLine(task.Exception);
                InvokeOnDispatcher.Invoke(clearBusy);
            }
        };

        private void UpdateTargetTiles()
        {
            if (this.Excerpt == null)
            {
                return;
            }

#if DEBUG
            Trace.WriteLine(this.Excerpt.ObjectName);
#endif
            if (this.IsUpdatingTarget)
            {
#if DEBUG
                Trace.WriteLine("aborted");
#endif
                return;
            }
            Excerpt excerpt = this.Excerpt;

            this.TargetTiles.Clear();

            if (!this.MultiSelectMode)
            {
                if (this.ActiveSourceTile is AdoptionTile active)
                {
                    this.IsUpdatingTarget = true;

                    var source = active.Source;

                    if (!active.AreTargetsLoaded)
                    {
                        Task.Factory.StartNew(async () =>
                        {
                            AdoptionRegistry.Instance.GetAdoptionTargets(excerpt, source);

                            await InvokeOnDispatcher.InvokeAsync(() =>
                            {
                                active.AreTargetsLoaded = true;

                                if (this.ActiveSourceTile == active)
                                {
                                    this.CopySourceTileTargets(source);
                                    
                                    this.IsUpdatingTarget = false;
                                }
                                else
                                {
                                    this.IsUpdatingTarget = false;
                                    this.UpdateTargetTiles();
                                }
                                this.OnPropertyChanged(nameof(this.SharedMultiAdoption));

                                this.OnPropertyChanged(nameof(this.IsTargetHintVisible));
                                this.OnPropertyChanged(nameof(this.TargetHintString));

                            });
                        }).Unwrap().ContinueWith(ClearBusyOnFault(() => this.IsUpdatingTarget = false));
                    }
                    else
                    {
                        this.CopySourceTileTargets(source);
                        this.IsUpdatingTarget = false;

                        this.OnPropertyChanged(nameof(this.SharedMultiAdoption));

                        this.OnPropertyChanged(nameof(this.IsTargetHintVisible));
                        this.OnPropertyChanged(nameof(this.TargetHintString));

                        return;
                    }
                }
            }
            else
            {
                this.IsUpdatingTarget = true;
                List<IAdoptionTile> activeTiles = this.ActiveSourceTiles.ToList();

                Task.Factory.StartNew(async () =>
                {
                    foreach (AdoptionSourceTile sourceTile in activeTiles.OfType<AdoptionSourceTile>())
                    {
                        if (!sourceTile.AreTargetsLoaded)
                        {
                            AdoptionRegistry.Instance.GetAdoptionTargets(excerpt, sourceTile.Source);
                        }
                    }

                    Dictionary<Guid, (AdoptionSource, List<AdoptionTarget>)> targetsGrouped = new Dictionary<Guid, (AdoptionSource, List<AdoptionTarget>)>();
                    foreach (AdoptionSourceTile sourceTile in activeTiles.OfType<AdoptionSourceTile>())
                    {
                        foreach (AdoptionTarget target in GetValidAdoptionTargets(this.ExcerptTypeInfo.Id, sourceTile.Source))
                        {
                            if (!targetsGrouped.ContainsKey(target.Defintion.TypeId))
                            {
                                targetsGrouped[target.Defintion.TypeId] = (sourceTile.Source, new List<AdoptionTarget>());
                            }

                            if (target.Excerpt == null)
                            {
                                targetsGrouped[target.Defintion.TypeId].Item2.Add(target);
                            }
                        }
                    }

                    List<Guid> keysToRemove = new List<Guid>();
                    foreach (var t in targetsGrouped)
                    {
                        if (t.Value.Item2.Count == 0 || t.Value.Item2.Count != activeTiles.Count)
                        {
                            keysToRemove.Add(t.Key);
                        }
                    }

                    foreach (Guid key in keysToRemove)
                    {
                        targetsGrouped.Remove(key);
                    }

                    await InvokeOnDispatcher.InvokeAsync(() =>
                    {
                        this.TargetTiles.Clear();
                        foreach (var target in targetsGrouped.Select(a => a.Value))
                        {
                            AdoptionMultiTargetTile tile = new AdoptionMultiTargetTile(this.TargetTileClickCommand, excerpt, target.Item1, target.Item2.FirstOrDefault(), target.Item2);
                            this.TargetTiles.Add(tile);
                        }
						
                        this.OnPropertyChanged(nameof(this.IsTargetVisible));
                        this.OnPropertyChanged(nameof(this.IsHintVisible));
                        this.OnPropertyChanged(nameof(this.SharedMultiAdoption));

                        this.OnPropertyChanged(nameof(this.IsTargetHintVisible));
                        this.OnPropertyChanged(nameof(this.TargetHintString));

                        this.IsUpdatingTarget = false;

                    });
                }).Unwrap().ContinueWith(ClearBusyOnFault(() => this.IsUpdatingTarget = false));

                return;
            }
        }

        public RelayCommand<AdoptionMultiTargetTile> TargetTileClickCommand
        {
            get
            {
                if (this._TargetTileClickCommand == null)
                {
                    this._TargetTileClickCommand = new RelayCommand<AdoptionMultiTargetTile>(tile =>
                    {
                        if (tile.Targets.FirstOrDefault().Defintion.IsAction)
                        {
                            foreach (AdoptionTarget target in tile.Targets)
                            {
                                target.Defintion.Execute(target.Parameters);
                            }
                            return;
                        }

                        this._MultiProcess = new MultiAdoptionProcess();
                        this._MultiProcess.BaseExcerpt = this.Excerpt;
                        this._MultiProcess.Caption = tile.Caption;

                        foreach (AdoptionTarget adoptiontarget in tile.Targets)
                        {
                            AdoptionContainer adoptionContainer = new AdoptionContainer();
                            adoptionContainer.Target = adoptiontarget;

                            AdoptionSourceTile sourceTile = this.ActiveSourceTiles.OfType<AdoptionSourceTile>().Where(a => a.Source.Targets.Any(b => b.Value == adoptiontarget)).FirstOrDefault();
                            if (sourceTile != null)
                            {
                                adoptionContainer.Source = sourceTile.Source;
                            }

                            this._MultiProcess.Adoptions.Add(adoptionContainer);
                        }

                        if (!this._MultiProcess.Adoptions.FirstOrDefault().Target.Defintion.AutoAdoptions.Any())
                        {
                            new MultiAdoptionInputDialogVm(this._MultiProcess);
                        }
                        else
                        {
                            foreach (AdoptionContainer adoptionContainer in this._MultiProcess.Adoptions)
                            {
                                MultiAdoptionInputDialogVm.CloneExcerpt(this._MultiProcess, adoptionContainer);
                            }
                            MultiAdoptionConfirmationDialogVm confVm = new MultiAdoptionConfirmationDialogVm(this._MultiProcess, this.Tab);
                            confVm.Show();

                        }
                        
                        this.MultiSelectMode = false;
                        foreach (AdoptionSourceTile t in this.ActiveSourceTiles.OfType<AdoptionSourceTile>())
                        {
                            t.SetSelected(false);
                        }
                        this.ActiveSourceTiles.Clear();
                        this.UpdateTargetTiles();
                    },
                    (tile) =>
                    {
                        return (true);
                    }
                    );
                }
                return this._TargetTileClickCommand;
            }
        }

        public  TypeInfo ExcerptTypeInfo
        {
            get
            {
                if (this._ExcerptTypeInfo == null && this.Excerpt != null)
                {
                    this._ExcerptTypeInfo = LxApp.Instance.GetTypeInfo(this.Excerpt.GetType());
                        
                }

                return this._ExcerptTypeInfo;
            }
        }

        private void CopySourceTileTargets(AdoptionSource source)
        {
            foreach (AdoptionTarget target in GetValidAdoptionTargets(this.ExcerptTypeInfo.Id, source))
            {
                this.TargetTiles.Add(CreateTargetTile(target, source, this.TileClickCommand));
            }
        }

        public static AdoptionTile CreateTargetTile(AdoptionTarget target, AdoptionSource source, ICommand command)
        {
            AdoptionTile tile = new AdoptionTile(command, source, target);

            if (tile.Excerpt != null)
            {
                if (tile.Excerpt.State == StateType.OnStack)
                {
                    tile.AdoptionState = AdoptionState.OnStack;
                }
                else if (tile.Excerpt.State == StateType.FinishedError)
                {
                    tile.AdoptionState = AdoptionState.Error;
                }
                else if (tile.Excerpt.State == StateType.FinishedOK)
                {
                    tile.AdoptionState = AdoptionState.Requested;
                }
                else
                {
                    tile.AdoptionState = AdoptionState.Requesting;
                }
            }

            return tile;
        }


        public static IEnumerable<AdoptionTarget> GetValidAdoptionTargets(Guid typeInfoId, AdoptionSource source)
        {
            return source.Targets.Values.Where(a => a.Defintion.TypeId != typeInfoId || a.Defintion.SameAdoptionTypeAllowed);
        }


        #region Source Visibility

        private bool _IsUpdatingSource;

        public bool IsUpdatingSource
        {
            get
            {
                return this._IsUpdatingSource;
            }
            set
            {
                this._IsUpdatingSource = value;
                this.OnPropertyChanged(nameof(this.IsUpdatingSource));
                this.OnPropertyChanged(nameof(this.IsSourceVisible));
                this.OnPropertyChanged(nameof(this.Aufschrift));
            }
        }

        public bool IsSourceVisible
        {
            get
            {
                return !this.IsUpdatingSource;
            }
        }

        #endregion

        #region Target Visibility

        private bool _IsUpdatingTarget;

        public bool IsUpdatingTarget
        {
            get
            {
                return this._IsUpdatingTarget;
            }
            set
            {
                this._IsUpdatingTarget = value;
                this.OnPropertyChanged(nameof(this.IsUpdatingTarget));
            }
        }

        public bool IsTargetVisible
        {
            get
            {
                return !this.MultiSelectMode && this.ActiveSourceTile != null 
                    || this.MultiSelectMode && this.ActiveSourceTiles.Count > 0;
            }
        }

        public bool IsHintVisible
        {
            get
            {
                return this.SourceTiles.Count > 0 
                    && (!this.MultiSelectMode && this.ActiveSourceTile == null 
                        ||    this.MultiSelectMode && this.ActiveSourceTiles.Count == 0);
            }
        }

        #endregion
        private object callbackLockObject = new object();

        private object _UpdateExcerptsLock = new object();
        private RelayCommand<AdoptionMultiTargetTile> _TargetTileClickCommand;
        private TypeInfo _ExcerptTypeInfo;

        AdoptionSourceTile _FirstSelectedTile;
    }
}
