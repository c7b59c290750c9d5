/*
 * Exposes the page's excerpt as a CrifBeneficialOwnerCheck for binding; Search is null for other
 * types.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    public class CrifBeneficialOwnerCheckEditPageVm : CrifBaseEditPageVm
    {
        public CrifBeneficialOwnerCheck Search            { 
            get { return LxObject as CrifBeneficialOwnerCheck; }
        }
    }
}
