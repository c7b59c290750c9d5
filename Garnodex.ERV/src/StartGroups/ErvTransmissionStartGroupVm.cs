/*
 * Start group that shows the ERV send and receive actions, fetched by their ids from the
 * application's action manager.
 */
using Garnodex.Infrastructure;

namespace Garnodex.ERV.StartGroups
{
    public class ErvTransmissionStartGroupVm : ErvStartGroupVm
    {
        #region Update

        protected override void DoUpdate()
        {
            // Cleared first so repeated updates rebuild the two tiles instead of adding more; send
            // comes before receive.
            Actions.Clear();
            Actions.Add(LxApp.Instance.ActionManager.GetAction(Constants.ErvSendActionId));
            Actions.Add(LxApp.Instance.ActionManager.GetAction(Constants.ErvReceiveActionId));
        }

        #endregion
    }
}
