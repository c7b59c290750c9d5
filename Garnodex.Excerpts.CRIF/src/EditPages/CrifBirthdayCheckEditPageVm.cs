/*
 * Gives bindings the page's excerpt typed as CrifBirthdayCheck, or null for another excerpt type.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    public class CrifBirthdayCheckEditPageVm : CrifBaseEditPageVm
    {
        public CrifBirthdayCheck Search            { 
            get { return LxObject as CrifBirthdayCheck; }
        }
    }
}
