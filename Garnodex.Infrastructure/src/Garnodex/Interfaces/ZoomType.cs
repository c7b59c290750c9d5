namespace Garnodex.Interfaces
{
    /// <summary>
    /// Zoom to extend type
    /// </summary>
    public enum ZoomType
    {
        /// <summary>
        /// Zoom to extent to range selection
        /// </summary>
        Selection,

        /// <summary>
        /// Zoom to extent to the project Region
        /// </summary>
        AreaOfInterest,
    }
}
