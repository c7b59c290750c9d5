/*
 * Serializes a follow-up submission for V2. After the shared input data, it sets a FolgeEingabe
 * reference element and puts the court file number in it when one is given. The exported info
 * class registers the serializer for the V2 version id and the GhFolgeeingabe model.
 */
using System;
using System.ComponentModel.Composition;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Serializers;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Eingang_GH_V1_22;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Typen_GH_V1_22;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Serializers
{
  public class GhFolgeeingabeSerializer : GhHinverkehrSerializer<GhFolgeeingabe>
  {
    public GhFolgeeingabeSerializer(IErvSerializerInfo info)
      : base(info) { }

    protected override void AddSpecificEingang(AbstractEingangType_2 aet2, GhFolgeeingabe antrag)
    {
      base.AddSpecificEingang(aet2, antrag);
      // The reference element is set even without an Aktenzahl, so an empty FolgeEingabe is
      // written in that case.
      aet2.setFolgeEingabe(new AntragReferenzTyp());
      if (antrag.Aktenzahl != null)
      {
        // This relies on the line above, because FolgeEingabe exists only after setFolgeEingabe.
        aet2.FolgeEingabe.setAktenzahlgericht(antrag.Aktenzahl);
      }
    }
  }

  [Export(typeof(IErvSerializerInfo))]
  public class GhFolgeeingabeSerializerInfo : IErvSerializerInfo
  {
    public Guid ErvAppVersionInfoId => ErvAppConstants.GhErvAppV2Id;
    public Type ObjectType => typeof(GhFolgeeingabe);
    public IErvSerializer CreateSerializer()
    {
      return new GhFolgeeingabeSerializer(this);
    }
  }
}
