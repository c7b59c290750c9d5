/*
 * Defines the Outlook folder type codes and the result of IOfficeRemote.OutlookGetStoreInfo. That
 * result holds the top-level folder trees and, separately, the default calendar folder.
 */
using System.Collections.Generic;

namespace OfficeRemoteInterfaces
{
    /// <summary>
    /// The codes skip 8 to 10, and each alias repeats an existing value. Calendar, for example,
    /// equals Appointment, which is 1.
    /// </summary>
    public enum OutlookFolderType
    {
        Mail = 0,
        Appointment = 1,
        Contact = 2,
        Task = 3,
        Journal = 4,
        Note = 5,
        Post = 6,
        DistributionList = 7,
        MobileItemSMS = 11,
        MobileItemMMS = 12,

        // The host's default folder type, the same as IOfficeRemote.OutlookGetFolderId's default.
        Default = Appointment,
        // Names of an older contract.
        Calendar = Appointment,
        Contacts = Contact,
        Notes = Note,
        Tasks = Task
    }
   

    public class OutlookStoreInfo
    {
        private IEnumerable<OutlookFolderInfo> _Folders;
        /// <summary>
        /// This is a separate reference, and nothing checks that it also appears inside Folders.
        /// </summary>
        private OutlookFolderInfo _DefaultCalendarFolder;

        public OutlookStoreInfo(IEnumerable<OutlookFolderInfo> folders,
            OutlookFolderInfo defaultCalendarFolder)
        {
            _Folders = folders;
            _DefaultCalendarFolder = defaultCalendarFolder;
        }

        public IEnumerable<OutlookFolderInfo> Folders { get { return _Folders; } }
        public OutlookFolderInfo DefaultCalendarFolder { get { return _DefaultCalendarFolder; } }
    }
}
