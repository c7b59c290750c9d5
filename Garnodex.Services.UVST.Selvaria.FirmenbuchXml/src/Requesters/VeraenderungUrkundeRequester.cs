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
    /// Veraenderungsabfrage Urkunden.
    /// </summary>
    /// <seealso cref="UVSt.Selvaria.FirmenbuchXml.Requesters.Requester" />
    public class VeraenderungUrkundeRequester : Requester
    {
        /// <summary>
        /// Generates the request.
        /// </summary>
        /// <param name="lxObject">The lx object.</param>
        /// <param name="result">The result.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">lxObject ist nicht vom Typ VeraenderungenUrkunde.</exception>
        protected override ExcerptRequest GenerateRequest(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            // Only VeraenderungenUrkunde is accepted; anything else throws ArgumentException.
            var suche = lxObject as VeraenderungenUrkunde;
            if (suche == null)
            {
                throw new ArgumentException(string.Format(SelvariaFBXRes.ParameterMustBeOfTypeX, typeof(VeraenderungenUrkunde).Name), nameof(lxObject));
            }
            
            // Only the date range is sent, formatted as yyyy-MM-dd. A null Von or Bis is passed as
            // null, and no court or legal-form filter exists for document changes.
            return new FBUrkundenveraenderungen
                       {
                           Von = suche.Von?.ToString("yyyy-MM-dd"),
                           Bis = suche.Bis?.ToString("yyyy-MM-dd")
                       };
        }
        
        /// <summary>
        /// Produkt im UVST-Protokoll
        /// </summary>
        protected override string Produkt => "FB_VAEURK_X";
    }
}
