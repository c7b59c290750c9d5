/*
 * Tree-node view model for a folder, with child nodes in SubFolders shown through a view sorted by
 * name. A null LxObjectInfo produces the ".." node, which has an empty Guid id, no owner and the
 * Locked state, so GetFolder returns null for it. Filter marshals its work onto the dispatcher and
 * sets the view's predicate. The predicate keeps a child whose own name matches, or whose
 * descendants' names (collected in FolderListed) match. In the second case it also expands that
 * child and filters it with the same text, so the filtering recurses down the tree. Clearing the
 * filter collapses all children and clears their filters recursively.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Data;
using System.Windows.Media;

using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Helpers;
using Garnodex.Helpers.Collections;
using Garnodex.Helpers.Extensions;

namespace Garnodex.BaseEntities.Pages
{
    public class FolderViewItem : ViewModelBase
    {
        public FolderViewItem(LxObjectInfo info, FolderViewItem parentViewItem)
        {
            ParentViewItem = parentViewItem;
            // The ".." entry: Owner is left unset and the Locked state is given.
            if (info == null)
            {
                _Name = "..";
                Id = Guid.Empty;
                _ObjectState = LxObjectState.Locked;
            }
            else
            {
                _Name = info.Name;
                Id = info.Id;
                _Owner = info.Owner;
                _ObjectState = info.ObjectState;
            }
        }

        public FolderViewItem ParentViewItem { get; }

        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { RaiseAndSetIfChanged(ref _Name, value); }
        }

        public override string ToString()
        {
            return Name;
        }

        public LxId Id { get; set; }

        /// <summary>
        /// The folder of this item, read from the cache or, with useCache false, from the database;
        /// null for the ".." item of the top level.
        /// </summary>
        public LxObject GetFolder(bool useCache)
        {
            // Both a null Id and the empty Guid of the ".." node yield null without a database or
            // cache lookup.
            if (Id == null || Id.Guid == Guid.Empty)
                return null;
            return LxApp.Instance.ObjectAccess.GetObject(Id, useCache ? Infrastructure.Interfaces.CachingOption.UseCache : Infrastructure.Interfaces.CachingOption.IgnoreCache);
        }

        private LxId _Owner;

        public LxId Owner
        {
            get
            {
                return _Owner;
            }
            set
            {
                RaiseAndSetIfChanged(ref _Owner, value);
            }
        }

        private LxObjectState _ObjectState;

        public LxObjectState ObjectState
        {
            get
            {
                return _ObjectState;
            }
            set
            {
                RaiseAndSetIfChanged(ref _ObjectState, value);
            }
        }

        public void Filter(string filterText)
        {
            // Stored before posting, so the dispatched work and FilterPredicate read the latest
            // text even if Filter was called again meanwhile.
            _FilterText = filterText;
            // The filter work is posted to the dispatcher, and every change to the view or to child
            // items is posted through the dispatcher as well.
            InvokeOnDispatcher.BeginInvoke(() =>
            {
                var collView = View;
                if (collView != null)
                {
                    // Blank text removes the predicate, then collapses each direct child and
                    // clears its filter, which repeats the same reset one level further down.
                    if (string.IsNullOrWhiteSpace(_FilterText))
                    {
                        InvokeOnDispatcher.BeginInvoke(() =>
                        {
                            collView.Filter = null;
                        });

                        foreach (var folder in SubFolders)
                        {
                            InvokeOnDispatcher.BeginInvoke(() =>
                            {
                                folder.IsExpanded = false;
                                folder.Filter(null);
                            });
                        }
                    }
                    else
                    {
                        InvokeOnDispatcher.BeginInvoke(() =>
                        {
                            // Assigning a predicate makes the view evaluate every child;
                            // FilterPredicate then expands and filters children as a side effect.
                            collView.Filter = FilterPredicate;
                        });
                    }
                }
            });
        }

        private ImageSource _Image;
        public ImageSource Image
        {
            get
            {
                return _Image;
            }
            set
            {
                RaiseAndSetIfChanged(ref _Image, value);
            }
        }

        private string _FilterText;

        /// <summary>
        /// Example with filter "Rech": a child named "Rechnungen" matches directly and is kept
        /// without changing its own children. A child "Akten" whose FolderListed is "Rechnungen;"
        /// is expanded, filtered with "Rech" and kept. A child with no match anywhere below it is
        /// collapsed, has its filter cleared and is hidden. Items that are not FolderViewItem are
        /// hidden.
        /// </summary>
        private bool FilterPredicate(object item)
        {
            var folder = item as FolderViewItem;
            if (folder != null)
            {
                if (folder.Name.Contains(_FilterText, true))
                {
                    return true;
                }
                else if (folder.FolderListed.Contains(_FilterText, true))
                {
                    folder.IsExpanded = true;
                    folder.Filter(_FilterText);
                    return true;
                }
                else
                {
                    folder.IsExpanded = false;
                    folder.Filter(null);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a text of all descendant names, each followed by ";", with the names of a child's
        /// own children in parentheses. For children A (with B and C) and D the result is
        /// "A;(B;C;)D;". The entries come from ToString, which returns Name.
        /// </summary>
        public string FolderListed
        {
            get
            {
                var sb = new StringBuilder();
                foreach (FolderViewItem folder in SubFolders)
                {
                    sb.AppendFormat("{0};", folder);
                    if (folder.SubFolders.Count > 0)
                    {
                        sb.AppendFormat("({0})", folder.FolderListed);
                    }
                }
                return sb.ToString();
            }
        }

        private DispatchedObservableCollection<FolderViewItem> _SubFolders;
        public DispatchedObservableCollection<FolderViewItem> SubFolders
        {
            get
            {
                if (_SubFolders == null)
                {
                    // The field is assigned before View is touched, so View's call back into
                    // SubFolders finds the collection and does not recurse.
                    _SubFolders = new DispatchedObservableCollection<FolderViewItem>();
                    View?.Refresh();
                }
                return _SubFolders;
            }
        }

        private ICollectionView _View;
        public ICollectionView View
        {
            get
            {
                if (_View == null)
                {
                    // This is the default view of the collection, so other bindings to SubFolders
                    // share its filter and sorting.
                    _View = CollectionViewSource.GetDefaultView(SubFolders);
                    // A sort is added only if none exists, so a view that is already sorted does
                    // not get a second "Name" entry.
                    if (_View?.SortDescriptions?.Count == 0)
                    {
                        _View.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
                    }
                }
                return _View;
            }
        }
        private bool _IsSelected;

        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                RaiseAndSetIfChanged(ref _IsSelected, value);
            }
        }
        private bool _IsExpanded;

        /// <summary>
        /// Set by FilterPredicate and by clearing the filter, as well as by the bound tree.
        /// </summary>
        public bool IsExpanded
        {
            get { return _IsExpanded; }
            set
            {
                RaiseAndSetIfChanged(ref _IsExpanded, value);
            }
        }
    }
}
