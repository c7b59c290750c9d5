/*
 * Base type for excerpt requesters. Create picks the subclass from the object's runtime type, and
 * that subclass performs the service call through Request.
 */
using System.Threading;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.WiEReG.Entities;
using Garnodex.Infrastructure;

namespace Garnodex.Services.UVSt.ZENSATRO.WiEReG.Requester
{
    public abstract class Requester
    {
        public object UVStPortClient { get; set; }
        public bool TestServer { get; set; }

        /// <summary>
        /// The type check is an exact match, so a subtype of WiEReGAuszug or any other object gets
        /// null, and callers must handle that.
        /// </summary>
        public static Requester Create(LxObject lxObject)
        {
            if (lxObject.GetType() == typeof(WiEReGAuszug))
            {
                return new AuszugRequester();
            }

            return null;
        }


        public abstract void Request(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken);
    }
}
