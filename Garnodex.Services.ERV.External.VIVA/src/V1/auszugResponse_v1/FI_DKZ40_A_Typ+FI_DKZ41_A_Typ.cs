using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using System.CodeDom.Compiler;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
    /// <summary>
    /// Holds one register entry of type FI_DKZ40_A_Typ. It has four optional attributes, each with
    /// a value field and a presence flag, and any number of TEXT child elements. Each getter throws
    /// while its flag is false, so an attribute that is absent is kept apart from one that holds a
    /// default such as false or null.
    /// </summary>
    public class FI_DKZ40_A_Typ : XBComplexType
    {
      protected String vNR;
      protected bool _set_vNR;
      protected bool aUFRECHT;
      protected bool _set_aUFRECHT;
      protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
      protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
      protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
      protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
      /// <summary>
      /// Set by decode from the start tag. When it is true, decodeContent reads no child nodes,
      /// because a self-closing element has none and a read would move past it.
      /// </summary>
      protected bool elementEmpty;
      /// <summary>
      /// Stays null until TEXT is read or touched. Null means "not set", while an empty list means
      /// "set, with no lines".
      /// </summary>
      protected IList<String> tEXT;

      /**
       * Returns the content of the VNR attribute.
       * @return The content of the VNR attribute.
       * @throws XBException If the attribute was not set.
       */
      public String getVNR()
      {
        if (!_set_vNR)
          throw new XBException("field vNR not set");
        return vNR;
      }

      /**
       * Returns true if the VNR attribute is set.
       */
      public bool isSetVNR()
      {
        return _set_vNR;
      }

      /**
       * Sets the VNR attribute to the specified value.
       * @param value The new value of the attribute.
       */
      public void setVNR(String value)
      {
        vNR = value;
        _set_vNR = true;
      }

      /**
       * Unsets the VNR attribute.
       */
      public void setVNR()
      {
        // Only clears the flag and leaves the old value in vNR. The value cannot be reached again
        // until it is set anew, because the getter throws first.
        _set_vNR = false;
      }

      /**
       * Gets or sets the content of the VNR attribute.
       */
      public String VNR
      {
        get
        {
          if (!_set_vNR)
            throw new XBException("field vNR not set");
          return vNR;
        }
        set
        {
          vNR = value;
          _set_vNR = true;
        }
      }

      /**
       * Returns the content of the AUFRECHT attribute.
       * @return The content of the AUFRECHT attribute.
       * @throws XBException If the attribute was not set.
       */
      public bool getAUFRECHT()
      {
        if (!_set_aUFRECHT)
          throw new XBException("field aUFRECHT not set");
        return aUFRECHT;
      }

      /**
       * Returns true if the AUFRECHT attribute is set.
       */
      public bool isSetAUFRECHT()
      {
        return _set_aUFRECHT;
      }

      /**
       * Sets the AUFRECHT attribute to the specified value.
       * @param value The new value of the attribute.
       */
      public void setAUFRECHT(bool value)
      {
        aUFRECHT = value;
        _set_aUFRECHT = true;
      }

      /**
       * Unsets the AUFRECHT attribute.
       */
      public void setAUFRECHT()
      {
        // Once the flag is cleared, getAUFRECHT throws instead of returning the stored bool.
        // Callers must check isSetAUFRECHT instead of treating false as absent.
        _set_aUFRECHT = false;
      }

      /**
       * Gets or sets the content of the AUFRECHT attribute.
       */
      public bool AUFRECHT
      {
        get
        {
          if (!_set_aUFRECHT)
            throw new XBException("field aUFRECHT not set");
          return aUFRECHT;
        }
        set
        {
          aUFRECHT = value;
          _set_aUFRECHT = true;
        }
      }

      /**
       * Returns the content of the MIT_FIRMA_GELOESCHT_DURCH_VNR attribute.
       * @return The content of the MIT_FIRMA_GELOESCHT_DURCH_VNR attribute.
       * @throws XBException If the attribute was not set.
       */
      public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
      {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
          throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

      /**
       * Returns true if the MIT_FIRMA_GELOESCHT_DURCH_VNR attribute is set.
       */
      public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
      {
        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

      /**
       * Sets the MIT_FIRMA_GELOESCHT_DURCH_VNR attribute to the specified value.
       * @param value The new value of the attribute.
       */
      public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
      {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }

      /**
       * Unsets the MIT_FIRMA_GELOESCHT_DURCH_VNR attribute.
       */
      public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
      {
        // Clears only the presence flag. The attribute is then left out of encodeAttrs, though the
        // field still holds its last value.
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
      }

      /**
       * Gets or sets the content of the MIT_FIRMA_GELOESCHT_DURCH_VNR attribute.
       */
      public String MIT_FIRMA_GELOESCHT_DURCH_VNR
      {
        get
        {
          if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
          return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        set
        {
          mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
          _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
      }

      /**
       * Returns the content of the MIT_ZWL_GELOESCHT_DURCH_VNR attribute.
       * @return The content of the MIT_ZWL_GELOESCHT_DURCH_VNR attribute.
       * @throws XBException If the attribute was not set.
       */
      public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
      {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
          throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

      /**
       * Returns true if the MIT_ZWL_GELOESCHT_DURCH_VNR attribute is set.
       */
      public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
      {
        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

      /**
       * Sets the MIT_ZWL_GELOESCHT_DURCH_VNR attribute to the specified value.
       * @param value The new value of the attribute.
       */
      public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
      {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }

      /**
       * Unsets the MIT_ZWL_GELOESCHT_DURCH_VNR attribute.
       */
      public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
      {
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
      }

      /**
       * Gets or sets the content of the MIT_ZWL_GELOESCHT_DURCH_VNR attribute.
       */
      public String MIT_ZWL_GELOESCHT_DURCH_VNR
      {
        get
        {
          if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
          return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        set
        {
          mIT_ZWL_GELOESCHT_DURCH_VNR = value;
          _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
      }

      /**
       * Returns the content of the TEXT element.
       * @return The content of the TEXT element.
       */
      public IList<String> getTEXT()
      {
          // Creates the list lazily. Calling this getter makes isSetTEXT return true, even if
          // nothing is ever added.
          if (tEXT == null)
              tEXT = new List<String>();
        return tEXT;
      }

      /**
       * Returns true if the TEXT element is set.
       */
      public bool isSetTEXT()
      {
        // True after any call to getTEXT or TEXT, even if the list is empty. An empty list still
        // encodes no TEXT elements.
        return tEXT != null;
      }

      /**
       * Unsets the TEXT element.
       */
      public void unsetTEXT()
      {
          tEXT = null;
      }

      /**
       * Gets the content of the TEXT element.
       */
      public IList<String> TEXT
      {
        get
        {
          if (tEXT == null)
              tEXT = new List<String>();
          return tEXT;
        }
      }

      /**
       * Validates the attributes in the array _attrPresenceFlags.
       */
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /**
         * Decodes the attribute specified by name, ns, prefix and the content text and sets the 
         * corresponding member.
         * @return true if the attribute was decoded successfully.
         */
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
            bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // Both the local name and the namespace must match exactly. An unqualified attribute,
            // whose namespace is empty, matches none of these branches and is dropped.
            if ((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
            {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
            {
                // Whitespace is collapsed before parsing, so a value like " true " is read as
                // true. Anything that parseBoolean rejects stops the decode there.
                text = XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
            {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            // Unknown attributes return false. decode ignores the result, so they are dropped
            // without an error.
            return false;
        }

        /**
         * Encodes the attributes of this type.
         */
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            String tmpAttr;
            if (_set_vNR)
            {
                tmpAttr = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmpAttr);
            }
            if (_set_aUFRECHT)
            {
                // bool.ToString gives "True" or "False". Lowercasing turns them into the XML
                // Schema boolean forms "true" and "false", which the decoder reads back.
                tmpAttr = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmpAttr);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                tmpAttr = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmpAttr);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                tmpAttr = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmpAttr);
            }
        }

        /**
         * Decodes the content of this type.
         * @return true if an element was deocoded successfully, false otherwise.
         * @throws XBException In case of an error while decoding.
         */
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                int i;
                bool anyElement;
                String localName = null;
                String namespaceURI = null;

                // On a self-closing element the reader is left where it is, and anyElement starts
                // out false, so no TEXT list is created.
                anyElement = (elementEmpty) ? false : XMLStreamHelper.moveToContentElement(reader);

                // decode TEXT[*]
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                i = 0;
                
                // The list is created only when there is child content. A decoded empty element
                // therefore leaves tEXT null and isSetTEXT false.
                if (anyElement == true)
                {
                  // Replaces any list that was there before. Decoding into a reused object does
                  // not add to earlier TEXT lines.
                  tEXT = new List<String>();
                  // particleInfo[0] is the qualified TEXT name. The loop takes TEXT elements in
                  // order and stops at the first element with another name.
                  while (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), namespaceURI, localName))
                  {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String xbTempTEXT
						= reader.ReadString();
                    tEXT.Add(xbTempTEXT);
                    
                    
                    i++;
                    // Returns false once the parent's end tag is reached. That ends the loop with
                    // no element left over.
                    anyElement = XMLStreamHelper.moveToContentElement(reader);
                    if (anyElement == false)
                      break;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    
                  }
                }
                
                // If the loop stopped on an element other than TEXT, and all content must be
                // decoded, that element is rejected instead of skipped.
                if ((decodeAllContent) && (anyElement == true))
                  throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                
                return anyElement;
            }
            catch(XmlException e)
            {
                 // XmlException is wrapped so that callers need to catch only XBException from the
                 // decode path.
                 throw new XBException(e.ToString(),e);
            }
        }

        /**
         * Encodes the content of this type.
         */
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // A null list writes no TEXT elements. An empty list writes none either.
            if (tEXT != null)
            {
              foreach (String tmpTEXT in tEXT)
              {
                encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                
                String xbTempTEXT = tmpTEXT;
                encoder.encodeChars(xbTempTEXT);
                
                encoder.encodeEndElement();
              }
            }
        }

        /**
         * Decodes an element of this type from the specified reader.
         * @param reader              The reader to read from. The reader must be at the current element start.
         *                            After the decode the reader points the end tag of the current element.
         * @param xbContext           The current decoding context.
         * @param isNilled            Flag indicating if the current element has xsi:nil set to true.
         * @param hasDefault          Flag indicating if the current element has a fixed or a default value.
         */
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // This must run before the attribute loop. MoveToFirstAttribute moves the reader onto
            // an attribute node, where the element's empty state can no longer be read.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // xsi attributes such as type, nil and schemaLocation are handled by the caller
                // through isNilled, and are not members of this type.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
                    continue; // Ignore XMLSchema-instance attributes (xsi:type, xsi:nil, xsi:schemaLocation)
                if (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                    continue; // Ignore XML namespace definitions (xmlns)
                decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            validateAttrs(null);
            
            // An element with xsi:nil must have no content. The assert fails on any child node,
            // and the TEXT list stays as it was.
            if (isNilled == true)
            {
              XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
               decodeContent(reader, xbContext, true);
            }
        }

        /**
         * Encodes this element to the specified encoder.
         * @param encoder             The encoder to use.
         * @param xbContext           The current encoding context.
         * @param elemDeclType        The type declared by the XML Schema element declaration for the current element.
         * @param ignoreContent       True if the content of this type should be ignored (content is encoded automatically if <code>ignoreContent</code> is false).
         */
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
            bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is written only when the declared element type differs from this type. A
            // matching declaration needs no type marker.
            if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes must be written before any child content while the start tag is still
            // open. So encodeAttrs comes before the nil marker and encodeContent.
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                // With ignoreContent, the element is marked nil and no TEXT children are written.
                // Attributes that are set are still written.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
        /// <summary>
        /// The qualified schema type name. encode compares it with the declared type to decide
        /// whether xsi:type is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ40_A_Typ");
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT") };
    }
    /// <summary>
    /// Has the same layout and rules as FI_DKZ40_A_Typ, with four optional flagged attributes and
    /// repeated TEXT children, but carries its own schema type name in XSD_TYPE.
    /// </summary>
    public class FI_DKZ41_A_Typ : XBComplexType
    {
      protected String vNR;
      protected bool _set_vNR;
      protected bool aUFRECHT;
      protected bool _set_aUFRECHT;
      protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
      protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
      protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
      protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
      /// <summary>
      /// When this is true, decodeContent skips moving to child content, so the reader stays on the
      /// self-closing element.
      /// </summary>
      protected bool elementEmpty;
      protected IList<String> tEXT;

      /**
       * Returns the content of the VNR attribute.
       * @return The content of the VNR attribute.
       * @throws XBException If the attribute was not set.
       */
      public String getVNR()
      {
        if (!_set_vNR)
          throw new XBException("field vNR not set");
        return vNR;
      }

      /**
       * Returns true if the VNR attribute is set.
       */
      public bool isSetVNR()
      {
        return _set_vNR;
      }

      /**
       * Sets the VNR attribute to the specified value.
       * @param value The new value of the attribute.
       */
      public void setVNR(String value)
      {
        vNR = value;
        _set_vNR = true;
      }

      /**
       * Unsets the VNR attribute.
       */
      public void setVNR()
      {
        // Only the flag is reset. The stale string stays in vNR but is neither returned nor
        // encoded.
        _set_vNR = false;
      }

      /**
       * Gets or sets the content of the VNR attribute.
       */
      public String VNR
      {
        get
        {
          if (!_set_vNR)
            throw new XBException("field vNR not set");
          return vNR;
        }
        set
        {
          vNR = value;
          _set_vNR = true;
        }
      }

      /**
       * Returns the content of the AUFRECHT attribute.
       * @return The content of the AUFRECHT attribute.
       * @throws XBException If the attribute was not set.
       */
      public bool getAUFRECHT()
      {
        if (!_set_aUFRECHT)
          throw new XBException("field aUFRECHT not set");
        return aUFRECHT;
      }

      /**
       * Returns true if the AUFRECHT attribute is set.
       */
      public bool isSetAUFRECHT()
      {
        return _set_aUFRECHT;
      }

      /**
       * Sets the AUFRECHT attribute to the specified value.
       * @param value The new value of the attribute.
       */
      public void setAUFRECHT(bool value)
      {
        aUFRECHT = value;
        _set_aUFRECHT = true;
      }

      /**
       * Unsets the AUFRECHT attribute.
       */
      public void setAUFRECHT()
      {
        // After this, reading AUFRECHT throws. A false that was stored before does not count as a
        // value.
        _set_aUFRECHT = false;
      }

      /**
       * Gets or sets the content of the AUFRECHT attribute.
       */
      public bool AUFRECHT
      {
        get
        {
          if (!_set_aUFRECHT)
            throw new XBException("field aUFRECHT not set");
          return aUFRECHT;
        }
        set
        {
          aUFRECHT = value;
          _set_aUFRECHT = true;
        }
      }

      /**
       * Returns the content of the MIT_FIRMA_GELOESCHT_DURCH_VNR attribute.
       * @return The content of the MIT_FIRMA_GELOESCHT_DURCH_VNR attribute.
       * @throws XBException If the attribute was not set.
       */
      public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
      {
        if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
          throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
        return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

      /**
       * Returns true if the MIT_FIRMA_GELOESCHT_DURCH_VNR attribute is set.
       */
      public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
      {
        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

      /**
       * Sets the MIT_FIRMA_GELOESCHT_DURCH_VNR attribute to the specified value.
       * @param value The new value of the attribute.
       */
      public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
      {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }

      /**
       * Unsets the MIT_FIRMA_GELOESCHT_DURCH_VNR attribute.
       */
      public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
      {
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
      }

      /**
       * Gets or sets the content of the MIT_FIRMA_GELOESCHT_DURCH_VNR attribute.
       */
      public String MIT_FIRMA_GELOESCHT_DURCH_VNR
      {
        get
        {
          if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
          return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        set
        {
          mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
          _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
      }

      /**
       * Returns the content of the MIT_ZWL_GELOESCHT_DURCH_VNR attribute.
       * @return The content of the MIT_ZWL_GELOESCHT_DURCH_VNR attribute.
       * @throws XBException If the attribute was not set.
       */
      public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
      {
        if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
          throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
        return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

      /**
       * Returns true if the MIT_ZWL_GELOESCHT_DURCH_VNR attribute is set.
       */
      public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
      {
        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

      /**
       * Sets the MIT_ZWL_GELOESCHT_DURCH_VNR attribute to the specified value.
       * @param value The new value of the attribute.
       */
      public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
      {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }

      /**
       * Unsets the MIT_ZWL_GELOESCHT_DURCH_VNR attribute.
       */
      public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
      {
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
      }

      /**
       * Gets or sets the content of the MIT_ZWL_GELOESCHT_DURCH_VNR attribute.
       */
      public String MIT_ZWL_GELOESCHT_DURCH_VNR
      {
        get
        {
          if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
          return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        set
        {
          mIT_ZWL_GELOESCHT_DURCH_VNR = value;
          _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
      }

      /**
       * Returns the content of the TEXT element.
       * @return The content of the TEXT element.
       */
      public IList<String> getTEXT()
      {
          // Calling this getter sets TEXT as present, because the list it returns is new and
          // empty.
          if (tEXT == null)
              tEXT = new List<String>();
        return tEXT;
      }

      /**
       * Returns true if the TEXT element is set.
       */
      public bool isSetTEXT()
      {
        return tEXT != null;
      }

      /**
       * Unsets the TEXT element.
       */
      public void unsetTEXT()
      {
          tEXT = null;
      }

      /**
       * Gets the content of the TEXT element.
       */
      public IList<String> TEXT
      {
        get
        {
          if (tEXT == null)
              tEXT = new List<String>();
          return tEXT;
        }
      }

      /**
       * Validates the attributes in the array _attrPresenceFlags.
       */
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /**
         * Decodes the attribute specified by name, ns, prefix and the content text and sets the 
         * corresponding member.
         * @return true if the attribute was decoded successfully.
         */
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
            bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if ((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
            {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            // Whitespace is collapsed first, so leading or trailing spaces around the boolean text
            // are accepted.
            if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
            {
                text = XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = XBSimpleType.parseBoolean(text);
                _set_aUFRECHT = true;
                return true;
            }
            if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
            {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            // Any attribute that falls through every branch returns false. It is then ignored by
            // decode.
            if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = text;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
                return true;
            }
            return false;
        }

        /**
         * Encodes the attributes of this type.
         */
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            String tmpAttr;
            if (_set_vNR)
            {
                tmpAttr = vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmpAttr);
            }
            if (_set_aUFRECHT)
            {
                // The text is lowercased so the output is "true" or "false", not the .NET "True"
                // or "False".
                tmpAttr = aUFRECHT.ToString().ToLower();
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmpAttr);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                tmpAttr = mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmpAttr);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                tmpAttr = mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, tmpAttr);
            }
        }

        /**
         * Decodes the content of this type.
         * @return true if an element was deocoded successfully, false otherwise.
         * @throws XBException In case of an error while decoding.
         */
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                int i;
                bool anyElement;
                String localName = null;
                String namespaceURI = null;

                // A self-closing element gives anyElement as false straight away, so the TEXT loop
                // is never entered.
                anyElement = (elementEmpty) ? false : XMLStreamHelper.moveToContentElement(reader);

                // decode TEXT[*]
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                i = 0;
                
                if (anyElement == true)
                {
                  // Earlier TEXT lines are thrown away. The decoded element alone decides the
                  // list's contents.
                  tEXT = new List<String>();
                  while (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), namespaceURI, localName))
                  {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String xbTempTEXT
						= reader.ReadString();
                    tEXT.Add(xbTempTEXT);
                    
                    
                    i++;
                    // Becomes false at the parent's end tag. After the break, anyElement is false,
                    // so no unexpected-element error follows.
                    anyElement = XMLStreamHelper.moveToContentElement(reader);
                    if (anyElement == false)
                      break;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    
                  }
                }
                
                // A child element other than TEXT is left over here, and it fails the decode when
                // all content is expected.
                if ((decodeAllContent) && (anyElement == true))
                  throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                
                return anyElement;
            }
            catch(XmlException e)
            {
                 // XML parse errors reach callers as XBException, with the original exception kept
                 // as the inner cause.
                 throw new XBException(e.ToString(),e);
            }
        }

        /**
         * Encodes the content of this type.
         */
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (tEXT != null)
            {
              foreach (String tmpTEXT in tEXT)
              {
                encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                
                String xbTempTEXT = tmpTEXT;
                encoder.encodeChars(xbTempTEXT);
                
                encoder.encodeEndElement();
              }
            }
        }

        /**
         * Decodes an element of this type from the specified reader.
         * @param reader              The reader to read from. The reader must be at the current element start.
         *                            After the decode the reader points the end tag of the current element.
         * @param xbContext           The current decoding context.
         * @param isNilled            Flag indicating if the current element has xsi:nil set to true.
         * @param hasDefault          Flag indicating if the current element has a fixed or a default value.
         */
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // The empty state is read while the reader is still on the element node, before the
            // attribute loop moves it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
                    continue; // Ignore XMLSchema-instance attributes (xsi:type, xsi:nil, xsi:schemaLocation)
                if (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                    continue; // Ignore XML namespace definitions (xmlns)
                // The result is not checked, so unknown attributes in the response namespace or in
                // others are skipped.
                decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            validateAttrs(null);
            
            // A nilled element may hold no child nodes. Its TEXT list is not touched.
            if (isNilled == true)
            {
              XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
               decodeContent(reader, xbContext, true);
            }
        }

        /**
         * Encodes this element to the specified encoder.
         * @param encoder             The encoder to use.
         * @param xbContext           The current encoding context.
         * @param elemDeclType        The type declared by the XML Schema element declaration for the current element.
         * @param ignoreContent       True if the content of this type should be ignored (content is encoded automatically if <code>ignoreContent</code> is false).
         */
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
            bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is written only when the schema declares some other type for this element.
            if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                // This is written as an attribute after the other attributes. The nilled element
                // gets no TEXT children.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ41_A_Typ");
        /// <summary>
        /// This holds the one child particle, TEXT, which decodeContent matches against each child
        /// element's name and namespace.
        /// </summary>
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT") };
    }
}
