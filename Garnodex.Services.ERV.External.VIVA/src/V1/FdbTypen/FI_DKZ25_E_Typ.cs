using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	/// <summary>
	/// Binding for FI_DKZ25_E_Typ, which holds a single required HOMEPAGE element.
	/// </summary>
	public class FI_DKZ25_E_Typ: XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ25_E_Typ");

	
		protected bool elementEmpty;
		/// <summary>
		/// The only entry is HOMEPAGE, which decodeContent checks at index 0.
		/// </summary>
		protected static object[] particleInfo =
		{
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "HOMEPAGE" )
		};

		/// <summary>
		/// Returns null when unset; the failure only comes at encode time, from FBString200.
		/// </summary>
		public string getHOMEPAGE() 
		{
			return hOMEPAGE;
		}


		public void setHOMEPAGE(string value) 
		{
			hOMEPAGE = value;
		}

		public string HOMEPAGE {
			get { return hOMEPAGE; }
			set { hOMEPAGE = value; }
		}

		protected string hOMEPAGE;
	
		protected virtual void validateAttrs(bool[]  _attrPresenceFlags) 
		{
		}
		
		// Decode attributes
		//		Return true if the attribute was recognized and false if not
		protected virtual bool decodeAttr( 
				String name,
				String ns,
				String prefix,
				String text, 
				bool[]  _attrPresenceFlags, 
				XBContext xbContext )
		{
			return  false;
		}

		// Encodes the attribute
		protected virtual void encodeAttrs( 
				XBXmlEncoder encoder, 
				XBContext xbContext ) 
		{
		}

		// Decode all of the content, including any sub-elements starting 
		// at the specified reader position.
		// Returns a boolean which indicates whether or not the reader holds
		// an element but it is not yet processed.
		protected virtual bool decodeContent(
				XmlTextReader reader, 
				XBContext xbContext, 
				bool  decodeAllContent) 
		{
			try {
				// An empty element is rejected, because HOMEPAGE is required.
				bool  skippedContent = (elementEmpty ?
					false :  XMLStreamHelper.moveToContentElement( reader ));

				if (!skippedContent) {
					throw new XBOccurrencesException(0);
				}

				String currentLocalName = null;
				String currentNS = null;
				currentLocalName = reader.LocalName;
				currentNS = reader.NamespaceURI;
	
				// The skippedContent check is always true here, because false was rejected above.
				if (skippedContent && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], currentNS, currentLocalName ) ) {	
					xbContext.decodeSchemaLocationAttrs( reader );
	
					String hOMEPAGE_tempVar =  reader.ReadString(); 
					// Limited to 200 characters from the allowed set.
					hOMEPAGE =  FBString200.decode( hOMEPAGE_tempVar, xbContext);
	
					skippedContent = XMLStreamHelper.moveToContentElement( reader );
				} else {
					if (skippedContent) {
						throw new XBUnexpectedElementException(
							currentNS, currentLocalName);
					} else {
						throw new XBOccurrencesException(0, "hOMEPAGE");
					}
				}

				// Any element after HOMEPAGE is rejected during a full decode.
				if (decodeAllContent && skippedContent) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			
				return skippedContent;
			}
			catch (XmlException e) {
				// XML syntax errors are wrapped so that callers only need to handle XBException.
				throw new XBException( e.ToString(), e);
			}
		}
	
		// Encodes the content of the element
		protected virtual void encodeContent( 
				XBXmlEncoder encoder, 
				XBContext xbContext) 
		{
			
			encoder.encodeStartElement("HOMEPAGE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX );
			// A null or invalid HOMEPAGE throws after the start tag has already been written.
			string encode_hOMEPAGE_tempVar = 	FBString200.encode( hOMEPAGE, xbContext );
			encoder.encodeChars( encode_hOMEPAGE_tempVar);
			encoder.encodeEndElement();
			

		}
	
		// decode a XBComplexType 
		// Pre-condition: A START_ELEM event has been read for this 
		// element.
		//
		// Post-condition:  The first event after this element's END_ELEM
		// event will have been read.
		// For example, decode is called when a subclass's decode 
		// method is called.  On exit the reader will have read the 
		// END_ELEM for the wrapped sub-type so that the next event will
		// be the next event after that sub-type element.
		public virtual void decode(
				XmlTextReader reader, 
				XBContext xbContext, 
				bool  isNilled, bool  hasDefault) 
		{
			decodeNamespaces(reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement( reader);


			for( bool  moreAttrs = reader.MoveToFirstAttribute() ;
				moreAttrs == true ;
				moreAttrs = reader.MoveToNextAttribute() ) {

				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;

				// xsi and xmlns attributes are skipped; this type defines no attributes of its
				// own.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 
						&& ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);

			if( isNilled ) {
				// A nilled element must be empty; HOMEPAGE is then left unset.
				XMLStreamHelper.assertEmptyElement( reader);
				return;
			}
			
			decodeContent(reader, xbContext, true);
		}
	
		
		// encode a XBComplexType 
		// Pre-condition: A START_ELEM event has been written by the caller.
		// i.e. The caller of this method must first encode the namespace
		// or schema type - it is not encoded by this method.
		//
		// elemDeclType is the type of the element that surrounds this 
		// complexType.  It is used to see if an element's type is 
		// different from the declared element's type.  In that case
		// the element's type must be indicated in the instance with 
		// an xsi:type
		public virtual void encode(
				XBXmlEncoder encoder, 
				XBContext xbContext, 
				XBQualifiedName elemDeclType, 
				bool  ignoreContent) 
		{
			encodeNamespaces(encoder);

			// if the xmlType of the element is different from the desired 
			// xmlType for the bean, then we must insert that type into
			// the instance
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				// The type is written only when it differs from the declared element type.
				encoder.encodeXsiType( XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// Nil output writes the xsi:nil attribute and no content.
			if (ignoreContent) {
				encoder.encodeAttr("nil", 
					"http://www.w3.org/2001/XMLSchema-instance", 
					"xsi", 
					"true");	
				return;
			}

			encodeContent( encoder, xbContext);
		}
	}
}
