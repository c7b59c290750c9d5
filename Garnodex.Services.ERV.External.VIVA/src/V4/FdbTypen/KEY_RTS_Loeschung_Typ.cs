/*
 * Maps an XML complex type that has one required text child, UNRneu, to a string field, and
 * converts it in both directions. decode sends each attribute outside the XSI and xmlns namespaces
 * to decodeAttr, which accepts none. It then either requires an empty element, when nilled, or
 * calls decodeContent to read exactly one UNRneu child. encode writes an optional xsi:type, then
 * either xsi:nil or the UNRneu element through encodeContent. decode sets elementEmpty and
 * decodeContent reads it, so decodeContent depends on decode running first.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

/**
 * Schema Complex Type:
 *		KEY_RTS_Loeschung_Typ
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class KEY_RTS_Loeschung_Typ : XBComplexType
	{
	
		       public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", @"KEY_RTS_Loeschung_Typ");
	
		/// <summary>
		/// Expected child element names in schema order; decodeContent matches the reader's current
		/// element against index 0, the only entry here.
		/// </summary>
		protected static System.Object[] particleInfo = new Object[] {
			new XBQualifiedName( @"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", @"UNRneu")
		};
		    protected bool elementEmpty;

		/* Schema Element Name: UNRneu
	
			XML Content: textOnly
	  */
		protected  string uNRneu;
		public  string getUNRneu() {
			return uNRneu;
		}

		public  void setUNRneu(string value) {
			uNRneu = value;
		}
		public  string UNRneu{get {return uNRneu; } set {  uNRneu = value; }}
	
	
		protected virtual void validateAttrs(bool [] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, 
				string text, bool [] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		
		}

		/// <summary>
		/// Returns whether the reader is on another element after UNRneu. With decodeAllContent
		/// true, any such element throws, so true can only come back when it is false. A missing
		/// UNRneu throws XBOccurrencesException(0), and a different first child throws
		/// XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool haveElement;
				// An element written as self-closing has no children, so the reader is not moved
				// and the missing-child error follows.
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
					xbContext.decodeSchemaLocationAttrs (reader);
					// The element's text is collected and passed through FB__A.decode before it is
					// stored.
					String textVal = reader.ReadString ();
		
					uNRneu = FB__A.decode(textVal, xbContext);
					haveElement =
						XMLStreamHelper.moveToContentElement (reader);
				}
				else if (haveElement) {
						throw new XBUnexpectedElementException (
							reader.NamespaceURI,
							reader.LocalName);
				}
				else throw new XBOccurrencesException(0);
		
				if (decodeAllContent == true && haveElement) {
					throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
		
				return haveElement;
			} catch (XmlException x) {
				throw new XBException (x.ToString (), x);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		
			encoder.encodeStartElement("UNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// The stored value goes through FB__A.encode before it is written as character data.
			string val = FB__A.encode(this.uNRneu, xbContext);
			encoder.encodeChars(val);
		
      		encoder.encodeEndElement ();
		
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

			decodeNamespaces(reader);
			// elementEmpty is captured before the attribute loop moves the reader, and
			// decodeContent consumes it later.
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
			// validateAttrs gets null presence flags and does nothing in this type.
			validateAttrs (null);

			// A nilled element must be empty. Otherwise decodeContent runs with decodeAllContent
			// true, so trailing elements raise an error.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
			return;
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
		
			// xsi:type is written only when a declared type is passed and differs from this type;
			// callers that pass null never get it.
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs (encoder, xbContext);
			// With ignoreContent, xsi:nil="true" is written and no UNRneu child is written.
			if (ignoreContent == true) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
	} // KEY_RTS_Loeschung_Typ
}
