/*
 * Lets a rights page view model read and report rights for an owner token through two events
 * instead of holding them itself. InvokeGetRights raises GetRights with a fresh
 * GetRightsEventArgs, whose RetValue and RetMayExecute the handlers fill in and the caller reads
 * back. InvokeUpdateRights sends a new value outward the same way, and Update hands off to the
 * subclass's DoUpdate.
 */
using System;
using Garnodex.Infrastructure;

namespace Garnodex.Base.Users
{
    public class GetRightsEventArgs : EventArgs
    {
        private string _OwnerToken;

        public GetRightsEventArgs(string ownerToken)
        {
            _OwnerToken = ownerToken;
        }

        public string OwnerToken { get { return _OwnerToken; } }

        private bool? _RetValue;

        public bool? RetValue
        {
            get { return _RetValue; }
            set { _RetValue = value; }
        }
        private bool? _RetMayExecute;

        public bool? RetMayExecute
        {
            get { return _RetMayExecute; }
            set { _RetMayExecute = value; }
        }
    }

    public abstract class CustomRightsPageViewModelBase : ViewModelBase
    {
        public void Update()
        {
            DoUpdate();
        }

        protected abstract void DoUpdate();

        public event UpdateRightsEventHandler UpdateRights;

        protected void InvokeUpdateRights(bool? val, string ownerToken, bool removeOthers)
        {
            if (UpdateRights != null)
                UpdateRights(this, new UpdateRightsEventArgs(val, ownerToken, removeOthers));
        }

        public event GetRightsEventHandler GetRights;

        protected void InvokeGetRights(string ownerToken, out bool? val, out bool? mayExecute)
        {
            if (GetRights != null)
            {
                // Every handler gets this one instance, so when several subscribe, the last one to
                // set a field decides it.
                GetRightsEventArgs ctrvea = new GetRightsEventArgs(ownerToken);
                GetRights(this, ctrvea);
                val = ctrvea.RetValue;
                mayExecute = ctrvea.RetMayExecute;
            }
            else
            {
                // With no subscriber, the right is left undecided (null) and execution is allowed.
                val = null;
                mayExecute = true;
            }
        }
    }
}
