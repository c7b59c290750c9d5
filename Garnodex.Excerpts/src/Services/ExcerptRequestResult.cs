/*
 * Collects error, warning and information messages for an excerpt request in one of two modes,
 * fixed at construction because Standalone has no setter. A result built with an LxObject is
 * linked: every add, clear, get and Has check uses that object's Errors, Warnings and Informations
 * collections. In that mode an add is skipped when a message with the same Code, Details and
 * Message is already there, and adds and clears run through InvokeOnDispatcher.Invoke. A result
 * built without arguments is standalone and keeps its own three lists instead.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Excerpts.Services
{
    using Garnodex.Helpers;

    using System.Linq;

    using Garnodex.Infrastructure;
    using Garnodex.Infrastructure.Interfaces;

    public class ExcerptRequestResult
    {

        /// <summary>
        /// True only after the parameterless constructor; every member below branches on it to
        /// choose the LxObject collections or the private lists.
        /// </summary>
        private bool _Standalone;
        private LxObject _LxObject;
        /// <summary>
        /// These three lists serve only standalone mode and stay null until their property is first
        /// read.
        /// </summary>
        private List<DetailedMessage> _Informations;
        private List<DetailedMessage> _Warnings;
        private List<DetailedMessage> _Errors;

        /// <summary>
        /// Ctor for linked Requests
        /// </summary>
        public ExcerptRequestResult(LxObject lxObject, Guid requestingUser)
        {
            // Linked mode dereferences LxObject in every call, so a null object is refused here
            // rather than failing later.
            if (lxObject == null)
            {
                throw new ArgumentException("Not allowed to use this constructor with null-Value, use other constructor instead", "lxObject");
            }
            this._LxObject = lxObject;
            _Standalone = false;
            // Only this constructor sets RequestingUser; a standalone result keeps Guid.Empty
            // unless the setter is used.
            this.RequestingUser = requestingUser;
        }
        /// <summary>
        /// Ctor for standalone Requests
        /// </summary>
        public ExcerptRequestResult()
        {
            _Standalone = true;
        }

        public bool Standalone
        {
            get
            {
                return _Standalone;
            }
        }

        public LxObject LxObject
        {
            get
            {
                return this._LxObject;
            }
        }

        /// <summary>
        /// Built on first read, as are Warnings and Errors below, so standalone code never sees
        /// null; linked results never touch these lists.
        /// </summary>
        protected List<DetailedMessage> Informations
        {
            get
            {
                if (_Informations == null)
                {
                    _Informations = new List<DetailedMessage>();
                }
                return this._Informations;
            }
        }

        protected List<DetailedMessage> Warnings
        {
            get
            {
                if (_Warnings == null)
                {
                    _Warnings = new List<DetailedMessage>();
                }
                return this._Warnings;
            }
        }

        protected List<DetailedMessage> Errors
        {
            get
            {
                if (_Errors == null)
                {
                    _Errors = new List<DetailedMessage>();
                }
                return this._Errors;
            }
        }

        public Guid RequestingUser { get; set; }

        #region "Errors"
        public void AddError(DetailedMessage error)
        {
            if (!Standalone)
            {
                // Duplicates are judged on Code, Details and Message only, so two errors that
                // differ in nothing else count as one and the second is dropped.
                if (!LxObject.Errors.Any(a => a.Code == error.Code && a.Details == error.Details && a.Message == error.Message))
                {
                    InvokeOnDispatcher.Invoke(() => this.LxObject.Errors.Add(error));
                }
            }
            else
            {
                // Standalone adds keep duplicates: adding the same message twice leaves two
                // entries.
                Errors.Add(error);
            }
        }

        public void ClearErrors()
        {
            if (!Standalone)
            {

                InvokeOnDispatcher.Invoke(() => this.LxObject.Errors.Clear());
            }
            else
            {
                Errors.Clear();
            }
        }

        public List<DetailedMessage> GetErrors()
        {
            if (!Standalone)
            {
                // ToList returns a snapshot, so later changes to the LxObject collection do not
                // appear in it.
                return LxObject.Errors.ToList();
            }
            else
            {
                // Standalone returns the backing list itself, so a caller that changes the
                // returned list changes this result's errors.
                return Errors;
            }
        }

        public bool HasErrors
        {
            get
            {
                if (!Standalone)
                {
                    return this.LxObject.Errors.Count > 0;
                }
                return Errors.Count > 0;
            }
        }
        #endregion

        #region "Warnings"
        public void AddWarning(DetailedMessage warning)
        {
            if (!Standalone)
            {
                // Same three-field duplicate test as AddError.
                if (!LxObject.Warnings.Any(a => a.Code == warning.Code && a.Details == warning.Details && a.Message == warning.Message))
                {
                    InvokeOnDispatcher.Invoke(() => this.LxObject.Warnings.Add(warning));
                }
            }
            else
            {
                Warnings.Add(warning);
            }
        }

        public void ClearWarnings()
        {
            if (!Standalone)
            {
                InvokeOnDispatcher.Invoke(() => this.LxObject.Warnings.Clear());
            }
            else
            {
                Warnings.Clear();
            }
        }

        public List<DetailedMessage> GetWarnings()
        {
            if (!Standalone)
            {
                // Snapshot in linked mode, live backing list in standalone mode, as with
                // GetErrors.
                return LxObject.Warnings.ToList();
            }
            else
            {
                return Warnings;
            }
        }

        public bool HasWarnings
        {
            get
            {
                if (!Standalone)
                {
                    return this.LxObject.Warnings.Count > 0;
                }
                return Warnings.Count > 0;
            }
        }

        #endregion
        #region "Informations"

        public void AddInformation(DetailedMessage information)
        {
            if (!Standalone)
            {
                // Same three-field duplicate test as AddError.
                if (!LxObject.Informations.Any(a => a.Code == information.Code && a.Details == information.Details && a.Message == information.Message))
                {
                    InvokeOnDispatcher.Invoke(() => this.LxObject.Informations.Add(information));
                }
            }
            else
            {
                Informations.Add(information);
            }
        }

        public void ClearInformations()
        {
            if (!Standalone)
            {
                InvokeOnDispatcher.Invoke(() => this.LxObject.Informations.Clear());
            }
            else
            {
                Informations.Clear();
            }
        }

        public List<DetailedMessage> GetInformations()
        {
            if (!Standalone)
            {
                return LxObject.Informations.ToList();
            }
            else
            {
                // As in GetErrors, the caller receives the backing list itself.
                return Informations;
            }
        }

        public bool HasInformations
        {
            get
            {
                if (!Standalone)
                {
                    return this.LxObject.Informations.Count > 0;
                }
                return Informations.Count > 0;
            }
        }
        #endregion
    }
}
