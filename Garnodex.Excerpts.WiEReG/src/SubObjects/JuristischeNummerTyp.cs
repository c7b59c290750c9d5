/*
 * Lists the kinds of number a legal person in a WiEReGAuszug answer can carry. Each member has a
 * localized description entry. The data contract serializes members by name, so renaming one
 * changes stored data even if its number stays.
 */
using System.Runtime.Serialization;
using Garnodex.Helpers;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.Excerpts.WiEReG.SubObjects
{
    /// <summary>
    /// WiEReGAuszug passes any value but None to DescriptionFetcher.FetchEnum for a label, and maps
    /// only FBN and ZVR to a register type.
    /// </summary>
    [DataContract(Namespace = "http://vendor.example/Excerpts/Entities/WR")]
    public enum JuristischeNummerTyp
    {
        [EnumMember]
        [LocalizableDescription(nameof(Resources.WiEReGRes.JuristischeNummerTypNone), typeof(Resources.WiEReGRes))]
        None = 0,
        [EnumMember]
        [LocalizableDescription(nameof(Resources.WiEReGRes.JuristischeNummerTypFBN), typeof(Resources.WiEReGRes))]
        FBN = 1,
        [EnumMember]
        [LocalizableDescription(nameof(Resources.WiEReGRes.JuristischeNummerTypZVR), typeof(Resources.WiEReGRes))]
        ZVR = 2,
        [EnumMember]
        [LocalizableDescription(nameof(Resources.WiEReGRes.JuristischeNummerTypERJ), typeof(Resources.WiEReGRes))]
        ERJ = 3,
        [EnumMember]
        [LocalizableDescription(nameof(Resources.WiEReGRes.JuristischeNummerTypKUR), typeof(Resources.WiEReGRes))]
        KUR = 4,
    }
}
