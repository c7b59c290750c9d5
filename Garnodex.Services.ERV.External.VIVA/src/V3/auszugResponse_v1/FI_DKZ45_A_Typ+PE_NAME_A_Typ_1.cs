using System;
using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {

  /// <summary>
  /// XBinder runtime binding for the 'FI_DKZ45_A_Typ' complex type.
  /// </summary>
  public class FI_DKZ45_A_Typ : XBComplexType
  {
    /// <summary>
    /// Constructor method.
    /// </summary>
    public FI_DKZ45_A_Typ ()
    {
    }

    /// <summary>
    /// Source schema type name.
    /// </summary>
    public static new readonly XBQualifiedName XSD_TYPE = new XBQualifiedName (_auszugResponse_v1.NS_URI, "FI_DKZ45_A_Typ");

    /// <summary>
    /// <para>XML: default ELEMENT</para>
    /// </summary>
    public string getVNR()
    {
      // Every scalar field pairs a value with a _set_ flag. The typed getter throws when the flag
      // is false, so a null stored through the setter still reads back as null, while a field
      // never set throws instead.
      if (!_set_vNR)
      {
        throw new XBException ("field vNR not set");
      }
      else
      {
        return vNR;
      }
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
    /// The parameterless setVNR clears only the presence flag and leaves the old value in vNR.
    /// Encoding then skips the attribute, and the getter throws until a value is set again.
    /// </summary>
    public void setVNR()
    {
      _set_vNR = false;
    }

    public string VNR
    {
      get
      {
        if (!_set_vNR)
        {
          throw new XBException ("field vNR not set");
        }
        else
        {
          return vNR;
        }
      }
      set
      {
        this.vNR = value;
        _set_vNR = true;
      }
    }
    protected string vNR;
    protected bool _set_vNR;

    /// <summary>
    /// <para>XML: default ELEMENT</para>
    /// </summary>
    public bool getAUFRECHT()
    {
      if (!_set_aUFRECHT)
      {
        throw new XBException ("field aUFRECHT not set");
      }
      else
      {
        return aUFRECHT;
      }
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

    public void setAUFRECHT()
    {
      _set_aUFRECHT = false;
    }

    public bool AUFRECHT
    {
      get
      {
        if (!_set_aUFRECHT)
        {
          throw new XBException ("field aUFRECHT not set");
        }
        else
        {
          return aUFRECHT;
        }
      }
      set
      {
        this.aUFRECHT = value;
        _set_aUFRECHT = true;
      }
    }
    protected bool aUFRECHT;
    protected bool _set_aUFRECHT;

    /// <summary>
    /// <para>XML: default ELEMENT</para>
    /// </summary>
    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
    {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
      {
        throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      }
      else
      {
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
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
        {
          throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        }
        else
        {
          return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
      }
      set
      {
        this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
    }
    protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

    /// <summary>
    /// <para>XML: default ELEMENT</para>
    /// </summary>
    public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
    {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
      {
        throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      }
      else
      {
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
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
        {
          throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        }
        else
        {
          return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
      }
      set
      {
        this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
    }
    protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

    /// <summary>
    /// <para>XML: default ELEMENT</para>
    /// </summary>
    public IList<string> getTEXT()
    {
      if (tEXT == null)
      {
        tEXT = new List<string>();
      }
      return tEXT;
    }

    public bool isSetTEXT()
    {
      return tEXT != null;
    }

    /// <summary>
    /// After unsetTEXT, encodeContent skips the TEXT elements entirely. A later read of TEXT or
    /// getTEXT creates a fresh empty list.
    /// </summary>
    public void unsetTEXT()
    {
      tEXT = null;
    }

    /// <summary>
    /// TEXT has no setter. Callers fill the list this property returns, and decodeContent replaces
    /// that list with a new instance, so references taken before a decode go stale.
    /// </summary>
    public IList<string> TEXT
    {
      get
      {
        if (tEXT == null)
        {
          tEXT = new List<string>();
        }
        return tEXT;
      }
    }
    protected IList<string> tEXT;
    /// <summary>
    /// Set by decode from checkEmptyElement before the attributes are read. decodeContent then
    /// knows not to look for child elements inside an empty tag.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Validates the attributes of this type. It throws an
    /// exception if any of the required attributes of this type is missing.
    /// </summary>
    /// <param name="_attrPresenceFlags">An array of boolean
    /// flags. Every entry in the array corresponds to the attribute that
    /// is defined in the type declaration. The array entries are initialized
    /// to <c>false</c> and can be checked inside this function.
    /// </param>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Decodes a single attribute of this type.
    /// </summary>
    /// <param name="name">Local name of the attribute</param>
    /// <param name="ns">Namespace of the atrribute</param>
    /// <param name="prefix">Prefix of the attribute</param>
    /// <param name="text">Value of the attribute</param>
    /// <param name="_attrPresenceFlags">An array of boolean
    /// flags. Every entry in the array corresponds to the attribute that
    /// is defined in the type declaration.
    /// </param>
    /// <param name="xbContext">XBinder context</param>
    /// <returns>Returns <c>true</c> if the attribute is recognized
    /// and decoded. Otherwise it returns <c>false</c>.
    /// </returns>
    /// <exception cref="XBException">XBinder exception</exception>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      // All four fields of this type travel as attributes in the response namespace. A matching
      // local name in any other namespace falls through and returns false, and decode ignores that
      // result, so such attributes are silently dropped.
      if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        vNR = text;
        _set_vNR = true;
        return true;
      }
      if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        // AUFRECHT is the only typed attribute. Surrounding whitespace is collapsed first, so "
        // true " parses the same as "true". What parseBoolean does with text it cannot read is
        // decided inside the runtime.
        text = XBSimpleType.whitespaceCollapse(text);
        aUFRECHT = XBSimpleType.parseBoolean(text);
        _set_aUFRECHT = true;
        return true;
      }
      // The two deletion-number attributes are kept as raw strings with no trimming or format
      // check, unlike AUFRECHT.
      if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
        mIT_ZWL_GELOESCHT_DURCH_VNR = text;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        return true;
      }
      return false;
    }

    /// <summary>
    /// This function encodes all the attributes of this type.
    /// </summary>
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">XBinder context</param>
    /// <exception cref="XBException">XBinder exception</exception>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
      if (_set_vNR)
      {
        {
          string s = vNR;

          encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, s);
        }

      }

      // Encoding writes only flagged attributes, in a fixed order: VNR, AUFRECHT, then the two
      // deletion numbers. The decoder matches by name, so this order does not matter to it.
      if (_set_aUFRECHT)
      {
        {
          // bool.ToString gives "True" or "False"; lowering it yields the schema literals "true"
          // and "false", which decodeAttr parses back on read.
          string s = aUFRECHT.ToString().ToLower();

          encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, s);
        }

      }

      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
      {
        {
          string s = mIT_FIRMA_GELOESCHT_DURCH_VNR;

          encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, s);
        }

      }

      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
      {
        {
          string s = mIT_ZWL_GELOESCHT_DURCH_VNR;

          encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, s);
        }

      }
    }

    /// <summary>
    /// Decodes all the content of this type.
    /// </summary>
    /// <param name="reader">XML reader</param>
    /// <param name="xbContext">XBinder context</param>
    /// <param name="decodeAllContent"><c>true</c> if this function
    /// must decode all the content of this element, <c>false</c> if it
    /// can stop parsing after the particle that was recognized in the
    /// type declaration.</param>
    /// <returns>Returns <c>true</c> if the decoding process must continue,
    /// <c>false</c> if it must stop.</returns>
    /// <exception cref="XBException">XBinder exception</exception>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try
      {
        bool checkElem;
        // For a self-closing tag the reader must not advance, or moveToContentElement would step
        // past the element's end into the sibling content.
        if (elementEmpty)
        {
          checkElem = false;
        }
        else
        {
          checkElem = XMLStreamHelper.moveToContentElement(reader);

        }

        String localName = null;
        String namespaceURI = null;
        if (checkElem)
        {
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;


        }
        // When the element has no child elements, TEXT is left untouched. A list from an earlier
        // decode on the same object survives in that case.
        if (checkElem)
        {
          // maxOccurs only counts the TEXT items read; no upper bound is enforced here.
          int maxOccurs = 0;

          // Each decode that finds children starts a fresh list, so repeated decodes on one
          // instance do not append to earlier text lines.
          tEXT = new List<string>();
          {
            {
              // Consecutive TEXT elements are gathered in document order. The loop stops at the
              // first element with another name, or when no further child element exists. If the
              // first child is not TEXT, the list stays empty.
              while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
              {
                xbContext.decodeSchemaLocationAttrs(reader);
                {
                  // ReadString concatenates the element's text content and moves past it. Text
                  // inside nested child elements is not collected.
                  string v = reader.ReadString();

                  tEXT.Add(v);
                }

                maxOccurs++;
                checkElem = XMLStreamHelper.moveToContentElement(reader);
                if (!checkElem)
                {
                  break;
                }
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;

              }
            }

          }

          // With decodeAllContent, any element left over after the TEXT run counts as unexpected,
          // so foreign children fail the whole decode instead of being skipped.
          if (decodeAllContent && checkElem)
          {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        // Returns whether the reader still stands on an unread child element. False means the
        // content was fully consumed or was empty.
        return checkElem;
      }
      catch (XmlException ex)
      {
        // XmlException from the reader is wrapped so callers only need to handle XBException. The
        // original exception is kept as the inner exception.
        throw new XBException(ex.ToString(), ex);
      }
    }

    /// <summary>
    /// This function encodes all the content of this type.
    /// </summary>
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">XBinder context</param>
    /// <exception cref="XBException">XBinder exception</exception>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      if (tEXT != null)
      {
        foreach (string v in tEXT)
        {
          encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          {
            string s = v;

            encoder.encodeChars(s);
          }

          encoder.encodeEndElement();
        }
      }
    }

    /// <summary>
    /// <para>
    /// This function decodes the attributes and the content of an element.
    /// The reader must be positioned on the element start tag.
    /// </para>
    /// </summary>
    /// <param name="reader">XML reader</param>
    /// <param name="xbContext">XBinder context</param>
    /// <param name="isNilled"><c>true</c> if the xsi:nil attribute
    /// was set when this element was encoded.</param>
    /// <param name="hasDefault"><c>true</c> if the element value must
    /// be initialized to some default value. NOT USED.</param>
    /// <exception cref="XBException">XBinder exception</exception>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      this.decodeNamespaces(reader);
      // This must run while the reader is still on the start tag. After MoveToFirstAttribute the
      // emptiness of the element can no longer be read from the node.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool more = reader.MoveToFirstAttribute();
      while (more)
      {
        String attrValue = reader.Value;
        String attrNS = reader.NamespaceURI;
        String attrName = reader.LocalName;
        String attrPrefix = reader.Prefix;

        // xsi:* attributes (nil, type, schemaLocation) and namespace declarations are handled
        // elsewhere, so they are kept out of decodeAttr.
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
        }
        more = reader.MoveToNextAttribute();
      }
      // Null flags are passed on both calls. This works only because validateAttrs and decodeAttr
      // never index the array. An override that does would need a real array.
      validateAttrs(null);
      // A nilled element may still carry attributes, which are already decoded above, but it must
      // have no content. TEXT stays untouched in that case.
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      decodeContent(reader, xbContext, true);
    }

    /// <summary>
    /// <para>
    /// This function encodes the content of an element.
    /// </para>
    /// </summary>
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">XBinder context</param>
    /// <param name="elemDeclType">If not <c>null</c>, it contains the
    /// element declaration type. This value is used when an element
    /// is encoded. If element declaration type and this type are
    /// equal, then there is no need to encode the xsi:type attribute
    /// and we can simply encode the content. Otherwise, xsi:type attribute
    /// must be encoded to provide information about the actual type.</param>
    /// <param name="ignoreContent">An explicit flag that is used only when
    /// encoding flat member values, e.g. if the name attribute is not specified
    /// but the type attribute is, then we try to encode only the attributes and
    /// ignore the content. This optimization makes sense if we know for sure
    /// that the value is not null.</param>
    /// <exception cref="XBException">XBinder exception</exception>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      this.encodeNamespaces(encoder);
      // xsi:type is written only when the declared element type differs from this type, for
      // example when a derived type is encoded in its base's slot.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);
      // With ignoreContent, the element is written as attributes plus xsi:nil="true", and the TEXT
      // lines are dropped even when present.
      if (ignoreContent)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }

      encodeContent(encoder, xbContext);
    }
    /// <summary>
    /// The only particle of this content model. decodeContent compares each child element against
    /// it.
    /// </summary>
    protected static object[] particleInfo = new object[] {
      new XBQualifiedName(_auszugResponse_v1.NS_URI, "TEXT")};
  }

  /// <summary>
  /// XBinder runtime binding for the 'PE_NAME_A_Typ_1' complex type.
  /// </summary>
  public class PE_NAME_A_Typ_1
  {
    /// <summary>
    /// Constructor method.
    /// </summary>
    public PE_NAME_A_Typ_1 ()
    {
    }

    /// <summary>
    /// Source schema type name.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName (_auszugResponse_v1.NS_URI, "PE_NAME_A_Typ_1");

    /// <summary>
    /// Tests if any of the particles that form
    /// this content model match the specified element.
    /// </summary>
    /// <param name="elemNs">Element namespace</param>
    /// <param name="elemLocalName">Element local name</param>
    /// <returns><c>true</c> if the element is recognized by this
    /// content model, <c>false</c> if the specified
    /// element does not match any of the particles.</returns>
    public static bool acceptsElem(string elemNs, string elemLocalName)
    {
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
      {
        return true;
      }
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
      {
        return true;
      }
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName))
      {
        return true;
      }
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNs, elemLocalName))
      {
        return true;
      }
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNs, elemLocalName))
      {
        return true;
      }
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elemNs, elemLocalName))
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// <para>XML: default ELEMENT</para>
    /// </summary>
    public string getTITELVOR()
    {
      if (!_set_tITELVOR)
      {
        throw new XBException ("field tITELVOR not set");
      }
      else
      {
        return tITELVOR;
      }
    }

    public bool isSetTITELVOR()
    {
      return _set_tITELVOR;
    }

    public void setTITELVOR(string value)
    {
      tITELVOR = value;
      _set_tITELVOR = true;
    }

    public void setTITELVOR()
    {
      _set_tITELVOR = false;
    }

    public string TITELVOR
    {
      get
      {
        if (!_set_tITELVOR)
        {
          throw new XBException ("field tITELVOR not set");
        }
        else
        {
          return tITELVOR;
        }
      }
      set
      {
        this.tITELVOR = value;
        _set_tITELVOR = true;
      }
    }
    protected string tITELVOR;
    protected bool _set_tITELVOR;

    /// <summary>
    /// <para>XML: default ELEMENT</para>
    /// </summary>
    public string getVORNAME()
    {
      if (!_set_vORNAME)
      {
        throw new XBException ("field vORNAME not set");
      }
      else
      {
        return vORNAME;
      }
    }

    public bool isSetVORNAME()
    {
      return _set_vORNAME;
    }

    public void setVORNAME(string value)
    {
      vORNAME = value;
      _set_vORNAME = true;
    }

    public void setVORNAME()
    {
      _set_vORNAME = false;
    }

    public string VORNAME
    {
      get
      {
        if (!_set_vORNAME)
        {
          throw new XBException ("field vORNAME not set");
        }
        else
        {
          return vORNAME;
        }
      }
      set
      {
        this.vORNAME = value;
        _set_vORNAME = true;
      }
    }
    protected string vORNAME;
    protected bool _set_vORNAME;

    /// <summary>
    /// <para>XML: default ELEMENT</para>
    /// </summary>
    public string getNACHNAME()
    {
      if (!_set_nACHNAME)
      {
        throw new XBException ("field nACHNAME not set");
      }
      else
      {
        return nACHNAME;
      }
    }

    public bool isSetNACHNAME()
    {
      return _set_nACHNAME;
    }

    public void setNACHNAME(string value)
    {
      nACHNAME = value;
      _set_nACHNAME = true;
    }

    public void setNACHNAME()
    {
      _set_nACHNAME = false;
    }

    public string NACHNAME
    {
      get
      {
        if (!_set_nACHNAME)
        {
          throw new XBException ("field nACHNAME not set");
        }
        else
        {
          return nACHNAME;
        }
      }
      set
      {
        this.nACHNAME = value;
        _set_nACHNAME = true;
      }
    }
    protected string nACHNAME;
    protected bool _set_nACHNAME;

    /// <summary>
    /// <para>XML: default ELEMENT</para>
    /// </summary>
    public string getTITELNACH()
    {
      if (!_set_tITELNACH)
      {
        throw new XBException ("field tITELNACH not set");
      }
      else
      {
        return tITELNACH;
      }
    }

    public bool isSetTITELNACH()
    {
      return _set_tITELNACH;
    }

    public void setTITELNACH(string value)
    {
      tITELNACH = value;
      _set_tITELNACH = true;
    }

    public void setTITELNACH()
    {
      _set_tITELNACH = false;
    }

    public string TITELNACH
    {
      get
      {
        if (!_set_tITELNACH)
        {
          throw new XBException ("field tITELNACH not set");
        }
        else
        {
          return tITELNACH;
        }
      }
      set
      {
        this.tITELNACH = value;
        _set_tITELNACH = true;
      }
    }
    protected string tITELNACH;
    protected bool _set_tITELNACH;

    /// <summary>
    /// <para>XML: default ELEMENT</para>
    /// </summary>
    public IList<string> getNAME_FORMATIERT()
    {
      if (nAME_FORMATIERT == null)
      {
        nAME_FORMATIERT = new List<string>();
      }
      return nAME_FORMATIERT;
    }

    public bool isSetNAME_FORMATIERT()
    {
      return nAME_FORMATIERT != null;
    }

    /// <summary>
    /// Unsetting drops the list, so encode writes no NAME_FORMATIERT elements. A later read through
    /// the getter recreates an empty list.
    /// </summary>
    public void unsetNAME_FORMATIERT()
    {
      nAME_FORMATIERT = null;
    }

    public IList<string> NAME_FORMATIERT
    {
      get
      {
        if (nAME_FORMATIERT == null)
        {
          nAME_FORMATIERT = new List<string>();
        }
        return nAME_FORMATIERT;
      }
    }
    protected IList<string> nAME_FORMATIERT;
    /// <summary>
    /// <para>XML: default ELEMENT</para>
    /// </summary>
    public string getGEBURTSDATUM()
    {
      if (!_set_gEBURTSDATUM)
      {
        throw new XBException ("field gEBURTSDATUM not set");
      }
      else
      {
        return gEBURTSDATUM;
      }
    }

    public bool isSetGEBURTSDATUM()
    {
      return _set_gEBURTSDATUM;
    }

    public void setGEBURTSDATUM(string value)
    {
      gEBURTSDATUM = value;
      _set_gEBURTSDATUM = true;
    }

    public void setGEBURTSDATUM()
    {
      _set_gEBURTSDATUM = false;
    }

    public string GEBURTSDATUM
    {
      get
      {
        if (!_set_gEBURTSDATUM)
        {
          throw new XBException ("field gEBURTSDATUM not set");
        }
        else
        {
          return gEBURTSDATUM;
        }
      }
      set
      {
        this.gEBURTSDATUM = value;
        _set_gEBURTSDATUM = true;
      }
    }
    protected string gEBURTSDATUM;
    protected bool _set_gEBURTSDATUM;
    /// <summary>
    /// Declared but never read or written by this class's own decode. It is kept only for the
    /// fields pattern shared with the complex types.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// <para>
    /// This function decodes the particles of this sequence in order,
    /// starting at the element the reader is positioned on.
    /// </para>
    /// </summary>
    /// <param name="reader">XML reader</param>
    /// <param name="xbContext">XBinder context</param>
    /// <exception cref="XBException">XBinder exception</exception>
    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
      try
      {
        String localName = null;
        String namespaceURI = null;
        // The current name is read before any check. If the reader sits on an element that belongs
        // to none of the particles, nothing is consumed and every field keeps its prior state.
        localName = reader.LocalName;
        namespaceURI = reader.NamespaceURI;
        int maxOccurs;
        {
          bool checkElem = true;


          // checkElem starts true; each step below runs only while a further child element exists,
          // so reaching the end of the parent stops the whole sequence early.
          if (checkElem)
          {
            // Matching is positional. A TITELVOR that appears after VORNAME is not picked up here
            // and is left for the caller as the next unread element.
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
            {
              xbContext.decodeSchemaLocationAttrs(reader);
              {
                string v = reader.ReadString();

                tITELVOR = v;
                _set_tITELVOR = true;
              }

              checkElem = XMLStreamHelper.moveToContentElement(reader);
              if (checkElem)
              {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
              }
            }
          }


          if (checkElem)
          {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
            {
              xbContext.decodeSchemaLocationAttrs(reader);
              {
                string v = reader.ReadString();

                vORNAME = v;
                _set_vORNAME = true;
              }

              checkElem = XMLStreamHelper.moveToContentElement(reader);
              if (checkElem)
              {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
              }
            }
          }


          if (checkElem)
          {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
            {
              xbContext.decodeSchemaLocationAttrs(reader);
              {
                string v = reader.ReadString();

                nACHNAME = v;
                _set_nACHNAME = true;
              }

              checkElem = XMLStreamHelper.moveToContentElement(reader);
              if (checkElem)
              {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
              }
            }
          }


          if (checkElem)
          {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName))
            {
              xbContext.decodeSchemaLocationAttrs(reader);
              {
                string v = reader.ReadString();

                tITELNACH = v;
                _set_tITELNACH = true;
              }

              checkElem = XMLStreamHelper.moveToContentElement(reader);
              if (checkElem)
              {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
              }
            }
          }

          // The formatted-name list is replaced before the check, so it is always reset to an
          // empty list, even when no NAME_FORMATIERT element follows. This differs from
          // FI_DKZ45_A_Typ, which keeps the old list in that case.
          maxOccurs = 0;
          nAME_FORMATIERT = new List<string>();
          if (checkElem)
          {
            {
              // Collects every consecutive NAME_FORMATIERT line, in order. For example, three such
              // elements in a row give a list of three, and the first other name moves on to
              // GEBURTSDATUM.
              while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName))
              {
                xbContext.decodeSchemaLocationAttrs(reader);
                {
                  string v = reader.ReadString();

                  nAME_FORMATIERT.Add(v);
                }

                maxOccurs++;
                checkElem = XMLStreamHelper.moveToContentElement(reader);
                if (!checkElem)
                {
                  break;
                }
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
              }
            }

          }

          // GEBURTSDATUM is the last particle and is kept as raw text; no date parsing or format
          // check takes place.
          if (checkElem)
          {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceURI, localName))
            {
              xbContext.decodeSchemaLocationAttrs(reader);
              {
                string v = reader.ReadString();

                gEBURTSDATUM = v;
                _set_gEBURTSDATUM = true;
              }

              // The reader ends on the element after the group, or after the parent's content.
              // That element is left for the enclosing decoder, since this method raises no
              // unexpected-element error.
              checkElem = XMLStreamHelper.moveToContentElement(reader);
            }
          }

        }
      }
      catch (XmlException ex)
      {
        throw new XBException(ex.ToString(), ex);
      }
    }

    /// <summary>
    /// <para>
    /// This function encodes all the content of this particle.
    /// This function encodes the sequence particle by
    /// encoding all its inner particles.
    /// </para>
    /// </summary>
    /// <param name="encoder">XML encoder</param>
    /// <param name="xbContext">XBinder context</param>
    /// <exception cref="XBException">XBinder exception</exception>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
      if (_set_tITELVOR)
      {
        encoder.encodeStartElement("TITELVOR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
        {
          string s = tITELVOR;

          encoder.encodeChars(s);
        }

        encoder.encodeEndElement();
      }
      if (_set_vORNAME)
      {
        encoder.encodeStartElement("VORNAME", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
        {
          string s = vORNAME;

          encoder.encodeChars(s);
        }

        encoder.encodeEndElement();
      }
      if (_set_nACHNAME)
      {
        encoder.encodeStartElement("NACHNAME", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
        {
          string s = nACHNAME;

          encoder.encodeChars(s);
        }

        encoder.encodeEndElement();
      }
      if (_set_tITELNACH)
      {
        encoder.encodeStartElement("TITELNACH", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
        {
          string s = tITELNACH;

          encoder.encodeChars(s);
        }

        encoder.encodeEndElement();
      }
      if (nAME_FORMATIERT != null)
      {
        foreach (string v in nAME_FORMATIERT)
        {
          encoder.encodeStartElement("NAME_FORMATIERT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          {
            string s = v;

            encoder.encodeChars(s);
          }

          encoder.encodeEndElement();
        }
      }
      if (_set_gEBURTSDATUM)
      {
        encoder.encodeStartElement("GEBURTSDATUM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
        {
          string s = gEBURTSDATUM;

          encoder.encodeChars(s);
        }

        encoder.encodeEndElement();
      }
    }
    /// <summary>
    /// The index order must stay in step with the schema sequence. decode and acceptsElem address
    /// entries 0 to 5 by position.
    /// </summary>
    protected static object[] particleInfo = new object[] {
      new XBQualifiedName(_auszugResponse_v1.NS_URI, "TITELVOR"),
      new XBQualifiedName(_auszugResponse_v1.NS_URI, "VORNAME"),
      new XBQualifiedName(_auszugResponse_v1.NS_URI, "NACHNAME"),
      new XBQualifiedName(_auszugResponse_v1.NS_URI, "TITELNACH"),
      new XBQualifiedName(_auszugResponse_v1.NS_URI, "NAME_FORMATIERT"),
      new XBQualifiedName(_auszugResponse_v1.NS_URI, "GEBURTSDATUM")};
  }
}
