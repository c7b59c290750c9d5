/*
 * Maps two XML complex types of the FBAntragKG namespace onto objects, using XBinder runtime
 * helpers to read and write them. FBAntrag_Typ has two optional attributes, FNR and PRUEFSUMME,
 * each kept as a value plus a presence flag, and a sequence of child elements held as single
 * objects or lists. FIRMA_Loeschung_Typ holds only a list of RECHTSTATSACHE children, which must
 * have at least one entry. In both types, decode reads namespaces, then attributes, then child
 * content in the fixed order of particleInfo from an XmlTextReader. encode writes namespaces, an
 * optional xsi:type and the attributes, then either the content or xsi:nil; each child object
 * decodes and encodes itself, so the reader advances past nested elements as each child returns.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG
{


/// <summary>
/// Absent optional children are null. Getters for single children throw XBException when the child
/// is null, while list getters create an empty list instead.
/// </summary>
public class FBAntrag_Typ : XBComplexType {
	/// <summary>
	/// The _set_ flag, not the string, decides whether FNR is present. Clearing the flag leaves the
	/// old text here, but hides it from getters and from encodeAttrs.
	/// </summary>
	protected string fNR;
	protected bool _set_fNR;
	protected string pRUEFSUMME;
	protected bool _set_pRUEFSUMME;
	/// <summary>
	/// Set by decode from checkEmptyElement while the reader is still on the start tag, so
	/// decodeContent does not search for children of a self-closing element.
	/// </summary>
	protected bool elementEmpty;
	/// <summary>
	/// encode compares the declared element type against this name and writes xsi:type only when
	/// they differ.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG","FBAntrag_Typ");
	/// <summary>
	/// Child element names in the order decodeContent tests them; indices 0 to 5 correspond to the
	/// six fields declared below, so reordering the array changes which field an element is decoded
	/// into.
	/// </summary>
	protected static Object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG","SACHVERHALT"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG","FIRMA"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG","FUNKTION"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG","ZWEIGNIEDERLASSUNG"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG","PERSON"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG","KUMULIERTER_ANTRAG"),
		};

	protected FdbTypen.SACHVERHALT_Typ sACHVERHALT;

	protected FIRMA_Typ fIRMA;

	protected FUN_Typ fUNKTION;

	protected IList<FdbTypen.ZWL_Typ> zWEIGNIEDERLASSUNG;

	protected IList<FdbTypen.PER_Typ> pERSON;

	protected FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

	/// <summary>
	/// Throws rather than returning null when the attribute was never set or was cleared; check
	/// isSetFNR first if absence is expected.
	/// </summary>
	public string getFNR()
	{
		if (! _set_fNR) {
			throw new XBException ("field fNR not set");
		}
		return fNR;
	}

	public bool isSetFNR()
	{
		return _set_fNR;
	}

	public void setFNR(string value)
	{
		fNR = value;
		_set_fNR = true;
	}

	/// <summary>
	/// This overload takes no value and clears presence. fNR keeps its previous string, but getFNR
	/// then throws and encodeAttrs omits the attribute.
	/// </summary>
	public void setFNR()
	{
		_set_fNR = false;
	}

	public string FNR
	{
		get {
			if (! _set_fNR) {
				throw new XBException ("field fNR not set");
			}
			return fNR;
		}
		set {
			fNR = value;
			_set_fNR = true;
		}
	}

	public string getPRUEFSUMME()
	{
		if (! _set_pRUEFSUMME) {
			throw new XBException ("field pRUEFSUMME not set");
		}
		return pRUEFSUMME;
	}

	public bool isSetPRUEFSUMME()
	{
		return _set_pRUEFSUMME;
	}

	public void setPRUEFSUMME(string value)
	{
		pRUEFSUMME = value;
		_set_pRUEFSUMME = true;
	}

	public void setPRUEFSUMME()
	{
		_set_pRUEFSUMME = false;
	}

	public string PRUEFSUMME
	{
		get {
			if (! _set_pRUEFSUMME) {
				throw new XBException ("field pRUEFSUMME not set");
			}
			return pRUEFSUMME;
		}
		set {
			pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		}
	}

	/// <summary>
	/// Presence of single child elements is tested by null, so passing null to setSACHVERHALT
	/// removes the element from encoded output.
	/// </summary>
	public FdbTypen.SACHVERHALT_Typ getSACHVERHALT()
	{
		if (sACHVERHALT == null) {
			throw new XBException ("field sACHVERHALT not set");
		}
		return sACHVERHALT;
	}

	public bool isSetSACHVERHALT()
	{
		return (sACHVERHALT != null);
	}

	public void setSACHVERHALT(FdbTypen.SACHVERHALT_Typ value)
	{
		sACHVERHALT = value;
	}

	public FdbTypen.SACHVERHALT_Typ SACHVERHALT
	{
		get {
			if (sACHVERHALT == null) {
				throw new XBException ("field sACHVERHALT not set");
			}
			return sACHVERHALT;
		}
		set {
			sACHVERHALT = value;
		}

	}
	public FIRMA_Typ getFIRMA()
	{
		if (fIRMA == null) {
			throw new XBException ("field fIRMA not set");
		}
		return fIRMA;
	}

	public bool isSetFIRMA()
	{
		return (fIRMA != null);
	}

	public void setFIRMA(FIRMA_Typ value)
	{
		fIRMA = value;
	}

	public FIRMA_Typ FIRMA
	{
		get {
			if (fIRMA == null) {
				throw new XBException ("field fIRMA not set");
			}
			return fIRMA;
		}
		set {
			fIRMA = value;
		}

	}
	public FUN_Typ getFUNKTION()
	{
		if (fUNKTION == null) {
			throw new XBException ("field fUNKTION not set");
		}
		return fUNKTION;
	}

	public bool isSetFUNKTION()
	{
		return (fUNKTION != null);
	}

	public void setFUNKTION(FUN_Typ value)
	{
		fUNKTION = value;
	}

	public FUN_Typ FUNKTION
	{
		get {
			if (fUNKTION == null) {
				throw new XBException ("field fUNKTION not set");
			}
			return fUNKTION;
		}
		set {
			fUNKTION = value;
		}

	}
	/// <summary>
	/// Never throws: a null list is replaced by a new empty one that is kept, so
	/// isSetZWEIGNIEDERLASSUNG returns true afterwards even though an empty list encodes to
	/// nothing.
	/// </summary>
	public IList<FdbTypen.ZWL_Typ> getZWEIGNIEDERLASSUNG()
	{
		if (zWEIGNIEDERLASSUNG == null) {
			zWEIGNIEDERLASSUNG = new List<FdbTypen.ZWL_Typ>();
		}
		return zWEIGNIEDERLASSUNG;
	}

	public bool isSetZWEIGNIEDERLASSUNG()
	{
		return (zWEIGNIEDERLASSUNG != null);
	}

	/// <summary>
	/// Returns the list to null, so isSetZWEIGNIEDERLASSUNG reports false until the next getter
	/// call or decode.
	/// </summary>
	public void unsetZWEIGNIEDERLASSUNG()
	{
		zWEIGNIEDERLASSUNG = null;
	}

	/// <summary>
	/// Has no setter; callers add to or remove from the returned list.
	/// </summary>
	public IList<FdbTypen.ZWL_Typ> ZWEIGNIEDERLASSUNG
	{
		get {
			if (zWEIGNIEDERLASSUNG == null) {
				zWEIGNIEDERLASSUNG = new List<FdbTypen.ZWL_Typ>();
			}
			return zWEIGNIEDERLASSUNG;
		}

	}
	public IList<FdbTypen.PER_Typ> getPERSON()
	{
		if (pERSON == null) {
			pERSON = new List<FdbTypen.PER_Typ>();
		}
		return pERSON;
	}

	public bool isSetPERSON()
	{
		return (pERSON != null);
	}

	public void unsetPERSON()
	{
		pERSON = null;
	}

	public IList<FdbTypen.PER_Typ> PERSON
	{
		get {
			if (pERSON == null) {
				pERSON = new List<FdbTypen.PER_Typ>();
			}
			return pERSON;
		}

	}
	public FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG()
	{
		if (kUMULIERTER_ANTRAG == null) {
			throw new XBException ("field kUMULIERTER_ANTRAG not set");
		}
		return kUMULIERTER_ANTRAG;
	}

	public bool isSetKUMULIERTER_ANTRAG()
	{
		return (kUMULIERTER_ANTRAG != null);
	}

	public void setKUMULIERTER_ANTRAG(FdbTypen.KUMULIERTER_ANTRAG_Typ value)
	{
		kUMULIERTER_ANTRAG = value;
	}

	public FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG
	{
		get {
			if (kUMULIERTER_ANTRAG == null) {
				throw new XBException ("field kUMULIERTER_ANTRAG not set");
			}
			return kUMULIERTER_ANTRAG;
		}
		set {
			kUMULIERTER_ANTRAG = value;
		}

	}
	/// <summary>
	/// Called by decode after all attributes are read; for this type the body checks nothing.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
}
/// <summary>
/// Matches local name and namespace by ordinal string comparison. FNR text passes through
/// FdbTypen.FBFNR.decode, while PRUEFSUMME is stored unchanged; any other attribute returns false,
/// and decode ignores that result.
/// </summary>
protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG") == 0) {
	fNR = FdbTypen.FBFNR.decode (text, xbContext);
	_set_fNR = true;
	return true;
}
else if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG") == 0) {
	pRUEFSUMME = text;
	_set_pRUEFSUMME = true;
	return true;
}
return false;
}

/// <summary>
/// Writes only the flagged attributes, FNR before PRUEFSUMME, using the FBAntragKG namespace URI
/// and prefix.
/// </summary>
protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	if (_set_fNR) {
		String stringVal = FdbTypen.FBFNR.encode(fNR, xbContext);
		encoder.encodeAttr ("FNR", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX, stringVal);
	}
	if (_set_pRUEFSUMME) {
		String stringVal = pRUEFSUMME;
		encoder.encodeAttr ("PRUEFSUMME", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX, stringVal);
	}
}

/// <summary>
/// Reads children in particleInfo order. Each single child is decoded only if the current element
/// matches it, and each list takes matching elements until one differs; name and ns are refreshed
/// only when moveToContentElement reports another element. Example: children FIRMA, PERSON, PERSON
/// leave sACHVERHALT and fUNKTION untouched, set fIRMA, give zWEIGNIEDERLASSUNG an empty list and
/// give pERSON two entries. Returns whether unread elements remain.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
try {
	bool moreExpected;
	// A self-closing element has no children, so nothing is read and all child fields keep their
	// previous values.
	if (elementEmpty) {
		moreExpected = false;
	}
	else {
		moreExpected = XMLStreamHelper.moveToContentElement(reader);
	}
	if (moreExpected)
	{
	String name = null;
	String ns = null;
	name = reader.LocalName;
	ns = reader.NamespaceURI;
	if ( moreExpected && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
	{
		sACHVERHALT = new FdbTypen.SACHVERHALT_Typ();
		xbContext.decodeSchemaLocationAttrs (reader);
		sACHVERHALT.decode(reader, xbContext, false, false);
		moreExpected = XMLStreamHelper.moveToContentElement(reader);
		if (moreExpected)
		{
			name = reader.LocalName;
			ns = reader.NamespaceURI;
		}
	}
	if ( moreExpected && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name))
	{
		fIRMA = new FIRMA_Typ ();
		xbContext.decodeSchemaLocationAttrs (reader);
		fIRMA.decode(reader, xbContext, false, false);
		moreExpected = XMLStreamHelper.moveToContentElement(reader);
		if (moreExpected)
		{
			name = reader.LocalName;
			ns = reader.NamespaceURI;
		}
	}
	if ( moreExpected && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name))
	{
		fUNKTION = new FUN_Typ ();
		xbContext.decodeSchemaLocationAttrs (reader);
		fUNKTION.decode(reader, xbContext, false, false);
		moreExpected = XMLStreamHelper.moveToContentElement(reader);
		if (moreExpected)
		{
			name = reader.LocalName;
			ns = reader.NamespaceURI;
		}
	}
	// The list is replaced even when no ZWEIGNIEDERLASSUNG element follows. After decoding an
	// element that has children, both lists are therefore non-null and their isSet methods return
	// true.
	int particleOccurrences = 0;
	zWEIGNIEDERLASSUNG = new List<FdbTypen.ZWL_Typ>();
	if (moreExpected) {
		while ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name)) {
			FdbTypen.ZWL_Typ dEtmp = new FdbTypen.ZWL_Typ ();
			xbContext.decodeSchemaLocationAttrs (reader);
			dEtmp.decode(reader, xbContext, false, false);
			zWEIGNIEDERLASSUNG.Add (dEtmp);
			particleOccurrences++;
			moreExpected = XMLStreamHelper.moveToContentElement(reader);
			// Leaving the loop here keeps name and ns from being read when the reader is no longer
			// on an element.
			if (! moreExpected) {
				break;
			}
			name = reader.LocalName;
			ns = reader.NamespaceURI;
		}
	}
	particleOccurrences = 0;
	pERSON = new List<FdbTypen.PER_Typ>();
	if (moreExpected) {
		while ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name)) {
			FdbTypen.PER_Typ dEtmp = new FdbTypen.PER_Typ ();
			xbContext.decodeSchemaLocationAttrs (reader);
			dEtmp.decode(reader, xbContext, false, false);
			pERSON.Add (dEtmp);
			particleOccurrences++;
			moreExpected = XMLStreamHelper.moveToContentElement(reader);
			if (! moreExpected) {
				break;
			}
			name = reader.LocalName;
			ns = reader.NamespaceURI;
		}
	}
	if ( moreExpected && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name))
	{
		kUMULIERTER_ANTRAG = new FdbTypen.KUMULIERTER_ANTRAG_Typ ();
		xbContext.decodeSchemaLocationAttrs (reader);
		kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
		moreExpected = XMLStreamHelper.moveToContentElement(reader);
	}
	// decode passes true here, so any element left over is rejected. This includes an element that
	// matches none of the expected names in order, for example FIRMA appearing after PERSON.
	if (decodeAllContent && moreExpected) {
		throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
	}
	}
	return moreExpected;
}
catch (XmlException e) {
	throw new XBException(e.ToString(), e);
}
}

/// <summary>
/// Writes children in the same order that decodeContent expects and skips null single children.
/// Lists produce one element per item, and an empty list writes nothing.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
	// write element sACHVERHALT
	if (sACHVERHALT != null)
	{
		encoder.encodeStartElement("SACHVERHALT", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
		sACHVERHALT.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}
	// write element fIRMA
	if (fIRMA != null)
	{
		encoder.encodeStartElement("FIRMA", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
		fIRMA.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}
	// write element fUNKTION
	if (fUNKTION != null)
	{
		encoder.encodeStartElement("FUNKTION", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
		fUNKTION.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}
	// write vector element zWEIGNIEDERLASSUNG
	if(zWEIGNIEDERLASSUNG != null)
	{
	    foreach (FdbTypen.ZWL_Typ item in zWEIGNIEDERLASSUNG)
		{
			encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
			item.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
	// write vector element pERSON
	if(pERSON != null)
	{
	    foreach (FdbTypen.PER_Typ item in pERSON)
		{
			encoder.encodeStartElement("PERSON", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
			item.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
	// write element kUMULIERTER_ANTRAG
	if (kUMULIERTER_ANTRAG != null)
	{
		encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
		kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}
}

/// <summary>
/// Namespaces and the empty-element check are taken while the reader is on the start tag, before
/// MoveToFirstAttribute moves it. Attributes in the XML Schema instance and xmlns namespaces are
/// skipped, so xsi:type and xsi:nil never reach decodeAttr. When isNilled is true, the element must
/// be empty and no content is read.
/// </summary>
public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
	base.decodeNamespaces(reader);
	elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	bool attrsAvail = reader.MoveToFirstAttribute();
	while(attrsAvail)
	{
		String attrText = reader.Value;
		String ns = reader.NamespaceURI;
		String attrName = reader.LocalName;
		String prefix = reader.Prefix;
		if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
		{
			decodeAttr(attrName, ns, prefix, attrText, null, xbContext);
		}
      	attrsAvail = reader.MoveToNextAttribute();
    }
	validateAttrs(null);
	if(isNilled)
	{
		XMLStreamHelper.assertEmptyElement(reader);
	}
	else
	{
		decodeContent(reader, xbContext, true);
	}
}


/// <summary>
/// The xsi:type and the attributes are written before any content because they belong to the start
/// tag. With ignoreContent, xsi:nil="true" replaces the children, but FNR and PRUEFSUMME are still
/// written.
/// </summary>
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
	base.encodeNamespaces(encoder);
	if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
		encoder.encodeXsiType(XSD_TYPE);
	}	
	encodeAttrs(encoder, xbContext);
	if (ignoreContent) {
		encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	}
	else {
		encodeContent (encoder, xbContext);
	}
}



}
/// <summary>
/// Holds a required, repeatable RECHTSTATSACHE list and no attributes; both decoding and encoding
/// reject a list with zero entries.
/// </summary>
public class FIRMA_Loeschung_Typ : XBComplexType {
	protected bool elementEmpty;
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG","FIRMA_Loeschung_Typ");
	protected static Object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG","RECHTSTATSACHE"),
		};

	protected IList<FdbTypen.RECHTSTATSACHE_Loeschung_Typ> rECHTSTATSACHE;

	public IList<FdbTypen.RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE()
	{
		if (rECHTSTATSACHE == null) {
			rECHTSTATSACHE = new List<FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
		}
		return rECHTSTATSACHE;
	}

	public bool isSetRECHTSTATSACHE()
	{
		return (rECHTSTATSACHE != null);
	}

	public void unsetRECHTSTATSACHE()
	{
		rECHTSTATSACHE = null;
	}

	public IList<FdbTypen.RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE
	{
		get {
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
			}
			return rECHTSTATSACHE;
		}

	}
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
}
protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
return false;
}

protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
}

/// <summary>
/// Reads RECHTSTATSACHE elements until a different element or the end is reached. An element with
/// no child element throws XBOccurrencesException(0) from the else branch. Example: two
/// RECHTSTATSACHE children followed by the end give a list of two and return false.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
try {
	bool moreExpected;
	if (elementEmpty) {
		moreExpected = false;
	}
	else {
		moreExpected = XMLStreamHelper.moveToContentElement(reader);
	}
	if (moreExpected)
	{
	String name = null;
	String ns = null;
	name = reader.LocalName;
	ns = reader.NamespaceURI;
	int particleOccurrences = 0;
	// The list is always replaced here, so entries from an earlier decode or from the caller are
	// discarded.
	rECHTSTATSACHE = new List<FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
	if (moreExpected) {
		while ( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
			FdbTypen.RECHTSTATSACHE_Loeschung_Typ dEtmp = new FdbTypen.RECHTSTATSACHE_Loeschung_Typ ();
			xbContext.decodeSchemaLocationAttrs (reader);
			dEtmp.decode(reader, xbContext, false, false);
			rECHTSTATSACHE.Add (dEtmp);
			particleOccurrences++;
			moreExpected = XMLStreamHelper.moveToContentElement(reader);
			if (! moreExpected) {
				break;
			}
			name = reader.LocalName;
			ns = reader.NamespaceURI;
		}
	}
	// Zero matches with nothing left reports the occurrence count as a missing required child.
	if (particleOccurrences < 1 && ! moreExpected) {
		throw new XBOccurrencesException (particleOccurrences, "rECHTSTATSACHE");
	}
	// Zero matches with another element first reports that element as unexpected, naming the
	// element that stood where RECHTSTATSACHE was required.
	if (particleOccurrences == 0 && moreExpected) {
		throw new XBUnexpectedElementException (ns, name);
	}
	// Elements left after the list are rejected, because decode always passes decodeAllContent as
	// true.
	if (decodeAllContent && moreExpected) {
		throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
	}
	}
	else {
		throw new XBOccurrencesException (0);
	}
	return moreExpected;
}
catch (XmlException e) {
	throw new XBException(e.ToString(), e);
}
}

/// <summary>
/// The minimum of one is checked before anything is written, so a null or empty list throws with
/// count 0 and no partial content is emitted.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
	if (rECHTSTATSACHE == null || rECHTSTATSACHE.Count < 1) {
		throw new XBOccurrencesException(rECHTSTATSACHE == null ? 0 : rECHTSTATSACHE.Count );
	}
	// write vector element rECHTSTATSACHE
	if(rECHTSTATSACHE != null)
	{
	    foreach (FdbTypen.RECHTSTATSACHE_Loeschung_Typ item in rECHTSTATSACHE)
		{
			encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
			item.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}

/// <summary>
/// Follows the same steps as FBAntrag_Typ.decode. Here decodeAttr returns false for every
/// attribute, so attributes are read but not stored.
/// </summary>
public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
	base.decodeNamespaces(reader);
	elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	bool attrsAvail = reader.MoveToFirstAttribute();
	while(attrsAvail)
	{
		String attrText = reader.Value;
		String ns = reader.NamespaceURI;
		String attrName = reader.LocalName;
		String prefix = reader.Prefix;
		if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
		{
			decodeAttr(attrName, ns, prefix, attrText, null, xbContext);
		}
      	attrsAvail = reader.MoveToNextAttribute();
    }
	validateAttrs(null);
	if(isNilled)
	{
		XMLStreamHelper.assertEmptyElement(reader);
	}
	else
	{
		decodeContent(reader, xbContext, true);
	}
}


/// <summary>
/// With ignoreContent, encodeContent is not called, so the one-entry check is skipped and a nil
/// element needs no RECHTSTATSACHE entries.
/// </summary>
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
	base.encodeNamespaces(encoder);
	if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
		encoder.encodeXsiType(XSD_TYPE);
	}	
	encodeAttrs(encoder, xbContext);
	if (ignoreContent) {
		encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	}
	else {
		encodeContent (encoder, xbContext);
	}
}



}


}
