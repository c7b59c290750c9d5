/*
 * Debounces actions per tag: each tag owns one DispatcherTimer in a shared table. Scheduling again
 * under the same tag before the timer fires stops it, swaps in the new action and restarts the
 * full delay, so only the last action runs, and only once. Each tick removes the tag's entry, so a
 * later call starts a fresh timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;

namespace Garnodex.ObjectUI.Helpers
{
    public static class DelayedActionManager
    {
        private static Dictionary<object, DispatcherTimer> _TaskTable;
        private static Dictionary<object, DispatcherTimer> TaskTable { get => _TaskTable ?? (_TaskTable = new Dictionary<object, DispatcherTimer>()); }

        /// <summary>
        /// The tag is a dictionary key, so it must not be null, and equal tags share one timer.
        /// </summary>
        public static void ExecuteWithDelay(object tag, Action action, int milliseconds)
        {
            DispatcherTimer timer;
            if (TaskTable.TryGetValue(tag, out timer))
            {
                timer.Stop();
            }
            else
            {
                TaskTable[tag] = timer = new DispatcherTimer();
                timer.Tick += timer_Tick;
            }
            timer.Tag = action;
            timer.Interval = new TimeSpan(0, 0, 0, 0, milliseconds);
            timer.Start();
        }
        static void timer_Tick(object sender, EventArgs e)
        {
            DispatcherTimer timer = sender as DispatcherTimer;
            if (timer != null)
            {
                var action = timer.Tag as Action;
                // The timer is stopped and its entry removed before the action runs, so an action
                // that re-schedules the same tag gets a new timer that runs.
                var tag = TaskTable.Where(item => item.Value == timer).Select(item => item.Key).FirstOrDefault();
                // Stopping keeps the timer from firing the same action again.
                timer.Stop();
                if (tag != null)
                {
					TaskTable.Remove(tag);
				}
                if (action != null)
                {
					action();
				}
            }
        }
    }
}
