/*
 * Holds named boolean flags in a dictionary. A flag that was never set reads as false, so GetFlag
 * and the three multi-flag checks treat a missing flag and a false flag alike. SetFlag adds a flag
 * or overwrites it, and SetFlags lists the names that are currently true.
 */
using System.Collections.Generic;
using System.Linq;

using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex
{
	internal class RuntimeFlags : IRuntimeFlags
	{
		public RuntimeFlags()
		{
			_Flags = new Dictionary<string, bool>();
		}

		private Dictionary<string, bool> _Flags;


		#region IRuntimeFlags Members

		/// <summary>
		/// Stops at the first flag that is not set. With no names given it returns true.
		/// </summary>
		public bool AllFlagsSet(params string[] flagnames)
		{
			foreach (string flagname in flagnames)
			{
				if (!GetFlag(flagname))
				{
					return false;
				}
			}
			return true;
		}

		public bool AllFlagsUnset(params string[] flagnames)
		{
			foreach (string flagname in flagnames)
			{
				if (GetFlag(flagname))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// With no names given it returns false.
		/// </summary>
		public bool AnyFlagsSet(params string[] flagnames)
		{
			foreach (string flagname in flagnames)
			{
				if (GetFlag(flagname))
				{
					return true;
				}
			}
			return false;
		}

		public bool GetFlag(string flagName)
		{
			// Keys use the default comparer, so "X" and "x" are different flags.
			return _Flags.ContainsKey(flagName) && _Flags[flagName];
		}

		public void SetFlag(string flagName, bool value)
		{
			_Flags[flagName] = value;
		}

		#endregion

		/// <summary>
		/// The names of the flags that are set, for a restart that keeps them.
		/// </summary>
		internal IEnumerable<string> SetFlags
		{
			get { return _Flags.Where(f => f.Value).Select(f => f.Key).ToList(); }
		}
	}
}
