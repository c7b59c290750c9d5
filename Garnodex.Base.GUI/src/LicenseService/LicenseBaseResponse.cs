/*
 * Base response that carries only a CheckLicenseResult error code.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.LicenseService
{
    public class LicenseBaseResponse
    {
        public CheckLicenseResult ErrorCode { get; set; }
    }
}
