/*
 * Names the validator type of a class, held in the inherited Type property.
 */
using System;

namespace Garnodex.Infrastructure.Attributes
{
	[AttributeUsage (AttributeTargets.Class)]
	public class ValidatorAttribute : RelatedTypeAttribute
	{
		public ValidatorAttribute( Type validatorType ) : base( validatorType ) {}
	}
}
