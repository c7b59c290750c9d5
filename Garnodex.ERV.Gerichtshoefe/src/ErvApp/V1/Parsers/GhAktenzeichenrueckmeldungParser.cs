/*
 * Shared base for parsers of court file-number replies, generic over the model type T.
 * ParseMessage first lets GhRueckverkehrParser fill the general message data and then requires the
 * AktenzeichenRueckmeldung group. It asks the subclass through GetAktenzeichenrueckmeldung for the
 * court-specific variant, and ParseAktenzeichenrueckmeldung, which subclasses may override, copies
 * that variant's fields onto the model.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Threading;



using Garnodex.Base;

using Garnodex.Infrastructure;

using Garnodex.ERV.Gerichtshoefe.Models;

using Garnodex.ERV.Parsers;



using Garnodex.Services.ERV.External.Gerichtshoefe.V1;
using Garnodex.Services.ERV.External.Gerichtshoefe.V1.Ausgang_GH_V1_2;

namespace Garnodex.ERV.Gerichtshoefe.ErvApp.V1.Parsers
{
    public abstract class GhAktenzeichenrueckmeldungParser<T> : GhRueckverkehrParser<T> where T : GhAktenzeichenrueckmeldung
    {
        protected abstract AktenzeichenRueckmeldungTyp GetAktenzeichenrueckmeldung(_AktenzeichenRueckmeldungSG aktenzeichenrueckmeldungSg);

        public GhAktenzeichenrueckmeldungParser(IErvParserInfo info) : base(info)
        {
        }

        protected override void ParseMessage(_AusgangSG ausgangSg, T schriftsatz)
        {
            base.ParseMessage(ausgangSg, schriftsatz);

            if (ausgangSg.isSetAktenzeichenRueckmeldung())
            {
                ParseAktenzeichenrueckmeldung(GetAktenzeichenrueckmeldung(ausgangSg.AktenzeichenRueckmeldung), schriftsatz);
            }
            else
            {
                throw new Exception("Element AktenzeichenRueckmeldung nicht gesetzt.");
            }
        }

        /// <summary>
        /// EingabeMessageId and EinbringerZeichen are copied as read, without an isSet check.
        /// Aktenzeichen and Absender are applied only when set, so a reply without them leaves
        /// those parts of the model as they were.
        /// </summary>
        protected virtual void ParseAktenzeichenrueckmeldung(AktenzeichenRueckmeldungTyp aktenzeichenrueckmeldung, T schriftsatz)
        {
            schriftsatz.EingabeMessageId = aktenzeichenrueckmeldung.EingabeMessageId;

            if (aktenzeichenrueckmeldung.isSetAktenzeichen())
            {
                SetAktenzeichen(schriftsatz, aktenzeichenrueckmeldung.Aktenzeichen);
            }

            if (aktenzeichenrueckmeldung.isSetAbsender())
            {
                SetAbsender(schriftsatz, aktenzeichenrueckmeldung.Absender);
            }

            schriftsatz.EinbringerZeichen = aktenzeichenrueckmeldung.EinbringerZeichen;
        }
    }
}
