/*
 * Logic for Justizdienststelle, built on PersonLogic, with a fixed type name and a lookup of a
 * single entry by its Number code.
 */
using System;
using System.Linq;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure;

namespace Garnodex.BaseEntities.Logic
{
    [ModelAttribute(typeof(Justizdienststelle))]
    public class JustizdienststelleLogic : PersonLogic
    {
        protected override NameInfo GetTypeNameInfo()
        {
            // A new NameInfo is built from the fixed specification on every call; nothing is
            // cached.
            return new NameInfo("Justizdienststelle/Justizdienststellen/f");
        }

        /// <summary>
        /// A null or empty code gives null without a query. Deleted entries are skipped, and if
        /// several share the code, the first in Name order is loaded through its Object.
        /// </summary>
        public static Justizdienststelle GetByCode(string code)
        {
            Justizdienststelle result = null;
            if (!string.IsNullOrEmpty(code))
            {
                LxObjectInfo l = LxApp.Instance.ObjectAccess.GetInfoList<Justizdienststelle>(orderby: "Name",
                    criteria: jd => jd.ObjectState != ObjectState.Deleted && jd.Number == code
                    ).FirstOrDefault();
                if (l != null)
                    result = l.Object as Justizdienststelle;
            }
            return result;
        }

    }
}
