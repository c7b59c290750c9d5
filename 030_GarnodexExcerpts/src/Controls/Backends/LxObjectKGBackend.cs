using Garnodex.BaseEntities;
using Garnodex.Helpers.Constants;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Enums;
using Garnodex.Infrastructure.FullTextSearch;

namespace Garnodex.Excerpts.Controls.Backends
{
    /// <summary>
    /// Cadastral community backend. Name and id come from the community; any other object type gets
    /// an empty id.
    /// </summary>
    public class LxObjectKgBackend : Garnodex.Controls.BaseLxObjectPickedBackend
    {
        protected override string getObjectName(LxObject obj)
        {
            if (obj is Katastralgemeinde kg)
            {
                return kg.Name;
            }
            return base.getObjectName(obj);
        }
        protected override string getObjectId(LxObject obj)
        {
            if (obj is Katastralgemeinde kg)
            {
                return kg.Number;
            }
            return "";
        }
    }
}
