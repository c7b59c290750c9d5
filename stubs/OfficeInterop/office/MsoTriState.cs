// Stand-in for the Office core interop assembly office.dll (Microsoft.Office.Core): the tri-state value the
// PowerPoint calls of the OfficeRemote plugin (OfficeRemote15) pass. Office itself is not installed here.
namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoFalse,
        msoTrue
    }
}
