/*
 * Writes a BvwgAntrag into the first-application element of the V2 input format. The
 * GhAntragSerializer chain first writes the shared parts, then the override adds an AntragBvwgTyp
 * block holding only the fields that are set. The exported info class ties this serializer to the
 * V2 version id and the BvwgAntrag model type, and creates a new serializer on each call.
 */
using System;
using System.ComponentModel.Composition;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Serializers;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_GH_V1_22;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Serializers
{
  public class BvwgAntragSerializer : GhAntragSerializer<BvwgAntrag>
  {
    public BvwgAntragSerializer(IErvSerializerInfo info)
      : base(info) { }

    /// <summary>
    /// Die Unterklasse BundesverwaltungsgerichtType baut die Daten für einen Bundesverwaltungsgerichtsantrag in den DOM-Baum ein. Diese Unterklasse wird nur für die Applikation BW verwendet.
    /// Für den BVwG kommt noch: Angefochtener Rechtsakt
    /// </summary>
    protected override void AddSpecificData(_ErstAntragSG erstAntrag, BvwgAntrag antrag)
    {
      // The shared application data goes in first, and the BvwG block is then attached to the same
      // erstAntrag.
      base.AddSpecificData(erstAntrag, antrag);
      erstAntrag.setAntragBvwg(this.CreateBvwgAntrag(antrag));
    }

    private AntragBvwgTyp CreateBvwgAntrag(BvwgAntrag bvwg_at)
    {
      var bvwg_t = new AntragBvwgTyp();
      // With a null antrag an empty AntragBvwgTyp is still returned and set on erstAntrag.
      if (bvwg_at != null)
      {
        if (bvwg_at.DatumAngefochtenerRechtsakt.HasValue)
          bvwg_t.setDatumAngefochtenerRechtsakt(GhDateString(bvwg_at.DatumAngefochtenerRechtsakt));
        if (bvwg_at.ZustelldatumAngefochtenerRechtsakt.HasValue)
          bvwg_t.setZustelldatumAngefochtenerRechtsakt(GhDateString(bvwg_at.ZustelldatumAngefochtenerRechtsakt));
        if (bvwg_at.AngefochtenerRechtsakt != null)
          bvwg_t.setAngefochtenerRechtsakt(bvwg_at.AngefochtenerRechtsakt);
        if (bvwg_at.AufschiebendeWirkung.HasValue)
          bvwg_t.setAufschiebendeWirkung(bvwg_at.AufschiebendeWirkung.Value);
        // A fee of 0 counts as not set and is never written. Other values pass through
        // GetExportValue and then Eingabengebuehr_ELEM.validate.
        if (bvwg_at.Eingabengebuehr != 0)
          bvwg_t.setEingabengebuehr(Eingabengebuehr_ELEM.validate(BaseLogic.GetExportValue(bvwg_at.Eingabengebuehr)));
        if (bvwg_at.Anmerkung != null)
          bvwg_t.setAnmerkung(bvwg_at.Anmerkung);
        if (bvwg_at.Ifa != null)
          bvwg_t.setIFA(bvwg_at.Ifa);
      }
      return bvwg_t;
    }
  }

  /// <summary>
  /// The MEF export lets the serializer registry find this info through IErvSerializerInfo.
  /// </summary>
  [Export(typeof(IErvSerializerInfo))]
  public class BvwgAntragSerializerInfo : IErvSerializerInfo
  {
    public Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV2Id;
    public Type ObjectType => typeof(BvwgAntrag);
    public IErvSerializer CreateSerializer()
    {
      return new BvwgAntragSerializer(this);
    }
  }
}
