/*
 * Finds and redacts a person inside GhHinverkehr objects, and is exported through MEF as an
 * IReferenceHandler. Both lookups filter for objects whose Verfahrensparteien include a party with
 * the given Person id. Redaction passes each such party to BeteiligterLogic.Redact.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using Garnodex.BaseEntities.Interfaces;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Logic;

namespace Garnodex.ERV.Gerichtshoefe.ReferenceHandlers
{
    [Export(typeof(IReferenceHandler))]
    public class GhHinverkehrHandler : IReferenceHandler
    {
        public Type ObjectType => typeof(GhHinverkehr);

        public List<LxId> GetReferencingObjectIds(LxId personId)
        {
            return LxApp.Instance.ObjectAccess.GetIdList<GhHinverkehr>(
                null,
                a => a.Verfahrensparteien.Any(vp => vp.Person == personId))
                .ToList();
        }

        public List<LxObjectInfo> GetReferencingObjectInfos(LxId personId)
        {
            return LxApp.Instance.ObjectAccess.GetInfoList<GhHinverkehr>(
                        null,
                        a => a.Verfahrensparteien.Any(vp => vp.Person == personId)).ToList();
        }

        public void RedactPersonFromObject(LxObject lxObject, LxId personId)
        {
            // Objects of any other type are ignored without error.
            if (lxObject is GhHinverkehr hinverkehr)
            {
                // The explicit GhBeteiligter loop variable casts each matching party; parties
                // whose Person differs are left untouched.
                foreach (GhBeteiligter vp in hinverkehr.Verfahrensparteien.Where(a => a.Person == personId))
                    BeteiligterLogic.Redact(vp);
            }
        }
    }
}
