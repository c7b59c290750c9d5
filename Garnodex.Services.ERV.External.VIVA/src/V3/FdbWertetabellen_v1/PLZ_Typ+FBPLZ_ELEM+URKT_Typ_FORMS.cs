/*
 * Three XML-bound types map schema elements to C# objects and back, each reading from an
 * XmlTextReader and writing through an XBXmlEncoder. PLZ_Typ holds four required string children
 * in a fixed order. FBPLZ_ELEM holds zero or more PLZ_Typ entries, decoding each by calling
 * PLZ_Typ.decode. URKT_Typ_FORMS holds one or more strings. In every type, decode records whether
 * the element is empty and runs attribute handling before decodeContent, which reads elementEmpty,
 * so decodeContent depends on decode having run first on the same reader position.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
using System.Collections;
using System.Xml.Serialization;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1
{
	public class PLZ_Typ : XBComplexType
	{
		/// <summary>
		/// Set by decode from checkEmptyElement and read by decodeContent, which then skips moving
		/// into content; for this type an empty element ends in XBOccurrencesException(0) because
		/// all four children are required.
		/// </summary>
		protected bool elementEmpty = false;
		
		/// <summary>
		/// Compared in encode with the declared element type; when a non-null declared type differs
		/// from this one, an xsi:type naming this type is written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
    	"ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","PLZ_Typ");
		
		/// <summary>
		/// The get/set methods and the property all read and write this same field with no checks;
		/// the other three string fields below follow the same pattern.
		/// </summary>
		protected String sTAAT;
		
		protected String pLZ;
		
		protected String oRT;
		
		protected String gUELTIG_BIS;
		
		public String getSTAAT()
		{ return sTAAT; }
		
		public void setSTAAT( String value )
		{ sTAAT = value; }
		
		public String STAAT {
			set { sTAAT = value; }
			get { return sTAAT; }
		}
		
		public String getPLZ()
		{ return pLZ; }
		
		public void setPLZ( String value )
		{ pLZ = value; }
		
		public String PLZ {
			set { pLZ = value; }
			get { return pLZ; }
		}
		
		public String getORT()
		{ return oRT; }
		
		public void setORT( String value )
		{ oRT = value; }
		
		public String ORT {
			set { oRT = value; }
			get { return oRT; }
		}
		
		public String getGUELTIG_BIS()
		{ return gUELTIG_BIS; }
		
		public void setGUELTIG_BIS( String value )
		{ gUELTIG_BIS = value; }
		
		public String GUELTIG_BIS {
			set { gUELTIG_BIS = value; }
			get { return gUELTIG_BIS; }
		}
		
		
		/// <summary>
		/// Index order here is the sequence decodeContent enforces: 0 STAAT, 1 PLZ, 2 ORT, 3
		/// GUELTIG_BIS; reordering entries changes which child is accepted at each step.
		/// </summary>
		protected static object[] particleInfo = 
		{
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STAAT" ), 
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "PLZ" ), 
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ORT" ), 
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "GUELTIG_BIS" )
		};
		
		/// <summary>
		/// No attributes are declared, so there is nothing to validate; decode passes null for the
		/// presence flags.
		/// </summary>
		protected virtual void validateAttrs( bool[] _attrPresenceFlags )
		{
						}
		
		/// <summary>
		/// Returns false for every attribute; decode ignores the return value, so unknown
		/// attributes are silently skipped.
		/// </summary>
		protected virtual bool decodeAttr( String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext )
		{	
			return false;
		}

		
		protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext )
		{
			
		}
		
		/// <summary>
		/// Walks the four children strictly in order, each exactly once, and returns whether the
		/// reader stands on a further element afterwards. Example: if GUELTIG_BIS follows PLZ
		/// directly, the ORT check sees GUELTIG_BIS and throws XBUnexpectedElementException; if
		/// content ends right after PLZ, it throws XBOccurrencesException(0, "oRT").
		/// </summary>
		protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent )
		{
			try 
			{
				bool moreContent; 
				if ( elementEmpty ) 
					moreContent = false; 
				else 
					moreContent = XMLStreamHelper.moveToContentElement( reader );
				if ( moreContent )
				{
					String localName = null;
					String namespaceURI = null;
					
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if (moreContent && XBQualifiedName.namesMatch(particleInfo[0], namespaceURI, localName)) {
						// Must run while the reader is still on the start tag, because ReadString
						// moves the reader past the element's text.
						xbContext.decodeSchemaLocationAttrs( reader );
						String sTAAT;
						sTAAT = reader.ReadString();
						STAAT = sTAAT;
						// Advance to the next element and refresh the name pair so the next
						// particle check compares against the new element.
						moreContent = XMLStreamHelper.moveToContentElement( reader );
						if (moreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent)
							throw new XBUnexpectedElementException(namespaceURI, localName);

						throw new XBOccurrencesException( 0, "sTAAT" );
					}
					if (moreContent && XBQualifiedName.namesMatch(particleInfo[1], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs( reader );
						String pLZ;
						pLZ = reader.ReadString();
						PLZ = pLZ;
						moreContent = XMLStreamHelper.moveToContentElement( reader );
						if (moreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent)
							throw new XBUnexpectedElementException(namespaceURI, localName);

						throw new XBOccurrencesException( 0, "pLZ" );
					}
					if (moreContent && XBQualifiedName.namesMatch(particleInfo[2], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs( reader );
						String oRT;
						oRT = reader.ReadString();
						ORT = oRT;
						moreContent = XMLStreamHelper.moveToContentElement( reader );
						if (moreContent) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent)
							throw new XBUnexpectedElementException(namespaceURI, localName);

						throw new XBOccurrencesException( 0, "oRT" );
					}
					if (moreContent && XBQualifiedName.namesMatch(particleInfo[3], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs( reader );
						String gUELTIG_BIS;
						gUELTIG_BIS = reader.ReadString();
						GUELTIG_BIS = gUELTIG_BIS;
						moreContent = XMLStreamHelper.moveToContentElement( reader );
					}
					else {
						if (moreContent)
							throw new XBUnexpectedElementException(namespaceURI, localName);

						throw new XBOccurrencesException( 0, "gUELTIG_BIS" );
					}

					// decode passes true, so any element after GUELTIG_BIS is rejected; with false
					// the caller could keep reading and would learn of it from the returned value.
					if ( decodeAllContent && moreContent ) {
						// Come here if there is extra content following valid content
						throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
					}
				}
				else
					throw new XBOccurrencesException( 0 );
				return moreContent;
			}
			catch ( XmlException xmlExcep )
			{
				// Malformed XML from the reader surfaces as XBException with the original as inner
				// exception.
				throw new XBException(xmlExcep.ToString(), xmlExcep);
			}
			
		}
		
		
		/// <summary>
		/// Writes the children in the same order decode expects, each with the namespace URI and
		/// prefix from _FdbWertetabellen_v1; field values go to encodeChars as they are, with no
		/// null check here.
		/// </summary>
		protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext )
		{
						encoder.encodeStartElement("STAAT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
						String str_sTAAT = sTAAT;
			encoder.encodeChars( str_sTAAT );
			encoder.encodeEndElement();
						encoder.encodeStartElement("PLZ", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
						String str_pLZ = pLZ;
			encoder.encodeChars( str_pLZ );
			encoder.encodeEndElement();
						encoder.encodeStartElement("ORT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
						String str_oRT = oRT;
			encoder.encodeChars( str_oRT );
			encoder.encodeEndElement();
						encoder.encodeStartElement("GUELTIG_BIS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
						String str_gUELTIG_BIS = gUELTIG_BIS;
			encoder.encodeChars( str_gUELTIG_BIS );
			encoder.encodeEndElement();
		}

		
		/// <summary>
		/// Empty-element state is taken before the attribute loop moves the reader onto attribute
		/// nodes. Attributes are then handed to decodeAttr, and the element is either checked as
		/// empty (nil) or decoded fully.
		/// </summary>
		public virtual void decode( XmlTextReader reader, XBContext xbContext,
								   bool isNilled, bool hasDefault ) 
								   {
			decodeNamespaces( reader );
			elementEmpty = XMLStreamHelper.checkEmptyElement( reader );
			
			String value;
			String namespaceURI;
			String localName;
			String prefix;
			for ( bool ok = reader.MoveToFirstAttribute(); ok; 
				ok = reader.MoveToNextAttribute() )
			{
				value = reader.Value;
				namespaceURI = reader.NamespaceURI;
				localName = reader.LocalName;
				prefix = reader.Prefix;
				
				// Attributes in the schema-instance and xmlns namespaces (such as xsi:nil or
				// namespace declarations) are skipped; all others go to decodeAttr.
				if ( (namespaceURI.CompareTo(XMLSCHEMA_INSTANCE_NAMESPACE_URI) == 0) ||
				(	    namespaceURI.CompareTo(XMLNS_NAMESPACE_URI) == 0) )
					continue;

     			decodeAttr( localName, namespaceURI, prefix, value, null, xbContext );
			}
			validateAttrs( null );
			// For a nilled element the content must be empty and no field is assigned.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement( reader );
			}
			else {
				decodeContent( reader, xbContext, true );
			}
			
		}
		
		/// <summary>
		/// A null elemDeclType writes no xsi:type; ignoreContent writes xsi:nil="true" instead of
		/// any children, so decode on the other side must be called with isNilled true.
		/// </summary>
		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext,
						XBQualifiedName elemDeclType, bool ignoreContent)
		{
    		encodeNamespaces( encoder );
    								if ( elemDeclType != null && !XSD_TYPE.equals(elemDeclType) )
	                      encoder.encodeXsiType(XSD_TYPE);
						encodeAttrs( encoder, xbContext );
			if (ignoreContent) {
				encoder.encodeAttr("nil", XMLSCHEMA_INSTANCE_NAMESPACE_URI, "xsi", "true");
			}
			else {
				encodeContent( encoder, xbContext );
			}
		}
    }
    
    /// <summary>
    /// Wraps a repeated PLZElement child, each entry decoded and encoded as a PLZ_Typ.
    /// </summary>
    public class FBPLZ_ELEM : XBComplexType
	{
		protected bool elementEmpty = false;
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
    	"ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FBPLZ_ELEM");
		
		/// <summary>
		/// Null means unset; getPLZElement and the property create an empty list on first read, so
		/// merely reading either makes isSetPLZElement return true, while unsetPLZElement returns
		/// it to null.
		/// </summary>
		protected System.Collections.Generic.IList<PLZ_Typ> pLZElement;
		
		public System.Collections.Generic.IList<PLZ_Typ> getPLZElement()
		{
			if( pLZElement == null )
				pLZElement = new System.Collections.Generic.List<PLZ_Typ>();
			return pLZElement;
		}
		
		public bool isSetPLZElement()
		{ return pLZElement != null; }
		
		public void unsetPLZElement()
		{ pLZElement = null; }
		
		
		public System.Collections.Generic.IList<PLZ_Typ> PLZElement {
			get {
				if( pLZElement == null )
					pLZElement = new System.Collections.Generic.List<PLZ_Typ>();
				return pLZElement;
			}
		}
		
		
		/// <summary>
		/// Single particle: the PLZElement name each repeated child must match.
		/// </summary>
		protected static object[] particleInfo = 
		{
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "PLZElement" )
		};
		
		protected virtual void validateAttrs( bool[] _attrPresenceFlags )
		{
						}
		
		protected virtual bool decodeAttr( String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext )
		{	
			return false;
		}

		
		protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext )
		{
			
		}
		
		/// <summary>
		/// Replaces the list with a new one and reads PLZElement children until a different name or
		/// the end of content; there is no minimum count. Example: an empty element never enters
		/// the block, so the list keeps its previous value (null on a new object); two PLZElement
		/// children give a list of two.
		/// </summary>
		protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent )
		{
			try 
			{
				bool moreContent; 
				if ( elementEmpty ) 
					moreContent = false; 
				else 
					moreContent = XMLStreamHelper.moveToContentElement( reader );
				if ( moreContent )
				{
					String localName = null;
					String namespaceURI = null;
					
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					int	pLZElementCount = 0;
					pLZElement = new System.Collections.Generic.List<PLZ_Typ>();
					if( moreContent ) 
					{
						while( XBQualifiedName.namesMatch(particleInfo[0], namespaceURI, localName) ) 
						{
							PLZ_Typ pLZElementArrayObj = new PLZ_Typ();
							xbContext.decodeSchemaLocationAttrs( reader );
							// isNilled is false and PLZ_Typ.decode requests full decoding, so each
							// entry must contain exactly its four children and nothing after them.
							pLZElementArrayObj.decode( reader, xbContext, false, false );
							pLZElement.Add(pLZElementArrayObj);
							pLZElementCount++;
							// The loop stops at the first non-matching name, leaving that element
							// for the decodeAllContent check below.
							moreContent = XMLStreamHelper.moveToContentElement( reader );
							if (! moreContent) break;
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}


					// Any element left over after the PLZElement run is rejected when decoding all
					// content.
					if ( decodeAllContent && moreContent ) {
						// Come here if there is extra content following valid content
						throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
					}
				}

				return moreContent;
			}
			catch ( XmlException xmlExcep )
			{
				throw new XBException(xmlExcep.ToString(), xmlExcep);
			}
			
		}
		
		
		/// <summary>
		/// A null list writes nothing; each item is wrapped in a PLZElement start and end tag, and
		/// its encode gets a null declared type, so no xsi:type is written for entries.
		/// </summary>
		protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext )
		{
						if ( pLZElement != null )
			{
				foreach( PLZ_Typ item in pLZElement ) 
				{
					encoder.encodeStartElement("PLZElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
					item.encode( encoder, xbContext, null, false );
					encoder.encodeEndElement();
				}
			}
		}

		
		/// <summary>
		/// Same sequence as PLZ_Typ.decode: namespaces, empty check, attributes skipped or passed
		/// to decodeAttr, then nil check or full content decoding.
		/// </summary>
		public virtual void decode( XmlTextReader reader, XBContext xbContext,
								   bool isNilled, bool hasDefault ) 
								   {
			decodeNamespaces( reader );
			elementEmpty = XMLStreamHelper.checkEmptyElement( reader );
			
			String value;
			String namespaceURI;
			String localName;
			String prefix;
			for ( bool ok = reader.MoveToFirstAttribute(); ok; 
				ok = reader.MoveToNextAttribute() )
			{
				value = reader.Value;
				namespaceURI = reader.NamespaceURI;
				localName = reader.LocalName;
				prefix = reader.Prefix;
				
				if ( (namespaceURI.CompareTo(XMLSCHEMA_INSTANCE_NAMESPACE_URI) == 0) ||
				(	    namespaceURI.CompareTo(XMLNS_NAMESPACE_URI) == 0) )
					continue;

     			decodeAttr( localName, namespaceURI, prefix, value, null, xbContext );
			}
			validateAttrs( null );
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement( reader );
			}
			else {
				decodeContent( reader, xbContext, true );
			}
			
		}
		
		/// <summary>
		/// Same as PLZ_Typ.encode: optional xsi:type, then either xsi:nil or the PLZElement
		/// children.
		/// </summary>
		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext,
						XBQualifiedName elemDeclType, bool ignoreContent)
		{
    		encodeNamespaces( encoder );
    								if ( elemDeclType != null && !XSD_TYPE.equals(elemDeclType) )
	                      encoder.encodeXsiType(XSD_TYPE);
						encodeAttrs( encoder, xbContext );
			if (ignoreContent) {
				encoder.encodeAttr("nil", XMLSCHEMA_INSTANCE_NAMESPACE_URI, "xsi", "true");
			}
			else {
				encodeContent( encoder, xbContext );
			}
		}
    }
    
    /// <summary>
    /// Holds a list of FORM strings that must contain at least one entry, enforced in both decoding
    /// and encoding.
    /// </summary>
    public class URKT_Typ_FORMS : XBComplexType
	{
		protected bool elementEmpty = false;
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
    	"ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","URKT_Typ_FORMS");
		
		/// <summary>
		/// Null means unset; getFORM and the property create an empty list lazily, which is still
		/// rejected by encodeContent because it is empty.
		/// </summary>
		protected System.Collections.Generic.IList<String> fORM;
		
		public System.Collections.Generic.IList<String> getFORM()
		{
			if( fORM == null )
				fORM = new System.Collections.Generic.List<String>();
			return fORM;
		}
		
		public bool isSetFORM()
		{ return fORM != null; }
		
		public void unsetFORM()
		{ fORM = null; }
		
		
		public System.Collections.Generic.IList<String> FORM {
			get {
				if( fORM == null )
					fORM = new System.Collections.Generic.List<String>();
				return fORM;
			}
		}
		
		
		protected static object[] particleInfo = 
		{
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORM" )
		};
		
		protected virtual void validateAttrs( bool[] _attrPresenceFlags )
		{
						}
		
		protected virtual bool decodeAttr( String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext )
		{	
			return false;
		}

		
		protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext )
		{
			
		}
		
		/// <summary>
		/// Reads one or more FORM children as text, in a fresh list each time. Example: an empty
		/// element throws XBOccurrencesException(0); a first child with another name leaves
		/// fORMCount at 0 with moreContent true and throws XBUnexpectedElementException for that
		/// child.
		/// </summary>
		protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent )
		{
			try 
			{
				bool moreContent; 
				if ( elementEmpty ) 
					moreContent = false; 
				else 
					moreContent = XMLStreamHelper.moveToContentElement( reader );
				if ( moreContent )
				{
					String localName = null;
					String namespaceURI = null;
					
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					int	fORMCount = 0;
					fORM = new System.Collections.Generic.List<String>();
					if( moreContent ) 
					{
						while( XBQualifiedName.namesMatch(particleInfo[0], namespaceURI, localName) ) 
						{
							// Taken before ReadString, which moves the reader past the start tag.
							xbContext.decodeSchemaLocationAttrs( reader );
							String fORMArrayObj;
							fORMArrayObj = reader.ReadString();
							fORM.Add(fORMArrayObj);
							fORMCount++;
							moreContent = XMLStreamHelper.moveToContentElement( reader );
							if (! moreContent) break;
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// Reached only with no FORM read and no further element, which can happen only
					// if the first element check fails without content; the next check covers a
					// wrong first element.
					if (fORMCount < 1 && !moreContent ) 
						throw new XBOccurrencesException( fORMCount, "fORM"); 
					if ( fORMCount == 0 && moreContent ) { 
 						throw new XBUnexpectedElementException( namespaceURI, localName ); 
 					}
 

					// Extra elements after the FORM run are rejected when decoding all content.
					if ( decodeAllContent && moreContent ) {
						// Come here if there is extra content following valid content
						throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
					}
				}
				else
					throw new XBOccurrencesException( 0 );
				return moreContent;
			}
			catch ( XmlException xmlExcep )
			{
				throw new XBException(xmlExcep.ToString(), xmlExcep);
			}
			
		}
		
		
		/// <summary>
		/// Refuses to write fewer than one FORM: a null or empty list throws XBOccurrencesException
		/// with count 0, mirroring the decode rule.
		/// </summary>
		protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext )
		{
										if ( fORM == null || fORM.Count < 1 )
				throw new XBOccurrencesException( fORM == null ? 0 : fORM.Count);
			if ( fORM != null )
			{
								foreach( String item in fORM ) 
				{
					encoder.encodeStartElement("FORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
					String str_fORM = item;
					encoder.encodeChars( str_fORM );
					encoder.encodeEndElement();
				}
			}
		}

		
		/// <summary>
		/// Same sequence as the other decode methods; content errors surface from decodeContent.
		/// </summary>
		public virtual void decode( XmlTextReader reader, XBContext xbContext,
								   bool isNilled, bool hasDefault ) 
								   {
			decodeNamespaces( reader );
			elementEmpty = XMLStreamHelper.checkEmptyElement( reader );
			
			String value;
			String namespaceURI;
			String localName;
			String prefix;
			for ( bool ok = reader.MoveToFirstAttribute(); ok; 
				ok = reader.MoveToNextAttribute() )
			{
				value = reader.Value;
				namespaceURI = reader.NamespaceURI;
				localName = reader.LocalName;
				prefix = reader.Prefix;
				
				if ( (namespaceURI.CompareTo(XMLSCHEMA_INSTANCE_NAMESPACE_URI) == 0) ||
				(	    namespaceURI.CompareTo(XMLNS_NAMESPACE_URI) == 0) )
					continue;

     			decodeAttr( localName, namespaceURI, prefix, value, null, xbContext );
			}
			validateAttrs( null );
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement( reader );
			}
			else {
				decodeContent( reader, xbContext, true );
			}
			
		}
		
		/// <summary>
		/// Same as the other encode methods; with ignoreContent false, an empty FORM list makes
		/// encodeContent throw.
		/// </summary>
		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext,
						XBQualifiedName elemDeclType, bool ignoreContent)
		{
    		encodeNamespaces( encoder );
    								if ( elemDeclType != null && !XSD_TYPE.equals(elemDeclType) )
	                      encoder.encodeXsiType(XSD_TYPE);
						encodeAttrs( encoder, xbContext );
			if (ignoreContent) {
				encoder.encodeAttr("nil", XMLSCHEMA_INSTANCE_NAMESPACE_URI, "xsi", "true");
			}
			else {
				encodeContent( encoder, xbContext );
			}
		}
    }
}
