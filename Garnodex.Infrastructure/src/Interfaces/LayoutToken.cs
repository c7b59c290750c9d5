/*
 * Pairs two optional Guids as a value; ToString joins them with a colon and leaves a null side
 * empty.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
	public struct LayoutToken
	{
		public LayoutToken(Guid? typeInfoId = null, Guid? contextId = null)
		{
			this.TypeInfoId = typeInfoId;
			this.ContextId = contextId;
		}

		public Guid? TypeInfoId { get; }
		public Guid? ContextId { get; }

		public override string ToString()
		{
			return String.Format("{0}:{1}", TypeInfoId, ContextId);
		}
	}
}
