/*
 * Shows one History record as a read-only, non-deletable list entry built from its timestamp and
 * states.
 */
using System.Windows;
using System.Windows.Interop;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Views;

namespace Garnodex.ERV.ViewModels
{
    public class HistoryViewModel : CollectionItemViewModel<History>
    {
        public override string ToString()
        {
            var history = TypedItem;

            // Short one-line form with only the timestamp and state.
            return string.Format("{0} - {1}", history.Timestamp, history.State);
        }

        protected override bool GetIsEditable()
        {
            return false;
        }

        protected override bool GetIsDeletable()
        {
            return false;
        }

        protected override string GetText()
        {
            var histrory = TypedItem;

            // GetText adds SpecificState on a second line after "timestamp: state".
            return $"{histrory.Timestamp}: {histrory.State}\n{histrory.SpecificState}";
        }

    }
}
