/*
 * Lists the kinds of layout item. Each member carries a resource key, so its display text is
 * looked up in DocumentHelperRes.
 */
using Garnodex.Helpers.Attributes;

namespace Garnodex.Base.GUI.Conversion
{
    /// <summary>
    /// Values are implicit, running from Picture as 0 to ScaleBar as 4, so inserting a member
    /// renumbers every later one.
    /// </summary>
    public enum ItemTypes
    {
        [LocalizableDescription("ItemTypesPicture", typeof(Garnodex.DocumentHelper.Resources.DocumentHelperRes))]
        Picture,
        [LocalizableDescription("ItemTypesTextBlock", typeof(Garnodex.DocumentHelper.Resources.DocumentHelperRes))]
        TextBlock,
        [LocalizableDescription("ItemTypesLine", typeof(Garnodex.DocumentHelper.Resources.DocumentHelperRes))]
        Line,
        [LocalizableDescription("ItemTypesBlock", typeof(Garnodex.DocumentHelper.Resources.DocumentHelperRes))]
        Block,
        [LocalizableDescription("ItemTypesScaleBar", typeof(Garnodex.DocumentHelper.Resources.DocumentHelperRes))]
        ScaleBar,
    }
}
