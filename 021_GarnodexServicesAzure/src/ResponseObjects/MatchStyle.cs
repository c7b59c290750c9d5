namespace Garnodex.Services.Azure.ResponseObjects
{
    /// <summary>
    /// Members take implicit values from 0 in declared order. Inserting one shifts every later
    /// value.
    /// </summary>
    public enum MatchStyle
    {
        Contains,
        StartsWith,
        EndsWith,
        Exact
    }
}
