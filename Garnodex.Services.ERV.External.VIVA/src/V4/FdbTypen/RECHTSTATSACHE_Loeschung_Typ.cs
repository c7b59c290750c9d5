/*
 * Maps a complex type with two required children in fixed order, KEY (a KEY_RTS_Loeschung_Typ) and
 * RTS (an RTS_DKZ50_E_Typ), and hands each child's decoding and encoding to that child's class.
 * decode handles attributes and nil the same way as the KEY type. decodeContent then walks the
 * children in particleInfo order, creating a new object for each child and letting its decode
 * consume the element. encodeContent wraps each child in start and end elements and calls the
 * child's encode with no declared type. The getters and encodeContent throw XBException when a
 * field is null, while the isSet methods test presence without throwing.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

/**
 * Schema Complex Type:
 *		RECHTSTATSACHE_Loeschung_Typ
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class RECHTSTATSACHE_Loeschung_Typ : XBComplexType
	{
	
		       public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", @"RECHTSTATSACHE_Loeschung_Typ");
	
		/// <summary>
		/// Index 0 (KEY) and index 1 (RTS) give the only accepted order, and decodeContent checks
		/// them in that sequence.
		/// </summary>
		protected static System.Object[] particleInfo = new Object[] {
			new XBQualifiedName( @"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", @"KEY"), new XBQualifiedName( @"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", @"RTS")
		};
		    protected bool elementEmpty;
	
		/* Schema Element Name: KEY
	
			XML Content: elementOnly
	  */
		protected  KEY_RTS_Loeschung_Typ kEY;
		/// <summary>
		/// Throws instead of returning null, so callers that need to test presence use isSetKEY.
		/// </summary>
		public  KEY_RTS_Loeschung_Typ getKEY() {
			if (kEY == null) {
				throw new XBException ("field kEY not set");
			}
		
			return kEY;
		}

		public  bool isSetKEY() {
			return kEY != null ? true : false;
		}
		

		public  void setKEY(KEY_RTS_Loeschung_Typ value) {
			kEY = value;
		}
		/// <summary>
		/// The getter goes through getKEY and throws when the field is unset; the setter assigns
		/// directly and accepts null.
		/// </summary>
		public  KEY_RTS_Loeschung_Typ KEY{get {return getKEY(); } set {  kEY = value; }}
	
		/* Schema Element Name: RTS
	
			XML Content: elementOnly
	  */
		protected  RTS_DKZ50_E_Typ rTS;
		public  RTS_DKZ50_E_Typ getRTS() {
			if (rTS == null) {
				throw new XBException ("field rTS not set");
			}
		
			return rTS;
		}

		public  bool isSetRTS() {
			return rTS != null ? true : false;
		}
		

		public  void setRTS(RTS_DKZ50_E_Typ value) {
			rTS = value;
		}
		public  RTS_DKZ50_E_Typ RTS{get {return getRTS(); } set {  rTS = value; }}
	
	
		protected virtual void validateAttrs(bool [] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, 
				string text, bool [] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		
		}

		/// <summary>
		/// Trace with KEY then RTS: KEY matches index 0 and is decoded, and the reader moves to
		/// RTS. RTS matches index 1 and is decoded, then no further element is found and false is
		/// returned. If RTS comes first, it fails the index 0 check and
		/// XBUnexpectedElementException is thrown. If KEY stands alone, the second check throws
		/// XBOccurrencesException(0, "rTS").
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool haveElement;
				if (elementEmpty) {
					haveElement = false;
				} else {
					haveElement = XMLStreamHelper.moveToContentElement (reader);
				}
		
				if (haveElement
					&& XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[0],
						reader.NamespaceURI, reader.LocalName)) {
							string currLocalName = null; 
							string currNamespace = null;
							currLocalName = reader.LocalName;
							currNamespace = reader.NamespaceURI;
					// A fresh child object replaces any earlier KEY value, so decoding into a
					// reused instance does not merge old and new data.
					kEY = new KEY_RTS_Loeschung_Typ();
						xbContext.decodeSchemaLocationAttrs (reader);
					kEY.decode (reader, xbContext, false, false);
					// After the child's decode, the reader moves to the next element start, and
					// that result feeds the RTS check.
					haveElement = XMLStreamHelper.moveToContentElement(reader);
					if ( haveElement ) {
						currLocalName = reader.LocalName;
						currNamespace = reader.NamespaceURI;
					}
				}
				else if (haveElement) {
						throw new XBUnexpectedElementException (
							reader.NamespaceURI,
							reader.LocalName);
				}
				else throw new XBOccurrencesException(0);
		
				if (haveElement
					&& XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[1],
						reader.NamespaceURI, reader.LocalName)) {
							string currLocalName = null; 
							string currNamespace = null;
							currLocalName = reader.LocalName;
							currNamespace = reader.NamespaceURI;
					rTS = new RTS_DKZ50_E_Typ();
						xbContext.decodeSchemaLocationAttrs (reader);
					rTS.decode (reader, xbContext, false, false);
					haveElement = XMLStreamHelper.moveToContentElement(reader);
				}
				else if (haveElement) {
						throw new XBUnexpectedElementException (
							reader.NamespaceURI,
							reader.LocalName);
				}
				else throw new XBOccurrencesException(0, "rTS");
		
				if (decodeAllContent == true && haveElement) {
					throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
		
				return haveElement;
			} catch (XmlException x) {
				throw new XBException (x.ToString (), x);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		
			// Encoding stops at the first unset field. A missing RTS is therefore detected only
			// after KEY has been written to the encoder.
			if (this.kEY == null) {
				throw new XBException ("field kEY not set");
			}
		
			encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// Passing a null declared type means the child never writes xsi:type.
			this.kEY.encode (encoder, xbContext, null, false);
      		encoder.encodeEndElement ();
		
			if (this.rTS == null) {
				throw new XBException ("field rTS not set");
			}
		
			encoder.encodeStartElement ("RTS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			this.rTS.encode (encoder, xbContext, null, false);
      		encoder.encodeEndElement ();
		
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

			decodeNamespaces(reader);
			// Captured before the attribute loop moves the reader; decodeContent relies on it to
			// skip reading children.
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

			// handle attributes
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string lName = reader.LocalName;
				string prefix = reader.Prefix;

				// Here just check that this isn't an XSD attribute.  Don't check for schemaLocation and such
				// because the attribute could be in any XML namespace switched in.  decodeAttr must ignore
				// attrs it doesn't know about
				if (ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
						ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr (lName, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs (null);

			// A nilled element must be empty. Otherwise both children are required and no trailing
			// element is allowed.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
			return;
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
		
			// xsi:type is added only when the caller's declared type differs from this type.
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs (encoder, xbContext);
			// ignoreContent writes xsi:nil instead of the KEY and RTS children, so the null checks
			// in encodeContent are skipped.
			if (ignoreContent == true) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
	} // RECHTSTATSACHE_Loeschung_Typ
}
