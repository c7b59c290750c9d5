/*
 * Check request that adds nothing to the shared base request fields.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.LicenseService
{
    public class LicenseCheckRequest : LicenseBaseRequest
    {
    }
}
