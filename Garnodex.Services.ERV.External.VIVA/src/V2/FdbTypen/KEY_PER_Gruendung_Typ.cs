using System;
using com.objsys.xbinder.runtime;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
/// <summary>
/// Represents the XML Schema complex type <code>KEY_PER_Gruendung_Typ</code>.
/// </summary>
///

public class KEY_PER_Gruendung_Typ : XBComplexType {
  protected      bool elementEmpty;

  /// <summary>
  /// PNRneu has no isSet check: a null value is passed on to FBZifferGenau3.encode as it is.
  /// </summary>
  protected string pNRneu;
  public string getPNRneu() {
    return pNRneu;
  }
  public void setPNRneu(string value) {
    pNRneu = value;
  }
  public string PNRneu {
    get {
      return pNRneu;
    }
    set {
      pNRneu = value;
    }
  }


  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

  /// <summary>
  ///  Decodes an attribute defined in the XML Schema.  If the
  /// attribute is not recognized then <code>false</code>
  /// is returned.
  ///
  /// @param name the local name of the attribute
  /// @param ns the namespace URI of the attribute
  /// @param prefix the namespace prefix of the attribute
  /// @param text the value of the attribute
  /// @param _attrPresenceFlags Array to set Attribute presence info
  /// @param xbContext the <code>XBContext</code>
  /// (not <code>null)</code> for the message encoding/decoding process
  /// </summary>
  protected virtual bool decodeAttr(string name, string ns, string prefix,
  string text, bool[] _attrPresenceFlags, XBContext xbContext)
       {
    return false;
  }


  /// <summary>
  /// Encodes defined attributes in the XML Schema. This method should
  /// only be called from the encode method.
  ///
  /// @param encoder the message encoder
  /// @param xbContext the <code>XBContext</code>
  /// (not <code>null)</code> for the message encoding/decoding process
  /// @exception XBException if there is an error encoding
  /// the message
  /// </summary>
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
      {
  }


  protected virtual bool decodeContent(XmlTextReader reader,
  XBContext xbContext, bool decodeAllContent) {
    try {
      bool moreContent;
      if (elementEmpty) moreContent = false;
      else moreContent = XMLStreamHelper.moveToContentElement(reader);

      if (moreContent){
        string ln = null, ns = null;
        ln = reader.LocalName; ns = reader.NamespaceURI;
        // PNRneu is the only element and is mandatory; its text is checked and converted by
        // FBZifferGenau3.decode.
        if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                                                    ns, ln)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          // ReadString reads the text content and moves the reader past it, so the next call finds
          // whatever follows PNRneu.
          string textContent = reader.ReadString();
          this.pNRneu = FBZifferGenau3.decode(textContent, xbContext);
          moreContent = XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          if (moreContent)
            throw new XBUnexpectedElementException(ns, ln);
          throw new XBOccurrencesException(0, "pNRneu");
        }

        // Any further element after PNRneu is rejected when the whole content is to be decoded.
        if (decodeAllContent & moreContent)
          throw new XBUnexpectedElementException(
            reader.NamespaceURI, reader.LocalName);
      }
      else
        throw new XBOccurrencesException(0);
      return moreContent;
    }
    catch (XmlException e) {
      throw new XBException(e.ToString(), e);
    }
  }


  protected virtual void encodeContent(XBXmlEncoder encoder,
  XBContext xbContext) {
      // The element is always written, so the schema's single mandatory occurrence holds even when
      // the value is unset.
      encoder.encodeStartElement("PNRneu",
      _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      string textContent = FBZifferGenau3.encode(pNRneu, xbContext);
    encoder.encodeChars(textContent);
    encoder.encodeEndElement();
  }


  public virtual void decode(XmlTextReader reader, XBContext xbContext,
  bool isNilled, bool hasDefault) {
    decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool attrMoreFlag = reader.MoveToFirstAttribute();
      attrMoreFlag;
      attrMoreFlag = reader.MoveToNextAttribute()) {
      string text = reader.Value;
      string ns = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;
      if ((ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0)
       && (ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
        )
      {
      decodeAttr(name, ns, prefix, text, null, xbContext);
      }
    }
    validateAttrs(null);
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    decodeContent(reader, xbContext, true);
  }


  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
  XBQualifiedName elemDeclType, bool ignoreContent)
       {


    encodeNamespaces(encoder);
    if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
     encoder.encodeXsiType(XSD_TYPE);
    }

    encodeAttrs(encoder, xbContext);
    if (ignoreContent)
      encoder.encodeAttr("nil",
        "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    else
      encodeContent(encoder, xbContext);
  }


  public KEY_PER_Gruendung_Typ() {
  }

  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
      "KEY_PER_Gruendung_Typ");
  protected static object[] particleInfo = {new
    XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNRneu")};
}
}
