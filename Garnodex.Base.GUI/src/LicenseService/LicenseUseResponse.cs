/*
 * Use response that adds optional counts of uses consumed and remaining.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.LicenseService
{
    public class LicenseUseResponse : LicenseBaseResponse
    {
        public int? Used { get; set; }

        public int? Left { get; set; }
    }
}
