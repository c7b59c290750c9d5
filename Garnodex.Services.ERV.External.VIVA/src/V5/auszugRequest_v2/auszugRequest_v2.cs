/*
 * Binds the AuszugRequest XML document, a request carrying three required text fields, FNR,
 * STICHTAG and UMFANG, in that order. AUSZUG_V2_REQUEST_ELEM holds the fields and reads or writes
 * them as a strict sequence, throwing on a missing, misordered or extra element.
 * AUSZUG_V2_REQUEST_CC wraps that element as the document root and shares one XBContext for
 * schema-location attributes between decode and encode. _auszugRequest_v2 supplies the namespace
 * URI and prefix that the written elements use. To read, call decodeDocument on a reader at the
 * document start; to write, set the root element first, then call encodeDocument.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.auszugRequest_v2
{

// Complex type AUSZUG_V2_REQUEST_ELEM.

public class AUSZUG_V2_REQUEST_ELEM : XBComplexType
{
	/// <summary>
	/// encode compares this with elemDeclType. When a caller declares a different type, this name
	/// is written as xsi:type.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest", "AUSZUG_V2_REQUEST_ELEM");
	/// <summary>
	/// Set by decode from the start tag. When true, decodeContent does not move the reader, because
	/// a self-closed element has no children to find.
	/// </summary>
	protected bool elementEmpty;
	protected string fNR;
	
	/// <summary>
	/// Schema order of the three child elements. decodeContent tests index 0, then 1, then 2, so
	/// reordering this array changes which element is expected first.
	/// </summary>
	static protected object[] particleInfo = 
	{
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest", "FNR"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest", "STICHTAG"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest", "UMFANG")
	};
	
	protected string sTICHTAG;
	
	protected string uMFANG;

	public AUSZUG_V2_REQUEST_ELEM()
	{
	}

	/// <summary>
	/// These get/set methods and the property below share one field with no checks, so null can be
	/// stored. encodeContent hands whatever is stored to encodeChars unchanged.
	/// </summary>
	public string getFNR()
	{
		return fNR;
	}
    
	public void setFNR(string value)
	{
		fNR = value;
	}
	
	public string FNR {
		get {
			return fNR;
		}
		set {
			fNR = value;
		}
	}
	
	public string getSTICHTAG()
	{
		return sTICHTAG;
	}
    
	public void setSTICHTAG(string value)
	{
		sTICHTAG = value;
	}
	
	public string STICHTAG {
		get {
			return sTICHTAG;
		}
		set {
			sTICHTAG = value;
		}
	}
	
	public string getUMFANG()
	{
		return uMFANG;
	}
    
	public void setUMFANG(string value)
	{
		uMFANG = value;
	}
	
	public string UMFANG {
		get {
			return uMFANG;
		}
		set {
			uMFANG = value;
		}
	}
	
	protected virtual void validateAttrs( bool[] _attrPresenceFlags )
	{
	}
	
	/// <summary>
	/// Returns false because the type defines no attributes. decode ignores the result, so any
	/// attribute reaching here has no effect.
	/// </summary>
	protected virtual bool decodeAttr( string name, string ns, string prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		return false;
	}
	
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}
	
	/// <summary>
	/// Reads the required sequence FNR, STICHTAG, UMFANG. At each step, a different element raises
	/// XBUnexpectedElementException, and running out of elements raises XBOccurrencesException
	/// naming the field. Returns true when the reader still stands on a further element afterwards.
	/// </summary>
	protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		try {
			bool haveElem = true;
			// A self-closed element leaves haveElem false. That falls through to the
			// XBOccurrencesException at the end, because all three children are required.
			if( elementEmpty ) {
				haveElem = false;
			}
			else {
				haveElem = XMLStreamHelper.moveToContentElement( reader);
			}

			if ( haveElem )
			{
				string localName = null;
				string ns = null;

				localName = reader.LocalName;
				ns = reader.NamespaceURI;

				if ( haveElem && XBQualifiedName.namesMatch( ((XBQualifiedName)particleInfo[0]), ns, localName) ) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string elemVar = reader.ReadString();
					fNR = elemVar;

					haveElem = XMLStreamHelper.moveToContentElement( reader);
					if( haveElem) {
						localName = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				else {
					if( haveElem ) {
						throw new XBUnexpectedElementException( ns, localName);
					}
					else {
						throw new XBOccurrencesException(0, "fNR");
					}
				}

				if ( haveElem && XBQualifiedName.namesMatch( ((XBQualifiedName)particleInfo[1]), ns, localName) ) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string elemVar = reader.ReadString();
					// Only STICHTAG is whitespace-collapsed: text "  a   b " becomes "a b". FNR
					// and UMFANG keep their text exactly as read.
					elemVar = XBSimpleType.whitespaceCollapse( elemVar);
					sTICHTAG = elemVar;

					haveElem = XMLStreamHelper.moveToContentElement( reader);
					if( haveElem) {
						localName = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				else {
					if( haveElem ) {
						throw new XBUnexpectedElementException( ns, localName);
					}
					else {
						throw new XBOccurrencesException(0, "sTICHTAG");
					}
				}

				if ( haveElem && XBQualifiedName.namesMatch( ((XBQualifiedName)particleInfo[2]), ns, localName) ) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string elemVar = reader.ReadString();
					uMFANG = elemVar;

					haveElem = XMLStreamHelper.moveToContentElement( reader);
				}
				else {
					if( haveElem ) {
						throw new XBUnexpectedElementException( ns, localName);
					}
					else {
						throw new XBOccurrencesException(0, "uMFANG");
					}
				}
				// With decodeAllContent true, as decode passes it, any element after UMFANG is an
				// error rather than being left for the caller.
				if ( decodeAllContent & haveElem )
					throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
			}
			else {
				throw new XBOccurrencesException(0);
			}
            
			return haveElem;
		}
		catch ( XmlException ex ) {
			// A low-level XmlException is rewrapped as XBException, with the original kept as the
			// inner exception.
			throw new XBException(ex.ToString(), ex);
		}
	}
	
	/// <summary>
	/// Writes all three children in schema order, using the request namespace and its NS_PREFIX. No
	/// field is checked for null first.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		encoder.encodeStartElement( "FNR", auszugRequest_v2._auszugRequest_v2.NS_URI, auszugRequest_v2._auszugRequest_v2.NS_PREFIX);
		string elemValue = fNR;

		encoder.encodeChars( elemValue);

		encoder.encodeEndElement();

		encoder.encodeStartElement( "STICHTAG", auszugRequest_v2._auszugRequest_v2.NS_URI, auszugRequest_v2._auszugRequest_v2.NS_PREFIX);
		elemValue = sTICHTAG;

		encoder.encodeChars( elemValue);

		encoder.encodeEndElement();

		encoder.encodeStartElement( "UMFANG", auszugRequest_v2._auszugRequest_v2.NS_URI, auszugRequest_v2._auszugRequest_v2.NS_PREFIX);
		elemValue = uMFANG;

		encoder.encodeChars( elemValue);

		encoder.encodeEndElement();
	}
	
	// Decode instance from reader.
	public virtual void decode( System.Xml.XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault )
	{
		decodeNamespaces(reader);

		// Taken before the attribute loop, while the reader is still on the start tag.
		elementEmpty = XMLStreamHelper.checkEmptyElement( reader);

		// Attributes in the XML Schema instance and xmlns namespaces are skipped. The rest go to
		// decodeAttr with null presence flags.
		for(bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute()) {
			string attrValue = reader.Value;
			string attrNS = reader.NamespaceURI;
			string attrLocalName = reader.LocalName;
			string attrPrefix = reader.Prefix;
			if(		attrNS.CompareTo( "http://www.w3.org/2001/XMLSchema-instance") !=  0
					&& attrNS.CompareTo( "http://www.w3.org/2000/xmlns/") !=  0) {
				decodeAttr( attrLocalName, attrNS, attrPrefix, attrValue, null, xbContext);
			} 
		} 

		validateAttrs( null);

		// A nilled element must be empty, and its fields keep whatever values they already had.
		if( isNilled) {
			XMLStreamHelper.assertEmptyElement( reader);
			return;
		}

		decodeContent(reader, xbContext, true);
	}
	
	// Encode instance to encoder.
	public virtual void encode( XBXmlEncoder encoder,
		XBContext xbContext,
		XBQualifiedName elemDeclType,
		bool ignoreContent )
	{
		encodeNamespaces(encoder);

		// No xsi:type is written when elemDeclType is null or names this type.
		if ( elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)) ) {
			encoder.encodeXsiType( XSD_TYPE);
		}

		encodeAttrs( encoder, xbContext);

		// ignoreContent replaces the children with xsi:nil="true".
		if ( !ignoreContent ) {
			encodeContent( encoder, xbContext);
		} else {
			encoder.encodeAttr( "nil",
				"http://www.w3.org/2001/XMLSchema-instance",
				"xsi",
				 "true");
		}
	}
}

/// <summary>
/// Document-level codec whose single member is the AUSZUG_V2_REQUEST root element.
/// </summary>
public class AUSZUG_V2_REQUEST_CC : XBDocumentCodec
{
	protected bool elementEmpty;
	/// <summary>
	/// The XBContext object used for schema-location hinting.
	/// 
	/// </summary>
	public XBContext _xbContext = new XBContext();
	
	// Document member

	static protected object[] particleInfo = 
	{
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest", "AUSZUG_V2_REQUEST")
	};
	
	/// <summary>
	/// Null until decode runs or a caller sets it. The getter, the property and encode all throw
	/// XBException while it is null, so use isSetAUSZUG_V2_REQUEST to test first.
	/// </summary>
	protected AUSZUG_V2_REQUEST_ELEM aUSZUG_V2_REQUEST;

	public AUSZUG_V2_REQUEST_CC()
	{
	}

	public AUSZUG_V2_REQUEST_ELEM getAUSZUG_V2_REQUEST()
	{
		if (aUSZUG_V2_REQUEST == null)
		{
			throw new XBException("field aUSZUG_V2_REQUEST not set");
		}
		return aUSZUG_V2_REQUEST;
	}
	
	public bool isSetAUSZUG_V2_REQUEST()
	{
		return (aUSZUG_V2_REQUEST != null);
	}
    
	public void setAUSZUG_V2_REQUEST(AUSZUG_V2_REQUEST_ELEM value)
	{
		aUSZUG_V2_REQUEST = value;
	}
	
	public AUSZUG_V2_REQUEST_ELEM AUSZUG_V2_REQUEST {
		get {
			if (aUSZUG_V2_REQUEST == null)
			{
				throw new XBException("field aUSZUG_V2_REQUEST not set");
			}
			return aUSZUG_V2_REQUEST;
		}
		set {
			aUSZUG_V2_REQUEST = value;
		}
	}
	
	/// <summary>
	/// Runs beginDocumentDecode on the reader, then decodes with the codec's own _xbContext.
	/// </summary>
	public void  decodeDocument(XmlTextReader reader)
	{
		XMLStreamHelper.beginDocumentDecode( reader);

		decode(reader, this._xbContext);
	}
	
	public void  encodeDocument(XBXmlEncoder encoder)
	{
		encoder.encodeStartDocument();

		encode(encoder, this._xbContext);
	}
	
	// Decode message from reader.
	public virtual void decode( XmlTextReader reader, XBContext xbContext )
	{
		// Clears schema-location attributes left over from an earlier decode with the same
		// context.
		xbContext.clearSchemaLocationAttrs();
		try {
			string localName = null;
			string ns = null;

			localName = reader.LocalName;
			ns = reader.NamespaceURI;

			bool haveElem = true;

			// The current element must be AUSZUG_V2_REQUEST in the request namespace. It is then
			// decoded as not nilled.
			if ( haveElem && XBQualifiedName.namesMatch( ((XBQualifiedName)particleInfo[0]), ns, localName) ) {
				aUSZUG_V2_REQUEST = new AUSZUG_V2_REQUEST_ELEM();
				xbContext.decodeSchemaLocationAttrs(reader);
				aUSZUG_V2_REQUEST.decode(reader, xbContext, false, false);
				haveElem = XMLStreamHelper.moveToContentElement( reader);
			}
			else {
				if( haveElem ) {
					throw new XBUnexpectedElementException( ns, localName);
				}
				else {
					throw new XBOccurrencesException(0, "aUSZUG_V2_REQUEST");
				}
			}

			// Anything after the root element is rejected.
			if ( haveElem ) {
				throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
			}
		}
		catch ( XmlException ex ) {
			throw new XBException(ex.ToString(), ex);
		}   
	}
	
	/// <summary>
	/// Schema-location attributes are written right after the root start tag, before the child
	/// writes its content. Passing null as elemDeclType means no xsi:type appears on the root.
	/// </summary>
	public virtual void encode( XBXmlEncoder encoder, XBContext xbContext)
	{
		if (aUSZUG_V2_REQUEST == null)
		{
			throw new XBException("field aUSZUG_V2_REQUEST not set");
		}
		encoder.encodeStartElement( "AUSZUG_V2_REQUEST", auszugRequest_v2._auszugRequest_v2.NS_URI, auszugRequest_v2._auszugRequest_v2.NS_PREFIX);
		xbContext.encodeSchemaLocationAttrs( encoder);

		aUSZUG_V2_REQUEST.encode(encoder, xbContext, null, false);

		encoder.encodeEndElement();
	}
}

public class _auszugRequest_v2
{
	public _auszugRequest_v2()
	{
	}

	/// <summary>
	/// Maps prefixes to related namespaces, with the request namespace as the default under the
	/// empty prefix.
	/// </summary>
	public static XBXmlNamespace[] namespaceContext = 
	{
		new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"),
		new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"),
		new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
		new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG"),
		new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen"),
		new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU"),
		new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG"),
		new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN"),
		new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH"),
		new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG"),
		new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG"),
		new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST"),
		new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG"),
		new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenEU"),
		new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG"),
		new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenGEN"),
		new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH"),
		new XBXmlNamespace("ns12", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenKG"),
		new XBXmlNamespace("ns13", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenOG"),
		new XBXmlNamespace("ns14", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenPST"),
		new XBXmlNamespace("ns15", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenVerarbeitungResponse"),
		new XBXmlNamespace("ns16", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
		new XBXmlNamespace("ns17", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest")
	};
	public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest";
	/// <summary>
	/// Prefix that encodeContent and AUSZUG_V2_REQUEST_CC.encode attach to every element they
	/// write.
	/// </summary>
	public static readonly string NS_PREFIX = "fb";
	public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}
}
