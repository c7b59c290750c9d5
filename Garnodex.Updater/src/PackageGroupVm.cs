/*
 * Tree node that holds child packages and groups and exposes them through a sorted view. Items,
 * ItemsViewSource and ItemsView are built lazily in that chain: the view source wraps Items, and
 * the view adds its sort rules once, on first read, so later additions to Items appear sorted.
 */
using GalaSoft.MvvmLight;
using System.Collections.ObjectModel;

namespace Garnodex.Updater
{
    public class PackageGroupVm : PackageBaseVm
    {
        ObservableCollection<PackageBaseVm> _Items;
        System.Windows.Data.CollectionViewSource _ItemsViewSource;
        System.ComponentModel.ICollectionView _ItemsView;

        public ObservableCollection<PackageBaseVm> Items
        {
            get
            {
                if (_Items == null)
                {
                    _Items = new ObservableCollection<PackageBaseVm>();
                }
                return _Items;
            }
        }

        public System.Windows.Data.CollectionViewSource ItemsViewSource
        {
            get
            {
                if (_ItemsViewSource == null)
                {
                    _ItemsViewSource = new System.Windows.Data.CollectionViewSource();
                    _ItemsViewSource.Source = this.Items;
                }
                return _ItemsViewSource;
            }
        }

        public System.ComponentModel.ICollectionView ItemsView
        {
            get
            {
                if (_ItemsView == null)
                {
                    // Sort keys are added only here, once: SortScore first, so groups (1) come
                    // before packages (2), then Name alphabetically within each score.
                    _ItemsView = this.ItemsViewSource.View;
                    // Sort items by sortscore and name:
                    _ItemsView.SortDescriptions.Add(new System.ComponentModel.SortDescription("SortScore", System.ComponentModel.ListSortDirection.Ascending));
                    _ItemsView.SortDescriptions.Add(new System.ComponentModel.SortDescription("Name", System.ComponentModel.ListSortDirection.Ascending));
                }
                return _ItemsView;
            }
        }

        protected override int GetSortScore()
        {
            return 1;
        }

        protected override bool GetIsVisible()
        {
            // Visible only when at least one child exists, counted regardless of the children's
            // own visibility, so an empty group stays hidden.
            return Items.Count > 0;
        }
    }
}
