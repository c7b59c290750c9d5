/*
 * Binds GhZustellstueckdatenViewModel to the BvwgZustellstueckdaten model type without adding any
 * members of its own. All behaviour comes from the base class.
 */
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Infrastructure;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    public class BvwgZustellstueckdatenViewModel : GhZustellstueckdatenViewModel<BvwgZustellstueckdaten>
    {
        #region Constructor

        /// <summary>
        /// Only passes the model on to the base constructor.
        /// </summary>
        public BvwgZustellstueckdatenViewModel(BvwgZustellstueckdaten schriftsatz)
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
