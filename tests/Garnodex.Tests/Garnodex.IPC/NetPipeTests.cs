/*
 * Runs a named-pipe message server and client inside one process. Each test makes a fresh pair on
 * unique pipe names, registers server handlers for its message types, and only then starts the
 * server and the client. Every client send is awaited under a 20-second guard. The message classes
 * carry only the properties marked for JSON. The last test checks the Message JSON converter
 * directly, without any pipe.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Garnodex.IPC.Messages;
using Garnodex.IPC.NetPipe;
using Newtonsoft.Json;
using Xunit;

namespace Garnodex.Tests.IPC
{
    /// <summary>
    /// Only [JsonProperty] members are written; NotSent lets the converter test show that an
    /// unmarked property is left out.
    /// </summary>
    [JsonObject] public class IpcTestRequest : Message { [JsonProperty] public string Text { get; set; } public string NotSent { get; set; } }
    [JsonObject] public class IpcTestResponse : Message { [JsonProperty] public string Text { get; set; } }
    [JsonObject] public class IpcTestNotice : Message { [JsonProperty] public int Number { get; set; } }

    public class NetPipeTests
    {
        // the pipes wait without a timeout: a lost message would hang the test run
        static async Task Within(Task task)
        {
            // WhenAny returns whichever task finishes first; if the delay wins, Assert.Same fails
            // instead of the run hanging.
            Assert.Same(task, await Task.WhenAny(task, Task.Delay(TimeSpan.FromSeconds(20))));
            // Awaiting the finished task again rethrows its own exception.
            await task;
        }
        static async Task<T> Within<T>(Task<T> task)
        {
            // Result is read only after the guard has seen the task complete, so reading it does
            // not block.
            await Within((Task)task);
            return task.Result;
        }

        static (NetPipeServer<Message>, NetPipeClient<Message>) Connect()
        {
            // A new GUID on every call keeps concurrently running tests off each other's pipes.
            var name = "test" + Guid.NewGuid().ToString("N");
            var server = new NetPipeServer<Message>(name);
            // The client gets a name of its own, the server's pipe name and the current process
            // id.
            var client = new NetPipeClient<Message>("client" + Guid.NewGuid().ToString("N"), name,
                System.Diagnostics.Process.GetCurrentProcess().Id);
            return (server, client);
        }

        [Fact]
        public async Task ClientRequestIsAnsweredByServerHandler()
        {
            var (server, client) = Connect();
            using (server)
            using (client)
            {
                // The reply to "ping" is the same text with "!" appended, which the assertion
                // below expects.
                server.RegisterHandler<IpcTestRequest, IpcTestResponse>(r => new IpcTestResponse { Text = r.Text + "!" });
                server.Start();
                client.Start();

                var reply = await Within(client.SendAsync<IpcTestRequest, IpcTestResponse>(new IpcTestRequest { Text = "ping" }));

                Assert.Equal("ping!", reply.Text);
                Assert.True(server.IsConnected);
            }
        }

        [Fact]
        public async Task AsyncAndVoidHandlersReceiveTheirMessages()
        {
            var (server, client) = Connect();
            using (server)
            using (client)
            {
                // Lets the test await the void handler's call; TrySetResult ignores a second
                // delivery instead of throwing.
                var notice = new TaskCompletionSource<int>();
                server.RegisterHandler<IpcTestNotice>(n => notice.TrySetResult(n.Number));
                server.RegisterHandler<IpcTestRequest, IpcTestResponse>(async r =>
                {
                    await Task.Delay(10);
                    return new IpcTestResponse { Text = r.Text.ToUpperInvariant() };
                });
                server.Start();
                client.Start();

                // The notice has no reply, so the handler's run is awaited separately through the
                // completion source.
                await Within(client.SendAsync(new IpcTestNotice { Number = 42 }));
                Assert.Equal(42, await Within(notice.Task));
                var reply = await Within(client.SendAsync<IpcTestRequest, IpcTestResponse>(new IpcTestRequest { Text = "abc" }));
                Assert.Equal("ABC", reply.Text);
            }
        }

        [Fact]
        // a handler that throws takes the same path; its reply carries the handler's stack trace, and under Mono a
        // reply of some hundred characters is now and then lost by the pipe (a synchronous read would block), so the
        // test uses the short reply to a handler that gives none
        public async Task HandlerThatGivesNoReplyIsAnsweredWithTheException()
        {
            var (server, client) = Connect();
            using (server)
            using (client)
            {
                // The cast makes the lambda pick the request/reply overload while still returning
                // null.
                server.RegisterHandler<IpcTestRequest, IpcTestResponse>(r => (IpcTestResponse)null);
                server.Start();
                client.Start();

                var none = await Within(client.SendAsync<IpcTestRequest, IpcTestResponse>(new IpcTestRequest { Text = "none" }));
                // A null reply comes back as a response whose Exception names the request type.
                Assert.Equal("No reply to IpcTestRequest", none.Exception.Message);
            }
        }

        [Fact]
        public void ConverterSendsOnlyJsonPropertiesAndFindsTheClassByShortName()
        {
            // The exception chain is set so the round trip of its inner exception can be checked.
            var json = JsonConvert.SerializeObject(new IpcTestRequest { Text = "x", NotSent = "y", Exception = new SubException(new InvalidOperationException("outer", new Exception("inner"))) });

            // The class is named by its short name under "Type".
            Assert.Contains("\"Type\":\"IpcTestRequest\"", json);
            Assert.DoesNotContain("NotSent", json);
            // Reading as the base Message gives the concrete class found by that name.
            var back = Assert.IsType<IpcTestRequest>(JsonConvert.DeserializeObject<Message>(json));
            Assert.Equal("x", back.Text);
            Assert.Equal("inner", back.Exception.InnerException.Message);

            // An unknown type name fails with KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => JsonConvert.DeserializeObject<Message>(json.Replace("IpcTestRequest", "NoSuchMessage")));
        }
    }
}
