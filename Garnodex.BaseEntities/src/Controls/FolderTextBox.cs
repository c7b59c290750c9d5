/*
 * Gives a text box for picking folders that searches by the typed text and shows each match by its
 * full folder path. getFilteredObjects loads the folders that are not deleted and whose names
 * contain the text, sorted by name. It then replaces each result's Name with the path that getPath
 * builds. The remaining overrides set the display name, the id, the minimum filter length of one
 * character and the text shown when nothing matches.
 */
namespace Garnodex.BaseEntities.Controls
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using LIL = Garnodex.Infrastructure.Logic;
	using LCtl = Garnodex.Controls;
	using Garnodex.Infrastructure;
	using LL = Garnodex.BaseEntities.Logic;


	public class FolderTextBox : Garnodex.Controls.LxObjectPickerTextBox
	{
		
		/// <summary>
		/// Builds a slash-separated path by recursing up the Owner chain, looking up each owner's
		/// info through the application's object access. For example, folder "B" owned by root "A"
		/// gives "A/B". A null obj gives null.
		/// </summary>
		public string getPath(LxObjectInfo obj, int pos = 0)
		{
			
			if (obj == null) return null;
			if (obj.Owner == null && pos == 0)
			{
				return obj.Name;
			}

			if (obj.Owner != null)
			{
				return $"{getPath(LxApp.Instance.ObjectAccess.GetObjectInfo(obj.Owner), pos++)}/{obj.Name}";
			}
			return obj.Name;
		}

		protected override string getObjectName(LxObject obj)
		{
			var folder = obj as Folder;
			if (folder == null) return base.getObjectName(obj);

			return folder.Name;

		}

		protected override string getObjectId(LxObject obj)
		{

			var folder = obj as Folder;
			// Anything that is not a Folder gets an empty id.
			if (folder == null) return "";
			return folder.ObjectName;
		}

		protected override int getMinFilterTextLength() => 1;

		protected override string getInfoTextZeroItems()
		{

			// Only the first part goes through string.Format, so the appended " \"{0}\" anlegen"
			// keeps its {0} placeholder for a later substitution.
			return string.Format("*{0:4sg}", LL.FolderLogic.NameInfo) + " \"{0}\" anlegen";
		}


		/// <summary>
		/// This is an iterator, so the query runs only when the caller enumerates it, and blank or
		/// whitespace-only text yields nothing.
		/// </summary>
		protected override IEnumerable<ExtendedObjectInfo<string>> getFilteredObjects(string filterText)
		{
			if (!string.IsNullOrWhiteSpace(filterText))
			{
				var folderTypeName = LIL.BaseLogic.GetNiceTypeName<Folder>();

				var objs = ObjectAccess.GetInfoList<Folder>(
					 orderby                 : "Name",
					 criteria                : folder => folder.ObjectState != Infrastructure.LxObjectState.Deleted && folder.Name.Contains(filterText),
					 nameExpression          : null)
						 .Select(objInfo => new ExtendedObjectInfo<string>(objInfo,$"{folderTypeName} \"{filterText}...\"", "{0}"));


			
				foreach (var obj in objs)
					{
						// Overwrites the looked-up name with the owner path, so the list shows
						// paths rather than bare folder names.
						obj.Name = getPath(obj);
						yield return obj;
					}
			}
		}
	}
}
