/*
 * Builds the edit page for a folder from a general group and the registered extensions, without
 * the preview child, and records each non-null folder it opens in the last-used list.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Garnodex.BaseEntities.Logic;
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.BaseEntities.EditPages
{
    public class FolderViewModel: ObjectViewModel<Folder>
    {
        public FolderViewModel(Folder folder) : 
            base(folder)
        {
            AddChildren(Resources.BaseEntitiesRes.FolderGeneral, new FolderAllgemeinViewModel());
			RemoveChild(Resources.BaseEntitiesRes.FolderPreview);

			ObjectLogic.EmbedExtensions(this);

            if (folder != null)
            {
                // The folder is recorded only when one is given, so constructing the page without
                // an object leaves the list untouched.
                FolderMethods.AddFolderToLastUsedFolders(folder.Id);
            }
        }

    }
}
