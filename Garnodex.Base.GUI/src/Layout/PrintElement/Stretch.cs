/*
 * Names the ways a print element can be stretched. Each member has a localized description key in
 * DocumentHelperRes.
 */
using Garnodex.Helpers.Attributes;

namespace Garnodex.Base.GUI.Layout.PrintElement
{
    /// <summary>
    /// The names match WPF's System.Windows.Media.Stretch, but here Fill is 0 and None is 1, so
    /// converting between the two by cast mixes them up.
    /// </summary>
    public enum Stretch
    {
        [LocalizableDescription("StretchFill", typeof(Garnodex.DocumentHelper.Resources.DocumentHelperRes))]
        Fill,
        [LocalizableDescription("StretchNone", typeof(Garnodex.DocumentHelper.Resources.DocumentHelperRes))]
        None,
        [LocalizableDescription("StretchUniform", typeof(Garnodex.DocumentHelper.Resources.DocumentHelperRes))]
        Uniform,
        [LocalizableDescription("StretchUniformToFill", typeof(Garnodex.DocumentHelper.Resources.DocumentHelperRes))]
        UniformToFill
    }
}
