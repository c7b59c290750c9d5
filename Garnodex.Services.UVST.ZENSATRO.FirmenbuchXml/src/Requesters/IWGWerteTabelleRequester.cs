/*
 * Sends an IWG value table to the Firmenbuch XML port. It checks the object's type, serializes it
 * into a memory stream, and picks the method name from the version that CurrentVersion reports for
 * the table's Date. It then passes everything to the base FdbRequest. The table is marked
 * FinishedOK on the dispatcher thread only when that call returns true.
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
    public class IWGWerteTabelleRequester : Requester
    {
        /// <summary>
        /// Same version rule as the IWG extract: V2 -&gt; "FB_WT_V2_X_SFA", otherwise the V1 name.
        /// </summary>
        public override void Request(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            // A null object, or any other LxObject type, fails the cast and is rejected with an
            // ArgumentException before anything is serialized.
            var auszug = lxObject as IWGWerteTabelle;
            if (auszug == null)
            {
                throw new ArgumentException(string.Format(ZensatroFBRes.ParameterMustBeOfTypeX, "Auszug", "lxObject"));
            }
            // The serialized stream is disposed only after FdbRequest has used it.
            using (MemoryStream ms = new MemoryStream())
            {
                var xmlBuilder = RequestSerializer.Create(auszug);
                xmlBuilder.SerializeTo(ms);

                var method = "FB_WT_V1_X_SFA";

                var version = CurrentVersion.Get(auszug.Date);

                if (version == FirmenbuchXmlVersion.V2)
                {
                    method = "FB_WT_V2_X_SFA";
                }


                // The result is stored under the IWG value-table type info; state changes only on
                // success.
                if (FdbRequest(auszug, ms, method, Garnodex.Excerpts.FirmenbuchXml.Constants.IWGWerteTabelleTypeInfoId, result, cancellationToken))
                {
                    Helpers.InvokeOnDispatcher.Invoke(() => auszug.State = Excerpts.Entities.StateType.FinishedOK);
                }
            }
        }
    }
}
