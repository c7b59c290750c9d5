/*
 * Logic for Ortschaft that inherits all of VerwaltungseinheitLogic and only replaces the type name
 * with its own fixed specification.
 */
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure;

namespace Garnodex.BaseEntities.Logic
{
    [ModelAttribute(typeof(Ortschaft))]
    public class OrtschaftLogic : VerwaltungseinheitLogic
    {
        protected override NameInfo GetTypeNameInfo()
        {
            return new NameInfo("Ortschaft/Ortschaften/f");
        }
    }
}
