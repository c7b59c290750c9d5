/*
 * Builds the VwGH-specific part of an initial application when a VwghAntrag is serialized for GH
 * ERV app V1. AddSpecificData runs the shared GhAntragSerializer step first and then sets an
 * AntragVwghTyp from CreateVwghAntrag. VwghAntragSerializerInfo, exported through MEF, maps the
 * VwghAntrag type to this serializer.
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
using Garnodex.Services.ERV.External.Gerichtshoefe.V1.Typen_GH_V1_2;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Serializers
{
    public class VwghAntragSerializer : GhAntragSerializer<VwghAntrag>
    {
        public VwghAntragSerializer(IErvSerializerInfo info) : base(info)
        {
        }

        protected override void AddSpecificData(_ErstAntragSG erstAntrag, VwghAntrag antrag)
        {
            base.AddSpecificData(erstAntrag, antrag);

            erstAntrag.setAntragVwgh(CreateVwghAntrag(antrag));
        }

        /// <summary>
        /// Only four fields are carried: the two dates, the contested act and the filing fee. Each
        /// is skipped when null or None. A null antrag yields an empty AntragVwghTyp that is still
        /// set on the application.
        /// </summary>
        private AntragVwghTyp CreateVwghAntrag(VwghAntrag vwgh_at)
        {
            AntragVwghTyp at = new AntragVwghTyp();

            if (vwgh_at != null)
            {
                if (vwgh_at.DatumAngefochtenerRechtsakt != null)
                {
                    at.setDatumAngefochtenerRechtsakt(GhDateString(vwgh_at.DatumAngefochtenerRechtsakt));
                }

                if (vwgh_at.ZustelldatumAngefochtenerRechtsakt != null)
                {
                    at.setZustelldatumAngefochtenerRechtsakt(GhDateString(vwgh_at.ZustelldatumAngefochtenerRechtsakt));
                }

                if (vwgh_at.AngefochtenerRechtsakt != null)
                {
                    at.setAngefochtenerRechtsakt(vwgh_at.AngefochtenerRechtsakt);
                }

                // None stands for no fee chosen and omits the element. Other values go through
                // BaseLogic.GetExportValue and the generated validate before being set.
                if (vwgh_at.Eingabengebuehr != Models.Eingabengebuehr.None)
                {
                    at.setEingabengebuehr(Eingabengebuehr_ELEM.validate(BaseLogic.GetExportValue(vwgh_at.Eingabengebuehr)));
                }
            }

            return at;
        }
    }

    [Export(typeof(IErvSerializerInfo))]
    public class VwghAntragSerializerInfo : IErvSerializerInfo
    {
        public Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV1Id;

        public Type ObjectType => typeof(VwghAntrag);

        public IErvSerializer CreateSerializer()
        {
            return new VwghAntragSerializer(this);
        }
    }
}
