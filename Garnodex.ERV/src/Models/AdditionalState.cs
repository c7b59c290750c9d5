namespace Garnodex.ERV.Models
{
    /// <summary>
    /// Bits of LxObject.AdditionalStates the ERV module sets: a fetched message (and a stored
    /// protocol) is marked temporary until it is processed; leaving Collected clears the bit again
    /// (SchriftsatzLogic.DoChangeState).
    /// </summary>
    public static class AdditionalState
    {
        public const int IsTemporary = 1;
    }
}
