using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Pipes;
using System.Threading.Tasks;

namespace Garnodex.Pipe
{
    internal class PipeClient : IDisposable
    {
        private NamedPipeClientStream _PipeClient;
        private bool _Running;

        private ConcurrentQueue<string> _Queue;

        public PipeClient()
        {
            _Queue = new ConcurrentQueue<string>();
            Start();
        }

        /// <summary>
        /// async void runs detached: connect or write errors are not observed by the caller.
        /// </summary>
        private async void Start()
        {
            _Running = true;
            await Task.Run(async () =>
            {
                try
                {
                    using (_PipeClient = new NamedPipeClientStream(".", "garnodex.pipe", PipeDirection.Out))
                    {
                        // connect the the client
                        await _PipeClient.ConnectAsync();
                        using (StreamWriter sw = new StreamWriter(_PipeClient))
                        {
                            while (_Running == true && _PipeClient.IsConnected)
                            {
                                if (_Queue.TryDequeue(out string msg))
                                {
                                    await sw.WriteLineAsync(msg);
                                    await sw.FlushAsync();
                                }
                                else { await Task.Delay(25); }
                            }
                        }
                        _PipeClient?.Close();
                        _PipeClient?.Dispose();
                        _PipeClient = null;
                    }
                }
                catch (Exception)
                {
                    // pipe closed or unavailable; nothing more can be sent
                }
                // the writer has stopped, so OpenWindowAsync no longer waits for the queue
                _Running = false;
            });
        }

        public void Dispose()
        {
            _Running = false;
            _PipeClient?.Close();
            _PipeClient?.Dispose();
        }

        /// <summary>
        /// Completes once the queue is empty, meaning the message was dequeued, not that it was
        /// received, or once the writer has stopped.
        /// </summary>
        public async Task OpenWindowAsync()
        {
            _Queue.Enqueue("OpenWindow");
            // While the writer still waits for a server to connect to, this loop waits too.
            while (_Running && ! _Queue.IsEmpty)
            {
                await Task.Delay(25);
            } 
        }
    }
}
