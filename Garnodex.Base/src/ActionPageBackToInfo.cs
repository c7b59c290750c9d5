/*
 * A back-navigation entry that takes its title and image from the view model's ActionGroup and
 * keeps that view model. Both must be non-null at construction.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;


namespace Garnodex.Base
{
    public class ActionPageBackToInfo : BackToInfo
    {
        public ActionPageBackToInfo(ActionGroupViewModelBase vm, int level, object additionalInfo)
            : base(vm.ActionGroup.TileName, vm.ActionGroup.TileImageSource, level, additionalInfo)
        {
            ViewModel = vm;
        }

        public ActionGroupViewModelBase ViewModel { get; private set; }
    }
}
