/*
 * Base for objects held by another object, carrying the owner's id, a position and a standard
 * flag, and acting as its own component. Changes to Position and Standard raise PropertyChanged
 * and are forwarded to the owning object through the holder in BaseCollection. Static helpers read
 * a type's ParseInfo attribute for its separators, regular expression and range symbol.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Garnodex.Helpers;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
	[DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
	[ParseInfo("^.*$", ";,", "-", RegularExpression = "^.*$", Separators = ";,")]
	public class LxSubObject : LxBaseObject, ILxObjectComponent
	{
		LxId _ObjectId = null;
		int _Position = 0;
		bool _Standard = false;

		ILxObjectComponent _BaseCollection = null;

		public LxSubObject()
		{
			_BaseCollection = null;
		}

		#region Properties
		[DataMember(Order = 0, IsRequired = true)]
		public LxId ObjectId
		{
			get { return _ObjectId; }
			set { _ObjectId = value; }
		}

		[DataMember(Order = 1, IsRequired = true)]
		public int Position
		{
			get { return _Position; }
			set
			{
				_Position = value;
				OnPropertyChanged();
			}
		}

		[DataMember(Order = 2, IsRequired = true)]
		public bool Standard
		{
			get { return _Standard; }
			set
			{
				_Standard = value;
				OnPropertyChanged();
			}
		}
		#endregion

		public ILxObjectComponent BaseCollection
		{
			get { return _BaseCollection; }
			set { _BaseCollection = value; }
		}

		#region Methods
		public static ParseInfoAttribute GetParseInfo(System.Type t)
		{
			if (t != null)
			{
				// Inherited attributes are included; the first entry is returned, or null when the
				// type has none.
				object[] attrs = t.GetCustomAttributes(typeof(ParseInfoAttribute), true);
				foreach (object obj in attrs)
					return obj as ParseInfoAttribute;
			}
			return null;
		}

		public static string GetSeparators(System.Type t)
		{
			var parseInfo = GetParseInfo(t);
			return parseInfo?.Separators;
		}

		public static string GetRegularExpression(System.Type t)
		{
			var parseInfo = GetParseInfo(t);
			return parseInfo?.RegularExpression;
		}

		public static string GetRangeSymbol(System.Type t)
		{
			var parseInfo = GetParseInfo(t);
			return parseInfo?.RangeSymbol;
		}

		/// <summary>
		/// Does nothing here; it is virtual so derived types can parse text, and the AsString
		/// setter calls it.
		/// </summary>
		public virtual void SetFromString(string str) { }

		protected override void doInitialize()
		{
			base.doInitialize();

			Position = 0;
			Standard = false;
		}
		#endregion

		protected override void OnPropertyChanged([CallerMemberName] string propName = null)
		{
			// CallerMemberName fills the name when called from a property setter; an explicit null
			// is refused before it reaches the owner.
			if (propName == null)
				throw new System.ArgumentNullException(nameof(propName));

			base.OnPropertyChanged(propName);

			// Only a sub-object attached to a holder with a base object forwards the change; a
			// detached one raises just its own event.
			if (BaseCollection != null && BaseCollection.BaseObject != null)
				BaseCollection.BaseObject.SubPropertyChanged(this, propName);
		}

		public System.Type SubObjectType => GetType();

		public System.Collections.Generic.IEnumerable<LxSubObject> SubObjects => null;
		public LxBaseObject BaseObject { get => BaseCollection?.BaseObject; set { } }
		public string AsString { get => ToString(); set => SetFromString(value); }
		public bool Null { get => false; set {} }
	}
}
