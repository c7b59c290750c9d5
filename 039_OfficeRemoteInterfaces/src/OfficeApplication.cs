namespace OfficeRemoteInterfaces
{
    /// <summary>
    /// Unknown is first, so it is the default value of the enum.
    /// </summary>
    public enum OfficeApplication
    {
        Unknown,
        Word,
        Excel,
        Outlook,
        Powerpoint
    }
}
