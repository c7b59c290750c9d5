/*
 * Serializes a VfghAntrag into the Eingang_VfGH V1_22 schema. VfghAntragSerializerInfo, exported
 * through MEF, registers the serializer for VfghAntrag and the V2 app version. The serializer
 * extends GhAntragSerializer: after the common data, it attaches an AntragVfgh element built from
 * the model. Optional values are written only when set, so unset model values leave their elements
 * out.
 */
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Serializers;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_GH_V1_22;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_VfGH_V1_22;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22;
using System.ComponentModel.Composition;


namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Serializers
{
    public class VfghAntragSerializer : GhAntragSerializer<VfghAntrag>
    {
        public VfghAntragSerializer(IErvSerializerInfo info) : base(info)
        {
        }

        /// <summary>
        /// The base class adds its shared data first; then the AntragVfgh branch is set on the same
        /// _ErstAntragSG.
        /// </summary>
        protected override void AddSpecificData(_ErstAntragSG erstAntrag, VfghAntrag antrag)
        {
            base.AddSpecificData(erstAntrag, antrag);
            erstAntrag.setAntragVfgh(CreateVfghAntrag(antrag));
        }

        /// <summary>
        /// Gibt das <see cref="AntragVfghTyp"/> Element eines <see cref="VfghAntrag"/> zurück.
        /// </summary>
        /// <param name="vfgh_at">Klasse, die dem Element entspricht.</param>
        /// <remarks>Element "AntragVfgh" der Signatur enthalten.</remarks>
        private AntragVfghTyp CreateVfghAntrag(VfghAntrag vfgh_at)
        {
            // With a null antrag the method still returns an empty AntragVfghTyp, so setAntragVfgh
            // always receives an object.
            var ergebnis = new AntragVfghTyp();

            if (vfgh_at != null)
            {
                // Nullable dates are only formatted when present; GhDateString from the base class
                // produces the string the setter takes.
                if (vfgh_at.DatumAngefochtenerRechtsakt.HasValue)
                {
                    ergebnis.setDatumAngefochtenerRechtsakt(GhDateString(vfgh_at.DatumAngefochtenerRechtsakt));
                }
                if (vfgh_at.ZustelldatumAngefochtenerRechtsakt.HasValue)
                {
                    ergebnis.setZustelldatumAngefochtenerRechtsakt(GhDateString(vfgh_at.ZustelldatumAngefochtenerRechtsakt));
                }
                // Null text is skipped, so no empty AngefochtenerRechtsakt element is created for
                // it.
                if (vfgh_at.AngefochtenerRechtsakt != null)
                {
                    ergebnis.setAngefochtenerRechtsakt(vfgh_at.AngefochtenerRechtsakt);
                }
                // Nullable flags are written only when they hold a value; false is written as
                // false, not omitted.
                if (vfgh_at.AufschiebendeWirkung.HasValue)
                {
                    ergebnis.setAufschiebendeWirkung(vfgh_at.AufschiebendeWirkung.Value);
                }
                // None means no choice and writes nothing. Any other value is mapped with
                // BaseLogic.GetExportValue and passed through the schema type's validate before
                // being set. Example: Sachgebiet None leaves the Sachgebiet element out.
                if (vfgh_at.Sachgebiet != VfghSachgebiet.None)
                {
                    ergebnis.setSachgebiet(Sachgebiet_ELEM.validate(BaseLogic.GetExportValue(vfgh_at.Sachgebiet)));
                }
                if (vfgh_at.Eingabengebuehr != Eingabengebuehr.None)
                {
                    ergebnis.setEingabengebuehr(Eingabengebuehr_ELEM.validate(BaseLogic.GetExportValue(vfgh_at.Eingabengebuehr)));
                }
                if (vfgh_at.Anmerkung != null)
                {
                    ergebnis.setAnmerkung(vfgh_at.Anmerkung);
                }
                // Verfahrenshilfe uses its own schema type, AntragVfghTyp_2_Verfahrenshilfe,
                // rather than a shared _ELEM type.
                if (vfgh_at.Verfahrenshilfe != VfghVerfahrenshilfe.None)
                {
                    ergebnis.setVerfahrenshilfe(AntragVfghTyp_2_Verfahrenshilfe.validate(BaseLogic.GetExportValue(vfgh_at.Verfahrenshilfe)));
                }
                if (vfgh_at.Verfahrensart != VfghVerfahrensart.None)
                {
                    ergebnis.setVerfahrensart(Verfahrensart_ELEM.validate(BaseLogic.GetExportValue(vfgh_at.Verfahrensart)));
                }
                // Every entry of Normen is appended in order. Normen is read without a null check,
                // so it must not be null.
                foreach (var npm in vfgh_at.Normen) 
                {
                    ergebnis.Norm.Add(npm);
                }
                // Abtretung follows the same rule as AufschiebendeWirkung: written only when it
                // has a value.
                if(vfgh_at.Abtretung.HasValue)
                {
                    ergebnis.setAbtretung(vfgh_at.Abtretung.Value);
                }
            }
            return ergebnis;
        }
    }

    [Export(typeof(IErvSerializerInfo))]
    public class VfghAntragSerializerInfo : IErvSerializerInfo
    {
        /// <summary>
        /// Binds the serializer to the V2 app version; ObjectType selects it for VfghAntrag
        /// objects.
        /// </summary>
        public System.Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV2Id;

        public System.Type ObjectType => typeof(VfghAntrag);

        /// <summary>
        /// Each call returns a new serializer bound to this info.
        /// </summary>
        public IErvSerializer CreateSerializer()
        {
            return new VfghAntragSerializer(this);
        }
    }
}
