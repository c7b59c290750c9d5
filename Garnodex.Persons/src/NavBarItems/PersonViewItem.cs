/*
 * Holds one person entry for the navigation bar, copying Name, Type, Id and ObjectState from an
 * LxObjectInfo when it is constructed. It keeps a reference to its owning PersonNavBarItem, which
 * the view uses for selection and the dialog-mode check. Setters for Name, Type and ObjectState
 * raise change notifications, and the Id setter does not.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using System;

namespace Garnodex.Persons.NavBarItems
{
    public class PersonViewItem : ViewModelBase
    {
        /// <summary>
        /// Owning navigation item, set only in the constructor and exposed read-only.
        /// </summary>
        private PersonNavBarItem _PersonNavBarItem;
        private String _Name;
        private Type _Type;
        private LxId _Id;
        private LxObjectState _ObjectState;

        public PersonViewItem(PersonNavBarItem item, LxObjectInfo info)
        {
            _PersonNavBarItem = item;
            _Name = info.Name;
            _Type = info.Type;
            _Id = info.Id;
            _ObjectState = info.ObjectState;
        }

        public String Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        public Type Type
        {
            get { return _Type; }
            set
            {
                _Type = value;
                OnPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Returns the display name, which stays null if the info had no name.
        /// </summary>
        public override String ToString()
        {
            return Name;
        }

        public LxId Id
        {
            get { return _Id; }
            // Raises no change notification, so bound views do not see a new Id.
            set { _Id = value; }
        }

        public LxObjectState ObjectState
        {
            get { return _ObjectState; }
            set
            {
                _ObjectState = value;
                OnPropertyChanged("ObjectState");
            }
        }

        public PersonNavBarItem PersonNavBarItem
        {
            get { return _PersonNavBarItem; }
        }
    }
}
