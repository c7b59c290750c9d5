using System.Linq;
using System.Threading.Tasks;
using Garnodex.Excerpts.Entities;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.ActionPages
{
    public partial class StackActionPageVm
    {
        /// <summary>
        /// Requests the selected excerpts of the stack, or all of them when all is asked for or nothing is selected.
        /// The batch runs on a worker thread (startStackQuery shows its dialogs on the dispatcher).
        /// </summary>
        private void startStackQueryCommand(bool all)
        {
            _Ids = all || SelectedItems.Count == 0
                ? LxApp.Instance.ObjectAccess.GetIdList<Excerpt>("Id", e => e.State == StateType.OnStack && e.ObjectState == ObjectStates.Active).ToList()
                : SelectedItems.ToList();
            if (_Ids.Count == 0)
            {
                return;
            }
            IsQueryRunning = true;
            StartStackQueryCommand.RaiseCanExecuteChanged();
            Task.Factory.StartNew(runStackQuery);
        }

        /// <summary>
        /// Refreshes the page: the open tab lists the excerpts on the stack, the done tab the finished ones (narrowed by
        /// the done filter, see filterChanged).
        /// </summary>
        private void refresh()
        {
            Expression = ExpressionToolbox.CreateExpression<Excerpt>(e => e.State == StateType.OnStack && e.ObjectState == ObjectStates.Active);
            _DoneBaseExpression = ExpressionToolbox.CreateExpression<Excerpt>(e => (e.State == StateType.FinishedOK || e.State == StateType.FinishedError) && e.ObjectState == ObjectStates.Active);
            if (DoneExpression == null)
            {
                DoneExpression = _DoneBaseExpression;
            }
            NoExcerpts = LxApp.Instance.ObjectAccess.GetCount<Excerpt>(e => e.State == StateType.OnStack && e.ObjectState == ObjectStates.Active) == 0;
        }
    }
}
