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
    /// Requester Urkunde
    /// </summary>
    public class UrkundeRequester : Requester
    {
        /// <summary>
        /// Generates the request.
        /// </summary>
        /// <param name="lxObject">The lx object.</param>
        /// <param name="result">The result.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">lxObject ist nicht vom Typ Urkunde.</exception>
        protected override ExcerptRequest GenerateRequest(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            // Only Urkunde is accepted; anything else throws ArgumentException.
            var urkunde = lxObject as Urkunde;
            if (urkunde == null)
            {
                throw new ArgumentException(string.Format(SelvariaFBXRes.ParameterMustBeOfTypeX, typeof(Urkunde).Name), nameof(lxObject));
            }
            
            // A document is requested solely by its Key, which must come from an earlier document
            // search or change list.
            return new FBUrkunde
            {
                Key = urkunde.Key
            };
        }
        
        /// <summary>
        /// Produkt im UVSTProtokoll
        /// </summary>
        protected override string Produkt => "FB_URK_X";
    }
}
