/*
 * Maps an AuszugResponse complex type between XML and an object. Four attributes (three strings
 * and one boolean) and the optional HOMEPAGE child element are each kept as a value plus a
 * presence flag. decode fills the fields from a reader positioned on the start element, first
 * recording whether that element is empty. It then routes each attribute through decodeAttr and
 * hands the children to decodeContent, which relies on that recorded elementEmpty state. encode
 * reverses the path: it writes namespaces, an optional xsi:type, the set attributes, and then
 * either xsi:nil or the HOMEPAGE element.
 */
using System.Xml;
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
  /// <summary>
  /// Type class for schema type {ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse}FI_DKZ25_A_Typ
  /// <p><br>
  /// Description: A complex type consisting of elements and/or attributes.
  /// <br>
  /// <br>
  /// Attributes: Optional
  /// <br>
  /// | <i>Name</i> | <i>XML Schema Type</i> | <i>Description</i>
  /// |---|---|---
  /// |{@link #getVNR() VNR}| {ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse}VNR_Typ </p>
  /// |{@link #getAUFRECHT() AUFRECHT}| {http://www.w3.org/2001/XMLSchema}boolean </p>
  /// |{@link #getMIT_FIRMA_GELOESCHT_DURCH_VNR() MIT_FIRMA_GELOESCHT_DURCH_VNR}| {ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse}VNR_Typ </p>
  /// |{@link #getMIT_ZWL_GELOESCHT_DURCH_VNR() MIT_ZWL_GELOESCHT_DURCH_VNR}| {ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse}VNR_Typ </p>
  /// 
  /// <br>
  /// Elements: Optional
  /// <br>
  /// | <i>Name</i> | Local Element Type | XML Schema Type | Type Class | Description |
  /// |---|---|---|---|---
  /// |{@link #getHOMEPAGE() HOMEPAGE}| local | string | String | </p>
  /// </p>

  ///</summary>
  public class FI_DKZ25_A_Typ : XBComplexType
  {
 

  #region Schema Type QName Constant

    /// <summary>
    /// In encode, a declared element type equal to this name means no xsi:type attribute is
    /// written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ25_A_Typ");

  #endregion

  #region Private static particle info

    /// <summary>
    /// Entry 0 is the qualified name of HOMEPAGE. decodeContent stores a child only when its local
    /// name and namespace both match it.
    /// </summary>
    protected static Object[] particleInfo = {
                    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "HOMEPAGE")
  };

  #endregion
  #region Field vNR

    /// <summary>
    /// The getters and encodeAttrs consult only the flag. setVNR(null) therefore marks VNR as
    /// present with a null value.
    /// </summary>
    protected string vNR;
    protected bool   _set_vNR = false;
    /// <summary>
    /// Throws XBException rather than returning null when VNR was never set or has been cleared.
    /// </summary>
    public string getVNR()
    {
      if (!_set_vNR)  throw new XBException("field vNR not set");

      return vNR;
    }

    public bool isSetVNR()
    {
      return _set_vNR;
    }

    public void setVNR(string value)
    {
      vNR = value;
      _set_vNR = true;
    }

    /// <summary>
    /// Clears only the flag. The previous string stays in the field but is hidden from the getters
    /// and from encoding.
    /// </summary>
    public void setVNR()
    {
      _set_vNR = false;
    }

    /// <summary>
    /// Mirrors getVNR and setVNR. It throws on read while unset, and any assignment marks it set.
    /// </summary>
    public string VNR
    {
      get
      {
        if (!_set_vNR)
          throw new XBException("field vNR not set");

        return vNR;
      }

      set {
        vNR = value;
        _set_vNR = true;
      }
    }
  #endregion

  #region Field aUFRECHT

    /// <summary>
    /// The flag is what separates an absent AUFRECHT from one decoded as false, since both leave
    /// the bool at false.
    /// </summary>
    protected bool aUFRECHT;
    protected bool _set_aUFRECHT = false;
    public bool getAUFRECHT()
    {
      if (!_set_aUFRECHT)  throw new XBException("field aUFRECHT not set");

      return aUFRECHT;
    }

    public bool isSetAUFRECHT()
    {
      return _set_aUFRECHT;
    }

    public void setAUFRECHT(bool value)
    {
      aUFRECHT = value;
      _set_aUFRECHT = true;
    }

    /// <summary>
    /// Only the flag is reset. The stored bool is left unchanged.
    /// </summary>
    public void setAUFRECHT()
    {
      _set_aUFRECHT = false;
    }

    public bool AUFRECHT
    {
      get
      {
        if (!_set_aUFRECHT)
          throw new XBException("field aUFRECHT not set");

        return aUFRECHT;
      }

      set {
        aUFRECHT = value;
        _set_aUFRECHT = true;
      }
    }
  #endregion

  #region Field mIT_FIRMA_GELOESCHT_DURCH_VNR

    /// <summary>
    /// Has the same flag rules as vNR and maps to the MIT_FIRMA_GELOESCHT_DURCH_VNR attribute.
    /// </summary>
    protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool   _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)  throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");

      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
    }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
    {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
    }

    public string MIT_FIRMA_GELOESCHT_DURCH_VNR
    {
      get
      {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
          throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");

        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

      set {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
    }
  #endregion

  #region Field mIT_ZWL_GELOESCHT_DURCH_VNR

    /// <summary>
    /// Has the same flag rules as vNR and maps to the MIT_ZWL_GELOESCHT_DURCH_VNR attribute.
    /// </summary>
    protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool   _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)  throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");

      return mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
    }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
    {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
    }

    public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
    }

    public string MIT_ZWL_GELOESCHT_DURCH_VNR
    {
      get
      {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
          throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");

        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

      set {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
    }
  #endregion
    /// <summary>
    /// Set by decode from the start element and read by decodeContent. It is false until a decode
    /// has run.
    /// </summary>
    protected bool elementEmpty;
  #region Field hOMEPAGE

    /// <summary>
    /// Holds the HOMEPAGE child element's text and is handled only by decodeContent and
    /// encodeContent.
    /// </summary>
    protected string hOMEPAGE;
    protected bool   _set_hOMEPAGE = false;
    public string getHOMEPAGE()
    {
      if (!_set_hOMEPAGE)  throw new XBException("field hOMEPAGE not set");

      return hOMEPAGE;
    }

    public bool isSetHOMEPAGE()
    {
      return _set_hOMEPAGE;
    }

    public void setHOMEPAGE(string value)
    {
      hOMEPAGE = value;
      _set_hOMEPAGE = true;
    }

    /// <summary>
    /// With the flag cleared, encodeContent writes no HOMEPAGE element.
    /// </summary>
    public void setHOMEPAGE()
    {
      _set_hOMEPAGE = false;
    }

    public string HOMEPAGE
    {
      get
      {
        if (!_set_hOMEPAGE)
          throw new XBException("field hOMEPAGE not set");

        return hOMEPAGE;
      }

      set {
        hOMEPAGE = value;
        _set_hOMEPAGE = true;
      }
    }
  #endregion
    /// <summary>
    /// Nothing is checked here, since every attribute is optional. decode calls it with null.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
      
    }


    /// <summary>
    /// Stores a recognised attribute and returns true, or returns false for any other name or
    /// namespace. decode does not look at the result, so unknown attributes are skipped silently.
    /// </summary>
    protected virtual bool decodeAttr(System.String name,
                            System.String ns,
                            System.String prefix,
                            System.String text,
                            bool[] _attrPresenceFlags,
                            XBContext xbContext
                           )
    {

      if (name.CompareTo("VNR") == 0 &&
          ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        // The VNR string is kept verbatim, with no trimming or format check.
        vNR = text;
        _set_vNR = true;
        return(true);
      }

      if (name.CompareTo("AUFRECHT") == 0 &&
          ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        // Collapsing first lets padded input such as " false " parse as false.
        text = XBSimpleType.whitespaceCollapse(text);
        aUFRECHT = XBSimpleType.parseBoolean(text);
        _set_aUFRECHT = true;
        return(true);
      }

      if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&
          ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return(true);
      }

      if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&
          ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return(true);
      }
      // No match among the four expected names in this namespace.
      return(false);
    }

    /// <summary>
    /// Each attribute is emitted only when its flag is set, in a fixed order, using the module's
    /// namespace URI and prefix.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder,
                            XBContext xbContext)
    {

      if (_set_vNR)
      {
        var itemValue = vNR;
        encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, itemValue);
      }

      if (_set_aUFRECHT)
      {
        // Lower-casing "True" or "False" from Boolean.ToString yields the XML Schema boolean
        // spellings "true" and "false".
        var itemValue = aUFRECHT.ToString().ToLower();
        encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, itemValue);
      }

      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
      {
        var itemValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, itemValue);
      }

      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
      {
        var itemValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
        encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, itemValue);
      }
    }


    /// <summary>
    /// Reports whether child content is left over. Because decode passes true, any leftover element
    /// raises an exception instead of being returned.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader,
                            XBContext  xbContext,
                            bool decodeAllContent)
    {
      try
      {
        bool moreContent;

        // A self-closing element has no children, so the reader is not advanced.
        if (elementEmpty)
        {
          moreContent = false;
        }
        else
        {
          moreContent = XMLStreamHelper.moveToContentElement(reader);
        }

        if (moreContent)
        {
          string localName = null;
          string namespaceURI = null;

          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;

          // Only the first child element is compared with HOMEPAGE. Any other first child is left
          // for the unexpected-element check.
          if (moreContent &&
              XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                                         namespaceURI,
                                         localName))
          {
            xbContext.decodeSchemaLocationAttrs(reader);

            // The element's text content becomes the HOMEPAGE value.
            String strValue = reader.ReadString();

            hOMEPAGE = strValue;
            _set_hOMEPAGE = true;

            // Advances past HOMEPAGE to find out whether more elements follow.
            moreContent = XMLStreamHelper.moveToContentElement(reader);
          }

          // For example, <HOMEPAGE>h</HOMEPAGE><BAR/> stores "h" and then throws
          // XBUnexpectedElementException for BAR.
          if (decodeAllContent && moreContent)
          {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        return(moreContent);
      } catch(System.Xml.XmlException exc) {
          // Reader errors surface as XBException, carrying the full original exception text and
          // keeping the original as the inner exception.
          var msg = exc.ToString();
          
          throw new XBException(msg, exc);
      } // end of try
    } // end of method decodeContent()

    /// <summary>
    /// Writes the start tag, the text and the end tag for HOMEPAGE only when it is set.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder,
                            XBContext  xbContext)
    {
      if (_set_hOMEPAGE)
      {
        encoder.encodeStartElement("HOMEPAGE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
        var strValue = hOMEPAGE;
        encoder.encodeChars(strValue);
        encoder.encodeEndElement();
      }
    }

    /// <summary>
    /// Order matters: namespaces, the empty-element check, the attributes, and then either the nil
    /// assertion or the content. For &lt;x
    /// AUFRECHT="true"&gt;&lt;HOMEPAGE&gt;h&lt;/HOMEPAGE&gt;&lt;/x&gt;, AUFRECHT becomes true and
    /// HOMEPAGE becomes "h", while VNR and the deletion fields stay unset.
    /// </summary>
    public virtual void decode(XmlTextReader reader,
                       XBContext xbContext,
                       bool isNilled,
                       bool hasDefault)
    {
      decodeNamespaces(reader);

      string attrValue;
      string @namespace;
      string localName;
      string prefix;

      // Has to be read before the loop below moves the reader off the start element onto its
      // attributes.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      for (bool attrPresent = reader.MoveToFirstAttribute();
           attrPresent;
           attrPresent = reader.MoveToNextAttribute())
      {

         attrValue = reader.Value;
         @namespace = reader.NamespaceURI;
         localName = reader.LocalName;
         prefix    = reader.Prefix;

         // skip "schemaLocation", "type" and namespace declaration attributes
         if ((@namespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
             (@namespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
         {
           // The schema-instance and xmlns attributes are filtered out above. Every other
           // attribute is offered here, and the result is ignored.
           decodeAttr(localName, @namespace, prefix, attrValue, null, xbContext);
         }
      }
      validateAttrs(null);

      // A nilled element still has its attributes decoded, but it must not contain any content.
      if (isNilled)
      {
        // Complex types cannot be nilled. Make sure there is no content in it
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else
      {
        // Decode content
        decodeContent(reader, xbContext, true);
       }
    } // end of method decode()

    /// <summary>
    /// Emits namespaces first, then an xsi:type if one is needed, then the attributes, and finally
    /// xsi:nil or the content.
    /// </summary>
    public virtual void encode(   XBXmlEncoder encoder,
                                  XBContext xbContext,
                                  XBQualifiedName elemDeclType,
                                  bool ignoreContent)
    {
      encodeNamespaces(encoder);

      // xsi:type is written only when a declared type is supplied and it is a different type. A
      // null elemDeclType skips it.
      if (elemDeclType != null)
      {
        if (!XSD_TYPE.equals(elemDeclType))
        {
          encoder.encodeXsiType(XSD_TYPE);
        }
      }

      // Attributes go out before content, while the start tag is still open.
      encodeAttrs(encoder, xbContext);

      // Write out the content
      if (ignoreContent)
      {
        // Complex types cannot be nilled.  But if ignoreContent is true then the parent
        // element is nilled
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
        // Skipped entirely when ignoreContent is true, so a nilled element never carries HOMEPAGE,
        // even if it is set.
        encodeContent(encoder, xbContext);
      }
    } // end of method encode()

  } // end of type class FI_DKZ25_A_Typ

} // end of namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
