/*
 * Lists the sexes with one-letter export codes, plus None as the zero value with an empty code.
 */
using System.ComponentModel.Composition;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    /// <summary>
    /// Geschlecht
    /// </summary>
    public enum GhGeschlecht
    {
        [LocalizableDescription("None", typeof(ErvGerichtshoefeRes))]
        [ExportValue("")]
        None,

        [LocalizableDescription("GhGeschlechtMaennlich", typeof(ErvGerichtshoefeRes))]
        [ExportValue("M")]
        Maennlich,

        [LocalizableDescription("GhGeschlechtWeiblich", typeof(ErvGerichtshoefeRes))]
        [ExportValue("W")]
        Weiblich,
    }
}
