using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    public class CrifImmoCheckEditPageVm : CrifBaseEditPageVm
    {
        #region Properties

        public CrifImmoCheckEditPageVm()
        {

        }

        /// <summary>
        /// Holt das Search-Objekt der CrifImmoCheck-Suche
        /// </summary>
        public CrifImmoCheck Search      //creates the Cast into its Pendant
        {
            // Yields null when LxObject holds no CrifImmoCheck, so callers must check the result
            // before use.
            get { return LxObject as CrifImmoCheck; }
        }

        #endregion
    }
}
