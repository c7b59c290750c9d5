/*
 * Models long-running work that reports progress and can be cancelled. An IProcess carries info
 * text, float Min, Max and Progress, a state, and a CancellationToken for task-based code, and it
 * raises ProcessChanged. An IProcessServer creates processes, finds them by Guid or by LxObject,
 * and raises ProcessListChanged.
 */
using System;
using System.Threading;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Remove and Finish share Kill's value and Update shares ValueChanged's; for example,
    /// (int)ProcessAction.Finish is 0, the same as Kill. As a result, a switch may list only one
    /// name per value, and Enum.ToString can print any of the aliases.
    /// </summary>
    public enum ProcessAction
    {
        Kill,
        ValueChanged,

        // The names callers use: a process that ends is removed, any other change updates it.
        Remove = Kill, Finish = Kill, Update = ValueChanged
    }


    public interface IProcess :  IDisposable 
    {
        event ProcessChangedDelegate ProcessChanged;

        string InfoText { get; set; }

        string Details { get; set; }

        bool IsIndeterminate { get; set; }

        LxId LxObjectId { get; set; }

        float Max { get; set; }

        bool CancelationPending { get;  }

        float Min { get; set; }

        Action<IProcess> PostCloseAction { get; }

        Guid ProcessID { get; }

        float Progress { get; set; }

        ProcessState State { get; }

        bool Cancel();

        #region TaskingSupport
        /// <summary>
        /// Token exposes a CancellationToken alongside the CancelationPending flag, so task code
        /// can pass it to APIs that observe cancellation.
        /// </summary>
        CancellationToken Token { get;  }

        bool Disposed { get;  }

        void Finish();
        void SetCritical(bool critcal);
        #endregion
        void Notify();
    }


    public delegate void ProcessListChangedDelegate(object sender);

    public interface IProcessServer
    {
        event ProcessListChangedDelegate ProcessListChanged;

        System.Collections.Generic.IEnumerable<IProcess> ListProcesses();

        IProcess GetProcess(Guid processID);

        IProcess GetProcess(LxObject lxObject);

        /// <summary>
        /// Gibt einen leeren Prozess zurück
        /// </summary>
        IProcess CreateProcess();

        /// <summary>
        /// Gibt einen Prozess mit dem gefüllten Inhalt zurück,
        /// </summary>
        IProcess CreateProcess(string infoText = null, string details = null, float progress = 0, float max = 100, float min = 0, Action<IProcess> postCloseAction = null, LxObject lxObject = null);
    }
}
