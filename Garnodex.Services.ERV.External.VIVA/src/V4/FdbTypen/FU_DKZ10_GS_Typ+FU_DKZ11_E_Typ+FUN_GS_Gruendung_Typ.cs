/*
 * Three schema-bound complex types read their XML form from an XmlTextReader and write it back
 * through an XBXmlEncoder. In each class, decode reads namespaces, records whether the element is
 * empty, skips xsi and xmlns attributes, passes other attributes to decodeAttr, and then either
 * checks an xsi:nil element or hands over to decodeContent. decodeContent walks the child elements
 * in the fixed order given by particleInfo and throws on a missing or out-of-place child. encode
 * writes namespace declarations, an optional xsi:type, then either xsi:nil or encodeContent's
 * children in that same order. FUN_GS_Gruendung_Typ nests the other two: it writes each child's
 * start and end tags itself and calls the child's decode or encode in between.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;

namespace  Garnodex.Services.ERV.External.VIVA.V4
{
    using  FdbTypen;
    
namespace  FdbTypen
{

  /// <summary> A class that implements the
  /// <code><a href="../../../../../../ns-ns-firmenbuch-justiz-gv-at-begehren-v3-fbtypen.html#FU_DKZ10_GS_Typ">Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ10_GS_Typ</a></code> element in the
  /// <code>ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen</code> namespace.
  ///
  /// This class is a complex type.
  /// </summary>
  public class FU_DKZ10_GS_Typ : XBComplexType
  {
    /// <summary>
    /// encode compares this name with the declared type passed by the caller and writes xsi:type
    /// only when they differ.
    /// </summary>
    public static readonly
      XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                                                     "FU_DKZ10_GS_Typ");
  
    /// <summary>
    /// Expected child element names in schema order; decodeContent matches by position (0 is WHR, 1
    /// is KAPITAL), so the order here must match the order decodeContent checks.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                              "WHR"),
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                              "KAPITAL")
      };
  
    /// <summary>
    /// Set by decode before decodeContent runs; when true, decodeContent reads no children, so an
    /// empty non-nil element ends in XBOccurrencesException because both children are required.
    /// </summary>
    protected bool elementEmpty;
    protected string  wHR;
    /// <summary>
    /// A decimal field starts at 0, so an instance whose KAPITAL was never set encodes as "0".
    /// </summary>
    protected decimal  kAPITAL;
  
    /// <summary>Returns the wHR child element </summary>
    public string getWHR()
    {
      return wHR;
    }
  
    /// <summary>Sets the wHR child element </summary>
    public void setWHR(string value)
    {
      this.wHR = value;
    }

    /// <summary>
    /// Reads and writes the same field as getWHR and setWHR, so either style may be used.
    /// </summary>
    public string WHR
    {
        get
        {
            return this.wHR;
        }
        set
        {
            this.wHR = value;
        }
    }
  
    /// <summary>Returns the kAPITAL child element </summary>
    public decimal getKAPITAL()
    {
      return kAPITAL;
    }
  
    /// <summary>Sets the kAPITAL child element </summary>
    public void setKAPITAL(decimal value)
    {
      this.kAPITAL = value;
    }

    /// <summary>
    /// Reads and writes the same field as getKAPITAL and setKAPITAL.
    /// </summary>
    public decimal KAPITAL
    {
        get
        {
            return this.kAPITAL;
        }
        set
        {
            this.kAPITAL = value;
        }
    }

    ///Methods

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
      
    }
  
    /// <summary>
    /// Returns false for every attribute, and decode does not check the result, so any attribute
    /// outside the xsi and xmlns namespaces is accepted and dropped without error.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix,
                                      String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }
  
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }
  
    /// <summary>
    /// Returns whether the reader still stands on a content element after the last expected child.
    /// With decodeAllContent true, such a leftover element throws instead; decode always passes
    /// true.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
                                         bool decodeAllContent)
    {
      try
      {
        bool _haveContentItem;
  
        // An element recorded as empty skips reading entirely and falls through to the
        // XBOccurrencesException in the outer else.
        if (elementEmpty)
          _haveContentItem = false;
        else
          _haveContentItem = XMLStreamHelper.moveToContentElement(reader);
  
        if (_haveContentItem) 
        {
          String localName = null;
          String nsURI = null;
  
          localName = reader.LocalName;
          nsURI     = reader.NamespaceURI;
          if (_haveContentItem &&
              XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) 
          {
            // Must run while the reader is still on the WHR start tag, before ReadString consumes
            // the element's text.
            xbContext.decodeSchemaLocationAttrs(reader);
            String  value = reader.ReadString();
            // WHR text goes through FBGross3.decode with the context and gets no whitespace
            // collapsing, unlike KAPITAL below.
            wHR = FBGross3.decode(value, xbContext);
  
            // Moves to the next sibling element; the names are refreshed only when one exists, so
            // the KAPITAL test below sees that sibling's name.
            _haveContentItem =
              XMLStreamHelper.moveToContentElement(reader);
            if ( _haveContentItem ) {
              localName = reader.LocalName;
              nsURI     = reader.NamespaceURI;
            }
          }
          else
          {
            if (_haveContentItem)
              throw new XBUnexpectedElementException(nsURI, localName);
  
            throw new XBOccurrencesException(0, "wHR");
          }
  
          if (_haveContentItem &&
              XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) 
          {
            xbContext.decodeSchemaLocationAttrs(reader);
            String value = reader.ReadString();
            // Collapsing first lets padded text parse: "  1500.5  " becomes "1500.5" and
            // parseDecimal gives 1500.5.
            value = XBSimpleType.whitespaceCollapse(value);
            kAPITAL = XBSimpleType.parseDecimal(value);
  
            _haveContentItem =
              XMLStreamHelper.moveToContentElement(reader);
          }
          else
          {
            // After WHR, running out of elements reports KAPITAL as missing, and any other element
            // in its place is reported as unexpected.
            if (_haveContentItem)
              throw new XBUnexpectedElementException(nsURI, localName);
  
            throw new XBOccurrencesException(0, "kAPITAL");
          }
  
          // A third element after KAPITAL is rejected here, so the element holds exactly WHR
          // followed by KAPITAL.
          if (decodeAllContent && _haveContentItem)
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                   reader.LocalName);
        }
        else
          throw new XBOccurrencesException(0);
        return _haveContentItem;
      }
      catch (XmlException e)
      {
        // Reader-level XML errors are rethrown as XBException with the original as the inner
        // exception, so callers only need to catch XBException.
        throw new XBException(e.ToString(), e);
      }
    }
  
    /// <summary>
    /// Writes WHR and then KAPITAL, the order decodeContent requires. The caller writes this
    /// element's own start and end tags around encode.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      //----------------------------------------------------
      // Encode wHR
      //----------------------------------------------------
      encoder.encodeStartElement("WHR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      // WHR text passes through FBGross3.encode and is then written with encodeChars, the escaping
      // path, while the KAPITAL number below uses encodeCharsNoEscaping.
      String value = FBGross3.encode(wHR, xbContext);
      encoder.encodeChars(value);
      encoder.encodeEndElement();
  
      //----------------------------------------------------
      // Encode kAPITAL
      //----------------------------------------------------
      encoder.encodeStartElement("KAPITAL", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      // decimal equality ignores scale, so 0m and 0.00m both take the "0" branch. Any other value
      // is formatted by formatDecimal with the fixed arguments shown, e.g. 1500.5m.
      value = !kAPITAL.Equals(decimal.Zero) ? XBSimpleType.formatDecimal(kAPITAL, 20, 4, 0, 0, false, false, false) : "0";
      encoder.encodeCharsNoEscaping(value);
      encoder.encodeEndElement();
    }
  
    /// <summary>
    /// Steps run in this order: namespaces, empty check, attributes, then either the nil check or
    /// the content. With isNilled true, the element must be empty and no field is touched, so
    /// earlier values remain.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext,
                               bool isNilled, bool hasDefault)
    {
      decodeNamespaces(reader);
  
      // Recorded while the reader is on the element itself, before the loop below moves it onto
      // the attributes.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
           moreAttrs = reader.MoveToNextAttribute()) {
        String attrValue = reader.Value;
        String nsURI = reader.NamespaceURI;
        String attrName = reader.LocalName;
        String prefix = reader.Prefix;
        // Schema-instance attributes such as xsi:type or xsi:nil, and namespace declarations, are
        // skipped here and never reach decodeAttr.
        if(nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0 )
          continue;
  
        decodeAttr(attrName, nsURI, prefix, attrValue, null, xbContext);
      }
  
      // No attributes are defined for this type, so this check does nothing.
      validateAttrs(null);
  
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
  
      decodeContent(reader, xbContext, true);
    }
  
    /// <summary>
    /// With ignoreContent true, only xsi:nil="true" is written and the children are left out, so a
    /// nilled element round-trips through decode's isNilled branch.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                               XBQualifiedName elemDeclType, bool ignoreContent)
    {
      encodeNamespaces(encoder);
      // Example: the container in this document passes null, so its FUN_FUNKTIONSDATEN child gets
      // no xsi:type; a caller passing another type name gets xsi:type written.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType(XSD_TYPE);
      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        encoder.encodeAttr("nil",
                           "http://www.w3.org/2001/XMLSchema-instance",
                           "xsi", "true");
        return;
      }
  
      encodeContent(encoder, xbContext);
    }
  }
  
  /// <summary> A class that implements the
  /// <code><a href="../../../../../../ns-ns-firmenbuch-justiz-gv-at-begehren-v3-fbtypen.html#FU_DKZ11_E_Typ">Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FU_DKZ11_E_Typ</a></code> element in the
  /// <code>ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen</code> namespace.
  ///
  /// This class is a complex type.
  /// </summary>
  public class FU_DKZ11_E_Typ : XBComplexType
  {
    /// <summary>
    /// Same role as in FU_DKZ10_GS_Typ: it decides whether encode writes xsi:type.
    /// </summary>
    public static readonly
      XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                                                     "FU_DKZ11_E_Typ");
  
    /// <summary>
    /// A single particle: the one required EINBEZAHLT child.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                              "EINBEZAHLT")
      };
  
    /// <summary>
    /// Set by decode; an empty non-nil element fails in decodeContent because EINBEZAHLT is
    /// required.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Defaults to 0, which encodes as "0".
    /// </summary>
    protected decimal  eINBEZAHLT;
  
    /// <summary>Returns the eINBEZAHLT child element </summary>
    public decimal getEINBEZAHLT()
    {
      return eINBEZAHLT;
    }
  
    /// <summary>Sets the eINBEZAHLT child element </summary>
    public void setEINBEZAHLT(decimal value)
    {
      this.eINBEZAHLT = value;
    }

    /// <summary>
    /// Same field as getEINBEZAHLT and setEINBEZAHLT.
    /// </summary>
    public decimal EINBEZAHLT
    {
        get
        {
            return this.eINBEZAHLT;
        }
        set
        {
            this.eINBEZAHLT = value;
        }
    }

    ///Methods

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
      
    }
  
    /// <summary>
    /// Accepts no attributes; decode ignores the false result, so unknown attributes are dropped.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix,
                                      String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }
  
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }
  
    /// <summary>
    /// Reads exactly one EINBEZAHLT child. A missing child, a wrong element in its place, or any
    /// element after it throws.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
                                         bool decodeAllContent)
    {
      try
      {
        bool _haveContentItem;
  
        if (elementEmpty)
          _haveContentItem = false;
        else
          _haveContentItem = XMLStreamHelper.moveToContentElement(reader);
  
        if (_haveContentItem) 
        {
          String localName = null;
          String nsURI = null;
  
          localName = reader.LocalName;
          nsURI     = reader.NamespaceURI;
          if (_haveContentItem &&
              XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) 
          {
            xbContext.decodeSchemaLocationAttrs(reader);
            String value = reader.ReadString();
            // Example: " 250 " collapses to "250" and parses to 250.
            value = XBSimpleType.whitespaceCollapse(value);
            eINBEZAHLT = XBSimpleType.parseDecimal(value);
  
            _haveContentItem =
              XMLStreamHelper.moveToContentElement(reader);
          }
          else
          {
            if (_haveContentItem)
              throw new XBUnexpectedElementException(nsURI, localName);
  
            throw new XBOccurrencesException(0, "eINBEZAHLT");
          }
  
          // Anything after EINBEZAHLT is rejected because decode passes decodeAllContent as true.
          if (decodeAllContent && _haveContentItem)
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                   reader.LocalName);
        }
        else
          throw new XBOccurrencesException(0);
        return _haveContentItem;
      }
      catch (XmlException e)
      {
        // XmlException is wrapped in XBException, as in FU_DKZ10_GS_Typ.
        throw new XBException(e.ToString(), e);
      }
    }
  
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      //----------------------------------------------------
      // Encode eINBEZAHLT
      //----------------------------------------------------
      encoder.encodeStartElement("EINBEZAHLT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      // Same zero rule as KAPITAL: 0.0000m is written as "0", and other values go through
      // formatDecimal.
      String value = !eINBEZAHLT.Equals(decimal.Zero) ? XBSimpleType.formatDecimal(eINBEZAHLT, 20, 4, 0, 0, false, false, false) : "0";
      encoder.encodeCharsNoEscaping(value);
      encoder.encodeEndElement();
    }
  
    /// <summary>
    /// Same sequence as FU_DKZ10_GS_Typ.decode; with isNilled true, EINBEZAHLT keeps its previous
    /// value.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext,
                               bool isNilled, bool hasDefault)
    {
      decodeNamespaces(reader);
  
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
           moreAttrs = reader.MoveToNextAttribute()) {
        String attrValue = reader.Value;
        String nsURI = reader.NamespaceURI;
        String attrName = reader.LocalName;
        String prefix = reader.Prefix;
        if(nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0 )
          continue;
  
        decodeAttr(attrName, nsURI, prefix, attrValue, null, xbContext);
      }
  
      validateAttrs(null);
  
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
  
      decodeContent(reader, xbContext, true);
    }
  
    /// <summary>
    /// Writes xsi:nil instead of content when ignoreContent is true.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                               XBQualifiedName elemDeclType, bool ignoreContent)
    {
      encodeNamespaces(encoder);
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType(XSD_TYPE);
      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        encoder.encodeAttr("nil",
                           "http://www.w3.org/2001/XMLSchema-instance",
                           "xsi", "true");
        return;
      }
  
      encodeContent(encoder, xbContext);
    }
  }
  
  /// <summary> A class that implements the
  /// <code><a href="../../../../../../ns-ns-firmenbuch-justiz-gv-at-begehren-v3-fbtypen.html#FUN_GS_Gruendung_Typ">Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Gruendung_Typ</a></code> element in the
  /// <code>ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen</code> namespace.
  ///
  /// This class is a complex type.
  /// </summary>
  public class FUN_GS_Gruendung_Typ : XBComplexType
  {
    public static readonly
      XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                                                     "FUN_GS_Gruendung_Typ");
  
    /// <summary>
    /// The first three particles are each required once, in this order; RECHTSTATSACHE, at index 3,
    /// may repeat zero or more times after them.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                              "KEY"),
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                              "FUN_FUNKTIONSDATEN"),
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                              "FUN_EINBEZAHLT"),
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen",
                              "RECHTSTATSACHE")
      };
  
    /// <summary>
    /// Set by decode; an empty non-nil element fails because KEY is required.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// The three single children stay null until set or decoded, and their getters and properties
    /// throw XBException rather than return null.
    /// </summary>
    protected KEY_FUN_Gruendung_Typ  kEY;
    protected FU_DKZ10_GS_Typ  fUN_FUNKTIONSDATEN;
    protected FU_DKZ11_E_Typ  fUN_EINBEZAHLT;
    /// <summary>
    /// Stays null until the getter, the property or decodeContent creates it; encodeContent writes
    /// nothing for a null list.
    /// </summary>
    protected IList<RECHTSTATSACHE_Gruendung_Typ>  rECHTSTATSACHE;
  
    /// <summary>Returns the kEY child element </summary>
    public KEY_FUN_Gruendung_Typ getKEY()
    {
      // Throws instead of returning null, so callers test isSetKEY first when KEY may be absent.
      if (kEY == null)
        throw new XBException("field kEY not set");
  
      return kEY;
    }
  
    /// <summary>Checks if the kEY child element is set </summary>
    public bool isSetKEY()
    {
      return kEY != null;
    }
  
    /// <summary>Sets the kEY child element </summary>
    public void setKEY(KEY_FUN_Gruendung_Typ value)
    {
      this.kEY = value;
    }

    public KEY_FUN_Gruendung_Typ KEY
    {
        get
        {
            if (kEY == null)
                throw new XBException("field kEY not set");

            return kEY;
        }
        set
        {
            this.kEY = value;
        }
    }
  
    /// <summary>Returns the fUN_FUNKTIONSDATEN child element </summary>
    public FU_DKZ10_GS_Typ getFUN_FUNKTIONSDATEN()
    {
      if (fUN_FUNKTIONSDATEN == null)
        throw new XBException("field fUN_FUNKTIONSDATEN not set");
  
      return fUN_FUNKTIONSDATEN;
    }
  
    /// <summary>Checks if the fUN_FUNKTIONSDATEN child element is set </summary>
    public bool isSetFUN_FUNKTIONSDATEN()
    {
      return fUN_FUNKTIONSDATEN != null;
    }
  
    /// <summary>Sets the fUN_FUNKTIONSDATEN child element </summary>
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GS_Typ value)
    {
      this.fUN_FUNKTIONSDATEN = value;
    }

    public FU_DKZ10_GS_Typ FUN_FUNKTIONSDATEN
    {
        get
        {
            if (fUN_FUNKTIONSDATEN == null)
                throw new XBException("field fUN_FUNKTIONSDATEN not set");

            return fUN_FUNKTIONSDATEN;
        }
        set
        {
            this.fUN_FUNKTIONSDATEN = value;
        }
    }
  
    /// <summary>Returns the fUN_EINBEZAHLT child element </summary>
    public FU_DKZ11_E_Typ getFUN_EINBEZAHLT()
    {
      if (fUN_EINBEZAHLT == null)
        throw new XBException("field fUN_EINBEZAHLT not set");
  
      return fUN_EINBEZAHLT;
    }
  
    /// <summary>Checks if the fUN_EINBEZAHLT child element is set </summary>
    public bool isSetFUN_EINBEZAHLT()
    {
      return fUN_EINBEZAHLT != null;
    }
  
    /// <summary>Sets the fUN_EINBEZAHLT child element </summary>
    public void setFUN_EINBEZAHLT(FU_DKZ11_E_Typ value)
    {
      this.fUN_EINBEZAHLT = value;
    }

    public FU_DKZ11_E_Typ FUN_EINBEZAHLT
    {
        get
        {
            if (fUN_EINBEZAHLT == null)
                throw new XBException("field fUN_EINBEZAHLT not set");

            return fUN_EINBEZAHLT;
        }
        set
        {
            this.fUN_EINBEZAHLT = value;
        }
    }
  
    /// <summary>Returns the list of rECHTSTATSACHE child elements </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
    {
      // Creates the list on first access, so after this call isSetRECHTSTATSACHE returns true even
      // when nothing was added.
      if (rECHTSTATSACHE == null)
        rECHTSTATSACHE =
          new List<RECHTSTATSACHE_Gruendung_Typ>();
      return rECHTSTATSACHE;
    }
  
    /// <summary>Checks if the list of rECHTSTATSACHE child elements is set </summary>
    public bool isSetRECHTSTATSACHE()
    {
      return rECHTSTATSACHE != null;
    }
  
    /// <summary>Removes all rECHTSTATSACHE child elements </summary>
    public void unsetRECHTSTATSACHE()
    {
      // After this, encodeContent writes no RECHTSTATSACHE elements, and the next getter call
      // starts a new empty list.
      rECHTSTATSACHE = null;
    }

    /// <summary>
    /// Has no setter; callers add to or remove from the returned list, which is the same object
    /// encodeContent writes.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
    {
        get
        {
            if (rECHTSTATSACHE == null)
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();

            return rECHTSTATSACHE;
        }
    }

    ///Methods

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
      
    }
  
    protected virtual bool decodeAttr(String name, String ns, String prefix,
                                      String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }
  
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }
  
    /// <summary>
    /// Reads KEY, FUN_FUNKTIONSDATEN and FUN_EINBEZAHLT in that order, then any run of
    /// RECHTSTATSACHE elements. Each child decodes itself from its own start tag.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
                                         bool decodeAllContent)
    {
      try
      {
        bool _haveContentItem;
  
        if (elementEmpty)
          _haveContentItem = false;
        else
          _haveContentItem = XMLStreamHelper.moveToContentElement(reader);
  
        if (_haveContentItem) 
        {
          String localName = null;
          String nsURI = null;
  
          localName = reader.LocalName;
          nsURI     = reader.NamespaceURI;
          if (_haveContentItem &&
              XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) 
          {
            // Each decode makes a fresh child that replaces any earlier one; schema-location
            // attributes are read before the child's decode moves the reader past its start tag.
            kEY = new KEY_FUN_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kEY.decode(reader, xbContext, false, false);
  
            // The child's decode has consumed its content; this moves to the next sibling, and the
            // names are refreshed for the next test.
            _haveContentItem =
              XMLStreamHelper.moveToContentElement(reader);
            if ( _haveContentItem ) {
              localName = reader.LocalName;
              nsURI     = reader.NamespaceURI;
            }
          }
          else
          {
            if (_haveContentItem)
              throw new XBUnexpectedElementException(nsURI, localName);
  
            throw new XBOccurrencesException(0, "kEY");
          }
  
          if (_haveContentItem &&
              XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) 
          {
            // Decoded by FU_DKZ10_GS_Typ.decode with isNilled false, so this child must hold both
            // WHR and KAPITAL.
            fUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            fUN_FUNKTIONSDATEN.decode(reader, xbContext, false,
                                      false);
  
            _haveContentItem =
              XMLStreamHelper.moveToContentElement(reader);
            if ( _haveContentItem ) {
              localName = reader.LocalName;
              nsURI     = reader.NamespaceURI;
            }
          }
          else
          {
            if (_haveContentItem)
              throw new XBUnexpectedElementException(nsURI, localName);
  
            // Reached when the element ends right after KEY.
            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
          }
  
          if (_haveContentItem &&
              XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) 
          {
            // Decoded by FU_DKZ11_E_Typ.decode, which requires exactly one EINBEZAHLT inside.
            fUN_EINBEZAHLT = new FU_DKZ11_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            fUN_EINBEZAHLT.decode(reader, xbContext, false,
                                  false);
  
            _haveContentItem =
              XMLStreamHelper.moveToContentElement(reader);
            if ( _haveContentItem ) {
              localName = reader.LocalName;
              nsURI     = reader.NamespaceURI;
            }
          }
          else
          {
            if (_haveContentItem)
              throw new XBUnexpectedElementException(nsURI, localName);
  
            throw new XBOccurrencesException(0, "fUN_EINBEZAHLT");
          }
  
          int rECHTSTATSACHE_len = 0;
      
          // Replaced with a new empty list on every decode, so entries from an earlier decode are
          // dropped and isSetRECHTSTATSACHE is true even with no matches.
          rECHTSTATSACHE =  new List<RECHTSTATSACHE_Gruendung_Typ>();
          if (_haveContentItem) {
            // Example: after the three required children, two RECHTSTATSACHE elements and the end
            // of content give two entries; the loop then breaks when moveToContentElement returns
            // false.
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName))
            {
              RECHTSTATSACHE_Gruendung_Typ newValue = new RECHTSTATSACHE_Gruendung_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              newValue.decode(reader, xbContext, false, false);
              rECHTSTATSACHE.Add(newValue);
              rECHTSTATSACHE_len++;
              _haveContentItem =
                XMLStreamHelper.moveToContentElement(reader);
              // Stops before reading names from a reader that has no element left.
              if (!_haveContentItem)
                break;
  
              localName = reader.LocalName;
              nsURI     = reader.NamespaceURI;
            }
          }
  
          // A non-matching element after the RECHTSTATSACHE run ends the loop with
          // _haveContentItem still true, and it is rejected here.
          if (decodeAllContent && _haveContentItem)
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                   reader.LocalName);
        }
        else
          throw new XBOccurrencesException(0);
        return _haveContentItem;
      }
      catch (XmlException e)
      {
        throw new XBException(e.ToString(), e);
      }
    }
  
    /// <summary>
    /// Checks each required child just before writing it, so a missing FUN_EINBEZAHLT throws after
    /// KEY and FUN_FUNKTIONSDATEN have already gone to the encoder.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      //----------------------------------------------------
      // Encode kEY
      //----------------------------------------------------
      if (kEY == null)
        throw new XBException("field kEY not set");
  
      encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      // Passes null as the declared type, so the child writes no xsi:type, and false, so it writes
      // its content instead of xsi:nil.
      kEY.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
  
      //----------------------------------------------------
      // Encode fUN_FUNKTIONSDATEN
      //----------------------------------------------------
      if (fUN_FUNKTIONSDATEN == null)
        throw new XBException("field fUN_FUNKTIONSDATEN not set");
  
      encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
  
      //----------------------------------------------------
      // Encode fUN_EINBEZAHLT
      //----------------------------------------------------
      if (fUN_EINBEZAHLT == null)
        throw new XBException("field fUN_EINBEZAHLT not set");
  
      encoder.encodeStartElement("FUN_EINBEZAHLT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      fUN_EINBEZAHLT.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
  
      //----------------------------------------------------
      // Encode rECHTSTATSACHE
      //----------------------------------------------------
      if (rECHTSTATSACHE != null)
      {
        // Entries are written in list order, the same order decodeContent added them in.
        foreach(RECHTSTATSACHE_Gruendung_Typ value in rECHTSTATSACHE)
        {
          encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          value.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }
  
    /// <summary>
    /// Same sequence as the other two types; with isNilled true, all four children keep their
    /// previous values.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext,
                               bool isNilled, bool hasDefault)
    {
      decodeNamespaces(reader);
  
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
           moreAttrs = reader.MoveToNextAttribute()) {
        String attrValue = reader.Value;
        String nsURI = reader.NamespaceURI;
        String attrName = reader.LocalName;
        String prefix = reader.Prefix;
        if(nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0 )
          continue;
  
        decodeAttr(attrName, nsURI, prefix, attrValue, null, xbContext);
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
      // xsi:type is written only when the caller's declared type differs from this type's name.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType(XSD_TYPE);
      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        encoder.encodeAttr("nil",
                           "http://www.w3.org/2001/XMLSchema-instance",
                           "xsi", "true");
        return;
      }
  
      encodeContent(encoder, xbContext);
    }
  }
}
}
