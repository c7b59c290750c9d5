/*
 * Holds one record made of a required KEY element, a required FUN_FUNKTIONSDATEN element and any
 * number of RECHTSTATSACHE elements, and reads and writes them as XML in that fixed order. decode
 * skips schema-instance and namespace attributes, passes the others to decodeAttr, which accepts
 * none, and then hands the children to decodeContent, which matches them one by one against
 * particleInfo. encode writes the children through encodeContent, and each child object writes
 * only its own attributes and content. The caller writes this element's start and end tags, just
 * as encodeContent does for the children.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	using com.objsys.xbinder.runtime;
	using System.Xml;
	using System.Collections.Generic;

	public class FUN_PA_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// encode compares this name with the declared element type to decide whether to write
		/// xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PA_Gruendung_Typ");
		/// <summary>
		/// These are the expected child names in sequence order: index 0 is KEY, 1 is
		/// FUN_FUNKTIONSDATEN and 2 is RECHTSTATSACHE. decodeContent tests them in that order only.
		/// </summary>
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};

		/// <summary>
		/// decode sets this flag before decodeContent runs. An empty element counts as having no
		/// children, which ends in an occurrence error because KEY is required.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Gruendung_Typ kEY;
		protected FU_DKZ10_PA_Typ fUN_FUNKTIONSDATEN;
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Throws instead of returning null. Call isSetKEY first if the field may be unset.
		/// </summary>
		public KEY_FUN_Gruendung_Typ getKEY()
		{
			if ((object) kEY == null) {
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		public bool isSetKEY()
		{
			return (object) kEY != null;
		}

		/// <summary>
		/// Null is accepted here, but encodeContent then throws when it reaches KEY.
		/// </summary>
		public void setKEY(KEY_FUN_Gruendung_Typ value)
		{
			kEY = value;
		}

		public KEY_FUN_Gruendung_Typ KEY {
		   get {
				if ((object) kEY == null) {
					throw new XBException("field kEY not set");
				}
				return kEY;
		   }
		   set {
			   kEY = value;
		   }
		}

		public FU_DKZ10_PA_Typ getFUN_FUNKTIONSDATEN()
		{
			if ((object) fUN_FUNKTIONSDATEN == null) {
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return (object) fUN_FUNKTIONSDATEN != null;
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_PA_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_PA_Typ FUN_FUNKTIONSDATEN {
		   get {
				if ((object) fUN_FUNKTIONSDATEN == null) {
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
		   }
		   set {
			   fUN_FUNKTIONSDATEN = value;
		   }
		}

		/// <summary>
		/// Creates an empty list on first access, so isSetRECHTSTATSACHE returns true afterwards
		/// even with no items. Items are added to the returned list directly.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// After this call encodeContent writes no RECHTSTATSACHE elements, just as it does for an
		/// empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// This property has no setter. The list is replaced only by decode or cleared by
		/// unsetRECHTSTATSACHE.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
		   get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return rECHTSTATSACHE;
		   }
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Decodes the attribute belonging to this complex type from a string representation.
		/// </summary>
		/// <param name="name">Name of attribute</param>
		/// <param name="ns">Namespace of attribute</param>
		/// <param name="prefix">Namespace prefix of attribute</param>
		/// <param name="text">String representation of attribute value</param>
		/// <param name="_attrPresenceFlags">Flags indicating specific values are specified in attributes</param>
		/// <returns>True if name and ns matched one of this object's attributes, false otherwise</returns>
		protected virtual bool decodeAttr(
		   string name,
		   string ns,
		   string prefix,
		   string text,
		   bool[] _attrPresenceFlags,
		   XBContext xbContext)
		{
			// No attribute is recognised, so every non-schema attribute is ignored. decode
			// discards the result anyway.
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Returns whether elements remain after the recognised children. With decodeAllContent
		/// true, any leftover element throws instead.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool moreElements;
				if (elementEmpty) {
					moreElements = false;
				}
				else {
				moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreElements) {
					string localName = null;
					string elemNs = null;
					localName = reader.LocalName;
					elemNs = reader.NamespaceURI;
// KEY must come first. A different first child raises an unexpected-element error, and none at all
// raises an occurrence error.
if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[0]), elemNs, localName)) {
kEY = new KEY_FUN_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
kEY.decode(reader, xbContext, false, false);
    // Advancing here and refreshing localName and elemNs is what lets the next test see the
    // following sibling.
    moreElements = XMLStreamHelper.moveToContentElement(reader);
    if (moreElements) {
        localName = reader.LocalName;
        elemNs = reader.NamespaceURI;
    }
}
else {
    if (moreElements) {
        throw new XBUnexpectedElementException(elemNs, localName);
    } else {
        throw new XBOccurrencesException(0, "kEY");
    }
}
if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[1]), elemNs, localName)) {
fUN_FUNKTIONSDATEN = new FU_DKZ10_PA_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
    moreElements = XMLStreamHelper.moveToContentElement(reader);
    if (moreElements) {
        localName = reader.LocalName;
        elemNs = reader.NamespaceURI;
    }
}
else {
    if (moreElements) {
        throw new XBUnexpectedElementException(elemNs, localName);
    } else {
        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
    }
}
int rECHTSTATSACHE_count = 0;
// A fresh list replaces any earlier items, so decoding again does not append to old data.
rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
if (moreElements) {
// Consumes consecutive RECHTSTATSACHE elements and stops at the first other name or at the end.
// For example, KEY, FUN_FUNKTIONSDATEN and two RECHTSTATSACHE elements give two items and leave
// moreElements false.
while (XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[2]), elemNs, localName)) {
RECHTSTATSACHE_Gruendung_Typ RECHTSTATSACHE_item = new RECHTSTATSACHE_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
RECHTSTATSACHE_item.decode(reader, xbContext, false, false);
rECHTSTATSACHE.Add(RECHTSTATSACHE_item);
rECHTSTATSACHE_count++;
    moreElements = XMLStreamHelper.moveToContentElement(reader);
    if (!moreElements) {break;}
    localName = reader.LocalName;
    elemNs = reader.NamespaceURI;
}} //while isMatch
// Anything after the last RECHTSTATSACHE, such as a second KEY, is rejected when the whole content
// must be consumed.
if (decodeAllContent && moreElements) {
    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
}
				} else {
					// Reached when the element has no child elements at all, including a
					// self-closing tag.
					throw new XBOccurrencesException(0);
				}
				return moreElements;
			}
			catch (XmlException e) {
				// XML parser errors are rethrown as XBException, with the original kept as the
				// inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
// Each required field is checked just before it is written, so a missing FUN_FUNKTIONSDATEN throws
// after KEY has already gone to the encoder.
if ((object) kEY == null) {
	throw new XBException("field kEY not set");
}
				encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
kEY.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
if ((object) fUN_FUNKTIONSDATEN == null) {
	throw new XBException("field fUN_FUNKTIONSDATEN not set");
}
				encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
// A null list and an empty list both produce no RECHTSTATSACHE output.
if (rECHTSTATSACHE != null) {
	foreach (RECHTSTATSACHE_Gruendung_Typ i in rECHTSTATSACHE) {
		encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		i.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}
}
		}

		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			
			// The empty-element state is recorded first, while the reader is still on the element
			// itself and before the attribute loop moves it.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute();
				 moreAttrs;
				 moreAttrs = reader.MoveToNextAttribute())
			{
				string text = reader.Value;
				string attrNs = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes in the schema-instance namespace and namespace declarations are
				// skipped, so only ordinary attributes reach decodeAttr.
				if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
				  decodeAttr(name, attrNs, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content, and its fields are left as they were.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(
		   XBXmlEncoder encoder,
		   XBContext xbContext,
		   XBQualifiedName elemDeclType,
		   bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from this one.
			// encodeContent passes null for its children, so they never get it.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent true, xsi:nil="true" is written in place of any content, even
			// when the required fields are set.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	} //FUN_PA_Gruendung_Typ
}//ns FUN_PA_Gruendung_Typ.cs
