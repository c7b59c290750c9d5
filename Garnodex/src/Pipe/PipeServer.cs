/*
 * Listens on the local named pipe "garnodex.pipe" for lines sent by later instances of the
 * application and acts on them. Start runs a loop on the thread pool, so the constructor returns
 * at once. Each pass creates a pipe instance that only the current Windows user may use, waits for
 * a client and reads lines until Dispose clears _Running. An OpenWindow line opens the default
 * window on the UI thread, and any other line is shown in a message box.
 */
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Navigation;
using Garnodex.Resources;
using System;
using System.IO;
using System.IO.Pipes;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows;

namespace Garnodex.Pipe
{
    internal class PipeServer : IDisposable
    {
        private NamedPipeServerStream _PipeServer;
        /// <summary>
        /// Dispose clears this flag and closes the pipe, and both loops stop at their next check.
        /// </summary>
        private bool _Running;
        public PipeServer()
        {
            Start();
        }

        private async void Start()
        {
            _Running = true;
            await Task.Run(async () =>
            {
                while (_Running == true)
                {
                    try
                    {
                        // Read and write access is granted only to the user this process runs as.
                        var ps = new PipeSecurity();
                        SecurityIdentifier currentUser;
                        using (var identity = WindowsIdentity.GetCurrent())
                        {
                            currentUser = identity.User;
                        }
                        ps.AddAccessRule(new PipeAccessRule(currentUser, PipeAccessRights.ReadWrite, AccessControlType.Allow));

                        // MaxAllowedServerInstances lets the name be created again while an older
                        // instance still exists; the pipe is input only, in message mode, with
                        // 2048-byte buffers.
                        _PipeServer = new NamedPipeServerStream("garnodex.pipe", PipeDirection.In, NamedPipeServerStream.MaxAllowedServerInstances
                            , PipeTransmissionMode.Message, PipeOptions.None, 2048, 2048, ps);

                        using (StreamReader sr = new StreamReader(_PipeServer))
                        {
                            while (_Running == true)
                            {
                                // While no client is connected, the loop waits for one, then reads
                                // line by line.
                                if (_PipeServer.IsConnected)
                                {
                                    var msg = await sr.ReadLineAsync();
                                    switch (msg)
                                    {
                                        // Null marks the end of the stream and is ignored.
                                        case null:
                                            {
                                                break;
                                            }
                                        case "OpenWindow":
                                            {
                                                // Nothing happens when Navigation is not an
                                                // LxWindowManager; window creation is posted to the
                                                // dispatcher because this loop runs on a pool
                                                // thread.
                                                var wm = LxApp.Instance.Navigation as LxWindowManager;
                                                if (wm != null)
                                                {
                                                    InvokeOnDispatcher.BeginInvoke(() => wm.CreateAndShowDefaultWindow(false));
                                                }
                                                break;
                                            }
                                        default:
                                            {
                                                // The box is shown on a separate task, so reading
                                                // does not wait for it to close.
                                                Task.Run(() => LxApp.Instance.UserInteraction.ShowMessageBox(msg, "Unbekannte Nachricht"));
                                                break;
                                            }
                                    }
                                }
                                else { await _PipeServer.WaitForConnectionAsync(); }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Pause before recreating the pipe so repeated failures do not busy-loop.
                        if (_Running == true) { await Task.Delay(500); }
                    }
                }
            });
        }

        /// <summary>
        /// Only stops the loop and closes the current pipe instance; the background task ends on
        /// its own.
        /// </summary>
        public void Dispose()
        {
            _Running = false;
            _PipeServer?.Close();
            _PipeServer?.Dispose();
        }
    }
}
