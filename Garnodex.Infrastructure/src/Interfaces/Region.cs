namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Regions
    /// </summary>
    public enum Region
    {
        /// <summary>
        /// No region set
        /// </summary>
        None,

        /// <summary>
        /// Burgenland Region
        /// </summary>
        Burgenland,

        /// <summary>
        /// Lower Austria Region
        /// </summary>
        LowerAustria,

        /// <summary>
        /// Upper Austria Region
        /// </summary>
        UpperAustria,

        /// <summary>
        /// Vienna Region
        /// </summary>
        Vienna,

        /// <summary>
        /// Styria Region
        /// </summary>
        Styria,

        /// <summary>
        /// Carinthia Region
        /// </summary>
        Carinthia,

        /// <summary>
        /// Salzburg Region
        /// </summary>
        Salzburg,

        /// <summary>
        /// Tyrol Region
        /// </summary>
        Tyrol,

        /// <summary>
        /// Voralberg Region
        /// </summary>
        Voralberg,
    }
}
