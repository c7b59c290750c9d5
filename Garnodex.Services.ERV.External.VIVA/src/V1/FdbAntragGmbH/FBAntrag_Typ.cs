/*
 * Binds one XML element of schema type FBAntrag_Typ in the FBAntragGmbH namespace to an object and
 * back: two optional string attributes (FNR, PRUEFSUMME), three optional child objects
 * (SACHVERHALT, FIRMA, FUNKTION) and two repeating child lists (ZWEIGNIEDERLASSUNG, PERSON).
 * decode reads the attributes through decodeAttr and then the children through decodeContent,
 * which matches them strictly in the order held in particleInfo. encode writes namespaces, an
 * optional xsi:type, the attributes and then either the children in that same order or xsi:nil.
 * String attributes track "set" with a separate flag, while child objects and lists count as set
 * whenever they are non-null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH {
public class FBAntrag_Typ: XBComplexType {

	/// <summary>
	/// Unlike a plain property, reading an unset attribute throws rather than returning null, so
	/// call isSetFNR first when the attribute is optional.
	/// </summary>
	public string getFNR() {
		if (!_set_fNR) throw new XBException("field fNR not set");
		return fNR;
	}

	public bool isSetFNR() {
		return _set_fNR;
	}

	public void setFNR(string value) {
		fNR = value;
		_set_fNR = true;
	}

	/// <summary>
	/// This overload only clears the flag; the stored string stays, but getters then throw and
	/// encodeAttrs leaves FNR out.
	/// </summary>
	public void setFNR() {
		_set_fNR = false;
	}

	public string FNR {
		get {
			if (!_set_fNR) throw new XBException("field fNR not set");
			return fNR;
		}
		set {
			fNR = value;
			_set_fNR = true;
		}
	}

	public string getPRUEFSUMME() {
		if (!_set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set");
		return pRUEFSUMME;
	}

	public bool isSetPRUEFSUMME() {
		return _set_pRUEFSUMME;
	}

	public void setPRUEFSUMME(string value) {
		pRUEFSUMME = value;
		_set_pRUEFSUMME = true;
	}

	public void setPRUEFSUMME() {
		_set_pRUEFSUMME = false;
	}

	public string PRUEFSUMME {
		get {
			if (!_set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set");
			return pRUEFSUMME;
		}
		set {
			pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		}
	}

	/// <summary>
	/// For child objects, null is the only "unset" marker; there is no separate flag as there is
	/// for the attributes.
	/// </summary>
	public SACHVERHALT_Typ getSACHVERHALT() {
		if (sACHVERHALT == null) throw new XBException("field sACHVERHALT not set");
		return sACHVERHALT;
	}

	public bool isSetSACHVERHALT() {
		return (sACHVERHALT != null);
	}

	/// <summary>
	/// Passing null here is how the child is unset, so encodeContent then omits the SACHVERHALT
	/// element.
	/// </summary>
	public void setSACHVERHALT(SACHVERHALT_Typ value) {
		sACHVERHALT = value;
	}

	public SACHVERHALT_Typ SACHVERHALT {
		get {
			if (sACHVERHALT == null) throw new XBException("field sACHVERHALT not set");
			return sACHVERHALT;
		}
		set {
			sACHVERHALT = value;
		}
	}

	public FIRMA_Typ getFIRMA() {
		if (fIRMA == null) throw new XBException("field fIRMA not set");
		return fIRMA;
	}

	public bool isSetFIRMA() {
		return (fIRMA != null);
	}

	public void setFIRMA(FIRMA_Typ value) {
		fIRMA = value;
	}

	public FIRMA_Typ FIRMA {
		get {
			if (fIRMA == null) throw new XBException("field fIRMA not set");
			return fIRMA;
		}
		set {
			fIRMA = value;
		}
	}

	public FUN_Typ getFUNKTION() {
		if (fUNKTION == null) throw new XBException("field fUNKTION not set");
		return fUNKTION;
	}

	public bool isSetFUNKTION() {
		return (fUNKTION != null);
	}

	public void setFUNKTION(FUN_Typ value) {
		fUNKTION = value;
	}

	public FUN_Typ FUNKTION {
		get {
			if (fUNKTION == null) throw new XBException("field fUNKTION not set");
			return fUNKTION;
		}
		set {
			fUNKTION = value;
		}
	}

	/// <summary>
	/// The list is created on first access, so calling this getter makes isSetZWEIGNIEDERLASSUNG
	/// return true even while the list is empty. An empty list still encodes no elements.
	/// </summary>
	public IList<ZWL_Typ> getZWEIGNIEDERLASSUNG() {
		if (zWEIGNIEDERLASSUNG == null) zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
		return zWEIGNIEDERLASSUNG;
	}

	public bool isSetZWEIGNIEDERLASSUNG() {
		return (zWEIGNIEDERLASSUNG != null);
	}

	/// <summary>
	/// After this, the next getter call starts a new empty list.
	/// </summary>
	public void unsetZWEIGNIEDERLASSUNG() {
		zWEIGNIEDERLASSUNG = null;
	}

	public IList<ZWL_Typ> ZWEIGNIEDERLASSUNG {
		get {
			if (zWEIGNIEDERLASSUNG == null) zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
			return zWEIGNIEDERLASSUNG;
		}
	}

	public IList<PER_Typ> getPERSON() {
		if (pERSON == null) pERSON = new List<PER_Typ>();
		return pERSON;
	}

	public bool isSetPERSON() {
		return (pERSON != null);
	}

	public void unsetPERSON() {
		pERSON = null;
	}

	public IList<PER_Typ> PERSON {
		get {
			if (pERSON == null) pERSON = new List<PER_Typ>();
			return pERSON;
		}
	}

	/// <summary>
	/// No attribute of this type is required, so there is nothing to check after decoding.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}

	/// <summary>
	/// An attribute is accepted only when both its local name and its namespace match exactly. An
	/// unqualified FNR therefore returns false, and decode ignores that result, so the attribute is
	/// silently dropped.
	/// </summary>
	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
		if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH") == 0) {
			fNR = FBFNR.decode(text, xbContext);
			_set_fNR = true;
			return true;
		}
		if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH") == 0) {
			pRUEFSUMME = text;
			_set_pRUEFSUMME = true;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Only attributes whose flag is set are written, and FNR passes through FBFNR.encode while
	/// PRUEFSUMME is written verbatim.
	/// </summary>
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		if (_set_fNR) {
			String attrValueFNR = FBFNR.encode(fNR, xbContext);
			encoder.encodeAttr("FNR", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, attrValueFNR);
		}
		if (_set_pRUEFSUMME) {
			String attrValuePRUEFSUMME = pRUEFSUMME;
			encoder.encodeAttr("PRUEFSUMME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, attrValuePRUEFSUMME);
		}
	}

	/// <summary>
	/// Each optional child is tried once, in schema order, against the current element name, and a
	/// non-match just falls through to the next candidate. For example, content FIRMA then
	/// SACHVERHALT decodes FIRMA at the second step, leaves SACHVERHALT to be the leftover element,
	/// and throws when decodeAllContent is true. The return value tells a caller whether unread
	/// content elements remain.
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
				// localName and nsURI must be refreshed after every consumed child, because each
				// later test compares against them rather than rereading the reader.
				if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
					sACHVERHALT = new SACHVERHALT_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					sACHVERHALT.decode(reader, xbContext, false, false);
					moreElements = XMLStreamHelper.moveToContentElement(reader);
					if (moreElements) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
					fIRMA = new FIRMA_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fIRMA.decode(reader, xbContext, false, false);
					moreElements = XMLStreamHelper.moveToContentElement(reader);
					if (moreElements) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {
					fUNKTION = new FUN_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUNKTION.decode(reader, xbContext, false, false);
					moreElements = XMLStreamHelper.moveToContentElement(reader);
					if (moreElements) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				// Both lists are replaced with fresh ones whenever the element has content, so
				// earlier items are discarded and isSet reports true even if no matching children
				// were found.
				int zWEIGNIEDERLASSUNGCount = 0;
				zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
				if (moreElements) {
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName)) {
						ZWL_Typ newItem = new ZWL_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						newItem.decode(reader, xbContext, false, false);
						zWEIGNIEDERLASSUNG.Add(newItem);
						zWEIGNIEDERLASSUNGCount++;
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (!moreElements)
							break;
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				zWEIGNIEDERLASSUNGCount = 0;
				pERSON = new List<PER_Typ>();
				if (moreElements) {
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsURI, localName)) {
						PER_Typ newItem = new PER_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						newItem.decode(reader, xbContext, false, false);
						pERSON.Add(newItem);
						zWEIGNIEDERLASSUNGCount++;
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (!moreElements)
							break;
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				// Any element left after PERSON did not fit the expected sequence.
				if (decodeAllContent && moreElements)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return moreElements;
		}
		catch (XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}

	/// <summary>
	/// Children are written in the same fixed order that decodeContent expects. A list yields one
	/// element per item, and a null child is skipped rather than reported.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		if (sACHVERHALT != null) {
			encoder.encodeStartElement("SACHVERHALT", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			sACHVERHALT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (fIRMA != null) {
			encoder.encodeStartElement("FIRMA", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			fIRMA.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (fUNKTION != null) {
			encoder.encodeStartElement("FUNKTION", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			fUNKTION.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (zWEIGNIEDERLASSUNG != null) {
			foreach (ZWL_Typ item in zWEIGNIEDERLASSUNG) {
				encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (pERSON != null) {
			foreach (PER_Typ item in pERSON) {
				encoder.encodeStartElement("PERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
	}

	/// <summary>
	/// Steps run in a fixed order: namespace declarations, then the empty-element check, then
	/// attributes, then content. The empty-element result is stored in elementEmpty so that
	/// decodeContent does not try to read children of a self-closing element.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool hasattr = reader.MoveToFirstAttribute(); hasattr; hasattr = reader.MoveToNextAttribute()) {
			String attrvalue = reader.Value;
			String attrns = reader.NamespaceURI;
			String attrname = reader.LocalName;
			String attrprefix = reader.Prefix;
			// xsi attributes such as type or nil and namespace declarations are handled elsewhere
			// and are not data attributes of this type.
			if (attrns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) continue;
			if (attrns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
			decodeAttr(attrname, attrns, attrprefix, attrvalue, null, xbContext);
		}
		validateAttrs(null);
		// A nilled element must have no content, so it is only asserted empty, and the child
		// fields keep whatever values they had.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		} else {
			decodeContent(reader, xbContext, true);
		}
	}

	/// <summary>
	/// Attributes are written before the content or the nil marker, so they belong to this
	/// element's start tag.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		encodeNamespaces(encoder);
		// xsi:type is added only when the declared element type differs from FBAntrag_Typ, for
		// example when the element is declared with a base type.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType( XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		// With ignoreContent the attributes are still emitted, but the children are replaced by
		// xsi:nil="true".
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
			encodeContent(encoder, xbContext);
		}
	}
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FBAntrag_Typ");

	/// <summary>
	/// Indices 0 to 4 must stay aligned with the order of the checks in decodeContent: SACHVERHALT,
	/// FIRMA, FUNKTION, ZWEIGNIEDERLASSUNG, PERSON.
	/// </summary>
	protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SACHVERHALT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FUNKTION"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ZWEIGNIEDERLASSUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "PERSON") };
	protected string fNR;
	/// <summary>
	/// These flags, not the strings, decide whether the attributes count as present, so a flag can
	/// be true while its value is null.
	/// </summary>
	protected bool _set_fNR;
	protected string pRUEFSUMME;
	protected bool _set_pRUEFSUMME;
	protected bool elementEmpty;
	protected SACHVERHALT_Typ sACHVERHALT;
	protected FIRMA_Typ fIRMA;
	protected FUN_Typ fUNKTION;
	protected IList<ZWL_Typ> zWEIGNIEDERLASSUNG;
	protected IList<PER_Typ> pERSON;
}}
