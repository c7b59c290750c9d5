/*
 * Event-style callback signature that takes a sender and plain EventArgs and returns nothing.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void ChangedDelegate(object sender, EventArgs args);
}
