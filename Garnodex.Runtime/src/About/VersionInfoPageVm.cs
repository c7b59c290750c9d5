/*
 * Presents the installed repositories and packages from the application's version information.
 * Each list is wrapped in a cached CollectionViewSource and view for binding, and packages are
 * sorted by Name. IsValid records at construction whether version information existed, and
 * IsNotValid mirrors it. A command opens links through the shell and shows any error.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Data;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Base.VersionInfos;
using Garnodex.Infrastructure;

namespace Garnodex.About {
  public class VersionInfoPageVm : ViewModelBase {
    public VersionInfoPageVm() {
      Init();
    }

    private void Init() {
      // Evaluated only once. If VersionInfo is set later, IsValid stays false until something
      // assigns it again.
      IsValid = DrariLixApp.Instance.VersionInfo != null;
    }

    #region IsValid
    private bool _IsValid;
    public bool IsValid {
      get {
        return _IsValid;
      }
      set {
        // Both names are raised because IsNotValid has no field of its own and is derived from
        // IsValid.
        _IsValid = value;
        OnPropertyChanged("IsValid");
        OnPropertyChanged("IsNotValid");
      }
    }

    public bool IsNotValid {
      get {
        return !IsValid;
      }

    }
    #endregion

    public List<InstalledRepository> InstalledRepositories {
      get {
        // Read afresh on every access and null when no version information exists.
        if (DrariLixApp.Instance.VersionInfo == null) {
          return null;
        }

        return DrariLixApp.Instance.VersionInfo.InstalledRepositories;
      }
    }

    private CollectionViewSource _InstalledRepositoriesViewSource;
    public CollectionViewSource InstalledRepositoriesViewSource {
      get {
        if (_InstalledRepositoriesViewSource == null) {
          // Source is captured on first access only. If VersionInfo was null at that moment, this
          // view source keeps a null Source even after version information appears.
          _InstalledRepositoriesViewSource = new CollectionViewSource { Source = InstalledRepositories };
        }

        return _InstalledRepositoriesViewSource;
      }
    }

    private ICollectionView _InstalledRepositoriesView;
    public ICollectionView InstalledRepositoriesView {
      get {
        if (_InstalledRepositoriesView == null) {
          _InstalledRepositoriesView = InstalledRepositoriesViewSource.View;
        }

        return _InstalledRepositoriesView;
      }
    }

    public List<InstalledPackage> InstalledPackages {
      get {
        if (DrariLixApp.Instance.VersionInfo == null) {
          return null;
        }

        return DrariLixApp.Instance.VersionInfo.InstalledPackages;
      }
    }

    private CollectionViewSource _InstalledPackagesViewSource;
    public CollectionViewSource InstalledPackagesViewSource {
      get {
        if (_InstalledPackagesViewSource == null) {
          _InstalledPackagesViewSource = new CollectionViewSource { Source = InstalledPackages };
          // Packages are sorted by their Name property, ascending. Repositories get no sort and
          // keep their list order.
          _InstalledPackagesViewSource.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
        }

        return _InstalledPackagesViewSource;
      }
    }

    private ICollectionView _InstalledPackagesView;
    public ICollectionView InstalledPackagesView {
      get {
        if (_InstalledPackagesView == null) {
          // Cached from the source's View, so the Name sort added at creation applies to the view
          // that bindings receive.
          _InstalledPackagesView = InstalledPackagesViewSource.View;
        }

        return _InstalledPackagesView;
      }
    }

    private RelayCommand<string> _OpenLinkCommand;
    public RelayCommand<string> OpenLinkCommand {
      get {
        return _OpenLinkCommand ?? (_OpenLinkCommand = new RelayCommand<string>(url => {
                                                                                  try {
                                                                                    // UseShellExecute lets a URL open in its default
                                                                                    // handler instead of being run as an executable.
                                                                                    // Failures are shown to the user rather than
                                                                                    // swallowed.
                                                                                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true });
                                                                                  } catch (System.Exception ex) {
                                                                                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                                                                                  }
                                                                                }));
      }
    }


  }
}
