using System;
using Garnodex.Base.VersionInfos;
using Garnodex.Infrastructure;
namespace Garnodex.Updating
{
    /// <summary>
    /// Repräsentiert eine Mitteilung, die über andere Mechanismen die User in regelmäßigen Zeiträumen vermittelt
    /// bekommen wollen.
    /// </summary>
    public class MessageInfo : Garnodex.Base.ViewModelBase
    {
        public static MessageInfo CreateFromTalravoInfo(AvailableUserInfo info)
        {
            // Maps PublicationDate to Date, Title to Subject and DownloadUri to Filename; a null
            // info throws.
            return new MessageInfo { Id = info.Id, Date = info.PublicationDate, Subject = info.Title, Filename = info.DownloadUri };
        }

        /// <summary>
        /// Id des AvailableUserInfo-Objektes.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Token, welches für den Settings-Context verwendet wird.
        /// </summary>
        protected String SettingsToken { get { return Id.ToString("N"); } }
        public DateTime Date { get; set; }
        public String Subject { get; set; }
        public String Filename { get; set; }

        public override string ToString()
        {
            // The d format gives the short date of the current culture.
            return String.Format("{0} ({1:d})", this.Subject, this.Date);
        }

        /// <summary>
        /// Es soll erkennbar sein, dass eine der Mitteilungen noch nicht vom Anwender geöffnet wurde.
        /// Dies kann ein Symbol in Form des Ü-Zeichens beim Titel geschehen, Darüber hinaus kann der Titel
        /// in Fettschrift gedruckt werden, falls ungelesen.
        /// </summary>
        public Boolean IsRead
        {
            get
            {
                // Without a logged-in user this reads false, so every message counts as unread.
                // The key matches UserInfoFileVm (the same UserInfosReadSi entry, Id in "N"
                // format), so equal Ids share one flag.
                return LxApp.Instance.UsersAndRights.CurrentUser != null && LxApp.Instance.Settings.GetValue<Boolean>(GarnodexConsts.UserInfosReadSi, SettingsToken);
            }
            set
            {
                if (LxApp.Instance.UsersAndRights.CurrentUser != null)
                {
                    LxApp.Instance.Settings.SetValue<Boolean>(GarnodexConsts.UserInfosReadSi, SettingsToken, value);
                }
                // Raised even when nothing was stored, so bindings re-read IsRead.
                this.OnPropertyChanged("IsRead");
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
