using System.Runtime.Serialization;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Resources;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// Values look like bits but there is no [Flags]; each member is one complete ordering.
	/// Resource keys carry the numeric value, for example PrintOrder16 for 0x0010. EnumMember lets
	/// the serializer write each member by name.
	/// </summary>
	[DataContract (Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
	public enum PrintOrder
    {
		[EnumMember]
        [LocalizableDescription( "PrintOrder0", typeof( InfrastructureRes ) )] LayoutContentItems = 0x0000,
        [EnumMember]
        [LocalizableDescription( "PrintOrder1", typeof( InfrastructureRes ) )] LayoutItemsContent = 0x0001,
        [EnumMember]
        [LocalizableDescription( "PrintOrder2", typeof( InfrastructureRes ) )] ItemsContentLayout = 0x0002,
        [EnumMember]
        [LocalizableDescription( "PrintOrder4", typeof( InfrastructureRes ) )] ItemsLayoutContent = 0x0004,
        [EnumMember]
		[LocalizableDescription( "PrintOrder8", typeof( InfrastructureRes ) )] ContentItemsLayout = 0x0008,
        [EnumMember]
        [LocalizableDescription( "PrintOrder16", typeof( InfrastructureRes ) )] ContentLayoutItems = 0x0010
    }
}
