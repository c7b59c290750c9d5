/*
 * Maps three XML request elements and one root-document codec between the XBinder runtime and
 * typed objects. Each element class keeps its child objects in fields, reads them from an
 * XmlTextReader in a fixed schema order and writes them back in that same order through an
 * XBXmlEncoder. Decoding runs decode, which reads namespaces and attributes, then decodeContent.
 * decodeContent lets the base type consume its inherited content, then matches each child by
 * qualified name against the static particleInfo list. Encoding runs encode, which adds xsi:type
 * or xsi:nil as needed, then encodeContent. FBBegehrenGmbHGruendung_CC wraps a
 * FBBegehrenGmbHGruendung_ELEM as the root element and owns the XBContext that decoding and
 * encoding share.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1;
using Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;
namespace Garnodex.Services.ERV.External.VIVA.V2 {
namespace FdbBegehrenGmbH {
/// <summary>
/// Element whose content, after whatever the base type reads, is exactly one required FBAntrag
/// child decoded as a FBAntrag_Gruendung_Typ.
/// </summary>
public class FBBegehrenGmbHGruendung_ELEM : FBBegehrenType {
	/// <summary>
	/// Null until set or decoded; the getter, the property and encodeContent all throw XBException
	/// while it is null, so callers test isSetFBAntrag first.
	/// </summary>
	protected FBAntrag_Gruendung_Typ fBAntrag;
	public FBAntrag_Gruendung_Typ getFBAntrag () {
		if (fBAntrag == null) {
			throw new XBException("field fBAntrag not set");
		}
		return fBAntrag;
	}
	public bool isSetFBAntrag () {
		return fBAntrag != null;
	}
	public void setFBAntrag (FBAntrag_Gruendung_Typ value) {
		fBAntrag = value;
	}
	/// <summary>
	/// Reads and writes the same field as getFBAntrag and setFBAntrag; assigning null here makes
	/// later reads and encoding throw.
	/// </summary>
	public FBAntrag_Gruendung_Typ FBAntrag {
		get {
			if (fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}
		set {
			fBAntrag = value;
		}
	}
	/// <summary>
	/// This element adds no attributes of its own, so validation, attribute decoding and attribute
	/// encoding all defer to the base type.
	/// </summary>
	protected override void validateAttrs (bool[] _attrPresenceFlags) {
		base.validateAttrs(_attrPresenceFlags);
	}
	/// <summary>
	/// Returns true only when the base type recognised the attribute; false means it was not
	/// consumed, and decode ignores that result.
	/// </summary>
	protected override bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
		if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
			return true;
		} 
		return false;
	}
	protected override void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
		base.encodeAttrs(encoder, xbContext);
	}
	protected override bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		try {
			// Passing false lets the base read its own children without rejecting the ones that
			// follow; its result tells whether the reader is now on a further element.
			bool isMatch = base.decodeContent (reader, xbContext, false);
			if (isMatch) {
				String localName = null;
				String nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				// The child must carry exactly the qualified name in particleInfo[0]; any other
				// element here raises XBUnexpectedElementException naming that element.
				if (isMatch && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsURI, localName)) {
					fBAntrag = new FBAntrag_Gruendung_Typ ();
					// Schema-location attributes on the child are recorded in the shared context
					// before the child decodes itself.
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAntrag.decode (reader, xbContext, false, false);
					// After the child is read, this result tells whether another element follows,
					// and it becomes the method's return value.
					isMatch = XMLStreamHelper.moveToContentElement (reader);
				} else { 
					if (isMatch) {
						throw new XBUnexpectedElementException (nsURI, localName);
					} else {
						throw new XBOccurrencesException(0, "fBAntrag");
					}
				}
				// With decodeAllContent true, as decode passes it, any element after FBAntrag is
				// rejected, so a second FBAntrag also fails here.
				if (decodeAllContent && isMatch) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} else {
				// Reached when nothing follows the base content, so an element without FBAntrag
				// fails because the child is required.
				throw new XBOccurrencesException(0);
			}
			return isMatch;
		} catch(XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}
	/// <summary>
	/// Base content is written first so the output has the same order decodeContent expects when it
	/// reads the element back.
	/// </summary>
	protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
		base.encodeContent(encoder, xbContext);
			if (fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			encoder.encodeStartElement("FBAntrag", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
	}
	/// <summary>
	/// Decodes this element starting with the reader on its start tag; hasDefault is not used here.
	/// </summary>
	public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		base.decodeNamespaces(reader);
		// Taken while the reader is still on the start tag, before the loop below moves it onto
		// the attributes.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool attrCriteria = reader.MoveToFirstAttribute(); attrCriteria; attrCriteria = reader.MoveToNextAttribute()) {
			String attrValue = reader.Value;
			String namespaceURI = reader.NamespaceURI;
			String localName = reader.LocalName;
			String prefix = reader.Prefix;
			// Schema-instance attributes such as xsi:type and xsi:nil, and namespace declarations,
			// are skipped; every other attribute goes to decodeAttr.
			if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
			decodeAttr(localName, namespaceURI, prefix, attrValue, null, xbContext);
				}
		}
		// Null is passed both here and to decodeAttr, so no attribute presence array is built in
		// this class.
		validateAttrs(null);
		// A nilled element must be empty, so its children are never read and fBAntrag stays null.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		} else {
		decodeContent(reader, xbContext, true);
		}
	}
	/// <summary>
	/// elemDeclType is the type declared for this element where it is written; null means no
	/// xsi:type is added.
	/// </summary>
	public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		base.encodeNamespaces(encoder);
		// Example: when this element is written where a different declared type is given, the
		// names differ and xsi:type names XSD_TYPE so a reader can choose this class.
		if (elemDeclType != null && ! (XSD_TYPE.equals(elemDeclType) ) ) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		// With ignoreContent set, only attributes and xsi:nil="true" are written, so unset
		// children raise no error.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
			encodeContent(encoder, xbContext);
		}
	}
	/// <summary>
	/// Qualified schema type name that encode compares with elemDeclType and writes as xsi:type.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHGruendung_ELEM");
	/// <summary>
	/// Expected child names in schema order; decodeContent reads entries by position, so this order
	/// must follow the element's sequence.
	/// </summary>
	protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBAntrag")
	};
}
/// <summary>
/// Element whose content, after the base type's, is a FBAuszug child followed by a FBAntrag child,
/// both required and in that order.
/// </summary>
public class FBBegehrenGmbHAenderung_ELEM : FBBegehrenType {
	protected AUSZUGRESPONSE_Typ fBAuszug;
	protected FBAntrag_Typ fBAntrag;
	public AUSZUGRESPONSE_Typ getFBAuszug () {
		if (fBAuszug == null) {
			throw new XBException("field fBAuszug not set");
		}
		return fBAuszug;
	}
	public bool isSetFBAuszug () {
		return fBAuszug != null;
	}
	public void setFBAuszug (AUSZUGRESPONSE_Typ value) {
		fBAuszug = value;
	}
	public AUSZUGRESPONSE_Typ FBAuszug {
		get {
			if (fBAuszug == null) {
				throw new XBException("field fBAuszug not set");
			}
			return fBAuszug;
		}
		set {
			fBAuszug = value;
		}
	}
	public FBAntrag_Typ getFBAntrag () {
		if (fBAntrag == null) {
			throw new XBException("field fBAntrag not set");
		}
		return fBAntrag;
	}
	public bool isSetFBAntrag () {
		return fBAntrag != null;
	}
	public void setFBAntrag (FBAntrag_Typ value) {
		fBAntrag = value;
	}
	public FBAntrag_Typ FBAntrag {
		get {
			if (fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}
		set {
			fBAntrag = value;
		}
	}
	protected override void validateAttrs (bool[] _attrPresenceFlags) {
		base.validateAttrs(_attrPresenceFlags);
	}
	protected override bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
		if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
			return true;
		} 
		return false;
	}
	protected override void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
		base.encodeAttrs(encoder, xbContext);
	}
	protected override bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		try {
			bool isMatch = base.decodeContent (reader, xbContext, false);
			if (isMatch) {
				String localName = null;
				String nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				// If the first remaining element is FBAntrag or anything other than FBAuszug,
				// decoding stops with XBUnexpectedElementException.
				if (isMatch && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsURI, localName)) {
					fBAuszug = new AUSZUGRESPONSE_Typ ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAuszug.decode (reader, xbContext, false, false);
					isMatch = XMLStreamHelper.moveToContentElement (reader);
					// The names are refreshed only when another element follows; otherwise isMatch
					// stays false and carries into the next check.
					if (isMatch) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				} else { 
					if (isMatch) {
						throw new XBUnexpectedElementException (nsURI, localName);
					} else {
						throw new XBOccurrencesException(0, "fBAuszug");
					}
				}
				// Trace: content holding only FBAuszug leaves isMatch false, so
				// XBOccurrencesException is raised for fBAntrag; FBAuszug followed by some other
				// element raises XBUnexpectedElementException instead.
				if (isMatch && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], nsURI, localName)) {
					fBAntrag = new FBAntrag_Typ ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAntrag.decode (reader, xbContext, false, false);
					isMatch = XMLStreamHelper.moveToContentElement (reader);
				} else { 
					if (isMatch) {
						throw new XBUnexpectedElementException (nsURI, localName);
					} else {
						throw new XBOccurrencesException(0, "fBAntrag");
					}
				}
				// Anything after FBAntrag, including a repeated FBAntrag, is rejected when the
				// whole element is being decoded.
				if (decodeAllContent && isMatch) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} else {
				throw new XBOccurrencesException(0);
			}
			return isMatch;
		} catch(XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}
	/// <summary>
	/// Each child is checked just before it is written, so an unset fBAntrag throws after the
	/// FBAuszug element has already gone to the encoder.
	/// </summary>
	protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
		base.encodeContent(encoder, xbContext);
			if (fBAuszug == null) {
				throw new XBException("field fBAuszug not set");
			}
			encoder.encodeStartElement("FBAuszug", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
			fBAuszug.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			encoder.encodeStartElement("FBAntrag", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
	}
	/// <summary>
	/// Same attribute and nil handling as the other element classes; with isNilled true both
	/// children stay null.
	/// </summary>
	public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		base.decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool attrCriteria = reader.MoveToFirstAttribute(); attrCriteria; attrCriteria = reader.MoveToNextAttribute()) {
			String attrValue = reader.Value;
			String namespaceURI = reader.NamespaceURI;
			String localName = reader.LocalName;
			String prefix = reader.Prefix;
			if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
			decodeAttr(localName, namespaceURI, prefix, attrValue, null, xbContext);
				}
		}
		validateAttrs(null);
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		} else {
		decodeContent(reader, xbContext, true);
		}
	}
	/// <summary>
	/// Writes xsi:type only for a differing declared type, then either xsi:nil or both children in
	/// order.
	/// </summary>
	public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		base.encodeNamespaces(encoder);
		if (elemDeclType != null && ! (XSD_TYPE.equals(elemDeclType) ) ) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
			encodeContent(encoder, xbContext);
		}
	}
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHAenderung_ELEM");
	/// <summary>
	/// Index 0 and 1 match the order in which decodeContent checks the children and encodeContent
	/// writes them.
	/// </summary>
	protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBAuszug"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBAntrag")
	};
}
/// <summary>
/// Same two-child layout as FBBegehrenGmbHAenderung_ELEM, but the FBAntrag child is decoded as a
/// FBAntrag_Loeschung_Typ.
/// </summary>
public class FBBegehrenGmbHLoeschung_ELEM : FBBegehrenType {
	protected AUSZUGRESPONSE_Typ fBAuszug;
	protected FBAntrag_Loeschung_Typ fBAntrag;
	public AUSZUGRESPONSE_Typ getFBAuszug () {
		if (fBAuszug == null) {
			throw new XBException("field fBAuszug not set");
		}
		return fBAuszug;
	}
	public bool isSetFBAuszug () {
		return fBAuszug != null;
	}
	public void setFBAuszug (AUSZUGRESPONSE_Typ value) {
		fBAuszug = value;
	}
	public AUSZUGRESPONSE_Typ FBAuszug {
		get {
			if (fBAuszug == null) {
				throw new XBException("field fBAuszug not set");
			}
			return fBAuszug;
		}
		set {
			fBAuszug = value;
		}
	}
	public FBAntrag_Loeschung_Typ getFBAntrag () {
		if (fBAntrag == null) {
			throw new XBException("field fBAntrag not set");
		}
		return fBAntrag;
	}
	public bool isSetFBAntrag () {
		return fBAntrag != null;
	}
	public void setFBAntrag (FBAntrag_Loeschung_Typ value) {
		fBAntrag = value;
	}
	public FBAntrag_Loeschung_Typ FBAntrag {
		get {
			if (fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}
		set {
			fBAntrag = value;
		}
	}
	protected override void validateAttrs (bool[] _attrPresenceFlags) {
		base.validateAttrs(_attrPresenceFlags);
	}
	protected override bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
		if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
			return true;
		} 
		return false;
	}
	protected override void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
		base.encodeAttrs(encoder, xbContext);
	}
	/// <summary>
	/// Reads FBAuszug then FBAntrag the same way the Aenderung element does, differing only in the
	/// type created for FBAntrag.
	/// </summary>
	protected override bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		try {
			bool isMatch = base.decodeContent (reader, xbContext, false);
			if (isMatch) {
				String localName = null;
				String nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				if (isMatch && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsURI, localName)) {
					fBAuszug = new AUSZUGRESPONSE_Typ ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAuszug.decode (reader, xbContext, false, false);
					isMatch = XMLStreamHelper.moveToContentElement (reader);
					if (isMatch) {
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				} else { 
					if (isMatch) {
						throw new XBUnexpectedElementException (nsURI, localName);
					} else {
						throw new XBOccurrencesException(0, "fBAuszug");
					}
				}
				// A missing FBAntrag after FBAuszug yields XBOccurrencesException for fBAntrag; a
				// differently named element yields XBUnexpectedElementException.
				if (isMatch && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], nsURI, localName)) {
					fBAntrag = new FBAntrag_Loeschung_Typ ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAntrag.decode (reader, xbContext, false, false);
					isMatch = XMLStreamHelper.moveToContentElement (reader);
				} else { 
					if (isMatch) {
						throw new XBUnexpectedElementException (nsURI, localName);
					} else {
						throw new XBOccurrencesException(0, "fBAntrag");
					}
				}
				if (decodeAllContent && isMatch) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} else {
				throw new XBOccurrencesException(0);
			}
			return isMatch;
		} catch(XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}
	/// <summary>
	/// FBAuszug is checked and written before fBAntrag is checked, so a missing fBAntrag fails
	/// partway through the output.
	/// </summary>
	protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
		base.encodeContent(encoder, xbContext);
			if (fBAuszug == null) {
				throw new XBException("field fBAuszug not set");
			}
			encoder.encodeStartElement("FBAuszug", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
			fBAuszug.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			encoder.encodeStartElement("FBAntrag", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
	}
	/// <summary>
	/// Nilled input leaves both fields null, so encoding this object later without ignoreContent
	/// throws.
	/// </summary>
	public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		base.decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool attrCriteria = reader.MoveToFirstAttribute(); attrCriteria; attrCriteria = reader.MoveToNextAttribute()) {
			String attrValue = reader.Value;
			String namespaceURI = reader.NamespaceURI;
			String localName = reader.LocalName;
			String prefix = reader.Prefix;
			if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
			decodeAttr(localName, namespaceURI, prefix, attrValue, null, xbContext);
				}
		}
		validateAttrs(null);
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		} else {
		decodeContent(reader, xbContext, true);
		}
	}
	public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		base.encodeNamespaces(encoder);
		if (elemDeclType != null && ! (XSD_TYPE.equals(elemDeclType) ) ) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
			encodeContent(encoder, xbContext);
		}
	}
	/// <summary>
	/// Written as xsi:type whenever encode receives a different declared type.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHLoeschung_ELEM");
	protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBAuszug"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBAntrag")
	};
}
/// <summary>
/// Reads and writes a whole document whose root element is FBBegehrenGmbHGruendung, holding the
/// decoded root object and the context shared by decodeDocument and encodeDocument.
/// </summary>
public class FBBegehrenGmbHGruendung_CC : XBDocumentCodec {
	protected bool elementEmpty;
	/// <summary>
	/// Root content object; null until decode succeeds or a caller sets it, and encode throws while
	/// it is null.
	/// </summary>
	protected FBBegehrenGmbHGruendung_ELEM fBBegehrenGmbHGruendung;
	public FBBegehrenGmbHGruendung_ELEM getFBBegehrenGmbHGruendung () {
		if (fBBegehrenGmbHGruendung == null) {
			throw new XBException("field fBBegehrenGmbHGruendung not set");
		}
		return fBBegehrenGmbHGruendung;
	}
	public bool isSetFBBegehrenGmbHGruendung () {
		return fBBegehrenGmbHGruendung != null;
	}
	public void setFBBegehrenGmbHGruendung (FBBegehrenGmbHGruendung_ELEM value) {
		fBBegehrenGmbHGruendung = value;
	}
	public FBBegehrenGmbHGruendung_ELEM FBBegehrenGmbHGruendung {
		get {
			if (fBBegehrenGmbHGruendung == null) {
				throw new XBException("field fBBegehrenGmbHGruendung not set");
			}
			return fBBegehrenGmbHGruendung;
		}
		set {
			fBBegehrenGmbHGruendung = value;
		}
	}
	/// <summary>
	/// Reader setup comes first because decode takes the root element's name straight from the
	/// reader's current position, and this codec's own _xbContext is used.
	/// </summary>
	public void decodeDocument(XmlTextReader reader)  {
		XMLStreamHelper.beginDocumentDecode(reader);
		decode(reader, _xbContext);
	}
	/// <summary>
	/// Uses the same _xbContext as decodeDocument, so any schema-location state stored while
	/// decoding is available when the root is written.
	/// </summary>
	public void encodeDocument(XBXmlEncoder encoder) {
		encoder.encodeStartDocument();
		encode(encoder, _xbContext);
	}
	public virtual void decode (XmlTextReader reader, XBContext xbContext) {
		// Clears schema-location state left from any earlier document so it does not carry into
		// this one.
		xbContext.clearSchemaLocationAttrs();
		try {
			String localName = null;
			String nsURI = null;
			localName = reader.LocalName;
			nsURI = reader.NamespaceURI;
			// Starting at true means a wrong root name raises XBUnexpectedElementException rather
			// than an occurrence error.
			bool isMatch = true;
			if (isMatch && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsURI, localName)) {
				fBBegehrenGmbHGruendung = new FBBegehrenGmbHGruendung_ELEM ();
				// The root's schema-location attributes are recorded in the context, which encode
				// later passes to encodeSchemaLocationAttrs.
				xbContext.decodeSchemaLocationAttrs(reader);
				fBBegehrenGmbHGruendung.decode (reader, xbContext, false, false);
				isMatch = XMLStreamHelper.moveToContentElement (reader);
			} else { 
				if (isMatch) {
					throw new XBUnexpectedElementException (nsURI, localName);
				} else {
					throw new XBOccurrencesException(0, "fBBegehrenGmbHGruendung");
				}
			}
			// Any element found after the root element is rejected, so a document holds exactly
			// one root.
			if (isMatch) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		} catch(XmlException e) {
			throw new XBException(e.ToString(), e);
		}
	}
	/// <summary>
	/// Writes the root start tag, then the context's schema-location attributes, then the root
	/// content with a null declared type, so no xsi:type is added.
	/// </summary>
	public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
		if (fBBegehrenGmbHGruendung == null) {
			throw new XBException("field fBBegehrenGmbHGruendung not set");
		}
		encoder.encodeStartElement("FBBegehrenGmbHGruendung", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
		xbContext.encodeSchemaLocationAttrs(encoder);
		fBBegehrenGmbHGruendung.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}
	/// <summary>
	/// Shared by decodeDocument and encodeDocument; it is public, so callers can reach or replace
	/// the context between calls.
	/// </summary>
	public XBContext _xbContext = new XBContext();
	/// <summary>
	/// Single expected root name, checked by decode before anything is read.
	/// </summary>
	protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHGruendung")
	};
}
}
}
