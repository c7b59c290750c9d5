extern alias runtime;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Threading;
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
            [DataMember] public int? Count { get; set; } = 5;
            [DataMember] public byte[] Data { get; set; }
            [DataMember] public Record Sub { get; set; }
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
            RemotingServer.SetValue(record, typeof(Record), "Sub;");
            Assert.Null(record.Data);
            Assert.NotNull(record.Sub);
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
            public override void Post(SendOrPostCallback d, object state) { }
        }

        [Fact]
        public void StopOnTheStartingThreadDoesNotWaitAMinute()
        {
            var before = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new UiThreadContext());
            try
            {
                var control = new RemotingServerThreadControl("gxruntime_" + Process.GetCurrentProcess().Id);
                control.StartServer();
                Thread.Sleep(500);
                var watch = Stopwatch.StartNew();
                control.StopServer();
                Assert.True(watch.Elapsed.TotalSeconds < 20);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(before);
            }
        }
    }
}
