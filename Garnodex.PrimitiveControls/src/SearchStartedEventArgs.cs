/*
 * Carries the search text captured when a search starts; only the constructor sets it.
 */
using System;

namespace Garnodex.PrimitiveControls
{
    public class SearchStartedEventArgs : EventArgs
    {
        public SearchStartedEventArgs (string searchText)
        {
            this.SearchText = searchText;
        }

        public string SearchText { get; private set; }
    }
}
