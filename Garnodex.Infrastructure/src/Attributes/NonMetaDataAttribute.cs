/*
 * Empty marker for classes; with Inherited true, inherited lookups also find it on subclasses.
 */
using System;

namespace Garnodex.Infrastructure.Attributes
{
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class NonMetaDataAttribute : Attribute
    {
        public NonMetaDataAttribute()
        {
        }
    }
}
