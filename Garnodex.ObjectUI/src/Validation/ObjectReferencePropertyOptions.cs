using System;

namespace Garnodex.ObjectUI.Validation
{
    [Flags]
    public enum ObjectReferencePropertyOptions
    {
        None = 0x0,
        CanCreateObject = 0x1,
        CanEditObject = 0x2,
        CanListObject = 0x4,

        /// <summary>
        /// Same value as None, so it means no create, edit or list rights.
        /// </summary>
        NonModifiable = 0x0,
        Modifiable = CanCreateObject | CanEditObject,

        /// <summary>
        /// Alias for listing only; it adds no create or edit rights.
        /// </summary>
        Searchable = CanListObject,

        /// <summary>
        /// The reference may stay empty (ObjectReferenceProperty.NullIsValid); on its own it adds no
        /// create, edit or list rights.
        /// </summary>
        NullIsValid = 0x8,

        /// <summary>
        /// The reference may hold a value that is not from the lookup list; on its own it adds no
        /// create, edit or list rights.
        /// </summary>
        allowDummy = 0x10
    }
}
