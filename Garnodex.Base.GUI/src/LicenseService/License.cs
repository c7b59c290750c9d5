/*
 * Holds one program and module entry with optional concurrency and usage limits and their current
 * counts, exposed through IModuleInfo. Module and ModuleId read and write the same stored value.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.LicenseService
{
    public class License : IModuleInfo
    {
        public int Program { get; set; }

        public int Module { get { return ModuleId; } set { ModuleId = value;  } }
        public int ModuleId { get; set; }

        public int? MaxConcurrent { get; set; }

        public int? MaxUses { get; set; }

        public int? CurrentConcurrent { get; set; }
        public int? CurrentUses { get; set; }
    }
}
