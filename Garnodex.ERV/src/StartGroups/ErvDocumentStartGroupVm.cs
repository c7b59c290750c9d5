/*
 * Rebuilds this start group's action list from scratch: it clears it, then appends the actions of
 * every group the action manager returns for the ERV action group id, in the order given.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.ERV.StartGroups
{
    public class ErvDocumentStartGroupVm : ErvStartGroupVm
    {
        protected override void DoUpdate()
        {
            Actions.Clear();
            foreach (var group in LxApp.Instance.ActionManager.GetGroups(Constants.ErvActionGroupId))
            {
                foreach (var action in group.Actions)
                {
                    Actions.Add(action);
                }
            }

        }
    }
}
