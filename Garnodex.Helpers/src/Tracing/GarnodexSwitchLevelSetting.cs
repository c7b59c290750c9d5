/*
 * Serializable pair of a switch name and a level; ApplyTraceSettings turns a list of these into
 * levels for named switches.
 */
using System.Runtime.Serialization;

namespace Garnodex.Helpers.Tracing
{
	[DataContract(Namespace = GarnodexTraceSettings.XmlNamespace)]
	public class GarnodexSwitchLevelSetting
	{
		private string _Name;
		private GarnodexTraceSourceLevel _Level;

		/// <summary>
		/// Order places Name before Level in the serialized XML.
		/// </summary>
		[DataMember(Order = 0)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		[DataMember(Order = 1)]
		public GarnodexTraceSourceLevel Level
		{
			get { return _Level; }
			set { _Level = value; }
		}
	}
}
