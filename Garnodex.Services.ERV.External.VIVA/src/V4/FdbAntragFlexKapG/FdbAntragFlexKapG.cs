/*
 * Maps XML documents in one application namespace to C# objects and back, using the binding
 * runtime's reader and encoder helpers. FBAntrag_Loeschung_Typ holds two optional string
 * attributes and three optional child elements. Its decode handles namespaces, then attributes,
 * then children in schema order, and its encode writes them back in the same order. Each of the
 * three _CC codec classes wraps a single root element: decode accepts only that exact root and
 * rejects anything after it, while encode refuses to write when the root object is unset. Each
 * codec keeps its own XBContext, so schema-location attributes captured while decoding are written
 * back when the same instance encodes.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG
{
//========================================================
// FBAntrag_Loeschung_Typ 
//========================================================
public class FBAntrag_Loeschung_Typ : XBComplexType
{
/// <summary>
/// Holds the attribute value as last set or decoded; whether it counts as present is tracked
/// separately in _set_fNR, so a null string can still be a set value.
/// </summary>
protected string fNR;
/// <summary>
/// Presence flag for fNR; while it is false the getters throw and encodeAttrs leaves the attribute
/// out.
/// </summary>
protected bool _set_fNR;
protected string pRUEFSUMME;
protected bool _set_pRUEFSUMME;
/// <summary>
/// Recorded in decode before the attribute loop; when true, decodeContent reads no child elements
/// at all.
/// </summary>
protected bool elementEmpty;
/// <summary>
/// Child elements use null to mean "not present" instead of a flag, so assigning null through a
/// setter clears them and encodeContent then omits them.
/// </summary>
protected SACHVERHALT_Typ sACHVERHALT;
protected FIRMA_Loeschung_Typ fIRMA;
protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;
public string getFNR()
{ 
    // Checks the flag rather than the string, so after setFNR() clears the flag the old value
    // stays in the field but can no longer be read.
    if (!_set_fNR)
        throw new XBException("field fNR not set");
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
/// This overload takes no argument and marks FNR as absent without clearing the stored string; a
/// later setFNR(value) or decode replaces it.
/// </summary>
public void setFNR()
{
    _set_fNR = false;
}
public string FNR
{
    get
    {
        if (!_set_fNR)
            throw new XBException("field fNR not set");
        return fNR;
    }
    set
    {
        fNR = value;
        _set_fNR = true;
    }
}
public string getPRUEFSUMME()
{ 
    if (!_set_pRUEFSUMME)
        throw new XBException("field pRUEFSUMME not set");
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
/// <summary>
/// Clears only the presence flag, as setFNR() does; encodeAttrs then leaves PRUEFSUMME out while
/// the old text stays in the field.
/// </summary>
public void setPRUEFSUMME()
{
    _set_pRUEFSUMME = false;
}
public string PRUEFSUMME
{
    get
    {
        if (!_set_pRUEFSUMME)
            throw new XBException("field pRUEFSUMME not set");
        return pRUEFSUMME;
    }
    set
    {
        pRUEFSUMME = value;
        _set_pRUEFSUMME = true;
    }
}
public SACHVERHALT_Typ getSACHVERHALT()
{ 
    // Casting to object forces a plain reference comparison, so an overloaded == on the child type
    // cannot affect the presence test.
    if ((object)sACHVERHALT == null)
        throw new XBException("field sACHVERHALT not set");
    return sACHVERHALT;
}
public bool isSetSACHVERHALT()
{
    return (object)sACHVERHALT != null;
}
/// <summary>
/// Accepts null, which makes the child absent again for isSetSACHVERHALT, the getters and
/// encodeContent.
/// </summary>
public void setSACHVERHALT(SACHVERHALT_Typ value)
{
    sACHVERHALT = value;
}
public SACHVERHALT_Typ SACHVERHALT
{
    get
    {
        if ((object)sACHVERHALT == null)
            throw new XBException("field sACHVERHALT not set");
        return sACHVERHALT;
    }
    set
    {
        sACHVERHALT = value;
    }
}
public FIRMA_Loeschung_Typ getFIRMA()
{ 
    if ((object)fIRMA == null)
        throw new XBException("field fIRMA not set");
    return fIRMA;
}
public bool isSetFIRMA()
{
    return (object)fIRMA != null;
}
public void setFIRMA(FIRMA_Loeschung_Typ value)
{
    fIRMA = value;
}
public FIRMA_Loeschung_Typ FIRMA
{
    get
    {
        if ((object)fIRMA == null)
            throw new XBException("field fIRMA not set");
        return fIRMA;
    }
    set
    {
        fIRMA = value;
    }
}
public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG()
{ 
    if ((object)kUMULIERTER_ANTRAG == null)
        throw new XBException("field kUMULIERTER_ANTRAG not set");
    return kUMULIERTER_ANTRAG;
}
public bool isSetKUMULIERTER_ANTRAG()
{
    return (object)kUMULIERTER_ANTRAG != null;
}
public void setKUMULIERTER_ANTRAG(KUMULIERTER_ANTRAG_Typ value)
{
    kUMULIERTER_ANTRAG = value;
}
public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG
{
    get
    {
        if ((object)kUMULIERTER_ANTRAG == null)
            throw new XBException("field kUMULIERTER_ANTRAG not set");
        return kUMULIERTER_ANTRAG;
    }
    set
    {
        kUMULIERTER_ANTRAG = value;
    }
}
//--------------------
// Validate Attributes
//--------------------
protected virtual void validateAttrs(bool[] _attrPresenceFlags)
{
}
//--------------------
// Decode Attribute
//--------------------
protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
{
	// Both the local name and the namespace URI must match. An unqualified FNR, or one from
	// another namespace, falls through to return false; decode ignores that result, so such
	// attributes are dropped without error.
	if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG") == 0)
	{
		// FNR text is converted through FBFNR.decode with the shared context, while PRUEFSUMME
		// below is stored verbatim.
		fNR = FBFNR.decode(text, xbContext);
		_set_fNR = true;
        return true;
	}
	if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG") == 0)
	{
		pRUEFSUMME = text; 
		_set_pRUEFSUMME = true;
        return true;
	}
	// False means the attribute was not recognised: nothing is stored and no error is raised.
	return false;
}
//--------------------
// Encode Attributes
//--------------------
protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
{
	// Only attributes whose presence flag is set are written. FNR is turned back into text by
	// FBFNR.encode, the counterpart of the conversion in decodeAttr.
	if (_set_fNR)
	{
		string fNR_s = FBFNR.encode(fNR, xbContext);
		encoder.encodeAttr("FNR", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX, fNR_s);
	}
	if (_set_pRUEFSUMME)
	{
		string pRUEFSUMME_s = pRUEFSUMME;
		encoder.encodeAttr("PRUEFSUMME", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX, pRUEFSUMME_s);
	}
}
//--------------------
// Decode Content
//--------------------
protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
{
// Reads up to three children, each optional, that must appear in the fixed order of particleInfo.
// Returns true when an element remains unread after them; that result only matters to callers
// passing decodeAllContent false, because otherwise the leftover throws.
try
{
	bool haveReaderEvent;
	// A self-closing element has no content to move to, so the reader is not advanced and the
	// method returns false at once.
	if (elementEmpty)
		haveReaderEvent = false;
	else
		haveReaderEvent = XMLStreamHelper.moveToContentElement(reader);
	if (haveReaderEvent)
	{
	string name = null;
	string ns = null;
	name = reader.LocalName;
	ns = reader.NamespaceURI;
	// Each step consumes the current element only if it matches the name expected at that
	// position; otherwise name and ns stay as they were for the next check. Example with children
	// FIRMA then SACHVERHALT: step [0] fails, step [1] takes FIRMA, and step [2] fails on
	// SACHVERHALT, which is left over, so the exception below fires.
	if (haveReaderEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
	{
		// A fresh object replaces any child left from an earlier decode on this instance.
		sACHVERHALT = new SACHVERHALT_Typ();
		// Any schema-location attributes on the child element go to the context before the child
		// decodes itself.
		xbContext.decodeSchemaLocationAttrs(reader);
		sACHVERHALT.decode(reader, xbContext, false, false);
		// After the child finishes, the reader moves to the next element, if any, and name and ns
		// are refreshed for the next particle test.
		haveReaderEvent = XMLStreamHelper.moveToContentElement(reader);
		if (haveReaderEvent) { name = reader.LocalName; ns = reader.NamespaceURI; }
	}
	if (haveReaderEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name))
	{
		fIRMA = new FIRMA_Loeschung_Typ();
		xbContext.decodeSchemaLocationAttrs(reader);
		fIRMA.decode(reader, xbContext, false, false);
		haveReaderEvent = XMLStreamHelper.moveToContentElement(reader);
		if (haveReaderEvent) { name = reader.LocalName; ns = reader.NamespaceURI; }
	}
	if (haveReaderEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name))
	{
		kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
		xbContext.decodeSchemaLocationAttrs(reader);
		kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
		// Name and ns need no refresh after the last particle, because only haveReaderEvent is
		// tested from here on.
		haveReaderEvent = XMLStreamHelper.moveToContentElement(reader);
	}
	// With decodeAllContent true, any element left after the three particles is an error, whether
	// it is unknown, repeated or out of order.
	if (decodeAllContent && haveReaderEvent)
		throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
	}
	return haveReaderEvent;
}
catch (System.Xml.XmlException except)
{
	// Parser errors from the XML reader are rewrapped as XBException, with the original kept as
	// the inner exception.
	throw new XBException(except.ToString(), except);
}}
//--------------------
// Encode Content
//--------------------
protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
  { 
	  // Children are written in the order decodeContent expects, and null ones are skipped, so an
	  // encoded object decodes back into the same fields. Each child gets a start element here,
	  // and its own encode receives a null declared type and false for ignoreContent.
	  if ((object)sACHVERHALT != null)
		{
			encoder.encodeStartElement("SACHVERHALT", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
			sACHVERHALT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	  if ((object)fIRMA != null)
		{
			encoder.encodeStartElement("FIRMA", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
			fIRMA.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	  if ((object)kUMULIERTER_ANTRAG != null)
		{
			encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
			kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
}
//----------------------------------
// decode Method
//----------------------------------
public virtual void decode
    (System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
  {
      // Runs while the reader is still on the element start. Both this and the empty-element check
      // must happen before the loop below moves the reader onto attributes, since an XmlReader
      // positioned on an attribute no longer reports whether the element was empty.
      decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool haveAttr = reader.MoveToFirstAttribute(); haveAttr; haveAttr = reader.MoveToNextAttribute())
    {
      string text = reader.Value;
      string ns = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;
      // Attributes in the XML Schema instance namespace, such as xsi:type or xsi:nil, and
      // namespace declarations are not data attributes, so they never reach decodeAttr.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
          decodeAttr(name, ns, prefix, text, null /* attrPresenceFlags */, xbContext);
    }
    // No presence flags are collected, and validateAttrs has an empty body here, so missing
    // attributes are not reported.
    validateAttrs(null/*attrPresenceFlags*/);
	  // A nilled element must have no content. Attributes already decoded stay set, but no
	  // children are read.
	  if (isNilled)
	  {
		XMLStreamHelper.assertEmptyElement(reader);
		return;
	  }
	  // decodeAllContent is true here, so any element left over after the known children raises
	  // XBUnexpectedElementException.
	  decodeContent(reader, xbContext, true);
  }
//----------------------------------
// encodeXML Invocation
//----------------------------------
public virtual void encode
    (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
{
    encodeNamespaces(encoder);
    // xsi:type is written only when the caller names a declared type that differs from this
    // class's own type; with null or an equal type it is left out.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType(XSD_TYPE);

      // Encode attributes,
      encodeAttrs(encoder, xbContext);
        // With ignoreContent the element is written with xsi:nil="true": it keeps its attributes
        // but has no children, matching the isNilled path in decode.
        if (ignoreContent)
        {
          encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
          return;
        }
        // Encode content
        encodeContent(encoder, xbContext);
  }
public FBAntrag_Loeschung_Typ()
{
}
/// <summary>
/// Qualified schema type name of this class, which encode compares with the declared type to decide
/// whether xsi:type is needed.
/// </summary>
public static readonly XBQualifiedName XSD_TYPE = 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FBAntrag_Loeschung_Typ"); 
//----------------------------------
// Particle Info
//----------------------------------
    protected static object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "SACHVERHALT"), //[0]
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FIRMA"), //[1]
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "KUMULIERTER_ANTRAG"), //[2]
    };
//========================================================
}

//========================================================
// FBAntrag_Gruendung_Typ 
//========================================================
public class FBAntragGruendung_CC : XBDocumentCodec
{
protected bool elementEmpty;
/// <summary>
/// The single root object. Null means no document has been decoded or set, and encode refuses to
/// write in that state.
/// </summary>
protected FBAntrag_Gruendung_Typ fBAntragGruendung;
public FBAntrag_Gruendung_Typ getFBAntragGruendung()
{ 
    if ((object)fBAntragGruendung == null)
        throw new XBException("field fBAntragGruendung not set");
    return fBAntragGruendung;
}
public bool isSetFBAntragGruendung()
{
    return (object)fBAntragGruendung != null;
}
public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value)
{
    fBAntragGruendung = value;
}
public FBAntrag_Gruendung_Typ FBAntragGruendung
{
    get
    {
        if ((object)fBAntragGruendung == null)
            throw new XBException("field fBAntragGruendung not set");
        return fBAntragGruendung;
    }
    set
    {
        fBAntragGruendung = value;
    }
}
//----------------------------------
// decode document
//----------------------------------
public void decodeDocument(System.Xml.XmlTextReader reader)
{
    // Prepares the reader for a new document before decode checks the root element name. The
    // codec's own _xbContext is used, so schema-location attributes survive until a later
    // encodeDocument on the same instance.
    XMLStreamHelper.beginDocumentDecode(reader);
    decode(reader, _xbContext);
}
//----------------------------------
// encodeXML document
//----------------------------------
public void encodeDocument(XBXmlEncoder encoder)
{
  encoder.encodeStartDocument();
  encode(encoder , _xbContext);
}

//----------------------------------
// decode Method
//----------------------------------
public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
{
  // Schema-location attributes from an earlier document are cleared first, so only those of this
  // document are kept for re-encoding.
  xbContext.clearSchemaLocationAttrs();
  try
  {		
    string name = null;
    string ns = null;
	name = reader.LocalName;
	ns = reader.NamespaceURI;

    bool haveReaderEvent = true;
    // The current element must be the expected root; any other name raises
    // XBUnexpectedElementException before anything is created.
    if (haveReaderEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
    {
      fBAntragGruendung = new FBAntrag_Gruendung_Typ();
      xbContext.decodeSchemaLocationAttrs(reader);
      fBAntragGruendung.decode(reader, xbContext, false, false);
      haveReaderEvent = XMLStreamHelper.moveToContentElement(reader);
    }
    else
    {
      if (haveReaderEvent)
        throw new XBUnexpectedElementException(ns, name);
      else
        throw new XBOccurrencesException(0, "fBAntragGruendung");
    }
    // After the root, the reader must find no further element; a second element at root level
    // raises an exception.
    if (haveReaderEvent)
      throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
  }
  catch (System.Xml.XmlException except)
  {
    throw new XBException(except.ToString(), except);
  }
}// decode()
//--------------------
// encodeXML Invocation
//--------------------
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
{
	// Refuses to write a document without its root object, rather than emitting an empty root
	// element.
	if ((object)fBAntragGruendung == null)
	   throw new XBException("field fBAntragGruendung not set");
	encoder.encodeStartElement("FBAntragGruendung", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
    // Schema-location attributes held in the context, such as those recorded during decode, are
    // written on the root element before the root object writes its namespaces, attributes and
    // content.
    xbContext.encodeSchemaLocationAttrs(encoder);
	  fBAntragGruendung.encode(encoder, xbContext, null, false);
	encoder.encodeEndElement();
}
/// <summary>
/// Context shared by decodeDocument and encodeDocument; it is public, so callers can inspect or
/// replace it between calls.
/// </summary>
public XBContext _xbContext = new XBContext();
public FBAntragGruendung_CC()
{
}
//----------------------------------
// Particle Info
//----------------------------------
    protected static object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FBAntragGruendung"), //[0]
    };
}

//========================================================
// FBAntrag_Typ 
//========================================================
public class FBAntrag_CC : XBDocumentCodec
{
protected bool elementEmpty;
/// <summary>
/// Root object of this codec; while it is null the getters throw and encode refuses to write.
/// </summary>
protected FBAntrag_Typ fBAntrag;
public FBAntrag_Typ getFBAntrag()
{ 
    if ((object)fBAntrag == null)
        throw new XBException("field fBAntrag not set");
    return fBAntrag;
}
public bool isSetFBAntrag()
{
    return (object)fBAntrag != null;
}
public void setFBAntrag(FBAntrag_Typ value)
{
    fBAntrag = value;
}
public FBAntrag_Typ FBAntrag
{
    get
    {
        if ((object)fBAntrag == null)
            throw new XBException("field fBAntrag not set");
        return fBAntrag;
    }
    set
    {
        fBAntrag = value;
    }
}
//----------------------------------
// decode document
//----------------------------------
public void decodeDocument(System.Xml.XmlTextReader reader)
{
    // Uses the instance's _xbContext, so a later encodeDocument on the same codec can reproduce
    // the schema-location attributes read here.
    XMLStreamHelper.beginDocumentDecode(reader);
    decode(reader, _xbContext);
}
//----------------------------------
// encodeXML document
//----------------------------------
public void encodeDocument(XBXmlEncoder encoder)
{
  encoder.encodeStartDocument();
  encode(encoder , _xbContext);
}

//----------------------------------
// decode Method
//----------------------------------
public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
{
  // Clearing the context first keeps schema-location attributes of a previously decoded document
  // from leaking into this one.
  xbContext.clearSchemaLocationAttrs();
  try
  {		
    string name = null;
    string ns = null;
	name = reader.LocalName;
	ns = reader.NamespaceURI;

    bool haveReaderEvent = true;
    // Only a root element with the expected name and namespace is accepted; anything else throws
    // before fBAntrag is replaced.
    if (haveReaderEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
    {
      fBAntrag = new FBAntrag_Typ();
      xbContext.decodeSchemaLocationAttrs(reader);
      fBAntrag.decode(reader, xbContext, false, false);
      haveReaderEvent = XMLStreamHelper.moveToContentElement(reader);
    }
    else
    {
      if (haveReaderEvent)
        throw new XBUnexpectedElementException(ns, name);
      else
        throw new XBOccurrencesException(0, "fBAntrag");
    }
    // Trailing elements after the single root are rejected.
    if (haveReaderEvent)
      throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
  }
  catch (System.Xml.XmlException except)
  {
    throw new XBException(except.ToString(), except);
  }
}// decode()
//--------------------
// encodeXML Invocation
//--------------------
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
{
	// An unset root is an error here rather than producing an empty document.
	if ((object)fBAntrag == null)
	   throw new XBException("field fBAntrag not set");
	encoder.encodeStartElement("FBAntrag", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
    // Schema-location attributes come from the context and are placed on the root element itself.
    xbContext.encodeSchemaLocationAttrs(encoder);
	  fBAntrag.encode(encoder, xbContext, null, false);
	encoder.encodeEndElement();
}
/// <summary>
/// Per-instance context linking decode and encode of this codec.
/// </summary>
public XBContext _xbContext = new XBContext();
public FBAntrag_CC()
{
}
//----------------------------------
// Particle Info
//----------------------------------
    protected static object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FBAntrag"), //[0]
    };
}

//========================================================
// FBAntrag_Loeschung_Typ 
//========================================================
public class FBAntragLoeschung_CC : XBDocumentCodec
{
protected bool elementEmpty;
/// <summary>
/// Root object of this codec; null means not yet decoded or set.
/// </summary>
protected FBAntrag_Loeschung_Typ fBAntragLoeschung;
public FBAntrag_Loeschung_Typ getFBAntragLoeschung()
{ 
    if ((object)fBAntragLoeschung == null)
        throw new XBException("field fBAntragLoeschung not set");
    return fBAntragLoeschung;
}
public bool isSetFBAntragLoeschung()
{
    return (object)fBAntragLoeschung != null;
}
public void setFBAntragLoeschung(FBAntrag_Loeschung_Typ value)
{
    fBAntragLoeschung = value;
}
public FBAntrag_Loeschung_Typ FBAntragLoeschung
{
    get
    {
        if ((object)fBAntragLoeschung == null)
            throw new XBException("field fBAntragLoeschung not set");
        return fBAntragLoeschung;
    }
    set
    {
        fBAntragLoeschung = value;
    }
}
//----------------------------------
// decode document
//----------------------------------
public void decodeDocument(System.Xml.XmlTextReader reader)
{
    // Starts a new document on the reader and decodes it with the codec's own context.
    XMLStreamHelper.beginDocumentDecode(reader);
    decode(reader, _xbContext);
}
//----------------------------------
// encodeXML document
//----------------------------------
public void encodeDocument(XBXmlEncoder encoder)
{
  encoder.encodeStartDocument();
  encode(encoder , _xbContext);
}

//----------------------------------
// decode Method
//----------------------------------
public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
{
  // Starts each decode with no schema-location attributes, so only those of this document are
  // kept.
  xbContext.clearSchemaLocationAttrs();
  try
  {		
    string name = null;
    string ns = null;
	name = reader.LocalName;
	ns = reader.NamespaceURI;

    bool haveReaderEvent = true;
    // The root must be the expected element; otherwise XBUnexpectedElementException is raised with
    // the name actually found.
    if (haveReaderEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
    {
      fBAntragLoeschung = new FBAntrag_Loeschung_Typ();
      xbContext.decodeSchemaLocationAttrs(reader);
      fBAntragLoeschung.decode(reader, xbContext, false, false);
      haveReaderEvent = XMLStreamHelper.moveToContentElement(reader);
    }
    else
    {
      if (haveReaderEvent)
        throw new XBUnexpectedElementException(ns, name);
      else
        throw new XBOccurrencesException(0, "fBAntragLoeschung");
    }
    // Once the root is decoded, any further element in the document is an error.
    if (haveReaderEvent)
      throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
  }
  catch (System.Xml.XmlException except)
  {
    throw new XBException(except.ToString(), except);
  }
}// decode()
//--------------------
// encodeXML Invocation
//--------------------
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
{
	// Encoding an unset root throws, so a written document always contains its root object.
	if ((object)fBAntragLoeschung == null)
	   throw new XBException("field fBAntragLoeschung not set");
	encoder.encodeStartElement("FBAntragLoeschung", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
    // Writes schema-location attributes from the context, for example those captured by decode,
    // onto the root element.
    xbContext.encodeSchemaLocationAttrs(encoder);
	  fBAntragLoeschung.encode(encoder, xbContext, null, false);
	encoder.encodeEndElement();
}
/// <summary>
/// Context kept per codec instance so schema-location data flows from decode to encode.
/// </summary>
public XBContext _xbContext = new XBContext();
public FBAntragLoeschung_CC()
{
}
//----------------------------------
// Particle Info
//----------------------------------
    protected static object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FBAntragLoeschung"), //[0]
    };
}

//----------------------------------
// Namespace Utility Class
//----------------------------------
public class _FdbAntragFlexKapG
{
  public _FdbAntragFlexKapG()
  {
  }
  // Namespace Utilities
  public static XBXmlNamespace[] namespaceContext = {
    new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest"), 
    new XBXmlNamespace("fbAuszug", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse"), 
    new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"), 
    new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU"), 
    new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen"), 
    new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"), 
    new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH"), 
    new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG"), 
    new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG"), 
    new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenEU"), 
    new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG"), 
    new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBBegehrenGmbH"), 
    new XBXmlNamespace("ns7", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenKG"), 
    new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenOG"), 
    new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenVerarbeitungResponse"),
    new XBXmlNamespace("ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen"),
    new XBXmlNamespace("ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest"),

    };
    /// <summary>
    /// Namespace URI given to every encodeStartElement and encodeAttr call in the classes above.
    /// </summary>
    public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG"; 
    /// <summary>
    /// Prefix written together with NS_URI for every element and attribute encoded in this file.
    /// </summary>
    public static readonly string NS_PREFIX = "fb"; 
    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
}
}
