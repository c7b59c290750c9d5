/*
 * Maps an XML complex type with one required child, RECHTSFORM, to a string field and reads or
 * writes it through the XBinder runtime. decode first records whether the element is empty, then
 * walks its attributes, then, unless nilled, calls decodeContent to read the child's text through
 * FBGross3.decode. encode writes namespaces, adds xsi:type when the declared type differs, and
 * then writes either xsi:nil or the child through encodeContent. The elementEmpty flag links the
 * two paths, so decode must set it before decodeContent runs.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
	/// <summary>Schema type class.
	/// </summary>
	public class FI_DKZ07_E_Typ : XBComplexType {
		/// <summary>
		/// encode compares this name with the declared element type to decide whether xsi:type is
		/// needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FI_DKZ07_E_Typ");


		/// <summary>
		/// A single mandatory child; decodeContent accepts nothing else.
		/// </summary>
		protected static Object[] particleInfo = new Object[]{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSFORM")};

		/// <summary>
		/// This is set in decode while the reader is still on the element, because walking the
		/// attributes moves the reader off that node.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// There is no set flag, so null means never assigned and the getter does not throw.
		/// </summary>
		protected string rECHTSFORM;

		public string getRECHTSFORM() {
			return rECHTSFORM;
		}

		public void setRECHTSFORM(String value) {
			rECHTSFORM = value;
		}

		public string RECHTSFORM {
			get {
				return rECHTSFORM;
			}
			set {
				rECHTSFORM = value;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// This returns false and does nothing else, so every attribute outside the xsi and xmlns
		/// namespaces is ignored without an error.
		/// </summary>
		protected virtual bool decodeAttr(String name,String ns, String prefix,String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// An empty element or a missing RECHTSFORM throws; the text passes through
		/// FBGross3.decode, which can reject values that do not fit that type.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool more;
				if (elementEmpty)
					more = false;
				else
					more = XMLStreamHelper.moveToContentElement(reader);
				String localName = null;
				String nsUri = null;
				if (more) {
					localName  = reader.LocalName;
					nsUri = reader.NamespaceURI;

				}
				else
					throw new XBOccurrencesException(0);
				if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0],nsUri,localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String textVal = reader.ReadString();
					rECHTSFORM = FBGross3.decode( textVal, xbContext);
					// This moves to the next element, so the value returned tells the caller
					// whether siblings remain after RECHTSFORM.
					more = XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					if (more) throw new XBUnexpectedElementException(nsUri, localName);
					
					throw new XBOccurrencesException( 0, "rECHTSFORM");
				}
				// Any element after RECHTSFORM is rejected when all content must be consumed.
				if (decodeAllContent && more) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return more;
			} catch (XmlException ex) {
				// The reader's XmlException is wrapped with its text and kept as the inner
				// exception.
				throw new XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// RECHTSFORM is always written, even when null.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("RECHTSFORM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String rECHTSFORM_tmp = FBGross3.encode(rECHTSFORM,xbContext);
			encoder.encodeChars(rECHTSFORM_tmp);
			encoder.encodeEndElement();
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces( reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool hasAttributes = reader.MoveToFirstAttribute();
			while(hasAttributes) {
				String text = reader.Value;
				String nsUri  = reader.NamespaceURI;
				String localName  = reader.LocalName;
				String prefix  = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces are skipped; nil arrives as isNilled,
				// and decodeNamespaces has already read the xmlns entries.
				if (nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsUri.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
					hasAttributes = reader.MoveToNextAttribute();
					continue;
				}

				decodeAttr(localName, nsUri, prefix, text, null, xbContext);
				hasAttributes = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must be empty, and the method returns without touching rECHTSFORM.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);

				return ;
			}
			// Passing true makes any element after RECHTSFORM an error.
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces( encoder);
			// A null elemDeclType writes no xsi:type.
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Here only xsi:nil is written, and encodeContent is skipped.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
