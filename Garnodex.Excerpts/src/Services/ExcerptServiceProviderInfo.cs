/*
 * Holds the fixed description of a service provider: its id, name, an optional settings group id
 * for user credentials, and a login callback that takes ExcerptServiceLoginParams. All values are
 * set once in the constructor and only exposed through getters; the callback is stored here but
 * not invoked.
 */
using System;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.Services
{
    /// <summary>
    /// Serviceinformations
    /// </summary>
    public class ExcerptServiceProviderInfo : IIdAndName
    {
        /// <summary>
        /// Neither the group id nor the login action is checked, so either may be null.
        /// </summary>
        public ExcerptServiceProviderInfo(Guid id, string name, Guid? userCredentialsSettingsGroup, Action<ExcerptServiceLoginParams> loginAction)
        {
            this._Id = id;
            this._Name = name;
            this._UserCredentialsSettingsGroup = userCredentialsSettingsGroup;
            this._LoginAction = loginAction;
        }

        private Guid _Id;

        public Guid Id
        {
            get { return _Id; }
        }

        private string _Name;

        public string Name
        {
            get { return _Name; }
        }

        private Guid? _UserCredentialsSettingsGroup;

        public Guid? UserCredentialsSettingsGroups
        {
            get { return _UserCredentialsSettingsGroup; }
        }

        private Action<ExcerptServiceLoginParams> _LoginAction;

        public Action<ExcerptServiceLoginParams> LoginAction
        {
            get { return _LoginAction; }
        }
    }
}
