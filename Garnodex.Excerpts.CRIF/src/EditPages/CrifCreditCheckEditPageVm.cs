/*
 * Search gives bindings the excerpt as a CrifCreditCheck, or null for any other type.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    public class CrifCreditCheckEditPageVm : CrifBaseEditPageVm
    {
        public CrifCreditCheck Search            { 
            get { return LxObject as CrifCreditCheck; }
        }
    }
}
