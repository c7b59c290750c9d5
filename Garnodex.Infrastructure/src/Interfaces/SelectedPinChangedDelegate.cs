using System;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Delegate for selected pin change event.
    /// </summary>
    public delegate void SelectedPinChangedDelegate(IPin pin);

    /// <summary>
    /// Delegate representing tab change
    /// </summary>
    public delegate void TabChangedDelegate(object sender, TabChangedEventArgs args);
}
