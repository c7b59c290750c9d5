/*
 * Wraps an IPC SubException in a .NET exception, taking its message and keeping the whole object
 * for handlers.
 */
using System;

namespace Garnodex.Controls.EmbeddedViewer
{
    public class ViewerException : Exception
    {
        public Garnodex.IPC.Messages.SubException SubException;

        public ViewerException(Garnodex.IPC.Messages.SubException subException) : base(subException?.Message)
        {
            this.SubException = subException;
        }
    }
}
