// Stand-in for the Microsoft Outlook interop assembly (Microsoft.Office.Interop.Outlook). Outlook is a host program
// this machine lacks: Application cannot be started and says so (as a COM class that is not registered does); the
// other types carry only the members the OfficeRemote plugin (OfficeRemote15) calls.
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public class Application
    {
        public Application() { throw NotInstalled(); }

        public NameSpace Session { get { throw NotInstalled(); } }
        public object CreateItem(OlItemType ItemType) { throw NotInstalled(); }
        public void Quit() { throw NotInstalled(); }

        static COMException NotInstalled()
        {
            return new COMException("Microsoft Outlook is not installed: the stand-in for its interop assembly (stubs/OfficeInterop) cannot do Outlook's work.",
                unchecked((int)0x80040154));
        }
    }

    public interface NameSpace
    {
        Folders Folders { get; }
        MAPIFolder GetFolderFromID(string EntryIDFolder);
        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
        object OpenSharedItem(string Path);
    }

    public interface MAPIFolder
    {
        string EntryID { get; }
        string Name { get; }
        Folders Folders { get; }
        OlItemType DefaultItemType { get; }
    }

    public interface Folders : IEnumerable
    {
        int Count { get; }
        MAPIFolder Add(string Name);
    }

    public interface MailItem
    {
        string To { get; set; }
        string Subject { get; set; }
        string Body { get; set; }
        OlBodyFormat BodyFormat { get; set; }
        Attachments Attachments { get; }
        void Display();
        void SaveAs(string Path, OlSaveAsType Type);
        void Close(OlInspectorClose SaveMode);
    }

    public interface AppointmentItem
    {
        string Subject { get; set; }
        string Body { get; set; }
        DateTime Start { get; set; }
        DateTime End { get; set; }
        string Location { get; set; }
        string RequiredAttendees { get; set; }
        int ReminderMinutesBeforeStart { get; set; }
        bool ReminderSet { get; set; }
        Attachments Attachments { get; }
        void Save();
        object Move(MAPIFolder DestFldr);
        void Display();
    }

    public interface Attachments
    {
        int Count { get; }
        Attachment this[int Index] { get; }
        Attachment Add(object Source);
    }

    public interface Attachment
    {
        string FileName { get; }
        string DisplayName { get; }
        void SaveAsFile(string Path);
    }

    // The OfficeRemote contract's OutlookFolderType mirrors these numbers (the plugin casts one to the other).
    public enum OlItemType { olMailItem = 0, olAppointmentItem = 1 }

    public enum OlDefaultFolders { olFolderCalendar, olFolderContacts, olFolderJournal, olFolderInbox, olFolderNotes, olFolderTasks }

    public enum OlBodyFormat { olFormatPlain }

    public enum OlSaveAsType { olRTF }

    public enum OlInspectorClose { olDiscard }
}
