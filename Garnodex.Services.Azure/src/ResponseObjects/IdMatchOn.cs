namespace Garnodex.Services.Azure.ResponseObjects
{
    /// <summary>
    /// Members take implicit values from 0 in declared order. Inserting one shifts every later
    /// value.
    /// </summary>
    public enum IdMatchOn
    {
        GKZ,
        KG,
        BL,
        PB,
        VASprengel,

        // Names the lookup callers use for the members above (same values).
        GemeindeNrBezirkId = GKZ,
        KgNr = KG
    }
}
