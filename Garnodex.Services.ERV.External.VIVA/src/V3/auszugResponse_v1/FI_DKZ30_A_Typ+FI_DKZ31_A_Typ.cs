/*
 * Two XML binding classes turn elements of the AuszugResponse schema types FI_DKZ30_A_Typ and
 * FI_DKZ31_A_Typ into objects and back, building on the xbinder runtime's XBComplexType. Both hold
 * the same four attributes: VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR and
 * MIT_ZWL_GELOESCHT_DURCH_VNR. Each class also has its own optional text children, JJAM and JJZUM
 * for the first and JJBILANZ for the second. Every value is paired with a _set_ flag that the
 * getters, properties and encoders check, so an unset value is never returned or written. decode
 * reads namespaces, then attributes through decodeAttr, then children through decodeContent;
 * encode mirrors this with encodeNamespaces, an optional xsi:type, encodeAttrs and then either
 * xsi:nil or encodeContent.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
  using System;
  using System.Xml;
  using com.objsys.xbinder.runtime;
  /// <summary>
  /// Carries the four shared attributes and two optional text children, JJAM and JJZUM, which
  /// decodeContent accepts only in that order.
  /// </summary>
  public class FI_DKZ30_A_Typ : XBComplexType
  {
      /// <summary>
      /// Qualified type name that encode compares with the declared element type to decide whether
      /// to write an xsi:type attribute.
      /// </summary>
      public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ30_A_Typ");
      protected string vNR;
      /// <summary>
      /// Records whether vNR holds a value. The same pairing of a value field with a _set_ flag
      /// repeats for every member below, and all flags start false on a new instance.
      /// </summary>
      protected bool   _set_vNR = false;
      /// <summary>
      /// Stored as a bool, so decodeAttr parses the attribute text and encodeAttrs turns it back
      /// into lowercase text.
      /// </summary>
      protected bool aUFRECHT;
      protected bool   _set_aUFRECHT = false;
      protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
      protected bool   _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
      protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
      protected bool   _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
      /// <summary>
      /// Child element names in the order decodeContent checks them: index 0 is JJAM and index 1 is
      /// JJZUM.
      /// </summary>
      protected static Object[] particleInfo = new Object[] {
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "JJAM"),
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "JJZUM")
      };
      /// <summary>
      /// Set by decode before the attributes are read; when true, decodeContent skips the child
      /// scan and leaves JJAM and JJZUM unset.
      /// </summary>
      protected bool elementEmpty = false;
      protected string jJAM;
      protected bool   _set_jJAM = false;
      protected string jJZUM;
      protected bool   _set_jJZUM = false;

      /// <summary>
      /// Throws XBException instead of returning a default when VNR was never set or has been
      /// cleared, so callers that may see an absent attribute should test isSetVNR first.
      /// </summary>
      public string getVNR ()
      {
          if (!_set_vNR) throw new XBException("field vNR not set");
          return vNR;
      }

      public bool isSetVNR ()
      {
          return _set_vNR;
      }

      /// <summary>
      /// Any value, null included, marks the field as set, and encodeAttrs will then write it.
      /// </summary>
      public void setVNR(String value)
      {
          vNR = value;
          _set_vNR = true;
      }

      /// <summary>
      /// The parameterless overload clears only the flag; the old string stays in the field but is
      /// no longer returned or encoded.
      /// </summary>
      public void setVNR()
      {
          _set_vNR = false;
      }

      public String VNR
      {
         get {
             if (!_set_vNR) throw new XBException("field vNR not set");
             return vNR;
         }
         set {
             vNR = value;
             _set_vNR = true;
         }
      }
      /// <summary>
      /// Because the field is a bool, an unset AUFRECHT would otherwise read as false; the check
      /// keeps "absent" distinct from "false".
      /// </summary>
      public bool getAUFRECHT ()
      {
          if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
          return aUFRECHT;
      }

      public bool isSetAUFRECHT ()
      {
          return _set_aUFRECHT;
      }

      public void setAUFRECHT(bool value)
      {
          aUFRECHT = value;
          _set_aUFRECHT = true;
      }

      /// <summary>
      /// Clearing keeps the last bool in the field, but the getters throw and encodeAttrs omits the
      /// attribute.
      /// </summary>
      public void setAUFRECHT()
      {
          _set_aUFRECHT = false;
      }

      public bool AUFRECHT
      {
         get {
             if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
             return aUFRECHT;
         }
         set {
             aUFRECHT = value;
             _set_aUFRECHT = true;
         }
      }
      /// <summary>
      /// The accessors for this attribute and the next one follow the VNR pattern: get throws when
      /// unset, set with a value marks it set, and the parameterless set clears the flag.
      /// </summary>
      public String getMIT_FIRMA_GELOESCHT_DURCH_VNR ()
      {
          if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
          return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

      public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR ()
      {
          return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

      public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
      {
          mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
          _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }

      public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
      {
          _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
      }

      public String MIT_FIRMA_GELOESCHT_DURCH_VNR
      {
         get {
             if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
             return mIT_FIRMA_GELOESCHT_DURCH_VNR;
         }
         set {
             mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
             _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
         }
      }
      public String getMIT_ZWL_GELOESCHT_DURCH_VNR ()
      {
          if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
          return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

      public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR ()
      {
          return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

      public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
      {
          mIT_ZWL_GELOESCHT_DURCH_VNR = value;
          _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }

      public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
      {
          _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
      }

      public String MIT_ZWL_GELOESCHT_DURCH_VNR
      {
         get {
             if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
             return mIT_ZWL_GELOESCHT_DURCH_VNR;
         }
         set {
             mIT_ZWL_GELOESCHT_DURCH_VNR = value;
             _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
         }
      }
      /// <summary>
      /// JJAM is a child element rather than an attribute, so encodeContent writes it and
      /// decodeContent reads it; the attribute methods never touch it.
      /// </summary>
      public String getJJAM ()
      {
          if (!_set_jJAM) throw new XBException("field jJAM not set");
          return jJAM;
      }

      public bool isSetJJAM ()
      {
          return _set_jJAM;
      }

      public void setJJAM(String value)
      {
          jJAM = value;
          _set_jJAM = true;
      }

      public void setJJAM()
      {
          _set_jJAM = false;
      }

      public String JJAM
      {
         get {
             if (!_set_jJAM) throw new XBException("field jJAM not set");
             return jJAM;
         }
         set {
             jJAM = value;
             _set_jJAM = true;
         }
      }
      /// <summary>
      /// JJZUM is checked only after the JJAM check; see decodeContent for what happens when the
      /// two arrive in the reverse order.
      /// </summary>
      public String getJJZUM ()
      {
          if (!_set_jJZUM) throw new XBException("field jJZUM not set");
          return jJZUM;
      }

      public bool isSetJJZUM ()
      {
          return _set_jJZUM;
      }

      public void setJJZUM(String value)
      {
          jJZUM = value;
          _set_jJZUM = true;
      }

      public void setJJZUM()
      {
          _set_jJZUM = false;
      }

      public String JJZUM
      {
         get {
             if (!_set_jJZUM) throw new XBException("field jJZUM not set");
             return jJZUM;
         }
         set {
             jJZUM = value;
             _set_jJZUM = true;
         }
      }

      /// <summary>
      /// Hook called by decode after all attributes have been read. Its body is empty, so a decoded
      /// object may have all four attributes unset.
      /// </summary>
      protected virtual void validateAttrs (bool[] _attrPresenceFlags)
      {
      }

      /// <summary>
      /// Matches an attribute on its exact local name and the literal schema namespace, stores its
      /// text, sets its flag and returns true. Any other name or namespace returns false and stores
      /// nothing. Example: AUFRECHT=" true " in the schema namespace is collapsed to "true" and
      /// parsed, leaving aUFRECHT true with its flag set.
      /// </summary>
      protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
      {
          if ((name.CompareTo ("VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
              vNR = text;
              _set_vNR = true;
              return true;
          }
          if ((name.CompareTo ("AUFRECHT") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
              // Collapsing whitespace first lets padded values such as " true " reach parseBoolean
              // as "true".
              text = XBSimpleType.whitespaceCollapse(text);
              aUFRECHT = XBSimpleType.parseBoolean(text);
              _set_aUFRECHT = true;
              return true;
          }
          if ((name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
              mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
              _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
              return true;
          }
          if ((name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
              mIT_ZWL_GELOESCHT_DURCH_VNR = text;
              _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
              return true;
          }
          return false;
      }

      /// <summary>
      /// Writes only the attributes whose flags are set, each under the namespace and prefix from
      /// _auszugResponse_v1, always in the order VNR, AUFRECHT, MIT_FIRMA_GELOESCHT_DURCH_VNR,
      /// MIT_ZWL_GELOESCHT_DURCH_VNR.
      /// </summary>
      protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
      {
          if (_set_vNR) {
              String attrValue = vNR;
              encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
          }
          if (_set_aUFRECHT) {
              // bool.ToString gives "True" or "False"; lowercasing yields "true" or "false", the
              // form that decodeAttr parses back.
              String attrValue = aUFRECHT.ToString().ToLower();
              encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
          }
          if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
              String attrValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
              encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
          }
          if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
              String attrValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
              encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
          }
      }

      /// <summary>
      /// Walks the child elements in particleInfo order, reads the text of each one that matches,
      /// and returns whether an element is still pending after the known ones. When
      /// decodeAllContent is true, a leftover element raises XBUnexpectedElementException instead.
      /// Example: children JJZUM then JJAM fail the JJAM check, fill jJZUM at the second check, and
      /// then throw on the pending JJAM.
      /// </summary>
      protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
      {
      // Any XmlException from the reader is rethrown as XBException, carrying the original
      // exception's text and the exception itself as the inner exception.
      try {
        bool moreElements;
        // An empty element has no children to scan, so the reader is not moved.
        if (elementEmpty) {
            moreElements = false;
        } else {
            moreElements = XMLStreamHelper.moveToContentElement(reader);
        }
        if (moreElements) {
        String memberName = null;
        String memberNS = null;
        // memberName and memberNS hold the element currently under the reader and are refreshed
        // after each consumed child, so each particle check compares against the right element.
        memberName = reader.LocalName;
        memberNS = reader.NamespaceURI;
        if (moreElements) {
        // If the first child is not JJAM, nothing is consumed and the same element is tested
        // against JJZUM next; this is what makes JJAM optional.
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], memberNS, memberName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          // ReadString returns the element's text content, so JJAM is kept as text with no type
          // conversion.
          String __tmpval = reader.ReadString();
          jJAM = __tmpval;
          _set_jJAM = true;
          // Moves on to the next child. If none follows, memberName and memberNS keep the JJAM
          // values, but moreElements being false stops the later checks.
          moreElements = XMLStreamHelper.moveToContentElement(reader);
          if (moreElements) {
            memberName = reader.LocalName;
            memberNS = reader.NamespaceURI;
          }
        } // end if names match
        }
        if (moreElements) {
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], memberNS, memberName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          String __tmpval = reader.ReadString();
          jJZUM = __tmpval;
          _set_jJZUM = true;
          moreElements = XMLStreamHelper.moveToContentElement(reader);
        } // end if names match
        }
        // Both operands are plain bools, so & gives the same result as &&: it throws only when all
        // content was requested and an element remains unconsumed.
        if (decodeAllContent & moreElements)
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        } // end if hasMoreElements
        return moreElements;
        } catch (XmlException ex) {throw new XBException(ex.ToString(), ex);}
      }

      /// <summary>
      /// Writes JJAM before JJZUM, the order decodeContent expects, and only for the fields whose
      /// flags are set. Each value goes out as character data between its start and end tags.
      /// </summary>
      protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
      {
        if (_set_jJAM) {
            encoder.encodeStartElement("JJAM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            String __tmpval = jJAM;
            encoder.encodeChars(__tmpval);
            encoder.encodeEndElement();
        }
        if (_set_jJZUM) {
            encoder.encodeStartElement("JJZUM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            String __tmpval = jJZUM;
            encoder.encodeChars(__tmpval);
            encoder.encodeEndElement();
        }
      }

      /// <summary>
      /// Fills this object from the element under the reader. Namespaces and the empty-element
      /// check come before the attribute loop, and all attributes are stored before any child
      /// element is read.
      /// </summary>
      public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
      {
          decodeNamespaces(reader);
          // Captured before MoveToFirstAttribute moves the reader off the element; decodeContent
          // relies on this value later.
          elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
          for (bool moreAttributes = reader.MoveToFirstAttribute();
           moreAttributes; moreAttributes = reader.MoveToNextAttribute()) {
              String attrValue = reader.Value;
              String attrNS = reader.NamespaceURI;
              String attrName = reader.LocalName;
              String attrPrefix = reader.Prefix;
              // Attributes in the XML Schema instance namespace, such as xsi:type or xsi:nil, and
              // namespace declarations are skipped here. All others go to decodeAttr, and names it
              // does not recognise are passed over without error.
              if ((attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0) || (attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") == 0)) {} else {
                  decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
              }
          }
          validateAttrs (null);
          // A nilled element keeps its decoded attributes but must have no content; its children
          // are never read and stay unset.
          if (isNilled) {
              XMLStreamHelper.assertEmptyElement(reader);
              return;
          }
          decodeContent (reader, xbContext, true);
      }

      /// <summary>
      /// Writes this object onto the element the encoder has open. Attributes are written before
      /// encodeContent starts any child element, because XML attributes cannot follow child
      /// content.
      /// </summary>
      public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
      {
          encodeNamespaces(encoder);
          // xsi:type is added only when a declared type is given and differs from XSD_TYPE, for
          // example when the element's declaration names another type; a null declaration adds
          // nothing.
          if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
          encoder.encodeXsiType(XSD_TYPE);
          }
          encodeAttrs(encoder, xbContext);
          // With ignoreContent, the attributes are still written, followed by xsi:nil="true" and
          // no child elements, even if JJAM or JJZUM are set.
          if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true")                          ;
            return;
          }
          encodeContent(encoder, xbContext);
      }

      /// <summary>
      /// New instances start with every flag false, so nothing is encoded until a setter runs.
      /// </summary>
      public FI_DKZ30_A_Typ()
      {
      }
  }

  /// <summary>
  /// Same four attributes as FI_DKZ30_A_Typ but a single optional text child, JJBILANZ; the members
  /// below repeat the first class's logic for that one child.
  /// </summary>
  public class FI_DKZ31_A_Typ : XBComplexType
  {
      /// <summary>
      /// A distinct type name, so encode adds xsi:type whenever this object is written where a
      /// different type, such as FI_DKZ30_A_Typ, is declared.
      /// </summary>
      public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ31_A_Typ");
      protected string vNR;
      protected bool   _set_vNR = false;
      protected bool aUFRECHT;
      protected bool   _set_aUFRECHT = false;
      protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
      protected bool   _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
      protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
      protected bool   _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
      /// <summary>
      /// Holds only JJBILANZ, so decodeContent performs a single particle check.
      /// </summary>
      protected static Object[] particleInfo = new Object[] {
        new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "JJBILANZ")
      };
      /// <summary>
      /// Same role as in FI_DKZ30_A_Typ: when true, decodeContent does no child scan and JJBILANZ
      /// stays unset.
      /// </summary>
      protected bool elementEmpty = false;
      protected string jJBILANZ;
      protected bool   _set_jJBILANZ = false;

      /// <summary>
      /// Throws XBException when VNR is unset. These members are declared separately in each class,
      /// so a change here must also be made in FI_DKZ30_A_Typ.
      /// </summary>
      public string getVNR ()
      {
          if (!_set_vNR) throw new XBException("field vNR not set");
          return vNR;
      }

      public bool isSetVNR ()
      {
          return _set_vNR;
      }

      public void setVNR(String value)
      {
          vNR = value;
          _set_vNR = true;
      }

      /// <summary>
      /// Clears only the flag, leaving the old string in the field unused.
      /// </summary>
      public void setVNR()
      {
          _set_vNR = false;
      }

      public String VNR
      {
         get {
             if (!_set_vNR) throw new XBException("field vNR not set");
             return vNR;
         }
         set {
             vNR = value;
             _set_vNR = true;
         }
      }
      public bool getAUFRECHT ()
      {
          if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
          return aUFRECHT;
      }

      public bool isSetAUFRECHT ()
      {
          return _set_aUFRECHT;
      }

      /// <summary>
      /// Stores true or false and marks it set, after which getAUFRECHT returns false without
      /// throwing.
      /// </summary>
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
         get {
             if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set");
             return aUFRECHT;
         }
         set {
             aUFRECHT = value;
             _set_aUFRECHT = true;
         }
      }
      public String getMIT_FIRMA_GELOESCHT_DURCH_VNR ()
      {
          if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
          return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

      public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR ()
      {
          return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }

      public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
      {
          mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
          _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }

      public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
      {
          _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
      }

      public String MIT_FIRMA_GELOESCHT_DURCH_VNR
      {
         get {
             if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
             return mIT_FIRMA_GELOESCHT_DURCH_VNR;
         }
         set {
             mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
             _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
         }
      }
      public String getMIT_ZWL_GELOESCHT_DURCH_VNR ()
      {
          if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
          return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

      public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR ()
      {
          return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
      }

      public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
      {
          mIT_ZWL_GELOESCHT_DURCH_VNR = value;
          _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }

      public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
      {
          _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
      }

      public String MIT_ZWL_GELOESCHT_DURCH_VNR
      {
         get {
             if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
             return mIT_ZWL_GELOESCHT_DURCH_VNR;
         }
         set {
             mIT_ZWL_GELOESCHT_DURCH_VNR = value;
             _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
         }
      }
      /// <summary>
      /// Returns the JJBILANZ text read by decodeContent or given to a setter, and throws
      /// XBException when it is unset.
      /// </summary>
      public String getJJBILANZ ()
      {
          if (!_set_jJBILANZ) throw new XBException("field jJBILANZ not set");
          return jJBILANZ;
      }

      public bool isSetJJBILANZ ()
      {
          return _set_jJBILANZ;
      }

      public void setJJBILANZ(String value)
      {
          jJBILANZ = value;
          _set_jJBILANZ = true;
      }

      /// <summary>
      /// Clears the flag, so encodeContent writes no JJBILANZ element.
      /// </summary>
      public void setJJBILANZ()
      {
          _set_jJBILANZ = false;
      }

      public String JJBILANZ
      {
         get {
             if (!_set_jJBILANZ) throw new XBException("field jJBILANZ not set");
             return jJBILANZ;
         }
         set {
             jJBILANZ = value;
             _set_jJBILANZ = true;
         }
      }

      /// <summary>
      /// Empty hook, as in the first class, so no attribute is required.
      /// </summary>
      protected virtual void validateAttrs (bool[] _attrPresenceFlags)
      {
      }

      /// <summary>
      /// Same matching as in the first class: an exact local name plus the literal schema
      /// namespace, and false for anything else.
      /// </summary>
      protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
      {
          if ((name.CompareTo ("VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
              vNR = text;
              _set_vNR = true;
              return true;
          }
          if ((name.CompareTo ("AUFRECHT") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
              // Collapsing whitespace before parsing means " false " is read as false.
              text = XBSimpleType.whitespaceCollapse(text);
              aUFRECHT = XBSimpleType.parseBoolean(text);
              _set_aUFRECHT = true;
              return true;
          }
          if ((name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
              mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
              _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
              return true;
          }
          if ((name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
              mIT_ZWL_GELOESCHT_DURCH_VNR = text;
              _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
              return true;
          }
          return false;
      }

      /// <summary>
      /// Same fixed attribute order as FI_DKZ30_A_Typ, with AUFRECHT written as "true" or "false".
      /// </summary>
      protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
      {
          if (_set_vNR) {
              String attrValue = vNR;
              encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
          }
          if (_set_aUFRECHT) {
              String attrValue = aUFRECHT.ToString().ToLower();
              encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
          }
          if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
              String attrValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
              encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
          }
          if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
              String attrValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
              encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
          }
      }

      /// <summary>
      /// With only JJBILANZ to match, any child with another name, or any second child after it, is
      /// left pending; when decodeAllContent is true, that raises XBUnexpectedElementException.
      /// Example: two JJBILANZ children store the first one's text and then throw on the second.
      /// </summary>
      protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
      {
      try {
        bool moreElements;
        // An empty element has no children, so the reader stays where decode left it.
        if (elementEmpty) {
            moreElements = false;
        } else {
            moreElements = XMLStreamHelper.moveToContentElement(reader);
        }
        if (moreElements) {
        String memberName = null;
        String memberNS = null;
        memberName = reader.LocalName;
        memberNS = reader.NamespaceURI;
        if (moreElements) {
        // If the first child has another name, nothing is consumed and that element stays pending
        // for the check below.
        if (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], memberNS, memberName)) {
          xbContext.decodeSchemaLocationAttrs(reader);
          // Kept as text from ReadString, with no type conversion.
          String __tmpval = reader.ReadString();
          jJBILANZ = __tmpval;
          _set_jJBILANZ = true;
          // A further element after JJBILANZ makes moreElements true, which the check below turns
          // into an error when all content was requested.
          moreElements = XMLStreamHelper.moveToContentElement(reader);
        } // end if names match
        }
        if (decodeAllContent & moreElements)
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        } // end if hasMoreElements
        return moreElements;
        } catch (XmlException ex) {throw new XBException(ex.ToString(), ex);}
      }

      /// <summary>
      /// Writes the single JJBILANZ element only when its flag is set, so an unset object produces
      /// no child content.
      /// </summary>
      protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
      {
        if (_set_jJBILANZ) {
            encoder.encodeStartElement("JJBILANZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            String __tmpval = jJBILANZ;
            encoder.encodeChars(__tmpval);
            encoder.encodeEndElement();
        }
      }

      /// <summary>
      /// Same sequence as FI_DKZ30_A_Typ.decode: namespaces, empty check, attributes, then either
      /// the nil check or the child content.
      /// </summary>
      public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
      {
          decodeNamespaces(reader);
          // Captured while the reader is still on the element itself, before the attribute loop
          // moves it.
          elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
          for (bool moreAttributes = reader.MoveToFirstAttribute();
           moreAttributes; moreAttributes = reader.MoveToNextAttribute()) {
              String attrValue = reader.Value;
              String attrNS = reader.NamespaceURI;
              String attrName = reader.LocalName;
              String attrPrefix = reader.Prefix;
              // xsi attributes and namespace declarations are skipped; decodeAttr handles the rest
              // and ignores names it does not match.
              if ((attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0) || (attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") == 0)) {} else {
                  decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
              }
          }
          validateAttrs (null);
          // A nilled element must be empty; its attributes are kept and JJBILANZ stays unset.
          if (isNilled) {
              XMLStreamHelper.assertEmptyElement(reader);
              return;
          }
          decodeContent (reader, xbContext, true);
      }

      public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
      {
          encodeNamespaces(encoder);
          // Adds xsi:type only for a non-null declared type that differs from this class's
          // XSD_TYPE.
          if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
          encoder.encodeXsiType(XSD_TYPE);
          }
          encodeAttrs(encoder, xbContext);
          // Writes xsi:nil="true" after the attributes and omits JJBILANZ, even when it is set.
          if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true")                          ;
            return;
          }
          encodeContent(encoder, xbContext);
      }

      /// <summary>
      /// Every flag starts false, so a new instance encodes no attributes and no children.
      /// </summary>
      public FI_DKZ31_A_Typ()
      {
      }
  }
}
