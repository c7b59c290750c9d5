/*
 * Sender-plus-EventArgs callback, the same shape as ChangedDelegate but a separate delegate type,
 * so neither can be assigned to the other directly.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void ClosedDelegate(object sender, EventArgs args);
}
