/*
 * Serializable list of switch level entries, where each entry is written as an Item element in the
 * trace settings namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Garnodex.Helpers.Tracing
{
	[CollectionDataContract(ItemName = "Item", Namespace = GarnodexTraceSettings.XmlNamespace)]
	public class GarnodexSwitchLevelSettingList : List<GarnodexSwitchLevelSetting>
	{
	}
}
