/*
 * Defines left, center and right text alignment, each tagged with a resource key and the
 * DocumentHelperRes type.
 */
using Garnodex.DocumentHelper.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.Base.GUI.Layout.PrintElement
{
    public enum TextAlignment
    {
        /// <summary>
        /// Left = 0 makes it the enum's default value.
        /// </summary>
        [LocalizableDescriptionAttribute("TextAlignmentLeft", typeof(DocumentHelperRes))]
        Left = 0,

        [LocalizableDescriptionAttribute("TextAlignmentCenter", typeof(DocumentHelperRes))]
        Center,

        [LocalizableDescriptionAttribute("TextAlignmentRight", typeof(DocumentHelperRes))]
        Right
    }
}
