/*
 * View model for one sub-object of type T inside a parent group. The sub-object is fetched through
 * the supplied function on every access, so the view model always reflects what that function
 * currently returns. Naming, validation and change tracking all use that current value.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.Views;
using System;
using System.Windows;

namespace Garnodex.ObjectUI.ViewModels
{
    public class SubObjectViewModel<T>: GroupViewModel, IGroupVm where T : LxSubObject
    {
        Func<T> _GetSubobject;

        public SubObjectViewModel(GroupViewModel parentVm, Func<T> subObject, NameInfo nameInfo, int position = 100) : base(nameInfo.MakeNP("", 1, true, 'm'), parentVm, position)
        {
            _GetSubobject = subObject ?? throw new ArgumentNullException(nameof(subObject));
            NameInfo = nameInfo ?? throw new ArgumentNullException(nameof(nameInfo));
        }

        public LxSubObject SubObject
        {
            get { return _GetSubobject(); }
        }

        public T TypedSubObject
        {
            get { return SubObject as T; }
     
        }

        public NameInfo NameInfo
        {
            get; private set;
        }

        protected override string GetDefaultName()
        {
            // Example: with Index 0 and a sub-object whose ToString is not empty, the name is "1."
            // plus the formatted NameInfo, then a colon and that text; an empty text leaves only
            // the numbered part.
            var name = $"{Index+1}.{NameInfo:1sg}";
            var txt = ToString();
            if(!string.IsNullOrEmpty(txt))
                name += ": " + txt;
            return name;
        }

        public override string ToString()
        {
            return SubObject.ToString();
        }

        protected override object GetValidatable()
        {
            return SubObject;
        }

        protected override LxValidator GetValidator()
        {
            // Uses the static type T rather than the runtime type of the sub-object.
            return LxValidator.Get(typeof(T));
        }

        protected override LxBaseObject GetConnectedBaseObject()
        {
            return SubObject;
        }
    }
}
