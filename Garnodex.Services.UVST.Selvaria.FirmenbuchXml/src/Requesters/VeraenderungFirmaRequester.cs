/*
 * Builds an FBFirmenveraenderungen request for a VeraenderungenFirma query. The optional from and
 * to dates become yyyy-MM-dd strings, court and legal form go through SelvariaFirmenbuchMethods,
 * and the change kind is resolved by a local function. Its Produkt code FB_VAES_X is used by the
 * base when it reports the cost.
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
    /// Parameter for Veraenderungsabfrage.
    /// </summary>
    /// <seealso cref="UVSt.Selvaria.FirmenbuchXml.Requesters.Requester" />
    public class VeraenderungFirmaRequester : Requester
    {
        /// <summary>
        /// Generates the request.
        /// </summary>
        /// <param name="lxObject">The lx object.</param>
        /// <param name="result">The result.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">lxObject ist nicht vom Typ VeraenderungenFirma.</exception>
        /// <exception cref="System.NotSupportedException">Veraenderungsart.</exception>
        protected override ExcerptRequest GenerateRequest(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            var suche = lxObject as VeraenderungenFirma;
            // Any other entity type throws ArgumentException before a request object exists.
            if (suche == null)
            {
                throw new ArgumentException(string.Format(SelvariaFBXRes.ParameterMustBeOfTypeX, typeof(VeraenderungenFirma).Name), nameof(lxObject));
            }

            // Each of the four named kinds maps to null, so VeraenderungsArt carries no value and
            // the request is the same whichever kind is chosen.
            string GetVeraenderungsArt()
            {
                switch (suche.Veraenderungsart)
                {
                    case Veraenderungsart.Alle:
                        return null;
                    case Veraenderungsart.Neueintragung:
                        return null;
                    case Veraenderungsart.Veraenderung:
                        return null;
                    case Veraenderungsart.Loeschung:
                        return null;
                }

                // Only a value outside the four named cases, such as an integer cast to the enum,
                // reaches this line, and it aborts building the request before anything is sent.
                throw new NotSupportedException($"Unknown Veraenderungsart ${suche.Veraenderungsart}");
            }

            // A null Von or Bis stays null in the request rather than being replaced by a default
            // date; a set date is written as a four-digit year, a two-digit month and a two-digit
            // day, joined by hyphens.
            return new FBFirmenveraenderungen
                       {
                           Von = suche.Von?.ToString("yyyy-MM-dd"),
                           Bis = suche.Bis?.ToString("yyyy-MM-dd"),
                           Gericht = SelvariaFirmenbuchMethods.ConvertGericht(suche.Gericht),
                           Rechtsform = SelvariaFirmenbuchMethods.ConvertRechtsfrom(suche.Rechtsform),
                           VeraenderungsArt = GetVeraenderungsArt()
                       };
        }
        
        /// <summary>
        /// Produkt im UVST-Parser
        /// </summary>
        protected override string Produkt => "FB_VAES_X";
    }
}
