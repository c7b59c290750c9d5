/*
 * Binds the element type FIRMA_Loeschung_Typ, whose only content is a list of
 * RECHTSTATSACHE_Loeschung_Typ children that must hold at least one entry, and it has no
 * attributes. decode skips xsi and xmlns attributes, then decodeContent collects the consecutive
 * RECHTSTATSACHE children and enforces the minimum count. encode writes namespaces, an optional
 * xsi:type, and then either every list item or xsi:nil, refusing to write an empty list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH {
public class FIRMA_Loeschung_Typ: XBComplexType {

	/// <summary>
	/// Lazily creating the list makes isSetRECHTSTATSACHE true, but encoding still fails until at
	/// least one item has been added.
	/// </summary>
	public IList<RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE() {
		if (rECHTSTATSACHE == null) rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
		return rECHTSTATSACHE;
	}

	public bool isSetRECHTSTATSACHE() {
		return (rECHTSTATSACHE != null);
	}

	public void unsetRECHTSTATSACHE() {
		rECHTSTATSACHE = null;
	}

	public IList<RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE {
		get {
			if (rECHTSTATSACHE == null) rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
			return rECHTSTATSACHE;
		}
	}

	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}

	/// <summary>
	/// This type defines no attributes, so every non-xsi attribute is ignored.
	/// </summary>
	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}

	/// <summary>
	/// An element with no child content fails immediately with an occurrence count of 0, because at
	/// least one RECHTSTATSACHE is required.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		try {
			bool moreElements;
			if (elementEmpty)
				moreElements = false;
			else
				moreElements = XMLStreamHelper.moveToContentElement(reader);
			if (moreElements) {
				String localName = null;
				String nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				int rECHTSTATSACHECount = 0;
				// The list is replaced on every decode that has content, so items from an earlier
				// decode never survive.
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Loeschung_Typ>();
				if (moreElements) {
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
						RECHTSTATSACHE_Loeschung_Typ newItem = new RECHTSTATSACHE_Loeschung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						newItem.decode(reader, xbContext, false, false);
						rECHTSTATSACHE.Add(newItem);
						rECHTSTATSACHECount++;
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (!moreElements)
							break;
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				// These checks enforce the minimum of one item: a first child with another name is
				// reported as an unexpected element, naming that child.
				if (rECHTSTATSACHECount < 1 && !moreElements)
					throw new XBOccurrencesException(rECHTSTATSACHECount, "rECHTSTATSACHE");
				if (rECHTSTATSACHECount == 0 && moreElements)
					throw new XBUnexpectedElementException(nsURI, localName);
				// For example, RECHTSTATSACHE followed by some other element gives a count of 1
				// but leaves content unread, and this throws on the extra element.
				if (decodeAllContent && moreElements)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			} else {
				throw new XBOccurrencesException(0);
			}
			return moreElements;
		}
		catch (XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}

	/// <summary>
	/// Encoding enforces the same minimum as decoding. A null or empty list throws before anything
	/// is written, so the output never holds a zero-item FIRMA_Loeschung element.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		if (rECHTSTATSACHE == null || rECHTSTATSACHE.Count < 1)
			throw new XBOccurrencesException(rECHTSTATSACHE == null ? 0 : rECHTSTATSACHE.Count);
		if (rECHTSTATSACHE != null) {
			foreach (RECHTSTATSACHE_Loeschung_Typ item in rECHTSTATSACHE) {
				encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
	}

	/// <summary>
	/// elementEmpty is captured before the attribute loop so that decodeContent can tell a
	/// self-closing element from one with children.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool hasattr = reader.MoveToFirstAttribute(); hasattr; hasattr = reader.MoveToNextAttribute()) {
			String attrvalue = reader.Value;
			String attrns = reader.NamespaceURI;
			String attrname = reader.LocalName;
			String attrprefix = reader.Prefix;
			if (attrns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) continue;
			if (attrns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
			decodeAttr(attrname, attrns, attrprefix, attrvalue, null, xbContext);
		}
		validateAttrs(null);
		// A nilled element is only checked for emptiness, so the list is left as it was, even
		// though a non-nilled empty element would throw.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		} else {
			decodeContent(reader, xbContext, true);
		}
	}

	/// <summary>
	/// With ignoreContent, xsi:nil="true" is written instead of the list, so the minimum-count
	/// check in encodeContent is skipped.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		encodeNamespaces(encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType( XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
			encodeContent(encoder, xbContext);
		}
	}
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA_Loeschung_Typ");

	/// <summary>
	/// The single entry must remain at index 0 because decodeContent matches each child against
	/// particleInfo[0].
	/// </summary>
	protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "RECHTSTATSACHE") };
	protected bool elementEmpty;
	protected IList<RECHTSTATSACHE_Loeschung_Typ> rECHTSTATSACHE;
}}
