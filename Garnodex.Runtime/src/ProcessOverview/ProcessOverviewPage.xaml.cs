/*
 * Shows the process server's current processes on a page and lets the user cancel one. The view
 * model rebuilds its Processes collection from ListProcesses on construction, on each Loaded and
 * on each ProcessListChanged event, always through InvokeOnDispatcher. It holds the subscription
 * only while the page is loaded. Cancelling goes through a command that asks for confirmation
 * depending on the process state.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Action = System.Action;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.ProcessOverview
{
    /// <summary>
    /// Interaction logic for ProcessOverviewPage.xaml
    /// </summary>
    public partial class ProcessOverviewPage : UserControl
    {
        public ProcessOverviewPage()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Acts as both page holder and view model: the constructor binds the page to this instance and
    /// registers the load and unload handlers that manage the process-server subscription.
    /// </summary>
    public class ProcessOverviewPageVm : OpenPage
    {
        public ProcessOverviewPageVm(UserControl page, object initializationObject)
            :base (page, initializationObject)
        {
            fillprocesslist(LxApp.Instance.ProcessServer.ListProcesses());
            // The handler is removed when the page unloads and added again when it loads, so the
            // process server does not keep this page alive after it closes.
            LxApp.Instance.ProcessServer.ProcessListChanged += ProcessServer_ProcessListChanged;
            page.Loaded += Page_Loaded;
            page.Unloaded += Page_Unloaded;
            page.DataContext = this;
            View = page;
            Name = "Prozesse";
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Removing first keeps exactly one subscription, since the constructor has already
            // subscribed before the first Loaded; without it every list change would refill the
            // collection twice.
            LxApp.Instance.ProcessServer.ProcessListChanged -= ProcessServer_ProcessListChanged;
            LxApp.Instance.ProcessServer.ProcessListChanged += ProcessServer_ProcessListChanged;
            // Refills because changes made while the page was unloaded were not tracked.
            fillprocesslist(LxApp.Instance.ProcessServer.ListProcesses());
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            LxApp.Instance.ProcessServer.ProcessListChanged -= ProcessServer_ProcessListChanged;
        }

        void ProcessServer_ProcessListChanged(object sender)
        {
            fillprocesslist(LxApp.Instance.ProcessServer.ListProcesses());
        }

        private void fillprocesslist(IEnumerable<IProcess> processList)
        {
            // The clear and the re-add run inside one InvokeOnDispatcher delegate, so the
            // collection bound to the view is only changed there and is fully replaced each time
            // rather than merged.
            Helpers.InvokeOnDispatcher.Invoke(new Action (() =>
            {
                Processes.Clear();
                foreach(IProcess _p in processList) 
                {
                    Processes.Add(_p);
                }
                }));
        }

        private ObservableCollection<IProcess> _Processes;

        /// <summary>
        /// Created lazily and never replaced, so bindings to this instance stay valid across
        /// refills.
        /// </summary>
        public ObservableCollection<IProcess> Processes
        {
            get
            {
                if (_Processes == null)
                {
                    _Processes = new ObservableCollection<IProcess>();
                }
                return _Processes;
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<IProcess> _CancelProcressCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand<IProcess> CancelProcressCommand
        {
            get
            {
                if (_CancelProcressCommand == null)
                {
                    // A null argument does nothing. A non-critical process needs one confirmation;
                    // a critical one needs a stronger confirmation and is marked non-critical
                    // before cancelling. Only a No answer aborts, and any other result proceeds.
                    // Processes in other states are cancelled without asking.
                    _CancelProcressCommand = new GalaSoft.MvvmLight.Command.RelayCommand<IProcess>(p => {
                        if (p == null)
                        {
                            return;
                        }
                        if (p.State == ProcessState.NonCritical)
                        {
                            if (LxApp.Instance.UserInteraction.ShowMessageBox("Sind Sie sich sicher dass Sie diesen Prozess beenden wollen?", "Prozess beenden?", MessageBoxButton.YesNo,LxMessageBoxImage.Question) == MessageBoxResult.No)
                            {
                                return;
                            }
                        }
                        else if (p.State == ProcessState.Critical)
                        {
                            if (LxApp.Instance.UserInteraction.ShowMessageBox("Sind Sie sich sicher dass Sie diesen kritischen Prozess beenden wollen?", "Kritischen Prozess beenden?", MessageBoxButton.YesNo, LxMessageBoxImage.Error) == MessageBoxResult.No)
                            {
                                return;
                            }
                            p.SetCritical(false);                            
                        }

                        // Cancel is skipped when a cancellation is already pending, so repeated
                        // clicks request it only once.
                        if (!p.CancelationPending)
                        {
                            p.Cancel();
                        }
                    }
                    , p=> {
                        // CanExecute is always true; the null and state checks happen in the
                        // execute body.
                        return true;
                    });
                }
                return _CancelProcressCommand;
            }
        }
    }
}
