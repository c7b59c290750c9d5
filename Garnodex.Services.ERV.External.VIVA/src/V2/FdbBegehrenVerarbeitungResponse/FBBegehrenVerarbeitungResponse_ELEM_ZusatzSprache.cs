/*
 * Binds one XML element of the response schema to an object. The element has an optional SPRACHE
 * attribute, a required FBErgebnis child and an optional Visualisierung_Grp group that may follow
 * that child. decode reads namespaces and attributes from the reader, then decodeContent walks the
 * children in schema order and hands the group to Visualisierung_Grp_Group. encode mirrors this
 * through encodeAttrs and encodeContent. Presence is tracked by a flag for the string attribute
 * and by null for the object members, and the getters throw XBException rather than return an
 * absent value.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenVerarbeitungResponse {
public class FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache : XBComplexType {

/// <summary>
/// Compared in encode with the declared type the caller passes; when the two differ, an xsi:type
/// naming this type is written.
/// </summary>
public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache");

/// <summary>
/// Qualified name of the required child FBErgebnis, which sits in its own namespace; decodeContent
/// matches the first content element against index 0.
/// </summary>
protected static Object[] particleInfo = {
new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis"), // $NON-NLS-1$ // $NON-NLS-2$
};

protected String sPRACHE;
/// <summary>
/// Separates an unset attribute from one set to null. setSPRACHE(null) still counts as set and is
/// encoded, while the parameterless setSPRACHE() clears only this flag. That leaves the old string
/// in the field, hidden from the getter and from encodeAttrs.
/// </summary>
protected bool _set_sPRACHE;

/*********************************************************************
* Returns the value of the "@SPRACHE" attribute
*********************************************************************/

public String getSPRACHE() {
  // Throws when the attribute is unset instead of returning null, and the SPRACHE property getter
  // comes through here too, so check isSetSPRACHE when a response may lack the attribute.
  if (!_set_sPRACHE)
    throw new XBException("field sPRACHE not set"); // $NON-NLS-1$
  return sPRACHE;
}

/*********************************************************************
* Returns True if the "@SPRACHE" attribute has been set
*********************************************************************/

public bool isSetSPRACHE() {
  return _set_sPRACHE;
}

/*********************************************************************
* Sets the value of the "@SPRACHE" attribute
*********************************************************************/

public void setSPRACHE(String value) {
  this.sPRACHE = value;
  _set_sPRACHE = true;
}

/*********************************************************************
* Unsets the value of the "@SPRACHE" attribute
*********************************************************************/

public void setSPRACHE() {
  _set_sPRACHE = false;
}

/*********************************************************************
* Gets or sets the value of the "@SPRACHE" attribute
*********************************************************************/

public String SPRACHE {
  get { return getSPRACHE(); }
  set { setSPRACHE(value); }
}

/// <summary>
/// Required child; presence is null versus non-null, so passing null to setFBErgebnis unsets it and
/// makes encodeContent throw.
/// </summary>
protected Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis.FBErgebnis_ELEM fBErgebnis;

/*********************************************************************
* Returns the value of the "fBErgebnis" element
*********************************************************************/

public Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis.FBErgebnis_ELEM getFBErgebnis() {
  if (fBErgebnis == null)
    throw new XBException("field fBErgebnis not set"); // $NON-NLS-1$
  return fBErgebnis;
}

/*********************************************************************
* Returns True if the "fBErgebnis" element has been set
*********************************************************************/

public bool isSetFBErgebnis() {
  return (fBErgebnis != null);
}

/*********************************************************************
* Sets the value of the "fBErgebnis" element
*********************************************************************/

public void setFBErgebnis(Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis.FBErgebnis_ELEM fBErgebnis) {
  this.fBErgebnis = fBErgebnis;
}

/*********************************************************************
* Gets or sets the value of the "fBErgebnis" element
*********************************************************************/

public Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis.FBErgebnis_ELEM FBErgebnis {
  get { return getFBErgebnis(); }
  set { setFBErgebnis(value); }
}

/// <summary>
/// Optional group; when it is null, encodeContent writes nothing for it.
/// </summary>
protected Visualisierung_Grp_Group visualisierung_Grp;

/*********************************************************************
* Returns the value of the "visualisierung_Grp" element
*********************************************************************/

public Visualisierung_Grp_Group getVisualisierung_Grp() {
  if (visualisierung_Grp == null)
    throw new XBException("field visualisierung_Grp not set"); // $NON-NLS-1$
  return visualisierung_Grp;
}

/*********************************************************************
* Returns True if the "visualisierung_Grp" element has been set
*********************************************************************/

public bool isSetVisualisierung_Grp() {
  return (visualisierung_Grp != null);
}

/*********************************************************************
* Sets the value of the "visualisierung_Grp" element
*********************************************************************/

public void setVisualisierung_Grp(Visualisierung_Grp_Group visualisierung_Grp) {
  this.visualisierung_Grp = visualisierung_Grp;
}

/*********************************************************************
* Gets or sets the value of the "visualisierung_Grp" element
*********************************************************************/

public Visualisierung_Grp_Group Visualisierung_Grp {
  get { return getVisualisierung_Grp(); }
  set { setVisualisierung_Grp(value); }
}

/// <summary>
/// Set by decode before decodeContent runs; when true, decodeContent treats the element as having
/// no children, which fails because FBErgebnis must occur.
/// </summary>
protected bool elementEmpty;

/// <summary>
/// Performs no checks, so an element without SPRACHE decodes without error; decode passes null for
/// the flags array.
/// </summary>
protected virtual void validateAttrs(bool[] _attrPresenceFlags)
{
  // no content
}

protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
{
  // Accepts SPRACHE only when both the local name and the namespace compare equal. Any other
  // attribute returns false, and decode ignores that result, so unknown attributes are dropped
  // rather than rejected.
  if ((name.CompareTo("SPRACHE") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse") == 0)) {
    sPRACHE = text;
    _set_sPRACHE = true;
    return true;
  } else
    return false;
}

protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
{
  // Written only while the flag is set, using the namespace and prefix held by
  // _FdbBegehrenVerarbeitungResponse.
  if (_set_sPRACHE) {
    String val = sPRACHE;
    encoder.encodeAttr("SPRACHE", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX, val);
  }
}

protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
  /* throws XmlException, IOException */
{
  try {
  // True while the reader stands on a child element not yet consumed; it is also the return value,
  // so true means content remains after this type's children.
  bool _contentExists;
    if(elementEmpty)
      _contentExists = false;
    else
      _contentExists = XMLStreamHelper.moveToContentElement(reader);
    if (_contentExists) {
        String _localName  = null;
        String _namespaceURI = null;
        _localName = reader.LocalName;
        _namespaceURI = reader.NamespaceURI;
        // The first child must be FBErgebnis; any other element raises
        // XBUnexpectedElementException naming that element.
        if (_contentExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _namespaceURI, _localName)) {
          fBErgebnis = new Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis.FBErgebnis_ELEM();
          xbContext.decodeSchemaLocationAttrs(reader);
          fBErgebnis.decode(reader, xbContext, false, false);
          // After the child has decoded itself, the reader moves to the next content element and
          // the names are refreshed for the group test below.
          _contentExists = XMLStreamHelper.moveToContentElement(reader);
          if (_contentExists) {
            _localName = reader.LocalName;
            _namespaceURI = reader.NamespaceURI;
          }
        } else {
          if (_contentExists)
              throw new XBUnexpectedElementException(_namespaceURI, _localName);
          else
              throw new XBOccurrencesException(0, "fBErgebnis");
        }
        // The group is entered when the current element is any of its five members, not only its
        // first; afterwards isEndContent decides whether anything is left.
        if (_contentExists && (Visualisierung_Grp_Group.acceptsElem(_namespaceURI, _localName))) {
          visualisierung_Grp = new Visualisierung_Grp_Group();
          visualisierung_Grp.decode(reader, xbContext);
          _contentExists = !XMLStreamHelper.isEndContent(reader);
        }
        // With decodeAllContent true, as decode passes it, any element left after FBErgebnis and
        // the group is rejected here, for example a group member out of order.
        if (decodeAllContent && _contentExists)
        {
        //If we get here, the instance has an element that is not defined by the schema
                throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
        }
          
    } else {
        // Reached for an empty element or one with no child element, since FBErgebnis must occur
        // once.
        throw new XBOccurrencesException(0);
    }
    return _contentExists;
  } catch (XmlException ex) {
    // Wraps parser errors so callers see XBException, keeping the XmlException as the inner
    // exception.
    throw new XBException(ex.ToString(), ex);
  }
}

protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
  /* throws IOException */
{
  // Attributes may already be written when this throws, but no child is written.
  if (fBErgebnis == null)
    throw new XBException("field fBErgebnis not set"); // $NON-NLS-1$
    // The start and end tags come from here, using the namespace of _ErvFdbErgebnis; the child's
    // encode is called between them.
    encoder.encodeStartElement("FBErgebnis", Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis._ErvFdbErgebnis.NS_URI, Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis._ErvFdbErgebnis.NS_PREFIX);
    fBErgebnis.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  if (visualisierung_Grp != null) {
    visualisierung_Grp.encode(encoder, xbContext);
  }
}

/*********************************************************************
* Decodes instance data into this object.
*********************************************************************/
/* public decode */
public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  /* throws XmlException, IOException */
{
  decodeNamespaces(reader);
  // Read while the reader still stands on the element node, before the loop below moves it onto
  // attribute nodes.
  elementEmpty=XMLStreamHelper.checkEmptyElement(reader);

  // decode attributes
  for(bool attremains = reader.MoveToFirstAttribute(); attremains == true; attremains = reader.MoveToNextAttribute()) {
      String text = reader.Value;
      String ns = reader.NamespaceURI;
      String name = reader.LocalName;
      String prefix = reader.Prefix;
      // xsi and xmlns attributes are skipped; the nil state comes in through isNilled, and
      // namespace declarations are handled by decodeNamespaces.
      if((!ns.Equals("http://www.w3.org/2001/XMLSchema-instance")) && (!ns.Equals("http://www.w3.org/2000/xmlns/"))) // $NON-NLS-1$ // $NON-NLS-2$
      decodeAttr(name, ns, prefix, text, null, xbContext);
  }

  validateAttrs(null);
  // A nilled element must be empty and leaves FBErgebnis unset, so getFBErgebnis throws on such an
  // object.
  if(isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
    return;
  }
  decodeContent(reader, xbContext, true);
}

/*********************************************************************
* Encodes this object into an instance document
*********************************************************************/

/* public encode */
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
  /* throws IOException */
{
  encodeNamespaces(encoder);
    // The cast to object makes this a plain reference null test, so no operator on XBQualifiedName
    // runs. A null elemDeclType never produces xsi:type.
    if(((object)elemDeclType) != null)
      if(XSD_TYPE.equals(elemDeclType)==false)
	  encoder.encodeXsiType(XSD_TYPE);
  /* encode attributes */
  encodeAttrs(encoder, xbContext);

  // encode contents
  if(ignoreContent) {
    // Attributes are already written, so a nil element still carries SPRACHE when it is set; no
    // children are written, even if FBErgebnis is set.
    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance" , "xsi", "true");     // $NON-NLS-1$ // $NON-NLS-2$ // $NON-NLS-3$ // $NON-NLS-4$
    return;
  }
  
    encodeContent(encoder, xbContext);
}

} // FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache
} // namespace Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenVerarbeitungResponse
