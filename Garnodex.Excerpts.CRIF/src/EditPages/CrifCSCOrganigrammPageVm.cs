/*
 * Gives bindings the excerpt typed as CrifCSCOrganigramm; the as cast yields null for any other
 * excerpt type.
 */
using Garnodex.Excerpts.CRIF.Entities;
using Garnodex.Excerpts.CRIF.SubObjects;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    public class CrifCSCOrganigrammPageVm : CrifBaseEditPageVm
    {
        public CrifCSCOrganigramm Search
        {
            get { return LxObject as CrifCSCOrganigramm; }
        }
    }
}
