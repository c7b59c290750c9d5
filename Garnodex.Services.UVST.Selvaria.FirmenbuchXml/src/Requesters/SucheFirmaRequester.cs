/*
 * Turns a SucheFirma search into an FBFirmensuche request. The exact-search flag and the firm
 * wording are copied as given, while court, location number, legal form, legal property and search
 * area pass through SelvariaFirmenbuchMethods converters. Its Produkt code FB_FAS_X is the one the
 * base reports with the cost.
 */
namespace Garnodex.Services.UVSt.Selvaria.FirmenbuchXml.Requesters
{
    using System;
    using System.Threading;

    using Garnodex.Excerpts.FirmenbuchXml.Entities;
    using Garnodex.Excerpts.Services;
    using Garnodex.Infrastructure;
    using Garnodex.Services.External.Selvaria.Rest;

    using UVSt.Selvaria.FirmenbuchXml.Resources;

    /// <summary>
    /// Requester Firmensuche
    /// </summary>
    public class SucheFirmaRequester : Requester
    {
        /// <summary>
        /// Generates the request.
        /// </summary>
        /// <param name="lxObject">The lx object.</param>
        /// <param name="result">The result.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">lxObject ist nicht vom Typ SucheFirma.</exception>
        protected override ExcerptRequest GenerateRequest(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            var suche = lxObject as SucheFirma;
            // A wrong entity type throws ArgumentException, and FdbRequestAsync does not catch it,
            // so it reaches the caller before anything is sent.
            if (suche == null)
            {
                throw new ArgumentException(string.Format(SelvariaFBXRes.ParameterMustBeOfTypeX, typeof(SucheFirma).Name), nameof(lxObject));
            }
            
            // Ortsnummer is derived from the whole search object rather than from a single field,
            // and UvstInfo is added later by the base class.
            var firmensuche = new FBFirmensuche
            {
                ExakteSuche = suche.ExakteSuche,
                Firmenwortlaut = suche.Firmenwortlaut,
                Gericht = SelvariaFirmenbuchMethods.ConvertGericht(suche.Gericht),
                Ortsnummer = SelvariaFirmenbuchMethods.GetOrtNr(suche),
                Rechtsform = SelvariaFirmenbuchMethods.ConvertRechtsfrom(suche.Rechtsform),
                Rechtseigenschaft = SelvariaFirmenbuchMethods.ConvertRechtseigenschaft(suche.Rechtseigenschaft),
                Suchbereich = SelvariaFirmenbuchMethods.ConvertSuchbereich(suche.SuchBereich)
            };
            return firmensuche;
        }
        
        /// <summary>
        /// Produkt im UVST-Parser
        /// </summary>
        protected override string Produkt => "FB_FAS_X";
    }
}
