/*
 * Plain enum of two source kinds, Datei (0, the default) and Archiv (1), without attributes.
 */
namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    public enum QuellTyp
    {
        Datei,
        Archiv,
    }
}
