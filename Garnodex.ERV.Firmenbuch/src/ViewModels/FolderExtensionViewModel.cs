/*
 * Firmenbuch group on a folder for entering a company register number, stored in the folder's
 * FolderExtension. The group is shown and editable only for a folder that is not the main folder,
 * and it can never be deleted.
 */
using Garnodex.BaseEntities;
using Garnodex.ERV.Firmenbuch.LxExtensions;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.ViewModels;
using System;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// Gesetzliche Vertretung in die Arbeitsmappe (Ordner) übernehmen
    /// </summary>
    public class FolderExtensionViewModel : GroupViewModel
    {
        public FolderExtensionViewModel() : base("Firmenbuch")
        {
        }
        private Folder Folder => Object as Folder;
        /// <summary>
        /// Looks up the extension on every access; it is used only through the Fn getter and
        /// setter.
        /// </summary>
        private FolderExtension Extension => Folder.Extension<FolderExtension>();
        #region Eigenschaften
        /// <summary>
        /// Created lazily on first access and cached in _Fn. Reads and writes go straight to the
        /// extension's Fn, and the field is optional.
        /// </summary>
        public StringProperty Fn => _Fn ?? (_Fn = new StringProperty(this, "Fn")
        {
            Getter = () => Extension.Fn,
            Setter = v => Extension.Fn = v,
            IsMandatory = false,
            LabelContent = "Firmenbuchnummer",
            ResourceNameText = "FolderExtensionFnHelp",
            ResourceNameUri = "FolderExtensionFnHelpUri",
            ResourceType = typeof(ErvFirmenbuchRes)
        });
        #endregion
        #region Private Felder
        private StringProperty _Fn;
        #endregion
        protected override bool GetIsVisible()
        {
            // Hidden when the object is not a Folder or is the main folder, which has no register
            // number.
            return Folder != null && Folder.Id != Garnodex.Base.GarnodexBaseConsts.MainFolderId;
        }

        protected override bool GetIsDeletable()
        {
            return false;
        }

        protected override bool GetIsEditable()
        {
            // Same rule as visibility, so the field cannot be edited wherever it is hidden.
            return Folder != null && Folder.Id != Garnodex.Base.GarnodexBaseConsts.MainFolderId;
        }
    }
}
