namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// How a deletion treats objects that refer to the deleted one; Callback defers the choice to a
    /// DependentObjectCallback.
    /// </summary>
    public enum DependentObjects
    {
        /// <summary>
        /// Delete the given ObjectId as well
        /// </summary>
        Fail = 0,
        /// <summary>
        /// Delete the related Object
        /// </summary>
        Delete = 1,
        /// <summary>
        /// Delete the related Object irrevocably
        /// </summary>
        DeleteIrrevocably = 2,
        /// <summary>
        /// Reset the reference to the given ObjectId
        /// </summary>
        ResetReference = 3,
        /// <summary>
        /// Ignore the reference. The related object will be deleted, when it gets virtually deleted.
        /// </summary>
        Ignore = 4,
        /// <summary>
        /// Call the callback function to determine whats to be done
        /// </summary>
        Callback = 5,

        // The names callers use for the behaviours above.
        DefaultValue = Fail, ThrowException = Fail,
        All = Delete,
        RevisionsRelations = DeleteIrrevocably,
        ClearReference = ResetReference, AutoResolve = ResetReference,
        Unspecified = Ignore,
        ASK = Callback,
        // The folder deletion of Garnodex.BaseEntities: the dependents (the folder's contents) get the folder's own (soft) deletion.
        Copy = Delete
    }
}
