/*
 * Maps an XML element that holds a run of FORMElement children to a list of FORM_Typ objects, and
 * writes that list back out. decode reads the namespaces, notes whether the element is
 * self-closing, and passes the ordinary attributes to decodeAttr. It then either asserts that a
 * nilled element is empty or hands the children to decodeContent. encode writes the namespaces, an
 * xsi:type only when needed, and the attributes, then either an xsi:nil marker or the list via
 * encodeContent. The list field is shared by the accessors, by decode, which replaces it, and by
 * encodeContent, which skips it while null.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2 {
		public class FBFORM_ELEM : XBComplexType {	
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBFORM_ELEM");
		protected bool elementEmpty;	
		protected System.Collections.Generic.IList<FORM_Typ>  fORMElement;

		/// <summary>
		/// The list is created on the first read, so callers can Add to it directly. After this
		/// get, isSetFORMElement reports true even if the list stays empty.
		/// </summary>
		public System.Collections.Generic.IList<FORM_Typ> FORMElement { get { if (fORMElement == null) {fORMElement = new System.Collections.Generic.List<FORM_Typ>() ; } return fORMElement; } }
		public System.Collections.Generic.IList<FORM_Typ> getFORMElement() { if (fORMElement == null) {fORMElement = new System.Collections.Generic.List<FORM_Typ>() ; } return fORMElement; }
		/// <summary>
		/// Tells a list that was never touched (null) from an empty one. encodeContent writes no
		/// children in either case.
		/// </summary>
		public bool isSetFORMElement() { return fORMElement != null; }
		public void unsetFORMElement() { fORMElement = null; }

		/// <summary>
		/// Holds the one qualified name that decodeContent checks each child against, at index 0.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORMElement"),
		};
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) { 
			/* intentionally empty */
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			/* intentionally empty */
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			/* intentionally empty */
		}

		/// <summary>
		/// Returns whether the reader is left on a further element that is not a FORMElement.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool found;
				// decode sets elementEmpty. A self-closing element has no children, so the search
				// is skipped and the result is false.
				if (elementEmpty) {
					found = false;
				} else {
					found = XMLStreamHelper.moveToContentElement(reader);
				} 
				if (found) {
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					int count = 0;
			// Replaces any existing list, so decoding into a reused instance drops earlier items
			// instead of appending. If no child element is found, the old list is kept.
			fORMElement = new System.Collections.Generic.List<FORM_Typ>();
			if (found) {
				// Consumes consecutive matching siblings. For example, three FORMElement children
				// and then the end tag give three items, and found is false on exit; a
				// non-matching sibling stops the loop with found still true.
				while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
					FORM_Typ __FORMElementTemp = new FORM_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					__FORMElementTemp.decode(reader, xbContext, false, false);
					fORMElement.Add(__FORMElementTemp);
					count++;
					found = XMLStreamHelper.moveToContentElement(reader);
					if (!found) break;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
				}
			}
					// With decodeAllContent, any element left after the run is rejected.
					if (decodeAllContent && found) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return found;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if(fORMElement != null) {
				foreach(FORM_Typ __FORMElement0 in fORMElement) {
					// Each item gets its own FORMElement start and end tags. A null declared type
					// is passed, so the item's encode adds no xsi:type.
					encoder.encodeStartElement("FORMElement", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
						__FORMElement0.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		base.decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool found = reader.MoveToFirstAttribute();
		     found;
		     found = reader.MoveToNextAttribute())
		{
			string val = reader.Value;
			string namespaceURI = reader.NamespaceURI;
			string localName = reader.LocalName;
			string prefix = reader.Prefix;
			{
				// Attributes in the schema-instance and xmlns namespaces are not given to
				// decodeAttr.
				if(namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
					decodeAttr(localName, namespaceURI, prefix, val, null, xbContext);
			}
		}
		validateAttrs(null);

	{
	// A nilled element must carry no content, so its children are never decoded.
	if(isNilled) {
		XMLStreamHelper.assertEmptyElement(reader);
	} else {
		decodeContent(reader, xbContext,true);
	}/* XML_STREAM_CHECKED_INDENT */
}	}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		base.encodeNamespaces(encoder);
		// xsi:type is written only when a declared type is given and differs from this type's own
		// name.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);					
		// xsi:nil="true" is written after the other attributes, and the children are then left out
		// entirely.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance" , "xsi", "true");
			return;
		}
		encodeContent(encoder, xbContext);					
	}	}
}
