/*
 * Backs a tasks page with tabs for protocols and for approved, sent and received filings. DoUpdate
 * sets the filter expression for each tab's grid, and each tab has an "all" list and a "selected"
 * list, created on first access. Commands are also created lazily, then cached, so every binding
 * gets the same instance. Changes to the protocol selection re-evaluate whether the open and print
 * commands can run. Grid open commands get back-navigation info, which KnownBackToInfo later
 * recognises as belonging to this page.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.ERV.Models;
using Garnodex.ERV.Resources;
using Garnodex.ERV.Services;
using Garnodex.ERV.Tray;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;

namespace Garnodex.ERV.ActionPages {
    public class ErvTasksActionPageVm : ActionGroupViewModelBase {
        protected override void DoUpdate() {
            // Matches every protocol, so the protocols grid shows all of them.
            ProtocolsExpression = ExpressionToolbox.CreateExpression<ErvProtocol>(e => true);
            // The filter compares enum values, so a filing stored under an alias of the same value
            // is matched too.
            ApprovedDocumentsExpression = ExpressionToolbox.CreateExpression<Schriftsatz>(e => e.State == State.Approved);
            SentDocumentsExpression = ExpressionToolbox.CreateExpression<Schriftsatz>(e => e.State == State.Sent);
            // Received filings are selected by the Foreign flag, not by state.
            ReceivedDocumentsExpression = ExpressionToolbox.CreateExpression<Schriftsatz>(e => e.Foreign);
        }

        private RelayCommand _StartCommunicationCommand;
        public RelayCommand StartCommunicationCommand {
            get {
                // Created once; later reads return the cached command.
                if(_StartCommunicationCommand == null) {
                    _StartCommunicationCommand = new RelayCommand(() => {
                        ErvCommunication.StartWithDialog(e => {
                        });
                    });
                }
                return _StartCommunicationCommand;
            }
        }

        /// <summary>
        /// Accepts only the info type this page puts on grid open commands; any other object, and
        /// null, gives false.
        /// </summary>
        public override bool KnownBackToInfo(object info) {
            if(info is ErvTasksActionPageInfo) {
                return true;
            }
            return false;
        }

        private RelayCommand<ILxGridCommandParameter> _GetGridCommandParameterCommand;
        public RelayCommand<ILxGridCommandParameter> GetGridCommandParameterCommand {
            get {
                if(_GetGridCommandParameterCommand == null) {
                    // cb must not be null, because its GridCommand is read right away.
                    _GetGridCommandParameterCommand = new RelayCommand<ILxGridCommandParameter>(cb => {
                        var id = cb.GridCommand.Id;

                        // Only the open and open-in-tab commands get back-navigation info; every
                        // other command leaves Parameter unchanged.
                        if(id == GarnodexBaseConsts.OpenGridCommandId || id == GarnodexBaseConsts.OpenTabGridCommandId)
                            cb.Parameter = new NavBarBackToInfo(GarnodexBaseConsts.TasksNavBarId, ErvRes.ERVTasks, null, 0, new ErvTasksActionPageInfo());
                    });
                }
                return _GetGridCommandParameterCommand;
            }
        }


        /// <summary>
        /// Plain auto-property, so changes to it raise no change notification.
        /// </summary>
        public int SelectedTabIndex { get; set; }


        private Expression _ProtocolsExpression;
        /// <summary>
        /// The setter raises the change notification on every assignment, even when the value is
        /// the same.
        /// </summary>
        public Expression ProtocolsExpression {
            get {
                return _ProtocolsExpression;
            }
            set {
                _ProtocolsExpression = value;
                OnPropertyChanged("ProtocolsExpression");
            }
        }

        private RelayCommand<Garnodex.Controls.OpenObjectCallback> _OpenProtocolCallbackCommand;
        public RelayCommand<Garnodex.Controls.OpenObjectCallback> OpenProtocolCallbackCommand {
            get {
                if(_OpenProtocolCallbackCommand == null) {
                    // Opens the protocol through OpenProtocolCommand only when its CanExecute
                    // allows it, that is when something is selected.
                    _OpenProtocolCallbackCommand = new RelayCommand<Garnodex.Controls.OpenObjectCallback>(e => {
                        if(OpenProtocolCommand.CanExecute(null)) {
                            OpenProtocolCommand.Execute(null);
                        }
                        // Cancel is set in every case, including when the selection was empty and
                        // nothing was opened.
                        e.Cancel = true;
                    });
                }
                return _OpenProtocolCallbackCommand;
            }
        }

        private ObservableCollection<LxId> _SelectedProtocols;
        /// <summary>
        /// There is no setter, so the collection is never replaced and the handler attached here
        /// stays in place for its whole life.
        /// </summary>
        public ObservableCollection<LxId> SelectedProtocols {
            get {
                if(_SelectedProtocols == null) {
                    _SelectedProtocols = new ObservableCollection<LxId>();
                    _SelectedProtocols.CollectionChanged += SelectedProtocols_Changed;
                }
                return _SelectedProtocols;
            }
        }

        /// <summary>
        /// Every add, remove or reset of the selection makes the open and print commands query
        /// their CanExecute again.
        /// </summary>
        private void SelectedProtocols_Changed(object sender, NotifyCollectionChangedEventArgs e) {
            // Reading the command property here creates the command if it does not exist yet.
            OpenProtocolCommand.RaiseCanExecuteChanged();
            PrintProtocolCommand.RaiseCanExecuteChanged();
        }

        private ObservableCollection<LxId> _AllProtocols;
        public ObservableCollection<LxId> AllProtocols {
            get {
                if(_AllProtocols == null) {
                    _AllProtocols = new ObservableCollection<LxId>();
                    _AllProtocols.CollectionChanged += AllProtocols_CollectionChanged;
                }
                return _AllProtocols;
            }
        }

        /// <summary>
        /// Both flags are computed from Count and have no backing field, so this handler is their
        /// only source of change notifications. For example, adding the first id changes Count from
        /// 0 to 1, and both flags flip.
        /// </summary>
        private void AllProtocols_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            OnPropertyChanged("AnyProtocols");
            OnPropertyChanged("NoProtocols");
        }

        public bool AnyProtocols { get { return AllProtocols.Count > 0; } }
        public bool NoProtocols { get { return AllProtocols.Count == 0; } }

        private RelayCommand _OpenProtocolCommand;
        public RelayCommand OpenProtocolCommand {
            get {
                if(_OpenProtocolCommand == null) {
                    _OpenProtocolCommand = new RelayCommand(() => {
                        // Only the first selected id is used; any further selected ids are
                        // ignored.
                        var protocolId = SelectedProtocols.FirstOrDefault();
                        // Skips opening when FirstOrDefault yields null, for example when the
                        // command runs without checking CanExecute first.
                        if(protocolId != null) {
                            TrayErvBackgroundChecksPageVm.OpenProtocolDialog(protocolId, true);
                        }
                    }, () => {
                        // Enabled while at least one protocol id is selected;
                        // SelectedProtocols_Changed makes this check run again.
                        return SelectedProtocols.Count > 0;
                    });
                }
                return _OpenProtocolCommand;
            }
        }

        private RelayCommand _PrintProtocolCommand;
        public RelayCommand PrintProtocolCommand {
            get {
                if(_PrintProtocolCommand == null) {
                    _PrintProtocolCommand = new RelayCommand(() => {
                        // Works like OpenProtocolCommand: only the first selected id is printed.
                        var protocolId = SelectedProtocols.FirstOrDefault();
                        if(protocolId != null) {
                            TrayErvBackgroundChecksPageVm.PrintProtocol(protocolId, true);
                        }
                    }, () => {
                        return SelectedProtocols.Count > 0;
                    });
                }
                return _PrintProtocolCommand;
            }
        }


        private Expression _ApprovedDocumentsExpression;
        public Expression ApprovedDocumentsExpression {
            get {
                return _ApprovedDocumentsExpression;
            }
            set {
                _ApprovedDocumentsExpression = value;
                OnPropertyChanged("ApprovedDocumentsExpression");
            }
        }

        private ObservableCollection<LxId> _AllApprovedDocuments;
        /// <summary>
        /// Unlike AllProtocols, this collection has no change handler and no Any/No flags.
        /// </summary>
        public ObservableCollection<LxId> AllApprovedDocuments {
            get {
                if(_AllApprovedDocuments == null) {
                    _AllApprovedDocuments = new ObservableCollection<LxId>();
                }
                return _AllApprovedDocuments;
            }
        }

        private ObservableCollection<LxId> _SelectedApprovedDocuments;
        public ObservableCollection<LxId> SelectedApprovedDocuments {
            get {
                if(_SelectedApprovedDocuments == null) {
                    _SelectedApprovedDocuments = new ObservableCollection<LxId>();
                }
                return _SelectedApprovedDocuments;
            }
        }


        private Expression _SentDocumentsExpression;
        public Expression SentDocumentsExpression {
            get {
                return _SentDocumentsExpression;
            }
            set {
                _SentDocumentsExpression = value;
                OnPropertyChanged("SentDocumentsExpression");
            }
        }

        private ObservableCollection<LxId> _AllSentDocuments;
        public ObservableCollection<LxId> AllSentDocuments {
            get {
                if(_AllSentDocuments == null) {
                    _AllSentDocuments = new ObservableCollection<LxId>();
                }
                return _AllSentDocuments;
            }
        }

        private ObservableCollection<LxId> _SelectedSentDocuments;
        public ObservableCollection<LxId> SelectedSentDocuments {
            get {
                if(_SelectedSentDocuments == null) {
                    _SelectedSentDocuments = new ObservableCollection<LxId>();
                }
                return _SelectedSentDocuments;
            }
        }


        private Expression _ReceivedDocumentsExpression;
        public Expression ReceivedDocumentsExpression {
            get {
                return _ReceivedDocumentsExpression;
            }
            set {
                _ReceivedDocumentsExpression = value;
                OnPropertyChanged("ReceivedDocumentsExpression");
            }
        }

        private ObservableCollection<LxId> _AllReceivedDocuments;
        public ObservableCollection<LxId> AllReceivedDocuments {
            get {
                if(_AllReceivedDocuments == null) {
                    _AllReceivedDocuments = new ObservableCollection<LxId>();
                }
                return _AllReceivedDocuments;
            }
        }

        private ObservableCollection<LxId> _SelectedReceivedDocuments;
        public ObservableCollection<LxId> SelectedReceivedDocuments {
            get {
                if(_SelectedReceivedDocuments == null) {
                    _SelectedReceivedDocuments = new ObservableCollection<LxId>();
                }
                return _SelectedReceivedDocuments;
            }
        }
    }
}
