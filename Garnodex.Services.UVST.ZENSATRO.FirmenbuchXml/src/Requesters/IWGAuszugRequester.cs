/*
 * Sends an IWG extract the same way as the ordinary Auszug, but the method name is fixed and only
 * its schema version part changes.
 */
using Garnodex.Excerpts.FirmenbuchXml;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Serializers;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml.Resources;
using System;
using System.IO;
using System.Threading;

namespace Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml.Requesters
{
    public class IWGAuszugRequester : Requester
    {
        public override void Request(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            var auszug = lxObject as IWGAuszug;
            if (auszug == null)
            {
                throw new ArgumentException(string.Format(ZensatroFBRes.ParameterMustBeOfTypeX, "Auszug", "lxObject"));
            }

            using (MemoryStream ms = new MemoryStream())
            {
                var xmlBuilder = RequestSerializer.Create(auszug);
                xmlBuilder.SerializeTo(ms);

                // Starts from the V1 code; only a V2 date switches it, so any other version value
                // keeps the V1 code.
                var method = "FB_A_V1_X_SFA";

                var version = CurrentVersion.Get(auszug.Date);

                if (version == FirmenbuchXmlVersion.V2)
                {
                    method = "FB_A_V2_X_SFA";
                }


                // When FdbRequest returns false the state is not touched here, and the result
                // carries whatever that call recorded.
                if (FdbRequest(auszug, ms, method, Garnodex.Excerpts.FirmenbuchXml.Constants.IWGAuszugTypeInfoId, result, cancellationToken))
                {
                    Helpers.InvokeOnDispatcher.Invoke(() => auszug.State = Excerpts.Entities.StateType.FinishedOK);
                }
            }

        }
    }
}
