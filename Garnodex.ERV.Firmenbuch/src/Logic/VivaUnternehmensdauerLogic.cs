/*
 * Limits the free duration text to 12 lines of 60 characters and compares two duration entries
 * field by field. VivaZweigniederlassungLogic uses this comparison for a full branch check.
 */
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using Garnodex.ERV.Firmenbuch.Helpers;
using LxBaseObject = Garnodex.Infrastructure.LxBaseObject;

namespace Garnodex.ERV.Firmenbuch.Logic
{
    [Model(typeof(VivaUnternehmensdauer))]
    public class VivaUnternehmensdauerLogic : SubObjectLogic 
    {
        /// <summary>
        /// Returns true at the first of the five compared fields that differs, and false when all
        /// five match. Both arguments are dereferenced, so neither may be null.
        /// </summary>
        public static bool DauerDiffers(VivaUnternehmensdauer left, VivaUnternehmensdauer right)
        {
            if(left.DauerAngegeben != right.DauerAngegeben)
            {
                return true;
            }
            if(left.DauerBis != right.DauerBis)
            {
                return true;
            }
            if(left.DauertText != right.DauertText)
            {
                return true;
            }
            if(left.DauerVon != right.DauerVon)
            {
                return true;
            }
            if(left.MitEintragung != right.MitEintragung)
            {
                return true;
            }

            return false;
        }

        protected override void BuildFieldConstraints()
        {
            base.BuildFieldConstraints();
            AddFieldConstraints(new FieldConstraints("DauertText") { MaxLength = 60, MaxLines = 12 });
        }
    }
}
