/*
 * Defines the states an object moves through, most tied to a localized description by resource
 * key. The alias names reuse the numeric values of the main states, so a stored number reads back
 * as the same state under whichever name is used. The values are fixed numbers, so reordering
 * members does not change what is stored.
 */
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Resources;

namespace Garnodex.Infrastructure
{
    /// <summary>
    /// Numbers are explicit and 2 is unassigned. Each description is looked up by its key in
    /// InfrastructureRes.
    /// </summary>
    public enum LxObjectState
    {
        /// <summary>
        /// New is 0, so an uninitialized LxObjectState field or a default value reads as New, and
        /// equally as None and Temporary.
        /// </summary>
        [LocalizableDescription( "ObjectStateNew", typeof( InfrastructureRes ) )]
        New = 0,
        [LocalizableDescription( "ObjectStatePersistent", typeof( InfrastructureRes ) )]
        Persistent = 1,
        /// <summary>
        /// Casting 2 to LxObjectState gives a value that Enum.IsDefined rejects and that has no
        /// description.
        /// </summary>
        [LocalizableDescription( "ObjectStateInArchive", typeof( InfrastructureRes ) )]
        InArchive = 3,
        [LocalizableDescription( "ObjectStateDeleted", typeof( InfrastructureRes ) )]
        Deleted = 4,
        [LocalizableDescription( "ObjectStateObsolete", typeof( InfrastructureRes ) )]
        Obsolete = 5,
        // States of their own: being updated, locked placeholder, working placeholder, system object.
        Updating = 6,
        /// <summary>
        /// Updating, Locked, Working and System, values 6 to 9, carry no LocalizableDescription
        /// attribute, unlike the five states above them.
        /// </summary>
        Locked = 7,
        Working = 8,
        System = 9,

        // The names callers use for the states above (same descriptions, since either name may be
        // the one the enum reports).
        [LocalizableDescription( "ObjectStateNew", typeof( InfrastructureRes ) )]
        None = New,
        [LocalizableDescription( "ObjectStateNew", typeof( InfrastructureRes ) )]
        Temporary = New,
        [LocalizableDescription( "ObjectStatePersistent", typeof( InfrastructureRes ) )]
        Active = Persistent,
        [LocalizableDescription( "ObjectStatePersistent", typeof( InfrastructureRes ) )]
        Valid = Persistent,
        [LocalizableDescription( "ObjectStatePersistent", typeof( InfrastructureRes ) )]
        IsValid = Persistent,
        [LocalizableDescription( "ObjectStatePersistent", typeof( InfrastructureRes ) )]
        Saved = Persistent,
        [LocalizableDescription( "ObjectStatePersistent", typeof( InfrastructureRes ) )]
        Unchanged = Persistent,
        [LocalizableDescription( "ObjectStateInArchive", typeof( InfrastructureRes ) )]
        Archived = InArchive,
        [LocalizableDescription( "ObjectStateDeleted", typeof( InfrastructureRes ) )]
        Delete = Deleted,
        [LocalizableDescription( "ObjectStateDeleted", typeof( InfrastructureRes ) )]
        MarkedAsDeleted = Deleted,
        [LocalizableDescription( "ObjectStateDeleted", typeof( InfrastructureRes ) )]
        Markedfordeletion = Deleted,
        [LocalizableDescription( "ObjectStateDeleted", typeof( InfrastructureRes ) )]
        ToBeDeleted = Deleted,
        /// <summary>
        /// FakeDeleted and Paper both equal Deleted (4), so a comparison against either of them
        /// also matches an object that is simply Deleted.
        /// </summary>
        [LocalizableDescription( "ObjectStateDeleted", typeof( InfrastructureRes ) )]
        FakeDeleted = Deleted,
        [LocalizableDescription( "ObjectStateDeleted", typeof( InfrastructureRes ) )]
        Paper = Deleted,
        [LocalizableDescription( "ObjectStateObsolete", typeof( InfrastructureRes ) )]
        Released = Obsolete,
        /// <summary>
        /// Invalid is the same value as Obsolete (5), not a separate state.
        /// </summary>
        [LocalizableDescription( "ObjectStateObsolete", typeof( InfrastructureRes ) )]
        Invalid = Obsolete
    }
}
