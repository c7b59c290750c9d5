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
        Exact,

        // Names the lookup callers use for the members above (same values).
        BeginsWith = StartsWith,
        ExactMatch = Exact,
        Simple = Contains
    }
}
