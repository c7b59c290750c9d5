/*
 * Sends an ordinary Firmenbuch extract. The Auszug is serialized into an in-memory XML request,
 * and a RENROTRO method name is assembled from its date and options. The inherited FdbRequest then
 * sends both, and the extract is marked finished only when that call returns true.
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
    public class AuszugRequester : Requester
    {
        /// <summary>
        /// Builds the RENROTRO method name from the date's schema version, the scope flags and the API
        /// variant, e.g. V2 with Insolvenz, licensed -&gt; "FB_A_V2_INS_M".
        /// </summary>
        public override void Request(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            // Only an Auszug is accepted; any other LxObject, or null, ends in an
            // ArgumentException before anything is serialized.
            var auszug = lxObject as Auszug;
            if (auszug == null)
            {
                throw new ArgumentException(string.Format(ZensatroFBRes.ParameterMustBeOfTypeX, "Auszug", "lxObject"));
            }

            // The stream holding the serialized request is disposed when this block ends, after
            // FdbRequest has returned.
            using (MemoryStream ms = new MemoryStream())
            {
                var xmlBuilder = RequestSerializer.Create(auszug);
                xmlBuilder.SerializeTo(ms);

                var method = "FB_A";

                // The schema version comes from the extract date; a version value matching neither
                // case adds no version suffix, so the name would read e.g. "FB_A_INS_X".
                switch (CurrentVersion.Get(auszug.Date))
                {
                    case FirmenbuchXmlVersion.V1:
                        method += "_V1";
                        break;
                    case FirmenbuchXmlVersion.V2:
                        method += "_V2";
                        break;

                }
                // Suffixes are appended in a fixed order, insolvency before trade register, so V1
                // with both flags on the plain API gives "FB_A_V1_INS_GIS_X".
                if (auszug.Umfang.HasFlag(AuszugUmfang.InsolvenzDaten))
                {
                    method += "_INS";
                }
                if (auszug.Umfang.HasFlag(AuszugUmfang.GewerberegisterDaten))
                {
                    method += "_GIS";
                }

                method += (auszug.UseLicensedApi ? "_M" : "_X");

                // State changes to FinishedOK only when FdbRequest reports success, and is
                // set on the dispatcher thread.
                if (FdbRequest(auszug, ms, method, Garnodex.Excerpts.FirmenbuchXml.Constants.AuszugTypeInfoId, result, cancellationToken))
                {
                    Helpers.InvokeOnDispatcher.Invoke(() => auszug.State = Excerpts.Entities.StateType.FinishedOK);
                }
            }
        }
    }
}
