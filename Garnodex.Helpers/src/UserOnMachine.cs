/*
 * Holds one Windows user's security identifier and names, and shows the display name when one is
 * set, else the user name.
 */
using System.Security.Principal;

namespace Garnodex.Helpers
{
    /// <summary>
    /// A local or domain user found by WindowsUserHelpers.
    /// </summary>
    public class UserOnMachine
    {
        public SecurityIdentifier SecurityIdentifier { get; set; }
        public string UserName { get; set; }
        public string DisplayName { get; set; }
        public string SamAccountName { get; set; }

        public override string ToString()
        {
            // A null or empty DisplayName falls back to UserName, which can itself be null.
            return string.IsNullOrEmpty(DisplayName) ? UserName : DisplayName;
        }
    }
}
