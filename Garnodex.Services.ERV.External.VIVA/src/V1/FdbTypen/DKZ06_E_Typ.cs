using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	/// <summary>
	/// Binding for the DKZ06_E_Typ complex type: a nillable ORTNR element followed by a SITZ
	/// element, both required and in that order.
	/// </summary>
	public class DKZ06_E_Typ: XBComplexType
	{

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ06_E_Typ");

		// Read an XSD type. 
		public static DKZ06_E_Typ createObject(XBQualifiedName type) {
			// DKZ06_E_Typ type means the element type is declared to be 
			// DKZ06_E_Typ
			if (type == null ||  type.equals(XSD_TYPE)) {
				return  new DKZ06_E_Typ();
			}
			// Derived types are matched here so an xsi:type naming a subtype yields the subtype
			// object; any other type name fails validation.
			if (type.equals(FI_DKZ06_E_Typ.XSD_TYPE)) {
				return  new FI_DKZ06_E_Typ();
			}
			if (type.equals(ZW_DKZ06_E_Typ.XSD_TYPE)) {
				return  new ZW_DKZ06_E_Typ();
			}
			throw new XBValidationException("unknown type:" + 
				type);
		}
	
		protected bool elementEmpty;
		/// <summary>
		/// Wrapped in a nillable holder so an xsi:nil ORTNR can be told apart from an absent one;
		/// null here means the field was never set.
		/// </summary>
		protected XBNillableElem<string> oRTNR;
		/// <summary>
		/// Order matters: decodeContent expects ORTNR at index 0 and SITZ at index 1, matching the
		/// schema sequence.
		/// </summary>
		protected static object[] particleInfo =
		{
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ORTNR" ),
			new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "SITZ" )
		};
	
		/// <summary>
		/// Throws instead of returning null so an unset required field is caught early.
		/// </summary>
		public XBNillableElem<string> getORTNR() 
		{
			if (oRTNR == null) {
				throw new XBException("field oRTNR not set");
			}
			return oRTNR;
		}


		public Boolean isSetORTNR() {
			return (oRTNR != null);
		}

		public void setORTNR(XBNillableElem<string> value) {
			oRTNR = value;
		}

		/// <summary>
		/// The getter throws when unset, like getORTNR; use isSetORTNR to test first.
		/// </summary>
		public XBNillableElem<string> ORTNR {
			get {
				if (oRTNR == null) {
					throw new XBException("field oRTNR not set");
				}
				return oRTNR;
			}
			set { oRTNR = value; }
		}

		/// <summary>
		/// Unlike ORTNR, an unset SITZ returns null here and only fails when encoding.
		/// </summary>
		public string getSITZ() 
		{
			return sITZ;
		}


		public void setSITZ(string value) 
		{
			sITZ = value;
		}

		public string SITZ {
			get { return sITZ; }
			set { sITZ = value; }
		}

		protected string sITZ;
	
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
				// An empty element has no children, so the reader is not moved; both elements are
				// required, so that case fails at once.
				bool  skippedContent = (elementEmpty ?
					false :  XMLStreamHelper.moveToContentElement( reader ));

				if (!skippedContent) {
					throw new XBOccurrencesException(0);
				}

				String currentLocalName = null;
				String currentNS = null;
				currentLocalName = reader.LocalName;
				currentNS = reader.NamespaceURI;
	
				// The skippedContent check is always true here, since false was rejected above.
				if (skippedContent && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], currentNS, currentLocalName ) ) {	
					oRTNR = new XBNillableElem<string>();
					// The nil flag must be read before ReadString moves the reader off the start
					// tag and its attributes.
					oRTNR.isNilled = XMLStreamHelper.isElementNilled( reader );
					xbContext.decodeSchemaLocationAttrs( reader );
	
					string oRTNR_tempVar =  reader.ReadString(); 
					if (oRTNR.isNilled) {
						// A nilled element may hold no text; any content is rejected instead of
						// being dropped without notice.
						if (oRTNR_tempVar.Length != 0) {
							throw new XBException( 
								  "nilled element contains content");
						}
					}
					else {
						// FBZiffer5 checks the pattern and length on the way in, so a bad ORTNR
						// fails the whole decode.
						oRTNR.elemValue = 	FBZiffer5.decode( oRTNR_tempVar, xbContext);
					}
	
					// Moves on to the next sibling element and keeps its name for the SITZ match
					// below.
					skippedContent = XMLStreamHelper.moveToContentElement( reader );
					if (skippedContent) {
						currentLocalName = reader.LocalName;
						currentNS = reader.NamespaceURI;
					}
				} else {
					if (skippedContent) {
						throw new XBUnexpectedElementException(
							currentNS, currentLocalName);
					} else {
						throw new XBOccurrencesException(0, "oRTNR");
					}
				}
				if (skippedContent && XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[1], currentNS, currentLocalName ) ) {	
					xbContext.decodeSchemaLocationAttrs( reader );
	
					String sITZ_tempVar =  reader.ReadString(); 
					// SITZ is limited to 100 characters and the allowed character set.
					sITZ =  FBString100.decode( sITZ_tempVar, xbContext);
	
					skippedContent = XMLStreamHelper.moveToContentElement( reader );
				} else {
					if (skippedContent) {
						throw new XBUnexpectedElementException(
							currentNS, currentLocalName);
					} else {
						throw new XBOccurrencesException(0, "sITZ");
					}
				}

				// In a full decode, any element after SITZ is an error rather than being left for
				// the caller.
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
			
			// Fails before anything is written, so a missing ORTNR leaves no half-written element.
			if (oRTNR == null) {
				throw new XBException("field oRTNR not set");
			}
			encoder.encodeStartElement("ORTNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX );
			// A nilled ORTNR is written as an empty element with xsi:nil="true"; elemValue is then
			// ignored.
			if( oRTNR.isNilled ) {
				encoder.encodeAttr( "nil", 
					"http://www.w3.org/2001/XMLSchema-instance", 
					"xsi", 
					"true");	
			}
			else
			{
				
				string encode_oRTNR_tempVar = 	FBZiffer5.encode( oRTNR.elemValue, xbContext );
				encoder.encodeChars( encode_oRTNR_tempVar);
			}
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX );
			// A null sITZ fails inside FBString100.encode once ORTNR has already been written.
			string encode_sITZ_tempVar = 	FBString100.encode( sITZ, xbContext );
			encoder.encodeChars( encode_sITZ_tempVar);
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

				// xsi and xmlns attributes are handled by the runtime and never passed on to
				// decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 
						&& ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);

			if( isNilled ) {
				// A nilled element must be empty; its content is never decoded.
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
				// Example: if the element is declared as a base type but holds this type, xsi:type
				// is written so that a reader creates this class.
				encoder.encodeXsiType( XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// With ignoreContent set, the element is written as nil and no content is written at
			// all.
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
