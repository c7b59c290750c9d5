/*
 * Lists the court applications, each member carrying a localized description key and a two-letter
 * export code.
 */
using System.ComponentModel.Composition;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    /// <summary>
    /// Anwendung
    /// </summary>
    public enum Anwendung
    {
        /// <summary>
        /// Zero value, so an uninitialized Anwendung holds None, whose export code is empty.
        /// </summary>
        [LocalizableDescription("None", typeof(ErvGerichtshoefeRes))]
        [ExportValue("")]
        None,

        [LocalizableDescription("AnwendungVfgh", typeof(ErvGerichtshoefeRes))]
        [ExportValue("VF")]
        Vfgh,

        [LocalizableDescription("AnwendungVwgh", typeof(ErvGerichtshoefeRes))]
        [ExportValue("VW")]
        Vwgh,

        [LocalizableDescription("AnwendungBvwg", typeof(ErvGerichtshoefeRes))]
        [ExportValue("BW")]
        Bvwg,
    }
}
