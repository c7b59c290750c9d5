/*
 * Adds an extra value of type T and a composite format string to an object info; ToString passes
 * the base text as {0} and the extension as {1}, so the default format "{0}" never shows the
 * extension.
 */
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure
{
	public class ExtendedObjectInfo<T> : LxObjectInfo
	{
		readonly T _Extension;
		readonly string _StringFormat;

		/// <summary>
		/// Copies id, type, name, owner and state from an existing info at this moment, so later
		/// renames of the source are not seen here.
		/// </summary>
		public ExtendedObjectInfo(LxObjectInfo objectInfo, T extension = default(T), string stringFormat = "{0}")
			: base(objectInfo.Id, objectInfo.Type, objectInfo.Name, objectInfo.Owner, objectInfo.ObjectState)
		{
			_Extension = extension;
			_StringFormat = stringFormat;
		}

		public ExtendedObjectInfo(LxId id, System.Type type, string name, LxId owner, LxObjectState objectState, T extension = default(T), string stringFormat = "{0}")
			: base(id, type, name, owner, objectState)
		{
			_Extension = extension;
			_StringFormat = stringFormat;
		}

		public T Extension
		{
			get { return _Extension; }
		}

		public override string ToString()
		{
			if (Extension != null)
			{
				var ext = Extension;
				// A value-type extension is never null, so its default (for example 0 for int) is
				// also treated as absent and only the name is printed.
				if (!ext.Equals(default(T)))
					return string.Format(_StringFormat, base.ToString(), Extension.ToString());
			}

			return base.ToString();
		}
	}
}
