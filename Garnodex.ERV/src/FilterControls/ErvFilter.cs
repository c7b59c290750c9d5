/*
 * Filter state object; Json.NET serializes only its opted-in members.
 */
namespace Garnodex.ERV.FilterControls
{
    [Newtonsoft.Json.JsonObjectAttribute(Newtonsoft.Json.MemberSerialization.OptIn)]
    public class ErvFilter : Garnodex.Base.Filter.BaseFilter
    {
    }
}
