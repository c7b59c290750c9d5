/*
 * Exposes LxObject cast to CrifAML, or null when it is another type.
 */
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.EditPages
{
    public class CrifAMLEditPageVm : CrifBaseEditPageVm
    {
        public CrifAML Search => LxObject as CrifAML;
    }
}
