using System;

namespace Garnodex.Helpers.Extensions
{
	/// <summary>
	/// Flags enum, so options combine bitwise; each member takes its own bit.
	/// </summary>
	[Flags]
	public enum SmartSplitOptions
	{
		None = 0,
		RemoveEmptyEntries = 1 << 0,
		TrimEntries = 1 << 1,
		/// <summary>
		/// Default turns on both options: drops empty pieces and trims the remaining ones.
		/// </summary>
		Default = RemoveEmptyEntries | TrimEntries,
		/// <summary>
		/// Separators inside double quotes do not split; the quotes stay in the entry.
		/// </summary>
		IgnoreStringsInQuotes = 1 << 2,
		/// <summary>
		/// An entry may be written in double quotes to hold separators; the quotes around it are
		/// removed.
		/// </summary>
		ItemExternalQuotes = 1 << 3,
		/// <summary>
		/// Separators inside (), [] or {} do not split; the braces stay in the entry.
		/// </summary>
		BracesReverse = 1 << 4,
	}
}
