/*
 * Maps a schema type whose content is a single required choice between a ZNR element and a ZNRneu
 * element. KEY_ZWL_Typ handles the enclosing element: decode skips XML Schema instance and xmlns
 * attributes and records whether the element is empty. Its decodeContent then checks the child
 * with the static KEY_ZWL_Typ_1.acceptsElem and passes it to that class to decode; encode reverses
 * this. KEY_ZWL_Typ_1 keeps both strings, but a Choice tag records which one is current. Every
 * getter, isSet check and encode call reads that tag, so setting one alternative makes the other
 * unreadable. Text values are converted in both directions by FBZifferGenau3 for ZNR and FB__A for
 * ZNRneu.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
  using System;
  using System.Xml;
  using com.objsys.xbinder.runtime;
  public class KEY_ZWL_Typ : XBComplexType
  {
    /// <summary>
    /// Set by decode before decodeContent runs. When it is true, no child is read, which raises
    /// XBOccurrencesException because the choice is required.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Holds the choice. It is null until set or decoded, and encodeContent throws if it is still
    /// null.
    /// </summary>
    protected KEY_ZWL_Typ_1 kEY_ZWL_Typ_1;
    public KEY_ZWL_Typ_1 getKEY_ZWL_Typ_1()
    {
      if (kEY_ZWL_Typ_1 == null) throw new XBException("field kEY_ZWL_Typ_1 not set");
      return kEY_ZWL_Typ_1;
    }
    public bool isSetKEY_ZWL_Typ_1()
    {
      return kEY_ZWL_Typ_1 != null;
    }
    public void setKEY_ZWL_Typ_1(KEY_ZWL_Typ_1 value)
    {
      kEY_ZWL_Typ_1 = value;
    }
    public KEY_ZWL_Typ_1 KEY_ZWL_Typ_1
    {
      get
      {
        if (kEY_ZWL_Typ_1 == null) throw new XBException("field kEY_ZWL_Typ_1 not set");
        return kEY_ZWL_Typ_1;
      }
      set
      {
        this.kEY_ZWL_Typ_1 = value;
      }
    }
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }
    /// <summary>
    /// Returns true only when a child element remains after the choice, and with decodeAllContent
    /// true that case throws instead. An empty element also throws, and so does a first child that
    /// is neither ZNR nor ZNRneu.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try
      {
        bool flag;
        if (elementEmpty)
        {
          flag = false;
        }
        else
        {
          flag = XMLStreamHelper.moveToContentElement(reader);
        }
        if (flag)
        {
          string localName = null;
          string namespaceURI = null;
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
          // acceptsElem is checked first, so an unknown element raises
          // XBUnexpectedElementException here rather than the plain XBException from
          // KEY_ZWL_Typ_1.decode.
          if (flag && KEY_ZWL_Typ_1.acceptsElem(namespaceURI, localName))
          {
            this.kEY_ZWL_Typ_1 = new KEY_ZWL_Typ_1();
            kEY_ZWL_Typ_1.decode(reader, xbContext);
            // KEY_ZWL_Typ_1.decode already moves to the next content element, so only the
            // end-of-content check is needed here.
            flag = !XMLStreamHelper.isEndContent(reader);
          } else
          {
            if (flag)
            {
              throw new XBUnexpectedElementException(namespaceURI, localName);
            } else
            {
              throw new XBOccurrencesException(0, "kEY_ZWL_Typ_1");
            }
          }
          if (decodeAllContent & flag)
          {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        } else
        {
          throw new XBOccurrencesException(0);
        }
        return flag;
      } catch (XmlException e)
      {
        throw new XBException(e.ToString(), e);
      }
    }
    /// <summary>
    /// Writes no wrapper element of its own; the ZNR or ZNRneu element comes directly from the
    /// choice's encode.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      if (kEY_ZWL_Typ_1 == null) throw new XBException("field kEY_ZWL_Typ_1 not set");
      kEY_ZWL_Typ_1.encode(encoder, xbContext);
    }
    /// <summary>
    /// A nilled element must be empty and leaves the choice unset. Otherwise exactly one choice
    /// child is required and nothing may follow it.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool attrOK = reader.MoveToFirstAttribute(); attrOK; attrOK = reader.MoveToNextAttribute()) {
        string text = reader.Value;
        string ns = reader.NamespaceURI;
        string name = reader.LocalName;
        string prefix = reader.Prefix;
        if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
          decodeAttr(name, ns, prefix, text, (bool[])null, xbContext);
        }
      }
      validateAttrs((bool[])null);
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      } else {
        decodeContent(reader, xbContext, true);
      }
    }
    /// <summary>
    /// xsi:type is written only for a differing declared type. With ignoreContent, xsi:nil is
    /// written and the choice does not need to be set.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      encodeNamespaces(encoder);
      if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      } else {
        encodeContent(encoder, xbContext);
      }
    }
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY_ZWL_Typ");
    /// <summary>
    /// Empty because the child element names for this type are kept in KEY_ZWL_Typ_1.particleInfo.
    /// </summary>
    protected static object[] particleInfo = new object[] {
    };
  }
  /// <summary>
  /// Holds one of two alternative string values. It does not derive from XBComplexType and handles
  /// no attributes or namespaces; decode expects the reader to already sit on the chosen child
  /// element.
  /// </summary>
  public class KEY_ZWL_Typ_1
  {
    /// <summary>
    /// Tag for the active alternative, None until a setter or decode runs. The inactive field may
    /// still hold an old value, but its getter throws.
    /// </summary>
    protected Choice _whichField = Choice.None;
    protected bool elementEmpty;
    protected string zNR;
    protected string zNRneu;
    /// <summary>
    /// Lets the enclosing type test whether the current element starts this choice by comparing it
    /// with both names in particleInfo.
    /// </summary>
    public static bool acceptsElem(string elemNs, string elemLocalName)
    {
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
        return true;
      }
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
        return true;
      }
      return false;
    }
    public string getZNR()
    {
      if (this._whichField != Choice.zNR) throw new XBException("field zNR not set");
      return zNR;
    }
    public bool isSetZNR()
    {
      return _whichField == Choice.zNR;
    }
    public void setZNR(string value)
    {
      zNR = value;
      _whichField = Choice.zNR;
    }
    /// <summary>
    /// The parameterless overload sets the tag to None whichever alternative is active. zNR keeps
    /// its old value, but getZNR then throws.
    /// </summary>
    public void setZNR()
    {
      _whichField = Choice.None;
    }
    public string ZNR
    {
      get
      {
        if (this._whichField != Choice.zNR) throw new XBException("field zNR not set");
        return zNR;
      }
      set
      {
        this.zNR = value;
        _whichField = Choice.zNR;
      }
    }
    public string getZNRneu()
    {
      if (this._whichField != Choice.zNRneu) throw new XBException("field zNRneu not set");
      return zNRneu;
    }
    public bool isSetZNRneu()
    {
      return _whichField == Choice.zNRneu;
    }
    public void setZNRneu(string value)
    {
      zNRneu = value;
      _whichField = Choice.zNRneu;
    }
    /// <summary>
    /// Like setZNR(), this clears whichever alternative is active, not only ZNRneu, and encode then
    /// throws until a value is set again.
    /// </summary>
    public void setZNRneu()
    {
      _whichField = Choice.None;
    }
    public string ZNRneu
    {
      get
      {
        if (this._whichField != Choice.zNRneu) throw new XBException("field zNRneu not set");
        return zNRneu;
      }
      set
      {
        this.zNRneu = value;
        _whichField = Choice.zNRneu;
      }
    }
    /// <summary>
    /// Lets callers branch on the active alternative without catching the exceptions the getters
    /// throw.
    /// </summary>
    public Choice getWhichField()
    {
      return _whichField;
    }
    public enum Choice
    {
      None,
      zNR,
      zNRneu
    }
    /// <summary>
    /// Reads the current element's text, converts it, sets the tag, then moves to the next content
    /// element so the caller can test for leftovers. For example, a ZNR element makes getWhichField
    /// return Choice.zNR and leaves zNRneu unchanged.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
      try
      {
        string localName = null;
        string namespaceURI = null;
        localName = reader.LocalName;
        namespaceURI = reader.NamespaceURI;
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
        {
          xbContext.decodeSchemaLocationAttrs(reader);
          // ReadString gathers the element's text content, and FBZifferGenau3.decode converts it
          // into the stored string.
          string text = reader.ReadString();
          this.zNR = FBZifferGenau3.decode(text, xbContext);
          _whichField = Choice.zNR;
          XMLStreamHelper.moveToContentElement(reader);
        } else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
        {
          xbContext.decodeSchemaLocationAttrs(reader);
          string text = reader.ReadString();
          // ZNRneu text goes through FB__A instead, the same converter that encode uses for this
          // alternative.
          this.zNRneu = FB__A.decode(text, xbContext);
          _whichField = Choice.zNRneu;
          XMLStreamHelper.moveToContentElement(reader);
        } else
        {
          // Neither name matched, so the reader is not on a valid start of this choice.
          throw new XBException("Unexpected element: " + XBQualifiedName.toString(namespaceURI, localName));
        }
      } catch (XmlException e)
      {
        throw new XBException(e.ToString(), e);
      }
    }
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
      // A choice with nothing selected cannot be written. The default case only catches tag values
      // other than the two alternatives.
      if (this._whichField == Choice.None) throw new XBException("no field set in choice group");
      switch (this._whichField)
      {
        default:
          throw new XBException("no field set for choice group");
        case Choice.zNR:
        {
          encoder.encodeStartElement("ZNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          // Each alternative is converted by the same class that decode uses for it:
          // FBZifferGenau3 for ZNR and FB__A for ZNRneu.
          string text = FBZifferGenau3.encode(zNR, xbContext);
          encoder.encodeChars(text);
          encoder.encodeEndElement();
          return;
        }
        case Choice.zNRneu:
        {
          encoder.encodeStartElement("ZNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          string text2 = FB__A.encode(zNRneu, xbContext);
          encoder.encodeChars(text2);
          encoder.encodeEndElement();
          return;
        }
      }
    }
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY_ZWL_Typ_1");
    /// <summary>
    /// Index 0 is ZNR and index 1 is ZNRneu, and both acceptsElem and decode rely on that order.
    /// </summary>
    protected static object[] particleInfo = new object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZNR"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "ZNRneu"),
    };
  }
}
