/*
 * View-model types for choosing one auto-adoption option within a group. Each option carries a
 * Request flag whose setter also raises RequestChanged. Selecting an option through
 * SelectedPossibleAutoAdoptions sets its Request to true and sets Request to false on every other
 * option in the group. Add appends a new option and selects it when asked to, or when it is the
 * group's first option.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Garnodex.Base;
using Garnodex.Excerpts.Adoption;

namespace Garnodex.Excerpts.EditPages
{
    /// <summary>
    /// request carries the new value of the Request flag.
    /// </summary>
    public delegate void AutoAdoptionRequestStateChanged(object sender, bool request);

    public class PossibleAutoAdoptionBase : ViewModelBase
    {
        public event AutoAdoptionRequestStateChanged RequestChanged;

        private bool _Request;
        public bool Request
        {
            get { return _Request; }
            set
            {
                RaiseAndSetIfChanged(ref _Request, value);
                // Fires on every assignment, even when the value is unchanged, so subscribers can
                // receive the same value repeatedly.
                RequestChanged?.Invoke(this, value);
            }
        }
    }

    public class PossibleAutoAdoptionGroup : PossibleAutoAdoptionBase
    {
        public PossibleAutoAdoption Add(IAdoptionDefinition definition, IAutoAdoptionDefinition autoAdoptionDefinition, bool select)
        {
            var possibleAutoAdoption = new PossibleAutoAdoption(definition, autoAdoptionDefinition);
            this.PossibleAutoAdoptions.Add(possibleAutoAdoption);
            // The first option is selected even when select is false. For example, adding A(false)
            // selects A, adding B(false) keeps A, and adding C(true) selects C and clears A.
            if (select || this.PossibleAutoAdoptions.Count == 1)
            {
                this.SelectedPossibleAutoAdoptions = possibleAutoAdoption;
            }
            return possibleAutoAdoption;
        }

        private PossibleAutoAdoption _SelectedPossibleAutoAdoptions;
        public PossibleAutoAdoption SelectedPossibleAutoAdoptions
        {
            get { return _SelectedPossibleAutoAdoptions; }
            set
            {
                RaiseAndSetIfChanged(ref _SelectedPossibleAutoAdoptions, value);
                // Runs even when the same option is assigned again, so its RequestChanged fires
                // again.
                _SelectedPossibleAutoAdoptions.Request = true;
                // Options are compared by reference. The Where query is evaluated lazily by the
                // foreach below.
                var others = this.PossibleAutoAdoptions.Where(a => a != value);
                foreach (var possibleAutoAdoption in others)
                {
                    possibleAutoAdoption.Request = false;
                }
            }
        }

        /// <summary>
        /// Created on the first read of PossibleAutoAdoptions.
        /// </summary>
        private ObservableCollection<PossibleAutoAdoption> _PossibleAutoAdoptions;
        public ObservableCollection<PossibleAutoAdoption> PossibleAutoAdoptions
        {
            get 
            {
                if (_PossibleAutoAdoptions == null)
                {
                    _PossibleAutoAdoptions = new ObservableCollection<PossibleAutoAdoption>();
                }
                return _PossibleAutoAdoptions; 
            }
        }
    }
}
