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
        Powerpoint,

        // The host's name for "detect from the file name" (OfficeApplicationHelpers).
        Auto = Unknown,
        // Spelling of an older contract.
        PowerPoint = Powerpoint
    }
}
