using System.Threading.Tasks;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Fetches, checks and records acceptance of terms of service per type and email.
    /// </summary>
    public interface IAgbManager
    {
        /// <summary>
        /// Returns an AGB instance or null if file download could not be accomplished or was cancelled by user.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="email"></param>
        /// <returns></returns>
        Task<IAgb> GetAgbAsync(string type, string email);

        /// <summary>
        /// Accepts the given AGB.
        /// </summary>
        /// <param name="agb"></param>
        /// <param name="email"></param>
        /// <returns></returns>
        Task AcceptAgbAsync(IAgb agb, string email);

        /// <summary>
        /// Checks if current AGB for given type has already been accepted.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="email"></param>
        /// <returns></returns>
        Task<bool> IsCurrentAgbAcceptedAsync(string type, string email);

        /// <summary>
        /// True if current AGB could be accepted or has already been accepted.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="email"></param>
        /// <param name="agbMessageText">The text for the text box you would like to see before string so display the AGB</param>
        /// <returns></returns>
        bool AcceptCurrentAgbIfNecessary(string type, string email, string agbMessageText = null);
    }
}
