/*
 * Maps one XML complex type to a C# object and back: decode reads a KEY child, a
 * FUN_FUNKTIONSDATEN child and then any number of RECHTSTATSACHE children, in that fixed order,
 * into the three fields, and encode writes them back out in the same order. decode handles
 * namespaces, attributes and the nil case, then passes the child elements to decodeContent.
 * decodeContent walks them using the stillMatching flag and the cached localName/namespaceURI pair
 * as shared cursor state. The two single children are required on both paths, while the list may
 * be empty. Nested values are decoded and encoded by their own types' decode and encode methods.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
using System.Xml;

//-------- FUN_ZW_Gruendung_Typ --------//

public class FUN_ZW_Gruendung_Typ  : XBComplexType {
  //-------- Constants --------//

public static readonly XBQualifiedName XSD_TYPE =
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_ZW_Gruendung_Typ");
/// <summary>
/// Expected child names by position: decodeContent matches entry 0 for the first particle, 1 for
/// the second and 2 for the repeated third, so reordering this array changes which element each
/// step accepts.
/// </summary>
protected static object[] particleInfo =
  new object[] {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
  };
  //-------- Private data --------//

  protected bool elementEmpty;
  protected KEY_FUN_Gruendung_Typ kEY;
  protected FU_DKZ10_ZW_Typ fUN_FUNKTIONSDATEN;
  /// <summary>
  /// Null means never decoded or explicitly unset; an empty list is a separate state that counts as
  /// set.
  /// </summary>
  protected IList< RECHTSTATSACHE_Gruendung_Typ > rECHTSTATSACHE;
  //-------- Accessors --------//

public KEY_FUN_Gruendung_Typ getKEY () {
  // Required field: reading it before it is set throws instead of returning null, so callers
  // should test isSetKEY first.
  if (kEY == null)
    throw new XBException ("field kEY not set");
  return kEY;
}
public bool isSetKEY () { return kEY != null; }
public void setKEY (KEY_FUN_Gruendung_Typ value) { kEY = value; }
public KEY_FUN_Gruendung_Typ KEY {
get {
  if (kEY == null)
    throw new XBException ("field kEY not set");
  return kEY;
}
set {kEY = value;}
}

public FU_DKZ10_ZW_Typ getFUN_FUNKTIONSDATEN () {
  if (fUN_FUNKTIONSDATEN == null)
    throw new XBException ("field fUN_FUNKTIONSDATEN not set");
  return fUN_FUNKTIONSDATEN;
}
public bool isSetFUN_FUNKTIONSDATEN () { return fUN_FUNKTIONSDATEN != null; }
public void setFUN_FUNKTIONSDATEN (FU_DKZ10_ZW_Typ value) { fUN_FUNKTIONSDATEN = value; }
public FU_DKZ10_ZW_Typ FUN_FUNKTIONSDATEN {
get {
  if (fUN_FUNKTIONSDATEN == null)
    throw new XBException ("field fUN_FUNKTIONSDATEN not set");
  return fUN_FUNKTIONSDATEN;
}
set {fUN_FUNKTIONSDATEN = value;}
}

public IList< RECHTSTATSACHE_Gruendung_Typ > getRECHTSTATSACHE () {
  // Creates the list on first access, so calling this getter makes isSetRECHTSTATSACHE return true
  // from then on.
  if (rECHTSTATSACHE == null)
    rECHTSTATSACHE = new List< RECHTSTATSACHE_Gruendung_Typ >();
  return rECHTSTATSACHE;
}
public bool isSetRECHTSTATSACHE () { return rECHTSTATSACHE != null; }
public void unsetRECHTSTATSACHE () { rECHTSTATSACHE = null; }
public IList< RECHTSTATSACHE_Gruendung_Typ > RECHTSTATSACHE {
get {
  if (rECHTSTATSACHE == null)
    rECHTSTATSACHE = new List< RECHTSTATSACHE_Gruendung_Typ >();
  return rECHTSTATSACHE;
}}

  //-------- General methods --------//

protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
}

protected virtual
bool decodeAttr(string name, string ns,
                string prefix, string text,
                bool[] _attrPresenceFlags, XBContext xbContext) {
  return false;
}

protected virtual
void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext){
}

protected virtual
bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext,
		   bool decodeAllContent) {

 try {
  bool stillMatching;
  // An empty element has no children, and since KEY is mandatory this leads straight to the
  // occurrences exception below.
  if (elementEmpty)
    stillMatching = false;
  else
    stillMatching = XMLStreamHelper.moveToContentElement (reader);
  if (!stillMatching)
    throw new XBOccurrencesException (0);

  string localName = null;
  string namespaceURI = null;
  localName = reader.LocalName;
  namespaceURI = reader.NamespaceURI;

  // -------- Particle1 -------- //

  {
  // KEY must be the first child element; any other element in this position is rejected.
  if (stillMatching
      && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
    kEY = new KEY_FUN_Gruendung_Typ();
    xbContext.decodeSchemaLocationAttrs(reader);
    kEY.decode(reader, xbContext, false, false);

    // Advances to the next child and refreshes the cached name pair; when no child follows, the
    // names keep stale values, but stillMatching being false keeps them from being used.
    stillMatching = XMLStreamHelper.moveToContentElement (reader);
    if (stillMatching) {
      localName = reader.LocalName;
      namespaceURI = reader.NamespaceURI;
    }
  }
  else {
    // Distinguishes a wrong element in this position from running out of elements.
    if (stillMatching)
      throw new XBUnexpectedElementException (namespaceURI, localName);
    throw new XBOccurrencesException (0, ("kEY"));
  }
  }

  // -------- Particle2 -------- //

  {
  if (stillMatching
      && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
    fUN_FUNKTIONSDATEN = new FU_DKZ10_ZW_Typ();
    xbContext.decodeSchemaLocationAttrs(reader);
    fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);

    stillMatching = XMLStreamHelper.moveToContentElement (reader);
    if (stillMatching) {
      localName = reader.LocalName;
      namespaceURI = reader.NamespaceURI;
    }
  }
else {
if (stillMatching)
throw new XBUnexpectedElementException (namespaceURI, localName);
throw new XBOccurrencesException (0, ("fUN_FUNKTIONSDATEN"));
}
  }

  // -------- Particle3 -------- //

  {
  int particleCount_ = 0;

  // The list is replaced on every decode, so earlier entries are dropped and isSetRECHTSTATSACHE
  // is true afterwards even when no RECHTSTATSACHE element was read.
  rECHTSTATSACHE = new List< RECHTSTATSACHE_Gruendung_Typ >();
  if (stillMatching) {
  // Collects consecutive RECHTSTATSACHE elements: for KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE,
  // RECHTSTATSACHE the loop runs twice, adds two entries and exits with stillMatching false; any
  // other element ends the loop with stillMatching still true.
  while (stillMatching
	 && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
    RECHTSTATSACHE_Gruendung_Typ val_ = new RECHTSTATSACHE_Gruendung_Typ();
    xbContext.decodeSchemaLocationAttrs(reader);
    val_.decode(reader, xbContext, false, false);
    rECHTSTATSACHE.Add (val_);
    particleCount_++;

    stillMatching = XMLStreamHelper.moveToContentElement (reader);
    if (!stillMatching)
      break;
    localName = reader.LocalName;
    namespaceURI = reader.NamespaceURI;
  }
  }
  }

  // A child left over after the three particles is an error when all content must be consumed,
  // which is how decode calls this method.
  if ((decodeAllContent) && stillMatching)
  throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
  return stillMatching;
 } catch (XmlException e) {
  // Reader errors surface as XBException, with the original exception kept as the inner exception.
  throw new XBException (e.ToString(), e);
 }
}

protected virtual
void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
   // Each required field is checked just before it is written, so a missing FUN_FUNKTIONSDATEN
   // throws only after KEY has already been sent to the encoder.
   if (kEY == null)
    throw new XBException ("field kEY not set");
   encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    kEY.encode(encoder, xbContext, null, false);
   encoder.encodeEndElement();
   if (fUN_FUNKTIONSDATEN == null)
    throw new XBException ("field fUN_FUNKTIONSDATEN not set");
   encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
   encoder.encodeEndElement();
   // A null list and an empty list both produce no RECHTSTATSACHE elements.
   if (rECHTSTATSACHE != null) {
   foreach (RECHTSTATSACHE_Gruendung_Typ val_ in rECHTSTATSACHE) {
   encoder.encodeStartElement ("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
val_.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
   }
   }
}

  //-------- Public methods --------//
  public virtual
  void decode(System.Xml.XmlTextReader reader, XBContext xbContext,
            bool isNilled, bool hasDefault) {
    decodeNamespaces(reader);

    // Recorded while the reader is still on the element itself; decodeContent uses this flag to
    // skip the search for children.
    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

    for (bool succ = reader.MoveToFirstAttribute(); succ;
	 succ = reader.MoveToNextAttribute()) {
      string text = reader.Value;
      string ns = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;

      // Attributes in the XML Schema instance and xmlns namespaces are skipped; all others go to
      // decodeAttr, which accepts none for this type and returns false.
      if (ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
	decodeAttr (name, ns, prefix, text, null, xbContext);
    }
    validateAttrs (null);
    // A nilled element must be empty, and it leaves the existing fields untouched.
    if (isNilled)
    {
	XMLStreamHelper.assertEmptyElement (reader);
	return;
    }
    decodeContent(reader, xbContext, true /* decodeAllContent */);
  }

  public virtual
  void encode(XBXmlEncoder encoder, XBContext xbContext,
              XBQualifiedName elemDeclType, bool ignoreContent) {
    encodeNamespaces(encoder);
    // xsi:type is written only when a declared element type is given and it differs from this
    // type.
    if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
      encoder.encodeXsiType (XSD_TYPE);
    encodeAttrs (encoder, xbContext);
    // With ignoreContent set, the element is written as xsi:nil and no children are encoded, even
    // if the fields are set.
    if (ignoreContent) {
      encoder.encodeAttr ("nil", ("http://www.w3.org/2001/XMLSchema-instance"), "xsi", ("true"));
      return;
    }
    encodeContent (encoder, xbContext);
  }
};
}
