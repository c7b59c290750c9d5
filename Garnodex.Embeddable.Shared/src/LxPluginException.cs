/*
 * An Exception subclass whose two constructors only pass the message, and optionally an inner
 * exception, to the base class.
 */
using System;

namespace Garnodex.Embeddable.Shared
{
    public class LxPluginException : Exception
    {
        public LxPluginException(string message) : base(message) { }
        public LxPluginException(string message, Exception innerException)
            : base(message, innerException) { }
    }
}
