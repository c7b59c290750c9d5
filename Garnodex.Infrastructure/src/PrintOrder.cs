/*
 * Names the orders in which layout, content and print items are arranged. Each order has its own
 * bit from 0x0001 to 0x0010, except the first, which is zero; None and three center placements
 * follow. The type has no Flags attribute, so a combined value prints as its number.
 */
using System.Runtime.Serialization;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Resources;

namespace Garnodex.Infrastructure
{
	[DataContract (Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
	public enum PrintOrder
    {
		/// <summary>
		/// Zero, so an unset PrintOrder field means LayoutContentItems, not None.
		/// </summary>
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
        [LocalizableDescription( "PrintOrder16", typeof( InfrastructureRes ) )] ContentLayoutItems = 0x0010,
        // No order of the three parts: nothing is arranged.
        [EnumMember] None = 0x0020,
        /// <summary>
        /// The center placements continue the bit sequence after None, at 0x40, 0x80 and 0x100.
        /// </summary>
        [EnumMember] CenterCenter = 0x0040,
        [EnumMember] CenterLeft = 0x0080,
        [EnumMember] CenterRight = 0x0100,

        // The names callers use for the orders above: the print items are also called config or
        // sublayout (same descriptions).
        [LocalizableDescription( "PrintOrder0", typeof( InfrastructureRes ) )] LayoutContentConfig = LayoutContentItems,
        /// <summary>
        /// The aliases lack EnumMember, so only the marked members form the data contract; an alias
        /// value is serialized under the marked name with the same number.
        /// </summary>
        [LocalizableDescription( "PrintOrder0", typeof( InfrastructureRes ) )] LayoutContentSublayout = LayoutContentItems,
        [LocalizableDescription( "PrintOrder1", typeof( InfrastructureRes ) )] LayoutConfigContent = LayoutItemsContent,
        [LocalizableDescription( "PrintOrder1", typeof( InfrastructureRes ) )] LayoutSublayoutContent = LayoutItemsContent,
        [LocalizableDescription( "PrintOrder2", typeof( InfrastructureRes ) )] ConfigContentLayout = ItemsContentLayout,
        [LocalizableDescription( "PrintOrder2", typeof( InfrastructureRes ) )] SublayoutContentLayout = ItemsContentLayout,
        /// <summary>
        /// AllowUpsizing is the value 0x0002 and shares the description of ItemsContentLayout.
        /// </summary>
        [LocalizableDescription( "PrintOrder2", typeof( InfrastructureRes ) )] AllowUpsizing = ItemsContentLayout,
        [LocalizableDescription( "PrintOrder4", typeof( InfrastructureRes ) )] ConfigLayoutContent = ItemsLayoutContent,
        [LocalizableDescription( "PrintOrder4", typeof( InfrastructureRes ) )] SublayoutLayoutContent = ItemsLayoutContent,
        [LocalizableDescription( "PrintOrder8", typeof( InfrastructureRes ) )] ContentConfigLayout = ContentItemsLayout,
        [LocalizableDescription( "PrintOrder8", typeof( InfrastructureRes ) )] ContentSublayoutLayout = ContentItemsLayout,
        [LocalizableDescription( "PrintOrder16", typeof( InfrastructureRes ) )] ContentLayoutConfig = ContentLayoutItems,
        [LocalizableDescription( "PrintOrder16", typeof( InfrastructureRes ) )] ContentLayoutSublayout = ContentLayoutItems,
    }
}
