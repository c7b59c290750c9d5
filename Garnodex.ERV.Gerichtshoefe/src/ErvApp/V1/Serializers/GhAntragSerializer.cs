/*
 * Generic base for application serializers. On top of the shared incoming-structure setup, it
 * creates a fresh _ErstAntragSG for each call, lets subclasses fill it through the AddSpecificData
 * hook, and appends it to the ErstAntrag list.
 */
using Garnodex.ERV.Serializers;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure.Logic;

using Ghtypen = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2;
using Gheingang = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Serializers
{
    public class GhAntragSerializer<T> : GhHinverkehrSerializer<T> where T : GhAntrag
    {
        public GhAntragSerializer(IErvSerializerInfo info) : base(info) { }

        protected override void AddSpecificEingang(Gheingang.AbstractEingangType_2 aet2, T antrag)
        {
            base.AddSpecificEingang(aet2, antrag);

            Gheingang._ErstAntragSG erstAntrag = new Gheingang._ErstAntragSG();
            // The entry is filled completely before it is added, so the list never holds a
            // half-built application.
            AddSpecificData(erstAntrag, antrag);

            aet2.getErstAntrag().Add(erstAntrag);
        }

        /// <summary>
        /// Empty by default, so a plain GhAntrag still produces an empty ErstAntrag entry.
        /// Overrides call base to keep any data added further up the hierarchy.
        /// </summary>
        protected virtual void AddSpecificData(Gheingang._ErstAntragSG erstAntrag, T antrag) { }
    }
}
