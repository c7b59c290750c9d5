/*
 * Serializes a BvwgAntrag into the outgoing initial-application structure. The generic base
 * creates the _ErstAntragSG and calls AddSpecificData. This override lets the base fill the shared
 * data first, then attaches an AntragBvwg block built field by field. The exported info class lets
 * the serializer framework find this serializer by model type and app version and create it.
 */
using System;

using Garnodex.ERV.Serializers;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure.Logic;

using Ghtypen = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2;
using Gheingang = Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2;

using System.ComponentModel.Composition;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Serializers
{
    public class BvwgAntragSerializer : GhAntragSerializer<BvwgAntrag>
    {
        public BvwgAntragSerializer(IErvSerializerInfo info) : base(info) { }

        protected override void AddSpecificData(Gheingang._ErstAntragSG erstAntrag, BvwgAntrag antrag)
        {
            base.AddSpecificData(erstAntrag, antrag);
            // The base call must run first so that shared application data is set before the
            // court-specific block is attached to the same _ErstAntragSG.
            erstAntrag.setAntragBvwg(CreateBvwgAntrag(antrag));
        }

        /// <summary>
        /// Copies only the values that are present, so unset nullable dates, flags and null strings
        /// leave the matching elements unset rather than written empty.
        /// </summary>
        private Gheingang.AntragBvwgTyp CreateBvwgAntrag(BvwgAntrag bvwg_at)
        {
            Gheingang.AntragBvwgTyp antrag_data = new Gheingang.AntragBvwgTyp();
            // A null model still yields an empty AntragBvwgTyp, so the caller always gets a block
            // to attach and never a null.
            if (bvwg_at != null)
            {
                if (bvwg_at.DatumAngefochtenerRechtsakt.HasValue)
                {
                    antrag_data.setDatumAngefochtenerRechtsakt(GhDateString(bvwg_at.DatumAngefochtenerRechtsakt));
                }

                if (bvwg_at.ZustelldatumAngefochtenerRechtsakt.HasValue)
                {
                    antrag_data.setZustelldatumAngefochtenerRechtsakt(GhDateString(bvwg_at.ZustelldatumAngefochtenerRechtsakt));
                }

                if (bvwg_at.AngefochtenerRechtsakt != null)
                {
                    antrag_data.setAngefochtenerRechtsakt(bvwg_at.AngefochtenerRechtsakt);
                }

                if (bvwg_at.AufschiebendeWirkung.HasValue)
                {
                    antrag_data.setAufschiebendeWirkung(bvwg_at.AufschiebendeWirkung.Value);
                }

                // Eingabengebuehr.None stands for "not given" and is skipped. Any other value is
                // mapped through GetExportValue and then passed through
                // Eingabengebuehr_ELEM.validate before it is stored.
                if (bvwg_at.Eingabengebuehr != Eingabengebuehr.None)
                {
                    antrag_data.setEingabengebuehr(Ghtypen.Eingabengebuehr_ELEM.validate(BaseLogic.GetExportValue(bvwg_at.Eingabengebuehr)));
                }
        

                if (bvwg_at.Anmerkung != null)
                {
                    antrag_data.setAnmerkung(bvwg_at.Anmerkung);
                }
                if (bvwg_at.Ifa != null)
                {
                    antrag_data.setIFA(bvwg_at.Ifa);
                }
            }
            return antrag_data;
        }
    }

    /// <summary>
    /// Exported through MEF so the serializer registry picks this info up without explicit
    /// registration.
    /// </summary>
    [Export(typeof(IErvSerializerInfo))]
    public class BvwgAntragSerializerInfo : IErvSerializerInfo
    {
        public Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV1Id;

        public Type ObjectType => typeof(BvwgAntrag);

        public IErvSerializer CreateSerializer() => new BvwgAntragSerializer(this);
    }
}
