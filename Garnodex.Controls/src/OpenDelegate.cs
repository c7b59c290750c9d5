using System;
using Garnodex.Base.Structures;

namespace Garnodex.Controls
{
    /// <summary>
    /// Every member is optional, so handlers must check for null.
    /// </summary>
    public class OpenChangedEventArgs : EventArgs
    {
        public Guid? ObjectId { get; set; }

        public OpenMode? OpenMode { get; set; }

        public DeviatingParameter DeviatingParameters { get; set; }

        /// <summary>
        /// Whether the sender (e.g. GarnodexLayoutChooser) is now open.
        /// </summary>
        public bool Open { get; set; }
    }

    public delegate void OpenDelegate(object sender, OpenChangedEventArgs args);
}
