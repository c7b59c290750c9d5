/*
 * Declares licensing services. License and license-product definitions are registered and queried
 * by Guid. License codes are loaded asynchronously, added, removed and written back. Checks are
 * made per license or per product, for a given user.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILicensing
    {
        void RegisterLicense(IEnumerable<LicenseDefinition> licenseDefinitions);
        void RegisterLicenseProduct(IEnumerable<LicenseProductDefinition> licenseProducts);

        IEnumerable<LicenseDefinition> GetLicenseDefinitions();
        IEnumerable<LicenseProductDefinition> GetLicenseProductDefinitions();
        /// <summary>
        /// Filters the product definitions by a license Guid.
        /// </summary>
        IEnumerable<LicenseProductDefinition> GetLicenseProductDefinitions(Guid licenseId);
        LicenseDefinition GetLicenseDefinition(Guid id);
        LicenseProductDefinition GetLicenseProductDefinition(Guid id);

        bool IsLicenseLicensed(Guid licenseId, Guid userId);
        bool IsLicenseProductLicensed(Guid licenseProductId, Guid userId);

        /// <summary>
        /// Useware is read and written as a decimal for each product id.
        /// </summary>
        decimal GetUsewareForProduct(Guid licenseProductId);
        void SetUsewareForProduct(Guid licenseProductId, decimal value);

        IEnumerable<ILicenseCodeInformation> LicenseCodes { get; }
        IEnumerable<ILicenseCodeInformation> ValidLicenseCodes { get; }

        ILicenseCodeInformation AddLicenseCode();

        void RemoveLicenseCode(ILicenseCodeInformation license);

        /// <summary>
        /// Loading is asynchronous, while WriteLicenseCodes is a synchronous call.
        /// </summary>
        Task LoadLicenseCodesAsync();
        void WriteLicenseCodes();
        /// <summary>
        /// isLicensed is a nullable bool, which gives three possible states for each license id.
        /// </summary>
        void Overrule(Guid licenseId, bool? isLicensed);
        /// <summary>
        /// Checks a single code and returns a tuple of a CheckLicenseResult and a string.
        /// </summary>
        Task<(CheckLicenseResult, string)> CheckOnlineLicensesAsync(ILicenseCodeInformation lci);
        /// <summary>
        /// Both TryUse methods return a bool and take a parameter string and a use description in
        /// addition to the ids.
        /// </summary>
        bool TryUseLicenseProduct(Guid licenseProductId, Guid userId, string parameter, string useInfo);
        bool TryUseLicense(Guid licenseId, Guid userId, string parameter, string useInfo);
        string GetHashedLicense(ILicenseCodeInformation lic);
        IModuleInfo GetModuleInfo(LicenseDefinition licenseDefinition);
    }
}
