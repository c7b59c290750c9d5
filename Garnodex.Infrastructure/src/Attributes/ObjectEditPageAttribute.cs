/*
 * Pairs a page type with a view model type, category and modal flag; with no AttributeUsage, it
 * fits any target.
 */
using System;

namespace Garnodex.Infrastructure.Attributes
{
	public class ObjectEditPageAttribute : Attribute
	{
		public Type PageType { get; set; }
		public Type ViewModelType { get; set; }
		public string Category{ get; set; }
		public bool CanModal { get; set; }

	}
}
