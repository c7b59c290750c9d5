/*
 * Wraps one party item for a collection list and supplies its edit form. It exposes a person view,
 * an edit-mode flag and two commands, each read from a backing field. When a change of the
 * edit-mode property is raised, the Name refresh on the person view's group runs first, and the
 * change then goes on to the base class.
 */
using System.Windows;

using Garnodex.ERV.Models;
using Garnodex.ERV.ViewModels;
using Garnodex.ERV.Views;
using Garnodex.ObjectUI.Command;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;using Garnodex.ObjectUI.Views;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Interfaces;

namespace Garnodex.ERV.ViewModels
{
    /// <summary>
    /// View model for one party of a filing; its edit content is BeteiligterEdit.
    /// </summary>
    public class BeteiligterViewModel : CollectionItemViewModel<Beteiligter>
    {
        private TabbedEditView _PersonObjectView;

        public TabbedEditView PersonObjectView
        {
            get
            {
                return _PersonObjectView;
            }
        }

        private bool _IsPersonEditMode;

        public bool IsPersonEditMode
        {
            get
            {
                return _IsPersonEditMode;
            }
            set
            {
            }
        }

        private ExtendedCommand _EditPersonCommand;

        public ExtendedCommand EditPersonCommand
        {
            get
            {
                return _EditPersonCommand;
            }
        }

        private ExtendedCommand _EditPersonInWindowCommand;

        public ExtendedCommand EditPersonInWindowCommand
        {
            get
            {
                return _EditPersonInWindowCommand;
            }
        }

        protected override void OnPropertyChanged(string propName)
        {
            // Switching person edit mode makes the person view's group re-read "Name", so the
            // shown name matches the current mode.
            if (propName == "IsPersonEditMode")
            {
                var gvm = GroupViewModel.GetVm(_PersonObjectView);
                // The null-conditional call skips the refresh when no group view model is found
                // for the person view.
                gvm?.NotifyPropertyChanged(this, "Name");
            }

            // Every property change reaches the base handling, IsPersonEditMode included, after
            // any Name refresh.
            base.OnPropertyChanged(propName);
        }

        protected override FrameworkElement GetEditContent()
        {
            // A new edit control is built on each call.
            return new BeteiligterEdit();
        }
    }
}
