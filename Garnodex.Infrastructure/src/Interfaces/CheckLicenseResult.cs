using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Resources;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Licence check outcome; zero is success, negative values are general failures and positive
    /// values come only from key checks.
    /// </summary>
    public enum CheckLicenseResult
    {
        /// <summary>
        /// Ok! Everything is fine. You can rent a license.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultOk", typeof(InfrastructureRes))]
        Ok = 0,
        /// <summary>
        /// Currently no license to rent which matches requirements.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultNotRented", typeof(InfrastructureRes))]
        NotRented = -1,
        /// <summary>
        /// Server raised an exception, e.g. network error. Check event viewer.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultException", typeof(InfrastructureRes))]
        Exception = -2,
        /// <summary>
        /// Server configuration missing or incorrect for module or product. Check event viewer.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultLicenseDefinitionNotFound", typeof(InfrastructureRes))]
        LicenseDefinitionNotFound = -4,
        /// <summary>
        /// License definition not found. Check event viewer.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultProductLicenseDefinitionNotFound", typeof(InfrastructureRes))]
        ProductLicenseDefinitionNotFound = LicenseDefinitionNotFound,

        // The following results ar only valid if calling CheckLicenseKey method of ICustomerRoutwork

        /// <summary>
        /// No license with the given number and version available.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultLicenseNotFound", typeof(InfrastructureRes))]
        LicenseNotFound = 1,
        /// <summary>
        /// License not licensed to customer who is requiring it.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultCustomerIdNotMatching", typeof(InfrastructureRes))]
        CustomerIdNotMatching = 2,
        /// <summary>
        /// No further licenses requested. Installation already uses too many server licenses.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultMaxDatabasesExceeded", typeof(InfrastructureRes))]
        MaxDatabasesExceeded = 3,
        /// <summary>
        /// Database not found or not licensed. Check event viewer.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultDatabaseKeyNotFound", typeof(InfrastructureRes))]
        DatabaseKeyNotFound = 4,
        /// <summary>
        /// Requested licences not found or not licensed.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultNoValidLicensesFound", typeof(InfrastructureRes))]
        NoValidLicensesFound = 5,
        /// <summary>
        /// Request does not contain licenses at all (RentalRequest empty).
        /// </summary>
        [LocalizableDescription("CheckLicenseResultEmptyRequest", typeof(InfrastructureRes))]
        EmptyRequest = 6,
        /// <summary>
        /// No further licenses requested. Installation already uses too many server licenses.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultMaxUsageExceeded", typeof(InfrastructureRes))]
        MaxUsageExceeded = 7,
        /// <summary>
        /// Module not found or not licensed. Check event viewer.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultModuleNotFound", typeof(InfrastructureRes))]
        ModuleNotFound = 8,
        /// <summary>
        /// Flag for absence of license. Default state.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultUnspecified", typeof(InfrastructureRes))]
        Unspecified = 9,
        /// <summary>
        /// Contacted licensing service didn't grant license due to administrative or customer settings.
        /// </summary>
        [LocalizableDescription("CheckLicenseResultLicenseDisabled", typeof(InfrastructureRes))]
        LicenseDisabled = 10,
        // The licence code has run out.
        LicenseExpired = 11,

        // The names callers use for the results above (same descriptions); only Success means Ok.
        [LocalizableDescription("CheckLicenseResultOk", typeof(InfrastructureRes))]
        Success = Ok,
        [LocalizableDescription("CheckLicenseResultException", typeof(InfrastructureRes))]
        Error = Exception,
        [LocalizableDescription("CheckLicenseResultUnspecified", typeof(InfrastructureRes))]
        Unknown = Unspecified,
        [LocalizableDescription("CheckLicenseResultMaxUsageExceeded", typeof(InfrastructureRes))]
        NoUsesLeft = MaxUsageExceeded,
        [LocalizableDescription("CheckLicenseResultLicenseDisabled", typeof(InfrastructureRes))]
        CodeDisabled = LicenseDisabled,
        [LocalizableDescription("CheckLicenseResultMaxDatabasesExceeded", typeof(InfrastructureRes))]
        NoOnlineDatabase = MaxDatabasesExceeded,
    }
}
