/*
 * Drives locally installed Office applications over COM interop to open Word documents, create
 * Outlook mail and appointments, list and resolve Outlook folders, and export Word, Excel,
 * PowerPoint and Outlook mail files to PDF or XPS. Each Office operation first gets an application
 * through GetInstance, which reuses a running instance unless a new one is forced, starts one
 * through CreateNew when needed, and applies the shared Visible flag. Conversion records which
 * applications it started and quits them through CloseInstance in a finally block, keeping Word,
 * Excel and PowerPoint open when DontCloseApp is set. A file that fails to open is retried from a
 * copy in a fresh temporary folder made by CreateCopy.
 */
using System;
using System.ComponentModel.Composition;
using System.Collections.Generic;

namespace OfficeRemoteCommon {
    /// <summary>
    /// Exported to MEF under the IOfficeRemote contract, so a composition container can discover
    /// and create this implementation through the parameterless constructor. The only mutable state
    /// is the visibility flag, which every later Office call reads.
    /// </summary>
    [Export(typeof(OfficeRemoteInterfaces.IOfficeRemote))]
    public class OfficeRemote : OfficeRemoteInterfaces.IOfficeRemote {
        /// <summary>
        /// Fixed label returned both by Version and by ToString.
        /// </summary>
        const string _Version = "Office 15.0";
        /// <summary>
        /// Major version number on its own, returned by VersionNumber.
        /// </summary>
        const string _VersionNumber = "15";

        /// <summary>
        /// Read by GetInstance and the open calls: when true, newly started applications are made
        /// visible, Word and PowerPoint are activated, and documents and presentations open with a
        /// window.
        /// </summary>
        bool _Visible = false;

        public OfficeRemote() {

        }

        public override string ToString() {
            return Version;
        }

        public string Version {
            get {
                return _Version;
            }
        }

        public string VersionNumber {
            get {
                return _VersionNumber;
            }
        }

        public bool Visible {
            get {
                return _Visible;
            }

            set {
                _Visible = value;
            }
        }

        /// <summary>
        /// Returns an application of type T and reports in created whether this call started it;
        /// ConvertToFixedDocument uses that flag to decide what to quit later. With force false,
        /// any failure from GetExisting, including the application not running, falls through to
        /// starting a new one. For a T that no branch knows, GetExisting throws, the catch calls
        /// CreateNew, and the result is default(T) with created set to true.
        /// </summary>
        private T GetInstance<T>(
            bool force,
            out bool created) {

            created = false;
            T app = default(T);

            if (force) {
                // if forced always new instance
                app = CreateNew<T>();
                created = true;
            }
            else {
                // get existing application if it is running
                try {
                    app = GetExisting<T>();
                }
                catch {
                    // create new one if not running
                    app = CreateNew<T>();
                    created = true;
                }
            }

            // Visibility is set only on an instance this call started, so an instance already open
            // keeps its own visibility; Activate still runs on every call while Visible is true,
            // whether the instance is new or reused.
            if (created && Visible) {
                ApplyVisible<T>(app, Visible);
            }
            if (Visible) {
                Activate<T>(app);
            }

            return app;
        }

        /// <summary>
        /// Maps T to the matching interop Application class and creates a new COM object of it; any
        /// other T yields default(T).
        /// </summary>
        private T CreateNew<T>() {
            T app = default(T);

            if (typeof(T) == typeof(Microsoft.Office.Interop.Excel.Application)) {
                app = (T)(object)new Microsoft.Office.Interop.Excel.Application();
            }
            else if (typeof(T) == typeof(Microsoft.Office.Interop.Outlook.Application)) {
                app = (T)(object)new Microsoft.Office.Interop.Outlook.Application();
            }
            else if (typeof(T) == typeof(Microsoft.Office.Interop.Word.Application)) {
                app = (T)(object)new Microsoft.Office.Interop.Word.Application();
            }
            else if (typeof(T) == typeof(Microsoft.Office.Interop.PowerPoint.Application)) {
                app = (T)(object)new Microsoft.Office.Interop.PowerPoint.Application();
            }

            return app;
        }

        /// <summary>
        /// Only Word and PowerPoint are activated; Excel and Outlook instances, and null, pass
        /// through unchanged.
        /// </summary>
        private void Activate<T>(T app) {
            var word = app as Microsoft.Office.Interop.Word.Application;
            if (word != null) {
                word.Activate();
                return;
            }

            var powerpoint = app as Microsoft.Office.Interop.PowerPoint.Application;
            if (powerpoint != null) {
                powerpoint.Activate();
                return;
            }
        }

        /// <summary>
        /// PowerPoint takes Visible as an MsoTriState rather than a bool, hence the conversion;
        /// Outlook has no branch, so its visibility is not changed here.
        /// </summary>
        private void ApplyVisible<T>(T app, bool value) {
            var word = app as Microsoft.Office.Interop.Word.Application;
            if (word != null) {
                word.Visible = value;
                return;
            }

            var excel = app as Microsoft.Office.Interop.Excel.Application;
            if (excel != null) {
                excel.Visible = value;
                return;
            }

            var powerpoint = app as Microsoft.Office.Interop.PowerPoint.Application;
            if (powerpoint != null) {
                powerpoint.Visible = (value ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse);
                return;
            }
        }

        /// <summary>
        /// Looks up the running instance registered under a ProgID, derived from T when name is
        /// null, empty or whitespace. Marshal.GetActiveObject throws when nothing is registered
        /// under that name, and an unknown T throws before any lookup; GetInstance relies on both
        /// to fall back to CreateNew.
        /// </summary>
        private T GetExisting<T>(string name = null) {
            if (string.IsNullOrWhiteSpace(name)) {
                if (typeof(Microsoft.Office.Interop.Word.Application) == typeof(T)) {
                    name = "Word.Application";
                }
                else if (typeof(Microsoft.Office.Interop.Excel.Application) == typeof(T)) {
                    name = "Excel.Application";
                }
                else if (typeof(Microsoft.Office.Interop.Outlook.Application) == typeof(T)) {
                    name = "Outlook.Application";
                }
                else if (typeof(Microsoft.Office.Interop.PowerPoint.Application) == typeof(T)) {
                    name = "PowerPoint.Application";
                }
                else {
                    throw new Exception("Unknown Application");
                }
            }

            return (T)System.Runtime.InteropServices.Marshal.GetActiveObject(name);
        }

        /// <summary>
        /// Quits app and clears the caller's reference in the finally block, so the variable is
        /// default(T) afterwards even when Quit throws; errors from Quit are swallowed so cleanup
        /// in ConvertToFixedDocument goes on to the next application.
        /// </summary>
        private void CloseInstance<T>(ref T app) {
            try {
                // Word is quit through its _Application interface, where Quit is the method, with
                // SaveChanges false so open documents are discarded.
                var word = app as Microsoft.Office.Interop.Word.Application;
                if (word != null) {
                    (word as Microsoft.Office.Interop.Word._Application).Quit(SaveChanges: false);
                    return;
                }

                var excel = app as Microsoft.Office.Interop.Excel.Application;
                if (excel != null) {
                    excel.Quit();
                    return;
                }

                var outlook = app as Microsoft.Office.Interop.Outlook.Application;
                if (outlook != null) {
                    outlook.Quit();
                    return;
                }

                var powerpoint = app as Microsoft.Office.Interop.PowerPoint.Application;
                if (powerpoint != null) {
                    powerpoint.Quit();
                    return;
                }
            }
            catch 
            {
            }
            finally {
                app = default(T);
            }
        }

        /// <summary>
        /// Opens the file in Word (read-only if asked) and returns its full name. UseTemplateFile
        /// attaches the given template; NoTemplate and UseNormal leave the document's own template
        /// (Word falls back to Normal). With WaitForClose the call returns once the document is
        /// closed, with the name it was last held under (a Save As changes it).
        /// </summary>
        public string WordOpenDocument(OfficeRemoteInterfaces.WordOpenDocumentParams openDocumentParams) {
            bool created;
            // Never forces a new Word: a running instance is reused, and whichever instance is
            // used is left running when the method returns.
            var app = GetInstance<Microsoft.Office.Interop.Word.Application>(false, out created);

            // ConfirmConversions false suppresses Word's conversion prompt; the document window
            // follows the shared Visible flag.
            var document = app.Documents.Open(
                FileName: openDocumentParams.FileName,
                ConfirmConversions: false,
                ReadOnly: openDocumentParams.ReadOnly,
                Visible: Visible);

            // Both conditions are needed: any other TemplateUsage, or an empty template name,
            // leaves the template the document opened with.
            if (openDocumentParams.TemplateUsage == OfficeRemoteInterfaces.WordTemplateUsage.UseTemplateFile && !string.IsNullOrEmpty(openDocumentParams.TemplateFileName)) {
                document.AttachedTemplate = openDocumentParams.TemplateFileName;
            }

            // Read before the loop so a name is returned when WaitForClose is false and the loop
            // never runs.
            var result = document.FullName;
            // Once the user has closed the document (or Word), every call on it fails.
            while (openDocumentParams.WaitForClose) {
                // Polls every half second with no timeout, so the calling thread is blocked for as
                // long as the document stays open.
                System.Threading.Thread.Sleep(500);
                try {
                    result = document.FullName;
                }
                catch {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a new mail item from whichever fields are non-empty and shows it in an Outlook
        /// window; the method itself neither sends nor saves it.
        /// </summary>
        public void OutlookNewMail(OfficeRemoteInterfaces.OutlookNewMailParams newMailParams) {
            bool created;
            var app = GetInstance<Microsoft.Office.Interop.Outlook.Application>(false, out created);

            var mail = app.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem) as Microsoft.Office.Interop.Outlook.MailItem;

            if (!string.IsNullOrEmpty(newMailParams.To)) {
                mail.To = newMailParams.To;
            }
            if (!string.IsNullOrEmpty(newMailParams.Subject)) {
                mail.Subject = newMailParams.Subject;
            }
            if (!string.IsNullOrEmpty(newMailParams.Body)) {
                // The format is switched to plain text only when a body is given, and before Body
                // is set so the text goes in as plain text.
                mail.BodyFormat = Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatPlain;
                mail.Body = newMailParams.Body;
            }
            if (newMailParams.Attachments != null) {
                foreach (var attachment in newMailParams.Attachments) {
                    // Each entry goes straight to Attachments.Add; a failing Add throws out of the
                    // method before Display runs, so no window appears.
                    mail.Attachments.Add(attachment);
                }
            }

            mail.Display();
        }

        /// <summary>
        /// Creates an appointment from the non-empty fields, optionally moves it into a calendar
        /// folder named by Path, and then either displays or saves it.
        /// </summary>
        public void OutlookNewAppointment(OfficeRemoteInterfaces.OutlookNewAppointmentParams newAppointmentParams) {
            bool created;
            var app = GetInstance<Microsoft.Office.Interop.Outlook.Application>(false, out created);

            var appointment = app.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olAppointmentItem) as Microsoft.Office.Interop.Outlook.AppointmentItem;
            if (!string.IsNullOrEmpty(newAppointmentParams.Subject)) {
                appointment.Subject = newAppointmentParams.Subject;
            }
            if (!string.IsNullOrEmpty(newAppointmentParams.To)) {
                // The To text becomes the required attendees of the meeting.
                appointment.RequiredAttendees = newAppointmentParams.To;
            }
            if (!string.IsNullOrEmpty(newAppointmentParams.Body)) {
                appointment.Body = newAppointmentParams.Body;
            }
            if (newAppointmentParams.Start.HasValue) {
                appointment.Start = newAppointmentParams.Start.Value;
            }
            if (newAppointmentParams.End.HasValue) {
                appointment.End = newAppointmentParams.End.Value;
            }
            if (!string.IsNullOrEmpty(newAppointmentParams.Location)) {
                appointment.Location = newAppointmentParams.Location;
            }
            // A reminder value also switches the reminder on; without one the item keeps Outlook's
            // default reminder settings.
            if (newAppointmentParams.Reminder.HasValue) {
                appointment.ReminderMinutesBeforeStart = newAppointmentParams.Reminder.Value;
                appointment.ReminderSet = true;
            }
            if (newAppointmentParams.Attachments != null) {
                foreach (var attachment in newAppointmentParams.Attachments) {
                    appointment.Attachments.Add(attachment);
                }
            }

            // Set once the move step below has saved the item, so the final step does not save it
            // a second time.
            bool needSave = false;

            if (!string.IsNullOrEmpty(newAppointmentParams.Path)) {
                // Path is resolved with create set, so missing folders along it are added under
                // the default Calendar, unless the path starts with an EntryID: segment.
                var path = OutlookGetFolderId(newAppointmentParams.Path, true, OfficeRemoteInterfaces.OutlookFolderType.Calendar);
                var folder = app.Session.GetFolderFromID(path);
                if (folder != null) {
                    // The item is saved before Move; Move returns the item as it sits in the
                    // target folder, and that return value replaces the local reference so Display
                    // acts on the moved item.
                    appointment.Save();
                    needSave = true;
                    appointment = appointment.Move(folder) as Microsoft.Office.Interop.Outlook.AppointmentItem;
                }
            }

            // Display shows the item without saving it here (a moved item is already saved); any
            // other option saves it, unless the move already did.
            if (newAppointmentParams.Option == OfficeRemoteInterfaces.OutlookAppointmentOption.Display) {
                appointment.Display();
            }
            else {
                if (!needSave) {
                    appointment.Save();
                }
            }
        }

        /// <summary>
        /// Returns the session's whole folder tree together with the default calendar; any failure
        /// reading the default calendar leaves that part null instead of failing the call.
        /// </summary>
        public OfficeRemoteInterfaces.OutlookStoreInfo OutlookGetStoreInfo() {
            bool created;
            var app = GetInstance<Microsoft.Office.Interop.Outlook.Application>(false, out created);

            OfficeRemoteInterfaces.OutlookFolderInfo defaultFolderInfo = null;

            try {
                var folder = app.Session.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderCalendar);
                defaultFolderInfo = new OfficeRemoteInterfaces.OutlookFolderInfo(
                    folder.EntryID,
                    folder.Name,
                    OfficeRemoteInterfaces.OutlookFolderType.Calendar,
                    null);
            }
            catch {
            }

            return new OfficeRemoteInterfaces.OutlookStoreInfo(
                GetOutlookFolderInfos(app.Session.Folders),
                defaultFolderInfo);
        }

        /// <summary>
        /// Walks the folder tree depth first, building each folder's children before adding the
        /// folder itself. A null or empty collection gives null rather than an empty list, so leaf
        /// folders carry null children. DefaultItemType is cast straight to OutlookFolderType,
        /// which relies on the two enumerations sharing numeric values.
        /// </summary>
        IEnumerable<OfficeRemoteInterfaces.OutlookFolderInfo> GetOutlookFolderInfos(Microsoft.Office.Interop.Outlook.Folders folders) {
            List<OfficeRemoteInterfaces.OutlookFolderInfo> result = null;
            if (folders != null && folders.Count > 0) {
                result = new List<OfficeRemoteInterfaces.OutlookFolderInfo>();
                foreach (Microsoft.Office.Interop.Outlook.MAPIFolder folder in folders) {
                    var childFolders = GetOutlookFolderInfos(folder.Folders);
                    result.Add(new OfficeRemoteInterfaces.OutlookFolderInfo(
                        folder.EntryID,
                        folder.Name,
                        (OfficeRemoteInterfaces.OutlookFolderType)folder.DefaultItemType,
                        childFolders));
                }
            }
            return result;
        }

        /// <summary>
        /// Resolves a backslash-separated path to a folder EntryID, returning null when a segment
        /// is missing and create is false. For example, Team\Meetings with the Calendar default
        /// starts at the default calendar, finds Team and then Meetings by case-insensitive name,
        /// and returns the EntryID of Meetings.
        /// </summary>
        public string OutlookGetFolderId(string entryIdOrPath, bool create = false, OfficeRemoteInterfaces.OutlookFolderType defaultFolderType = OfficeRemoteInterfaces.OutlookFolderType.Calendar) {
            string result = null;
            bool created;
            var app = GetInstance<Microsoft.Office.Interop.Outlook.Application>(false, out created);

            // entryIdOrPath must not be null; the first segment can be empty when the path starts
            // with a backslash, which the checks below guard against.
            var folders = entryIdOrPath.Split(new char[] { '\\' });
            // The group captures everything after the EntryID: prefix, so EntryID:XYZ\Sub yields
            // the id XYZ with Sub still left to walk.
            var entryIdExpression = new System.Text.RegularExpressions.Regex(@"^EntryID:(.+)$");
            System.Text.RegularExpressions.Match entryIdMatch = null;
            if (folders.Length > 0 && !string.IsNullOrEmpty(folders[0])) {
                entryIdMatch = entryIdExpression.Match(folders[0]);
            }

            Microsoft.Office.Interop.Outlook.MAPIFolder folder;
            int f = 0;

            // With three or more segments the default-folder start is used even when the first
            // segment matches, and that EntryID: text is then looked up as an ordinary folder
            // name.
            if (folders.Length > 0 && folders.Length <= 2 && entryIdMatch != null && entryIdMatch.Success) {
                var entryId = entryIdMatch.Groups[1].Value;
                folder = app.Session.GetFolderFromID(entryId);
                f = 1;
            }
            else {
                var defaultFolders = GetOlDefaultFoldersFromOutlookFolderType(defaultFolderType);
                folder = app.Session.GetDefaultFolder(defaultFolders);
            }

            if (folder != null) {
                var current = folder;
                // The loop ends as soon as current becomes null; a "." segment leaves current
                // where it is and moves on.
                for (; null != current && f < folders.Length; f++) {
                    bool nameMatch = false;
                    if (folders[f] != ".") {
                        foreach (Microsoft.Office.Interop.Outlook.MAPIFolder subFolder in current.Folders) {
                            if (string.Equals(subFolder.Name, folders[f], StringComparison.CurrentCultureIgnoreCase)) {
                                nameMatch = true;
                                current = subFolder;
                                break;
                            }
                        }
                        if (!nameMatch) {
                            // With create, the missing folder is added under current and the walk
                            // continues inside it, so A\B\C with none of them present creates all
                            // three.
                            if (create) {
                                current = current.Folders.Add(folders[f]);
                            }
                            else {
                                current = null;
                            }
                        }
                    }
                }

                // current is null here only after a missing segment without create; a null start
                // folder also leaves result null.
                if (current != null) {
                    result = current.EntryID;
                }
            }

            return result;
        }

        /// <summary>
        /// Maps the interface folder type to the Outlook default folder used as the start of
        /// relative paths. DistributionList shares Contacts, Post shares Inbox, and any value not
        /// listed falls back to Calendar.
        /// </summary>
        private Microsoft.Office.Interop.Outlook.OlDefaultFolders GetOlDefaultFoldersFromOutlookFolderType(OfficeRemoteInterfaces.OutlookFolderType folderType) {
            Microsoft.Office.Interop.Outlook.OlDefaultFolders result;
            switch (folderType) {
                case OfficeRemoteInterfaces.OutlookFolderType.Calendar:
                    result = Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderCalendar;
                    break;
                case OfficeRemoteInterfaces.OutlookFolderType.Contacts:
                    result = Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderContacts;
                    break;
                case OfficeRemoteInterfaces.OutlookFolderType.DistributionList:
                    result = Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderContacts;
                    break;
                case OfficeRemoteInterfaces.OutlookFolderType.Journal:
                    result = Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderJournal;
                    break;
                case OfficeRemoteInterfaces.OutlookFolderType.Mail:
                    result = Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderInbox;
                    break;
                case OfficeRemoteInterfaces.OutlookFolderType.Notes:
                    result = Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderNotes;
                    break;
                case OfficeRemoteInterfaces.OutlookFolderType.Post:
                    result = Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderInbox;
                    break;
                case OfficeRemoteInterfaces.OutlookFolderType.Tasks:
                    result = Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderTasks;
                    break;
                default:
                    result = Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderCalendar;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Converts a mail file to PDF or XPS through Word and saves its attachments beside the
        /// output, returning one DisplayName=path line per attachment handled and recursing into
        /// attached mail. The mail is opened from a temp copy, saved as RTF next to pdfFileName,
        /// and Word exports that RTF. When the file does not open as a MailItem, pdfFileName is set
        /// to null through the ref parameter, which tells the caller there is no output.
        /// </summary>
        private List<string> ConvertMailToFixedDocument(Microsoft.Office.Interop.Outlook.Application outlook, Microsoft.Office.Interop.Word.Application word, OfficeRemoteInterfaces.FixedDocumentType fixedDocumentType, string sourceFileName, ref string pdfFileName) {

            List<string> result = new List<string>();

            var copyName = CreateCopy(sourceFileName);

            // OpenSharedItem is given the copy, not the source; a file that opens as any other
            // item type fails the cast and takes the else branch.
            var mailItem = outlook.Session.OpenSharedItem(copyName) as Microsoft.Office.Interop.Outlook.MailItem;
            if (mailItem != null) {
                // The RTF shares the output's folder and base name: C:\out\msg.pdf gives
                // C:\out\msg.rtf.
                var rtfName = System.IO.Path.ChangeExtension(pdfFileName, ".rtf");
                mailItem.SaveAs(rtfName, Microsoft.Office.Interop.Outlook.OlSaveAsType.olRTF);

                var document = word.Documents.Open(
                    rtfName,
                    ConfirmConversions: false,
                    ReadOnly: true,
                    AddToRecentFiles: false,
                    Visible: this.Visible);

                // PDF unless Xps is asked for; Pdf2Rtf keeps PDF and sets UseISO19005_1, Word's
                // PDF/A option.
                var wdExportFormat = Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF;
                bool converted = false;
                switch (fixedDocumentType) {
                    case OfficeRemoteInterfaces.FixedDocumentType.Xps:
                        wdExportFormat = Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatXPS;
                        break;
                    case OfficeRemoteInterfaces.FixedDocumentType.Pdf2Rtf:
                        converted = true;
                        break;
                }

                document.ExportAsFixedFormat(
                    OutputFileName: pdfFileName,
                    ExportFormat: wdExportFormat,
                    OpenAfterExport: false,
                    OptimizeFor: Microsoft.Office.Interop.Word.WdExportOptimizeFor.wdExportOptimizeForPrint,
                    Range: Microsoft.Office.Interop.Word.WdExportRange.wdExportAllDocument,
                    From: 1,
                    To: 1,
                    Item: Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentContent,
                    IncludeDocProps: false,
                    KeepIRM: true,
                    CreateBookmarks: Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateNoBookmarks,
                    DocStructureTags: true,
                    BitmapMissingFonts: true,
                    UseISO19005_1: converted);

                // Outlook collections are 1-based, so the index runs from 1 to Count inclusive.
                for (int a = 1; a <= mailItem.Attachments.Count; a++) {
                    // A failure on any one attachment is swallowed, and only that attachment is
                    // missing from the result.
                    try {
                        var attachment = mailItem.Attachments[a];

                        // Named <output base>_<attachment file name> beside the output: with
                        // C:\out\msg.pdf and invoice.xlsx the file is C:\out\msg_invoice.xlsx, and
                        // an existing file of that name is deleted first.
                        var attachmentFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(pdfFileName), System.IO.Path.GetFileNameWithoutExtension(pdfFileName) + "_" + System.IO.Path.GetFileName(attachment.FileName));

                        if (System.IO.File.Exists(attachmentFileName)) {
                            System.IO.File.Delete(attachmentFileName);
                        }
                        attachment.SaveAsFile(attachmentFileName);

                        var attachmentOfficeApplication = OfficeRemoteInterfaces.OfficeApplicationHelpers.FilenameToOfficeApplication(attachmentFileName);
                        // Attached mail is converted by the same method to the same path with a
                        // .pdf extension; its own line comes first, followed by the lines for its
                        // attachments, and it is dropped entirely when the nested call sets the
                        // name to null.
                        if(attachmentOfficeApplication == OfficeRemoteInterfaces.OfficeApplication.Outlook) {
                            var attachmentPdfFileName = System.IO.Path.ChangeExtension(attachmentFileName, ".pdf");
                            var attachmentConverted = ConvertMailToFixedDocument(outlook, word, fixedDocumentType, attachmentFileName, ref attachmentPdfFileName);
                            if (!string.IsNullOrEmpty(attachmentPdfFileName)) {
                                result.Add(string.Format("{0}={1}", attachment.DisplayName, attachmentPdfFileName));
                                result.AddRange(attachmentConverted);
                            }
                        } else {
                            result.Add(string.Format("{0}={1}", attachment.DisplayName, attachmentFileName));
                        }                        
                    }
                    catch {
                    }
                }

                // The document and mail item are closed without saving, and their COM references
                // are released at once rather than left to the garbage collector.
                document.Close(
                    SaveChanges: Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges,
                    OriginalFormat: Type.Missing,
                    RouteDocument: Type.Missing
                    );

                System.Runtime.InteropServices.Marshal.ReleaseComObject(document);
                document = null;

                mailItem.Close(Microsoft.Office.Interop.Outlook.OlInspectorClose.olDiscard);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(mailItem);
                mailItem = null;
            }
            else {
                pdfFileName = null;
            }

            return result;
        }

        /// <summary>
        /// Opens FileName in the application named by Application, exports it to TargetFileName as
        /// PDF or XPS, and returns the output path followed by any attachment lines, one per line.
        /// Each application variable is paired with a flag set by GetInstance, and only instances
        /// this call started are quit in the finally block. An error anywhere is held until that
        /// cleanup has run and then thrown again, wrapped in a new Exception.
        /// </summary>
        public string ConvertToFixedDocument(OfficeRemoteInterfaces.ConvertToFixedParams convertToPdfParams) {

            // Passed by ref to the Outlook branch, which can null it; it is also nulled for an
            // unsupported application, in which case the method returns an empty string instead of
            // failing.
            string resultFileName = convertToPdfParams.TargetFileName;
            bool wordCreatedNew = false;
            bool excelCreatedNew = false;
            bool outlookCreatedNew = false;
            bool powerpointCreatedNew = false;
            Microsoft.Office.Interop.Word.Application wordApp = null;
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            Microsoft.Office.Interop.Outlook.Application outlookApp = null;
            Microsoft.Office.Interop.PowerPoint.Application powerpointApp = null;
            Exception returnException = null;
            var additionalResult = new List<string>();

            try {
                if (convertToPdfParams.Application == OfficeRemoteInterfaces.OfficeApplication.Word) {
                    wordApp = GetInstance<Microsoft.Office.Interop.Word.Application>(convertToPdfParams.ForceNewApp, out wordCreatedNew);

                    var document = default(Microsoft.Office.Interop.Word.Document);
                    // If the original cannot be opened for any reason, a copy in a new temp folder
                    // is opened instead; a failure on the copy goes to the outer catch.
                    try {
                        document = wordApp.Documents.Open(
                            FileName: convertToPdfParams.FileName,
                            ConfirmConversions: false,
                            ReadOnly: true,
                            AddToRecentFiles: false,
                            Visible: Visible);
                    }
                    catch {
                        var copyName = CreateCopy(convertToPdfParams.FileName);
                        document = wordApp.Documents.Open(
                            FileName: copyName,
                            ConfirmConversions: false,
                            ReadOnly: true,
                            AddToRecentFiles: false,
                            Visible: Visible);
                    }

                    var wdExportFormat = Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF;
                    bool converted = false;
                    // Xps switches the format, Pdf2Rtf keeps PDF and sets UseISO19005_1 (PDF/A),
                    // and every other value gives plain PDF.
                    switch (convertToPdfParams.FixedDocumentType) {
                        case OfficeRemoteInterfaces.FixedDocumentType.Xps:
                            wdExportFormat = Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatXPS;
                            break;
                        case OfficeRemoteInterfaces.FixedDocumentType.Pdf2Rtf:
                            converted = true;
                            break;
                    }

                    // WithMarkup exports the document with its revision markup;
                    // WordCreateBookmarks turns headings into bookmarks, and BitmapText decides
                    // whether missing fonts are rendered as bitmaps.
                    var wdExportItem = convertToPdfParams.WithMarkup ? Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentWithMarkup : Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentContent;
                    document.ExportAsFixedFormat(
                        OutputFileName: resultFileName,
                        ExportFormat: wdExportFormat,
                        OpenAfterExport: convertToPdfParams.OpenAfterConvert,
                        OptimizeFor: Microsoft.Office.Interop.Word.WdExportOptimizeFor.wdExportOptimizeForPrint,
                        Range: Microsoft.Office.Interop.Word.WdExportRange.wdExportAllDocument,
                        From: 1,
                        To: 1,
                        Item: wdExportItem,
                        IncludeDocProps: convertToPdfParams.WordIncludeDocProps,
                        KeepIRM: true,
                        CreateBookmarks: convertToPdfParams.WordCreateBookmarks ? Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateHeadingBookmarks : Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateNoBookmarks,
                        DocStructureTags: true,
                        BitmapMissingFonts: convertToPdfParams.BitmapText,
                        UseISO19005_1: converted);

                    document.Close(
                        SaveChanges: Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges,
                        OriginalFormat: Type.Missing,
                        RouteDocument: Type.Missing
                        );

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(document);
                    document = null;
                }
                else if (convertToPdfParams.Application == OfficeRemoteInterfaces.OfficeApplication.Excel) {
                    Microsoft.Office.Interop.Excel.Workbook workbook = null;

                    // This branch passes no ISO 19005-1 option, so Pdf2Rtf gives an ordinary PDF
                    // here; only Xps changes the type.
                    excelApp = GetInstance<Microsoft.Office.Interop.Excel.Application>(convertToPdfParams.ForceNewApp, out excelCreatedNew);
                    try {
                        workbook = excelApp.Workbooks.Open(Filename: convertToPdfParams.FileName, ReadOnly: true, AddToMru: false);
                    }
                    catch {
                        var copyName = CreateCopy(convertToPdfParams.FileName);
                        workbook = excelApp.Workbooks.Open(Filename: copyName, ReadOnly: true, AddToMru: false);
                    }

                    var xlType = Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF;
                    if (convertToPdfParams.FixedDocumentType == OfficeRemoteInterfaces.FixedDocumentType.Xps) {
                        xlType = Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypeXPS;
                    }

                    workbook.ExportAsFixedFormat(
                        Type: xlType,
                        Filename: resultFileName,
                        Quality: Microsoft.Office.Interop.Excel.XlFixedFormatQuality.xlQualityStandard,
                        OpenAfterPublish: convertToPdfParams.OpenAfterConvert
                        );

                    workbook.Close(SaveChanges: Microsoft.Office.Interop.Excel.XlSaveAction.xlDoNotSaveChanges);

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                    workbook = null;
                }
                else if (convertToPdfParams.Application == OfficeRemoteInterfaces.OfficeApplication.Outlook) {
                    // Outlook is never forced new, as GetInstance gets false, while Word follows
                    // ForceNewApp; Word does the actual export.
                    outlookApp = GetInstance<Microsoft.Office.Interop.Outlook.Application>(false, out outlookCreatedNew);
                    wordApp = GetInstance<Microsoft.Office.Interop.Word.Application>(convertToPdfParams.ForceNewApp, out wordCreatedNew);

                    // resultFileName goes by ref and becomes null when the file is not a mail
                    // item, which keeps it out of the returned text.
                    additionalResult.AddRange(ConvertMailToFixedDocument(outlookApp, wordApp, convertToPdfParams.FixedDocumentType, convertToPdfParams.FileName, ref resultFileName));
                }
                else if (convertToPdfParams.Application == OfficeRemoteInterfaces.OfficeApplication.PowerPoint) {
                    // PowerPoint opens the file read-only, with a window only when Visible is set;
                    // the export uses screen intent and slides only, without hidden slides or
                    // markup.
                    powerpointApp = GetInstance<Microsoft.Office.Interop.PowerPoint.Application>(convertToPdfParams.ForceNewApp, out powerpointCreatedNew);
                    var presentation = default(Microsoft.Office.Interop.PowerPoint.Presentation);
                    try {
                        presentation = powerpointApp.Presentations.Open(
                            FileName: convertToPdfParams.FileName,
                            ReadOnly: Microsoft.Office.Core.MsoTriState.msoTrue,
                            WithWindow: (this.Visible == true ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse));
                    }
                    catch {
                        var copyName = CreateCopy(convertToPdfParams.FileName);
                        presentation = powerpointApp.Presentations.Open(
                            FileName: copyName,
                            ReadOnly: Microsoft.Office.Core.MsoTriState.msoTrue,
                            WithWindow: (this.Visible == true ? Microsoft.Office.Core.MsoTriState.msoTrue : Microsoft.Office.Core.MsoTriState.msoFalse));
                    }

                    bool converted = false;
                    var xlFixedType = Microsoft.Office.Interop.PowerPoint.PpFixedFormatType.ppFixedFormatTypePDF;
                    switch (convertToPdfParams.FixedDocumentType) {
                        case OfficeRemoteInterfaces.FixedDocumentType.Xps:
                            xlFixedType = Microsoft.Office.Interop.PowerPoint.PpFixedFormatType.ppFixedFormatTypeXPS;
                            break;
                        case OfficeRemoteInterfaces.FixedDocumentType.Pdf2Rtf:
                            converted = true;
                            break;
                    }

                    presentation.ExportAsFixedFormat2(
                        Path: resultFileName,
                        FixedFormatType: xlFixedType,
                        Intent: Microsoft.Office.Interop.PowerPoint.PpFixedFormatIntent.ppFixedFormatIntentScreen,
                        FrameSlides: Microsoft.Office.Core.MsoTriState.msoFalse,
                        HandoutOrder: Microsoft.Office.Interop.PowerPoint.PpPrintHandoutOrder.ppPrintHandoutVerticalFirst,
                        OutputType: Microsoft.Office.Interop.PowerPoint.PpPrintOutputType.ppPrintOutputSlides,
                        PrintHiddenSlides: Microsoft.Office.Core.MsoTriState.msoFalse,
                        PrintRange: null,
                        RangeType: Microsoft.Office.Interop.PowerPoint.PpPrintRangeType.ppPrintAll,
                        SlideShowName: "",
                        IncludeDocProperties: false,
                        KeepIRMSettings: true,
                        DocStructureTags: true,
                        BitmapMissingFonts: convertToPdfParams.BitmapText,
                        UseISO19005_1: converted,
                        IncludeMarkup: false);

                    presentation.Close();

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(presentation);
                    presentation = null;
                }
                else {
                    resultFileName = null;
                }
            }
            catch (Exception exception) {
                // Held rather than thrown here so the finally block can quit started applications
                // first.
                returnException = exception;
            }
            finally {
                // DontCloseApp keeps Word, Excel and PowerPoint running; an Outlook started here
                // is quit regardless of it.
                if (wordCreatedNew && convertToPdfParams.DontCloseApp == false) {
                    CloseInstance<Microsoft.Office.Interop.Word.Application>(ref wordApp);
                }

                if (excelCreatedNew && convertToPdfParams.DontCloseApp == false) {
                    CloseInstance<Microsoft.Office.Interop.Excel.Application>(ref excelApp);
                }

                if (powerpointCreatedNew && convertToPdfParams.DontCloseApp == false) {
                    CloseInstance<Microsoft.Office.Interop.PowerPoint.Application>(ref powerpointApp);
                }

                if (outlookCreatedNew) {
                    CloseInstance<Microsoft.Office.Interop.Outlook.Application>(ref outlookApp);
                }
            }

            if (returnException != null) {
                // The original error is kept as InnerException.
                throw new Exception("ConvertToPdf failed", returnException);
            }

            if (!string.IsNullOrEmpty(resultFileName)) {
                // The output path leads the list: converting a mail to C:\out\msg.pdf with one
                // attachment shown as a.xlsx returns C:\out\msg.pdf, then a.xlsx=C:\out\msg_a.xlsx
                // on the next line.
                additionalResult.Insert(0, resultFileName);
            }

            return string.Join(System.Environment.NewLine, additionalResult);
        }

        /// <summary>
        /// Copies sourceFile into a new subfolder of the temp path named by a GUID in N format,
        /// keeping the file name and extension, and returns the copy's path. The unique folder lets
        /// repeated copies of the same name exist side by side; File.Copy throws when the source
        /// cannot be read.
        /// </summary>
        static string CreateCopy(string sourceFile) {
            var fileName = System.IO.Path.GetFileName(sourceFile);
            var tempDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            if (!System.IO.Directory.Exists(tempDir)) {
                System.IO.Directory.CreateDirectory(tempDir);
            }
            var copyName = System.IO.Path.Combine(tempDir, fileName);
            System.IO.File.Copy(sourceFile, copyName);
            return copyName;
        }
    }
}
