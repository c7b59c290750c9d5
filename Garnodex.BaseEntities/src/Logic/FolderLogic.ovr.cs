/*
 * Folder-specific logic on top of ObjectLogic: it maps folders to and from slash-style FolderPath
 * values and checks folder names for clashes among siblings. It also adds folder templates and
 * report XML fields, then hands both steps on to registered extensions. Path lookup and path
 * building both recurse through ParentPath toward the root, where the top folder is the one with a
 * null Owner. SetPath may create and commit missing parent folders on the way, so calling it can
 * write to storage before the target folder itself is committed. The static NameInfo is shared by
 * every instance and by the messages built here.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Garnodex.Infrastructure.Interfaces;
using System.Xml;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.ExtensionManagement;
using Garnodex.Helpers.Extensions;

namespace Garnodex.BaseEntities.Logic
{
    [ModelAttribute(typeof(Folder))]
    public class FolderLogic : ObjectLogic
    {
        /// <summary>
        /// Stays null until set; the NameInfo property falls back to the default while it is null.
        /// </summary>
        private static NameInfo _NameInfo;
        public FolderLogic()
        {
        }

        public static NameInfo NameInfo
        {
            // Assigning null through the setter brings back DefaultFolderNameInfo instead of
            // leaving the name unset.
            get { return _NameInfo != null ? _NameInfo : DefaultFolderNameInfo;}
            set
            {
                _NameInfo = value;
            }
        }

        protected override NameInfo GetTypeNameInfo()
        {
            return NameInfo;
        }

        /// <summary>
        /// Recurses up the Owner chain first and then appends this folder's name, so the path reads
        /// from the root down. A null id or an id with no folder info gives null, and that null
        /// becomes the parent of the topmost folder.
        /// </summary>
        public static FolderPath GetPath(LxId folderId)
        {
            var folderInfo = folderId != null ? LxApp.Instance.ObjectAccess.GetObjectInfo<Folder>(folderId) : null;
            if (folderInfo != null)
                return new FolderPath(GetPath(folderInfo.Owner), folderInfo.Name);
            return null;
        }


        /// <summary>
        /// Returns false without changing the owner when the parent path cannot be found and
        /// creation is not allowed. A path with no ParentPath only sets the name and keeps the
        /// current Owner.
        /// </summary>
        public static bool SetPath(Folder folder, FolderPath path, bool allowCreateParent)
        {
            if (folder != null)
            {

                if (path != null && !path.Empty && path.ParentPath != null)
                {
                    LxId parentFolderId = Find(path.ParentPath);
                    if (parentFolderId != null)
                        folder.Owner = parentFolderId;
                    else if (allowCreateParent)
                    {
                        // Builds each missing ancestor the same way, so a path like A/B/C with
                        // none existing creates and commits A, then B, before C gets its owner. A
                        // failure part way leaves the ancestors already committed in place.
                        Folder parentFolder = LxApp.Instance.ObjectAccess.NewObject<Folder>();
                        if (SetPath(parentFolder, path.ParentPath, true) && Commit(parentFolder))
                            folder.Owner = parentFolder.Id;
                        else
                            return false;
                    }
                    else
                        return false;
                }
                folder.Name = path.FolderName;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resolves segment by segment from the root; the root match uses a null owner, and a
        /// missing ancestor makes the whole lookup return null.
        /// </summary>
        public static LxId Find(FolderPath path)
        {
            if (path != null && !path.Empty)
            {
                LxId parentId = null;
                if (path.ParentPath != null)
                {
                    parentId = Find(path.ParentPath);
                    if (parentId == null)
                        return null;
                }
                // The name match is plain equality and is not filtered by ObjectState. If several
                // siblings share the name, the first row of the Name-ordered list is taken.
                return (LxId)LxApp.Instance.ObjectAccess.GetInfoList<Folder>(orderby: "Name",criteria: f => f.Name == path.FolderName && f.Owner == parentId).FirstOrDefault();
            }
            return null;
        }

        internal static IEnumerable<LxObjectInfo> GetFoldersWithSameName(string folderName, LxId parent)
        {
            IEnumerable<LxObjectInfo> result = null;
            if (!string.IsNullOrWhiteSpace(folderName))
            {
                // For example "  Akten " becomes "AKTEN", which SqlUpperLike then compares against
                // the stored names in upper case.
                folderName = folderName.Trim().ToUpper();
            }
            if (!string.IsNullOrWhiteSpace(folderName))
            {
                result = LxApp.Instance.ObjectAccess.GetInfoList<Folder>(
                    orderby: null, criteria: a => a.ObjectState != ObjectState.Deleted && a.Owner == parent && a.Name.SqlUpperLike(folderName));
            }
            else
            {
                // A blank or whitespace-only name matches only siblings whose Name is null or
                // empty.
                result = LxApp.Instance.ObjectAccess.GetInfoList<Folder>(
                    orderby: null, criteria: a => a.ObjectState != ObjectState.Deleted && a.Owner == parent && (a.Name == null || a.Name == ""));
            }
            return result;
        }

        public static bool CheckFolderName(Folder folder, string newName, out string message)
        {
            message = null;
            newName = newName.Trim();
            // Both checks run; if the name is "." or ".." and also taken, the duplicate message
            // replaces the invalid-name message.
            if (newName == ".." | newName == ".")
                message = string.Format(Resources.BaseEntitiesRes.InvalidFolderName, newName, NameInfo);
            IEnumerable<LxObjectInfo> folders = GetFoldersWithSameName(newName, folder.Owner);
            // The folder being renamed is left out, so keeping its own name is not a clash.
            if (folders != null && folders.Where(i => i.Id != folder.Id).Count() > 0)
                message = string.Format(Resources.BaseEntitiesRes.RenameFolderNameExistsP1, NameInfo);
            return message == null;
        }

        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);

            // Added after the base templates and before any extension templates, which keeps the
            // folder template between them in the list.
            templateList.Add(@"Template\Garnodex.BaseEntities.Folder.xaml");

            foreach (ExtensionInfo extension in ExtensionManager.Instance.GetExtensionInfos(FolderType))
            {
                extension.AddTemplates(templateList);
            }
        }

        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);
            if (baseObj is Folder)
            {
                // These two elements are written only for Folder objects, while the extension loop
                // below runs for every object passed in.
                ModifyOrAddElement(parentElement, "TypeName", NameInfo.MakeNP("", 1, true), true);
                ModifyOrAddElement(parentElement, "TypeNameInfo", NameInfo.Specification, true);
            }
            foreach (ExtensionInfo extension in ExtensionManager.Instance.GetExtensionInfos(FolderType))
            {
                extension.ExtendOrModifyReportXml(parentElement, baseObj);
            }
        }

        #region Object Information von Objekten in diesem Folder holen
        /// <summary>
        /// A lazy iterator: nothing is queried until the result is enumerated, a null folder yields
        /// nothing, and only objects whose Owner is this folder are returned, not those further
        /// down.
        /// </summary>
        public static IEnumerable<LxObjectInfo> GetObjectsInFolder<T>(Folder folder)
            where T : LxObject
        {
            if (folder != null)
            {
                foreach (var o in LxApp.Instance.ObjectAccess.GetInfoList<T>(orderby: "", criteria: o => o.Owner == folder.Id))
                    yield return o;
            }
            yield break;
        }
        #endregion

    }
}
