/*
 * Binds an XML type whose only content is one required ZNRneu child. decode handles namespaces and
 * attributes, and then decodeContent reads the text of ZNRneu through FB__A.decode. It rejects an
 * empty element, a wrong first child or any extra child. encodeContent writes the stored value
 * back through FB__A.encode.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
using com.objsys.xbinder.runtime;
using System.Xml;

//-------- KEY_ZWL_Gruendung_Typ --------//

public class KEY_ZWL_Gruendung_Typ  : XBComplexType {
  //-------- Constants --------//

public static readonly XBQualifiedName XSD_TYPE =
  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_ZWL_Gruendung_Typ");
/// <summary>
/// The single expected child name, matched by the only particle step in decodeContent.
/// </summary>
protected static object[] particleInfo =
  new object[] {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZNRneu")
  };
  //-------- Private data --------//

  protected bool elementEmpty;
  /// <summary>
  /// Has no isSet check and no exception on access: null simply means nothing was decoded or set.
  /// </summary>
  protected string zNRneu;
  //-------- Accessors --------//

public string getZNRneu () { return zNRneu; }
public void setZNRneu (string value) { zNRneu = value; }
public string ZNRneu {
get {return zNRneu;}
set {zNRneu = value;}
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
  if (elementEmpty)
    stillMatching = false;
  else
    stillMatching = XMLStreamHelper.moveToContentElement (reader);
  // An empty element, or one without child elements, fails here because ZNRneu is required.
  if (!stillMatching)
    throw new XBOccurrencesException (0);

  string localName = null;
  string namespaceURI = null;
  localName = reader.LocalName;
  namespaceURI = reader.NamespaceURI;

  // -------- Particle1 -------- //

  {
  // The first child must be ZNRneu; a different element raises XBUnexpectedElementException, and
  // no element at all raises XBOccurrencesException.
  if (stillMatching
      && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
    xbContext.decodeSchemaLocationAttrs (reader);

    string str = reader.ReadString ();
    // The raw text goes through FB__A.decode, with no whitespace collapse in this class.
    zNRneu = FB__A.decode (str, xbContext);

    // The names are not refreshed because only the reader is read afterwards; a true result here
    // means another child follows.
    stillMatching = XMLStreamHelper.moveToContentElement (reader);

  }
  else {
    if (stillMatching)
      throw new XBUnexpectedElementException (namespaceURI, localName);
    throw new XBOccurrencesException (0, ("zNRneu"));
  }
  }

  // That following child is rejected when decode asks for all content, so ZNRneu must be the only
  // child.
  if ((decodeAllContent) && stillMatching)
  throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
  return stillMatching;
 } catch (XmlException e) {
  throw new XBException (e.ToString(), e);
 }
}

protected virtual
void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
   encoder.encodeStartElement ("ZNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    // The stored value is passed through FB__A.encode before it is written as the element text.
    string elemTextValue = zNRneu;
    elemTextValue = FB__A.encode (elemTextValue, xbContext);
   encoder.encodeChars (elemTextValue);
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
    // A nilled element must be empty, and zNRneu is left as it was.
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
    // xsi:type is written only for a declared type other than this one.
    if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
      encoder.encodeXsiType (XSD_TYPE);
    encodeAttrs (encoder, xbContext);
    // ignoreContent emits xsi:nil and no ZNRneu child.
    if (ignoreContent) {
      encoder.encodeAttr ("nil", ("http://www.w3.org/2001/XMLSchema-instance"), "xsi", ("true"));
      return;
    }
    encodeContent (encoder, xbContext);
  }
};
}
