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
	}
}
