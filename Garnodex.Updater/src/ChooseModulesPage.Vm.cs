/*
 * Drives a page where the user picks a recommendation and a set of modules gathered from every
 * repository in App.AllRepositories. The constructor makes this instance the page's DataContext,
 * and Load must then be called to fill the recommendation list and the package tree. Load applies
 * the current selection through UpdatePackageSelection, which also runs whenever the current item
 * of RecommendationsView changes. NextCommand runs Check and Save, then asks the MainWindowVm to
 * build its copy list. Save stores the choice as the selected recommendation plus per-package
 * deviations from it, which UpdatePackageSelection reads back on the next Load.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Garnodex.Base;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.ModuleManagement;



namespace Garnodex.Updater
{
    /// <summary>
    /// Katalog- und Vorlagen-Auswahl
    /// </summary>
    public class ChooseModulesPageVm
        : ViewModelBase
    {                
        #region Fields 

        /// <summary>
        /// Both references are set only in the constructor and are never replaced afterwards.
        /// </summary>
        private ChooseModulesPage _ChooseModulesPageInstance;
        private MainWindowVm _MainWindowVm;
        #endregion        

        #region Properties
        /// <summary>
        /// ChooseModulesPage-Instanz
        /// </summary>
        public ChooseModulesPage ChooseModulesPageInstance
        {
            get { return _ChooseModulesPageInstance; }
        }

        /// <summary>
        /// Zugehörige MainWindowVm.
        /// </summary>
        public MainWindowVm MainWindowVm
        {
            get
            {
                return _MainWindowVm;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Nothing is loaded here. Bindings on the page resolve against this instance once
        /// DataContext is set, but the collections stay empty until Load runs.
        /// </summary>
        public ChooseModulesPageVm(ChooseModulesPage ChooseModulesPageInstance, MainWindowVm mainWindowVm)
            :
            base()
        {
            _MainWindowVm = mainWindowVm;            
                     

            _ChooseModulesPageInstance = ChooseModulesPageInstance;
            _ChooseModulesPageInstance.DataContext = this;
        }

        /// <summary>
        /// Every collection is cleared before refilling, so Load can be called again and rebuilds
        /// the page from the current repositories and settings.
        /// </summary>
        public void Load()
        {            
            // Empfehlungen
            Recommendations.Clear();
            foreach (Repository repository in App.AllRepositories.Values)
            {
                foreach (Recommendation recommendation in repository.Recommendations)
                {
                    Recommendations.Add(recommendation);
                }
            }
            // Null-Empfehlung immer hinzufügen
            Recommendations.Add(NullRecommendation);

            // Aktuelle Empfehlung wählen
            Recommendation currentRecommendation = NullRecommendation;
            if (App.Settings.Recommendation.HasValue)
            {
                if (App.Settings.Recommendation.Value != Guid.Empty)
                {
                    // If the saved id matches no loaded recommendation, FirstOrDefault yields
                    // null, so no recommendation's packages end up pre-checked.
                    currentRecommendation = Recommendations.FirstOrDefault(r => r.Id == App.Settings.Recommendation.Value);
                }
            }
            // Moving the view's current item raises CurrentChanged and thus
            // UpdatePackageSelection. At this point AllPackages still holds the entries of any
            // earlier Load, so the explicit call further down is what applies the selection to the
            // rebuilt packages.
            this.CurrentRecommendation = currentRecommendation;
            // Update im Control
            this.RecommendationsView.Refresh();
            // Visibilität
            this.IsRecommendationVisible = this.Recommendations.Count > 0;

            
            // Module + Gruppen einsortieren
            using (PackagesViewSource.DeferRefresh())
            {
                // The clears and adds run inside DeferRefresh, so the sorted view is recomputed
                // once at the end instead of after every change.
                Packages.Clear();
                AllPackageGroups.Clear();
                AllPackages.Clear();
                // Within one repository, groups are added before packages so AddPackage can find
                // each package's group in AllPackageGroups.
                foreach (Repository repository in App.AllRepositories.Values)
                {
                    // Usergruppen
                    foreach (PackageGroup packageGroup in repository.PackageGroups)
                    {
                        // The repository's own group list is passed, so parent lookups only search
                        // groups of the same repository.
                        AddPackageGroup(repository.PackageGroups, packageGroup);
                    }
                    // Usermodule
                    foreach (Package package in repository.Packages)
                    {
                        AddPackage(package);
                    }
                }
                // Runs after every PackageVm exists, so recommendation, additional and excluded
                // ids can all be resolved.
                UpdatePackageSelection();
            }
            PackagesViewSource.View.Refresh();
        }
        #endregion

        #region Private Methods
       
        /// <summary>
        /// Bekommt eine Package-Group vom Katalog
        /// </summary>
        private PackageGroupVm AddPackageGroup(List<PackageGroup> allGroups, PackageGroup group)
        {
            // A null group comes from a parent id that was not found in the list. The recursion
            // stops, and the child is placed at the top level.
            if (group == null) return null;
            // Wenn bereits vorhanden, nichts tun
            if (AllPackageGroups.ContainsKey(group.Id))
            {
                // A repeated id, or a group already created as someone's parent, returns the
                // existing instance, so no group is inserted twice.
                return AllPackageGroups[group.Id];
            }

            PackageGroupVm groupVm = new PackageGroupVm()
            {
                Id = group.Id,
                Name = group.Name,
            };
            // The group is registered before its parent is resolved. If the same id is met again
            // during that recursion, the existing instance is returned instead of recursing
            // further.
            AllPackageGroups[group.Id] = groupVm;
            PackageGroupVm parentGroupVm = null;
            if (group.ParentGroup.HasValue)
            {
                if (group.ParentGroup.Value != Guid.Empty)
                {
                    PackageGroup parentGroup = allGroups.FirstOrDefault(g => g.Id == group.ParentGroup.Value);
                    // Parents are created on demand. Example: if C (parent B, whose parent is A)
                    // comes first, C then B then A are created; A goes into Packages, B into
                    // A.Items and C into B.Items.
                    parentGroupVm = AddPackageGroup(allGroups, parentGroup);
                }
            }
            if (parentGroupVm != null)
            {
                parentGroupVm.Items.Add(groupVm);
            }
            else
            {
                // Groups without a parent id, with Guid.Empty, or with an unresolved parent become
                // root entries of the tree.
                Packages.Add(groupVm);
            }
            return groupVm;
        }

        private PackageVm AddPackage(Package package)
        {
            // Wenn es nur ein App-Package ist nichts tun.
            if (package.IsAppPackage || package.IsDependantOnly) return null;

            PackageVm packageVm = new PackageVm()
            {
                Id = package.Id,
                Name = package.Name,
            };
            if (!string.IsNullOrEmpty(package.InfoUri))
            {
                packageVm.HelpText = string.Format("Informationen über das Modul {0} finden Sie über folgenden Link:", package.Name);
                packageVm.HelpUri = package.InfoUri;
            }
            // On a duplicate id the dictionary entry is replaced by the newer instance, while the
            // older one stays in the Items of the group it was added to.
            AllPackages[packageVm.Id] = packageVm;
            
            PackageGroupVm groupVm = null;
            // A package whose group is unknown, or belongs to a repository not yet processed,
            // stays in AllPackages but is added to no visible collection. It still counts in Check
            // and Save.
            if (package.GroupId != Guid.Empty && AllPackageGroups.ContainsKey(package.GroupId))
            {
                groupVm = AllPackageGroups[package.GroupId];
            }
            if (groupVm != null)
            {
                groupVm.Items.Add(packageVm);
            }
            return packageVm;
        }

        /// <summary>
        /// Precedence runs from reset, to recommendation, to additional, to excluded, so an
        /// exclusion always wins. Example: a recommended package listed in both AdditionalPackages
        /// and ExcludedPackages ends up unchecked with IsRecommended true. Ids that are not in
        /// AllPackages are ignored.
        /// </summary>
        private void UpdatePackageSelection()
        {
            Recommendation currentRecommendation = CurrentRecommendation;
            // Alle Packages mit Standardwert füllen
            foreach (PackageVm packageVm in AllPackages.Values)
            {
                // Default-Werte
                packageVm.IsChecked = false;
                packageVm.IsRecommended = false;                
            }
            // Null means no item is current; in that case every package stays unchecked and not
            // recommended before the settings lists are applied.
            if (currentRecommendation != null)
            {
                foreach (var packageId in currentRecommendation.Packages)
                {
                    if (AllPackages.ContainsKey(packageId))
                    {
                        AllPackages[packageId].IsChecked = true;
                        AllPackages[packageId].IsRecommended = true;                        
                    }
                }
            }
            foreach (var packageId in App.Settings.AdditionalPackages)
            {
                if (AllPackages.ContainsKey(packageId))
                {
                    AllPackages[packageId].IsChecked = true;
                }
            }
            foreach (var packageId in App.Settings.ExcludedPackages)
            {
                if (AllPackages.ContainsKey(packageId))
                {
                    AllPackages[packageId].IsChecked = false;                    
                }
            }            
        }

        #endregion

        #region Custom Properties

        /// <summary>
        /// The sentinel with Guid.Empty is created once, so each Load adds the same instance. Check
        /// and Save treat the Guid.Empty id as "no recommendation".
        /// </summary>
        public Recommendation NullRecommendation
        {
            get 
            {
                if (_NullRecommendation == null)
                {
                    _NullRecommendation = new Recommendation()
                    {
                        Id = Guid.Empty,
                        Name = "< keine Empfehlungen verwenden >",
                    };
                }
                return _NullRecommendation; 
            }
        }
        private bool _IsRecommendationVisible;
        /// <summary>
        /// The setter raises the change notification even when the value is unchanged.
        /// </summary>
        public bool IsRecommendationVisible
        {
            get { return _IsRecommendationVisible; }
            set 
            { 
                _IsRecommendationVisible = value;
                OnPropertyChanged("IsRecommendationVisible");
            }
        }

        public ObservableCollection<Recommendation> Recommendations
        {
            get
            {
                if( _Recommendations == null)
                {
                    _Recommendations = new ObservableCollection<Recommendation>();
                }
                return _Recommendations;
            }
        }
        /// <summary>
        /// The default view is created on first access, sorted by Name. The CurrentChanged handler
        /// is attached only in that branch, so it is attached once per instance.
        /// </summary>
        public ICollectionView RecommendationsView
        {
            get
            {
                if( _RecommendationsView == null)
                {
                    _RecommendationsView = CollectionViewSource.GetDefaultView(Recommendations);
                    if (_RecommendationsView != null)
                    {
                        if (_RecommendationsView.SortDescriptions.Count == 0)
                        {
                            _RecommendationsView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
                        }
                        _RecommendationsView.CurrentChanged +=
                            delegate (object o, EventArgs e) 
                            {
                                UpdatePackageSelection();
                            };
                    }

                }
                return _RecommendationsView;
            }
        }

        /// <summary>
        /// There is no backing field here; the value lives entirely in the view's current item, and
        /// changes are signalled only through the view's CurrentChanged event.
        /// </summary>
        public Recommendation CurrentRecommendation
        {
            get 
            {
                if (RecommendationsView == null)
                {
                    return null;
                }
                return RecommendationsView.CurrentItem as Recommendation;
            }

            set
            {
                if (RecommendationsView != null)
                {
                    RecommendationsView.MoveCurrentTo(value);
                }
            }
        }

        protected Dictionary<Guid, PackageGroupVm> AllPackageGroups
        {
            get
            {
                if (_AllPackageGroups == null)
                {
                    _AllPackageGroups = new Dictionary<Guid, PackageGroupVm>();
                }
                return _AllPackageGroups;
            }
        }

        protected Dictionary<Guid, PackageVm> AllPackages
        {
            get
            {
                if (_AllPackages == null)
                {
                    _AllPackages = new Dictionary<Guid, PackageVm>();
                }
                return _AllPackages;
            }
        }
        public ObservableCollection<PackageBaseVm> Packages
        {
            get 
            {
                if (_Packages == null)
                {
                    _Packages = new ObservableCollection<PackageBaseVm>();
                }
                return _Packages; 
            }
        }

        /// <summary>
        /// The source wraps the Packages root collection. Load uses it directly to defer and
        /// refresh the view.
        /// </summary>
        public CollectionViewSource PackagesViewSource
        {
            get
            {
                if (_PackagesViewSource == null)
                {
                    _PackagesViewSource = new CollectionViewSource();
                    _PackagesViewSource.Source = Packages;
                }
                return _PackagesViewSource;
            }
        }

        /// <summary>
        /// Sorting by SortScore and then by Name is set up only when this property is first read;
        /// reading PackagesViewSource.View alone does not add it.
        /// </summary>
        public ICollectionView PackagesView
        {
            get
            {
                if (_PackagesView == null)
                {
                    _PackagesView = PackagesViewSource.View;
                    _PackagesView.SortDescriptions.Add(new SortDescription("SortScore", ListSortDirection.Ascending));
                    _PackagesView.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
                }
                return _PackagesView;
            }
        }

        /// <summary>
        /// Prüft ob alle gewählten Module in Ordnung sind.
        /// </summary>
        public bool Check()
        {
            // The prompt appears when no recommendation or the sentinel is current. Answering No
            // aborts, so Next does not save.
            if (Recommendations.Count > 0)
            {
                if ((CurrentRecommendation == null) || (CurrentRecommendation.Id == Guid.Empty))
                {
                    if (MessageBox.Show("Sie haben keine Empfehlung gewählt. Um zukünftige Updates leichter durchführen zu können, wird dringend empfohlen eine auszuwählen. Wollen Sie trotzdem fortfahren?", "Ohne Empfehlung weitermachen?", MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.No)
                    {
                        return false;
                    }
                }
            }
            // Zero checked packages is rejected only when selectable packages exist; an empty
            // AllPackages passes.
            if (AllPackages.Values.Count(p => p.IsChecked) == 0)
            {
                if (AllPackages.Count > 0)
                {
                    App.ShowWarning("Sie haben kein Modul ausgewählt. Bitte wählen Sie zumindest eines aus.", "Kein Modul gewählt");
                    return false;
                }                
            }
            return true;
        }

        /// <summary>
        /// Only deviations from the recommendation are stored. Example: with recommendation {A,B},
        /// checking A and C and unchecking B yields ExcludedPackages {B} and AdditionalPackages
        /// {C}, which UpdatePackageSelection turns back into A and C checked.
        /// </summary>
        public void Save()
        {
            if (CurrentRecommendation != null && CurrentRecommendation.Id != Guid.Empty)
            {
                App.Settings.Recommendation = CurrentRecommendation.Id;
            }
            else
            {
                App.Settings.Recommendation = null;
            }
            App.Settings.AdditionalPackages.Clear();
            App.Settings.ExcludedPackages.Clear();
            foreach (PackageVm package in AllPackages.Values) 
            {
                if (package.IsRecommended && !package.IsChecked)
                {
                    App.Settings.ExcludedPackages.Add(package.Id);
                }
                else if (!package.IsRecommended && package.IsChecked)
                {
                    App.Settings.AdditionalPackages.Add(package.Id);
                }
                
            }
            // Settings are written to disk on every successful Next.
            App.Settings.Save(App.UpdaterSettingsSavePath);
        }
        #endregion

        #region Commands
        public RelayCommand NextCommand
        {
            get
            {
                if (_NextCommand == null)
                {
                    _NextCommand = new RelayCommand(() => Next());
                }
                return _NextCommand;
            }
        }
        /// <summary>
        /// If Check fails, nothing is saved and the page stays as it is.
        /// </summary>
        private void Next()
        {
            if (Check())
            {
                Save();
                // Weitere-Updated Liste anlegen
                MainWindowVm.CreateCopyDataList();
            }
        }

        public RelayCommand PreviousCommand
        {
            get
            {
                if (_PreviousCommand == null)
                {
                    _PreviousCommand = new RelayCommand(() => Previous());
                }
                return _PreviousCommand;
            }
        }
        private void Previous()
        {
            // Going back discards unsaved changes; only Save writes App.Settings.
            MainWindowVm.CurrentPage = MainWindowVm.AppPage.Main;
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// These backing fields are created lazily by the properties above; the properties should
        /// be used rather than the fields, which may still be null.
        /// </summary>
        private Recommendation _NullRecommendation;
        private ObservableCollection<Recommendation> _Recommendations;
        private ICollectionView _RecommendationsView;
        private Dictionary<Guid, PackageGroupVm> _AllPackageGroups;
        private Dictionary<Guid, PackageVm> _AllPackages;
        private ObservableCollection<PackageBaseVm> _Packages;
        private CollectionViewSource _PackagesViewSource;
        private ICollectionView _PackagesView;

        private RelayCommand _NextCommand;
        private RelayCommand _PreviousCommand;            
        #endregion
    }
}
