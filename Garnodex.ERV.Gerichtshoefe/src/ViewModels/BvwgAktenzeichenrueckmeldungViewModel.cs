/*
 * Binds GhAktenzeichenrueckmeldungViewModel to the BvwgAktenzeichenrueckmeldung model type without
 * adding any members of its own. All behaviour and properties come from the base class.
 */
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Infrastructure;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    public class BvwgAktenzeichenrueckmeldungViewModel : GhAktenzeichenrueckmeldungViewModel<BvwgAktenzeichenrueckmeldung>
    {
        #region Constructor

        /// <summary>
        /// Only passes the model on to the base constructor.
        /// </summary>
        public BvwgAktenzeichenrueckmeldungViewModel(BvwgAktenzeichenrueckmeldung schriftsatz)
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
