/*
 * Exposes a field that stores an LxId as a reference to another object of type T, for editing
 * inside a group view model. The stored id resolves to the referenced object, and a picker
 * controller handles selection. A bitmask of options turns creating, editing and listing on or
 * off, and raises change notifications for the derived flags so that bound controls refresh. An
 * edit command opens the referenced object through the app's navigation.
 */
using System;
using System.Linq;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Command;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ObjectUI.Validation
{
    public class ObjectReferenceProperty<T> : ExtendedProperty<LxId>
        where T : Infrastructure.LxObject
    {
        public ObjectReferenceProperty(GroupViewModel context, string propertyName)
            : base(context, propertyName)
        {
            // Creating, editing and listing start enabled, and NullIsValid starts off.
            _Options = ObjectReferencePropertyOptions.CanCreateObject | ObjectReferencePropertyOptions.CanEditObject | ObjectReferencePropertyOptions.CanListObject;
        }

        public Infrastructure.LxObject Object
        {
            get
            {
                // A null id gives null; otherwise the id's own Object is returned. TypedObject is
                // null when that object is not a T.
                if (Value == null) return null;
                return Value.Object;
            }
        }

        public T TypedObject
        {
            get
            {
                return Object as T;
            }
        }

        private IObjectPickerController _ObjectPickerController;

        public IObjectPickerController ObjectPickerController
        {
            // When no controller has been set, each read asks ObjectLogic for the default
            // controller for T, and the result is not stored.
            get { return _ObjectPickerController ?? Infrastructure.Logic.ObjectLogic.GetDefaultObjectPickerController<T>(); }
            set { _ObjectPickerController = value; }
        }

        private ObjectReferencePropertyOptions _Options;

        public ObjectReferencePropertyOptions Options
        {
            get { return _Options; }
            set
            {
                // Only the three Can flags whose bit actually changed raise a notification. For
                // example, going from Create|Edit|List to Edit alone notifies CanCreateObject and
                // CanListObject.
                ObjectReferencePropertyOptions prev = Options;

                _Options = value;

                if ((prev & ObjectReferencePropertyOptions.CanCreateObject) != (Options & ObjectReferencePropertyOptions.CanCreateObject))
                    NotifyPropertyChanged("CanCreateObject");

                if ((prev & ObjectReferencePropertyOptions.CanEditObject) != (Options & ObjectReferencePropertyOptions.CanEditObject))
                    NotifyPropertyChanged("CanEditObject");

                if ((prev & ObjectReferencePropertyOptions.CanListObject) != (Options & ObjectReferencePropertyOptions.CanListObject))
                    NotifyPropertyChanged("CanListObject");
            }
        }

        public bool CanCreateObject
        {
            get
            {
                return (Options & ObjectReferencePropertyOptions.CanCreateObject) != 0;
            }
        }

        public bool CanEditObject
        {
            get
            {
                return (Options & ObjectReferencePropertyOptions.CanEditObject) != 0;
            }
        }

        public bool CanListObject
        {
            get
            {
                return (Options & ObjectReferencePropertyOptions.CanListObject) != 0;
            }
        }

        public bool NullIsValid
        {
            get
            {
                return (Options & ObjectReferencePropertyOptions.NullIsValid) != 0;
            }
        }

        private ExtendedCommand _EditObjectCommand;

        public bool EditObjectActive { get; set; }

        public ExtendedCommand EditObjectCommand
        {
            get
            {
                if (_EditObjectCommand == null)
                {
                    // Built once on first read. It can run only while EditObjectActive is set and
                    // a referenced object exists, and it then opens that object.
                    _EditObjectCommand = new ExtendedCommand(null, "EditObject", delegate { OpenObjects(Object); },
                            o => EditObjectActive && Object != null);
                }

                return _EditObjectCommand;
            }
        }

        private void OpenObjects(params Infrastructure.LxObject[] objs)
        {
            LxApp.Instance.Navigation.OpenObjects((objs).Select(o => o.Id), true);
        }
    }
}
