namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Tells CommitBaseObject whether the object is new or already stored.
    /// </summary>
    public enum KindOfCommit
    {
        Insert,
        Update,

        // The names callers use for a new object and for a stored one.
        AlwaysNew = Insert, InsertOnly = Insert, InsertDataset = Insert, NewObject = Insert, FULL_COMMIT = Insert,
        Save = Insert, CommitWithoutValidation = Insert,
        ChangeCommit = Update, UpdateOnly = Update, UpdateDataset = Update, OverwriteObject = Update, ONLY_UPDATE = Update
    }
}
