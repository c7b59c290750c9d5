/*
 * Mutable carrier for the outcome of a service login: a success flag, a message, a session string,
 * and the settings scope and optional user it applies to; it is the argument type of
 * ExcerptServiceProviderInfo.LoginAction.
 */
using System;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.Services
{
    /// <summary>
    /// Login parameters of a service
    /// </summary>
    public class ExcerptServiceLoginParams
    {
        /// <summary>
        /// Starts as not logged in, with no message, session or user, and with the Users scope.
        /// </summary>
        public ExcerptServiceLoginParams()
        {
            _LoginOk = false;
            _Message = null;
            _Session = null;
            _Scope = SettingsScopes.Users;
            _UserId = null;
        }

        private SettingsScopes _Scope;

        public SettingsScopes Scope
        {
            get { return _Scope; }
            set { this._Scope = value; }
        }

        private Guid? _UserId;

        public Guid? UserId
        {
            get { return _UserId; }
            set { this._UserId = value; }
        }

        private bool _LoginOk;

        public bool LoginOk
        {
            get { return _LoginOk; }
            set { _LoginOk = value; }
        }

        private string _Message;

        public string Message
        {
            get { return _Message; }
            set { this._Message = value; }
        }

        private string _Session;

        public string Session
        {
            get { return _Session; }
            set { this._Session = value; }
        }
    }
}
