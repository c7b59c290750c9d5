/*
 * Declares a handler that lists the ids or infos of objects referring to a person id, redacts that
 * person from one object and reports a Type.
 */
namespace Garnodex.BaseEntities.Interfaces
{
	using System.Collections.Generic;
	using System;
	using Garnodex.Infrastructure;
	using Garnodex.Infrastructure.FieldTypes;

	public interface IReferenceHandler
	{
		List<LxId> GetReferencingObjectIds(LxId personId);
		List<LxObjectInfo> GetReferencingObjectInfos(LxId personId);
		void RedactPersonFromObject(LxObject lxObject, LxId personId);
		Type ObjectType { get; }
	}
}
