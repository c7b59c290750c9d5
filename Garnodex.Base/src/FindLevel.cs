using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;

namespace Garnodex.Base
{
    /// <summary>
    /// Whether a search locates the item itself or shows its parents.
    /// </summary>
    public enum FindLevel
    {
        /// <summary>
        /// Find the item
        /// </summary>
        Item,

        /// <summary>
        /// Show the parents
        /// </summary>
        Parent
    }
}
