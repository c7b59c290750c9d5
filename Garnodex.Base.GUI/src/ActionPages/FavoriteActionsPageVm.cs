/*
 * Rebuilds the favorite actions page data by grouping the action manager's favorites by parent
 * group id. Each group becomes a FavoritegroupVm linked back to this page.
 */
using GalaSoft.MvvmLight;
using Garnodex.Base.GUI.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Base.GUI.ActionPages
{
    public class FavoriteActionsPageVm : ActionGroupViewModelBase
    {
        private List<FavoritegroupVm> _Groups;
        public List<FavoritegroupVm> Groups
        {
            get { return _Groups; }
        }

        protected override void DoUpdate()
        {

            // A new list replaces the old one and Groups has no setter, so the change notification
            // below is what makes bindings read Groups again.
            _Groups = new List<FavoritegroupVm>();
            foreach (var group in LxApp.Instance.ActionManager.GetFavortiteActions().GroupBy(a => a.ParentGroupId))
            {
                _Groups.Add(new FavoritegroupVm(group.FirstOrDefault()?.Parent, group, this));
            }
            base.OnPropertyChanged("Groups");
        }
    }
}
