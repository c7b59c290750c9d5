/*
 * Holds a choice between two string elements, UNR and UNRneu, and _whichField records which one is
 * current. Setting either alternative switches the choice, so the getter of the other alternative
 * then throws, even if its field still holds an older string. decode reads one element at the
 * reader's current position and checks its text through FBZifferGenau3 or FB__A. encode writes the
 * chosen element with text that has gone through the same type's encode. The enclosing KEY_RTS_Typ
 * calls acceptsElem before it creates and decodes an instance.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  using System;
  using System.Xml;
  using com.objsys.xbinder.runtime;

  /// <summary>
  /// <br/><b>Declaration :</b><pre>
  ///
  ///     &lt;element type="hsr:KEY_RTS_Typ_1" xmlns="http://www.w3.org/2001/XMLSchema"/&gt;
  ///
  ///
  /// </pre>
  /// </summary>
  public class KEY_RTS_Typ_1
  {

    public static readonly XBQualifiedName
      XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_RTS_Typ_1");

    /// <summary>
    /// Order matters: index 0 is UNR and index 1 is UNRneu, and acceptsElem and decode refer to
    /// them by position.
    /// </summary>
    protected static object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "UNR"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "UNRneu")
    };

    public enum Choice { None,
      uNR,
      uNRneu,
    }

    /// <summary>
    /// Starts as None, and encode throws until one alternative has been set or decoded.
    /// </summary>
    protected KEY_RTS_Typ_1.Choice
        _whichField = KEY_RTS_Typ_1.Choice.None;

    protected bool elementEmpty;
    protected string uNR;
    protected string uNRneu;
    /// <summary>
    /// Returns true for either alternative's qualified name, so a caller can test an element before
    /// decoding it.
    /// </summary>
    public static bool acceptsElem(String elemNs,
        String elemLocalName)
    {

      if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) {
        return true;
      }
      if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName)) {
        return true;
      }
      return false;
    }

    /// <summary>
    /// After setUNRneu("x") this throws, although the uNR field may still hold an earlier value.
    /// </summary>
    public string getUNR()
    {
      if (_whichField != KEY_RTS_Typ_1.Choice.uNR) {
        throw new XBException("field uNR not set");
      }

      return uNR;
    }

    public bool isSetUNR()
    {
      return KEY_RTS_Typ_1.Choice.uNR == _whichField;
    }

    public void setUNR(string value)
    {
      uNR = value;
      _whichField = KEY_RTS_Typ_1.Choice.uNR;
    }

    /// <summary>
    /// The parameterless overload sets the choice back to None and leaves both stored strings as
    /// they are.
    /// </summary>
    public void setUNR()
    {
      _whichField = KEY_RTS_Typ_1.Choice.None;
    }

    public string UNR
    {
    get {
      if (_whichField != KEY_RTS_Typ_1.Choice.uNR) {
        throw new XBException("field uNR not set");
      }

      return uNR;
    }
    set {
      uNR = value;
      _whichField = KEY_RTS_Typ_1.Choice.uNR;
    }
    }

    public string getUNRneu()
    {
      if (_whichField != KEY_RTS_Typ_1.Choice.uNRneu) {
        throw new XBException("field uNRneu not set");
      }

      return uNRneu;
    }

    public bool isSetUNRneu()
    {
      return KEY_RTS_Typ_1.Choice.uNRneu == _whichField;
    }

    public void setUNRneu(string value)
    {
      uNRneu = value;
      _whichField = KEY_RTS_Typ_1.Choice.uNRneu;
    }

    /// <summary>
    /// Like setUNR(), this sets the choice to None whichever alternative was current.
    /// </summary>
    public void setUNRneu()
    {
      _whichField = KEY_RTS_Typ_1.Choice.None;
    }

    public string UNRneu
    {
    get {
      if (_whichField != KEY_RTS_Typ_1.Choice.uNRneu) {
        throw new XBException("field uNRneu not set");
      }

      return uNRneu;
    }
    set {
      uNRneu = value;
      _whichField = KEY_RTS_Typ_1.Choice.uNRneu;
    }
    }

    public KEY_RTS_Typ_1.Choice getWhichField()
    {
      return _whichField;
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
      try {
        /* Work variables for maintaining state */
        String localName = null;
        String nsURI = null;

        // The reader must already be on the child's start tag; decode does not move to it itself.
        localName = reader.LocalName;
        nsURI = reader.NamespaceURI;

        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName)) {
          // Schema location attributes are read while the reader is still on the start tag, before
          // ReadString consumes the element's text.
          xbContext.decodeSchemaLocationAttrs(reader);

          string value_;
          value_= reader.ReadString();

          // The text is checked before _whichField changes, so if FBZifferGenau3.decode throws,
          // the previous choice stays in place.
          uNR = FBZifferGenau3.decode(value_, xbContext);
          _whichField = KEY_RTS_Typ_1.Choice.uNR;
          // Moves the reader to the next content so the caller can test for the end of its own
          // element.
          XMLStreamHelper.moveToContentElement(reader);

        } else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsURI, localName)) {
          xbContext.decodeSchemaLocationAttrs(reader);

          string value_;
          value_= reader.ReadString();

          // The UNRneu text is checked by FB__A rather than FBZifferGenau3, and the choice is
          // recorded only after that check passes.
          uNRneu = FB__A.decode(value_, xbContext);
          _whichField = KEY_RTS_Typ_1.Choice.uNRneu;
          XMLStreamHelper.moveToContentElement(reader);

        } else {
          // Any other element name is rejected, with the namespace and local name in the message.
          throw new XBException("Unexpected element: " +
              XBQualifiedName.toString(nsURI, localName));
        }
      } catch (XmlException xbe) {
        throw new XBException(xbe.ToString(), xbe);
      }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {

      // Checked first so that no start element is written when nothing has been chosen.
      if (KEY_RTS_Typ_1.Choice.None == _whichField) {
        throw new XBException("no field set in choice group");
      }

      switch (_whichField) {
        case KEY_RTS_Typ_1.Choice.uNR:
          encoder.encodeStartElement("UNR", _FdbTypen.NS_URI,
              _FdbTypen.NS_PREFIX);
          string value = null;

          // The stored string is passed through FBZifferGenau3.encode before it is written as
          // element text.
          value= FBZifferGenau3.encode(uNR,
              xbContext);
          encoder.encodeChars(value);

          encoder.encodeEndElement();
          break;

        case KEY_RTS_Typ_1.Choice.uNRneu:
          encoder.encodeStartElement("UNRneu", _FdbTypen.NS_URI,
              _FdbTypen.NS_PREFIX);
          string value_ = null;

          // UNRneu text passes through FB__A.encode, matching the type that decode checks it with.
          value_= FB__A.encode(uNRneu,
              xbContext);
          encoder.encodeChars(value_);

          encoder.encodeEndElement();
          break;

        default:
          // Reached only if _whichField holds a value other than the two alternatives.
          throw new XBException("no field set for choice group");
      }
    }

  }

}
