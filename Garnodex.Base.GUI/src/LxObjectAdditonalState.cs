namespace Garnodex.Base.GUI
{
    /// <summary>
    /// Bits of LxObject.AdditionalStates that the object commands switch. Viewed is the unread flag
    /// (GarnodexBaseConsts.UnreadState): it is set while an object is not yet viewed, marking as viewed clears it.
    /// </summary>
    public static class LxObjectAdditonalState
    {
        public const int Viewed = GarnodexBaseConsts.UnreadState;
    }
}
