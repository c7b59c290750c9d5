/*
 * Event arguments for print progress changes, adding no data to EventArgs.
 */
using System;

namespace Garnodex.DocumentHelper
{
    public class PrintProcessChangedEventArgs : EventArgs
    {

    }
}
