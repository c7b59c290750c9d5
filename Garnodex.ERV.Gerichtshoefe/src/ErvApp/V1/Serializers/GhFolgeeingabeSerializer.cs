/*
 * Serializes a follow-up filing. After the shared setup, it attaches a reference block that ties
 * the filing to an existing proceeding by its court case number. The exported info class registers
 * it for GhFolgeeingabe under the V1 app version.
 */
using System;

using Garnodex.ERV.Serializers;
using Garnodex.ERV.Gerichtshoefe.Models;
using Gheingang = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2;

using System.ComponentModel.Composition;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Serializers
{
    public class GhFolgeeingabeSerializer : GhHinverkehrSerializer<GhFolgeeingabe>
    {
        public GhFolgeeingabeSerializer(IErvSerializerInfo info) : base(info) { }

        protected override void AddSpecificEingang(Gheingang.AbstractEingangType_2 aet2, GhFolgeeingabe antrag)
        {
            base.AddSpecificEingang(aet2, antrag);
            // The reference block is created even when Aktenzahl is null, so a follow-up filing
            // always carries a FolgeEingabe element. It must be set before the next step, which
            // writes into aet2.FolgeEingabe.
            aet2.setFolgeEingabe(new Gheingang.AntragReferenzTyp());
            if (antrag.Aktenzahl != null)
            {
                aet2.FolgeEingabe.setAktenzahlgericht(antrag.Aktenzahl);
            }
        }
    }

    [Export(typeof(IErvSerializerInfo))]
    public class GhFolgeeingabeSerializerInfo : IErvSerializerInfo
    {
        public Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV1Id;

        public Type ObjectType => typeof(GhFolgeeingabe);

        public IErvSerializer CreateSerializer() => new GhFolgeeingabeSerializer(this);
    }
}
