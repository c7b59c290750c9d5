/*
 * Generic view model for GhRueckverkehr types that hands the document to GhSchriftsatzViewModel
 * and adds nothing more.
 */
using Garnodex.ERV.Gerichtshoefe.Models;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    public class GhRueckverkehrViewModel<T> : GhSchriftsatzViewModel<T>
        where T : GhRueckverkehr
    {
        public GhRueckverkehrViewModel(T schriftsatz) : base(schriftsatz)
        {
            
        }
    }
}
