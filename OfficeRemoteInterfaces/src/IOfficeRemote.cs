/*
 * Declares the operations a caller can request: reading version strings, showing or hiding the
 * application, opening a Word document, creating Outlook mail and appointments, reading Outlook
 * store and folder data, and converting files to fixed documents.
 */
using System;

namespace OfficeRemoteInterfaces
{
    public interface IOfficeRemote
    {
        String Version { get; }

        String VersionNumber { get; }

        bool Visible { get; set; }

        String WordOpenDocument(WordOpenDocumentParams openDocumentParams);

        void OutlookNewMail(OutlookNewMailParams newMailParams);

        void OutlookNewAppointment( OutlookNewAppointmentParams newAppointmentParams);

        OutlookStoreInfo OutlookGetStoreInfo();

        String OutlookGetFolderId(string entryIdOrPath, bool create = false,
            OutlookFolderType defaultFolderType = OutlookFolderType.Appointment);

        String ConvertToFixedDocument(ConvertToFixedParams convertToPdfParams);
    }
}
