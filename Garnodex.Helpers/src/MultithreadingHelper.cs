using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Garnodex.Helpers {
    public class RunOnceException: Exception {
        public RunOnceException(string message, Exception innerException) : base(message, innerException) { }
    }
    /// <summary>
    /// Debounced and single-threaded helpers shared by the whole process; RunOnce state is static
    /// and keyed by id.
    /// </summary>
    public static class MultithreadingHelper {
        private static readonly Dictionary<string, RunOnceContainer> _Actions;
        private static readonly TaskFactory _taskFactory;

        internal class RunOnceContainer {
            public RunOnceContainer(Timer timer, Action action) {
                this.Timer = timer;
                this.Action = action;
            }
            internal Timer Timer { get; set; }
            internal Action Action { get; set; }
        }
        static MultithreadingHelper() {
            _Actions = new Dictionary<string, RunOnceContainer>();
            _taskFactory = new TaskFactory(CancellationToken.None, TaskCreationOptions.None, TaskContinuationOptions.None, TaskScheduler.Default);
        }
        /// <summary>
        /// Debounces by id: a repeat call before the timer fires restarts the delay and replaces
        /// the action, so only the last action runs, once, delay milliseconds after the last call.
        /// </summary>
        public static void RunOnce(string id, int delay, Action action) {
            lock(_Actions) {
                if (_Actions.ContainsKey(id)) {
                    // A period of -1 disables repetition, so the timer fires only once.
                    _Actions[id].Timer.Change(delay, -1);
                    _Actions[id].Action = action;
                } else {
                    _Actions.Add(id, new RunOnceContainer(
                        new Timer((object state) => {
                            string key = (string)state;
                            RunOnceContainer container;
                            lock (_Actions) {
                                if (!_Actions.TryGetValue(key, out container)) {
                                    return;
                                }
                                _Actions.Remove(key);
                            }
                            try {
                                // The action runs outside the lock; its entry is already removed, so a
                                // RunOnce call for the same id from inside the action creates a fresh entry.
                                container.Action.Invoke();
                            } catch (Exception ex) {
                                // Nothing catches an exception thrown on this thread-pool timer thread
                                // (it would end the process), so it is written to the error output.
                                Console.Error.WriteLine(new RunOnceException("Failed to run once: " + ex.Message, ex).ToString());
                            } finally {
                                // The timer is disposed even when the action throws; the entry was
                                // removed before running, so the next call with this id creates a fresh timer.
                                container.Timer?.Dispose();
                            }
                        }, id, delay, -1), action));
                }
            }
        }
        /// <summary>
        /// Runs the action on a new STA thread, which COM and WPF objects require; the caller may
        /// Join the returned thread.
        /// </summary>
        public static Thread StartSTAThread(Action action) {
            Thread thread = new Thread(() => {
                action.Invoke();
            }) {
                Name = "MultithreadingHelperThread"
            };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }
        /// <summary>
        /// Runs the function on a new STA thread, as StartSTAThread does; the task ends with the
        /// function's result or exception.
        /// </summary>
        public static Task<TResult> RunSTA<TResult>(Func<TResult> func) {
            var tcs = new TaskCompletionSource<TResult>();
            StartSTAThread(() => {
                try {
                    tcs.SetResult(func());
                } catch (Exception ex) {
                    tcs.SetException(ex);
                }
            });
            return tcs.Task;
        }
        /// <summary>
        /// Starts the async function on the default scheduler so its continuations do not need the
        /// caller's synchronization context, then blocks until it completes. Exceptions surface
        /// unwrapped rather than as AggregateException.
        /// </summary>
        public static TResult Synchronize<TResult>(Func<Task<TResult>> func) {
            return _taskFactory.StartNew(func).Unwrap().GetAwaiter().GetResult();
        }
        public static void Synchronize(Func<Task> func) {
            _taskFactory.StartNew(func).Unwrap().GetAwaiter().GetResult();
        }
    }
}
