/*
 * Builds the VfGH-specific part of an initial application when a VfghAntrag is serialized for GH
 * ERV app V1. AddSpecificData lets GhAntragSerializer add the shared data first. It then sets an
 * AntragVfghTyp built by CreateVfghAntrag. VfghAntragSerializerInfo is exported through MEF and
 * maps the VfghAntrag type to this serializer.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Threading;
using System.Windows;



using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;

using Garnodex.ERV.Serializers;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Base;

using Garnodex.Services.ERV.External.Gerichtshoefe.V1;
using Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_GH_V1_2;
using Garnodex.Services.ERV.External.Gerichtshoefe.V1.Eingang_VfGH_V1_2;
using Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Serializers
{
    public class VfghAntragSerializer : GhAntragSerializer<VfghAntrag>
    {
        public VfghAntragSerializer(IErvSerializerInfo info) : base(info)
        {
        }

        protected override void AddSpecificData(_ErstAntragSG erstAntrag, VfghAntrag antrag)
        {
            base.AddSpecificData(erstAntrag, antrag);

            erstAntrag.setAntragVfgh(CreateVfghAntrag(antrag));
        }

        /// <summary>
        /// Each field is written only when the model holds a value. Null means absent for dates,
        /// texts and yes/no flags, and None means absent for the enumerations. Enumeration values
        /// are turned into their export value by BaseLogic.GetExportValue and passed through the
        /// generated element's validate. A null antrag gives an empty AntragVfghTyp, which
        /// AddSpecificData still sets.
        /// </summary>
        private AntragVfghTyp CreateVfghAntrag(VfghAntrag vfgh_at)
        {
            AntragVfghTyp at = new AntragVfghTyp();

            if (vfgh_at != null)
            {
                if (vfgh_at.DatumAngefochtenerRechtsakt != null)
                {
                    // Both dates go through the inherited GhDateString, so they are formatted the
                    // same way.
                    at.setDatumAngefochtenerRechtsakt(GhDateString(vfgh_at.DatumAngefochtenerRechtsakt));
                }

                if (vfgh_at.ZustelldatumAngefochtenerRechtsakt != null)
                {
                    at.setZustelldatumAngefochtenerRechtsakt(GhDateString(vfgh_at.ZustelldatumAngefochtenerRechtsakt));
                }

                if (vfgh_at.AngefochtenerRechtsakt != null)
                {
                    at.setAngefochtenerRechtsakt(vfgh_at.AngefochtenerRechtsakt);
                }

                if (vfgh_at.AufschiebendeWirkung != null)
                {
                    // The flag is tested for null, not for true. Null omits the element, while
                    // false is written as an explicit false; the same holds for Abtretung below.
                    at.setAufschiebendeWirkung((bool)vfgh_at.AufschiebendeWirkung);
                }

                // Example: Sachgebiet None writes no Sachgebiet element. Any other value is set
                // only after its export value has passed through validate.
                if (vfgh_at.Sachgebiet != Models.VfghSachgebiet.None)
                {
                    at.setSachgebiet(Sachgebiet_ELEM.validate(BaseLogic.GetExportValue(vfgh_at.Sachgebiet)));
                }

                if (vfgh_at.Eingabengebuehr != Models.Eingabengebuehr.None)
                {
                    at.setEingabengebuehr(Eingabengebuehr_ELEM.validate(BaseLogic.GetExportValue(vfgh_at.Eingabengebuehr)));
                }

                if (vfgh_at.Anmerkung != null)
                {
                    at.setAnmerkung(vfgh_at.Anmerkung);
                }

                if (vfgh_at.Verfahrenshilfe != Models.VfghVerfahrenshilfe.None)
                {
                    at.setVerfahrenshilfe(AntragVfghTyp_2_Verfahrenshilfe.validate(BaseLogic.GetExportValue(vfgh_at.Verfahrenshilfe)));
                }

                if (vfgh_at.Verfahrensart != Models.VfghVerfahrensart.None)
                {
                    at.setVerfahrensart(Verfahrensart_ELEM.validate(BaseLogic.GetExportValue(vfgh_at.Verfahrensart)));
                }

                // Every norm is appended in list order, with no check for duplicates or empty
                // strings.
                foreach (string norm in vfgh_at.Normen)
                {
                    at.Norm.Add(norm);
                }

                if (vfgh_at.Abtretung != null)
                {
                    at.setAbtretung((bool)vfgh_at.Abtretung);
                }
            }

            return at;
        }
    }

    [Export(typeof(IErvSerializerInfo))]
    public class VfghAntragSerializerInfo : IErvSerializerInfo
    {
        public Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV1Id;

        public Type ObjectType => typeof(VfghAntrag);

        public IErvSerializer CreateSerializer()
        {
            return new VfghAntragSerializer(this);
        }
    }
}
