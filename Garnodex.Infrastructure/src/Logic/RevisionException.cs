/*
 * Exception that keeps an object and names its id and revision id in the message, so obj and
 * obj.Revision must not be null.
 */
using System;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.Infrastructure.Logic
{
    public class RevisionException : Exception
    {
        public RevisionException(LxBaseObject obj) :
            base(String.Format("Object ({0}) loaded from a Revision ({1})", obj.Id, obj.Revision.Id))
        {
            LxBaseObject = obj;
        }

        public LxBaseObject LxBaseObject { get; private set; }
    }
}
