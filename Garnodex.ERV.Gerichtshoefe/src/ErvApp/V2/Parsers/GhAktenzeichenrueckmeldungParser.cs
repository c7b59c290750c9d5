/*
 * Shared base for parsing AktenzeichenRueckmeldung messages into a GhAktenzeichenrueckmeldung
 * model. ParseMessage first runs the GhRueckverkehrParser step. It then asks the derived class for
 * its court-specific branch through GetAktenzeichenrueckmeldung and copies that branch's fields
 * into the model.
 */
using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Models;
using Garnodex.ERV.Parsers;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.Gerichtshoefe.V2.Ausgang_GH_V1_22;
using System;



namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V2.Parsers
{
    public abstract class GhAktenzeichenrueckmeldungParser<T> : GhRueckverkehrParser<T>
        where T : GhAktenzeichenrueckmeldung, new()
    {
        /// <summary>
        /// Derived parsers return the branch of the choice element that matches their court; the
        /// BVwG parser throws when its branch is missing.
        /// </summary>
        protected abstract AktenzeichenRueckmeldungTyp GetAktenzeichenrueckmeldung(_AktenzeichenRueckmeldungSG aktenzeichenrueckmeldungSg);

        public GhAktenzeichenrueckmeldungParser(IErvParserInfo info)
            : base(info)
        {
        }

        protected override void ParseMessage(_AusgangSG ausgangSg, T schriftsatz)
        {
            // The common fields are set first; the response-specific ones are added afterwards.
            base.ParseMessage(ausgangSg, schriftsatz);

            // Without the AktenzeichenRueckmeldung element the message is rejected with an
            // exception after the base step has already run.
            if (ausgangSg.isSetAktenzeichenRueckmeldung())
                ParseAktenzeichenrueckmeldung(GetAktenzeichenrueckmeldung(ausgangSg.AktenzeichenRueckmeldung), schriftsatz);
            else                
                throw new Exception("Element AktenzeichenRueckmeldung nicht gesetzt.");
        }

        /// <summary>
        /// Virtual so a derived parser can extend it. EingabeMessageId and EinbringerZeichen are
        /// always copied; Aktenzeichen and Absender are only applied when set, leaving the model's
        /// values untouched otherwise.
        /// </summary>
        protected virtual void ParseAktenzeichenrueckmeldung(AktenzeichenRueckmeldungTyp aktenzeichenrueckmeldung, T schriftsatz)
        {
            schriftsatz.EingabeMessageId = aktenzeichenrueckmeldung.EingabeMessageId;

            if (aktenzeichenrueckmeldung.isSetAktenzeichen())
                SetAktenzeichen(schriftsatz, aktenzeichenrueckmeldung.Aktenzeichen);

            if (aktenzeichenrueckmeldung.isSetAbsender())
                SetAbsender(schriftsatz, aktenzeichenrueckmeldung.Absender);

            schriftsatz.EinbringerZeichen = aktenzeichenrueckmeldung.EinbringerZeichen;
        }

    }
}
