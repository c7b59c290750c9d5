/*
 * Redact looks up the registered logic instance for a participant and calls its overridable
 * DoRedact. The base DoRedact is empty, so redaction happens only in subclasses.
 */
using System.ComponentModel.Composition;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.BaseEntities;

namespace Garnodex.ERV.Logic
{
    /// <summary>
    /// Ableitbare Basisklasse der ERV Logik für die Verwaltung von <see cref="Beteiligter"/>n
    /// </summary>
    /// <seealso cref="SubObjectLogic" />
    [Model(typeof(Beteiligter))]
    public class BeteiligterLogic : SubObjectLogic
    {
        #region Statics
        public static void Redact(Beteiligter beteiligter)
        {
            // If the registered logic is not a BeteiligterLogic, the call does nothing.
            if (BaseLogic.GetInstance(beteiligter) is BeteiligterLogic logic)
            {
                logic.DoRedact(beteiligter);
            }
        }
        #endregion

        #region Virtuals
        /// <summary>
        /// Empty by default. Subclasses supply the actual removal of data.
        /// </summary>
        protected virtual void DoRedact(Beteiligter beteiligter)
        {
        }
        #endregion
    }
}
