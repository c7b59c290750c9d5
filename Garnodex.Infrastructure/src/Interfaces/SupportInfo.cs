/*
 * Abstract base holding an identifier, name, parent Guid, score and status-bar flag; subclasses
 * supply the read-only Value.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
	public abstract class SupportInfo
	{
		public Guid Id { get; set; }

		/// <summary>
		/// Has no setter, so each concrete subclass decides how Value is produced.
		/// </summary>
		public abstract string Value { get; }

		public string Name { get; set; }

		public System.Guid Parent { get; set; }

		public int Score { get; set; }

		public bool ShowInStatusBar { get; set; }
	}
}
