/*
 * Lists the fee states for a submission, each with a localized description key and a one-letter
 * export code.
 */
using System.ComponentModel.Composition;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    /// <summary>
    /// Eingabengebühr
    /// </summary>
    public enum Eingabengebuehr
    {
        [LocalizableDescription("None", typeof(ErvGerichtshoefeRes))]
        [ExportValue("")]
        None,

        [LocalizableDescription("EingabengebuehrJa", typeof(ErvGerichtshoefeRes))]
        [ExportValue("J")]
        Ja,

        [LocalizableDescription("EingabengebuehrNein", typeof(ErvGerichtshoefeRes))]
        [ExportValue("N")]
        Nein,

        /// <summary>
        /// Befreit is a third state beside Nein, with its own code B, so it is not folded into N.
        /// </summary>
        [LocalizableDescription("EingabengebuehrBefreit", typeof(ErvGerichtshoefeRes))]
        [ExportValue("B")]
        Befreit,
    }
}
