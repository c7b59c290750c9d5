/*
 * Lists print methods with values 0 to 2, each carrying a localized description key in
 * InfrastructureRes.
 */
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Resources;

namespace Garnodex.Infrastructure
{
    public enum PrintMethod : int
    {
        [LocalizableDescription( "PrintMethodDirect", typeof( InfrastructureRes ) )]
        Direct = 0,
        [LocalizableDescription( "PrintMethodAdobe", typeof( InfrastructureRes ) )]
        Adobe = 1,
        [LocalizableDescription( "PrintMethodCostum", typeof( InfrastructureRes ) )]
        Costum = 2
    }
}
