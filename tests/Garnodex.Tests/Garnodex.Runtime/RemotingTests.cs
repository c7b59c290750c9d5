/*
 * Tests two pieces of the remoting server. RemotingServer.SetValue writes "Name;value" strings
 * into a record's properties, covering empty values, byte arrays, sub-objects and lists.
 * RemotingServerThreadControl starts and stops its host: once under a context that drops every
 * posted callback, and once with no pipe name, where the failure must be traced. The second class
 * swaps static state, the current SynchronizationContext and LxApp.Instance, and restores it in
 * finally.
 */
extern alias runtime;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Tests.DbPersistence;
using runtime::Garnodex.Remoting;
using Xunit;

namespace Garnodex.Tests.Runtime
{
    /// <summary>
    /// The remoting server's property writer (RemotingServer.SetValue, as SetObjectValues runs it for each
    /// "Name;value" a client sends); an empty value is what the server's own value getter sends for null.
    /// </summary>
    public class RemotingSetValueTests
    {
        public class Record
        {
            /// <summary>
            /// Starts at 5 so that clearing it to null is visible.
            /// </summary>
            [DataMember] public int? Count { get; set; } = 5;
            [DataMember] public byte[] Data { get; set; }
            [DataMember] public Record Sub { get; set; }
            /// <summary>
            /// Getter only, so a list value has to fill this existing collection.
            /// </summary>
            [DataMember] public LxCollection<Line> Lines { get; } = new LxCollection<Line>();
        }

        public class Line : LxSubObject
        {
            [DataMember] public string Text { get; set; }
        }

        [Fact]
        public void EmptyValueClearsNullableProperty()
        {
            var record = new Record();
            RemotingServer.SetValue(record, typeof(Record), "Count;");
            Assert.Null(record.Count);
        }

        [Fact]
        public void EmptyValueOfByteArrayOrSubObjectIsNoError()
        {
            var record = new Record { Sub = new Record() };
            RemotingServer.SetValue(record, typeof(Record), "Data;");
            // An empty value leaves the sub-object in place, and the byte array stays null.
            RemotingServer.SetValue(record, typeof(Record), "Sub;");
            Assert.Null(record.Data);
            Assert.NotNull(record.Sub);
        }

        [Fact]
        public void ListValueReplacesTheItems()
        {
            var record = new Record();
            record.Lines.Add(new Line { Text = "alt" });
            // Each "[i]:[...]" entry gives the property strings of one item; the old item is gone
            // and the two new ones follow in order.
            RemotingServer.SetValue(record, typeof(Record), "Lines;[0]:['Text;a'][1]:['Text;b']");
            Assert.Equal(new[] { "a", "b" }, record.Lines.Select(l => l.Text));
        }
    }

    /// <summary>
    /// The remoting host as the program starts it on its UI thread and stops it at shutdown
    /// (ShutdownGracefully): the UI thread runs no posted callback while StopServer waits.
    /// </summary>
    public class RemotingServerThreadControlTests
    {
        private class UiThreadContext : SynchronizationContext
        {
            /// <summary>
            /// Post drops every callback, like a UI thread that is blocked waiting.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) { }
        }

        [Fact]
        public void StopOnTheStartingThreadDoesNotWaitAMinute()
        {
            var before = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new UiThreadContext());
            try
            {
                // The pipe name includes the process id.
                var control = new RemotingServerThreadControl("gxruntime_" + Process.GetCurrentProcess().Id);
                control.StartServer();
                // Gives the host thread time to start before it is stopped.
                Thread.Sleep(500);
                var watch = Stopwatch.StartNew();
                control.StopServer();
                // Twenty seconds is well under the minute named in the test.
                Assert.True(watch.Elapsed.TotalSeconds < 20);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(before);
            }
        }

        [Fact]
        public void AHostThatCannotOpenIsTraced()
        {
            RuntimeHost.AllowWpfTypes();
            var traced = new List<Exception>();
            var host = new TestHost(typeof(IGarnodexApp));
            // The host thread calls this, so each traced exception is added under a lock.
            host.Values["TraceException"] = (Func<object[], object>)(a => { lock (traced) traced.Add((Exception)a[0]); return null; });
            var previous = LxApp.Instance;
            // Traces then reach the list; the previous instance is restored in finally.
            LxApp.Instance = host.Get<IGarnodexApp>();
            // no pipe name given (--remoting_pipe_name): the host cannot be set up
            var control = new RemotingServerThreadControl(null);
            try
            {
                control.StartServer();
                var watch = Stopwatch.StartNew();
                // Polls for up to 20 seconds, until the host thread's trace arrives.
                while (watch.Elapsed.TotalSeconds < 20 && traced.Count == 0)
                    Thread.Sleep(100);
                Assert.NotEmpty(traced);
            }
            finally
            {
                // Runs even when the assertion fails, so the host is always stopped.
                control.StopServer();
                LxApp.Instance = previous;
            }
        }
    }
}
