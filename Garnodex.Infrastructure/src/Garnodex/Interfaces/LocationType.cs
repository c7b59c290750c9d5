namespace Garnodex.Interfaces
{
    /// <summary>
    /// Base location types
    /// </summary>
    public enum LocationType
    {
        /// <summary>
        /// Point location
        /// </summary>
        Point = 0,

        /// <summary>
        /// Line location type
        /// </summary>
        Line = 1,

        /// <summary>
        /// Polygon location type
        /// </summary>
        Polygon = 2,
    }
}
