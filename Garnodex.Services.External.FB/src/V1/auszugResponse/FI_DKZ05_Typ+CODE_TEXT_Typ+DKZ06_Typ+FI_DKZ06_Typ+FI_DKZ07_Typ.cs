namespace Garnodex.Services.External.FB.V1.auszugResponse
{
  using System;
  using com.objsys.xbinder.runtime;

  // complexType
  public class FI_DKZ05_Typ : ATTRIBUT_Typ
  {
    protected System.Collections.Generic.IList<string> tEXT;//  [] set: false

    public System.Collections.Generic.IList<string> getTEXT()
    {
       // Reading through the getter creates an empty list, after which isSetTEXT reports true even
       // though nothing was added. Callers that only want to test presence must call isSetTEXT
       // before touching the list.
       if (tEXT == null)
        {
            tEXT = new System.Collections.Generic.List<string>();
        }
       return tEXT;
    }
    public bool isSetTEXT()
    {
       return tEXT != null;
    }
    public void unsetTEXT()
    {
       this.tEXT = null;
    }

    public System.Collections.Generic.IList<string> TEXT
    {
       get
       {
          if (tEXT == null)
          {
            tEXT = new System.Collections.Generic.List<string>();
          }
          return tEXT;
       }
    }

    /**
     * Called when decoding to validate the consistency of the attributes
     */
    protected override void validateAttrs(bool []_attrPresenceFlags)
    {
      base.validateAttrs(_attrPresenceFlags);
    }

    /**
     * Called when decoding to set attribute
     * @return true if the attribute was decoded and processed, otherwise false
     */
    protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool []_attrPresenceFlags, XBContext xbContext)
    {
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
        return true;
      }
      return false;
    }

    /**
     * Called when encoding to output attributes
     */
    protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
      base.encodeAttrs(encoder, xbContext);
    }

    /**
     * Called when decoding to set element content
     * @param decodeAllContent specifies whether we want to decode all content or just
     * the content that is specific for this object.
     * If decodeAllContent is true then we want to decode all content and if we encounter
     * an unknown element, we throw an exception.  If decodeAllContent is false then we
     * return false if we encounter an unknown element (leaving the reader at the unknown
     * element).
     */
    protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try {
        // Base content is decoded with decodeAllContent false so it stops at the first element it
        // does not own and leaves the reader there for the TEXT loop. Passing true would make the
        // base throw on the first TEXT element.
        bool hasNextEvent = base.decodeContent(reader, xbContext, false);
        if (hasNextEvent) {
          System.String name = null;
          System.String ns = null;
          name = reader.LocalName;
          ns = reader.NamespaceURI;
          int iaTEXT = 0;
          {
            // The list is replaced, not appended to, so decoding into a reused object drops
            // earlier lines. It is only replaced when the base content left a next element; if the
            // base content ends the element, the list keeps whatever it held before.
            tEXT = new System.Collections.Generic.List<string>( );
          }

          // The loop consumes consecutive TEXT elements only; the first non-TEXT element stops it
          // and is left under the reader for the caller. Two TEXT runs separated by another
          // element are not merged: with decodeAllContent true the second run raises
          // XBUnexpectedElementException.
          while (hasNextEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String tmpTEXT;
            tmpTEXT = reader.ReadString();
            tEXT.Add(tmpTEXT); // maxOccurs=unbounded
            ++iaTEXT;
            hasNextEvent = XMLStreamHelper.moveToContentElement(reader);
            if (!hasNextEvent) {
              break;
            }
            name = reader.LocalName;
            ns = reader.NamespaceURI;
          }

        }
        if (decodeAllContent && hasNextEvent) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        return hasNextEvent;
      }
      catch (System.Xml.XmlException decodeExc) {
        throw new XBException(decodeExc.ToString(), decodeExc);
      }
    }

    /**
     * Called when encoding to output element content
     */
    protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      base.encodeContent(encoder, xbContext);

      // A null list writes no TEXT elements, and so does an empty one. Each entry becomes its own
      // TEXT element in list order, so a list of three strings encodes as three sibling elements.
      if (this.tEXT != null)
      {
        foreach (System.String tmppTEXT in this.tEXT)
        {
          encoder.encodeStartElement("TEXT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
          System.String tmp_tmppTEXT = tmppTEXT;
          encoder.encodeChars(tmp_tmppTEXT);
          encoder.encodeEndElement( );
        }
      }
    }

    /// <summary>
    /// Order matters here: namespaces must be read before any text, attributes before the empty
    /// check is used, and content last. isNilled skips content decoding entirely and only checks
    /// that the element is empty.
    /// </summary>
    public override void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      // Decode any namespace attributes.  Necessary to do this before decoding rest
      // because text decoding may depend on namespace mapping
      this.decodeNamespaces(reader);

      // checkEmptyElement is recorded before the attribute loop moves the reader off the element,
      // because the base content decoder consults elementEmpty later to avoid reading past a
      // self-closing tag.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      // Decode attributes

      for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr; moreAttr = reader.MoveToNextAttribute())
      {
        System.String text    = reader.Value;
        System.String attrNS  = reader.NamespaceURI;
        System.String attrName= reader.LocalName;
        System.String attrPfx = reader.Prefix;

        // Skipping these two namespaces. They are processed by the parser under the covers
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          // Only the two schema-instance and xmlns namespaces are filtered out; every other
          // attribute is offered to decodeAttr. Its result is ignored and null presence flags are
          // passed, so unknown attributes are dropped without error.
          this.decodeAttr(attrName, attrNS, attrPfx, text, null, xbContext);
        }
      }

      this.validateAttrs(null);

      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else
      {
        this.decodeContent(reader, xbContext, true);
      }
    }

    public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      this.encodeNamespaces(encoder);

      // xsi:type is written only when the declared element type is given and differs from this
      // type. Passing null as the declared type never writes it, which is how nested fields are
      // encoded.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      this.encodeAttrs(encoder, xbContext);

      // When ignoreContent is true the element is written as xsi:nil and no child content is
      // emitted, even if fields are set.
      if (ignoreContent)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
        this.encodeContent(encoder, xbContext);
      }
    }


    public readonly static com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName(_auszugResponse.NS_URI, "FI_DKZ05_Typ");
    /// <summary>
    /// The position in particleInfo is what decodeContent uses to match element names, so its order
    /// must follow the schema sequence.
    /// </summary>
    protected static object [] particleInfo = { new XBQualifiedName(_auszugResponse.NS_URI, "TEXT"), };
  }


  // =================================== complexType Decl ==================================
  // complexType
  public class CODE_TEXT_Typ : com.objsys.xbinder.runtime.XBComplexType
  {
    protected bool elementEmpty;
    protected System.String cODE; //   : string
    protected System.String tEXT; //   : string 

    public System.String getCODE() {
        return this.cODE;
    }

    public void setCODE(System.String value)
    {
        this.cODE = value;
    }

    public System.String CODE
    {
       get
       {
         return this.cODE;
       }

       set
       {
          this.cODE = value;
       }

    }
    public System.String getTEXT() {
        return this.tEXT;
    }

    public void setTEXT(System.String value)
    {
        this.tEXT = value;
    }

    public System.String TEXT
    {
       get
       {
         return this.tEXT;
       }

       set
       {
          this.tEXT = value;
       }

    }



    /**
     * Called when decoding to validate the consistency of the attributes
     */
    protected virtual void validateAttrs(bool []_attrPresenceFlags)
    {}

    /**
     * Called when decoding to set attribute
     * @return true if the attribute was decoded and processed, otherwise false
     */
    protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool []_attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }

    /**
     * Called when encoding to output attributes
     */
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {}

    /**
     * Called when decoding to set element content
     * @param decodeAllContent specifies whether we want to decode all content or just
     * the content that is specific for this object.
     * If decodeAllContent is true then we want to decode all content and if we encounter
     * an unknown element, we throw an exception.  If decodeAllContent is false then we
     * return false if we encounter an unknown element (leaving the reader at the unknown
     * element).
     */
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try {
        bool hasNextEvent;
        // A self-closing element yields no content and falls through to the final else, so an
        // empty CODE_TEXT element always fails with XBOccurrencesException because CODE and TEXT
        // are both required.
        if (elementEmpty) {
          hasNextEvent = false;
        }
        else {
          hasNextEvent = XMLStreamHelper.moveToContentElement(reader);
        }
        if (hasNextEvent) {
          System.String name = null;
          System.String ns = null;
          name = reader.LocalName;
          ns = reader.NamespaceURI;
          // CODE must come first. Any other element in its place raises
          // XBUnexpectedElementException; reaching the end instead raises XBOccurrencesException
          // naming cODE.
          if (hasNextEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String tmpCODE;
            tmpCODE = reader.ReadString();
            // CODE and TEXT each occur exactly once; a second CODE would be reported as an
            // unexpected element at the TEXT check.
            cODE = tmpCODE; // min=1  max=1
            hasNextEvent = XMLStreamHelper.moveToContentElement(reader);
            if (hasNextEvent) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          else {
            if (hasNextEvent) {
              throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
            }
            else {
               throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "cODE");
            }
          }
          // TEXT must directly follow CODE. If the element ends after CODE, decoding fails with an
          // occurrence error for tEXT, so a half-filled pair is never accepted.
          if (hasNextEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String tmpTEXT;
            tmpTEXT = reader.ReadString();
            tEXT = tmpTEXT; // min=1  max=1
            hasNextEvent = XMLStreamHelper.moveToContentElement(reader);
          }
          else {
            if (hasNextEvent) {
              throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(ns, name);
            }
            else {
               throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "tEXT");
            }
          }
        }
        else {
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
        }
        if (decodeAllContent && hasNextEvent) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        return hasNextEvent;
      }
      catch (System.Xml.XmlException decodeExc) {
        throw new XBException(decodeExc.ToString(), decodeExc);
      }
    }

    /**
     * Called when encoding to output element content
     */
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      // Both elements are written unconditionally, even when the fields are null. encodeChars
      // receives the null value and no presence check guards it.
      System.String tmp_cODE;
      encoder.encodeStartElement("CODE", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
      tmp_cODE = this.cODE;
      encoder.encodeChars(tmp_cODE);
      encoder.encodeEndElement( );

      System.String tmp_tEXT;
      encoder.encodeStartElement("TEXT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
      tmp_tEXT = this.tEXT;
      encoder.encodeChars(tmp_tEXT);
      encoder.encodeEndElement( );
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      // Decode any namespace attributes.  Necessary to do this before decoding rest
      // because text decoding may depend on namespace mapping
      this.decodeNamespaces(reader);

      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      // Decode attributes

      for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr; moreAttr = reader.MoveToNextAttribute())
      {
        System.String text    = reader.Value;
        System.String attrNS  = reader.NamespaceURI;
        System.String attrName= reader.LocalName;
        System.String attrPfx = reader.Prefix;

        // Skipping these two namespaces. They are processed by the parser under the covers
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          this.decodeAttr(attrName, attrNS, attrPfx, text, null, xbContext);
        }
      }

      this.validateAttrs(null);

      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else
      {
        this.decodeContent(reader, xbContext, true);
      }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      this.encodeNamespaces(encoder);

      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      this.encodeAttrs(encoder, xbContext);

      if (ignoreContent)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
        this.encodeContent(encoder, xbContext);
      }
    }


    public readonly static com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName(_auszugResponse.NS_URI, "CODE_TEXT_Typ");
    /// <summary>
    /// Index 0 is CODE and index 1 is TEXT; decodeContent relies on this fixed order.
    /// </summary>
    protected static object [] particleInfo = { new XBQualifiedName(_auszugResponse.NS_URI, "CODE"), new XBQualifiedName(_auszugResponse.NS_URI, "TEXT"), };
  }
  // complexType
  public class DKZ06_Typ : com.objsys.xbinder.runtime.XBComplexType
  {
    protected bool elementEmpty;
    protected CODE_TEXT_Typ oRTNR;//   : CODE_TEXT_Typ 
    protected System.String sITZ; //   : string 
    /// <summary>
    /// sITZ keeps its own set flag because a null string would not distinguish "unset" from "set to
    /// null". The flag, not the value, decides whether SITZ is encoded.
    /// </summary>
    protected bool _set_sITZ   = false;

    public CODE_TEXT_Typ getORTNR() {
        // ORTNR uses null to mean unset, so setting it to null makes the getter throw and removes
        // it from the encoded output.
        if (this.oRTNR == null)
            throw new XBException("field oRTNR not set");
        return this.oRTNR;
    }

    public bool isSetORTNR()
    {
       return (this.oRTNR != null);
    }

    public void setORTNR(CODE_TEXT_Typ value)
    {
        this.oRTNR = value;
    }

    public CODE_TEXT_Typ ORTNR
    {
       get
       {
          if (this.oRTNR == null)
            throw new XBException("field oRTNR not set");
          return this.oRTNR;
       }

       set
       {
          this.oRTNR = value;
       }

    }
    public System.String getSITZ() {
        if (this._set_sITZ == false)
            throw new XBException("field sITZ not set");
        return this.sITZ;
    }

    public bool isSetSITZ()
    {
       return this._set_sITZ;
    }

    public void setSITZ(System.String value)
    {
        this.sITZ = value;
        this._set_sITZ = true;
    }

    /// <summary>
    /// This overload with no argument clears the set flag but leaves the old string in sITZ. The
    /// getter throws afterwards, and encoding omits SITZ.
    /// </summary>
    public void setSITZ()
    {
       this._set_sITZ = false;
    }

    public System.String SITZ
    {
       get
       {
          if (this._set_sITZ == false)
            throw new XBException("field sITZ not set");
          return this.sITZ;
       }

       set
       {
          this.sITZ = value;
          this._set_sITZ = true;
       }

    }



    /**
     * Called when decoding to validate the consistency of the attributes
     */
    protected virtual void validateAttrs(bool []_attrPresenceFlags)
    {}

    /**
     * Called when decoding to set attribute
     * @return true if the attribute was decoded and processed, otherwise false
     */
    protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool []_attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }

    /**
     * Called when encoding to output attributes
     */
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {}

    /**
     * Called when decoding to set element content
     * @param decodeAllContent specifies whether we want to decode all content or just
     * the content that is specific for this object.
     * If decodeAllContent is true then we want to decode all content and if we encounter
     * an unknown element, we throw an exception.  If decodeAllContent is false then we
     * return false if we encounter an unknown element (leaving the reader at the unknown
     * element).
     */
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try {
        bool hasNextEvent;
        // Unlike CODE_TEXT_Typ, an empty DKZ06 element is accepted because both of its children
        // are optional.
        if (elementEmpty) {
          hasNextEvent = false;
        }
        else {
          hasNextEvent = XMLStreamHelper.moveToContentElement(reader);
        }
        if (hasNextEvent) {
          System.String name = null;
          System.String ns = null;
          name = reader.LocalName;
          ns = reader.NamespaceURI;
          // Both ORTNR and SITZ are optional. A missing ORTNR is not an error; the check falls
          // through to SITZ with the same name and namespace.
          if (hasNextEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
            // A fresh CODE_TEXT_Typ is created per decode, so a previously assigned ORTNR object
            // is replaced rather than refilled.
            oRTNR = new CODE_TEXT_Typ( );
            xbContext.decodeSchemaLocationAttrs(reader);
            oRTNR.decode(reader, xbContext, false, false);
            hasNextEvent = XMLStreamHelper.moveToContentElement(reader);
            if (hasNextEvent) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          // SITZ is matched only after ORTNR, so SITZ before ORTNR leaves ORTNR unread, and
          // decodeAllContent then rejects it as unexpected.
          if (hasNextEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String tmpSITZ;
            tmpSITZ = reader.ReadString();
            sITZ = tmpSITZ;
            _set_sITZ = true; // min=0  max=1
            hasNextEvent = XMLStreamHelper.moveToContentElement(reader);
          }
        }
        if (decodeAllContent && hasNextEvent) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        return hasNextEvent;
      }
      catch (System.Xml.XmlException decodeExc) {
        throw new XBException(decodeExc.ToString(), decodeExc);
      }
    }

    /**
     * Called when encoding to output element content
     */
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      // ORTNR is checked by field value while SITZ is checked by flag; the two presence rules must
      // match those used by the getters.
      if (oRTNR != null)
      {
        encoder.encodeStartElement("ORTNR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
        // The nested object is encoded with a null declared type so it never writes an xsi:type of
        // its own.
        oRTNR.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement( );
      }
      if (this._set_sITZ == true)
      {
        System.String tmp_sITZ;
        encoder.encodeStartElement("SITZ", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
        tmp_sITZ = this.sITZ;
        encoder.encodeChars(tmp_sITZ);
        encoder.encodeEndElement( );
      }
    }

    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      // Decode any namespace attributes.  Necessary to do this before decoding rest
      // because text decoding may depend on namespace mapping
      this.decodeNamespaces(reader);

      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      // Decode attributes

      for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr; moreAttr = reader.MoveToNextAttribute())
      {
        System.String text    = reader.Value;
        System.String attrNS  = reader.NamespaceURI;
        System.String attrName= reader.LocalName;
        System.String attrPfx = reader.Prefix;

        // Skipping these two namespaces. They are processed by the parser under the covers
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          this.decodeAttr(attrName, attrNS, attrPfx, text, null, xbContext);
        }
      }

      this.validateAttrs(null);

      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else
      {
        this.decodeContent(reader, xbContext, true);
      }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      this.encodeNamespaces(encoder);

      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      this.encodeAttrs(encoder, xbContext);

      if (ignoreContent)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
        this.encodeContent(encoder, xbContext);
      }
    }


    public readonly static com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName(_auszugResponse.NS_URI, "DKZ06_Typ");
    protected static object [] particleInfo = { new XBQualifiedName(_auszugResponse.NS_URI, "ORTNR"), new XBQualifiedName(_auszugResponse.NS_URI, "SITZ"), };
  }


  // =================================== complexType Decl ==================================
  // complexType
  public class FI_DKZ06_Typ : ATTRIBUT_Typ
  {
    protected DKZ06_Typ dKZ06; //   : DKZ06_Typ 

    /// <summary>
    /// dKZ06 uses null for unset. The getter and the property both throw rather than return null.
    /// </summary>
    public DKZ06_Typ getDKZ06() {
        if (this.dKZ06 == null)
            throw new XBException("field dKZ06 not set");
        return this.dKZ06;
    }

    public bool isSetDKZ06()
    {
       return (this.dKZ06 != null);
    }

    public void setDKZ06(DKZ06_Typ value)
    {
        this.dKZ06 = value;
    }

    public DKZ06_Typ DKZ06
    {
       get
       {
          if (this.dKZ06 == null)
            throw new XBException("field dKZ06 not set");
          return this.dKZ06;
       }

       set
       {
          this.dKZ06 = value;
       }

    }


    /**
     * Called when decoding to validate the consistency of the attributes
     */
    protected override void validateAttrs(bool []_attrPresenceFlags)
    {
      base.validateAttrs(_attrPresenceFlags);
    }

    /**
     * Called when decoding to set attribute
     * @return true if the attribute was decoded and processed, otherwise false
     */
    protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool []_attrPresenceFlags, XBContext xbContext)
    {
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
        return true;
      }
      return false;
    }

    /**
     * Called when encoding to output attributes
     */
    protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
      base.encodeAttrs(encoder, xbContext);
    }

    /**
     * Called when decoding to set element content
     * @param decodeAllContent specifies whether we want to decode all content or just
     * the content that is specific for this object.
     * If decodeAllContent is true then we want to decode all content and if we encounter
     * an unknown element, we throw an exception.  If decodeAllContent is false then we
     * return false if we encounter an unknown element (leaving the reader at the unknown
     * element).
     */
    protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try {
        // The base decoder stops at the first element it does not own, which leaves the reader on
        // DKZ06 if it is present.
        bool hasNextEvent = base.decodeContent(reader, xbContext, false);
        if (hasNextEvent) {
          System.String name = null;
          System.String ns = null;
          name = reader.LocalName;
          ns = reader.NamespaceURI;
          // DKZ06 is optional. If the next element is something else, it stays in place, and
          // decodeAllContent true turns it into an XBUnexpectedElementException.
          if (hasNextEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
            // The child is created before decode runs, so if decode throws, dKZ06 is left non-null
            // but only partly filled.
            dKZ06 = new DKZ06_Typ( );
            xbContext.decodeSchemaLocationAttrs(reader);
            dKZ06.decode(reader, xbContext, false, false);
            hasNextEvent = XMLStreamHelper.moveToContentElement(reader);
          }
        }
        if (decodeAllContent && hasNextEvent) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        return hasNextEvent;
      }
      catch (System.Xml.XmlException decodeExc) {
        throw new XBException(decodeExc.ToString(), decodeExc);
      }
    }

    /**
     * Called when encoding to output element content
     */
    protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      base.encodeContent(encoder, xbContext);

      // Base content is written first so the element order matches the order decodeContent
      // expects: inherited elements, then DKZ06.
      if (dKZ06 != null)
      {
        encoder.encodeStartElement("DKZ06", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
        dKZ06.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement( );
      }
    }

    public override void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      // Decode any namespace attributes.  Necessary to do this before decoding rest
      // because text decoding may depend on namespace mapping
      this.decodeNamespaces(reader);

      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      // Decode attributes

      for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr; moreAttr = reader.MoveToNextAttribute())
      {
        System.String text    = reader.Value;
        System.String attrNS  = reader.NamespaceURI;
        System.String attrName= reader.LocalName;
        System.String attrPfx = reader.Prefix;

        // Skipping these two namespaces. They are processed by the parser under the covers
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          this.decodeAttr(attrName, attrNS, attrPfx, text, null, xbContext);
        }
      }

      this.validateAttrs(null);

      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else
      {
        this.decodeContent(reader, xbContext, true);
      }
    }

    public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      this.encodeNamespaces(encoder);

      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      this.encodeAttrs(encoder, xbContext);

      if (ignoreContent)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
        this.encodeContent(encoder, xbContext);
      }
    }


    public readonly static com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName(_auszugResponse.NS_URI, "FI_DKZ06_Typ");
    protected static object [] particleInfo = { new XBQualifiedName(_auszugResponse.NS_URI, "DKZ06"), };
  }


  // =================================== complexType Decl ==================================
  // complexType
  public class FI_DKZ07_Typ : ATTRIBUT_Typ
  {
    protected CODE_TEXT_Typ rECHTSFORM; //   : CODE_TEXT_Typ 

    /// <summary>
    /// rECHTSFORM follows the same null-means-unset rule; isSetRECHTSFORM is the non-throwing way
    /// to test it.
    /// </summary>
    public CODE_TEXT_Typ getRECHTSFORM() {
        if (this.rECHTSFORM == null)
            throw new XBException("field rECHTSFORM not set");
        return this.rECHTSFORM;
    }

    public bool isSetRECHTSFORM()
    {
       return (this.rECHTSFORM != null);
    }

    public void setRECHTSFORM(CODE_TEXT_Typ value)
    {
        this.rECHTSFORM = value;
    }

    public CODE_TEXT_Typ RECHTSFORM
    {
       get
       {
          if (this.rECHTSFORM == null)
            throw new XBException("field rECHTSFORM not set");
          return this.rECHTSFORM;
       }

       set
       {
          this.rECHTSFORM = value;
       }

    }


    /**
     * Called when decoding to validate the consistency of the attributes
     */
    protected override void validateAttrs(bool []_attrPresenceFlags)
    {
      base.validateAttrs(_attrPresenceFlags);
    }

    /**
     * Called when decoding to set attribute
     * @return true if the attribute was decoded and processed, otherwise false
     */
    protected override bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool []_attrPresenceFlags, XBContext xbContext)
    {
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
        return true;
      }
      return false;
    }

    /**
     * Called when encoding to output attributes
     */
    protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
      base.encodeAttrs(encoder, xbContext);
    }

    /**
     * Called when decoding to set element content
     * @param decodeAllContent specifies whether we want to decode all content or just
     * the content that is specific for this object.
     * If decodeAllContent is true then we want to decode all content and if we encounter
     * an unknown element, we throw an exception.  If decodeAllContent is false then we
     * return false if we encounter an unknown element (leaving the reader at the unknown
     * element).
     */
    protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try {
        bool hasNextEvent = base.decodeContent(reader, xbContext, false);
        if (hasNextEvent) {
          System.String name = null;
          System.String ns = null;
          name = reader.LocalName;
          ns = reader.NamespaceURI;
          // RECHTSFORM is optional. When present, it must still satisfy CODE_TEXT_Typ, so a
          // RECHTSFORM without both CODE and TEXT fails the whole decode.
          if (hasNextEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
            // Assigning rECHTSFORM before decoding means a failed nested decode leaves a partly
            // filled object behind.
            rECHTSFORM = new CODE_TEXT_Typ( );
            xbContext.decodeSchemaLocationAttrs(reader);
            rECHTSFORM.decode(reader, xbContext, false, false);
            hasNextEvent = XMLStreamHelper.moveToContentElement(reader);
          }
        }
        if (decodeAllContent && hasNextEvent) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        return hasNextEvent;
      }
      catch (System.Xml.XmlException decodeExc) {
        throw new XBException(decodeExc.ToString(), decodeExc);
      }
    }

    /**
     * Called when encoding to output element content
     */
    protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      base.encodeContent(encoder, xbContext);

      // An unset RECHTSFORM writes no element at all. A set one always writes both CODE and TEXT,
      // whatever their values are.
      if (rECHTSFORM != null)
      {
        encoder.encodeStartElement("RECHTSFORM", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
        rECHTSFORM.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement( );
      }
    }

    public override void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      // Decode any namespace attributes.  Necessary to do this before decoding rest
      // because text decoding may depend on namespace mapping
      this.decodeNamespaces(reader);

      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

      // Decode attributes

      for (bool moreAttr = reader.MoveToFirstAttribute(); moreAttr; moreAttr = reader.MoveToNextAttribute())
      {
        System.String text    = reader.Value;
        System.String attrNS  = reader.NamespaceURI;
        System.String attrName= reader.LocalName;
        System.String attrPfx = reader.Prefix;

        // Skipping these two namespaces. They are processed by the parser under the covers
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          this.decodeAttr(attrName, attrNS, attrPfx, text, null, xbContext);
        }
      }

      this.validateAttrs(null);

      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else
      {
        this.decodeContent(reader, xbContext, true);
      }
    }

    public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      this.encodeNamespaces(encoder);

      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType(XSD_TYPE);
      }

      this.encodeAttrs(encoder, xbContext);

      if (ignoreContent)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
        this.encodeContent(encoder, xbContext);
      }
    }


    public readonly static com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new XBQualifiedName(_auszugResponse.NS_URI, "FI_DKZ07_Typ");
    /// <summary>
    /// The single entry at index 0 is the only element name this type adds after the inherited
    /// content.
    /// </summary>
    protected static object [] particleInfo = { new XBQualifiedName(_auszugResponse.NS_URI, "RECHTSFORM"), };
  }
}
