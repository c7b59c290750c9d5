/*
 * Fills delivery-record messages. ParseMessage runs the base step and requires the
 * Zustellstueckdaten element. It then lets the subclass pick its court's variant through
 * GetZustellstueckdaten and copies document id, handling type, references, case number, sender and
 * recipients onto the model. A message without the element fails with an exception.
 */
using System;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Services.ERV.External.Gerichtshoefe.V1.Ausgang_GH_V1_2;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Parsers
{
  public abstract class GhZustellstueckdatenParser<T> : GhRueckverkehrParser<T> where T : GhZustellstueckdaten
  {
    /// <summary>
    /// Returns the court-specific record from the choice group, or throws when that court's variant
    /// is absent.
    /// </summary>
    protected abstract ZustellstueckdatenTyp GetZustellstueckdaten(_ZustellstueckdatenSG zustellstueckdatenSg);

    public GhZustellstueckdatenParser(IErvParserInfo info) : base(info)
    {
    }

    protected override void ParseMessage(_AusgangSG ausgangSg, T schriftsatz)
    {
      base.ParseMessage(ausgangSg, schriftsatz);

      if (ausgangSg.isSetZustellstueckdaten())
      {
        ParseZustellstueckdaten(GetZustellstueckdaten(ausgangSg.Zustellstueckdaten), schriftsatz);
      }
      else
      {
        throw new Exception("Element Zustellstueckdaten nicht gesetzt.");
      }
    }

    /// <summary>
    /// DokId is always copied, and the other fields only when present. Recipients are appended in
    /// message order, each built by CreatePartei, and only when both Empfaenger and its party list
    /// are set.
    /// </summary>
    protected virtual void ParseZustellstueckdaten(ZustellstueckdatenTyp zustellstueckdaten, T schriftsatz)
    {
      schriftsatz.DokId = zustellstueckdaten.DokId;
      if (zustellstueckdaten.isSetAbfertigungsart())
      {
        schriftsatz.Abfertigungsart = zustellstueckdaten.Abfertigungsart.ToString();
      }
      if (zustellstueckdaten.isSetEinbringerZeichen())
      {
        schriftsatz.EinbringerZeichen = zustellstueckdaten.EinbringerZeichen;
      }
      if (zustellstueckdaten.isSetEingabeMessageId())
      {
        schriftsatz.EingabeMessageId = zustellstueckdaten.EingabeMessageId;
      }
      if (zustellstueckdaten.isSetWegen())
      {
        schriftsatz.Wegen = zustellstueckdaten.Wegen;
      }
      if (zustellstueckdaten.isSetAktenzeichen())
      {
        SetAktenzeichen(schriftsatz, zustellstueckdaten.Aktenzeichen);
      }
      if (zustellstueckdaten.isSetAbsender())
      {
        SetAbsender(schriftsatz, zustellstueckdaten.Absender);
      }
      if (zustellstueckdaten.isSetEmpfaenger() && zustellstueckdaten.Empfaenger.isSetVerfahrenspartei())
      { 
        foreach (var vp in zustellstueckdaten.Empfaenger.Verfahrenspartei)
        {
          schriftsatz.Empfaenger.Add(CreatePartei(vp));
        }
      }
    }
  }
}
