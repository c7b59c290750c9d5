/*
 * Runs DelayedActionManager on a WPF dispatcher frame. An action that schedules its own tag again
 * must have that new action run, and a separate "stop" tag ends the frame if it never does.
 */
using System.Windows.Threading;
using Garnodex.ObjectUI.Helpers;
using Xunit;

namespace Garnodex.Tests.ObjectUI
{
    public class DelayedActionManagerTests
    {
        [Fact]
        public void An_action_that_schedules_its_own_tag_again_gets_the_new_action_run()
        {
            var frame = new DispatcherFrame();
            bool secondRan = false;
            DelayedActionManager.ExecuteWithDelay("again", () =>
                DelayedActionManager.ExecuteWithDelay("again", () => { secondRan = true; frame.Continue = false; }, 100), 100);
            // Ends the loop if the second action never runs, so the test fails instead of hanging.
            DelayedActionManager.ExecuteWithDelay("stop", () => frame.Continue = false, 2000);
            // The dispatcher runs until one of the actions sets Continue to false.
            Dispatcher.PushFrame(frame);

            Assert.True(secondRan);
        }
    }
}
