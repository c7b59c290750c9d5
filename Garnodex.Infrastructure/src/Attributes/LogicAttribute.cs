/*
 * Names the logic type of a class, held in the inherited Type property.
 */
using System;

namespace Garnodex.Infrastructure.Attributes
{
	[AttributeUsage (AttributeTargets.Class)]
	public class LogicAttribute : RelatedTypeAttribute
	{
		public LogicAttribute( Type logicType ) : base( logicType ) {}
	}
}
