using Garnodex.Infrastructure;
using Garnodex.Remoting.Interfaces;
using System;
using System.ComponentModel;
using System.ServiceModel;

namespace Garnodex.Remoting
{
    public class RemotingServerThreadControl 
    {
        private BackgroundWorker remoteServerWorker;
        private string _PipeName;
        /// <summary>
        /// Set by StartServer and cleared in DoWork's finally; it is volatile because StopServer
        /// polls it from another thread.
        /// </summary>
        private volatile bool _workerRunning;

        private RemotingServer _Server;

        public RemotingServer Server
        {
            get { return _Server; }           
        }

        public RemotingServerThreadControl(string pipeName)
        {
            _PipeName = pipeName;
            // The same server object is passed to every host, so all clients share its state; WCF
            // accepts an instance here only for a single-instance service.
            _Server = new RemotingServer();

            remoteServerWorker = new BackgroundWorker();
            remoteServerWorker.WorkerSupportsCancellation = true;
            remoteServerWorker.DoWork += remoteServerWorker_DoWork;
            remoteServerWorker.RunWorkerCompleted += remoteServerWorker_RunWorkerCompleted;
        }

        public void StartServer()
        {
            if (!remoteServerWorker.IsBusy)
            {
                _workerRunning = true;
                remoteServerWorker.RunWorkerAsync();
            }
        }

        public void StopServer()
        {
            if (remoteServerWorker.IsBusy)
            {
                remoteServerWorker.CancelAsync();

                bool _timedOut = false;
                DateTime _after = DateTime.Now;
                // Polls every 100 ms; after one minute it returns even if the worker is still
                // running, so the caller cannot assume the host is closed.
                while (_workerRunning && !_timedOut)
                {
                    System.Threading.Thread.Sleep(100);
                    if (_after.AddMinutes(1) < DateTime.Now)
                    {
                        _timedOut = true;
                    }
                }
            }
        }

        private void remoteServerWorker_DoWork(object sender, DoWorkEventArgs e)
        {
                try
                {
                BackgroundWorker _worker = sender as BackgroundWorker;
                // Each pass builds a new host, and when that host stops being Opened the inner
                // loop exits and the next pass opens a fresh one. Exceptions from the wait or from
                // Close are ignored. Those from creating or opening a host are traced and end the
                // worker.
                while (!_worker.CancellationPending)
                    {
                        using (ServiceHost _remoteServiceHost = new ServiceHost(_Server, new Uri[] { new Uri("net.pipe://localhost") }))
                        {
                            _remoteServiceHost.AddServiceEndpoint(typeof(IRemoting), new NetNamedPipeBinding(), _PipeName);
                            _remoteServiceHost.Open();
                            try
                            {
                                while (!_worker.CancellationPending && _remoteServiceHost.State == CommunicationState.Opened)
                                {
                                    System.Threading.Thread.Sleep(100);
                                }
                                _remoteServiceHost.Close();
                            }
                            catch (Exception)
                            { }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LxApp.TraceException(ex, "RemotingServer");
                }
                finally
                {
                    _workerRunning = false;
                }
        }

        /// <summary>
        /// Handlers are detached and the worker is disposed once it finishes, so a later
        /// StartServer runs no host loop and each instance serves one start/stop cycle.
        /// </summary>
        private void remoteServerWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as BackgroundWorker).DoWork -= remoteServerWorker_DoWork;
            (sender as BackgroundWorker).RunWorkerCompleted -= remoteServerWorker_RunWorkerCompleted;
            (sender as BackgroundWorker).Dispose();
        }

    }
}
