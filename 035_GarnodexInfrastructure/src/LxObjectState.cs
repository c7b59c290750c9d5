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
        [LocalizableDescription( "ObjectStateNew", typeof( InfrastructureRes ) )]
        New = 0,
        [LocalizableDescription( "ObjectStatePersistent", typeof( InfrastructureRes ) )]
        Persistent = 1,
        [LocalizableDescription( "ObjectStateInArchive", typeof( InfrastructureRes ) )]
        InArchive = 3,
        [LocalizableDescription( "ObjectStateDeleted", typeof( InfrastructureRes ) )]
        Deleted = 4,
        [LocalizableDescription( "ObjectStateObsolete", typeof( InfrastructureRes ) )]
        Obsolete = 5
    }
}
