/*
 * Base view model for sub-viewers hosted in a ViewerBasePageVm. It holds the document to show, a
 * loading flag and the view element. Assigning Document calls the virtual setDocument hook before
 * raising the change. When ParentViewModel changes, the loading flag is copied from a
 * ViewerBasePageVm parent. The flag is written only through the virtual setViewerLoading, so
 * derived classes can extend it.
 */
using System.Windows;
using System.ComponentModel.Composition;
using Garnodex.Infrastructure;
using System.CodeDom;

namespace Garnodex.Excerpts.EditPages
{
    public class SubViewerBase : Garnodex.Base.EditPageViewModelBase
    {
        #region Private field definitions

        private bool                _ViewerLoading;
        private DocumentInfo        _Document;
        private FrameworkElement    _View;

        #endregion                

        #region Calculated Properties

        public bool HasMenu
        {
            get
            {
                return getHasMenu();
            }
        }

        /// <summary>
        /// Derived viewers override this to hide their menu; by default HasMenu is true.
        /// </summary>
        protected virtual bool getHasMenu()
        {
            return true;
        }

        #endregion

        public bool ViewerLoading
        {
            get
            {
                return _ViewerLoading;
            }
            set
            {
                // Routed through the virtual method so overrides, such as forwarding to the
                // parent, also apply to direct assignments.
                setViewerLoading(value);
            }
        }



        protected override void OnPropertyChanged(string PropName)
        {
            base.OnPropertyChanged(PropName);
            // When the parent is attached, copies its current loading state.
            if (PropName == "ParentViewModel")
            {
                if (ParentViewModel is ViewerBasePageVm)
                    ViewerLoading = (ParentViewModel as ViewerBasePageVm).ViewerLoading;
            }
        }

        protected virtual void setViewerLoading(bool Loading)
        {
            // Raises ViewerLoading only when the value actually changes.
            if (ViewerLoading != Loading)
            {
                _ViewerLoading = Loading;
                OnPropertyChanged("ViewerLoading");
            }
        }

        public DocumentInfo Document
        {
            get
            {
                return _Document;
            }
            set
            {
                _Document = value;
                setDocument();
                OnPropertyChanged("Document");
            }
        }

        protected virtual void setDocument()
        {
        }

        public FrameworkElement View
        {
            get
            {
                return _View;
            }
            set
            {
                // The view gets this object as DataContext on every non-null assignment, even when
                // the same view is assigned again.
                if (value != null)
                    value.DataContext = this;
                RaiseAndSetIfChanged(ref _View, value, "View");
            }
        }

        public ViewerBasePageVm BaseVm
        {
            get
            {
                // Null when there is no parent or the parent is not a ViewerBasePageVm.
                return ParentViewModel as ViewerBasePageVm;
            }
        }

    }
}
