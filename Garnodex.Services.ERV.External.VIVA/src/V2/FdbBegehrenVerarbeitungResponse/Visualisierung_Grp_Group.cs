/*
 * Holds the members of a model group that has no element of its own: up to five optional children,
 * two plain strings and three nested objects, written directly inside the enclosing element. The
 * enclosing type calls acceptsElem to see whether the current element belongs to the group, then
 * calls decode. decode takes the members in a fixed order and stops at the first element that does
 * not fit, leaving the reader on it for the caller. encode writes the set members in the same
 * order, each wrapped in its own tag in the response namespace. Strings track presence by a flag,
 * objects by null, and getters throw when a member is absent.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenVerarbeitungResponse {
public class Visualisierung_Grp_Group {

public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Visualisierung_Grp_Group");

/// <summary>
/// Names of the five members in schema order; decode tests indexes 0 to 4 in sequence, and
/// acceptsElem tests all of them.
/// </summary>
protected static Object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "SachverhaltUeberschrift"), // $NON-NLS-1$ // $NON-NLS-2$
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Sachverhalt"), // $NON-NLS-1$ // $NON-NLS-2$
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "AuszugUeberschrift"), // $NON-NLS-1$ // $NON-NLS-2$
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "AuszugKopf"), // $NON-NLS-1$ // $NON-NLS-2$
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "AuszugText"), // $NON-NLS-1$ // $NON-NLS-2$
};

protected bool elementEmpty;

/*********************************************************************
* Returns true if the schema has a definition for an element identified by 
* "elemLocalName" in the namespace "elemNs".  False is returned otherwise.
*********************************************************************/

public static bool acceptsElem(String elemNs, String elemLocalName) {
  // Any one of the five names is enough, so the caller also enters decode for a group that starts
  // with a later member, such as AuszugText alone.
  if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
    return true;
  else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
    return true;
  else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName))
    return true;
  else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNs, elemLocalName))
    return true;
  else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNs, elemLocalName))
    return true;
  else
    return false;
}

protected String sachverhaltUeberschrift;
/// <summary>
/// Separates unset from set to null. The parameterless setSachverhaltUeberschrift() clears only
/// this flag, leaving the old string in the field but hidden from the getter and from encode.
/// </summary>
protected bool _set_sachverhaltUeberschrift;

/*********************************************************************
* Returns the value of the "sachverhaltUeberschrift" element
*********************************************************************/

public String getSachverhaltUeberschrift() {
  // Throws instead of returning null; check isSetSachverhaltUeberschrift first when a group may
  // lack this member.
  if (!_set_sachverhaltUeberschrift)
    throw new XBException("field sachverhaltUeberschrift not set"); // $NON-NLS-1$
  return sachverhaltUeberschrift;
}

/*********************************************************************
* Returns True if the "sachverhaltUeberschrift" element has been set
*********************************************************************/

public bool isSetSachverhaltUeberschrift() {
  return _set_sachverhaltUeberschrift;
}

/*********************************************************************
* Sets the value of the "sachverhaltUeberschrift" element
*********************************************************************/

public void setSachverhaltUeberschrift(String value) {
  this.sachverhaltUeberschrift = value;
  _set_sachverhaltUeberschrift = true;
}

/*********************************************************************
* Unsets the value of the "sachverhaltUeberschrift" element
*********************************************************************/

public void setSachverhaltUeberschrift() {
  _set_sachverhaltUeberschrift = false;
}

/*********************************************************************
* Gets or sets the value of the "sachverhaltUeberschrift" element
*********************************************************************/

public String SachverhaltUeberschrift {
  get { return getSachverhaltUeberschrift(); }
  set { setSachverhaltUeberschrift(value); }
}

/// <summary>
/// Null means absent; decode creates a new instance only when a Sachverhalt element is met at its
/// place in the order.
/// </summary>
protected Visualisierung_Grp_Group_Sachverhalt sachverhalt;

/*********************************************************************
* Returns the value of the "sachverhalt" element
*********************************************************************/

public Visualisierung_Grp_Group_Sachverhalt getSachverhalt() {
  if (sachverhalt == null)
    throw new XBException("field sachverhalt not set"); // $NON-NLS-1$
  return sachverhalt;
}

/*********************************************************************
* Returns True if the "sachverhalt" element has been set
*********************************************************************/

public bool isSetSachverhalt() {
  return (sachverhalt != null);
}

/*********************************************************************
* Sets the value of the "sachverhalt" element
*********************************************************************/

public void setSachverhalt(Visualisierung_Grp_Group_Sachverhalt sachverhalt) {
  this.sachverhalt = sachverhalt;
}

/*********************************************************************
* Gets or sets the value of the "sachverhalt" element
*********************************************************************/

public Visualisierung_Grp_Group_Sachverhalt Sachverhalt {
  get { return getSachverhalt(); }
  set { setSachverhalt(value); }
}

protected String auszugUeberschrift;
/// <summary>
/// Same flag scheme as _set_sachverhaltUeberschrift: setAuszugUeberschrift(null) counts as set, and
/// the parameterless overload clears only the flag.
/// </summary>
protected bool _set_auszugUeberschrift;

/*********************************************************************
* Returns the value of the "auszugUeberschrift" element
*********************************************************************/

public String getAuszugUeberschrift() {
  if (!_set_auszugUeberschrift)
    throw new XBException("field auszugUeberschrift not set"); // $NON-NLS-1$
  return auszugUeberschrift;
}

/*********************************************************************
* Returns True if the "auszugUeberschrift" element has been set
*********************************************************************/

public bool isSetAuszugUeberschrift() {
  return _set_auszugUeberschrift;
}

/*********************************************************************
* Sets the value of the "auszugUeberschrift" element
*********************************************************************/

public void setAuszugUeberschrift(String value) {
  this.auszugUeberschrift = value;
  _set_auszugUeberschrift = true;
}

/*********************************************************************
* Unsets the value of the "auszugUeberschrift" element
*********************************************************************/

public void setAuszugUeberschrift() {
  _set_auszugUeberschrift = false;
}

/*********************************************************************
* Gets or sets the value of the "auszugUeberschrift" element
*********************************************************************/

public String AuszugUeberschrift {
  get { return getAuszugUeberschrift(); }
  set { setAuszugUeberschrift(value); }
}

/// <summary>
/// Null means absent, so setAuszugKopf(null) unsets it and encode skips it.
/// </summary>
protected Visualisierung_Grp_Group_AuszugKopf auszugKopf;

/*********************************************************************
* Returns the value of the "auszugKopf" element
*********************************************************************/

public Visualisierung_Grp_Group_AuszugKopf getAuszugKopf() {
  if (auszugKopf == null)
    throw new XBException("field auszugKopf not set"); // $NON-NLS-1$
  return auszugKopf;
}

/*********************************************************************
* Returns True if the "auszugKopf" element has been set
*********************************************************************/

public bool isSetAuszugKopf() {
  return (auszugKopf != null);
}

/*********************************************************************
* Sets the value of the "auszugKopf" element
*********************************************************************/

public void setAuszugKopf(Visualisierung_Grp_Group_AuszugKopf auszugKopf) {
  this.auszugKopf = auszugKopf;
}

/*********************************************************************
* Gets or sets the value of the "auszugKopf" element
*********************************************************************/

public Visualisierung_Grp_Group_AuszugKopf AuszugKopf {
  get { return getAuszugKopf(); }
  set { setAuszugKopf(value); }
}

/// <summary>
/// Null means absent; getAuszugText throws in that case, so test isSetAuszugText first.
/// </summary>
protected Visualisierung_Grp_Group_AuszugText auszugText;

/*********************************************************************
* Returns the value of the "auszugText" element
*********************************************************************/

public Visualisierung_Grp_Group_AuszugText getAuszugText() {
  if (auszugText == null)
    throw new XBException("field auszugText not set"); // $NON-NLS-1$
  return auszugText;
}

/*********************************************************************
* Returns True if the "auszugText" element has been set
*********************************************************************/

public bool isSetAuszugText() {
  return (auszugText != null);
}

/*********************************************************************
* Sets the value of the "auszugText" element
*********************************************************************/

public void setAuszugText(Visualisierung_Grp_Group_AuszugText auszugText) {
  this.auszugText = auszugText;
}

/*********************************************************************
* Gets or sets the value of the "auszugText" element
*********************************************************************/

public Visualisierung_Grp_Group_AuszugText AuszugText {
  get { return getAuszugText(); }
  set { setAuszugText(value); }
}

/*********************************************************************
* Decodes instance data into this object.
*********************************************************************/

/* decode */
public virtual void decode(XmlTextReader reader, XBContext xbContext)
  /* throws XmlException, IOException */
{
  try {
    // The caller must leave the reader on a start element of the group; its name is read here
    // without moving the reader.
    String _localName = null;
    String _namespaceURI = null;
    _localName = reader.LocalName;
    _namespaceURI = reader.NamespaceURI;
    
    // Starts true because the caller has already found an element; it turns false once no content
    // element follows a decoded member.
    bool _contentExists = true;

    // Each of the five steps has the same shape: test the current name against one entry, decode
    // it, move to the next content element and refresh the names. So each member is taken at most
    // once and only in this order. Example: for AuszugUeberschrift then AuszugText, steps 0 and 1
    // fail, step 2 reads the string, step 3 fails and step 4 decodes AuszugText.
    if (_contentExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _namespaceURI, _localName))
    {
      xbContext.decodeSchemaLocationAttrs(reader);
      // ReadString collects the element's text as the member's value; the flag is set right after,
      // even for empty text.
      String val = reader.ReadString();
      sachverhaltUeberschrift = val;
      _set_sachverhaltUeberschrift = true;
        // Moves on to the next content element; if none follows, _contentExists turns false and
        // every later step is skipped.
        _contentExists = XMLStreamHelper.moveToContentElement(reader);
      if (_contentExists) {
          _localName = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
      }
    }
    if (_contentExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _namespaceURI, _localName))
    {
      sachverhalt = new Visualisierung_Grp_Group_Sachverhalt();
      xbContext.decodeSchemaLocationAttrs(reader);
      // The nested object decodes its own attributes and children before the reader is moved past
      // it.
      sachverhalt.decode(reader, xbContext, false, false);
        _contentExists = XMLStreamHelper.moveToContentElement(reader);
      if (_contentExists) {
          _localName = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
      }
    }
    // Reached with the names of whatever followed Sachverhalt, or of the first element when the
    // earlier steps did not match.
    if (_contentExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _namespaceURI, _localName))
    {
      xbContext.decodeSchemaLocationAttrs(reader);
      String val = reader.ReadString();
      auszugUeberschrift = val;
      _set_auszugUeberschrift = true;
        _contentExists = XMLStreamHelper.moveToContentElement(reader);
      if (_contentExists) {
          _localName = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
      }
    }
    if (_contentExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _namespaceURI, _localName))
    {
      auszugKopf = new Visualisierung_Grp_Group_AuszugKopf();
      xbContext.decodeSchemaLocationAttrs(reader);
      auszugKopf.decode(reader, xbContext, false, false);
        _contentExists = XMLStreamHelper.moveToContentElement(reader);
      if (_contentExists) {
          _localName = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
      }
    }
    // Last step. Afterwards the method returns with the reader on whatever element follows. An
    // element out of order is not consumed; for example, after Sachverhalt comes
    // SachverhaltUeberschrift, which matches none of the later steps. The enclosing type then
    // finds content left and, with decodeAllContent true, rejects it.
    if (_contentExists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], _namespaceURI, _localName))
    {
      auszugText = new Visualisierung_Grp_Group_AuszugText();
      xbContext.decodeSchemaLocationAttrs(reader);
      auszugText.decode(reader, xbContext, false, false);
        _contentExists = XMLStreamHelper.moveToContentElement(reader);
      if (_contentExists) {
          _localName = reader.LocalName;
          _namespaceURI = reader.NamespaceURI;
      }
    }
  } catch (XmlException ex) {
    // Wraps parser errors as XBException, keeping the XmlException as the inner exception.
    throw new XBException(ex.ToString(), ex);
  }
}

/*********************************************************************
* Encodes this object into an instance document
*********************************************************************/

/* encode */
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
  /* throws IOException */
{
  // Members are written only when set and in the order decode reads them, so re-encoding a decoded
  // group keeps the sequence of members that was decoded.
  if (_set_sachverhaltUeberschrift) {
    // No wrapper element is written for the group itself; its members land inside whatever element
    // the caller has open.
    encoder.encodeStartElement("SachverhaltUeberschrift", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
    String val = sachverhaltUeberschrift;
    encoder.encodeChars(val);
    encoder.encodeEndElement();
  }
  // Nested members get their start and end tags here in the response namespace; their own encode
  // is called between them with no declared type.
  if (sachverhalt!=null) {
    encoder.encodeStartElement("Sachverhalt", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
    sachverhalt.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }
  if (_set_auszugUeberschrift) {
    encoder.encodeStartElement("AuszugUeberschrift", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
    String val = auszugUeberschrift;
    encoder.encodeChars(val);
    encoder.encodeEndElement();
  }
  if (auszugKopf!=null) {
    encoder.encodeStartElement("AuszugKopf", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
    auszugKopf.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }
  // Last member, so anything the caller writes after encode follows AuszugText.
  if (auszugText!=null) {
    encoder.encodeStartElement("AuszugText", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
    auszugText.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }
}

} // Visualisierung_Grp_Group
} // namespace Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenVerarbeitungResponse
