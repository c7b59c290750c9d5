/*
 * Gives a class its table name and an object type id defaulting to -1.
 */
using System;

namespace Garnodex.Infrastructure.Attributes
{
	[AttributeUsage (AttributeTargets.Class)]
	public class SimpleMapperAttribute : Attribute
	{
		public String TableName { get;set; }

		public Int32 ObjectTypeId { get; set; } = -1;
	}
}
