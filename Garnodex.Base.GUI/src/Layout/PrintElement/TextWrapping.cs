/*
 * Defines three text wrapping modes, each tagged with a resource key and the DocumentHelperRes
 * type.
 */
using Garnodex.DocumentHelper.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.Base.GUI.Layout.PrintElement
{
    public enum TextWrapping
    {
        /// <summary>
        /// Wrap = 0 makes it the default, so NoWrap is 1 and WrapWithOverflow is 2.
        /// </summary>
        [LocalizableDescriptionAttribute("TextWrappingWrap", typeof(DocumentHelperRes))]
        Wrap =0,

        [LocalizableDescriptionAttribute("TextWrappingNoWrap", typeof(DocumentHelperRes))]
        NoWrap,

        [LocalizableDescriptionAttribute("TextWrappingWrapWhitOverflow", typeof(DocumentHelperRes))]
        WrapWithOverflow
    }
}
