namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Tells CommitBaseObject whether the object is new or already stored.
    /// </summary>
    public enum KindOfCommit
    {
        Insert,
        Update
    }
}
