/*
 * A source tile on the adoption page that tracks its own selection and a summary request state for
 * its targets. The constructor stores the page view model, the base excerpt and an optional type
 * filter, then computes the state at once. User selection through IsSelected reports to the page
 * view model, while SetSelected lets code change selection without that report. The state is
 * reduced from the target excerpts' states by a fixed priority. UpdateRequestStateAsync repeats
 * that reduction after an optional source swap and applies the result on the dispatcher.
 */
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Entities;
using Garnodex.Helpers;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Garnodex.Excerpts.EditPages
{
    public class AdoptionSourceTile : AdoptionTile
    {
        private readonly Type _Type;
        private Excerpt _BaseExcerpt;
        private StateType _RequestedAdoptionState;
		private AdoptionPageVm _PageVm;
       
        private bool _IsSelected;

        public AdoptionSourceTile(ICommand clickCommand, AdoptionSource source, AdoptionPageVm pageVm, Excerpt excerpt, Type type = null)
            : base (clickCommand, source, null)
        {
            PageVm = pageVm;
            BaseExcerpt = excerpt;
            _Type = type;
            UpdateRequestState();
        }

        public Excerpt BaseExcerpt
        {
            get => _BaseExcerpt;
            set
            {
                RaiseAndSetIfChanged(ref _BaseExcerpt, value);
            }
        }

        public StateType RequestedAdoptionState
        {
            get => _RequestedAdoptionState;
            set
            {
                RaiseAndSetIfChanged(ref _RequestedAdoptionState, value);
            }
        }

        public AdoptionPageVm PageVm
		{
			get => _PageVm;
			set
			{
				RaiseAndSetIfChanged(ref _PageVm, value);
			}
		}

        /// <summary>
        /// False when no page view model is attached.
        /// </summary>
        public bool DisableMultiSelect => PageVm?.DisableMultiSelect ?? false;

        /// <summary>
        /// Updates the field and raises change notification without calling TileSelectionChanged,
        /// unlike the IsSelected setter.
        /// </summary>
        public void SetSelected(bool value)
        {
            _IsSelected = value;
            OnPropertyChanged(nameof(IsSelected));
        }

        public bool IsSelected
        {
            get => _IsSelected;
            set
            {
                // The page view model is told of a real change, with the new value, before the
                // field is updated.
                if (_IsSelected != value)
                {
                    PageVm?.TileSelectionChanged(this, value);
                }

                RaiseAndSetIfChanged(ref _IsSelected, value);
            }
        }

        private void UpdateRequestState()
        {
            // The registry is asked for targets only when the collection exists but is empty.
            if (Source.Targets?.Count == 0)
                AdoptionRegistry.Instance.GetAdoptionTargets(BaseExcerpt, Source);

            // Without a filter, every target that has an excerpt counts. With _Type, only excerpts
            // whose exact runtime type equals it count, so subclasses are left out.
            var states = _Type == null 
                ? Source.Targets.Where(c => c.Value.Excerpt != null).Select(c => c.Value.Excerpt.State)
				: Source.Targets.Where(c => c.Value?.Excerpt?.GetType() == _Type).Select(c => c.Value.Excerpt.State);

			// Priority order: error, then any requesting stage, then on stack, then finished OK,
			// else new request. For example, {FinishedOK, OnStack} gives OnStack, {Requesting,
			// FinishedError} gives FinishedError, and no counted targets gives NewRequest.
			if (states.Any(a => a == StateType.FinishedError))
                RequestedAdoptionState = StateType.FinishedError;
            else if (states.Any(a => a == StateType.Requesting || a == StateType.RequestingResult || a == StateType.WaitingForResult))
                RequestedAdoptionState = StateType.Requesting;
            else if (states.Any(a => a == StateType.OnStack))
                RequestedAdoptionState = StateType.OnStack;
            else if (states.Any(a => a == StateType.FinishedOK))
                RequestedAdoptionState = StateType.FinishedOK;
            else
                RequestedAdoptionState = StateType.NewRequest;
        }

        public async Task UpdateRequestStateAsync(AdoptionSource source = null)
        {
            if (source != null)
            {
                // A passed source replaces the tile's source before the states are read.
                this._Source = source;
            }
            if (Source.Targets?.Count == 0)
                AdoptionRegistry.Instance.GetAdoptionTargets(BaseExcerpt, Source);
            // The query is lazy, so the target states are actually read inside the dispatcher
            // callback below, at the time it runs.
            var states = _Type == null
                ? Source.Targets.Where(c => c.Value.Excerpt != null).Select(c => c.Value.Excerpt.State)
                : Source.Targets.Where(c => c.Value?.Excerpt?.GetType() == _Type).Select(c => c.Value.Excerpt.State);
            // RequestedAdoptionState and its change notification are set on the dispatcher thread.
            await InvokeOnDispatcher.InvokeAsync(() =>
            {
                if (states.Any(a => a == StateType.FinishedError))
                    RequestedAdoptionState = StateType.FinishedError;
                else if (states.Any(a => a == StateType.Requesting || a == StateType.RequestingResult || a == StateType.WaitingForResult))
                    RequestedAdoptionState = StateType.Requesting;
                else if (states.Any(a => a == StateType.OnStack))
                    RequestedAdoptionState = StateType.OnStack;
                else if (states.Any(a => a == StateType.FinishedOK))
                    RequestedAdoptionState = StateType.FinishedOK;
                else
                    RequestedAdoptionState = StateType.NewRequest;
                return;
                });
        }
    }
}
