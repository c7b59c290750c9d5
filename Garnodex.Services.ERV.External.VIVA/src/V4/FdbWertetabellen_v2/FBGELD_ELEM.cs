/*
 * Maps an element holding a run of GELDElement children to and from a list of GELD_Typ objects.
 * decode reads the element's own state (namespaces, the empty flag, attributes) and then hands the
 * children to decodeContent, which decodes one GELD_Typ per matching child in document order.
 * encode writes namespaces, an optional xsi:type and then either an xsi:nil marker or, through
 * encodeContent, one GELDElement wrapper per list entry. The elementEmpty flag set by decode is
 * the only state decodeContent reads, so decode must run on the same reader first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2 {
	public class FBGELD_ELEM : XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName (
          "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBGELD_ELEM");

		/// <summary>
		/// Creates the list on first access, so calling this or the GELDElement property makes
		/// isSetGELDElement return true even if nothing is ever added.
		/// </summary>
		public IList<GELD_Typ> getGELDElement() {
			if (gELDElement == null) {
				gELDElement = new List<GELD_Typ>();
			}
			return this.gELDElement;
		}

		/// <summary>
		/// Set by decode; when true, decodeContent reads no children.
		/// </summary>
		protected bool elementEmpty;
		protected IList<GELD_Typ> gELDElement;

		public bool isSetGELDElement() {
			return gELDElement != null;
		}

		/// <summary>
		/// With the list null, encodeContent writes no GELDElement children at all.
		/// </summary>
		public void unsetGELDElement() {
			gELDElement = null;
		}

		public IList<GELD_Typ> GELDElement {
			get {
				if (gELDElement == null) {
					gELDElement = new List<GELD_Typ>();
				}
				return this.gELDElement;
			}
		}

		/// <summary>
		/// Name each child must match, by namespace and local name, to be decoded as a GELD_Typ.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new	XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "GELDElement")
		};

		protected virtual void validateAttrs (bool[] _attrPresenceFlags) {}

		protected virtual bool decodeAttr (String name, String ns, String prefix, String text,
		  bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {}
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
		  bool decodeAllContent) {
			try {
				// For an empty element the reader is not advanced, and a list the object already
				// holds is left as it is.
				bool moreContent = 
				  elementEmpty == true ? false : XMLStreamHelper.moveToContentElement(reader);

				if (moreContent) {
					String localName = null;
					String localNS = null;
					localName = reader.LocalName;
					localNS = reader.NamespaceURI;

					int _gELDElement_Count = 0;

					// Replaces any earlier list, so decoding into the same object twice keeps only
					// the second element's children.
					gELDElement = new List<GELD_Typ>();

					{
						// Stops at the first child with another name; children GELDElement,
						// GELDElement, X give two entries and leave the reader on X.
						while (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], localNS, localName)) {
							GELD_Typ _GELDElement = new GELD_Typ();

							xbContext.decodeSchemaLocationAttrs(reader);
							_GELDElement.decode (reader, xbContext, false, false);
							gELDElement.Add (_GELDElement);

							_gELDElement_Count++;

							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent)
							  break;

							localName = reader.LocalName;
							localNS = reader.NamespaceURI;
						}
					}
					// With decodeAllContent, a leftover child such as X above, or a first child
					// that never matched, is an error.
					if (decodeAllContent && moreContent)
					    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

				}
				return moreContent;
			}
			catch (XmlException ex) {
				// XML reader errors are rethrown wrapped in the binding's own exception type.
				throw new XBException (ex.ToString(), ex);
			}
		}

		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
			if (gELDElement != null) {
				foreach (GELD_Typ x in gELDElement) {
					encoder.encodeStartElement ("GELDElement", _FdbWertetabellen_v2.NS_URI,
					  _FdbWertetabellen_v2.NS_PREFIX);
					x.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
		}
		
		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled,
		  bool hasDefault) {
			decodeNamespaces (reader);
			
			// Taken before the attribute loop moves the reader onto attribute nodes.
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

			for (bool moreAttrs = reader.MoveToFirstAttribute (); moreAttrs;
			    moreAttrs = reader.MoveToNextAttribute ()) {
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;

				// Attributes in the XML Schema instance and xmlns namespaces are skipped; all
				// others go to decodeAttr, which recognizes none in this class.
				if (ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr (name, ns, prefix, text, null, xbContext);
				}
			}

			validateAttrs (null);
			
			if (isNilled) {
				// A nilled element must carry no content, so no children are decoded.
				XMLStreamHelper.assertEmptyElement (reader);
			} else {
				decodeContent (reader, xbContext, true);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
		  bool ignoreContent) {
			encodeNamespaces (encoder);
			// xsi:type is written only when a declared type is passed and differs from this type.
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType (XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent (encoder, xbContext);
			}
		}
	}
}
