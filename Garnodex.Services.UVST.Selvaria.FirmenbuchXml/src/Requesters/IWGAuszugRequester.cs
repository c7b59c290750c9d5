/*
 * Builds the Firmenbuch excerpt request for an IWGAuszug under product FB_A_V2_X_SFA, using its
 * own request type and always asking for historical data.
 */
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.External.Selvaria.Rest;
using System;
using System.Threading;
namespace Garnodex.Services.UVSt.Selvaria.FirmenbuchXml.Requesters
{
    public class IWGAuszugRequester : Requester
    {
        protected override string Produkt => "FB_A_V2_X_SFA";

        protected override ExcerptRequest GenerateRequest(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            var auszug = lxObject as IWGAuszug;
            if (auszug == null)
            {
                throw new ArgumentException(string.Format(Resources.SelvariaFBXRes.ParameterMustBeOfTypeX, typeof(IWGAuszug).Name), "lxObject");
            }

            // StichTag must have a value, or .Value throws before any request is built. Historisch
            // is fixed at true with no check of Umfang, and the output is still unsigned, unlinked
            // German XML.
            var request = new IWGAuszugRequest()
            {
                Firmenbuchnummer = ObjectLogic.NormalizeFnr(auszug.Nummer),
                Stichtag = auszug.StichTag.Value.ToString("yyyy-MM-dd"),
                AuszugTyp = new AuszugTyp()
                {
                    Format = "XML",
                    AktuellerAuszug = new AktuellerAuszug()
                    {
                        Historisch = true,
                        Linked = false,
                        Signiert = false,
                    },
                    EnglischeFassung = false
                }
            };

            return request;
        }
    }
}
