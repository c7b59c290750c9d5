/*
 * Wraps a Guid as an interned object id: GetInstance keeps one instance per Guid in a locked
 * static cache, so ids made from the same Guid are the same reference. Implicit conversions link
 * it with Guid, turning Guid.Empty into null and null back into Guid.Empty, and with object and
 * object info types through their Id. Comparing, hashing, formatting and parsing defer to the
 * Guid. Object, ObjectInfo and the GetObject methods load the referenced object through the
 * IObjectAccess of the application.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure.FieldTypes
{
	[DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
	public sealed class LxId : IFormattable, IComparable, IComparable<LxId>, IEquatable<LxId>, IObjectReference
	{
		/// <summary>
		/// Can be used to load an object implementing <see cref="LxBaseObject"/> for this <see cref="LxId"/>.
		/// </summary>
		public static GetObjectHandler GetObjectCallback;
		
		public delegate LxBaseObject GetObjectHandler( LxId id );

		public static IObjectAccess ObjectAccess { get { return LxApp.Instance.ObjectAccess; } }

		/// <summary>
		/// Inside this class the name DbType means this constant, which is why its value needs the
		/// full System.Data.DbType name.
		/// </summary>
		public const DbType DbType = System.Data.DbType.Guid;

		private System.Guid _Guid;
		
		[DataMember(IsRequired = true, Order = 0)]
		public System.Guid Guid { get { return _Guid; } private set { _Guid = value; } }

		/// <summary>
		/// Entries are never removed, so each Guid keeps one instance for the life of the process,
		/// and == on two cached ids is true exactly when their Guids match.
		/// </summary>
		private static Dictionary<System.Guid, LxId> _Instances = new Dictionary<System.Guid, LxId>();


		static LxId()
		{
			_Instances = new Dictionary<Guid, LxId>();	
		}

		private LxId( System.Guid g )
		{
			_Guid = g;
		}

		/// <summary>
		/// Look-up and insert happen under one lock, so two threads asking for the same new Guid
		/// get the same instance. Guid.Empty is cached here like any other Guid.
		/// </summary>
		public static LxId GetInstance( System.Guid id )
		{
			LxId instance = null;

			lock ( _Instances )
			{
				if ( _Instances.ContainsKey( id ) )
				{
					instance = _Instances[id];
				}

				if ( instance == null )
				{
					instance = new LxId( id );
					_Instances[id] = instance;
				}

				return instance;
			}
		}

		public static LxId NewInstance()
		{
			return GetInstance( Guid.NewGuid() );
		}

		public static LxId GetInstance( Byte[] b )
		{
			return GetInstance( new Guid( b ) );
		}

		/// <summary>
		/// Throws for text that is not a Guid; FromString turns null or empty text into null.
		/// </summary>
		public static LxId GetInstance( string g )
		{
			return GetInstance( new Guid( g ) );
		}

		public static LxId GetInstance( int a, short b, short c, Byte[] d )
		{
			return GetInstance( new Guid( a, b, c, d ) );
		}

		public static LxId GetInstance( int a, short b, short c, Byte d, Byte e, Byte f, Byte g, Byte h, Byte i, Byte j, Byte k )
		{
			return GetInstance( new Guid( a, b, c, d, e, f, g, h, i, j, k ) );
		}

		public static LxId GetInstance( uint a, ushort b, ushort c, Byte d, Byte e, Byte f, Byte g, Byte h, Byte i, Byte j, Byte k )
		{
			return GetInstance( new Guid( a, b, c, d, e, f, g, h, i, j, k ) );
		}

		// Cast from System.Guid to LxId
		public static implicit operator LxId( System.Guid g )
		{
			// Guid.Empty gives null instead of an instance, so an id set from an empty Guid stays
			// null.
			return g != Guid.Empty ? GetInstance( g ) : null;
		}

		// Cast from LxId to System.Guid
		public static implicit operator Guid( LxId id )
		{
			// The reverse mapping: null becomes Guid.Empty, so null round-trips to Guid.Empty and
			// back to null.
			return id == null ? System.Guid.Empty : id._Guid;
		}

		/// <summary>
		/// Converts a guid representation to a <see cref="LxId"/>.
		/// </summary>
		/// <returns><c>null</c> if <c>s</c> is <c>null</c> or <c>String.Empty</c> otherwise the corresponding <see cref="LxId"/> instance.</returns>
		public static LxId FromString( string s )
		{
			if ( !String.IsNullOrEmpty( s ) )
			{
				return GetInstance( s );
			}
			return null;
		}

		[Obsolete( "You can now use == safely" )]
		public static bool AreEqual( LxId id1, LxId id2 )
		{
			if ( id1 == null && id2 == null )
			{
				return true;
			}

			if ( id1 == null || id2 == null )
			{
				return false;
			}

			return id1.Equals( id2 );
		}

		/// <summary>
		/// Is <c>this</c> <see cref="LxId"/> in the specified <c>ids</c>?
		/// </summary>
		public bool In( IEnumerable<LxId> ids )
		{
			// Linear scan with Equals; because null converts to Guid.Empty, a null entry matches
			// only an instance that wraps Guid.Empty.
			foreach ( LxId id in ids )
			{
				if ( Equals( id ) )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Is <c>this</c> <see cref="LxId"/> not in the specified <c>ids</c>?
		/// </summary>
		public bool NotIn( IEnumerable<LxId> ids )
		{
			foreach ( LxId id in ids )
			{
				if ( Equals( id ) )
				{
					return false;
				}
			}
			return true;
		}

		public int CompareTo( LxId value )
		{
			// The argument converts to Guid through the implicit operator, so null is compared as
			// Guid.Empty.
			return _Guid.CompareTo( value );
		}

		public int CompareTo( Object value )
		{
			// Any other value goes to Guid.CompareTo(object), which returns 1 for null and throws
			// ArgumentException for anything but a boxed Guid.
			return value is LxId id ? CompareTo( id ) : _Guid.CompareTo( value );
		}

		public bool Equals( LxId id )
		{
			// Overload resolution picks Guid.Equals(Guid), so the argument converts implicitly and
			// null counts as Guid.Empty.
			return _Guid.Equals( id );
		}

		public override bool Equals( Object o )
		{
			// Another LxId is compared by its Guid (Guid.Equals(object) knows only Guids).
			return o is LxId id ? Equals( id ) : ( _Guid ).Equals( o );
		}

		public override int GetHashCode()
		{
			return _Guid.GetHashCode();
		}

		public static System.Guid NewGuid()
		{
			return System.Guid.NewGuid();
		}

		/// <summary>
		/// Returns a Guid, not an LxId; assigning it to an LxId uses the implicit operator, which
		/// turns Guid.Empty into null. The same holds for ParseExact and the TryParse methods.
		/// </summary>
		public static System.Guid Parse( String input )
		{
			return System.Guid.Parse( input );
		}

		public static System.Guid ParseExact( String input, String format )
		{
			return System.Guid.ParseExact( input, format );
		}

		public byte[] ToByteArray()
		{
			return _Guid.ToByteArray();
		}

		public override string ToString()
		{
			return _Guid.ToString();
		}

		public string ToString( string format )
		{
			return _Guid.ToString( format );
		}

		public string ToString( string format, IFormatProvider provider )
		{
			return _Guid.ToString( format, provider );
		}

		public static bool TryParse( String input, out System.Guid result )
		{
			return System.Guid.TryParse( input, out result );
		}

		public static bool TryParseExact( String input, String format, out System.Guid result )
		{
			return System.Guid.TryParseExact( input, format, out result );
		}

		/// <summary>
		/// Reads ObjectAccess anew on each call and throws if the application has none.
		/// </summary>
		public LxObject Object
		{
			get
			{
				LxObject obj = null;

				if ( ObjectAccess != null )
				{
					obj = ObjectAccess.GetObject( this );
				}
				else
				{
					throw new Exception( "ObjectAccess not set" );
				}

				return obj;
			}
		}

		public T GetObject< T >()
			where T : LxObject
		{
			return ObjectAccess.GetObject<T>( this );
		}

		public T GetBaseObject< T >()
			where T : LxBaseObject
		{
			if ( ObjectAccess == null )
			{
				throw new Exception( "ObjectAccess not set" );
			}
			return ObjectAccess.GetBaseObject<T>( this );
		}

		public LxObjectInfo ObjectInfo
		{
			get
			{
				LxObjectInfo objInfo = null;

				if ( ObjectAccess != null )
				{
					objInfo = ObjectAccess.GetObjectInfo( this );
				}
				else
				{
					throw new Exception( "ObjectAccess not set" );
				}

				return objInfo;
			}
		}

		/// <summary>
		/// Lets an object or object info stand where an LxId is expected; null gives null,
		/// otherwise the Id of the object.
		/// </summary>
		public static implicit operator LxId( LxBaseObject obj )
		{
			return ( obj == null ? null : obj.Id );
		}

		public static implicit operator LxId( LxObjectInfo objInfo )
		{
			return ( objInfo == null ? null : objInfo.Id );
		}
		
		/// <summary>
		/// Serializers that honour IObjectReference call this after reading: the fresh copy is
		/// replaced by the cached instance for its Guid, which keeps one instance per Guid.
		/// </summary>
		object IObjectReference.GetRealObject( StreamingContext context )
		{
			return LxId.GetInstance( _Guid );
		}
	}
}
