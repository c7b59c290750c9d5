using System;

namespace Garnodex.Infrastructure
{
    [Flags]
    public enum ViewCategories
    {
        None = 0,
        Menu = 1 << 0,
        Tile = 1 << 1,
        /// <summary>
        /// All is 3, the union of Menu and Tile.
        /// </summary>
        All = Menu | Tile,
        // Shown in the title area.
        Title = 1 << 2,

        // The names the type registrations of the parts use.
        One = Menu, List = Tile,
        Normal = All, Objects = All, Edit = All, Forms = All, Reporting = All, OutgoingMail = All
    }
}
