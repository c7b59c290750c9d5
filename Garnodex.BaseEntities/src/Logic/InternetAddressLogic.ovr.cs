/*
 * Logic for the InternetAddress subobject; its only override makes the name lookup give null
 * instead of a derived display name.
 */
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure;

namespace Garnodex.BaseEntities.Logic
{
    [ModelAttribute(typeof(InternetAddress))]
    public class InternetAddressLogic : SubObjectLogic
    {
        protected override string DoGetName(LxBaseObject baseObject)
        {
            return null;
        }
    }
}
