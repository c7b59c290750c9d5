/*
 * Maps an element holding a run of HGElement children to and from a list of HG_Typ objects. decode
 * handles namespaces, records whether the element is empty, passes attributes to decodeAttr and
 * then lets decodeContent build the list, one HG_Typ per matching child in document order. encode
 * writes namespaces and an optional xsi:type, followed by either xsi:nil or one HGElement wrapper
 * per list entry via encodeContent. decodeContent depends on the elementEmpty flag decode sets
 * just before it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2 {
	public class FBHG_ELEM : XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName (
          "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBHG_ELEM");

		/// <summary>
		/// Lazily creates the list; after this call isSetHGElement reports true even for an empty
		/// list.
		/// </summary>
		public IList<HG_Typ> getHGElement() {
			if (hGElement == null) {
				hGElement = new List<HG_Typ>();
			}
			return this.hGElement;
		}

		/// <summary>
		/// Written by decode and read by decodeContent to skip child reading for an empty element.
		/// </summary>
		protected bool elementEmpty;
		protected IList<HG_Typ> hGElement;

		public bool isSetHGElement() {
			return hGElement != null;
		}

		/// <summary>
		/// Clearing the list means encodeContent emits no HGElement children.
		/// </summary>
		public void unsetHGElement() {
			hGElement = null;
		}

		public IList<HG_Typ> HGElement {
			get {
				if (hGElement == null) {
					hGElement = new List<HG_Typ>();
				}
				return this.hGElement;
			}
		}

		/// <summary>
		/// Qualified name every child must carry to be read as an HG_Typ.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new	XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "HGElement")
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
				// An empty element leaves the reader where it is and keeps whatever list was held
				// before.
				bool moreContent = 
				  elementEmpty == true ? false : XMLStreamHelper.moveToContentElement(reader);

				if (moreContent) {
					String localName = null;
					String localNS = null;
					localName = reader.LocalName;
					localNS = reader.NamespaceURI;

					int _hGElement_Count = 0;

					// Any previous list is discarded here, not merged with.
					hGElement = new List<HG_Typ>();

					{
						// Reads consecutive HGElement children; e.g. HGElement, HGElement,
						// HGElement, Y yields three entries, with the reader left on Y.
						while (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], localNS, localName)) {
							HG_Typ _HGElement = new HG_Typ();

							xbContext.decodeSchemaLocationAttrs(reader);
							_HGElement.decode (reader, xbContext, false, false);
							hGElement.Add (_HGElement);

							_hGElement_Count++;

							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent)
							  break;

							localName = reader.LocalName;
							localNS = reader.NamespaceURI;
						}
					}
					// decode always passes true, so Y above, or a first child with another name,
					// raises an unexpected-element error.
					if (decodeAllContent && moreContent)
					    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

				}
				return moreContent;
			}
			catch (XmlException ex) {
				// Reader errors surface as the binding's exception type, with the original as
				// inner exception.
				throw new XBException (ex.ToString(), ex);
			}
		}

		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
			if (hGElement != null) {
				foreach (HG_Typ x in hGElement) {
					encoder.encodeStartElement ("HGElement", _FdbWertetabellen_v2.NS_URI,
					  _FdbWertetabellen_v2.NS_PREFIX);
					x.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
		}
		
		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled,
		  bool hasDefault) {
			decodeNamespaces (reader);
			
			// Read while the reader is still on the element, before it moves onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

			for (bool moreAttrs = reader.MoveToFirstAttribute (); moreAttrs;
			    moreAttrs = reader.MoveToNextAttribute ()) {
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;

				// Namespace declarations and XML Schema instance attributes are not handed to
				// decodeAttr.
				if (ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr (name, ns, prefix, text, null, xbContext);
				}
			}

			validateAttrs (null);
			
			if (isNilled) {
				// A nilled element has to be empty, so decodeContent is not called.
				XMLStreamHelper.assertEmptyElement (reader);
			} else {
				decodeContent (reader, xbContext, true);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
		  bool ignoreContent) {
			encodeNamespaces (encoder);
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType (XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			// xsi:nil="true" replaces the children, whatever the list holds.
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent (encoder, xbContext);
			}
		}
	}
}
