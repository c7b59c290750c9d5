/*
 * Looks up a person's birthday through a CRIF person request. When running as a plugin, it also
 * writes the birthday found as a small JSON file.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using System.Threading;
using Garnodex.Excerpts.CRIF.SubObjects;

namespace Garnodex.Services.UVSt.ZENSATRO.Crif.Requesters
{
	public class BirthdayCheckRequester : Requester
	{
		#region Requester Overrides

		public override void Request(LxObject lxObject, bool testSystem, ExcerptRequestResult result, CancellationToken cancellationToken)
		{
			CrifBirthdayCheck entityData = lxObject as CrifBirthdayCheck;
			// Clears the birth date before the lookup so no earlier value stays on the entity.
			entityData.BirthDate = null;

			PersonRequest(entityData, testSystem);
		}

		#endregion

		#region Crif Overrides

		protected override void StoreJSON(Garnodex.Excerpts.CRIF.Entities.Crif crifsearch, object checkResponse)
		{
			// Outside plugin use, no JSON file is written.
			if (!IsPlugin)
				return;
			var birthdayResult = crifsearch.Entity.SubObject as CrifPerson;
			// A null Birthday gives an empty value, {"birthday":""}. A set date is written in the
			// current culture's short date format.
			string fileContent = "{\"birthday\":\"" + birthdayResult.Birthday?.ToShortDateString() + "\"}";
			AddJSON(crifsearch, fileContent, "Geburtstag JSON", "data.json");
		}

		#endregion
	}
}
