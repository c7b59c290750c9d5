using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Interfaces;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.ERV.Firmenbuch.ReferenceHandlers
{
	/// <summary>
	/// Reference handler for 'FbSchriftsatz'
	/// </summary>
	/// <seealso cref="IReferenceHandler" />
	[Export(typeof(IReferenceHandler))]
	public class FbSchriftsatzHandler : IReferenceHandler
	{
		/// <summary>
		/// Gets the object type Schriftsatz.
		/// </summary>
		public Type ObjectType { get => typeof(FbSchriftsatz); }

		/// <summary>
		/// Gets the references ids.
		/// </summary>
		/// <returns></returns>
		public List<LxId> GetReferencingObjectIds(LxId personId) => LxApp.Instance.ObjectAccess.GetIdList<FbSchriftsatz>(null, a => a.FbBeteiligte.Any(b => b.Person == personId)).ToList();

		/// <summary>
		/// Gets the references infos.
		/// </summary>
		/// <returns></returns>
		public List<LxObjectInfo> GetReferencingObjectInfos(LxId personId) => LxApp.Instance.ObjectAccess.GetInfoList<FbSchriftsatz>(null, a => a.FbBeteiligte.Any(b => b.Person == personId)).ToList();

		/// <summary>
		/// Redacts the person from the object.
		/// </summary>
		public void RedactPersonFromObject(LxObject lxObject, LxId personId)
		{
			// The cast yields null for any object that is not an FbSchriftsatz, so such objects
			// pass through unchanged instead of throwing. The same person test as the two queries
			// above picks the participants, so only entries whose Person equals personId are
			// redacted and the rest of the filing stays intact.
			var schriftsatz = lxObject as FbSchriftsatz;
			// When several participants point to the same person, each of them is redacted, and a
			// filing without a match is left as it is.
			if (schriftsatz != null)
				foreach (var omv in schriftsatz.FbBeteiligte.Where(a => a.Person == personId))
					BeteiligterLogic.Redact(omv);
		}
	}
}
