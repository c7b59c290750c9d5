/*
 * Validates an object of type T by reflecting over T's public properties marked with
 * DataMemberAttribute. A full check, called with a null property name, runs the check once for
 * each such property name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Validators
{
	/// <summary>
	/// Base class for any type specific validator, which provides a validator to help writing a validator.
	/// </summary>
	public abstract class LxGenericValidator<T> : LxValidator
		where T : LxObject
	{
		// **********************************************************************************
		// Data members
		// **********************************************************************************

		private readonly T _Object;

		// **********************************************************************************
		// Construction
		// **********************************************************************************

		public LxGenericValidator(T obj, string validatorType = null) : base(validatorType)
		{
			_Object = obj;
		}

		// **********************************************************************************
		// Functions
		// **********************************************************************************

		public T Object => _Object;

		override protected LxObject getObject()
		{
			return Object;
		}

		override protected void cleanup()
		{
		}

		/// <summary>
		/// Because checkValidity is virtual, the per-property calls below go to the most derived
		/// override. In this base version they return at once, because the name is not null, so
		/// only an override adds errors.
		/// </summary>
		override protected void checkValidity(string propertyName)
		{
			if (propertyName != null) return;

			foreach (var propInfo in getDataMembers())
			{
				if (propInfo.Name != null)
				{
					this.checkValidity(propInfo.Name);
				}
			}
		}

		/// <summary>
		/// Reads the properties of the generic argument T, not of the runtime type of the object,
		/// and yields them lazily.
		/// </summary>
		private IEnumerable<PropertyInfo> getDataMembers()
		{
			var db = LxId.ObjectAccess;

			var props = typeof (T).GetProperties();

            foreach (var prop in props)
            {
                if (prop.GetCustomAttributes(typeof(System.Runtime.Serialization.DataMemberAttribute), false).Count() > 0)
                {
                    yield return prop;
                }
            }
		}
	}
}
