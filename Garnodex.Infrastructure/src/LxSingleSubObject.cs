/*
 * Holds at most one sub-object of type T for a base object behind a collection-like interface. The
 * sub-object is created lazily on first read, by the given factory or T's parameterless
 * constructor. Every stored value is linked back to this holder and given the base object's id,
 * and index access, enumeration, text and the untyped get/set all go through SubObject, so reading
 * them can create it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Garnodex.Helpers;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
	[DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
	public class LxSingleSubObject<T> : ILxSingleSubObject, ILxObjectComponent where T : LxSubObject, new()
	{
		T _SubObject = null;

		CreateSubObjectMethod<T> createSubObject;
		private LxBaseObject _BaseObject;

		public LxSingleSubObject(LxBaseObject baseObject, T subObject = null, CreateSubObjectMethod<T> createSubObjectMethod = null)
		{
			// Without a supplied factory, T's parameterless constructor is used, so
			// createSubObject is set after construction.
			createSubObject = createSubObjectMethod ?? new CreateSubObjectMethod<T>(defaultCreateSubObject);
			_SubObject = subObject;
			this._BaseObject = baseObject;
		}

		public LxSingleSubObject(LxBaseObject baseObject, CreateSubObjectMethod<T> createSubObjectMethod)
			: this(baseObject, null, createSubObjectMethod)
		{
		}

		#region ILxObjectProperty
		[DataMember(Order = 0, IsRequired = false)]
		public T SubObject
		{
			get
			{
				if (_SubObject == null)
					_SubObject = initializeSubObject(createSubObject != null ? createSubObject.Invoke() : defaultCreateSubObject());
				return _SubObject;
			}
			set
			{
				_SubObject = initializeSubObject(value);
			}
		}
		private T defaultCreateSubObject()
		{
			return new T();
		}

		private T initializeSubObject(T item)
		{
			if (item != null)
			{
				item.BaseCollection = this;
				// The id is taken once, when the item is stored, so changing BaseObject later does
				// not update it.
				item.ObjectId = (LxId)BaseObject;
			}
			return item;
		}

		#endregion

		#region IList
		public T this[int index]
		{
			get
			{
				// Only index 0 exists; any other index reads as null and writes to it are ignored.
				if (index == 0)
					return SubObject;
				else
					return null;
			}
			set
			{
				if (index == 0)
					SubObject = value;
			}
		}
		#endregion

		#region ILxSubObjectCollection
		public Type SubObjectType
		{
			get { return typeof(T); }
		}

		public LxBaseObject BaseObject
		{
			get { return _BaseObject; }
			set { _BaseObject = value; }
		}
		#endregion

		public IEnumerable<LxSubObject> SubObjects
		{
			get
			{
				yield return SubObject;
			}
		}

		public string AsString
		{
			get { return SubObject.ToString(); }
			set { SubObject.AsString = value; }
		}

		public override string ToString()
		{
			return AsString;
		}

		public bool Null
		{
			get
			{
				// Checks the field first so that asking whether it is null does not create the
				// sub-object.
				return _SubObject == null || SubObject.Empty;
			}
			set
			{
				// Setting true with no sub-object does nothing, so it is not created just to be
				// marked empty; setting false creates it if needed.
				if (!value || _SubObject != null)
					SubObject.Empty = value;
			}
		}

		public void SetSubObject(object value)
		{
			if (value == null)
				return;

			var subObject = value as T;

			if (subObject != null)
			{
				SubObject = subObject;
				return;
			}

			throw new NotSupportedException($"Cannot cast '{value.GetType()}' to {typeof(T)}");
		}

		public object GetSubObject()
		{
			return SubObject;
		}
	}
}
