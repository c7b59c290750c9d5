/*
 * Attaches text labels to a property, several per property; the constructor sets General kind,
 * which a named Kind argument can override.
 */
using System;

namespace Garnodex.Infrastructure.Attributes
{
	[AttributeUsage (AttributeTargets.Property, AllowMultiple = true)]
	public class LabelAttribute : Attribute
	{
		public LabelKind Kind { get; set; }

		public String Label { get; private set; }

		public LabelAttribute( String label )
		{
			Label = label;
			Kind = LabelKind.General;
		}
	}

    public enum LabelKind
    {
        General = 0,
        Other = 999
    }
}
