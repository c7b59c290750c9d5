/*
 * Serializable trace configuration: an on/off flag, a default level, an optional log file path and
 * levels for named switches, read and written by GarnodexTraceManager.
 */
using System.Runtime.Serialization;

namespace Garnodex.Helpers.Tracing
{
	[DataContract(Namespace = XmlNamespace)]
	public class GarnodexTraceSettings
	{
		/// <summary>
		/// Shared XML namespace for this contract, its switch entries and the entry list.
		/// </summary>
		public const string XmlNamespace = "http://garnodex.example/Garnodex/Helpers/Tracing";

		private bool _IsEnabled;
		private GarnodexTraceSourceLevel _DefaultSourceLevel;
		private string _LogFilePath;
		private GarnodexSwitchLevelSettingList _SwitchLevels;

		[DataMember(Order = 0)]
		public bool IsEnabled
		{
			get { return _IsEnabled; }
			set { _IsEnabled = value; }
		}

		[DataMember(Order = 1)]
		public GarnodexTraceSourceLevel DefaultSourceLevel
		{
			get { return _DefaultSourceLevel; }
			set { _DefaultSourceLevel = value; }
		}

		/// <summary>
		/// Blank means ApplyTraceSettings uses GarnodexTrace.txt in the personal folder.
		/// </summary>
		[DataMember(Order = 2)]
		public string LogFilePath
		{
			get { return _LogFilePath; }
			set
			{
				_LogFilePath = value;
			}
		}

		[DataMember(Order = 3)]
		public GarnodexSwitchLevelSettingList SwitchLevels
		{
			// Created on first access, so the getter never returns null, even when deserialization
			// left the field unset.
			get
			{
				if (_SwitchLevels == null)
					_SwitchLevels = new GarnodexSwitchLevelSettingList();

				return _SwitchLevels;
			}
		}
	}
}
