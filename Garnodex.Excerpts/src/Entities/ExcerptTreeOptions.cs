/*
 * Bit flags for derivations and history; All sets both bits, giving 3.
 */
using System;
using Garnodex.Helpers.Attributes;

namespace Garnodex.Excerpts.Entities
{
	[Flags]
	public enum ExcerptTreeOptions
	{

		Derivations = 0x00000001,
		History = 0x00000002,
		All = Derivations | History,
	}
}
