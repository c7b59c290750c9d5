/*
 * Wraps one excerpt, its request result and a process, and manages the excerpt's errors, warnings
 * and informations. Each add skips an entry equal to one already present and performs the actual
 * insert inside InvokeOnDispatcher.Invoke, and each clear also goes through that call. When no
 * excerpt is attached, the getters return null, the Has flags are false and State reports a new
 * request.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Excerpts.SharedMethods
{
    public class ExcerptRequesterResult
    {
        private readonly IProcess _Process;

        private readonly Excerpt _Excerpt;

        private readonly ExcerptRequestResult _Results;

        public IProcess Process => _Process;

        public Excerpt Excerpt => _Excerpt;

        /// <summary>
        /// With no excerpt yet, the result counts as StateType.NewRequest; otherwise it mirrors the
        /// excerpt's own state.
        /// </summary>
        public StateType State
        {
            get
            {
                if (Excerpt == null)
                {
                    return StateType.NewRequest;
                }
                return Excerpt.State;
            }
        }

        /// <summary>
        /// Internal, so only this assembly builds these results; all three values are fixed here
        /// and never replaced.
        /// </summary>
        internal ExcerptRequesterResult(Excerpt excerpt, ExcerptRequestResult results, IProcess process)
        {
            _Process = process;
            _Excerpt = excerpt;
            _Results = results;
        }

        /// <summary>
        /// An error counts as a duplicate when Code, Details and Message all compare equal with ==.
        /// The lookup runs on the calling thread, and only the Add is passed to InvokeOnDispatcher.
        /// </summary>
        public void AddError(DetailedMessage error)
        {
            if (!Excerpt.Errors.Any((DetailedMessage a) => a.Code == error.Code && a.Details == error.Details && a.Message == error.Message))
            {
                InvokeOnDispatcher.Invoke(delegate
                {
                    Excerpt.Errors.Add(error);
                });
            }
        }

        /// <summary>
        /// Does nothing when no excerpt is attached.
        /// </summary>
        public void ClearErrors()
        {
            if (Excerpt != null)
            {
                InvokeOnDispatcher.Invoke(delegate
                {
                    Excerpt.Errors.Clear();
                });
            }
        }

        /// <summary>
        /// ToList returns a new list, so callers can iterate or change it without touching the
        /// excerpt's collection. Returns null rather than an empty list when there is no excerpt.
        /// </summary>
        public List<DetailedMessage> GetErrors()
        {
            if (Excerpt != null)
            {
                return Excerpt.Errors.ToList();
            }
            return null;
        }

        /// <summary>
        /// With a null excerpt, the lifted comparison null &gt; 0 is false, so this yields false.
        /// </summary>
        public bool HasErrors => Excerpt?.Errors.Count > 0;

        /// <summary>
        /// Same duplicate rule as AddError, applied to warnings.
        /// </summary>
        public void AddWarning(DetailedMessage warning)
        {
            if (!Excerpt.Warnings.Any((DetailedMessage a) => a.Code == warning.Code && a.Details == warning.Details && a.Message == warning.Message))
            {
                InvokeOnDispatcher.Invoke(delegate
                {
                    Excerpt.Warnings.Add(warning);
                });
            }
        }

        public void ClearWarnings()
        {
            if (Excerpt != null)
            {
                InvokeOnDispatcher.Invoke(delegate
                {
                    Excerpt.Warnings.Clear();
                });
            }
        }

        public List<DetailedMessage> GetWarnings()
        {
            if (Excerpt != null)
            {
                return Excerpt.Warnings.ToList();
            }
            return null;
        }

        public bool HasWarnings => Excerpt?.Warnings.Count > 0;

        /// <summary>
        /// Same duplicate rule as AddError, applied to informations.
        /// </summary>
        public void AddInformations(DetailedMessage information)
        {
            if (!Excerpt.Informations.Any((DetailedMessage a) => a.Code == information.Code && a.Details == information.Details && a.Message == information.Message))
            {
                InvokeOnDispatcher.Invoke(delegate
                {
                    Excerpt.Informations.Add(information);
                });
            }
        }

        public void ClearInformations()
        {
            if (Excerpt != null)
            {
                InvokeOnDispatcher.Invoke(delegate
                {
                    Excerpt.Informations.Clear();
                });
            }
        }

        public List<DetailedMessage> GetInformations()
        {
            if (Excerpt != null)
            {
                return Excerpt.Informations.ToList();
            }
            return null;
        }

        public bool HasInformations => Excerpt?.Informations.Count > 0;

        public ExcerptRequestResult Results => _Results;
    }
}
