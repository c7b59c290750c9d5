/*
 * Maps two XML complex types of the AuszugResponse namespace to C# objects and back through the
 * xbinder runtime. Each class keeps every attribute as a value plus a _set flag, and every
 * repeated child element as a list that is created on demand. decode collects namespaces, passes
 * each attribute to decodeAttr, and then either asserts an empty element when nilled or walks the
 * children with decodeContent. encode writes an optional xsi:type, then the set attributes through
 * encodeAttrs, then either xsi:nil or the children through encodeContent. FUN_Typ's children are
 * typed objects, each with its own decode and encode; ZW_DKZ02_A_Typ's children are plain strings.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1 {
	/// <summary>
	/// Attributes PNR, FKEN and FKENTEXT, plus four ordered lists of nested child objects that
	/// decodeContent fills and encodeContent writes back in the same order.
	/// </summary>
	public class FUN_Typ : XBComplexType
	{

		/// <summary>
		/// encode compares this name with the caller's declared type and writes it as xsi:type only
		/// when the two differ.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FUN_Typ");

		// Child element declarations
		protected static Object[] particleInfo = {
			/* FU_DKZ10 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FU_DKZ10"),
			/* FU_DKZ11 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FU_DKZ11"),
			/* FU_DKZ12 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","FU_DKZ12"),
			/* RECHTSTATSACHE */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","RECHTSTATSACHE")
		};

		// Attributes
		protected string pNR;
		/// <summary>
		/// Presence is tracked apart from pNR, so a null string passed to setPNR still counts as
		/// set; while the flag is false, both getters throw and encodeAttrs omits PNR.
		/// </summary>
		protected bool _set_pNR;
		protected string fKEN;
		protected bool _set_fKEN;
		protected string fKENTEXT;
		protected bool _set_fKENTEXT;

		// Contents
		protected bool elementEmpty;
		// Child elements
		protected IList<FU_DKZ10_A_Typ> fU_DKZ10;
		/// <summary>
		/// Each list stays null until a getter, the property or decodeContent creates it;
		/// encodeContent writes nothing for either null or empty.
		/// </summary>
		protected IList<FU_DKZ11_A_Typ> fU_DKZ11;
		protected IList<FU_DKZ12_A_Typ> fU_DKZ12;
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		// Attribute getter and setter methods
		public String getPNR()
		{
			// Throwing instead of returning a default keeps a missing attribute apart from a null
			// value; call isSetPNR first to avoid the exception.
			if ( !_set_pNR )
			{
				throw new XBException( "field pNR not set" );
			}
			return pNR;
		}

		public bool isSetPNR()
		{
			return _set_pNR;
		}
		public void setPNR( String value )
		{
			pNR = value;
			_set_pNR = true;
		}
		/// <summary>
		/// This overload takes no value and only clears the flag: pNR keeps its old string, yet
		/// getPNR and the PNR getter throw and PNR is not encoded until a value is set again.
		/// </summary>
		public void setPNR()
		{
			_set_pNR = false;
		}
		// Property versions of getters and setters
		public string PNR
		{
			get {
				if ( !_set_pNR ) {
					throw new XBException( "field pNR not set" );
				}
				return pNR;
			}
            // Assigning the property is equivalent to setPNR(value) and marks the attribute
            // present.
            set {
				pNR = value;
				_set_pNR = true;
			}
		}

		public String getFKEN()
		{
			if ( !_set_fKEN )
			{
				throw new XBException( "field fKEN not set" );
			}
			return fKEN;
		}

		public bool isSetFKEN()
		{
			return _set_fKEN;
		}
		public void setFKEN( String value )
		{
			fKEN = value;
			_set_fKEN = true;
		}
		/// <summary>
		/// As with setPNR(), only the flag is cleared; the old fKEN string stays in the field but
		/// can no longer be read or encoded.
		/// </summary>
		public void setFKEN()
		{
			_set_fKEN = false;
		}
		// Property versions of getters and setters
		public string FKEN
		{
			get {
				if ( !_set_fKEN ) {
					throw new XBException( "field fKEN not set" );
				}
				return fKEN;
			}
            set {
				fKEN = value;
				_set_fKEN = true;
			}
		}

		public String getFKENTEXT()
		{
			if ( !_set_fKENTEXT )
			{
				throw new XBException( "field fKENTEXT not set" );
			}
			return fKENTEXT;
		}

		public bool isSetFKENTEXT()
		{
			return _set_fKENTEXT;
		}
		public void setFKENTEXT( String value )
		{
			fKENTEXT = value;
			_set_fKENTEXT = true;
		}
		public void setFKENTEXT()
		{
			_set_fKENTEXT = false;
		}
		// Property versions of getters and setters
		public string FKENTEXT
		{
			get {
				if ( !_set_fKENTEXT ) {
					throw new XBException( "field fKENTEXT not set" );
				}
				return fKENTEXT;
			}
            set {
				fKENTEXT = value;
				_set_fKENTEXT = true;
			}
		}

		// Child element getter and setter methods
		public IList<FU_DKZ10_A_Typ> getFU_DKZ10()
		{
			// Creates the list on first use, so even a read-only call makes isSetFU_DKZ10 return
			// true afterwards; callers add items to the returned list directly.
			if ( fU_DKZ10 == null )
			{
				fU_DKZ10 = new List<FU_DKZ10_A_Typ>();
			}
			return fU_DKZ10;
		}

		public bool isSetFU_DKZ10()
		{
			return fU_DKZ10 != null;
		}

		/// <summary>
		/// After this, encodeContent skips FU_DKZ10 entirely, and the next getter starts a new
		/// empty list.
		/// </summary>
		public void unsetFU_DKZ10()
		{
			fU_DKZ10 = null;
		}

		// Property versions of getters and setters
		public IList<FU_DKZ10_A_Typ> FU_DKZ10 {
			// Same lazy creation as getFU_DKZ10; the property has no setter, so the list object is
			// replaced only by decodeContent or dropped by unsetFU_DKZ10.
			get {
				if ( fU_DKZ10 == null )
				{
					fU_DKZ10 = new List<FU_DKZ10_A_Typ>();
				}
				return fU_DKZ10;
			}
		}
		public IList<FU_DKZ11_A_Typ> getFU_DKZ11()
		{
			if ( fU_DKZ11 == null )
			{
				fU_DKZ11 = new List<FU_DKZ11_A_Typ>();
			}
			return fU_DKZ11;
		}

		public bool isSetFU_DKZ11()
		{
			return fU_DKZ11 != null;
		}

		public void unsetFU_DKZ11()
		{
			fU_DKZ11 = null;
		}

		// Property versions of getters and setters
		public IList<FU_DKZ11_A_Typ> FU_DKZ11 {
			get {
				if ( fU_DKZ11 == null )
				{
					fU_DKZ11 = new List<FU_DKZ11_A_Typ>();
				}
				return fU_DKZ11;
			}
		}
		public IList<FU_DKZ12_A_Typ> getFU_DKZ12()
		{
			if ( fU_DKZ12 == null )
			{
				fU_DKZ12 = new List<FU_DKZ12_A_Typ>();
			}
			return fU_DKZ12;
		}

		public bool isSetFU_DKZ12()
		{
			return fU_DKZ12 != null;
		}

		public void unsetFU_DKZ12()
		{
			fU_DKZ12 = null;
		}

		// Property versions of getters and setters
		public IList<FU_DKZ12_A_Typ> FU_DKZ12 {
			get {
				if ( fU_DKZ12 == null )
				{
					fU_DKZ12 = new List<FU_DKZ12_A_Typ>();
				}
				return fU_DKZ12;
			}
		}
		/// <summary>
		/// Same lazy pattern as the other lists; RECHTSTATSACHE items come last both in decoding
		/// and in encoding.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			if ( rECHTSTATSACHE == null )
			{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}

		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		// Property versions of getters and setters
		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
			get {
				if ( rECHTSTATSACHE == null )
				{
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}


		// Base methods

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Matches by local name and by the AuszugResponse namespace URI; XmlTextReader gives an
		/// unprefixed attribute an empty namespace, so PNR="1" without a prefix matches none of
		/// these branches. Returns false for any attribute it does not recognise.
		/// </summary>
		protected virtual bool decodeAttr( String name, String ns, String prefix,
		    String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if ( name.CompareTo("PNR") == 0
			  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 )
			{
				// Text is stored exactly as read, with no whitespace handling, unlike the boolean
				// attribute of ZW_DKZ02_A_Typ.
				pNR = text;
				_set_pNR = true;
				return true;
			}

			if ( name.CompareTo("FKEN") == 0
			  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 )
			{
				fKEN = text;
				_set_fKEN = true;
				return true;
			}

			if ( name.CompareTo("FKENTEXT") == 0
			  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 )
			{
				fKENTEXT = text;
				_set_fKENTEXT = true;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Writes only the attributes whose flag is set, always in the order PNR, FKEN, FKENTEXT,
		/// each qualified with the namespace and prefix from _auszugResponse_v1.
		/// </summary>
		protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext)
		{
			if ( _set_pNR )
			{
				string pNRItem = pNR;
				encoder.encodeAttr("PNR",
				  _auszugResponse_v1.NS_URI,
				  _auszugResponse_v1.NS_PREFIX,
				  pNRItem);
			}

			if ( _set_fKEN )
			{
				string fKENItem = fKEN;
				encoder.encodeAttr("FKEN",
				  _auszugResponse_v1.NS_URI,
				  _auszugResponse_v1.NS_PREFIX,
				  fKENItem);
			}

			if ( _set_fKENTEXT )
			{
				string fKENTEXTItem = fKENTEXT;
				encoder.encodeAttr("FKENTEXT",
				  _auszugResponse_v1.NS_URI,
				  _auszugResponse_v1.NS_PREFIX,
				  fKENTEXTItem);
			}

		}
		/// <summary>
		/// Reads the children as one strict sequence: any number of FU_DKZ10, then FU_DKZ11, then
		/// FU_DKZ12, then RECHTSTATSACHE, matched against particleInfo[0..3]. Returns whether the
		/// reader still sits on an element that was not consumed. Example: children FU_DKZ11 then
		/// FU_DKZ10 put one item in fU_DKZ11, leave the other three lists empty, and stop on
		/// FU_DKZ10, which throws when decodeAllContent is true.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				// When decode recorded an empty element, the reader is not advanced and no list is
				// touched, so the lists keep their previous state.
				bool content = elementEmpty ? false
					: XMLStreamHelper.moveToContentElement(reader); 
				if ( content )
				{
					String name = null;
					String ns = null;
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					int listItem2Count = 0;
					// A fresh list is assigned even when no FU_DKZ10 follows, so decoding a
					// non-empty element replaces earlier contents and leaves all four isSet
					// methods true.
					fU_DKZ10 = new List<FU_DKZ10_A_Typ>();
					if ( content )
					{
						// name and ns always describe the current element. Each match is decoded
						// by its own type before the reader moves on, and the first name that does
						// not match falls through to the next loop.
						while ( XBQualifiedName.namesMatch( (XBQualifiedName)(particleInfo[0]),
						  ns, name ) )
						{
							FU_DKZ10_A_Typ item = new FU_DKZ10_A_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							fU_DKZ10.Add(item);
							++listItem2Count;
							// When no further element exists, content becomes false; the loops
							// below are then skipped and their lists stay empty.
							content = XMLStreamHelper.moveToContentElement(reader);
							if (!content)
								break;
							name = reader.LocalName;
							ns = reader.NamespaceURI;
							continue;
						}	// end while
					}

					listItem2Count = 0;
					fU_DKZ11 = new List<FU_DKZ11_A_Typ>();
					if ( content )
					{
						while ( XBQualifiedName.namesMatch( (XBQualifiedName)(particleInfo[1]),
						  ns, name ) )
						{
							FU_DKZ11_A_Typ item = new FU_DKZ11_A_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							fU_DKZ11.Add(item);
							++listItem2Count;
							content = XMLStreamHelper.moveToContentElement(reader);
							if (!content)
								break;
							name = reader.LocalName;
							ns = reader.NamespaceURI;
							continue;
						}	// end while
					}

					listItem2Count = 0;
					fU_DKZ12 = new List<FU_DKZ12_A_Typ>();
					if ( content )
					{
						while ( XBQualifiedName.namesMatch( (XBQualifiedName)(particleInfo[2]),
						  ns, name ) )
						{
							FU_DKZ12_A_Typ item = new FU_DKZ12_A_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							fU_DKZ12.Add(item);
							++listItem2Count;
							content = XMLStreamHelper.moveToContentElement(reader);
							if (!content)
								break;
							name = reader.LocalName;
							ns = reader.NamespaceURI;
							continue;
						}	// end while
					}

					listItem2Count = 0;
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if ( content )
					{
						while ( XBQualifiedName.namesMatch( (XBQualifiedName)(particleInfo[3]),
						  ns, name ) )
						{
							RECHTSTATSACHE_Typ item = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(item);
							++listItem2Count;
							content = XMLStreamHelper.moveToContentElement(reader);
							if (!content)
								break;
							name = reader.LocalName;
							ns = reader.NamespaceURI;
							continue;
						}	// end while
					}
					// An element still pending here is either out of order or unknown; with
					// decodeAllContent true it is rejected, and the exception carries its
					// namespace and name.
					if ( decodeAllContent & content )
					{
						throw new XBUnexpectedElementException(
						  reader.NamespaceURI, reader.LocalName );
					}
				}

				return content;
			}
			catch ( XmlException e ) {
				// Reader errors are rewrapped so that they reach callers as XBException, with the
				// original exception kept as the inner one.
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Writes children in the order decodeContent expects, one start and end element per list
		/// item. Each item fills in its own content between them, and is called with no declared
		/// type and with ignoreContent false.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder,
		  XBContext xbContext)
		{
			if ( fU_DKZ10 != null )
			{
				foreach ( FU_DKZ10_A_Typ item in fU_DKZ10 )
				{
					encoder.encodeStartElement( "FU_DKZ10",
					  _auszugResponse_v1.NS_URI,
					  _auszugResponse_v1.NS_PREFIX );
					item.encode( encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ( fU_DKZ11 != null )
			{
				foreach ( FU_DKZ11_A_Typ item in fU_DKZ11 )
				{
					encoder.encodeStartElement( "FU_DKZ11",
					  _auszugResponse_v1.NS_URI,
					  _auszugResponse_v1.NS_PREFIX );
					item.encode( encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ( fU_DKZ12 != null )
			{
				foreach ( FU_DKZ12_A_Typ item in fU_DKZ12 )
				{
					encoder.encodeStartElement( "FU_DKZ12",
					  _auszugResponse_v1.NS_URI,
					  _auszugResponse_v1.NS_PREFIX );
					item.encode( encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ( rECHTSTATSACHE != null )
			{
				foreach ( RECHTSTATSACHE_Typ item in rECHTSTATSACHE )
				{
					encoder.encodeStartElement( "RECHTSTATSACHE",
					  _auszugResponse_v1.NS_URI,
					  _auszugResponse_v1.NS_PREFIX );
					item.encode( encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Expects the reader positioned on this element's start tag. The empty-element check runs
		/// before the attribute loop moves the reader onto the attributes.
		/// </summary>
		public virtual void decode( XmlTextReader reader,
		  XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for ( bool attribute = reader.MoveToFirstAttribute(); attribute;
			  attribute = reader.MoveToNextAttribute() )
			{
				String attrValue = reader.Value;
				string uri = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes in the xsi or xmlns namespaces are skipped, so they never reach
				// decodeAttr; the nil state arrives instead through isNilled.
				if ( (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) | (uri.CompareTo("http://www.w3.org/2000/xmlns/") == 0) )
				{
					continue;
				}
				// The return value is ignored, so unknown attributes are dropped silently rather
				// than rejected.
				decodeAttr( name, uri, prefix, attrValue, null, xbContext);
			}
			validateAttrs(null);

			// A nilled element must have no content; otherwise the children are decoded with
			// decodeAllContent true, so leftover elements raise an error.
			if ( isNilled )
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes attributes and content only, so the caller must already have written the start
		/// tag and must end the element afterwards, as encodeContent does for each child.
		/// </summary>
		public virtual void encode( XBXmlEncoder encoder,
		  XBContext xbContext, XBQualifiedName elemDeclType,
		  bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// With a null declared type, or with FUN_Typ's own name, no xsi:type is added.
			if ( elemDeclType != null
			    && (! XSD_TYPE.equals(elemDeclType)) ) {
				encoder.encodeXsiType( XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent the attributes are still written, followed by xsi:nil="true" and
			// no children.
			if ( ignoreContent )
			{
					encoder.encodeAttr("nil",
					    "http://www.w3.org/2001/XMLSchema-instance", "xsi",
					    "true");
			}
			else
			{
				encodeContent( encoder, xbContext);
			}
		}

	}	// end class FUN_Typ


    /// <summary>
    /// Same decode and encode flow as FUN_Typ, with four attributes, one of them boolean, and a
    /// single repeated child, BEZEICHNUNG, that holds plain text rather than a nested object.
    /// </summary>
    public class ZW_DKZ02_A_Typ : XBComplexType
	{

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ZW_DKZ02_A_Typ");

		// Child element declarations
		protected static Object[] particleInfo = {
			/* BEZEICHNUNG */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","BEZEICHNUNG")
		};

		// Attributes
		protected string vNR;
		protected bool _set_vNR;
		/// <summary>
		/// The field defaults to false, so only _set_aUFRECHT tells an absent attribute from an
		/// explicit false.
		/// </summary>
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		// Contents
		protected bool elementEmpty;
		// Child elements
		protected IList<string> bEZEICHNUNG;

		// Attribute getter and setter methods
		public String getVNR()
		{
			if ( !_set_vNR )
			{
				throw new XBException( "field vNR not set" );
			}
			return vNR;
		}

		public bool isSetVNR()
		{
			return _set_vNR;
		}
		public void setVNR( String value )
		{
			vNR = value;
			_set_vNR = true;
		}
		public void setVNR()
		{
			_set_vNR = false;
		}
		// Property versions of getters and setters
		public string VNR
		{
			get {
				if ( !_set_vNR ) {
					throw new XBException( "field vNR not set" );
				}
				return vNR;
			}
            set {
				vNR = value;
				_set_vNR = true;
			}
		}

		public bool getAUFRECHT()
		{
			if ( !_set_aUFRECHT )
			{
				throw new XBException( "field aUFRECHT not set" );
			}
			return aUFRECHT;
		}

		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}
		public void setAUFRECHT( bool value )
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		/// <summary>
		/// Clears only the flag; encodeAttrs then omits AUFRECHT even though aUFRECHT keeps its
		/// last value.
		/// </summary>
		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}
		// Property versions of getters and setters
		public bool AUFRECHT
		{
			get {
				if ( !_set_aUFRECHT ) {
					throw new XBException( "field aUFRECHT not set" );
				}
				return aUFRECHT;
			}
            set {
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}

		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if ( !_set_mIT_FIRMA_GELOESCHT_DURCH_VNR )
			{
				throw new XBException( "field mIT_FIRMA_GELOESCHT_DURCH_VNR not set" );
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR( String value )
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		// Property versions of getters and setters
		public string MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get {
				if ( !_set_mIT_FIRMA_GELOESCHT_DURCH_VNR ) {
					throw new XBException( "field mIT_FIRMA_GELOESCHT_DURCH_VNR not set" );
				}
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
            set {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}

		public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if ( !_set_mIT_ZWL_GELOESCHT_DURCH_VNR )
			{
				throw new XBException( "field mIT_ZWL_GELOESCHT_DURCH_VNR not set" );
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR( String value )
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		// Property versions of getters and setters
		public string MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get {
				if ( !_set_mIT_ZWL_GELOESCHT_DURCH_VNR ) {
					throw new XBException( "field mIT_ZWL_GELOESCHT_DURCH_VNR not set" );
				}
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
            set {
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}

		// Child element getter and setter methods
		public IList<String> getBEZEICHNUNG()
		{
			// Lazily created here too, so merely reading BEZEICHNUNG makes isSetBEZEICHNUNG true.
			if ( bEZEICHNUNG == null )
			{
				bEZEICHNUNG = new List<String>();
			}
			return bEZEICHNUNG;
		}

		public bool isSetBEZEICHNUNG()
		{
			return bEZEICHNUNG != null;
		}

		public void unsetBEZEICHNUNG()
		{
			bEZEICHNUNG = null;
		}

		// Property versions of getters and setters
		public IList<String> BEZEICHNUNG {
			get {
				if ( bEZEICHNUNG == null )
				{
					bEZEICHNUNG = new List<String>();
				}
				return bEZEICHNUNG;
			}
		}


		// Base methods

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr( String name, String ns, String prefix,
		    String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if ( name.CompareTo("VNR") == 0
			  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 )
			{
				vNR = text;
				_set_vNR = true;
				return true;
			}

			if ( name.CompareTo("AUFRECHT") == 0
			  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 )
			{
				// Whitespace is collapsed before parsing, so " true " is handed to parseBoolean as
				// "true".
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}

			if ( name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0
			  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 )
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}

			if ( name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0
			  && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0 )
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}

			return false;
		}

		protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext)
		{
			if ( _set_vNR )
			{
				string vNRItem = vNR;
				encoder.encodeAttr("VNR",
				  _auszugResponse_v1.NS_URI,
				  _auszugResponse_v1.NS_PREFIX,
				  vNRItem);
			}

			if ( _set_aUFRECHT )
			{
				// bool.ToString gives "True" or "False"; lowering it yields "true" or "false", the
				// forms that decodeAttr parses back.
				string aUFRECHTItem = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT",
				  _auszugResponse_v1.NS_URI,
				  _auszugResponse_v1.NS_PREFIX,
				  aUFRECHTItem);
			}

			if ( _set_mIT_FIRMA_GELOESCHT_DURCH_VNR )
			{
				string mIT_FIRMA_GELOESCHT_DURCH_VNRItem = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR",
				  _auszugResponse_v1.NS_URI,
				  _auszugResponse_v1.NS_PREFIX,
				  mIT_FIRMA_GELOESCHT_DURCH_VNRItem);
			}

			if ( _set_mIT_ZWL_GELOESCHT_DURCH_VNR )
			{
				string mIT_ZWL_GELOESCHT_DURCH_VNRItem = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR",
				  _auszugResponse_v1.NS_URI,
				  _auszugResponse_v1.NS_PREFIX,
				  mIT_ZWL_GELOESCHT_DURCH_VNRItem);
			}

		}
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool content = elementEmpty ? false
					: XMLStreamHelper.moveToContentElement(reader); 
				if ( content )
				{
					String name = null;
					String ns = null;
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					int listItem2Count = 0;
					// Replaced with a new list whenever the element has content, so earlier
					// strings are discarded.
					bEZEICHNUNG = new List<string>();
					if ( content )
					{
						while ( XBQualifiedName.namesMatch( (XBQualifiedName)(particleInfo[0]),
						  ns, name ) )
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							// Each BEZEICHNUNG is read as text with ReadString instead of a nested
							// decode; moveToContentElement then looks for the next sibling
							// element.
							string bEZEICHNUNGItem = reader.ReadString();
							bEZEICHNUNG.Add(bEZEICHNUNGItem);
							++listItem2Count;
							content = XMLStreamHelper.moveToContentElement(reader);
							if (!content)
								break;
							name = reader.LocalName;
							ns = reader.NamespaceURI;
							continue;
						}	// end while
					}
					// An element other than BEZEICHNUNG ends the loop and is rejected here when
					// decodeAllContent is true.
					if ( decodeAllContent & content )
					{
						throw new XBUnexpectedElementException(
						  reader.NamespaceURI, reader.LocalName );
					}
				}

				return content;
			}
			catch ( XmlException e ) {
				throw new XBException(e.ToString(), e);
			}
		}
		/// <summary>
		/// Each string becomes one BEZEICHNUNG element whose text is written with encodeChars; an
		/// empty list writes nothing, the same as null.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder,
		  XBContext xbContext)
		{
			if ( bEZEICHNUNG != null )
			{
				foreach ( string bEZEICHNUNGItem in bEZEICHNUNG )
				{
					encoder.encodeStartElement( "BEZEICHNUNG",
					  _auszugResponse_v1.NS_URI,
					  _auszugResponse_v1.NS_PREFIX );
					String data = bEZEICHNUNGItem;
					encoder.encodeChars(data);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Follows FUN_Typ.decode step for step: attributes outside xsi and xmlns go to decodeAttr,
		/// then either an empty-element assertion when nilled or a full content decode.
		/// </summary>
		public virtual void decode( XmlTextReader reader,
		  XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for ( bool attribute = reader.MoveToFirstAttribute(); attribute;
			  attribute = reader.MoveToNextAttribute() )
			{
				String attrValue = reader.Value;
				string uri = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if ( (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) | (uri.CompareTo("http://www.w3.org/2000/xmlns/") == 0) )
				{
					continue;
				}
				decodeAttr( name, uri, prefix, attrValue, null, xbContext);
			}
			validateAttrs(null);

			if ( isNilled )
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Same as FUN_Typ.encode: an optional xsi:type, the set attributes, then either xsi:nil or
		/// the BEZEICHNUNG children.
		/// </summary>
		public virtual void encode( XBXmlEncoder encoder,
		  XBContext xbContext, XBQualifiedName elemDeclType,
		  bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if ( elemDeclType != null
			    && (! XSD_TYPE.equals(elemDeclType)) ) {
				encoder.encodeXsiType( XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if ( ignoreContent )
			{
					encoder.encodeAttr("nil",
					    "http://www.w3.org/2001/XMLSchema-instance", "xsi",
					    "true");
			}
			else
			{
				encodeContent( encoder, xbContext);
			}
		}

	}	// end class ZW_DKZ02_A_Typ

}
