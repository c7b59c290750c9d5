/*
 * Callback that receives CancelEventArgs, so a handler can set Cancel for the code raising it to
 * read.
 */
using System.ComponentModel;

namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void ClosingDelegate(object sender, CancelEventArgs args);
}
