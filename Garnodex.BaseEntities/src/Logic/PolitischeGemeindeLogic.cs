/*
 * Adds object picker logic for PolitischeGemeinde on top of VerwaltungseinheitLogic, so display
 * names keep the inherited "Number Name" form. The picker shows a commune by its Name and searches
 * for communes by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.CommandWpf;
using Garnodex.Base;
using Garnodex.Controls;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.ObjectUI;
using Garnodex.ObjectUI.ViewModels;


namespace Garnodex.BaseEntities.Logic
{
	[Model(typeof(PolitischeGemeinde))]
	public class PolitischeGemeindeLogic: VerwaltungseinheitLogic
	{
		protected override NameInfo GetTypeNameInfo()
		{
			return new NameInfo("Politisch,Gemeinde/Politisch,Gemeinden/f");
		}

		protected override IObjectPickerController GetDefaultObjectPickerController()
		{
			// A null commune shows as an empty string instead of failing.
			return new ObjectPickerController<PolitischeGemeinde>()
			{
				GetObjectIdFunc= (pg) => pg != null ? pg.Name : "",
				ListObjectsFunc = (s) => getFilteredCommunes(s)
			};
		}

		/// <summary>
		/// As an iterator, the query runs only when the result is enumerated. Blank filter text
		/// yields nothing; otherwise it returns the non-deleted communes whose Name contains the
		/// text. Each result is labeled with the typed text, so "Ber" gives the label Gemeinde
		/// "Ber...".
		/// </summary>
		private IEnumerable<ExtendedObjectInfo<string>> getFilteredCommunes(string filterText)
		{
			if (!string.IsNullOrWhiteSpace(filterText))
			{
				var objectsInfo = LxApp.Instance.ObjectAccess.GetInfoList<PolitischeGemeinde>("Name", pg => pg.ObjectState != ObjectState.Deleted && pg.Name.Contains(filterText))
					.Select((objInfo) => new ExtendedObjectInfo<string>(objInfo, $"Gemeinde \"{filterText}...\"", "{0}"));

				foreach (var extendedObjectInfo in objectsInfo)
					yield return extendedObjectInfo;
			}
		}
	}
}
