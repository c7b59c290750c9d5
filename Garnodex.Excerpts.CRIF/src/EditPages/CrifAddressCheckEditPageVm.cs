/*
 * Exposes LxObject cast to CrifAddressCheck, or null when it is another type.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    public class CrifAddressCheckEditPageVm : CrifBaseEditPageVm
    {
        public CrifAddressCheck Search => LxObject as CrifAddressCheck;
    }
}
