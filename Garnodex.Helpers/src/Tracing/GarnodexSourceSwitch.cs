/*
 * Keeps every constructed switch in a static registry keyed by switch name, next to a static table
 * of levels for known source names and a process-wide default level. The static setters write the
 * table or the default and push the new level onto registered switches. Each switch re-applies its
 * table entry, or the default when its name is not listed, at construction and whenever its
 * setting or value changes, so any level loaded from configuration is replaced.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Garnodex.Helpers.Tracing
{
	public class GarnodexSourceSwitch : SourceSwitch
	{
		/// <summary>
		/// Setting the default assigns it to every registered switch, including those that have a
		/// table entry, and leaves the table unchanged; such switches get their entry back only the
		/// next time CheckAndSetLevel runs.
		/// </summary>
		public static SourceLevels DefaultSourceLevel
		{
			get { return _DefaultSourceLevel; }
			set
			{
				_DefaultSourceLevel = value;
				lock (_AllSwitches)
				{
					foreach (var ls in _AllSwitches.Values)
					{
						if (ls.Level != _DefaultSourceLevel)
							ls.Level = _DefaultSourceLevel;
					}
				}
			}
		}

		/// <summary>
		/// Returns a copy of the keys, so callers can enumerate it while SetSourceLevel writes to
		/// the table.
		/// </summary>
		public static IEnumerable<string> DefindedSourceLevelNames { get { return _DefinedSourceLevels.Keys.ToList(); } }

		#region public static methods to get/set source levels
		public static SourceLevels GetSourceLevel(string name)
		{
			SourceLevels rv = DefaultSourceLevel;
			if (_DefinedSourceLevels.ContainsKey(name))
				rv = _DefinedSourceLevels[name];
			return rv;
		}
		/// <summary>
		/// The entry is stored even when no switch of that name exists yet, so a switch created
		/// later picks it up in Initialize.
		/// </summary>
		public static void SetSourceLevel(string name, SourceLevels level)
		{
			lock (_DefinedSourceLevels)
			{
				_DefinedSourceLevels[name] = level;
			}
			lock (_AllSwitches)
			{
				if (_AllSwitches.ContainsKey(name))
					_AllSwitches[name].Level = level;
			}
		}
		public static void SetAllSourceLevels(SourceLevels level)
		{
			_DefaultSourceLevel = level;
			lock (_DefinedSourceLevels)
			{
				// The keys are copied first because assigning to a dictionary while enumerating
				// its key collection throws.
				foreach (var key in _DefinedSourceLevels.Keys.ToList())
				{
					_DefinedSourceLevels[key] = level;
				}
			}
			lock (_AllSwitches)
			{
				foreach (var ls in _AllSwitches.Values)
				{
					ls.Level = level;
				}
			}
		}
		#endregion

		public GarnodexSourceSwitch(string name) : base(name)
		{
			_SwitchName = name;
			Initialize();
		}
		public GarnodexSourceSwitch(string displayName, string defaultSwitchValue) : base(displayName, defaultSwitchValue)
		{
			// A fresh GUID key never matches a table entry, so this switch follows only the
			// default level.
			_SwitchName = Guid.NewGuid().ToString("N");
			Initialize();
		}

		private void Initialize()
		{
			lock (_AllSwitches)
			{
				// With a duplicate name the first instance stays registered; later ones still
				// level themselves, but the static setters never reach them.
				if (!_AllSwitches.ContainsKey(SwitchName))
				{
					_AllSwitches[SwitchName] = this;
				}
			}
			CheckAndSetLevel();
		}

		protected override void OnSwitchSettingChanged()
		{
			base.OnSwitchSettingChanged();
			CheckAndSetLevel();
		}

		protected override void OnValueChanged()
		{
			base.OnValueChanged();
			CheckAndSetLevel();
		}

		#region private stuff
		/// <summary>
		/// Seeds six known source names with the default, Error, so that ApplyTraceSettings has
		/// names to set.
		/// </summary>
		static GarnodexSourceSwitch()
		{
			_AllSwitches = new Dictionary<string, GarnodexSourceSwitch>();
			_DefaultSourceLevel = SourceLevels.Error;
			_DefinedSourceLevels = new Dictionary<string, SourceLevels>();
			_DefinedSourceLevels["CustomTextMessageEncoder"] = _DefaultSourceLevel;
			_DefinedSourceLevels["FirebirdSql.Data.FirebirdClient"] = _DefaultSourceLevel;
			_DefinedSourceLevels["System.Net"] = _DefaultSourceLevel;
			_DefinedSourceLevels["System.ServiceModel"] = _DefaultSourceLevel;
			_DefinedSourceLevels["System.ServiceModel.MessageLogging"] = _DefaultSourceLevel;
			_DefinedSourceLevels["System.Windows.Data"] = _DefaultSourceLevel;
		}
		private static Dictionary<string, GarnodexSourceSwitch> _AllSwitches;
		private static SourceLevels _DefaultSourceLevel;
		private static Dictionary<string, SourceLevels> _DefinedSourceLevels;

		private string _SwitchName;
		public string SwitchName { get { return _SwitchName; } }

		private void CheckAndSetLevel()
		{
			SourceLevels defaultLevel = _DefaultSourceLevel;
			if (_DefinedSourceLevels.ContainsKey(SwitchName))
			{
				defaultLevel = _DefinedSourceLevels[SwitchName];
			}
			if (this.Level != defaultLevel)
			{
				this.Level = defaultLevel;
			}
		}

		#endregion
	}
}
