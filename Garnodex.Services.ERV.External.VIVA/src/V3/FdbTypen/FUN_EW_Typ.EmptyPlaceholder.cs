/*
 * Declares an empty public class with no members in this namespace.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    public class FUN_EW_Typ
    {
    }
}
