/*
 * Base attribute naming one related type for a class; only the constructor can set that type.
 */
using System;

namespace Garnodex.Infrastructure.Attributes
{
	[AttributeUsage(AttributeTargets.Class)]
	public class RelatedTypeAttribute : Attribute
	{
		public Type Type { get; private set; }

		public RelatedTypeAttribute( Type relatedType )
		{
			Type = relatedType;
		}
	}
}
