namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Older stored forms convert themselves to the current type when loaded.
    /// </summary>
    public interface ICompatibilityConvert
    {
        /// <summary>
        /// Converts this store to the public type
        /// </summary>
        object ConvertToCurrent();
    }
}
