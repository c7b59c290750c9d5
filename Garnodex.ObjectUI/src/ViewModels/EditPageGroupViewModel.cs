/*
 * Presents an object's embedded edit page as a group inside a larger view. The group shows a
 * placeholder view and exposes the real page through SubView. That page is built on first access
 * from the object and the subclass's category, and is linked back to this group as its parent.
 * Updates are passed on to the page's view model once that page exists.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.Views;
using System;
using System.Windows.Controls;

namespace Garnodex.ObjectUI.ViewModels
{
    /// <summary>
    ///   Bildet die Eingebettete Page des ObjectViewModel als Gruppe ab.
    /// </summary>
    public abstract class EditPageGroupViewModel : GroupViewModel
    {
        private UserControl _SubView;

        public EditPageGroupViewModel(string name)
            : base(name, null, 100)
        {
        }

        protected override System.Windows.FrameworkElement GetEditContent()
        {
            return new EditPageGroupView(); // Platzhalter wird ersetzt durch SubView.
        }

        /// <summary>
        /// Built once and cached; later reads return the same control.
        /// </summary>
        public UserControl SubView { get { return _SubView ?? (_SubView = GetSubView()); } }

        protected override void DoUpdate()
        {
            // Reads the field rather than SubView, so an update does not create the page.
            var vm = _SubView?.DataContext as EditPageViewModelBase;
            if (vm != null)
                vm.Update();
        }

        private UserControl GetSubView()
        {
            // Hier wird die eigentliche ObjektView erzeugt
            var view = ViewModelBase.CreatePage(this.Object, DoGetSubViewCategory);
            // The page's view model must implement IGroupVmParent to be wired to this group;
            // otherwise creation fails with an exception.
            var grpParent = view.DataContext as IGroupVmParent;
            if (grpParent != null)
            {
                grpParent.GroupParent = this;
                return view;
            }
            throw new Exception("SubViewModel does not implement IGroupVmParen");
        }

        protected abstract string DoGetSubViewCategory { get; }
    }
}
