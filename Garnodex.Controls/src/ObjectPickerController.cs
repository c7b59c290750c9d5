/*
 * Supplies a picker with the per-type operations it needs for objects of type T: creating,
 * identifying, naming, listing and view-model setup. Each operation calls its matching delegate
 * property when one is assigned and otherwise falls back to a default built on ObjectName or
 * LxApp.Instance.ObjectAccess. The delegates are typed on T, so incoming LxObject arguments are
 * cast with "as" before being handed to them. No state is shared between operations apart from the
 * delegates, the type name and the minimum filter length.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Garnodex.Controls
{
    public class ObjectPickerController<T> : IObjectPickerController
        where T : LxObject
    {
        private int _MinFilterLength;
        private NameInfo _TypeNameInfo;

        public ObjectPickerController()
        {
            // Default minimum filter length is 3 until a caller sets another value.
            _MinFilterLength = 3;
        }

        public int MinFilterLength
        {
            get { return _MinFilterLength; }
            set
            {
                _MinFilterLength = value;
            }
        }

        public Type ObjectType
        {
            get { return typeof(T); }
        }

        public NameInfo TypeNameInfo
        {
            // Resolution order: an explicitly set value, then the name info registered for T, then
            // a fixed fallback NameInfo, so the getter never returns null.
            get { return _TypeNameInfo ?? (Garnodex.Infrastructure.Logic.BaseLogic.GetTypeNameInfo<T>() ?? new NameInfo("Objekt/Objekte/n")); }
            set { _TypeNameInfo = value; }
        }

        public Func<T> NewObjectFunc { get; set; }

        public LxObject NewObject()
        {
            if (NewObjectFunc != null)
            {
                return NewObjectFunc();
            }
            // Without a factory delegate, creation goes through the application's shared object
            // access.
            return LxApp.Instance.ObjectAccess.NewObject<T>();
        }

        public Func<T, string> GetObjectIdFunc { get; set; }

        public string GetObjectId(LxObject obj)
        {
            if (obj != null)
            {
                if (GetObjectIdFunc != null)
                {
                    // The object is cast with "as"; if it is not a T, the delegate receives null.
                    return GetObjectIdFunc(obj as T);
                }
                else
                {
                    return obj.ObjectName;
                }
            }
            return String.Empty;
        }

        public Action<T, string> SetObjectIdAction { get; set; }

        public void SetObjectId(LxObject obj, string idString)
        {
            if (obj != null)
            {
                if (SetObjectIdAction != null)
                {
                    SetObjectIdAction(obj as T, idString);
                    // After a custom setter runs, the object's name is refreshed so ObjectName
                    // reflects the new id.
                    obj.UpdateObjectName();
                }
                else
                {
                    // Without a custom setter, a null or empty id leaves the existing ObjectName
                    // unchanged.
                    if (!String.IsNullOrEmpty(idString))
                    {
                        obj.ObjectName = idString;
                    }
                }
            }
        }

        public Func<T, string> GetObjectNameFunc { get; set; }

        public string GetObjectName(LxObject obj)
        {
            if (obj != null)
            {
                if (GetObjectNameFunc != null)
                {
                    return GetObjectNameFunc(obj as T);
                }
                else
                {
                    return obj.ObjectName;
                }
            }
            return String.Empty;
        }

        public Func<string, IEnumerable<ExtendedObjectInfo<String>>> ListObjectsFunc { get; set; }

        public IEnumerable<ExtendedObjectInfo<String>> ListObjects(string filterText)
        {
            if (ListObjectsFunc != null)
            {
                return ListObjectsFunc(filterText);
            }

            // The default listing keeps objects that are not deleted and whose ObjectName contains
            // filterText as an ordinal, case-sensitive substring, and wraps each in an
            // ExtendedObjectInfo labelled with the type name and the filter text.
            return LxApp.Instance.ObjectAccess.GetInfoList<T>("ObjectName", obj => obj.ObjectState != LxObjectState.Deleted && obj.ObjectName.Contains(filterText))
                .Select(
                    objInfo => new ExtendedObjectInfo<string>(objInfo, String.Format("{0:1sg} \"...{1}...\"", TypeNameInfo, filterText), "{0}")
                );
        }

        public Action<ViewModelBase, bool> InitializeObjectViewModelFunc { get; set; }

        public void InitializeObjectViewModel(object vm, bool newObject)
        {
            if (InitializeObjectViewModelFunc != null)
            {
                // Nothing happens when no delegate is set or when vm is not a ViewModelBase.
                if (vm is ViewModelBase)
                {
                    InitializeObjectViewModelFunc(vm as ViewModelBase, newObject);
                }
            }
        }

    }
}
