/*
 * Gives a citizenship entry its display name: the name of the country its Staatsbuergerschaft id
 * resolves to through CountryLogic.
 */
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using LxBaseObject = Garnodex.Infrastructure.LxBaseObject;
using Garnodex.ERV.Firmenbuch.Resources;

namespace Garnodex.ERV.Firmenbuch.Logic
{
    [Model(typeof(VivaStaatsbuergerschaft))]
    public class VivaStaatsbuergerschaftLogic : SubObjectLogic 
    {
        protected override string DoGetName(LxBaseObject baseObject)
        {
            if(baseObject is VivaStaatsbuergerschaft entity)
            {
                // Falls back to the "none" resource text when no country matches the id; an object
                // of another type gets the same text.
                return CountryLogic.GetFromId(entity.Staatsbuergerschaft)?.Name ?? ErvFirmenbuchRes.VivaStaatsbuergerschaftNone;
            }
            else
            {
                return ErvFirmenbuchRes.VivaStaatsbuergerschaftNone;   
            }
        }
    }
}
