using System;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Helpers;

namespace Garnodex.Updating
{
    /// <summary>
    /// This class is used to view information concerning active sessions.
    /// </summary>
    public class ActiveSessionInfo
    {
        private ISessionInfo _SessionInfo;
        private IUserInformation _UserInfo;
        /// <summary>
        /// Initialisiert ein neues Objekt.
        /// </summary>
        /// <param name="sessionInfo">ISessionInfo-Objekt, welches als DAL/BLL aufbewahrt wird.</param>
        public ActiveSessionInfo(ISessionInfo sessionInfo)
        {
            // All other members read from the session object, so null is rejected at once.
            if (sessionInfo == null)
                throw new ArgumentNullException("sessionInfo");

            this._SessionInfo = sessionInfo;

            // Without a UserId, UserInfo stays null. The user is looked up once here, so later
            // renames do not show.
            if (sessionInfo.UserId != null)
            {
                this._UserInfo = LxApp.Instance.UsersAndRights.GetUser(sessionInfo.UserId.Value);
            }
        }

        /// <summary>
        /// Liefert das ISessionInfo-Objekt, welches als DAL/BLL für die ActiveSessionInfo-Viewmodel aufbewahrt wird.
        /// </summary>
        public ISessionInfo SessionInfo { get { return _SessionInfo; } }
        /// <summary>
        /// Liefert das IUserInfo-Objekt, welches als DAL/BLL für den Benutzer mittels SessionInfo.UserId gebildet wurde.
        /// </summary>
        public IUserInformation UserInfo { get { return _UserInfo; } }

        /// <summary>
        /// These pass through on every access and follow the session object's current values.
        /// </summary>
        public LxId Id { get { return SessionInfo.Id; } }
        public DateTime StartTime { get { return SessionInfo.StartTime; } }
        public DateTime EndTime { get { return SessionInfo.EndTime; } }
        public Guid? UserId { get { return SessionInfo.UserId; } }
        public DateTime LastVitalSigns { get { return SessionInfo.LastVitalSigns; } }
        public String ComputerName { get { return SessionInfo.ComputerName; } }
        public String NetworkAddresses { get { return SessionInfo.NetworkAddresses; } }

        public String Username
        {
            get
            {
                // Null covers both a session without UserId and a lookup that returned null.
                if (this.UserInfo == null)
                    return Resources.GarnodexRes.ActiveSessionInfoNoUser;
                else
                    return this.UserInfo.Name;
            }
        }
    }
}
