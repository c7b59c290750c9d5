/*
 * Defines combinable bit flags. The first six carry localized descriptions read from control
 * resources, and the higher bits hold the rights a folder grants on objects.
 */
using System;
using Garnodex.Controls.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.Controls
{
    [Flags]
    public enum RightsMode
    {
        /// <summary>
        /// None is zero, so HasFlag(RightsMode.None) returns true for every value.
        /// </summary>
        [LocalizableDescriptionAttribute("RMIgnore", typeof(ControlResource))]
        None = 0,
        [LocalizableDescriptionAttribute("RMOwner", typeof(ControlResource))]
        Owner = 1,
        [LocalizableDescriptionAttribute("RMAllGroups", typeof(ControlResource))]
        AllGroups = 2,
        [LocalizableDescriptionAttribute("RMOther", typeof(ControlResource))]
        Other = 4,
        [LocalizableDescriptionAttribute("RMSpecificGroups", typeof(ControlResource))]
        SpecificGroups = 8,
        [LocalizableDescriptionAttribute("RMAll", typeof(ControlResource))]
        All = 16,

        // the rights a folder grants on its objects (the folder edit pages of Garnodex.Excerpts and Garnodex.ERV)
        Read = 32,
        Create = 64,
        Delete = 128,
        Cost = 256,
        Supplement = 512,
        /// <summary>
        /// Equals 32+64+128+256+512 = 992. It includes none of the lower bits, and All (16) is a
        /// separate single flag rather than a union.
        /// </summary>
        AllRights = Read | Create | Delete | Cost | Supplement
    }
}
