/*
 * Adapts the object-picker text box to Person objects. A person shows ObjectName as display text
 * and Name as id. Suggestions are the non-deleted persons whose Name contains the typed text.
 */
using Garnodex.BaseEntities;
using Garnodex.Controls;
using Garnodex.Infrastructure;

using System.Collections.Generic;
using System.Linq;

namespace Garnodex.ERV.Controls {

	public class PersonTextBox : LxObjectPickerTextBox {
		static PersonTextBox() {
		}
		protected override string getObjectName(LxObject obj) {
			Person p = obj as Person;

			if (p == null) {
				return base.getObjectName(obj);
			}
			else {
				return p.ObjectName;
			}
		}
		/// <summary>
		/// Non-person objects get an empty id.
		/// </summary>
		protected override string getObjectId(LxObject obj) {
			Person p = (obj as Person);

			if (p == null) {
				return "";
			}
			else {
				return p.Name;
			}
		}

		/// <summary>
		/// A single typed character is enough to start a search.
		/// </summary>
		protected override int getMinFilterTextLength() {
			return 1;
		}

		protected override string getInfoTextZeroItems() {
			return base.getInfoTextZeroItems();
		}

		protected override IEnumerable<ExtendedObjectInfo<string>> getFilteredObjects(string filterText) {
			int cnt = 0;

			// Blank or whitespace-only filter text yields an empty sequence.
			if (!string.IsNullOrWhiteSpace(filterText)) {
				// Matches anywhere in the name and sorts by Name, all under one heading built from
				// the filter text.
				IEnumerable<ExtendedObjectInfo<string>> toYied = ObjectAccess.GetInfoList<Person>("Name",
									folder => folder.ObjectState != LxObjectState.Deleted && folder.Name.Contains(filterText))
					.Select(
						objInfo => new ExtendedObjectInfo<string>(objInfo, $"Person\"{filterText}...\"", "{0}"));
				foreach (var objectInfo in toYied) {
					yield return objectInfo;
					cnt++;
				}
			}

		}
	}



}
