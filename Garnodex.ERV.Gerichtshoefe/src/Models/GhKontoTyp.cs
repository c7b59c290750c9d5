/*
 * Lists account types; unlike most enums here, each export code spells out the member name instead
 * of abbreviating it.
 */
using System.ComponentModel.Composition;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    /// <summary>
    /// GhKontoTyp
    /// </summary>
    public enum GhKontoTyp
    {
        [LocalizableDescription("None", typeof(ErvGerichtshoefeRes))]
        [ExportValue("")]
        None,

        [LocalizableDescription("GhKontoTypEinziehung", typeof(ErvGerichtshoefeRes))]
        [ExportValue("Einziehung")]
        Einziehung,

        [LocalizableDescription("GhKontoTypEinzahlung", typeof(ErvGerichtshoefeRes))]
        [ExportValue("Einzahlung")]
        Einzahlung,
    }
}
