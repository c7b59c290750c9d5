using System;
using System.Linq;
using LX = Garnodex.Infrastructure;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Garnodex.Infrastructure;
using Garnodex.Helpers;

namespace Garnodex.Base
{
    /// <summary>
    /// Basis-Klasse für alle ViewModels der OFS-Oberfläche.
    /// Diese Klasse enthält Datenvalidierungslogik und Mechanismen zur Unterstützung der OnPropertyChanged-Werkzeuge.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged, IDataErrorInfo
    {
        #region INotifyPropertyChanged-Implementierung
        /// <summary>
        /// Ereignis, durch das anderen Klassen signalisiert wird, dass einer der Werte dieses Objekts geändert wurde.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Aufruf dieser Methode durch Setter-Funktionen bewirkt das Auslösen des OnPropertyChanged-Ereignis.
        /// </summary>
        /// <param name="PropName">EIgen wird weitergereicht an das OnPropertyChanged-Ereignis</param>
        protected virtual void OnPropertyChanged([CallerMemberName]string PropName = null)
        {
            // When called from a setter without an argument, CallerMemberName supplies that
            // property's name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(PropName));
        }
        #endregion //INotifyPropertyChanged-Implementierung

        #region IDataErrorInfo-Implementierung
        /// <summary>
        ///Liefert bei Bedarf die Fehlermeldung für ein Objekt zurück. IDataErrorInfo -> 
        /// https://docs.microsoft.com/en-us/dotnet/api/system.componentmodel.idataerrorinfo?view=netframework-4.7.2
        /// </summary>
        public string Error => getError();
        /// <summary>
        /// Liefert die Fehlermeldung zu einer Property zurück.
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public string this[string columnName] => getPropertyError(columnName);
        /// <summary>
        /// Overrides return an object-level message. Null, the default, means no error to WPF
        /// validation.
        /// </summary>
        protected virtual string getError()
        {
            return null;
        }
        /// <summary>
        /// Overrides return the message for the named property, or null when it is valid. Bindings
        /// with ValidatesOnDataErrors query this per property.
        /// </summary>
        protected virtual string getPropertyError(string columnName)
        {
            return null;
        }
        #endregion //IDataErrorInfo-Implementierung

        public static System.Windows.Controls.UserControl CreatePage(LX.LxObject obj, string category = null)
        {
            var infos = LxApp.Instance.GetObjectEditPages(obj.GetType(), category);

            // Exactly one matching edit page is required; none or several throw. infos is
            // enumerated by Count, First and Any in turn.
            if (infos.Count() == 1)
                return ObjectEditPageFactory.CreatePage(obj, infos.First());

            if (infos.Any())
                throw new Exception("Fehler in CreatePage(): Auswahlkriterium nicht eindeutig.");

            throw new Exception("Fehler in CreatePage(): Kein Page-Typ mit gegebenen Auswahlkriterien gefunden.");
        }

        public static ObservableCollection<LxTreeNodeViewModel<T>> GetRootItems<T>(LxTree<T> tree, LxTreeNodeViewModel<T>.InitializeNodeCallback initializeNode = null, LxTreeNodeViewModel<T>.GetNameCallback getItemName = null)
        {
            // The callbacks are static on LxTreeNodeViewModel<T>, so they apply to every tree of
            // the same T. Passing null keeps whatever was set before.
            if (initializeNode != null)
                LxTreeNodeViewModel<T>.InitializeNode = initializeNode;

            if (getItemName != null)
                LxTreeNodeViewModel<T>.GetName = getItemName;

            // Root nodes get ExpandAll instead of the base class default LazyLoadChildren.
            return new ObservableCollection<LxTreeNodeViewModel<T>>(tree.Roots.Select(node => new LxTreeNodeViewModel<T>(node, TreeViewItemViewModelOptions.ExpandAll)));
        }

        /// <summary>
        /// Helper-Methode, die einer private Backing-Variable einen neuen Wert zuweist und bei Wertänderung ein PropertyChanged-Ereignis ausgelöst.
        /// </summary>
        /// <typeparam name="T">Data type</typeparam>
        /// <param name="property">Reference to private data member</param>
        /// <param name="value">Value to assign</param>
        /// <param name="propertyName">Name of associated property</param>
        /// <returns>true if value was assigned (and PropertyChanged event raised)</returns>
        /// <remarks>Usage: set { ViewModelBase.RaiseAndSetIfChanged(ref this._value, value, nameof(property)); }</remarks>
        public bool RaiseAndSetIfChanged<T>(ref T property, T value, [CallerMemberName]string propertyName = null)
        {
            // EqualityComparer<T>.Default uses Equals, so reference types without an override
            // compare by reference. An equal value is not stored and raises no event.
            if (EqualityComparer<T>.Default.Equals(property, value))
                return false;

            property = value;

            // Notification follows assignment so handlers read the new value.
            OnPropertyChanged(propertyName);

            return true;
        }

        /// <summary>
        /// The same, with the property named by an expression: RaiseAndSetIfChanged(ref _X, value, () => X).
        /// </summary>
        public bool RaiseAndSetIfChanged<T>(ref T property, T value, System.Linq.Expressions.Expression<Func<T>> propertyExpression)
        {
            return RaiseAndSetIfChanged(ref property, value, ((System.Linq.Expressions.MemberExpression)propertyExpression.Body).Member.Name);
        }

        /// <summary>
        /// Raises PropertyChanged for the property the expression names: OnPropertyChanged(() => this.X).
        /// </summary>
        protected void OnPropertyChanged<T>(System.Linq.Expressions.Expression<Func<T>> propertyExpression)
        {
            OnPropertyChanged(((System.Linq.Expressions.MemberExpression)propertyExpression.Body).Member.Name);
        }
    }
}
