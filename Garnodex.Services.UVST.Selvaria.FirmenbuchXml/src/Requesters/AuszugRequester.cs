using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.Services.External.Selvaria.Rest;
using System;
using System.Threading;

namespace Garnodex.Services.UVSt.Selvaria.FirmenbuchXml.Requesters
{
    public class AuszugRequester : Requester
    {
        /// <summary>
        /// Product code sent to the service for this kind of extract.
        /// </summary>
        protected override string Produkt
        {
            get { return "FB_A_X"; }
        }

        protected override ExcerptRequest GenerateRequest(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            var auszug = lxObject as Auszug;
            if (auszug == null)
            {
                throw new ArgumentException(string.Format(Resources.SelvariaFBXRes.ParameterMustBeOfTypeX, typeof(Auszug).Name), "lxObject");
            }

            // A Stichtag value is required, because .Value throws if it is null. The date is
            // formatted as yyyy-MM-dd. Only a HistorischerAuszug asks for historical data, and the output
            // is always unsigned German XML without links.
            var request = new FBAuszugRequest()
            {
                Firmenbuchnummer = ObjectLogic.NormalizeFnr(auszug.Nummer),
                Stichtag = auszug.StichTag.Value.ToString("yyyy-MM-dd"),
                AuszugTyp = new AuszugTyp()
                {
                    Format = "XML",
                    AktuellerAuszug = new AktuellerAuszug()
                    {
                        Historisch = auszug.Umfang.HasFlag(AuszugUmfang.HistorischerAuszug),
                        Linked = false,
                        Signiert = false
                    },
                    EnglischeFassung = false
                }
            };

            return request;
        }
    }
}
