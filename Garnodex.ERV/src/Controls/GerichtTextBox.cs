/*
 * Adapts the object-picker text box to Justizdienststelle objects. A court shows its Name as
 * display text and its Number as id. Suggestions are the non-deleted courts whose name matches the
 * typed text.
 */
using Garnodex.BaseEntities;
using Garnodex.Controls;
using Garnodex.Infrastructure;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.ERV.Controls {
	public class GerichtTextBox : LxObjectPickerTextBox {
		static GerichtTextBox() {
		}
		/// <summary>
		/// Any object that is not a Justizdienststelle falls back to the base class's name.
		/// </summary>
		protected override string getObjectName(LxObject obj) {
			Justizdienststelle bg = obj as Justizdienststelle;

			if (bg == null) {
				return base.getObjectName(obj);
			}
			else {
				return bg.Name;
			}
		}
		/// <summary>
		/// Non-court objects get an empty id instead of the base behaviour.
		/// </summary>
		protected override string getObjectId(LxObject obj) {
			Justizdienststelle bg = (obj as Justizdienststelle);

			if (bg == null) {
				return "";
			}
			else {
				return bg.Number;
			}
		}

		/// <summary>
		/// Both ref arguments change only when the court exists, is inactive, has a successor, and
		/// that successor's info loads. Otherwise they keep their values.
		/// </summary>
		private void verifyBG(ref LxId bgId, ref string bgName) {
			//if Bezirsgericht exists but the BG is no longer active, perform a successor check
			Justizdienststelle currentBG = (bgId != null ? bgId.GetObject<Justizdienststelle>() : null);
			if (currentBG != null && !currentBG.Active && (currentBG.Successor != null)) {
				//update BG
				LxObjectInfo info = ObjectAccess.GetObjectInfo<Justizdienststelle>(currentBG.Successor);
				if (info == null) return;
				bgId = info.Id;
				bgName = info.Name;
			}
		}

		/// <summary>
		/// Yields two name-sorted groups in order: names starting with the filter, then names
		/// containing it. A prefix match also passes Contains, so such a court appears under both
		/// headings.
		/// </summary>
		protected override IEnumerable<ExtendedObjectInfo<string>> getFilteredObjects(string filterText) {
			IEnumerable<ExtendedObjectInfo<string>> startingWith = ObjectAccess.GetInfoList<Justizdienststelle>("Name asc",
								folder => folder.ObjectState != LxObjectState.Deleted && folder.Name.StartsWith(filterText))
				.Select(
					objInfo => new ExtendedObjectInfo<string>(objInfo, $"Bezirksgerichte \"{filterText}...\"", "{0}"));
			foreach (var objectInfo in startingWith) {
				yield return objectInfo;
			}

			IEnumerable<ExtendedObjectInfo<string>> containing = ObjectAccess.GetInfoList<Justizdienststelle>("Name asc",
								folder => folder.ObjectState != LxObjectState.Deleted && folder.Name.Contains(filterText))
				.Select(
					objInfo => new ExtendedObjectInfo<string>(objInfo, $"Bezirksgerichte mit \"{filterText}\" im Namen", "{0}"));
			foreach (var objectInfo in containing) {
				yield return objectInfo;
			}
		}
	}


}
