namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Selection Mode.
    /// </summary>
    public enum SelectionMode
    {
        /// <summary>
        /// Selection deactivated.
        /// </summary>
        Off,

        /// <summary>
        /// One point.
        /// </summary>
        Location,

        /// <summary>
        /// Rectangle selection (two points).
        /// </summary>
        Rectangle,

        /// <summary>
        /// Polylines or Polygons (at least three points but limited by the circumconscribed rectangle).
        /// </summary>
        Polygons,

        /// <summary>
        /// Pins.
        /// </summary>
        Pins
    }
}
