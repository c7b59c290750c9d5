/*
 * Stores the id, runtime type, name, owner and state of an object and resolves the live object
 * through its id on every access. The implicit conversion, Object and TypedObject all use that
 * same lookup, and the generic subclass re-exposes Object already cast to T.
 */
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure
{
	public class LxObjectInfo
	{
		LxId _Id;
		LxId _Owner;
		System.Type _Type;
		string _Name;
		LxObjectState _ObjectState;

		public LxObjectInfo(LxId id, System.Type type, string name, LxId owner, LxObjectState objectState)
		{
			this._Id = id;
			this._Type = type;
			this._Name = name;
			this._Owner = owner;
			this._ObjectState = objectState;
		}

		public LxId Id
		{
			get { return _Id; }
		}

		public LxId Owner
		{
			get { return _Owner; }
		}

		public System.Type Type
		{
			get { return _Type; }
		}

		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		public LxObjectState ObjectState
		{
			get { return _ObjectState; }
		}

		public override string ToString()
		{
			return Name;
		}

		public static implicit operator LxObject(LxObjectInfo objectInfo)
		{
			if (objectInfo == null)
				return null;

			return objectInfo.Object;
		}

		public LxObject Object
		{
			get
			{
				// A null id gives null instead of throwing, matching how the implicit conversion
				// treats a null info.
				if (Id == null)
					return null;

				return Id.Object;
			}
		}

		#region TypedObject
		public T TypedObject<T>() where T : LxObject
		{
			// Uses as, so an object of another type gives null rather than an exception.
			return Object as T;
		}
		#endregion
	}

	public class LxObjectInfo<T> : LxObjectInfo where T : LxObject
	{
		public LxObjectInfo(LxId id, System.Type type, string name, LxId owner, LxObjectState objectState)
			: base(id, type, name, owner, objectState)
		{
		}

		public new T Object
		{
			get { return TypedObject<T>(); }
		}
	}
}
