/*
 * Binds GhAntragViewModel to the BvwgAntrag model type without adding any members of its own. All
 * behaviour and properties come from the base class.
 */
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Infrastructure;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.ERV.Gerichtshoefe.Logic;

namespace Garnodex.ERV.Gerichtshoefe.ViewModels
{
    public class BvwgAntragViewModel : GhAntragViewModel<BvwgAntrag>
    {
        #region Constructor

        /// <summary>
        /// Only passes the model on to the base constructor.
        /// </summary>
        public BvwgAntragViewModel(BvwgAntrag schriftsatz)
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
