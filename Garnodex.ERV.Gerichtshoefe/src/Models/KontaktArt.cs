/*
 * Lists contact channels, each with a localized description key and a one-letter export code.
 */
using System.ComponentModel.Composition;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    /// <summary>
    /// KontaktArt
    /// </summary>
    public enum KontaktArt
    {
        [LocalizableDescription("None", typeof(ErvGerichtshoefeRes))]
        [ExportValue("")]
        None,

        [LocalizableDescription("KontaktArtTelefon", typeof(ErvGerichtshoefeRes))]
        [ExportValue("T")]
        Telefon,

        [LocalizableDescription("KontaktArtFax", typeof(ErvGerichtshoefeRes))]
        [ExportValue("F")]
        Fax,

        /// <summary>
        /// M and W are also the codes of GhGeschlecht.Maennlich and GhGeschlecht.Weiblich, so these
        /// codes mean something only together with this enum type.
        /// </summary>
        [LocalizableDescription("KontaktArtMail", typeof(ErvGerichtshoefeRes))]
        [ExportValue("M")]
        Mail,

        [LocalizableDescription("KontaktArtWeb", typeof(ErvGerichtshoefeRes))]
        [ExportValue("W")]
        Web,
    }
}
