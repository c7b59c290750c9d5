using System;

namespace Garnodex.Updater
{
    /// <summary>
    /// Common base for tree nodes. Subclasses override the sort score and visibility.
    /// </summary>
    public class PackageBaseVm : Garnodex.Base.ViewModelBase
    {
        public PackageBaseVm()
        {
        }

        Guid _Id;
        public Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        string _Name;
        /// <summary>
        /// Id and Name raise no PropertyChanged, unlike most properties in this view model.
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// Wird zur Bestimmung der Reihenfolge verwendet.
        /// </summary>
        public int SortScore
        {
            // Computed on every read. No change notification is raised for it.
            get { return this.GetSortScore(); }
        }

        /// <summary>
        /// Gibt an, ob dieses VM für den Benutzer angezeigt werden darf.
        /// </summary>
        public bool IsVisible { get { return this.GetIsVisible(); } }

        /// <summary>
        /// Liefert den Sortierwert; kleinere Werte werden zuerst angezeigt.
        /// </summary>
        protected virtual int GetSortScore()
        {
            // The base score of 0 sorts before groups (1) and packages (2).
            return 0;
        }

        /// <summary>
        /// Gibt an, ob dieses VM für den Benutzer angezeigt werden darf.
        /// </summary>
        protected virtual bool GetIsVisible()
        {
            return true;
        }
    }
}
