namespace Garnodex
{
    /// <summary>
    /// The program's own images by name; Garnodex1 is the program icon, whose name titles the pop-up of a
    /// silent or hidden start.
    /// </summary>
    public enum ResourceImageList
    {
        Garnodex1
    }
}
