/*
 * Search hands bindings the excerpt as a CrifCollectionCheck, or null if the excerpt has another
 * type.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    public class CrifCollectionCheckEditPageVm : CrifBaseEditPageVm
    {
        public CrifCollectionCheck Search {
            get { return LxObject as CrifCollectionCheck; }
        }
    }
}
