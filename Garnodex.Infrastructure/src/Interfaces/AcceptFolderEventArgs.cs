/*
 * Carries a selected folder id and whether user interaction is possible, both fixed at
 * construction, to event handlers. Accepted and Message stay writable so handlers can record a
 * verdict.
 */
using System;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public class AcceptFolderEventArgs : EventArgs
    {
        private LxId _SelectedFolder;
        private bool _Accepted;
        private bool _UserInteractionPossible;
        private string _Message;

        public AcceptFolderEventArgs(LxId selectedFolder, bool userInteractionPossible)
        {
            _SelectedFolder = selectedFolder;
            _UserInteractionPossible = userInteractionPossible;
            // Accepted starts true, so the folder counts as accepted unless a handler sets it
            // false; Message stays null until set.
            _Accepted = true;
        }

        public LxId SelectedFolder
        {
            get { return _SelectedFolder; }
        }

        public bool Accepted
        {
            get { return _Accepted; }
            set { _Accepted = value; }
        }

        public bool UserInteractionPossible
        {
            get { return _UserInteractionPossible; }
        }

        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
    }
}
