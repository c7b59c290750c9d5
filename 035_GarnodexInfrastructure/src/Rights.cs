using System;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Resources;

namespace Garnodex.Infrastructure
{
    /// <summary>
    /// Bits combine; for example, UserRead | UserWrite is 0x0030. There is no zero member, so an
    /// empty set prints as "0".
    /// </summary>
    [Flags]
    public enum Rights
    {
        [LocalizableDescription( "RightsUserWrite", typeof( InfrastructureRes ) )]
        UserWrite = 0x0010,
        [LocalizableDescription( "RightsUserRead", typeof( InfrastructureRes ) )]
        UserRead = 0x0020,
        [LocalizableDescription( "RightsGroupWrite", typeof( InfrastructureRes ) )]
        GroupWrite = 0x0080,
        [LocalizableDescription( "RightsGroupRead", typeof( InfrastructureRes ) )]
        GroupRead = 0x0100,
        [LocalizableDescription( "RightsOthersWrite", typeof( InfrastructureRes ) )]
        OthersWrite = 0x0400,
        [LocalizableDescription( "RightsOthersRead", typeof( InfrastructureRes ) )]
        OthersRead = 0x0800,
    }

}
