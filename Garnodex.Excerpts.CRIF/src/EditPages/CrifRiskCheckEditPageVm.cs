using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    public class CrifRiskCheckEditPageVm : CrifBaseEditPageVm
    {
        #region Properties

        public CrifRiskCheckEditPageVm()
        {

        }

        /// <summary>
        /// Holt das Search-Objekt der CrifRiskCheck-Suche
        /// </summary>
        public CrifRiskCheck Search      //creates the Cast into its Pendant
        {
            // Yields null when LxObject holds no CrifRiskCheck, so callers must check the result
            // before use.
            get { return LxObject as CrifRiskCheck; }
        }

        #endregion
    }
}
