/*
 * Classifies a party as a natural or legal person, a lawyer or a law firm, each with a one-letter
 * export code and a localized description key.
 */
using System.ComponentModel.Composition;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    /// <summary>
    /// GhArt
    /// </summary>
    public enum GhArt
    {
        [LocalizableDescription("None", typeof(ErvGerichtshoefeRes))]
        [ExportValue("")]
        None,

        [LocalizableDescription("GhArtNatuerlichePerson", typeof(ErvGerichtshoefeRes))]
        [ExportValue("N")]
        NatuerlichePerson,

        /// <summary>
        /// The letter J is also the code of Eingabengebuehr.Ja, so a code can only be read together
        /// with its enum type.
        /// </summary>
        [LocalizableDescription("GhArtJuristischePerson", typeof(ErvGerichtshoefeRes))]
        [ExportValue("J")]
        JuristischePerson,

        [LocalizableDescription("GhArtRechtsanwalt", typeof(ErvGerichtshoefeRes))]
        [ExportValue("R")]
        Rechtsanwalt,

        [LocalizableDescription("GhArtRechtsanwaltsgesellschaft", typeof(ErvGerichtshoefeRes))]
        [ExportValue("G")]
        Rechtsanwaltsgesellschaft,
    }
}
