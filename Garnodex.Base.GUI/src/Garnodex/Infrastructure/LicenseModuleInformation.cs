/*
 * Module entry of a licence: its id, which LicenseCodeInformation takes from a bit of the code,
 * plus optional limits and counters that the constructor leaves null.
 */
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
    public class LicenseModuleInformation : IModuleInfo
    {
        public LicenseModuleInformation(int moduleId)
            : base()
        {
            ModuleId = moduleId;
        }

        public int ModuleId { get; set; }

        public int? MaxConcurrent { get; set; }

        public int? MaxUses { get; set; }

        public int? CurrentConcurrent { get; set; }

        public int? CurrentUses { get; set; }
    }
}
