/*
 * Use request that adds the program and module ids to the base fields.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.LicenseService
{
    public class LicenseUseRequest : LicenseBaseRequest
    {
        public int Program { get; set; }
        public int Module { get; set; }
    }
}
