/*
 * Holds six permission bits for user, group and others, each split into read and write and each
 * with a localized description; Full combines all six. There is no zero member, so a value of 0
 * formats as "0".
 */
using System;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Resources;

namespace Garnodex.Infrastructure
{
    [Flags]
    public enum Rights
    {
        /// <summary>
        /// Write takes the lower bit of each pair; 0x40 and 0x200 are not used.
        /// </summary>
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
        // All rights for everybody.
        Full = UserWrite | UserRead | GroupWrite | GroupRead | OthersWrite | OthersRead,

        // The names callers use for the rights above (same descriptions); the default user rights
        // (LegalAdvice | EditOtherUsers | EditUserRolesPermissions | ConfigureDatabaseSettings) give
        // user and group reading and writing.
        [LocalizableDescription( "RightsUserRead", typeof( InfrastructureRes ) )]
        EditOtherUsers = UserRead,
        /// <summary>
        /// Worked sum: the four default aliases give 0x20 | 0x10 | 0x100 | 0x80 = 0x1B0; Full is
        /// 0xDB0, which adds the 0x400 and 0x800 of others.
        /// </summary>
        [LocalizableDescription( "RightsUserWrite", typeof( InfrastructureRes ) )]
        LegalAdvice = UserWrite,
        [LocalizableDescription( "RightsGroupRead", typeof( InfrastructureRes ) )]
        ConfigureDatabaseSettings = GroupRead,
        [LocalizableDescription( "RightsGroupWrite", typeof( InfrastructureRes ) )]
        EditUserRolesPermissions = GroupWrite,
    }

}
