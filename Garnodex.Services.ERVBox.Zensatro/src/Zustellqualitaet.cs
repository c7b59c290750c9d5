namespace Garnodex.Services.ERVBox.Zensatro
{
    /// <summary>
    /// File submission quality
    /// </summary>
    public enum Zustellqualitaet
    {
        /// <summary>
        /// none
        /// </summary>
        None = 0,
        /// <summary>
        /// ERV (Elektronische Rechtsverkehr)
        /// </summary>
        ERV = 1,
        /// <summary>
        /// TLDZ
        /// </summary>
        TLDZ = 2
    }
}
