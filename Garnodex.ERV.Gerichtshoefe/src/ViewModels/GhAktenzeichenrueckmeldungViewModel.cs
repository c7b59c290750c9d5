/*
 * Generic view model for messages of any type derived from GhAktenzeichenrueckmeldung; it adds no
 * members of its own and hands the message unchanged to GhRueckverkehrViewModel.
 */
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Infrastructure;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    /// <summary>
    /// The type parameter lets court-specific subclasses, such as
    /// BvwgAktenzeichenrueckmeldungViewModel, reuse this class with their own message type.
    /// </summary>
    public class GhAktenzeichenrueckmeldungViewModel<T> : GhRueckverkehrViewModel<T>
        where T : GhAktenzeichenrueckmeldung
    {
        #region Constructor

        public GhAktenzeichenrueckmeldungViewModel(T schriftsatz)
                        : base(schriftsatz)
        {
        }
        #endregion

        #region Functions

        #endregion

        #region Properties

        #endregion

    }
}
