using System;
using System.ComponentModel;
using System.Collections.ObjectModel;


namespace Garnodex.Base 
{
    /// <summary>
    /// Base class for all ViewModel classes displayed by TreeViewItems.  
    /// This acts as an adapter between a raw data object and a TreeViewItem.
    /// </summary>
    public class TreeViewItemViewModel : INotifyPropertyChanged
    {
        private readonly TreeViewItemViewModelOptions _Options;

        protected TreeViewItemViewModelOptions Options
        {
            get { return _Options; }
        }

        /// <summary>
        /// Initializes a new instance of the TreeViewItemViewModel class.
        /// </summary>
        protected TreeViewItemViewModel(TreeViewItemViewModel parent, TreeViewItemViewModelOptions options = TreeViewItemViewModelOptions.LazyLoadChildren)
        {
            _parent = parent;

            _Options = options;

            _children = new ObservableCollection<TreeViewItemViewModel>();

            // With LazyLoadChildren set, which is the default, a shared placeholder child is added
            // so the tree shows an expander before any real children exist. The first expansion
            // removes it and calls LoadChildren.
            if ((Options & TreeViewItemViewModelOptions.LazyLoadChildren) != 0)
                _children.Add(DummyChild);
        }

        /// <summary>
        /// Used only for the single 'dummy' child.
        /// </summary>
        private TreeViewItemViewModel()
        {
        }

        #region Data
        /// <summary>
        /// Set only by the protected constructor; the private placeholder constructor leaves both
        /// null.
        /// </summary>
        readonly ObservableCollection<TreeViewItemViewModel> _children;
        readonly TreeViewItemViewModel _parent;

        bool _isExpanded;
        bool _isSelected;
        #endregion // Data


        #region Presentation Members

        public ObservableCollection<TreeViewItemViewModel> Children
        {
            get { return _children; }
        }

        /// <summary>
        /// Returns true if this object's Children have not yet been populated.
        /// </summary>
        public bool HasDummyChild
        {
            // Identity comparison against the single static placeholder; a real child never
            // matches.
            get { return this.Children.Count == 1 && this.Children[0] == DummyChild; }
        }

        /// <summary>
        /// Gets/sets whether the TreeViewItem associated with this object is expanded.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                // The equality check ends the upward recursion. Expanding walks up parent by
                // parent and stops at the first ancestor that is already expanded.
                if (value != _isExpanded)
                {
                    _isExpanded = value;

                    this.OnPropertyChanged("IsExpanded");

                    // Expand all the way up to the root.
                    if (_isExpanded && _parent != null)
                        _parent.IsExpanded = true;

                    // Lazy load the child items, if necessary.
                    if (_isExpanded)
                    {
                        // The placeholder is removed before the count check, so LoadChildren
                        // always runs with an empty Children collection. Items that already hold
                        // real children are not reloaded. If LoadChildren adds nothing, a later
                        // collapse and re-expand calls it again.
                        if (this.HasDummyChild)
                            this.Children.Remove(DummyChild);

                        if (this.Children.Count == 0)
                            LoadChildren();
                    }
                }
            }
        }

        /// <summary>
        /// Gets/sets whether the TreeViewItem associated with this object is selected.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (value != _isSelected)
                {
                    _isSelected = value;

                    this.OnPropertyChanged("IsSelected");
                }
            }
        }
        #endregion // Presentation Members


        #region Public Members

        /// <summary>
        /// Runs from the IsExpanded setter after the IsExpanded notification and after the parent
        /// chain has been expanded.
        /// </summary>
        protected virtual void LoadChildren()
        {
            // Override this...
        }

        /// <summary>
        /// Returns the logical parent of this object.
        /// </summary>
        public TreeViewItemViewModel Parent
        {
            get { return _parent; }
        }
        #endregion // Public Members


        #region Private Helpers

        /// <summary>
        /// Used to create the single 'dummy' child.
        /// </summary>
        static readonly TreeViewItemViewModel DummyChild = new TreeViewItemViewModel();
        
        #endregion // Private Helpers


        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised when a public property of this object is set.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged event for the given property.
        /// </summary>
        /// <param name="propertyName">name of property to propagate</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion // INotifyPropertyChanged Members
    }
}
