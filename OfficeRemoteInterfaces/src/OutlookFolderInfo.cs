/*
 * Describes one node of a folder tree: its id, display name and type, plus child nodes of the same
 * class. No member changes the children after construction, so each parent receives its child
 * sequence when it is created.
 */
using System.Collections.Generic;

namespace OfficeRemoteInterfaces
{
    public class OutlookFolderInfo
    {
        private string _Id;
        private string _Name;
        private OutlookFolderType _FolderType;
        private IEnumerable<OutlookFolderInfo> _Folders;

        public OutlookFolderInfo(string id, string name, OutlookFolderType folderType,
            IEnumerable<OutlookFolderInfo> folders)
        {
            _Id = id;
            _Name = name;
            _FolderType = folderType;
            _Folders = folders;
        }

        public string Id { get { return _Id; } }
        public string Name { get { return _Name; } }
        public OutlookFolderType FolderType { get { return _FolderType; } }
        public IEnumerable<OutlookFolderInfo> Folders { get { return _Folders; } }

    }
}
