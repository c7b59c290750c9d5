/*
 * Maps between a stored LxId and the matching sub-object of type T taken from the property's
 * Domain.
 */
using System;

using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ObjectUI.Validation
{
    public class SubObjectReferenceProperty<T> : Validation.ExtendedProperty<T>
        where T : Infrastructure.LxSubObject
    {
        public SubObjectReferenceProperty(GroupViewModel context, string propertyName)
            : base(context, propertyName)
        {
        }

        public override void NotifyPropertyChanged(string propName)
        {
            base.NotifyPropertyChanged(propName);
        }

        /// <summary>
        /// Returns the first non-null Domain element whose Id equals the given id. A value that is
        /// not an LxId, a null Domain or no match gives default(T).
        /// </summary>
        protected override T Convert(object value)
        {
            var id = value as Infrastructure.FieldTypes.LxId;
            if (id != null)
            {
                if (Domain != null)
                {
                    foreach (var element in Domain)
                        if (element != null && id.Equals(element.Id))
                            return element;
                }
            }

            return default(T);
        }

        /// <summary>
        /// A null sub-object is stored as null; otherwise its Id is stored.
        /// </summary>
        protected override object ConvertBack(T value)
        {
            if (value == null)
                return null;

            return value.Id;
        }
    }
}
