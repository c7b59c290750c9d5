namespace Garnodex.DbPersistence
{
    /// <summary>
    /// How a search criterion is joined with the one that follows it (see ObjectAccessExtensions.Search).
    /// </summary>
    public enum CriteriaJoinType
    {
        And,
        Or
    }
}
