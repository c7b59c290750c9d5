/*
 * Serves as the generic base for application serializers. After the shared input data from
 * GhHinverkehrSerializer, it creates one _ErstAntragSG and lets subclasses fill it through
 * AddSpecificData. It then appends the element to the ErstAntrag list.
 */
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Serializers;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_GH_V1_22;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Serializers
{
  public class GhAntragSerializer<T> : GhHinverkehrSerializer<T> where T : GhAntrag
  {
    public GhAntragSerializer(IErvSerializerInfo info)
      : base(info) { }

    protected override void AddSpecificEingang(AbstractEingangType_2 aet2, T antrag)
    {
      base.AddSpecificEingang(aet2, antrag);
      var erstAntrag = new _ErstAntragSG();
      this.AddSpecificData(erstAntrag, antrag);
      // Appending happens after filling, so the element already holds the subclass data.
      aet2.getErstAntrag().Add(erstAntrag);
    }

    /// <summary>
    /// Hier können unterklassen spezifischen Antragsdaten hinzugefügt werden.
    /// </summary>
    protected virtual void AddSpecificData(_ErstAntragSG erstAntrag, T antrag)
    {
    }
  }
}
