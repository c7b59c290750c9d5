/*
 * Declares one license code entry: its serial and code, the users it covers, optional expiry, user
 * and program limits, the modules it grants, and state flags. Separate methods change the expiry
 * date and the max-database state, and clear or add modules. AddModule returns an IModuleInfo for
 * an integer module id.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILicenseCodeInformation
    {
        Guid Id { get; }
        string Serial { get; set; }
        string Code { get; set; }           
        IList<Guid> Users { get; }
        DateTime? ExpiryDate { get; }
        int? MaxUsers { get; }
        int? Program { get; }

        IEnumerable<IModuleInfo> Modules { get; }
  
        bool IsCodeValid { get; }
        bool IsExpired { get; }
        bool IsMaxDbReached { get; }
        bool IsDisabled { get; }

        /// <summary>
        /// Checks the code against one user's Guid, whereas IsCodeValid is not tied to any user.
        /// </summary>
        bool IsCodeValidForUser(Guid id);

        string CustomerId { get; }
        void SetLicenseExpirationDate(DateTime expirationDate);
        void SetMaxDbReached(bool reached);
        void ClearModules();
        IModuleInfo AddModule(int moduleId);
    }
}
