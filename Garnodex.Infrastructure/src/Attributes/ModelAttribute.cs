/*
 * Names the model type of a class, held in the inherited Type property.
 */
using System;

namespace Garnodex.Infrastructure.Attributes
{
	[AttributeUsage (AttributeTargets.Class)]
	public class ModelAttribute : RelatedTypeAttribute
	{
		public ModelAttribute( Type modelType ) : base( modelType ){}
	}
}
