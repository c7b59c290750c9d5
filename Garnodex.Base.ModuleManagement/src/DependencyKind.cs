using System.Runtime.Serialization;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.ModuleManagement
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    public enum DependencyKind
    {
        /// <summary>
        /// Each member's description key must exist in ModuleRes, or the localized lookup finds no
        /// string.
        /// </summary>
        [EnumMember(), LocalizableDescription("DependencyKindNeeded", typeof(ModuleRes))]
        Needed,
        [EnumMember(), LocalizableDescription("DependencyKindOneOrMoreOfGroup", typeof(ModuleRes))]
        OneOrMoreOfGroup,
        [EnumMember(), LocalizableDescription("DependencyKindOnlyOneOfGroup", typeof(ModuleRes))]
        OnlyOneOfGroup,
        /// <summary>
        /// The updater's name for the packages a package needs; same value as Needed.
        /// </summary>
        Packages = Needed
    }
}
