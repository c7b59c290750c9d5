/*
 * Exports through MEF an IReferenceHandler for GhZustellstueckdaten that matches on the Empfaenger
 * list instead of Verfahrensparteien. Both queries return objects with at least one recipient
 * whose Person equals the given id. Redaction hands each matching recipient to
 * BeteiligterLogic.Redact.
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
    public class GhZustellstueckdatenHandler : IReferenceHandler
    {
        public Type ObjectType => typeof(GhZustellstueckdaten);

        public List<LxId> GetReferencingObjectIds(LxId personId)
        {
            // Passes a null first argument and a predicate, as GhHinverkehrHandler does; the
            // result is copied into a new list.
            return LxApp.Instance.ObjectAccess.GetIdList<GhZustellstueckdaten>(
                null,
                a => a.Empfaenger.Any(e => e.Person == personId))
                .ToList();
        }

        public List<LxObjectInfo> GetReferencingObjectInfos(LxId personId)
        {
            return LxApp.Instance.ObjectAccess.GetInfoList<GhZustellstueckdaten>(
                        null,
                        a => a.Empfaenger.Any(e => e.Person == personId)).ToList();
        }

        public void RedactPersonFromObject(LxObject lxObject, LxId personId)
        {
            // Other object types pass through unchanged, and a recipient list with no match
            // redacts nothing.
            if (lxObject is GhZustellstueckdaten zustellstuecke)
            {
                foreach (GhBeteiligter e in zustellstuecke.Empfaenger.Where(a => a.Person == personId))
                    BeteiligterLogic.Redact(e);
            }
        }
    }
}
