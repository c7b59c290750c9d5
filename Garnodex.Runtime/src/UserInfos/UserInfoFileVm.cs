using System;

using Garnodex.Infrastructure;

namespace Garnodex.UserInfos
{
    public class UserInfoFileVm : Garnodex.Base.ViewModelBase
    {
        private UserInfoFile _UserInfoFile;

        public UserInfoFileVm(UserInfoFile userInfoFile)
        {
            this._UserInfoFile = userInfoFile;
        }

        /// <summary>
        /// Id auf Basis des gekapselten UserInfoFile-Objektes.
        /// </summary>
        public Guid Id { get { return this._UserInfoFile.Id; } }
        /// <summary>
        /// Token, welches für den Settings-Context verwendet wird.
        /// </summary>
        protected String SettingsToken { get { return Id.ToString("N"); } }

        /// <summary>
        /// FileName auf in UserInfoFile-Objekt.
        /// </summary>
        public String FileName { get { return _UserInfoFile.FileName; } }
        /// <summary>
        /// Title auf in UserInfoFile-Objekt.
        /// </summary>
        public String Title { get { return _UserInfoFile.Title; } }
        /// <summary>
        /// Es soll erkennbar sein, dass eine der Mitteilungen noch nicht vom Anwender geöffnet wurde.
        /// Dies kann ein Symbol in Form des Ü-Zeichens beim Titel geschehen, Darüber hinaus kann der Titel
        /// in Fettschrift gedruckt werden, falls ungelesen.
        /// </summary>
        public Boolean IsRead
        {
            get
            {
                // The read flag lives in the settings under UserInfosReadSi, keyed by the Id in
                // "N" format (32 hex digits, no hyphens), not in the file. Entries sharing an Id
                // share one flag, also with MessageInfo.
                return LxApp.Instance.Settings.GetValue<Boolean>(GarnodexConsts.UserInfosReadSi, SettingsToken);
            }
            set
            {
                // Only sets the value; callers persist it with Settings.CommitAll.
                LxApp.Instance.Settings.SetValue<Boolean>(GarnodexConsts.UserInfosReadSi, SettingsToken, value);
                this.OnPropertyChanged("IsRead");
                // IsUnread is derived from IsRead, so it needs its own notification.
                this.OnPropertyChanged("IsUnread");
            }
        }

        /// <summary>
        /// Statt "if !IsRead it's Unread" zu schreiben, wird dies über eine eigene Property realisiert.
        /// </summary>
        public Boolean IsUnread
        {
            get
            {
                return !IsRead;
            }
        }
    }
}
