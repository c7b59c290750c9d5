/*
 * View model for the docked excerpt edit page. It exposes the edited object as an Excerpt, the
 * parent view model as an ExcerptEditPageVm, and a tab caption with change notification.
 */
using Garnodex.Base;
using Garnodex.Controls;
using Garnodex.Excerpts.Entities;

namespace Garnodex.Excerpts.EditPages
{
    public class ExcerptDockedEditPageVm : EditPageViewModelBase
    {
        /// <summary>
        /// Null when LxObject is not an Excerpt, because the cast uses as.
        /// </summary>
        public Excerpt Excerpt => LxObject as Excerpt;

        private string _TabCaption = "Abfrage";

        protected override void OnPropertyChanged(string PropName)
        {
            base.OnPropertyChanged(PropName);
            switch (PropName) {
                case "ParentViewModel":
                    // The typed parent property is derived from ParentViewModel, so its bindings
                    // must be told to refresh whenever the base property changes.
                    OnPropertyChanged(nameof(ExcerptEditPageViewModel));
                    break;
            }
        }

        public ExcerptEditPageVm ExcerptEditPageViewModel => ParentViewModel as ExcerptEditPageVm;

        public string TabCaption {
            get => _TabCaption;
            set {
                // Notifies only on a real change, so assigning the current caption raises nothing.
                if (_TabCaption != value) {
                    _TabCaption = value;
                    OnPropertyChanged(nameof(TabCaption));
                }
            }
        }
    }
}
