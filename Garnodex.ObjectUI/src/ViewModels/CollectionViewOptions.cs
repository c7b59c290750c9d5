using System;

namespace Garnodex.ObjectUI.ViewModels
{
    [Flags]
    public enum CollectionViewOptions
    {
        None = 0x0,
        /// <summary>
        /// If there is single element only in the list, the view immediately start in edit mode
        /// </summary>
        EditModeIfExcactlyOneElement = 0x1
    }
}
