/*
 * Lists the roles a party can have in proceedings, each with a localized description key and an
 * export code that spells out the member name.
 */
using System.ComponentModel.Composition;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    /// <summary>
    /// GhVerfahrensbeteiligung
    /// </summary>
    public enum GhVerfahrensbeteiligung
    {
        [LocalizableDescription("None", typeof(ErvGerichtshoefeRes))]
        [ExportValue("")]
        None,

        /// <summary>
        /// The export code is a literal in the attribute, so renaming a member leaves its code
        /// unchanged, and changing the literal changes the code without touching the member name.
        /// </summary>
        [LocalizableDescription("GhVerfahrensbeteiligungAntragsteller", typeof(ErvGerichtshoefeRes))]
        [ExportValue("Antragsteller")]
        Antragsteller,

        [LocalizableDescription("GhVerfahrensbeteiligungAntragsgegner", typeof(ErvGerichtshoefeRes))]
        [ExportValue("Antragsgegner")]
        Antragsgegner,

        [LocalizableDescription("GhVerfahrensbeteiligungMitbeteiligtePartei", typeof(ErvGerichtshoefeRes))]
        [ExportValue("MitbeteiligtePartei")]
        MitbeteiligtePartei,

        [LocalizableDescription("GhVerfahrensbeteiligungVertreter", typeof(ErvGerichtshoefeRes))]
        [ExportValue("Vertreter")]
        Vertreter,

        [LocalizableDescription("GhVerfahrensbeteiligungAllenfallsVertretenDurch", typeof(ErvGerichtshoefeRes))]
        [ExportValue("AllenfallsVertretenDurch")]
        AllenfallsVertretenDurch,
    }
}
