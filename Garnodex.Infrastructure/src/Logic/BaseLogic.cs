/*
 * Maps model object types to shared logic instances and offers static entry points that find the
 * logic for a model object or type and then call its virtual hooks. These hooks cover names,
 * naming data, templates, copy descriptions, clone permission and field constraints. GetInstance
 * keeps one cache keyed by model type. It is filled from a logic class's ModelAttribute or a
 * model's LogicAttribute, and otherwise falls back along the model's base type chain.
 * AddDataMembers builds report XML by walking an object's type chain, and each level's logic
 * decides how that level's DataMember properties are written. Reflection helpers also map enum
 * values to and from their attributes, copy properties between objects, and list component trees
 * so that ids inside a clone can be remapped by position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

using Garnodex.Helpers;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure.Logic
{
	/// <summary>
	/// Derived logic classes override the protected virtual hooks. The public static methods find
	/// the logic for a model object or type and call the hook on it, returning null, an empty
	/// string or another default when no logic is found.
	/// </summary>
	public class BaseLogic
	{
		/// <summary>
		/// Read by FolderTypeNameInfo while no folder type has been set; the string becomes a
		/// NameInfo through a conversion the NameInfo type provides.
		/// </summary>
		public static readonly NameInfo DefaultFolderNameInfo = "Ordner/Ordner/m";

		/// <summary>
		/// Returns null for a null object; otherwise resolves by the runtime type, so a derived
		/// model with its own LogicAttribute gets that logic rather than the logic of its declared
		/// type.
		/// </summary>
		protected static BaseLogic GetInstance( LxBaseObject obj )
		{
			if( obj == null )
				return null;

			return GetInstance( obj.GetType( ) );
		}

		/// <summary>
		/// Logic instances keyed by model type, created on first lookup and shared by all callers;
		/// entries are added or replaced here but never removed.
		/// </summary>
		private static Dictionary<Type, BaseLogic> _Instances = null;

		/// <summary>
		/// Accepts either a logic type or a model type; a null type, or one derived from neither
		/// BaseLogic nor LxBaseObject, yields null.
		/// </summary>
		protected static BaseLogic GetInstance( Type modelOrLogicType )
		{
			BaseLogic result = null;

			if( _Instances == null )
				_Instances = new Dictionary<Type, BaseLogic>( );

			// Logic-type lookup: the cache is keyed by model type, so an existing instance of
			// exactly this class is found by scanning the cached values.
			if( typeof( BaseLogic ).IsAssignableFrom( modelOrLogicType ) )
			{
				result = _Instances.Select( e => e.Value ).FirstOrDefault( v => v.GetType( ) == modelOrLogicType );
				if( result == null )
				{
					// A logic class without ModelAttribute is not created and the result stays
					// null. With it, the new instance is stored under the attribute's model type,
					// replacing any entry already there. For example, Get<FooLogic>() with
					// Model(typeof(Foo)) fills _Instances[Foo], and GetInstance(typeof(Foo)) then
					// returns that same object.
					var attrib = Attribute.GetCustomAttribute( modelOrLogicType, typeof( ModelAttribute ), true ) as ModelAttribute;
					if( attrib != null )
						_Instances[ attrib.Type ] = result = Activator.CreateInstance( modelOrLogicType ) as BaseLogic;
				}
			}
			else if( typeof( LxBaseObject ).IsAssignableFrom( modelOrLogicType ) )
			{
				// kein schon vorhandenes hard gecodedes model oder eine derivation davon 
				if( !_Instances.TryGetValue( modelOrLogicType, out result ) )
				{
					//falls das modelOrLogicType einen logic attrib hat, dann ist das LogicType von diesem für das modelOrLogicType zuständig
					var attrib = Attribute.GetCustomAttribute( modelOrLogicType, typeof( LogicAttribute ), true ) as LogicAttribute;
					// Cache miss for a model: a LogicAttribute, also inherited from base models,
					// names the logic to create, and a subclass that inherits it still gets its
					// own cached instance. Without one, LxObject, LxSubObject and LxBaseObject get
					// a new uncached default logic on each call. Any other model retries with its
					// base type, so an attribute-free subclass of LxObject ends at a fresh
					// ObjectLogic.
					if( attrib != null )
						_Instances[ modelOrLogicType ] = result = Activator.CreateInstance( attrib.Type ) as BaseLogic;
					else
					{
						// beim default generischen model muss es so einen abgleich geben

						if( modelOrLogicType.Equals( typeof( LxObject ) ) )
							result = new ObjectLogic( );
						else if( modelOrLogicType.Equals( typeof( LxSubObject ) ) )
							result = new SubObjectLogic( );
						else if( modelOrLogicType.Equals( typeof( LxBaseObject ) ) )
							result = new BaseLogic( );
						else
							result = GetInstance( modelOrLogicType.BaseType );
					}
				}
			}

			return result;
		}

		protected static BaseLogic GetInstance<T>( )
		{
			return GetInstance( typeof( T ) );
		}

		/// <summary>
		/// Resolves by the logic class itself, so it returns null when T carries no ModelAttribute,
		/// because no instance is created then.
		/// </summary>
		protected static T Get<T>( ) where T : BaseLogic
		{
			return GetInstance( typeof( T ) ) as T;
		}

		/// <summary>
		/// Naming data for the model type; null by default, which makes GetNiceTypeName return an
		/// empty string.
		/// </summary>
		protected virtual NameInfo GetTypeNameInfo( )
		{
			return null;
		}

		public static NameInfo GetTypeNameInfo( Type type )
		{
			var logic = GetInstance( type );
			if( logic == null )
				return null;

			return logic.GetTypeNameInfo( );
		}

		public static NameInfo GetTypeNameInfo<T>( ) where T : LxBaseObject
		{
			return GetTypeNameInfo( typeof( T ) );
		}

		/// <summary>
		/// Yields an empty string when the type has no logic or its logic supplies no NameInfo;
		/// otherwise MakeNP builds the text with fixed arguments.
		/// </summary>
		public static string GetNiceTypeName( Type type )
		{
			var ni = GetTypeNameInfo( type );
			if( ni == null )
				return "";

			return ni.MakeNP( "", 1, true, 'm' );
		}

		public static string GetNiceTypeName<T>( ) where T : LxBaseObject
		{
			return GetNiceTypeName( typeof( T ) );
		}

		/// <summary>
		/// The default display name is the object's Id as text; GetName and ToString both route
		/// here.
		/// </summary>
		protected virtual string DoGetName( LxBaseObject baseObject )
		{
			return baseObject.Id.ToString( );
		}

		/// <summary>
		/// A null object or one without logic gives null here, whereas ToString gives an empty
		/// string in the same case.
		/// </summary>
		public static string GetName( LxBaseObject baseObject )
		{
			var logic = GetInstance( baseObject );
			if( logic == null )
				return null;

			return logic.DoGetName( baseObject );
		}

		protected virtual string GetDbName( LxId lxId )
		{
			return lxId.ToString( );
		}

		/// <summary>
		/// Does nothing when the object is null or has no logic.
		/// </summary>
		public static void Initialize( LxBaseObject baseObj )
		{
			var logic = GetInstance( baseObj );
			if( logic != null )
				logic.OnInitialize( baseObj );
		}

		protected virtual void OnInitialize( LxBaseObject baseObj )
		{
		}

		public static string ToString( LxBaseObject baseObj )
		{
			var logic = GetInstance( baseObj );
			if( logic == null )
				return "";

			return logic.DoGetName( baseObj );
		}

		/// <summary>
		/// Walks from constructedType up its base chain and returns the first type argument of the
		/// first base built from genericTypeDefinition; null once the chain reaches object or ends.
		/// For a class derived from LxCollection&lt;Foo&gt; with the definition
		/// LxCollection&lt;&gt;, the result is Foo.
		/// </summary>
		private static Type GetGenericArgumentIn( Type genericTypeDefinition, Type constructedType )
		{
			if( constructedType != null && constructedType != typeof( object ) )
			{
				return constructedType.IsGenericType && constructedType.GetGenericTypeDefinition( ) == genericTypeDefinition
					   ? constructedType.GetGenericArguments( ).FirstOrDefault( )
					   : GetGenericArgumentIn( genericTypeDefinition, constructedType.BaseType );
			}

			return null;
		}

		public static string GetEnumDescription( object enumValue )
		{
			return DescriptionFetcher.FetchEnum( enumValue );
		}

		/// <summary>
		/// Follows the BaseObject chain upward. An owner that is a T is returned, an owner that is
		/// itself a component continues the search, and anything else, or a null component, gives
		/// null.
		/// </summary>
		public static T GetBaseObject<T>( ILxObjectComponent objComponent ) where T : LxBaseObject
		{
			if( objComponent != null )
			{
				var baseObj = objComponent.BaseObject;
				if( baseObj is T )
					return (T)baseObj;

				if( baseObj is ILxObjectComponent )
					return GetBaseObject<T>( (ILxObjectComponent)baseObj );
				else
					return null;
			}

			return null;
		}

		/// <summary>
		/// Returns null for a non-enum value, for a value whose ToString names no single member
		/// (such as an undefined number), or for a member without exactly one ExportValueAttribute.
		/// A null argument throws, because GetType is called on it.
		/// </summary>
		public static string GetExportValue( object member )
		{
			string result = null;

			var type = member.GetType( );
			if( type.IsEnum )
			{
				var memInfo = type.GetMember( member.ToString( ) );
				if( memInfo != null && memInfo.Count( ) == 1 )
				{
					var attributes = memInfo[ 0 ].GetCustomAttributes( typeof( ExportValueAttribute ), false );
					if( attributes != null && attributes.Count( ) == 1 )
						result = ( (ExportValueAttribute)attributes[ 0 ] ).Value;
				}
			}

			return result;
		}

		/// <summary>
		/// Scans the public members of T for one whose single ExportValueAttribute equals
		/// exportValue, compared case-sensitively, and returns the enum value with that member's
		/// name. Throws when T is not an enum or nothing matches, so callers get an exception
		/// rather than a default value.
		/// </summary>
		public static T GetFromExportValue<T>( string exportValue )
		{
			var type = typeof( T );
			if( type.IsEnum )
			{
				var memInfo = type.GetMembers( );
				var enumValues = Enum.GetValues( type ).OfType<T>( );
				if( memInfo != null )
				{
					foreach( var member in memInfo )
					{
						var attributes = member.GetCustomAttributes( typeof( ExportValueAttribute ), false );
						if( attributes != null && attributes.Count( ) == 1 )
						{
							if( ( (ExportValueAttribute)attributes[ 0 ] ).Value == exportValue )
								return enumValues.FirstOrDefault( e => e.ToString( ) == member.Name );
						}
					}
				}
			}

			throw new Exception( string.Format( "Export value \"{0}\" not found in enum type \"{1}\"", exportValue, type.Name ) );
		}

		/// <summary>
		/// Same lookup as GetExportValue, reading the LocalizableDescriptionAttribute's Description
		/// instead.
		/// </summary>
		public static string GetDescriptionValue( object member )
		{
			string result = null;

			var type = member.GetType( );
			if( type.IsEnum )
			{
				var memInfo = type.GetMember( member.ToString( ) );
				if( memInfo != null && memInfo.Count( ) == 1 )
				{
					var attributes = memInfo[ 0 ].GetCustomAttributes( typeof( LocalizableDescriptionAttribute ), false );
					if( attributes != null && attributes.Count( ) == 1 )
						result = ( (LocalizableDescriptionAttribute)attributes[ 0 ] ).Description;
				}
			}

			return result;
		}

		/// <summary>
		/// Same search as GetFromExportValue, matching on Description, and it also throws when
		/// nothing matches.
		/// </summary>
		public static T GetFromDescription<T>( string description )
		{
			var type = typeof( T );
			if( type.IsEnum )
			{
				var memInfo = type.GetMembers( );
				var enumValues = Enum.GetValues( type ).OfType<T>( );
				if( memInfo != null )
				{
					foreach( var member in memInfo )
					{
						var attributes = member.GetCustomAttributes( typeof( LocalizableDescriptionAttribute ), false );
						if( attributes != null && attributes.Count( ) == 1 )
						{
							if( ( (LocalizableDescriptionAttribute)attributes[ 0 ] ).Description == description )
								return enumValues.FirstOrDefault( e => e.ToString( ) == member.Name );
						}
					}
				}
			}

			throw new Exception( string.Format( "Description \"{0}\" not found in enum type \"{1}\"", description, type.Name ) );
		}

		/// <summary>
		/// The object becomes the document element named root. A document holds only one document
		/// element, so AddDataMembers is called once per new document here.
		/// </summary>
		public static XmlDocument GetXmlDocument( LxObject obj )
		{
			var xmlDoc = new XmlDocument( );
			AddDataMembers( xmlDoc, obj, "root" );
			return xmlDoc;
		}

		/// <summary>
		/// Runs after an object's data members are written, with the object's element as parent, so
		/// a logic can add, change or remove child elements, for example through
		/// ModifyOrAddElement.
		/// </summary>
		protected virtual void ExtendOrModifyReportXml( XmlNode parentElement, LxBaseObject baseObj )
		{
		}

		/// <summary>
		/// Creates the element only when there is a value or skipIfNull is false; otherwise nothing
		/// is appended and null is returned. SetAttributes tolerates the null element of that
		/// skipped case.
		/// </summary>
		public static XmlElement AddElement( XmlNode parentElement, string name, Dictionary<string, string> attributes, object value, bool skipIfNull = true )
		{
			XmlElement result = null;
			if( value != null || !skipIfNull )
				result = parentElement.OwnerDocument.CreateElement( name );

			SetAttributes( result, attributes );

			if( result != null )
			{
				if( value != null )
					result.InnerText = value.ToString( );

				parentElement.AppendChild( result );
			}

			return result;
		}


		public static XmlElement AddElement( XmlNode parentElement, string name, object value, bool skipIfNull = true )
		{
			return AddElement( parentElement, name, null, value, skipIfNull );
		}

		/// <summary>
		/// Always creates an element, empty apart from its attributes, because it passes no value
		/// and skipIfNull false; AddLocalDataMembers uses it as the wrapper for collections.
		/// </summary>
		public static XmlElement AddElement( XmlNode parentElement, string name, Dictionary<string, string> attributes = null )
		{
			return AddElement( parentElement, name, attributes, null, false );
		}

		/// <summary>
		/// Updates the first direct child whose Name equals name, or returns null if there is none
		/// or the value is null while skipIfNull is true. Setting InnerText replaces the child's
		/// content, and appending a node that is already a child moves it to the end.
		/// </summary>
		public static XmlNode ModifyElement( XmlNode parentElement, string name, Dictionary<string, string> attributes, object value, bool skipIfNull = true )
		{
			XmlNode result = null;
			if( value != null || !skipIfNull )
				result = parentElement.ChildNodes.Cast<XmlNode>( ).Where( nd => nd.Name == name ).FirstOrDefault( );

			if( result != null )
			{
				SetAttributes( result as XmlElement, attributes );

				if( value != null )
					result.InnerText = value.ToString( );

				parentElement.AppendChild( result );
			}

			return result;
		}

		public static XmlNode ModifyElement( XmlNode parentElement, string name, object value, bool skipIfNull = true )
		{
			return ModifyElement( parentElement, name, null, value, skipIfNull );
		}

		/// <summary>
		/// Adds an element only when ModifyElement returns null; with a null value and skipIfNull
		/// true, both steps do nothing and the result is null.
		/// </summary>
		public static XmlNode ModifyOrAddElement( XmlNode parentElement, string name, Dictionary<string, string> attributes, object value, bool skipIfNull = true )
		{
			return ModifyElement( parentElement, name, attributes, value, skipIfNull ) ?? AddElement( parentElement, name, attributes, value, skipIfNull );
		}

		public static XmlNode ModifyOrAddElement( XmlNode parentElement, string name, object value, bool skipIfNull = true )
		{
			return ModifyOrAddElement( parentElement, name, null, value, skipIfNull );
		}

		/// <summary>
		/// Writes each item as a sibling element named name directly under parentNode. A null or
		/// empty collection writes nothing and returns null, not an empty list.
		/// </summary>
		private static List<XmlElement> AddCollection( XmlNode parentNode, IEnumerable<LxBaseObject> collection, string name, Dictionary<string, string> attributes = null )
		{
			List<XmlElement> result = null;
			if( collection != null && collection.Count( ) > 0 )
			{
				result = new List<XmlElement>( );

				foreach( var baseObj in collection )
				{
					result.Add( AddDataMembers( parentNode, baseObj, name, attributes ) );
				}
			}

			return result;
		}

		/// <summary>
		/// Returns null when the object has no logic. An override adds its own paths and can call
		/// the base method to keep the base template.
		/// </summary>
		public static string[] GetTemplates( LxBaseObject baseObject )
		{
			var logic = GetInstance( baseObject );
			if( logic != null )
			{
				var templateList = new List<string>( );
				logic.AddTemplates( templateList );
				return templateList.ToArray( );
			}

			return null;
		}

		protected virtual void AddTemplates( List<string> templateList )
		{
			templateList.Add( Path.Combine( "Template", "Garnodex.Infrastructure.Base.xaml" ) );
		}

		/// <summary>
		/// Does nothing when the element or the map is null; an attribute already on the element is
		/// overwritten.
		/// </summary>
		private static void SetAttributes( XmlElement elem, Dictionary<string, string> attributes )
		{
			if( elem != null && attributes != null )
			{
				foreach( var attName in attributes.Keys )
				{
					elem.SetAttribute( attName, attributes[ attName ] );
				}
			}
		}

		/// <summary>
		/// Appends an element named rootName to parentNode, which may be the document itself,
		/// before filling it. The concrete type's logic then gets the finished element to extend.
		/// </summary>
		public static XmlElement AddDataMembers( XmlNode parentNode, LxBaseObject baseObj, string rootName, Dictionary<string, string> attributes = null )
		{
			var xmlDoc = ( parentNode as XmlDocument ) ?? parentNode.OwnerDocument;
			var root = xmlDoc.CreateElement( rootName );
			SetAttributes( root, attributes );

			parentNode.AppendChild( root );

			// The most derived type comes first, so a level's properties precede those of its
			// bases; for a model Foo derived from LxObject, Foo is written first, then each base
			// up to LxBaseObject.
			for( var type = baseObj.GetType( ); type != null && typeof( LxBaseObject ).IsAssignableFrom( type ); type = type.BaseType )
			{
				AddLocalDataMembers( root, type, baseObj );
			}

			var logic = GetInstance( baseObj.GetType( ) );
			if( logic != null )
				logic.ExtendOrModifyReportXml( root, baseObj );

			return root;
		}

		/// <summary>
		/// Writes only the DataMember properties declared on this exact type. A type for which
		/// GetInstance finds no logic adds nothing, and that type's logic decides each property
		/// through GetReportPropertyHandling and PrepareValueForReportXml.
		/// </summary>
		private static void AddLocalDataMembers( XmlNode parentNode, Type type, LxBaseObject baseObj )
		{
			var logic = GetInstance( type );
			if( logic != null )
			{
				var propInfos = type.GetProperties( BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly );
				var propInfosWithDMa = new List<Tuple<PropertyInfo, DataMemberAttribute>>( );
				foreach( var propInfo in propInfos )
				{
					var dma = GetAttribute<DataMemberAttribute>( propInfo, inherit: false );
					if( dma != null )
						propInfosWithDMa.Add( new Tuple<PropertyInfo, DataMemberAttribute>( propInfo, dma ) );
				}

				// OrderBy is stable, so properties with equal Order keep reflection order; an
				// unset Order is -1 and sorts first.
				foreach( var tuple in propInfosWithDMa.OrderBy( t => t.Item2.Order ) )
				{
					var propInfo = tuple.Item1;
					var handling = logic.GetReportPropertyHandling( propInfo );

					if( handling != ReportPropertyHandling.Ignore )
					{
						// The hook may replace the value, so the null test and the type checks
						// below apply to the prepared value.
						var value = logic.PrepareValueForReportXml( parentNode, propInfo, baseObj, propInfo.GetValue( baseObj, null ) );
						if( value != null || ( handling & ReportPropertyHandling.IncludeAlways ) != 0 )
						{
							var dma = tuple.Item2;
							// Only a LabelAttribute of General kind becomes the Label attribute of
							// the element.
							var labelAtt = GetAttribute<LabelAttribute>( propInfo, a => a.Kind == LabelKind.General, false );
							Dictionary<string, string> attributes = null;
							if( labelAtt != null )
							{
								attributes = new Dictionary<string, string>( );
								attributes[ "Label" ] = labelAtt.Label;
							}

							var name = dma.Name ?? propInfo.Name;

							var valueType = ( value != null ? value.GetType( ) : null );
							// An earlier branch wins, so the order of these type checks decides
							// how a value that matches several of them is written.
							if( value is LxSubObject )
							{
								AddDataMembers( parentNode, (LxSubObject)value, name, attributes );
							}
							else if( valueType != null && valueType.IsGenericType && typeof( LxCollection<> ).IsAssignableFrom( valueType.GetGenericTypeDefinition( ) ) )
							{
								// A wrapper named after the property holds one child per
								// sub-object, each named after the type argument. For example,
								// Items of type LxCollection<Position> gives Items with Position
								// children, and an empty collection leaves an empty Items element.
								var subObjectType = valueType.GetGenericArguments( ).First( );

								AddCollection( AddElement( parentNode, name, attributes ), ( (ILxObjectComponent)value ).SubObjects, subObjectType.Name );
							}
							else if( valueType != null && valueType.IsGenericType && typeof( LxSingleSubObject<> ).IsAssignableFrom( valueType.GetGenericTypeDefinition( ) ) )
							{
								// Written as one nested element under the property name, or not at
								// all when there is no sub-object.
								var singleSubObject = ( (ILxObjectComponent)value ).SubObjects.FirstOrDefault( );
								if( singleSubObject != null )
									AddDataMembers( parentNode, singleSubObject, name, attributes );
							}
							else if( value is ILxObjectComponent )
							{
								// Sub-objects of any other component become siblings named after
								// the property, without a wrapper.
								AddCollection( parentNode, ( (ILxObjectComponent)value ).SubObjects, name, attributes );
							}
							else if( value is XmlNode )
							{
								// A node returned by PrepareValueForReportXml is appended as it
								// is, so it has to belong to this document.
								parentNode.AppendChild( (XmlNode)value );
							}
							else if( ( handling & ReportPropertyHandling.IncludeGuid ) == 0 && value != null && value is LxId )
							{
								// An LxId is resolved through the object access unless IncludeGuid
								// is set. With the default handling only the Id property has that
								// flag, so it falls to the last branch as plain id text.
								var lxId = value as LxId;
								var objAccess = LxApp.Instance.ObjectAccess;

								if( ( handling & ReportPropertyHandling.IncludeObject ) != 0 )
								{
									var lxSubObj = objAccess.GetObject( lxId );

									AddDataMembers( parentNode, lxSubObj, name, attributes );
								}
								else
								{
									var objInfo = objAccess.GetObjectInfo( lxId );

									// The element is still written, empty, when no object info is
									// found, because skipIfNull is false.
									AddElement( parentNode, name, attributes, objInfo != null ? objInfo.Name : null, false );
								}
							}
							else if( value != null || ( handling & ReportPropertyHandling.IncludeAlways ) != 0 )
							{
								var defElem = parentNode.OwnerDocument.CreateElement( name );
								SetAttributes( defElem, attributes );

								// The member name goes into a Value attribute, and the text is the
								// description, or the name when the description is missing or
								// empty.
								if( valueType != null && valueType.IsEnum )
								{
									defElem.SetAttribute( "Value", value.ToString( ) );
									var strValue = GetEnumDescription( (Enum)value );
									if( !String.IsNullOrEmpty( strValue ) )
										defElem.InnerText = strValue;
									else
										defElem.InnerText = value.ToString( );
								}
								else
								{
									string strValue = null;

									if( value != null )
									{
										// DisplayFormat applies only to IFormattable values:
										// "{0:N2}" turns 1234.5 into 1,234.50 under an English
										// current culture. Lists are joined with ", " from each
										// item's ToString.
										if( value is IFormattable )
										{
											var displayFmtAttr = GetAttribute<DisplayFormatAttribute>( propInfo );
											if( displayFmtAttr != null )
												strValue = String.Format( displayFmtAttr.DataFormatString, (IFormattable)value );
										}
										else if( value is IList )
											strValue = String.Join( ", ", ( (IList)value ).Cast<Object>( ).Select( o => o.ToString( ) ) );
										else if( typeof( Boolean ).IsAssignableFrom( valueType ) )
										{
											// Boolean is not IFormattable, so it reaches this
											// branch; the Value attribute keeps True or False
											// while the text shows Ja or Nein.
											defElem.SetAttribute( "Value", value.ToString( ) );
											strValue = ( (Boolean)value ? "Ja" : "Nein" );
										}
									}

									// Strings and IFormattable values without DisplayFormat fall
									// back to ToString, and an IncludeAlways null leaves the
									// element empty.
									if( strValue == null )
										strValue = ( value != null ? value.ToString( ) : null );

									defElem.InnerText = strValue;
								}

								parentNode.AppendChild( defElem );
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returning null drops the property unless IncludeAlways is set, and returning an XmlNode
		/// appends that node in its place.
		/// </summary>
		protected virtual object PrepareValueForReportXml( XmlNode parentNode, PropertyInfo pi, LxBaseObject baseObject, object value )
		{
			return value;
		}

		/// <summary>
		/// AddLocalDataMembers tests these flags bitwise. By default the Id property is written as
		/// raw id text, and every other property only when it is not null.
		/// </summary>
		protected virtual ReportPropertyHandling GetReportPropertyHandling( PropertyInfo pi )
		{
			return pi.Name == "Id" ?
				ReportPropertyHandling.IncludeGuid :
				ReportPropertyHandling.IncludeIfNotNull;
		}

		/// <summary>
		/// Returns the first attribute of type T that passes the optional condition, or null when
		/// the property is null or nothing matches.
		/// </summary>
		private static T GetAttribute<T>( PropertyInfo propInfo, Func<T, bool> condition = null, bool inherit = false ) where T : Attribute
		{
			if( propInfo != null )
			{
				var attrs = propInfo.GetCustomAttributes( typeof( T ), inherit ).Cast<T>( );
				foreach( var attr in attrs )
				{
					if( condition == null || condition( attr ) )
						return attr;
				}
			}

			return null;
		}

		/// <summary>
		/// Null when the object has no logic; the default hook gives an empty string.
		/// </summary>
		public static string GetCopyDescription( LxBaseObject baseObject )
		{
			var logic = GetInstance( baseObject );
			if( logic != null )
			{
				return logic.GetCopyDescription( );
			}

			return null;
		}

		protected virtual string GetCopyDescription( )
		{
			return string.Empty;
		}

		public static bool LogicExists( LxBaseObject baseObject )
		{
			return GetInstance( baseObject ) != null;
		}

		public static bool LogicExists( Type modelType )
		{
			return GetInstance( modelType ) != null;
		}

		/// <summary>
		/// Only an ObjectLogic is asked, so an object with no logic or with another logic class
		/// counts as clonable.
		/// </summary>
		public static bool CanClone( LxBaseObject baseObject )
		{
			var logic = GetInstance( baseObject ) as ObjectLogic;
			return logic == null || logic.AllowClone( baseObject );
		}

		protected virtual bool AllowClone( LxBaseObject baseObject )
		{
			return true;
		}

		/// <summary>
		/// Takes a factory so that the exception is built only when the condition fails.
		/// </summary>
		private static void Assert( bool condition, Func<Exception> createException )
		{
			if( !condition )
				throw createException( );
		}

		/// <summary>
		/// Any LxBaseObject that is neither LxObject nor LxSubObject throws ArgumentException.
		/// </summary>
		private static LxBaseObject Clone( LxBaseObject baseObject )
		{
			if( baseObject is LxObject )
				return ObjectLogic.CloneObject( (LxObject)baseObject );
			else if( baseObject is LxSubObject )
				return SubObjectLogic.CloneSubObject( (LxSubObject)baseObject );
			else
				throw new ArgumentException( "Invalid type", "baseObject" );
		}

		/// <summary>
		/// Points references inside the clone at the matching cloned components. For example,
		/// original A with sub-objects B and C and clone A', B', C' give the map A→A', B→B', C→C',
		/// and a field in C' holding B becomes B'.
		/// </summary>
		protected static void RemapLocalIds( LxBaseObject originalObject, LxBaseObject clonedObject )
		{
			RemapIds( clonedObject, BuildIdMap( originalObject, clonedObject ) );
		}

		/// <summary>
		/// Only public LxId properties other than Id are rewritten, so each object's own id stays;
		/// ids missing from the map, such as references outside the tree, stay unchanged.
		/// </summary>
		public static void RemapIds( LxBaseObject baseObject, Dictionary<LxId, LxId> map )
		{
			foreach( var pi in baseObject.GetType( ).GetProperties( BindingFlags.Instance | BindingFlags.Public ).Where( i => i.PropertyType == typeof( LxId ) && i.Name != "Id" ) )
			{
				var lxId = (LxId)pi.GetValue( baseObject, null );
				LxId newId;
				if( lxId != null && map.TryGetValue( lxId, out newId ) )
				{
					pi.SetValue( baseObject, newId, null );
				}
			}

			foreach( var subComponent in ListAllSubComponents( baseObject ) )
			{
				RemapIds( subComponent, map );
			}
		}

		/// <summary>
		/// Pairs components by position, so both trees must enumerate in the same order, as they do
		/// when types and sub-object order match. A count mismatch throws ArgumentException, and a
		/// duplicate id in the original makes Dictionary.Add throw.
		/// </summary>
		private static Dictionary<LxId, LxId> BuildIdMap( LxBaseObject originalObject, LxBaseObject clonedObject )
		{
			var dict = new Dictionary<LxId, LxId>( );

			var originalComponents = ListAllComponents( originalObject ).ToList( );
			var clonedComponents = ListAllComponents( clonedObject ).ToList( );

			Assert( originalComponents.Count == clonedComponents.Count, ( ) => new ArgumentException( "Structures have different number of subobjects" ) );

			foreach( var pair in originalComponents.Zip( clonedComponents, ( original, clone ) => new KeyValuePair<LxId, LxId>( original.Id, clone.Id ) ) )
			{
				dict.Add( pair.Key, pair.Value );
			}

			return dict;
		}

		/// <summary>
		/// A lazy iterator: the null check runs only when enumeration starts. For each public
		/// DataMember property of component type, a direct LxSubObject is yielded itself; for other
		/// components, every sub-object is yielded together with its descendants. Null values are
		/// skipped.
		/// </summary>
		public static IEnumerable<LxBaseObject> ListAllComponents( LxBaseObject baseObject, bool includeSelf = true )
		{
			Assert( baseObject != null, ( ) => new ArgumentNullException( "baseObject" ) );

			if( includeSelf )
				yield return baseObject;

			foreach( var pi in baseObject.GetType( ).GetProperties( BindingFlags.Instance | BindingFlags.Public )
                                 .Where( i => typeof( ILxObjectComponent ).IsAssignableFrom( i.PropertyType ) &&
                                              GetAttribute<DataMemberAttribute>( i ) != null ) )
			{
				var componentObject = (ILxObjectComponent)pi.GetValue( baseObject, null );
				if( componentObject != null )
				{
					if( componentObject is LxSubObject )
						yield return (LxSubObject)componentObject;
					else
					{
						foreach( var gsc in componentObject.SubObjects.SelectMany( o => ListAllComponents( o, true ) ) )
						{
							yield return gsc;
						}
					}
				}
			}
		}

		public static IEnumerable<LxBaseObject> ListAllSubComponents( LxBaseObject baseObject )
		{
			return ListAllComponents( baseObject, false );
		}

		/// <summary>
		/// Needs both objects of the same runtime type. Id, and BaseCollection on sub-objects, are
		/// skipped so dst keeps its own, and a null source value leaves the dst property unchanged.
		/// </summary>
		protected static void Copy( LxBaseObject src, LxBaseObject dst )
		{
			Assert( src != null, ( ) => new ArgumentNullException( "src" ) );
			Assert( dst != null, ( ) => new ArgumentNullException( "dst" ) );

			var srcType = src.GetType( );

			Assert( srcType == dst.GetType( ), ( ) => new ArgumentException( "dst", "\"src\" and \"dst\" have different types." ) );

			foreach( var pi in srcType.GetProperties( BindingFlags.Instance | BindingFlags.Public ) )
			{
				var isIndexerProperty = pi.GetIndexParameters( ).Length != 0;

				if( pi.CanRead && !isIndexerProperty )
				{
					if( ( src is LxSubObject ) && pi.Name.Equals( "BaseCollection" ) ) continue;

					if( pi.Name.Equals( "Id" ) ) continue;

					var o = pi.GetValue( src, null );

					var collection = o as IList;

					bool isCustomList = false;

					// Lists with a reference-type generic argument are rebuilt, with sub-objects and objects cloned.
					// Other lists fall to the branch below and are shared by reference when the
					// property is writable.
					if( collection != null )
					{
						if( pi.PropertyType.IsGenericType )
						{
							if( !pi.PropertyType.GetGenericArguments( )[ 0 ].IsValueType )
							{
								isCustomList = true;
							}
						}
					}

					if( isCustomList )
					{
						// An existing destination list is emptied and refilled; a missing one is
						// created from the declared property type, which needs a setter and a
						// parameterless constructor.
						var dstList = pi.GetValue( dst, null ) as IList;

						if( dstList != null )
							dstList.Clear( );
						else
						{
							pi.SetValue( dst, Activator.CreateInstance( pi.PropertyType ), null );
							dstList = pi.GetValue( dst, null ) as IList;
						}

						var count = collection.Count;
						for( var i = 0; i < count; i++ )
						{
							var item = collection[ i ];

							var lxSubObject = item as LxSubObject;
							if( lxSubObject != null )
							{
								// Sub-objects are not shared: each one is cloned and given dst's
								// Id as ObjectId, so src's list keeps its own items.
								var subObject = SubObjectLogic.CloneSubObject( lxSubObject );

								subObject.ObjectId = dst.Id;

								dstList.Add( subObject );
							}
							else
							{
								var lxObject = item as LxObject;
								if( lxObject != null )
								{
									// An LxObject item is cloned only if it has a public
									// parameterless constructor. Items of any other type, such as
									// strings, are added as they are.
									var ctypes = new Type[ 0 ];
									var contr = item.GetType( ).GetConstructor( BindingFlags.Instance | BindingFlags.Public, null, System.Reflection.CallingConventions.HasThis, ctypes, null );
									if( contr != null )
									{
										dstList.Add( ObjectLogic.CloneObject( lxObject ) );
									}
								}
								else
									dstList.Add( item );
							}
						}
					}
					else if( o != null && pi.CanWrite )
					{
						pi.SetValue( dst, o, null );
					}
				}
			}
		}

		/// <summary>
		/// Empty in this class; an override receives the object to adjust.
		/// </summary>
		protected virtual void CleanupAfterCloning( LxBaseObject baseObject )
		{
		}

		/// <summary>
		/// Static for the whole process; within this class only SetFolderType assigns it.
		/// </summary>
		public static Type FolderType
		{
			get; private set;
		}

		public static void SetFolderType( Type folderType )
		{
			FolderType = folderType;
		}

		/// <summary>
		/// Once a folder type is set, its NameInfo is used even when it is null because that type
		/// has no logic or its logic returns none.
		/// </summary>
		public static NameInfo FolderTypeNameInfo
		{
			get
			{
				return
					FolderType != null
						? GetTypeNameInfo( FolderType )
						: DefaultFolderNameInfo;
			}
		}

		/// <summary>
		/// Built lazily for each logic instance on the first read of FieldConstraints and keyed by
		/// field name.
		/// </summary>
		private Dictionary<string, FieldConstraints> _FieldConstraints;

		public Dictionary<string, FieldConstraints> FieldConstraints
		{
			get
			{
				if( _FieldConstraints == null )
					BuildFieldConstraints( );

				return _FieldConstraints;
			}
		}

		/// <summary>
		/// An override must call this base method before AddFieldConstraints, because only it
		/// creates the dictionary. Without it the field stays null, AddFieldConstraints throws and
		/// the getter returns null.
		/// </summary>
		protected virtual void BuildFieldConstraints( )
		{
			_FieldConstraints = new Dictionary<string, FieldConstraints>( );
		}

		/// <summary>
		/// A second constraint with the same Name replaces the first.
		/// </summary>
		protected void AddFieldConstraints( FieldConstraints fc )
		{
			_FieldConstraints[ fc.Name ] = fc;
		}

		/// <summary>
		/// Returns null for a null or empty field name, an object without logic or an unknown
		/// field; the lookup is case-sensitive.
		/// </summary>
		public static FieldConstraints GetFieldConstraints( LxBaseObject obj, string fieldName )
		{
			FieldConstraints result = null;
			if( !String.IsNullOrEmpty( fieldName ) )
			{
				var logic = GetInstance( obj );
				if( logic != null )
				{
					logic.FieldConstraints.TryGetValue( fieldName, out result );
				}
			}

			return result;
		}

		private IEnumerable<FieldConstraints> ListFieldConstraints( )
		{
			foreach( var fc in FieldConstraints.Values )
			{
				yield return fc;
			}
		}

		/// <summary>
		/// Lazy: the logic is resolved only when enumeration starts, and nothing is yielded when
		/// there is none.
		/// </summary>
		public static IEnumerable<FieldConstraints> ListFieldConstraints( LxBaseObject obj )
		{
			var logic = GetInstance( obj );
			if( logic != null )
			{
				foreach( var fc in logic.ListFieldConstraints( ) )
				{
					yield return fc;
				}
			}
		}

		/// <summary>
		/// A logic type passed here resolves only if it carries ModelAttribute.
		/// </summary>
		public static IEnumerable<FieldConstraints> ListFieldConstraints( Type modelOrLogicType )
		{
			var logic = GetInstance( modelOrLogicType );
			if( logic != null )
			{
				foreach( var fc in logic.ListFieldConstraints( ) )
				{
					yield return fc;
				}
			}
		}

		/// <summary>
		/// Throws for any object whose Revision is set; a null object throws on the property
		/// access.
		/// </summary>
		public static void ThrowIfRevision( LxBaseObject baseObject )
		{
			if( baseObject.Revision != null )
				throw new RevisionException( baseObject );
		}

		#region Copy

		/// <summary>
		/// Kopiert alle gleichnamigen Properties per Reflection von der source auf das Zielobject. 
		/// Bei Collections wird das Inhalt hinzugefügt, bei allen anderen die Referenz kopiert.
		/// </summary>
		/// <param name="source">Quellobjekt</param>
		/// <param name="target">Zielobjekt</param>
		public static void CopySameProperties( LxSubObject source, LxSubObject target )
		{
			DoCopySameProperties( source, target );
		}

		/// <summary>
		/// Kopiert alle gleichnamigen Properties per Reflection von der source auf das Zielobject. 
		/// Bei Collections wird das Inhalt hinzugefügt, bei allen anderen die Referenz kopiert.
		/// </summary>
		/// <param name="source">Quellobjekt</param>
		/// <param name="target">Zielobjekt</param>
		public static void CopySameProperties( LxObject source, LxObject target )
		{
			DoCopySameProperties( source, target );
		}
		/// <summary>
		/// Kopiert alle gleichnamigen Properties per Reflection von der source auf das Zielobject. 
		/// Bei Collections wird das Inhalt hinzugefügt, bei allen anderen die Referenz kopiert.
		/// </summary>
		/// <param name="source">Quellobjekt</param>
		/// <param name="target">Zielobjekt</param>
		internal static void DoCopySameProperties( object source, object target )
		{
			if( source == null )
				throw new ArgumentNullException( "source" );

			if( target == null )
				throw new ArgumentNullException( "target" );

			var targetType = target.GetType( );
			var sourceType = source.GetType( );

			// The runtime types need only share a direct base type, so sibling subclasses can copy
			// between each other. A property is copied only when the target has one with the same
			// name and the exact same property type.
			if( sourceType.BaseType != targetType.BaseType )
				throw new InvalidOperationException( String.Format( "source and target muss derive from the same basetype: {0} != {1}", sourceType, targetType ) );

			var sourceProps = sourceType.GetProperties( BindingFlags.Instance | BindingFlags.Public );
			var targetProps = targetType.GetProperties( BindingFlags.Instance | BindingFlags.Public );

			foreach( var spi in sourceProps )
			{
				var tpi = targetProps.FirstOrDefault( a => a.Name == spi.Name && a.PropertyType == spi.PropertyType );
				if( tpi != null )
				{
					var value = spi.GetValue( source );

					// List items are appended to the target's existing list without clearing or
					// cloning, so source [a, b] and target [c] give target [c, a, b]. Any other
					// value, null included, is assigned when the target property is writable.
					var sourceCollection = value as IList;
					if( sourceCollection != null )
					{
						var targetCollection = tpi.GetValue( target ) as IList;
						// A list the target lacks, such as the owning list of a sub-object not yet added, is skipped.
						if( targetCollection != null )
						foreach( var item in sourceCollection )
						{
							targetCollection.Add( item );
						}
					}
					else if( tpi.CanWrite )
						tpi.SetValue( target, value );
				}
			}
		}
		#endregion
	}
}
