/*
 * Parses delivery-piece data (Zustellstueckdaten) out of an outgoing court message. ParseMessage
 * runs the base hook and then requires the Zustellstueckdaten element. The court-specific subclass
 * picks its variant through GetZustellstueckdaten, and ParseZustellstueckdaten copies the fields
 * into T. A missing element throws, which aborts Parse before any documents are attached.
 */
using System;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Parsers
{
    using Gerichtshoefe.Models;
    using Infrastructure;
    using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22;

    /// <summary>
    /// Basis-Klasse aller Zustellstückparser
    /// </summary>
    public abstract class GhZustellstueckdatenParser<T> : GhRueckverkehrParser<T> where T : GhZustellstueckdaten, new()
    {
        /// <summary>
        /// Returns the court-specific variant from the choice element; the Vfgh implementation
        /// throws when its variant is absent.
        /// </summary>
        protected abstract ZustellstueckdatenTyp GetZustellstueckdaten(_ZustellstueckdatenSG zustellstueckdatenSg);
        public GhZustellstueckdatenParser(ERV.Parsers.IErvParserInfo info) : base(info)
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
                throw new Exception(@"Element Zustellstueckdaten nicht gesetzt.");
            }
        }

        /// <summary>
        /// DokId is always copied; the other fields are copied only when set. Aktenzeichen and
        /// Absender go through the shared base helpers. Each recipient party is built by
        /// CreatePartei and appended to Empfaenger in document order.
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
            if (zustellstueckdaten.isSetEmpfaenger())
            {
                if (zustellstueckdaten.Empfaenger.isSetVerfahrenspartei())
                {
                    foreach (var vp in zustellstueckdaten.Empfaenger.Verfahrenspartei)
                    {
                        schriftsatz.Empfaenger.Add(CreatePartei(vp));
                    }
                }

            }
        }
    }
}
