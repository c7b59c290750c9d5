/*
 * Serializes a VwghAntrag into the Eingang_GH V1_22 schema. VwghAntragSerializerInfo, exported
 * through MEF, maps VwghAntrag in the V2 app version to this serializer. The serializer adds an
 * AntragVwgh element to the common data written by GhAntragSerializer. Only four optional values
 * are carried: the two dates, the contested act and the fee; each is written only when set.
 */
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Serializers;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_GH_V1_22;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22;
using System.ComponentModel.Composition;


namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Serializers
{
    public class VwghAntragSerializer : GhAntragSerializer<VwghAntrag>
    {
        public VwghAntragSerializer(IErvSerializerInfo info) : base(info)
        {
        }

        /// <summary>
        /// Base data first, then the AntragVwgh branch on the same _ErstAntragSG.
        /// </summary>
        protected override void AddSpecificData(_ErstAntragSG erstAntrag, VwghAntrag antrag)
        {
            base.AddSpecificData(erstAntrag, antrag);
            erstAntrag.setAntragVwgh(CreateVwghAntrag(antrag));
        }

        /// <summary>
        /// Gibt das <see cref="AntragVwghTyp"/> Element eines <see cref="VwghAntrag"/> zurück.
        /// </summary>
        /// <param name="vwgh_at">Klasse, die dem Element entspricht.</param>
        /// <remarks>Element "AntragVwgh" der Signatur enthalten.</remarks>
        private AntragVwghTyp CreateVwghAntrag(VwghAntrag vwgh_at)
        {
            // A null antrag still yields an empty AntragVwghTyp, never null.
            var ergebnis = new AntragVwghTyp();
            
             
            if (vwgh_at != null)
            {
                // Dates are formatted with the base GhDateString only when they have a value.
                if (vwgh_at.DatumAngefochtenerRechtsakt.HasValue)
                {
                    ergebnis.setDatumAngefochtenerRechtsakt(GhDateString(vwgh_at.DatumAngefochtenerRechtsakt));
                }
                if (vwgh_at.ZustelldatumAngefochtenerRechtsakt.HasValue)
                {
                    ergebnis.setZustelldatumAngefochtenerRechtsakt(GhDateString(vwgh_at.ZustelldatumAngefochtenerRechtsakt));
                }
                // A null AngefochtenerRechtsakt leaves the element out.
                if (vwgh_at.AngefochtenerRechtsakt != null)
                {
                    ergebnis.setAngefochtenerRechtsakt(vwgh_at.AngefochtenerRechtsakt);
                }
                // Eingabengebuehr None writes nothing; other values are mapped with
                // BaseLogic.GetExportValue and passed through Eingabengebuehr_ELEM.validate first.
                if (vwgh_at.Eingabengebuehr != Eingabengebuehr.None)
                {
                    ergebnis.setEingabengebuehr(Eingabengebuehr_ELEM.validate(BaseLogic.GetExportValue(vwgh_at.Eingabengebuehr)));
                }
            }
            return ergebnis;
        }
    }

    [Export(typeof(IErvSerializerInfo))]
    public class VwghAntragSerializerInfo : IErvSerializerInfo
    {
        /// <summary>
        /// Ties this serializer to the V2 app version, and ObjectType to VwghAntrag objects.
        /// </summary>
        public System.Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV2Id;

        public System.Type ObjectType => typeof(VwghAntrag);

        /// <summary>
        /// Returns a new serializer for every call.
        /// </summary>
        public IErvSerializer CreateSerializer()
        {
            return new VwghAntragSerializer(this);
        }
    }
}
