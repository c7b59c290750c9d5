/*
 * Offers the excerpt to bindings as a CrifCompanyStructureCheck; Search is null when the types
 * differ.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    public class CrifCompanyStructureCheckEditPageVm : CrifBaseEditPageVm
    {
        public CrifCompanyStructureCheck Search            { 
            get { return LxObject as CrifCompanyStructureCheck; }
        }
    }
}
