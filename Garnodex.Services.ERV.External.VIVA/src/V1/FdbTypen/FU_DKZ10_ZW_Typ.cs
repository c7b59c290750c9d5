/*
 * Binds an XML type with three text children, DATVON, DATBIS and VSBEIDE, which are read and
 * written in that fixed order. decode deals with namespaces, attributes and nil, then
 * decodeContent steps through the children using stillMatching and the cached name pair. It stores
 * DATVON as collapsed text, DATBIS in a nillable wrapper and VSBEIDE through FBGross1.decode.
 * encodeContent writes the same three elements back, sending VSBEIDE through FBGross1.encode and
 * turning a nilled DATBIS into an xsi:nil attribute. All three children are required when
 * decoding.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
using com.objsys.xbinder.runtime;
using System.Xml;

//-------- FU_DKZ10_ZW_Typ --------//

public class FU_DKZ10_ZW_Typ  : XBComplexType {
  //-------- Constants --------//

public static readonly XBQualifiedName XSD_TYPE =
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_ZW_Typ");
/// <summary>
/// Expected child names by position; entries 0, 1 and 2 are checked by the first, second and third
/// particle steps.
/// </summary>
protected static object[] particleInfo =
  new object[] {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE")
  };
  //-------- Private data --------//

  protected bool elementEmpty;
  protected string dATVON;
  /// <summary>
  /// Wraps the value with an isNilled flag, so an element marked xsi:nil is kept apart from one
  /// with empty text; null means not set.
  /// </summary>
  protected XBNillableElem<string> dATBIS;
  protected string vSBEIDE;
  //-------- Accessors --------//

public string getDATVON () { return dATVON; }
public void setDATVON (string value) { dATVON = value; }
public string DATVON {
get {return dATVON;}
set {dATVON = value;}
}

/// <summary>
/// Throws when unset rather than returning null, so test isSetDATBIS first; DATVON and VSBEIDE have
/// no such check and can return null.
/// </summary>
public XBNillableElem<string> getDATBIS () {
  if (dATBIS == null)
    throw new XBException ("field dATBIS not set");
  return dATBIS;
}
public bool isSetDATBIS () { return dATBIS != null; }
public void setDATBIS (XBNillableElem<string> value) { dATBIS = value; }
public XBNillableElem<string> DATBIS {
get {
  if (dATBIS == null)
    throw new XBException ("field dATBIS not set");
  return dATBIS;
}
set {dATBIS = value;}
}

public string getVSBEIDE () { return vSBEIDE; }
public void setVSBEIDE (string value) { vSBEIDE = value; }
public string VSBEIDE {
get {return vSBEIDE;}
set {vSBEIDE = value;}
}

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
  // With no child elements, DATVON cannot be found, and decoding fails at once.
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
  if (stillMatching
      && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
    xbContext.decodeSchemaLocationAttrs (reader);

    // Reads the element's text and collapses whitespace, so "  a   b " is stored as "a b".
    string str = reader.ReadString ();
    str = XBSimpleType.whitespaceCollapse (str);
    dATVON = str;

    stillMatching = XMLStreamHelper.moveToContentElement (reader);
    if (stillMatching) {
      localName = reader.LocalName;
      namespaceURI = reader.NamespaceURI;
    }
  }
  else {
    if (stillMatching)
      throw new XBUnexpectedElementException (namespaceURI, localName);
    throw new XBOccurrencesException (0, ("dATVON"));
  }
  }

  // -------- Particle2 -------- //

  {
  if (stillMatching
      && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
    dATBIS = new XBNillableElem<string>();
    // The nil flag is taken from the element's attributes before its text is read.
    dATBIS.isNilled = XMLStreamHelper.isElementNilled (reader);
    xbContext.decodeSchemaLocationAttrs (reader);
    string str = reader.ReadString ();

    // A nilled DATBIS must be empty; when it is, elemValue is still set to the collapsed empty
    // text.
    if (dATBIS.isNilled && str.Length != 0)
      throw new XBException ("nilled element contains content");
    else {
      str = XBSimpleType.whitespaceCollapse (str);
      dATBIS.elemValue = str;
    }

    stillMatching = XMLStreamHelper.moveToContentElement (reader);
    if (stillMatching) {
      localName = reader.LocalName;
      namespaceURI = reader.NamespaceURI;
    }
  }
else {
if (stillMatching)
throw new XBUnexpectedElementException (namespaceURI, localName);
throw new XBOccurrencesException (0, ("dATBIS"));
}
  }

  // -------- Particle3 -------- //

  {
// VSBEIDE is the last particle; its text is not collapsed here but converted by FBGross1.decode.
if (stillMatching
    && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
      xbContext.decodeSchemaLocationAttrs (reader);
    string elemTextValue = reader.ReadString();

    vSBEIDE = FBGross1.decode (elemTextValue, xbContext);
    // The cached names are not refreshed because no later step reads them; the final check reads
    // the reader directly.
    stillMatching = XMLStreamHelper.moveToContentElement (reader);

}
else {
if (stillMatching)
throw new XBUnexpectedElementException (namespaceURI, localName);
throw new XBOccurrencesException (0, ("vSBEIDE"));
}
  }

  // Extra children after VSBEIDE are rejected when decode asks for all content.
  if ((decodeAllContent) && stillMatching)
  throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
  return stillMatching;
 } catch (XmlException e) {
  throw new XBException (e.ToString(), e);
 }
}

protected virtual
void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
   encoder.encodeStartElement ("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    string elemValue = dATVON;
   encoder.encodeChars (elemValue);
   encoder.encodeEndElement();
   if (dATBIS == null)
    throw new XBException ("field dATBIS not set");

   encoder.encodeStartElement ("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    // A nilled DATBIS is written as an empty element carrying xsi:nil="true"; otherwise its
    // elemValue becomes the element text.
    if (dATBIS.isNilled) {
      encoder.encodeAttr ("nil", ("http://www.w3.org/2001/XMLSchema-instance"), "xsi", ("true"));
    }
    else {
      elemValue = dATBIS.elemValue;

   encoder.encodeChars (elemValue);
   }
   encoder.encodeEndElement();
   encoder.encodeStartElement ("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    elemValue = vSBEIDE;
    // VSBEIDE passes through FBGross1.encode before it is written, mirroring the decode step.
    elemValue = FBGross1.encode (elemValue, xbContext);
   encoder.encodeChars (elemValue);
   encoder.encodeEndElement();
}

  //-------- Public methods --------//
  public virtual
  void decode(System.Xml.XmlTextReader reader, XBContext xbContext,
            bool isNilled, bool hasDefault) {
    decodeNamespaces(reader);

    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

    for (bool succ = reader.MoveToFirstAttribute(); succ;
	 succ = reader.MoveToNextAttribute()) {
      string text = reader.Value;
      string ns = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;

      if (ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
	decodeAttr (name, ns, prefix, text, null, xbContext);
    }
    validateAttrs (null);
    // A nilled element must be empty, and the three fields keep whatever values they had.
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
    // xsi:type is added only when a declared type is given and it is not this type.
    if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
      encoder.encodeXsiType (XSD_TYPE);
    encodeAttrs (encoder, xbContext);
    // ignoreContent writes xsi:nil and skips all three children.
    if (ignoreContent) {
      encoder.encodeAttr ("nil", ("http://www.w3.org/2001/XMLSchema-instance"), "xsi", ("true"));
      return;
    }
    encodeContent (encoder, xbContext);
  }
};
}
