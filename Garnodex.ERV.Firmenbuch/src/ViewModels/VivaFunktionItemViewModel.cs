/*
 * Edits one VivaFunktion in a collection, pairing a function editor with a Vertretungsbefugnis
 * list shown only when the chosen function's short code is "PR". New items are removed outright;
 * existing ones are only flagged Deleted.
 */
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public class VivaFunktionItemViewModel : CollectionItemViewModel<VivaFunktion>
    {
        public VivaFunktionItemViewModel()
        {
            var funktionViewModel = new VivaFunktionViewModel(this, () => TypedItem, "Funktion/Funktionen/f", 100);

            var vertretungsbefugnisViewModel
                = new CollectionViewModel<VivaVertretungsbefugnisViewModel>(this, () => TypedItem.VivaVertretungsbefugnis, "Vertretungsbefugnis/Vertretungsbefugnisse/f", 100, null);
            // Re-checks the predicate whenever the function editor raises a "Funktion" change; a
            // null Funktion or Value hides the list.
            vertretungsbefugnisViewModel.VisibilityDependsOn(funktionViewModel, "Funktion");
            vertretungsbefugnisViewModel.GetIsVisiblePredicate = g => funktionViewModel.Funktion?.Value?.Kurz == "PR";

            AddChildren
            (
                funktionViewModel,
                vertretungsbefugnisViewModel
            );

        }

        protected override bool GetIsEditable()
        {
            if (!base.GetIsEditable()) { return false; }
            // Items flagged Deleted become read-only.
            return !TypedItem.Deleted;
        }

        protected override object CreateCollectionItem() => new VivaFunktion { New = true };

        protected override bool GetIsDeletable()
        {
            if (!base.GetIsDeletable()) { return false; }
            // An existing item already flagged Deleted cannot be deleted again.
            return TypedItem.New || !TypedItem.Deleted;
        }

        protected override void Delete()
        {
            if (TypedItem.New) { base.Delete(); return; }

            TypedItem.Deleted = true;
            // Refreshes displayed text and the delete command, whose state changes now that
            // Deleted is set.
            OnPropertyChanged("Text");
            OnPropertyChanged("Name");
            DeleteCommand?.RaiseCanExecuteChanged();
            Update();
        }
    }
}
