/*
 * Carries the data for a new Outlook appointment through IOfficeRemote.OutlookNewAppointment. The
 * data covers text fields, an optional time range and reminder, a path, attachments, an option
 * value and an optional recipient string.
 */
using System;
using System.Collections.Generic;

namespace OfficeRemoteInterfaces
{
    /// <summary>
    /// The members start at 1, so default(OutlookAppointmentOption), which is 0, matches no name.
    /// Three names (View, Default and Display) share the value 1.
    /// </summary>
    public enum OutlookAppointmentOption
    {
        View = 1,
        SaveAndClose = 2,

        // The host's default: the new appointment is shown.
        Default = View,
        // Name of an older contract.
        Display = View
    }

    public class OutlookNewAppointmentParams
    {
        private string _Subject;
        private string _Body;
        /// <summary>
        /// Start, End and Reminder are nullable, so any of them can be left out. Nothing checks
        /// that End comes after Start.
        /// </summary>
        private DateTime? _Start;
        private DateTime? _End;
        private string _Location;
        private int? _Reminder;
        private string _Path;
        private IEnumerable<string> _Attachments;
        private OutlookAppointmentOption _Option;
        private string _To;

        /// <summary>
        /// Only `to` is optional and defaults to null. The attachment sequence is stored as the
        /// reference passed in, not copied.
        /// </summary>
        public OutlookNewAppointmentParams(string subject,
            string body, DateTime? start, DateTime? end, string location,
            int? reminder, string path, IEnumerable<string> attachments,
            OutlookAppointmentOption option, string to = null)
        {
            _Subject = subject;
            _Body = body;
            _Start = start;
            _End = end;
            _Location = location;
            _Reminder = reminder;
            _Path = path;
            _Attachments = attachments;
            _Option = option;
            _To = to;
        }

        public string Subject { get { return _Subject; } }
        public string Body { get { return _Body; } }
        public DateTime? Start { get { return _Start; } }
        public DateTime? End { get { return _End; } }
        public string Location { get { return _Location; } }
        public int? Reminder { get { return _Reminder; } }
        public string Path { get { return _Path; } }
        public IEnumerable<string> Attachments { get { return _Attachments; } }
        public OutlookAppointmentOption Option { get { return _Option; } }
        public string To { get { return _To; } }
    }
}
