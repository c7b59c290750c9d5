/*
 * View model for picking a folder. Folders can be hidden by LxId or by Guid, the selection is read
 * or set through SelectedFolder, Initialize prepares it, and AcceptFolder raises
 * AcceptFolderEventArgs.
 */
using System;
using System.Collections.Generic;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IChooseFolder : IViewModelWithPage
    {
        bool ShowRootFolder { get; set; }
        void HideFolders(IEnumerable<LxId> folders);
        void HideFolders(IEnumerable<Guid> folders);
        LxId SelectedFolder { get; set; }
        void Initialize();
        event EventHandler<AcceptFolderEventArgs> AcceptFolder;
    }
}
