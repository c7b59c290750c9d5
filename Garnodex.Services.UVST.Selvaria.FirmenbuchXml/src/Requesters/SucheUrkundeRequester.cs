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
    /// ReqeusterSucheUrkunde
    /// </summary>
    public class SucheUrkundeRequester : Requester
    {
        /// <summary>
        /// Generates the request.
        /// </summary>
        /// <param name="lxObject">The lx object.</param>
        /// <param name="result">The result.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">lxObject ist nicht vom Typ SucheUrkunde.</exception>
        protected override ExcerptRequest GenerateRequest(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            // Only SucheUrkunde is accepted; anything else throws ArgumentException.
            var suche = lxObject as SucheUrkunde;
            if (suche == null)
            {
                throw new ArgumentException(string.Format(SelvariaFBXRes.ParameterMustBeOfTypeX, typeof(SucheUrkunde).Name), nameof(lxObject));
            }
            
            var request1 = new FBUrkundesuche();

            // Exactly one key is filled in: the register number for Nummer, or the file reference for
            // Aktenzeichen. Any other SucheUeber value sends an empty search without error.
            switch (suche.SucheUeber)
            {
                case SucheUeber.Nummer:
                    request1.Firmenbuchnummer = suche.Nummer;
                    break;
                case SucheUeber.Aktenzeichen:
                    request1.Aktenzeichen = suche.Aktenzeichen;
                    break;
            }

            // The same request type is used for both search modes. Only the populated field tells
            // them apart.
            return request1;
        }
        
        /// <summary>
        /// Produkt im UVST-Protokoll
        /// </summary>
        protected override string Produkt => "FB_URKS_X";
    }
}
