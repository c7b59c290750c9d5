using System;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe
{
    /// <summary>
    /// BaseLogic's export value and description of an enum member, and the name of an object, in the
    /// call form this part uses (member.GetExportValue(), member.GetEnumDescription(), obj.GetName()).
    /// </summary>
    internal static class LogicExtensions
    {
        public static string GetExportValue(this Enum member) => BaseLogic.GetExportValue(member);

        public static string GetEnumDescription(this Enum member) => BaseLogic.GetEnumDescription(member);

        public static string GetName(this LxBaseObject baseObject) => BaseLogic.GetName(baseObject);
    }
}
