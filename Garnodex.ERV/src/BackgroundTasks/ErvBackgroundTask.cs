/*
 * Periodically checks every ERV code and reports results in a tray popup. ErvBackgroundTask drives
 * an outgoing and an incoming System.Timers timer; each tick starts at most one Task per direction
 * under a shared lock, and skips while a dialog is open or ErvCommunication is running. Each check
 * walks all code ids in parallel, skips paused codes and fills one ReceivedInfos per code. It then
 * swaps the low-level tray entries on the dispatcher and shows or hides the popup. ReceivedInfos
 * classes derive a level and text from collected messages, exceptions and counts. Pause state,
 * IsDialogOpen and the tray page are static and shared.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Garnodex.ERV.Models;
using Garnodex.ERV.Services;
using Garnodex.ERV.Tray;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ERV.Resources;
using System.Windows;
using System.Text;
using System.Threading.Tasks;
using System.Timers;

namespace Garnodex.ERV.BackgroundTasks
{
    /// <summary>
    /// Implements IBackgroundTask; an instance owns its two timers and in-flight tasks, while pause
    /// times, the dialog flag and tray state live in static members.
    /// </summary>
    public class ErvBackgroundTask : IBackgroundTask
    {
        #region Instance Info

        /// <summary>
        /// The lock object guards the timers, the current-task properties and runCount against
        /// concurrent timer callbacks and task continuations.
        /// </summary>
        public ErvBackgroundTask()
        {
            this.lockObject = new object();
            this.runCount = 0;
        }

        public ErvBackgroundTask(Guid id)
            : this()
        {
            this._Id = id;
        }

        private object lockObject;
        /// <summary>
        /// Shared by both timer ticks and incremented on every launched check; it is only used to
        /// number worker thread names.
        /// </summary>
        private int runCount;

        #endregion

        #region Global Info

        /// <summary>
        /// Maps an ERV code id to the local time until which both check loops skip that code; it is
        /// created on first access through PauseUntil and locked for writes.
        /// </summary>
        private static Dictionary<Guid, DateTime> _PauseUntil = null;
        internal static Dictionary<Guid, DateTime> PauseUntil
        {
            get
            {
                if (_PauseUntil == null) { _PauseUntil = new Dictionary<Guid, DateTime>(); }
                return _PauseUntil;
            }
        }
        /// <summary>
        /// Suspends background checks for one code. A configured period of zero or less falls back
        /// to the suggested default, and the entry is only written if the resulting period is
        /// positive; calling again restarts the pause from now.
        /// </summary>
        public static void Pause( Guid codeId )
        {
            TimeSpan pausePeriod = LxApp.Instance.Settings.GetValue<TimeSpan>( Constants.ErvBackgroundChecksPauseSid );
            if ( pausePeriod <=  TimeSpan.Zero ) { pausePeriod = Constants.ErvBackgroundChecksPauseSuggestedVal; }
            if ( pausePeriod > TimeSpan.Zero )
            {
                lock ( PauseUntil ) { PauseUntil[codeId] = DateTime.Now + pausePeriod; }
            }
        }

        private static TrayErvBackgroundChecksPageVm _TrayVm = null;
        private static TrayErvBackgroundChecksPage _Tray = null;
        /// <summary>
        /// Builds the tray page and its view model together through the dispatcher helper and links
        /// them both ways, via View and DataContext; it reruns if either field is still null.
        /// </summary>
        private static void CreateTrayIfNeeded()
        {
            if ( _TrayVm == null || _Tray == null )
            {
                Garnodex.Helpers.InvokeOnDispatcher.Invoke( () =>
                    {
                        _Tray = new TrayErvBackgroundChecksPage();
                        _TrayVm = new TrayErvBackgroundChecksPageVm();
                        _TrayVm.View = _Tray;
                        _Tray.DataContext = _TrayVm;
                    } );
            }
        }
        /// <summary>
        /// Every access goes through CreateTrayIfNeeded, so the check routines and popup methods
        /// can use the tray without setting it up first.
        /// </summary>
        internal static TrayErvBackgroundChecksPageVm TrayVm { get { CreateTrayIfNeeded(); return _TrayVm; } }
        internal static TrayErvBackgroundChecksPage Tray { get { CreateTrayIfNeeded(); return _Tray; } }

        /// <summary>
        /// While true, timer ticks launch no new check, running loops stop taking up codes and
        /// messages, and ShowPopup does nothing.
        /// </summary>
        private static bool _IsDialogOpen = false;
        public static bool IsDialogOpen { get { return _IsDialogOpen; } set { _IsDialogOpen = value; } }


        private System.Timers.Timer _OutgoingTimer;
        internal System.Timers.Timer OutgoingTimer { get { return _OutgoingTimer; } }
        private System.Timers.Timer _IncomingTimer;
        internal System.Timers.Timer IncomingTimer { get { return _IncomingTimer; } }

        #endregion

        # region IBackgroundTask

        private Guid? _Id;


        public bool GuidSet { get { return _Id.HasValue && _Id.Value != Guid.Empty; } }

        /// <summary>
        /// Accepts the id when none is set, when the current one is Guid.Empty, or when it equals
        /// the current one; e.g. with A set, SetGuid(A) returns true and SetGuid(B) returns false
        /// and keeps A.
        /// </summary>
        public bool SetGuid( Guid id )
        {
            if ( _Id.HasValue && _Id.Value != Guid.Empty && _Id.Value != id )
            {
                return false;
            }
            else
            {
                _Id = id;
                return true;
            }
        }

        public Guid Id => ( _Id.HasValue ) ? _Id.Value : Guid.Empty;

        public bool ShowAsProcess => false;

        public UserControl InfoPage => null;

        public string InfoString => null;

        public int Progress => 0;
        private TaskState _TaskState;
        public TaskState TaskState
        {
            get
            {
                return _TaskState;
            }
            protected set
            {
                _TaskState = value;
            }
        }

        /// <summary>
        /// Non-null from the tick that creates it until its continuation disposes and clears it
        /// under the lock, so a tick can see whether an outgoing check is still in progress.
        /// </summary>
        private Task _CurrentOutgoingTask;
        protected Task CurrentOutgoingTask
        {
            get
            {
                return _CurrentOutgoingTask;
            }

            private set
            {
                _CurrentOutgoingTask = value;
            }
        }

        private Task _CurrentIncomingTask;
        protected Task CurrentIncomingTask
        {
            get
            {
                return _CurrentIncomingTask;
            }

            private set
            {
                _CurrentIncomingTask = value;
            }
        }

        /// <summary>
        /// Returns false without changes if either timer is enabled. Otherwise reads both intervals
        /// and builds a fresh timer for each positive one; a zero or negative interval leaves that
        /// direction without a timer, yet TaskState still becomes Running.
        /// </summary>
        public bool Start()
        {
            if ( OutgoingTimer != null && OutgoingTimer.Enabled ) { return false; }
            if ( IncomingTimer != null && IncomingTimer.Enabled ) { return false; }

            lock ( lockObject )
            {
                TaskState = TaskState.Running;
                TimeSpan outgoingCheckInterval = LxApp.Instance.Settings.GetValue<TimeSpan>( Constants.ErvBackgroundChecksIntervalSid );
                if ( outgoingCheckInterval > TimeSpan.Zero )
                {
                    if ( this._OutgoingTimer != null )
                    {
                        _OutgoingTimer.Dispose();
                        _OutgoingTimer = null;
                    }
                    if (_OutgoingTimer == null)
                    {
                        // The interval is given in milliseconds, e.g. a 5-minute setting becomes
                        // 300000.
                        _OutgoingTimer = new System.Timers.Timer( outgoingCheckInterval.TotalMilliseconds );
                        _OutgoingTimer.Elapsed += _OutgoingTimer_Tick;
                        _OutgoingTimer.Start();
                    }
                }

                TimeSpan incomingCheckInterval = LxApp.Instance.Settings.GetValue<TimeSpan>( Constants.ErvBackgroundChecksIntervalIncomingSid );
                if ( incomingCheckInterval > TimeSpan.Zero )
                {
                    if ( this._IncomingTimer != null )
                    {
                        _IncomingTimer.Dispose();
                        _IncomingTimer = null;
                    }
                    if (_IncomingTimer == null)
                    {
                        _IncomingTimer = new System.Timers.Timer( incomingCheckInterval.TotalMilliseconds );
                        _IncomingTimer.Elapsed += _IncomingTimer_Tick;
                        _IncomingTimer.Start();

                        // Launches the first incoming check right away instead of after one full
                        // interval; the nested lock inside the tick is allowed because Monitor
                        // locks are reentrant. Outgoing checks first run after one interval.
                        _IncomingTimer_Tick( this, null );
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Stops, waiting briefly for running checks, and starts again, so changed interval
        /// settings take effect.
        /// </summary>
        public void Reset()
        {
            Stop( true );
            Start();
        }

        /// <summary>
        /// Disposes both timers and marks the task Stopped under the lock, then waits outside it
        /// for in-flight check tasks. Always returns true.
        /// </summary>
        public bool Stop( bool force )
        {
            lock ( lockObject )
            {
                if ( _OutgoingTimer != null )
                {
                    _OutgoingTimer.Stop();
                    _OutgoingTimer.Dispose();
                    _OutgoingTimer = null;
                }
                if ( _IncomingTimer != null )
                {
                    _IncomingTimer.Stop();
                    _IncomingTimer.Dispose();
                    _IncomingTimer = null;
                }

                // Running loop bodies poll TaskState and return early once it is Stopped, which
                // lets the waits below finish sooner.
                TaskState = TaskState.Stopped;
            }

            // Copies the tasks into locals first because the continuations may set the properties
            // to null at any moment.
            Task outgoingTask = CurrentOutgoingTask;
            Task incomingTask = CurrentIncomingTask;
            // Each wait goes through the dispatcher helper with a timeout argument of 1000; a
            // check still running after that keeps running after Stop returns.
            if ( outgoingTask != null ) { Garnodex.Helpers.InvokeOnDispatcher.WaitUntil( () => outgoingTask.IsCompleted, 1000 ); }
            if ( incomingTask != null ) { Garnodex.Helpers.InvokeOnDispatcher.WaitUntil( () => incomingTask.IsCompleted, 1000 ); }

            return true;
        }

        public bool Stopable => true;

        #endregion


        /// <summary>
        /// Launches one outgoing check on a new Task unless the previous one is still running or a
        /// dialog or ErvCommunication is busy; such a tick is skipped, not queued.
        /// </summary>
        private void _OutgoingTimer_Tick( object sender, ElapsedEventArgs e )
        {
            lock ( lockObject )
            {
                if ( CurrentOutgoingTask != null && !CurrentOutgoingTask.IsCompleted ) { return; }
                if ( IsDialogOpen || ErvCommunication.IsRunning ) { return; }

                // The counter is shared with the incoming tick and read inside the task when it
                // runs, so the number in a thread name can be higher than its value at launch.
                runCount++;
                CurrentOutgoingTask = new Task( () =>
                    {
                        System.Threading.Thread.CurrentThread.Name = string.Format( "ErvBackgroundTask_OutgoingTimer_Tick #{0}", runCount );
                        RunOutgoingChecks();
                    } );
                // Attached before Start; it logs any fault, then disposes the finished task and
                // clears the property under the lock.
                CurrentOutgoingTask.ContinueWith(
                       ( t ) =>
                       {
                           if ( t.IsFaulted ) { LxApp.TraceException( t.Exception, true ); }
                           lock ( lockObject )
                           {
                               CurrentOutgoingTask.Dispose();
                               CurrentOutgoingTask = null;
                           }
                       }
                   );
                CurrentOutgoingTask.Start();
            }
        }


        /// <summary>
        /// Incoming counterpart of the outgoing tick, with its own current task but the same lock,
        /// counter and skip rules; Start also calls it directly with null event args.
        /// </summary>
        private void _IncomingTimer_Tick( object sender, ElapsedEventArgs e )
        {
            lock ( lockObject )
            {
                if ( CurrentIncomingTask != null && !CurrentIncomingTask.IsCompleted ) { return; }
                if ( IsDialogOpen || ErvCommunication.IsRunning ) { return; }

                runCount++;
                CurrentIncomingTask = new Task( () =>
                    {
                        System.Threading.Thread.CurrentThread.Name = string.Format( "ErvBackgroundTask_IncomingTimer_Tick #{0}", runCount );
                        RunIncomingChecks();
                    } );
                CurrentIncomingTask.ContinueWith(
                        ( t ) =>
                        {
                            if ( t.IsFaulted ) { LxApp.TraceException( t.Exception, true ); }
                            lock ( lockObject )
                            {
                                CurrentIncomingTask.Dispose();
                                CurrentIncomingTask = null;
                            }
                        }
                    );
                CurrentIncomingTask.Start();
            }
        }

        /// <summary>
        /// Queues one Error-level tray entry per missing protocol on the dispatcher. Both check
        /// routines call it first and each call adds new entries; these are neither outgoing nor
        /// incoming entries, so the check routines' cleanup leaves them in place.
        /// </summary>
        private void RunProtocolChecks()
        {
            List<ErvProtocol> protocols = ErvCommunication.GetMissingProtocols();
            if ( protocols.Count > 0 )
            {
                Garnodex.Helpers.InvokeOnDispatcher.BeginInvoke( () =>
                    {
                        foreach ( ErvProtocol protocol in protocols )
                        {
                            lock ( TrayVm )
                            {
                                ReceivedInfosProtocolReady protocolInfo = new ReceivedInfosProtocolReady( protocol.Id, InfoLevel.Error, ErvRes.TrayInfoMissingProtocolFound );
                                TrayVm.Infos.Add( protocolInfo );
                            }
                        }
                    } );
            }
        }

        /// <summary>
        /// For each code the user may receive correspondence for, selects the code on its service,
        /// fetches outgoing message ids and counts those with status Validated into a
        /// ReceivedInfosOutgoing. Parallel.ForEach blocks until all codes are done; then the tray
        /// is updated on the dispatcher.
        /// </summary>
        private void RunOutgoingChecks()
        {
            RunProtocolChecks();

            List<Guid> ervCodeIds = ErvCodeData.GetAllErvCodeIds().ToList();
            List<ReceivedInfos> infosList = new List<ReceivedInfos>();
            int parallelism = LxApp.Instance.Settings.GetValue<int>( Constants.ErvMaxDegreeOfParallelismSid );
            // The outer loop and the nested per-message loop both use this value, so the limit is
            // split by square root: a setting of 9 gives 3 codes times 3 messages, about 9
            // concurrent bodies; 2 or 3 truncate to 1.
            if ( parallelism > 1 ) { parallelism = (int)System.Math.Sqrt( parallelism ); }
            // Zero or negative becomes -1, which ParallelOptions treats as no limit.
            if ( parallelism <= 0 ) { parallelism = -1; }
            Parallel.ForEach( ervCodeIds, new ParallelOptions { MaxDegreeOfParallelism = parallelism }, ( ervCodeId ) =>
              {
                  try
                  {
                      // Checked per code so that Stop or an opened dialog makes each remaining
                      // code return at once.
                      if ( TaskState != TaskState.Running ) { return; }
                      if ( IsDialogOpen ) { return; }
                      // An expired pause is removed so the code is checked again; an active one
                      // skips the code for this run.
                      if ( PauseUntil.ContainsKey( ervCodeId ) )
                      {
                          if ( PauseUntil[ervCodeId] > DateTime.Now ) { return; }
                          else { lock ( PauseUntil ) { PauseUntil.Remove( ervCodeId ); } }
                      }

                      ErvCodeData data = new ErvCodeData( ervCodeId );
                      ReceivedInfosOutgoing infos = new ReceivedInfosOutgoing( data );
                      // The entry is listed before any service call, so it is present even when
                      // later steps add errors; infosList is shared across loop threads, hence the
                      // lock.
                      lock ( infosList ) { infosList.Add( infos ); }

                      CommandInformation ci = LxApp.Instance.UsersAndRights.GetCommand( Constants.ReceiveErvCorrespondenceCid );
                      // Without the receive-correspondence right for the code's settings token the
                      // entry stays empty and is filtered out below.
                      if ( LxApp.Instance.UsersAndRights.CurrentUser.MayExecute( ci, typeof( Schriftsatz ), data.SettingsToken ) )
                      {
                          ErvResult res;
                          IErvService serviceInstance = ( data.ServiceInfo != null ) ? data.ServiceInfo.GetServiceInstance() : null;
                          if ( serviceInstance == null )
                          {
                              throw new Exception( "IErvService konnte nicht ermittelt werden!" );
                          }
                          res = serviceInstance.SetActiveCode( ervCodeId );
                          infos.AddFromErvResult( res );
                          if ( !res.HasErrors )
                          {
                              IEnumerable<LxId> outgoingMessageIds = null;
                              if ( serviceInstance.Info.IsGetOutgoingMessageIdsAvailable )
                              {
                                  res = serviceInstance.GetOutgoingMessageIds( out outgoingMessageIds );
                                  infos.AddFromErvResult( res );
                              }
                              if ( !res.HasErrors && outgoingMessageIds != null && outgoingMessageIds.Count() > 0 )
                              {
                                  // Loads each outgoing Schriftsatz and asks the service for its
                                  // status; every result is merged into infos, and a Validated
                                  // status without errors increments ConfirmedMessagesCount. infos
                                  // is shared across these threads, hence the locks.
                                  ParallelLoopResult plr = Parallel.ForEach( outgoingMessageIds, new ParallelOptions { MaxDegreeOfParallelism = parallelism }, ( id, pls ) =>
                                    {
                                        try
                                        {
                                            if ( TaskState != TaskState.Running ) { return; }
                                            if ( IsDialogOpen ) { return; }
                                            Schriftsatz sst = LxApp.Instance.ObjectAccess.GetObject<Schriftsatz>( id );
                                            ErvOutgoingMessageStatus status;
                                            DateTime? statusDate;
                                            ErvResult r = serviceInstance.GetMessageStatus( sst.MessageId, out status, out statusDate );
                                            lock ( infos ) { infos.AddFromErvResult( r ); }
                                            if ( !r.HasErrors && status == ErvOutgoingMessageStatus.Validated )
                                            {
                                                lock ( infos ) { infos.ConfirmedMessagesCount++; }
                                            }
                                        }
                                        catch ( Exception ex )
                                        {
                                            LxApp.TraceException( ex );
                                            lock ( infos ) { infos.Exception = ex; }
                                            // The exception is stored on the code's entry, and
                                            // Break stops the loop from starting later iterations.
                                            pls.Break();
                                        }
                                    });
                              }
                              return;
                          }
                      }
                  }
                  catch ( Exception ex )
                  {
                      // Caught per code so one failing code does not abort the whole sweep through
                      // an AggregateException.
                      LxApp.TraceException( ex );
                  }
              } );


            // Lazily filtered and enumerated later on the dispatcher, after Parallel.ForEach has
            // returned and the list is complete. Entries with level Empty, such as codes without
            // the right or with nothing to report, are dropped.
            IEnumerable<ReceivedInfos> interestingInfos = infosList.Where( i => i.Level != InfoLevel.Empty );


            Garnodex.Helpers.InvokeOnDispatcher.BeginInvoke( () =>
                {
                    // Copies the existing outgoing entries to a list first because Infos cannot be
                    // modified while it is being enumerated.
                    List<ReceivedInfosOutgoing> existingErvCodeInfos = TrayVm.Infos.Where( i => i is ReceivedInfosOutgoing ).Select( i => (ReceivedInfosOutgoing)i ).ToList();
                    lock ( TrayVm )
                    {
                        foreach ( ReceivedInfosErvCode info in existingErvCodeInfos )
                        {
                            // Only entries at or below InfoLevel.Info are replaced; entries whose
                            // level compares higher stay in the tray next to the new ones.
                            if ( info.Level <= InfoLevel.Info ) { TrayVm.Infos.Remove( info ); }
                        }
                        if ( interestingInfos.Any() )
                        {
                            foreach ( ReceivedInfos info in interestingInfos )
                            {
                                TrayVm.Infos.Add( info );
                            }
                        }
                    }

                    // Shows the popup while any tray entry exists, from either direction or the
                    // protocol check, and hides it otherwise.
                    if ( TrayVm.Infos.Any() ) { ShowPopup(); }
                    else { HidePopup(); }
                } );
        }

        /// <summary>
        /// Same sweep as RunOutgoingChecks, but per code it stores the number of waiting incoming
        /// messages in a ReceivedInfosIncoming, taken from the id list when the service offers one
        /// and from GetIncomingMessageCount otherwise.
        /// </summary>
        private void RunIncomingChecks()
        {
            RunProtocolChecks();

            List<Guid> ervCodeIds = ErvCodeData.GetAllErvCodeIds().ToList();
            List<ReceivedInfos> infosList = new List<ReceivedInfos>();
            int parallelism = LxApp.Instance.Settings.GetValue<int>( Constants.ErvMaxDegreeOfParallelismSid );
            // No square root here because there is no nested loop; zero or negative again means no
            // limit.
            if ( parallelism <= 0 ) { parallelism = -1; }
            Parallel.ForEach( ervCodeIds, new ParallelOptions { MaxDegreeOfParallelism = parallelism }, ( ervCodeId ) =>
            {
                // Declared outside the try so the catch can attach the exception to this code's
                // entry.
                ReceivedInfosIncoming infos = null;
                try
                {
                    if ( TaskState != TaskState.Running ) { return; }
                    if ( PauseUntil.ContainsKey( ervCodeId ) ) { if ( PauseUntil[ervCodeId] > DateTime.Now ) { return; } else { lock ( PauseUntil ) { PauseUntil.Remove( ervCodeId ); } } }
                    if ( IsDialogOpen ) { return; }

                    ErvCodeData data = new ErvCodeData( ervCodeId );
                    infos = new ReceivedInfosIncoming( data );
                    lock ( infosList ) { infosList.Add( infos ); }

                    CommandInformation ci = LxApp.Instance.UsersAndRights.GetCommand( Constants.ReceiveErvCorrespondenceCid );
                    if ( LxApp.Instance.UsersAndRights.CurrentUser.MayExecute( ci, typeof( Schriftsatz ), data.SettingsToken ) )
                    {
                        ErvResult res;
                        IErvService serviceInstance = ( data.ServiceInfo != null ) ? data.ServiceInfo.GetServiceInstance() : null;
                        if ( serviceInstance == null )
                        {
                            throw new Exception( "IErvService konnte nicht ermittelt werden!" );
                        }
                        res = serviceInstance.SetActiveCode( ervCodeId );
                        infos.AddFromErvResult( res );
                        if ( !res.HasErrors )
                        {
                            if ( serviceInstance.Info.IsGetIncomingMessageIdsAvailable )
                            {
                                IEnumerable<string> ids = null;
                                res = serviceInstance.GetIncomingMessageIds( out ids );
                                infos.AddFromErvResult( res );
                                if ( !res.HasErrors )
                                {
                                    uint count = 0;
                                    if ( ids != null ) { count = (uint)ids.Count(); }
                                    infos.IncomingMessageCount = count;
                                }
                            }
                            else
                            {
                                uint count;
                                res = serviceInstance.GetIncomingMessageCount( out count );
                                infos.AddFromErvResult( res );
                                if ( !res.HasErrors )
                                {
                                    infos.IncomingMessageCount = count;
                                }
                            }
                        }
                    }
                    return;
                }
                catch ( Exception ex )
                {
                    LxApp.TraceException( ex );
                    // If the failure happened before the entry existed, e.g. in the ErvCodeData
                    // constructor, a ReceivedInfosFatal carries the exception instead.
                    if ( infos != null ) { infos.Exception = ex; }
                    else { lock ( infosList ) { infosList.Add( new ReceivedInfosFatal( ex ) ); } }
                }
            } );
            IEnumerable<ReceivedInfos> interestingInfos = infosList.Where( i => i.Level != InfoLevel.Empty );


            // Same tray update as the outgoing sweep, but it replaces only ReceivedInfosIncoming
            // entries.
            Garnodex.Helpers.InvokeOnDispatcher.BeginInvoke( () =>
                {
                    List<ReceivedInfosIncoming> existingErvCodeInfos = TrayVm.Infos.Where( i => i is ReceivedInfosIncoming ).Select( i => (ReceivedInfosIncoming)i ).ToList();
                    lock ( TrayVm )
                    {
                        foreach ( ReceivedInfosErvCode info in existingErvCodeInfos )
                        {
                            if ( info.Level <= InfoLevel.Info ) { TrayVm.Infos.Remove( info ); }
                        }
                        if ( interestingInfos.Any() )
                        {
                            foreach ( ReceivedInfos info in interestingInfos )
                            {
                                TrayVm.Infos.Add( info );
                            }
                        }
                    }

                    if ( TrayVm.Infos.Any() ) { ShowPopup(); }
                    else { HidePopup(); }
                } );
        }

        /// <summary>
        /// Does nothing when LxApp.Instance or its TrayServer is null.
        /// </summary>
        public static void HidePopup()
        {
            if ( LxApp.Instance != null && LxApp.Instance.TrayServer != null )
            {
                LxApp.Instance.TrayServer.HidePopup( TrayVm );
            }
        }

        /// <summary>
        /// Shows the popup only when no dialog is open, ErvCommunication is idle, the tray holds
        /// entries and the app and tray server exist.
        /// </summary>
        public static void ShowPopup()
        {
            if ( !IsDialogOpen && !ErvCommunication.IsRunning && TrayVm.Infos.Any() && LxApp.Instance != null && LxApp.Instance.TrayServer != null )
            {
                LxApp.Instance.TrayServer.ShowPopup( TrayVm, 0 );
            }
        }


    }

    /// <summary>
    /// Base of every tray entry: a display text, a level used for filtering and popup decisions,
    /// and an optional exception.
    /// </summary>
    public abstract class ReceivedInfos
    {
        private Exception _Exception;

        public abstract string Text { get; }
        public abstract InfoLevel Level { get; }


        public Exception Exception
        {
            get { return _Exception; }
            set { _Exception = value; }
        }
        public bool HasException
        {
            get { return this.Exception != null; }
        }
    }

    /// <summary>
    /// Entry for a failure that occurred before a code's own entry existed; its level is always
    /// Exception and its text is the exception's message.
    /// </summary>
    public class ReceivedInfosFatal : ReceivedInfos
    {
        public ReceivedInfosFatal( Exception exception )
        {
            Exception = exception;
        }
        public override string Text => this.Exception.Message;

        public override InfoLevel Level => InfoLevel.Exception;
    }

    /// <summary>
    /// Per-code entry that collects the informations, warnings and errors of every ErvResult merged
    /// into it, plus an optional exception, and derives level and text from them.
    /// </summary>
    public abstract class ReceivedInfosErvCode : ReceivedInfos
    {

        private ErvCodeData _Code;
        private List<DetailedMessage> _Informations;
        private List<DetailedMessage> _Warnings;
        private List<DetailedMessage> _Errors;

        protected abstract string OkText { get; }

        public ReceivedInfosErvCode( ErvCodeData code )
        {
            _Code = code;
            _Informations = new List<DetailedMessage>();
            _Warnings = new List<DetailedMessage>();
            _Errors = new List<DetailedMessage>();
        }

        public ErvCodeData Code { get { return _Code; } }
        public List<DetailedMessage> Informations { get { return _Informations; } }
        public List<DetailedMessage> Warnings { get { return _Warnings; } }
        public List<DetailedMessage> Errors { get { return _Errors; } }
        public bool HasErrors { get { return Errors.Count > 0; } }
        public bool HasWarnings { get { return Warnings.Count > 0; } }
        public bool HasInformations { get { return Informations.Count > 0; } }

        /// <summary>
        /// Appends the three message lists of a result; a null result or null list adds nothing.
        /// Nothing is locked here, so callers merging from several threads lock the entry
        /// themselves.
        /// </summary>
        public void AddFromErvResult( ErvResult result )
        {
            if ( result != null )
            {
                if ( result.Informations != null ) { this.Informations.AddRange( result.Informations ); }
                if ( result.Warnings != null ) { this.Warnings.AddRange( result.Warnings ); }
                if ( result.Errors != null ) { this.Errors.AddRange( result.Errors ); }
            }
        }

        /// <summary>
        /// Starts with the code's text and appends one detail chosen by the virtual Level: OkText
        /// for Ok or Info, the exception message, or the first error or warning message. Empty adds
        /// nothing, and a null OkText leaves only a trailing space.
        /// </summary>
        public override string Text
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append( Code.ToString() );
                switch ( Level )
                {
                    case InfoLevel.Ok:
                    case InfoLevel.Info:
                        {
                            sb.Append( " " );
                            sb.Append( OkText );
                        }; break;
                    case InfoLevel.Exception:
                        {
                            sb.AppendFormat( " {0}", Exception.Message );
                        }; break;
                    case InfoLevel.Error:
                        {
                            sb.AppendFormat( " {0}", Errors[0].Message );
                        }; break;
                    case InfoLevel.Warning:
                        {
                            sb.AppendFormat( " {0}", Warnings[0].Message );
                        }; break;
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Picks the most severe content in fixed order: exception, errors, warnings, informations;
        /// e.g. one warning and two informations yield Warning. With nothing collected it is Empty.
        /// </summary>
        public override InfoLevel Level
        {
            get
            {
                if ( HasException ) { return InfoLevel.Exception; }
                if ( HasErrors ) { return InfoLevel.Error; }
                if ( HasWarnings ) { return InfoLevel.Warning; }
                if ( HasInformations ) { return InfoLevel.Info; }
                return InfoLevel.Empty;
            }
        }
    }

    public class ReceivedInfosIncoming : ReceivedInfosErvCode
    {
        private uint _IncomingMessagesCount;

        public ReceivedInfosIncoming( ErvCodeData code )
            : base( code )
        {
            this._IncomingMessagesCount = 0;
        }
        public uint IncomingMessageCount
        {
            get { return _IncomingMessagesCount; }
            set { _IncomingMessagesCount = value; }
        }

        /// <summary>
        /// A count of 1 gives the singular text, 3 gives the plural format filled with 3, and 0
        /// gives null.
        /// </summary>
        protected override string OkText
        {
            get
            {
                if ( IncomingMessageCount == 1 ) { return ErvRes.TrayInfoIncomingMessageReadySingular; }
                else
                if ( IncomingMessageCount > 1 ) { return string.Format( ErvRes.TrayInfoIncomingMessageReadyPluralP1, IncomingMessageCount ); }
                else { return null; }
            }
        }

        /// <summary>
        /// Ok only when the base level is Empty and at least one message waits; every other
        /// combination yields Empty, and Empty entries are filtered out before reaching the tray.
        /// </summary>
        public override InfoLevel Level
        {
            get
            {
                if ( base.Level == InfoLevel.Empty && IncomingMessageCount > 0 ) { return InfoLevel.Ok; }
                return InfoLevel.Empty;
            }
        }
    }

    public class ReceivedInfosOutgoing : ReceivedInfosErvCode
    {
        private uint _UnconfirmedMessagesCount;
        private uint _ConfirmedMessagesCount;

        public ReceivedInfosOutgoing( ErvCodeData code )
            : base( code )
        {
            this._UnconfirmedMessagesCount = 0;
            this._ConfirmedMessagesCount = 0;
        }
        public uint UnconfirmedMessagesCount
        {
            get { return _UnconfirmedMessagesCount; }
            set { _UnconfirmedMessagesCount = value; }
        }
        public uint ConfirmedMessagesCount
        {
            get { return _ConfirmedMessagesCount; }
            set { _ConfirmedMessagesCount = value; }
        }

        /// <summary>
        /// Singular text only when both counts are 1; otherwise any confirmed count uses the plural
        /// format with confirmed then unconfirmed, e.g. 2 and 0; no confirmations give null.
        /// </summary>
        protected override string OkText
        {
            get
            {
                if ( ConfirmedMessagesCount == 1 && UnconfirmedMessagesCount == 1 ) { return ErvRes.TrayInfoConfirmationReadySingular; }
                else
                if ( ConfirmedMessagesCount > 0 ) { return string.Format( ErvRes.TrayInfoConfirmationReadyPluralP2, ConfirmedMessagesCount, UnconfirmedMessagesCount ); }
                else { return null; }
            }
        }

        /// <summary>
        /// Ok only when nothing was collected and at least one message was confirmed; otherwise
        /// Empty.
        /// </summary>
        public override InfoLevel Level
        {
            get
            {
                if ( base.Level == InfoLevel.Empty && ConfirmedMessagesCount > 0 ) { return InfoLevel.Ok; }
                return InfoLevel.Empty;
            }
        }

    }

    /// <summary>
    /// Entry with a fixed level and text that also carries the id of the protocol it reports.
    /// </summary>
    public class ReceivedInfosProtocolReady : ReceivedInfos
    {
        private string _Text;
        private InfoLevel _Level;
        private LxId _ProtocolId;

        public ReceivedInfosProtocolReady( LxId protocolId, InfoLevel level, string text )
        {
            this._ProtocolId = protocolId;
            this._Level = level;
            this._Text = text;
        }
        public override string Text => this._Text;
        public override InfoLevel Level => this._Level;

        public LxId ProtocolId { get { return _ProtocolId; } }
    }


}
