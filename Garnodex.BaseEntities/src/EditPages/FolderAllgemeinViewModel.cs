/*
 * Defines the "Allgemeine Daten" group of a folder's edit page. It exposes the folder's name as a
 * mandatory text field and builds a short summary text from the name and the owner folder's path.
 * The main folder is shown but cannot be edited, and the group can never be deleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Base;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.BaseEntities.EditPages
{
    public class FolderAllgemeinViewModel : GroupViewModel
    {
        private StringProperty _FolderName;

        public FolderAllgemeinViewModel() : base("Allgemeine Daten", null, 100)
        {
        }

        private Folder Folder
        {
            get { return this.Object as Folder; }
        }

        protected override bool GetIsEditable()
        {
            // Editable only when a folder is bound and it is not the main folder, so a missing
            // object also counts as read-only.
            return (this.Folder != null && this.Folder.Id != GarnodexBaseConsts.MainFolderId);
        }

        protected override bool GetIsDeletable()
        {
            return false;
        }

        /// <summary>
        /// Builds one line per part and joins them with "\n", for example "Name: Projekte" and then
        /// a "Subakt von:" line with the owner's path from FolderLogic.GetPath; a folder without an
        /// owner gives only the name line.
        /// </summary>
        protected override string GetText()
        {
            List<string> parts = new List<string>();

            parts.Add(string.Format("Name: {0}", this.Folder.Name));

            if (this.Folder.Owner != null)
            {
                parts.Add(string.Format("Subakt von: {0}", FolderLogic.GetPath(this.Folder.Owner)));
            }

            return string.Join("\n", parts);
        }

        public StringProperty FolderName
        {
            // Created on first access and then reused, so every binding shares one property
            // instance tied to the object's "Name" field.
            get { return this._FolderName ?? (this._FolderName = new StringProperty(this, "Name", true) { IsMandatory = true }); }
        }
    }
}
