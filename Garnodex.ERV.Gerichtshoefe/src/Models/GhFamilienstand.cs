/*
 * Lists marital statuses, each paired with a localized description key and a two-letter export
 * code, with None as the zero value carrying an empty code.
 */
using System.ComponentModel.Composition;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    /// <summary>
    /// Familienstand
    /// </summary>
    public enum GhFamilienstand
    {
        [LocalizableDescription("None", typeof(ErvGerichtshoefeRes))]
        [ExportValue("")]
        None,

        [LocalizableDescription("GhFamilienstandLedig", typeof(ErvGerichtshoefeRes))]
        [ExportValue("LE")]
        Ledig,

        [LocalizableDescription("GhFamilienstandVerheiratet", typeof(ErvGerichtshoefeRes))]
        [ExportValue("VH")]
        Verheiratet,

        [LocalizableDescription("GhFamilienstandGeschieden", typeof(ErvGerichtshoefeRes))]
        [ExportValue("GS")]
        Geschieden,

        /// <summary>
        /// VW is also the code of Anwendung.Vwgh; codes are unique only within one enum, so mapping
        /// a code back to a member needs the target enum type.
        /// </summary>
        [LocalizableDescription("GhFamilienstandVerwitwet", typeof(ErvGerichtshoefeRes))]
        [ExportValue("VW")]
        Verwitwet,

        [LocalizableDescription("GhFamilienstandGetrennt", typeof(ErvGerichtshoefeRes))]
        [ExportValue("GT")]
        Getrennt,

        [LocalizableDescription("GhFamilienstandEingetragenePartnerschaft", typeof(ErvGerichtshoefeRes))]
        [ExportValue("EP")]
        EingetragenePartnerschaft,

        [LocalizableDescription("GhFamilienstandLebensgemeinschaft", typeof(ErvGerichtshoefeRes))]
        [ExportValue("LG")]
        Lebensgemeinschaft,
    }
}
