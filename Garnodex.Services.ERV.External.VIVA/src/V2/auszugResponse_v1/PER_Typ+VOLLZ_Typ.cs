/*
 * Maps two complex types of an excerpt-response XML schema to C# objects and converts them to and
 * from XML with an XmlTextReader-based decoder and an XBXmlEncoder. In each class, decode first
 * reads namespaces and attributes. It then calls decodeContent, which walks the child elements in
 * schema order and hands each nested complex element to that element's own decode method. encode
 * mirrors this through encodeAttrs and encodeContent. PER_Typ holds one optional attribute and
 * five optional repeating child lists. VOLLZ_Typ holds four required children, then a list that
 * needs at least one entry, then one optional trailing element.
 */
using com.objsys.xbinder.runtime;
using System.Xml;
using auszugResponse_v1=Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1;
using System.Collections.Generic;using System;
namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
  /// <summary>
  /// Holds the optional PNR attribute, tracked by a set flag, and five child lists. Each list
  /// getter creates an empty list on first use, so an isSet method reports whether a list exists,
  /// not whether it has items.
  /// </summary>
  public class PER_Typ : XBComplexType
  {
    /// <summary>
    /// Qualified schema type name that encode compares with the declared element type to decide
    /// whether to write xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","PER_Typ");
    /// <summary>
    /// decode writes this before it calls decodeContent, and decodeContent reads it to skip child
    /// reading for a self-closing element. Calling decodeContent on its own uses whatever value the
    /// last decode left.
    /// </summary>
    protected bool elementEmpty;
    protected string /*string*/           pNR;
    /// <summary>
    /// Separates an absent attribute from a present value. setPNR(null) still marks the field as
    /// set, and encodeAttrs then passes that null to encodeAttr.
    /// </summary>
    protected bool   _set_pNR;
    /// <summary>
    /// Each list stays null until its getter, its property or decodeContent creates it. A null list
    /// and an empty list both encode nothing.
    /// </summary>
    protected IList<auszugResponse_v1.PE_DKZ02_A_Typ> pE_DKZ02;
    protected IList<auszugResponse_v1.PE_DKZ03_A_Typ> pE_DKZ03;
    protected IList<auszugResponse_v1.PE_DKZ06_A_Typ> pE_DKZ06;
    protected IList<auszugResponse_v1.PE_DKZ09_A_Typ> pE_DKZ09;
    protected IList<auszugResponse_v1.RECHTSTATSACHE_Typ> rECHTSTATSACHE;
    
    /// <summary>
    /// Throws XBException instead of returning null when the attribute is unset, so callers
    /// handling an optional PNR should check isSetPNR first.
    /// </summary>
    public string getPNR()
    {
      if (! _set_pNR)
        throw new XBException("field pNR not set");
      return pNR;
    }
    public bool isSetPNR()
    {
      return _set_pNR;
    }
    public void setPNR(string value)
    {
      pNR = value;
      _set_pNR = true;
    }
    /// <summary>
    /// This parameterless overload clears only the flag and keeps the stored string. From then on
    /// the getters throw and encodeAttrs writes no PNR.
    /// </summary>
    public void setPNR()
    {
      _set_pNR = false;
    }
    /**
     * This property is a wrapper for the corresponding field.
     */
    public string PNR { get { if (! _set_pNR)
            throw new XBException("field pNR not set");
        return pNR; } set { pNR = value;
        _set_pNR = true; } }
    
    /// <summary>
    /// Creates and keeps an empty list when none exists, so calling this getter makes isSetPE_DKZ02
    /// true even if nothing is added. The stored list itself is returned, so items added to it are
    /// encoded.
    /// </summary>
    public IList<auszugResponse_v1.PE_DKZ02_A_Typ> getPE_DKZ02()
    {
      if (pE_DKZ02 == null)
        pE_DKZ02 = new System.Collections.Generic.List<auszugResponse_v1.PE_DKZ02_A_Typ>();
      return pE_DKZ02;
    }
    public bool isSetPE_DKZ02()
    {
      return pE_DKZ02 != null;
    }
    /// <summary>
    /// With the list dropped, encodeContent skips PE_DKZ02 entirely. An existing but empty list
    /// also writes no element.
    /// </summary>
    public void unsetPE_DKZ02()
    {
      pE_DKZ02 = null;
    }
    /**
     * This property is a wrapper for the corresponding field.
     */
    public IList<auszugResponse_v1.PE_DKZ02_A_Typ> PE_DKZ02 { get { if (pE_DKZ02 == null)
            pE_DKZ02 = new System.Collections.Generic.List<auszugResponse_v1.PE_DKZ02_A_Typ>();
        return pE_DKZ02; } }
    
    /// <summary>
    /// Same lazy-create and unset pattern as PE_DKZ02, applied to the second group in the child
    /// sequence.
    /// </summary>
    public IList<auszugResponse_v1.PE_DKZ03_A_Typ> getPE_DKZ03()
    {
      if (pE_DKZ03 == null)
        pE_DKZ03 = new System.Collections.Generic.List<auszugResponse_v1.PE_DKZ03_A_Typ>();
      return pE_DKZ03;
    }
    public bool isSetPE_DKZ03()
    {
      return pE_DKZ03 != null;
    }
    public void unsetPE_DKZ03()
    {
      pE_DKZ03 = null;
    }
    /**
     * This property is a wrapper for the corresponding field.
     */
    public IList<auszugResponse_v1.PE_DKZ03_A_Typ> PE_DKZ03 { get { if (pE_DKZ03 == null)
            pE_DKZ03 = new System.Collections.Generic.List<auszugResponse_v1.PE_DKZ03_A_Typ>();
        return pE_DKZ03; } }
    
    public IList<auszugResponse_v1.PE_DKZ06_A_Typ> getPE_DKZ06()
    {
      if (pE_DKZ06 == null)
        pE_DKZ06 = new System.Collections.Generic.List<auszugResponse_v1.PE_DKZ06_A_Typ>();
      return pE_DKZ06;
    }
    public bool isSetPE_DKZ06()
    {
      return pE_DKZ06 != null;
    }
    public void unsetPE_DKZ06()
    {
      pE_DKZ06 = null;
    }
    /**
     * This property is a wrapper for the corresponding field.
     */
    public IList<auszugResponse_v1.PE_DKZ06_A_Typ> PE_DKZ06 { get { if (pE_DKZ06 == null)
            pE_DKZ06 = new System.Collections.Generic.List<auszugResponse_v1.PE_DKZ06_A_Typ>();
        return pE_DKZ06; } }
    
    public IList<auszugResponse_v1.PE_DKZ09_A_Typ> getPE_DKZ09()
    {
      if (pE_DKZ09 == null)
        pE_DKZ09 = new System.Collections.Generic.List<auszugResponse_v1.PE_DKZ09_A_Typ>();
      return pE_DKZ09;
    }
    public bool isSetPE_DKZ09()
    {
      return pE_DKZ09 != null;
    }
    public void unsetPE_DKZ09()
    {
      pE_DKZ09 = null;
    }
    /**
     * This property is a wrapper for the corresponding field.
     */
    public IList<auszugResponse_v1.PE_DKZ09_A_Typ> PE_DKZ09 { get { if (pE_DKZ09 == null)
            pE_DKZ09 = new System.Collections.Generic.List<auszugResponse_v1.PE_DKZ09_A_Typ>();
        return pE_DKZ09; } }
    
    public IList<auszugResponse_v1.RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
    {
      if (rECHTSTATSACHE == null)
        rECHTSTATSACHE = new System.Collections.Generic.List<auszugResponse_v1.RECHTSTATSACHE_Typ>();
      return rECHTSTATSACHE;
    }
    public bool isSetRECHTSTATSACHE()
    {
      return rECHTSTATSACHE != null;
    }
    public void unsetRECHTSTATSACHE()
    {
      rECHTSTATSACHE = null;
    }
    /**
     * This property is a wrapper for the corresponding field.
     */
    public IList<auszugResponse_v1.RECHTSTATSACHE_Typ> RECHTSTATSACHE { get { if (rECHTSTATSACHE == null)
            rECHTSTATSACHE = new System.Collections.Generic.List<auszugResponse_v1.RECHTSTATSACHE_Typ>();
        return rECHTSTATSACHE; } }
    
    /// <summary>
    /// Expected child element names, in the order decodeContent reads them. decodeContent refers to
    /// entries by index 0 to 4, so reordering or inserting entries changes which list each loop
    /// fills. encodeContent writes the same names as literals, so the two must be changed together.
    /// </summary>
    protected static object[] particleInfo = new object[]{
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","PE_DKZ02"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","PE_DKZ03"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","PE_DKZ06"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","PE_DKZ09"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","RECHTSTATSACHE")
    };
    /// <summary>
    /// decode calls this with null after all attributes are read. For this type it checks nothing.
    /// </summary>
    protected virtual void validateAttrs( bool[] _attrPresenceFlags
                      ) {
    }
    /// <summary>
    /// Returns true only for PNR in the response namespace and stores the raw text untrimmed. Every
    /// other attribute returns false, and decode ignores that result, so unknown attributes are
    /// dropped without error.
    /// </summary>
    protected virtual bool decodeAttr( 
      string name,
      string ns,
      string prefix,
      string text,
      bool[] _attrPresenceFlags,
      XBContext xbContext
    ) {
      if (name.CompareTo("PNR")==0 && 
        ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse")==0)
      {
        /* decode PNR using simpleType String decoder */
        pNR = text;
        _set_pNR = true;
        return true;
      }
      return false;
    }
    protected virtual void encodeAttrs(
      XBXmlEncoder encoder
      , XBContext xbContext
    ) {
      // The attribute appears only when the flag is set, and the stored text is written unchanged.
      if (_set_pNR)
      {
        /* encode attribute pNR using simple encoder */
        string _tmp_pNR = pNR;
        encoder.encodeAttr("PNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, _tmp_pNR);
      }
    }
    /// <summary>
    /// Reads the children as five optional repeating groups in a fixed order. Each loop consumes
    /// consecutive elements that match its particleInfo entry and stops at the first one that
    /// doesn't. Example: children PE_DKZ02, PE_DKZ02, PE_DKZ03, RECHTSTATSACHE give lists of two,
    /// one, zero, zero and one items. A PE_DKZ02 placed after a PE_DKZ03 matches no later loop, so
    /// res stays true and, with decodeAllContent, an XBUnexpectedElementException names it.
    /// </summary>
    protected virtual bool decodeContent(
      XmlTextReader reader,
      XBContext xbContext,
      bool decodeAllContent
    ) {
      try {
        bool res;
        // For a self-closing element res starts false, so the whole child block is skipped and the
        // lists keep whatever they held before.
        if (elementEmpty)
          res = false;
        else
          res = XMLStreamHelper.moveToContentElement(reader);
        if (res) {
          string name = null, ns = null;
          name = reader.LocalName;
          ns = reader.NamespaceURI;
          int _count;
          _count = 0;
          /* decode PE_DKZ02 list */
          pE_DKZ02 = new System.Collections.Generic.List<auszugResponse_v1.PE_DKZ02_A_Typ>();
          // res is false once an earlier loop ran out of content elements, so later loops are
          // skipped without looking at the reader's current node.
          if (res)
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
            {
              /* decode PE_DKZ02 using complexType decoder */
              auszugResponse_v1.PE_DKZ02_A_Typ __tmp__PE_DKZ02;
              __tmp__PE_DKZ02 = new auszugResponse_v1.PE_DKZ02_A_Typ();
              // Schema-location attributes on the child go to the context before the child's own
              // decode reads its attributes and content.
              xbContext.decodeSchemaLocationAttrs(reader);
              /* use specialized decoder */
              __tmp__PE_DKZ02.decode(reader, xbContext, /*isNilled*/false, /*hasDefault*/false);
              pE_DKZ02.Add(__tmp__PE_DKZ02);
              _count++;
              /* Advance within a delegating decoder until the following 
                content element is next. */
              res = XMLStreamHelper.moveToContentElement(reader);
              if (res)
              {
                // Both the name and the namespace must be refreshed, because they drive this while
                // condition and the next group's test.
                name = reader.LocalName;
                ns = reader.NamespaceURI;
              }
              else
                break;
            }
          _count = 0;
          /* decode PE_DKZ03 list */
          pE_DKZ03 = new System.Collections.Generic.List<auszugResponse_v1.PE_DKZ03_A_Typ>();
          if (res)
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name))
            {
              /* decode PE_DKZ03 using complexType decoder */
              auszugResponse_v1.PE_DKZ03_A_Typ __tmp__PE_DKZ03;
              __tmp__PE_DKZ03 = new auszugResponse_v1.PE_DKZ03_A_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              /* use specialized decoder */
              __tmp__PE_DKZ03.decode(reader, xbContext, /*isNilled*/false, /*hasDefault*/false);
              pE_DKZ03.Add(__tmp__PE_DKZ03);
              _count++;
              /* Advance within a delegating decoder until the following 
                content element is next. */
              res = XMLStreamHelper.moveToContentElement(reader);
              if (res)
              {
                name = reader.LocalName;
                ns = reader.NamespaceURI;
              }
              else
                break;
            }
          _count = 0;
          /* decode PE_DKZ06 list */
          pE_DKZ06 = new System.Collections.Generic.List<auszugResponse_v1.PE_DKZ06_A_Typ>();
          if (res)
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name))
            {
              /* decode PE_DKZ06 using complexType decoder */
              auszugResponse_v1.PE_DKZ06_A_Typ __tmp__PE_DKZ06;
              __tmp__PE_DKZ06 = new auszugResponse_v1.PE_DKZ06_A_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              /* use specialized decoder */
              __tmp__PE_DKZ06.decode(reader, xbContext, /*isNilled*/false, /*hasDefault*/false);
              pE_DKZ06.Add(__tmp__PE_DKZ06);
              _count++;
              /* Advance within a delegating decoder until the following 
                content element is next. */
              res = XMLStreamHelper.moveToContentElement(reader);
              if (res)
              {
                name = reader.LocalName;
                ns = reader.NamespaceURI;
              }
              else
                break;
            }
          _count = 0;
          /* decode PE_DKZ09 list */
          pE_DKZ09 = new System.Collections.Generic.List<auszugResponse_v1.PE_DKZ09_A_Typ>();
          if (res)
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name))
            {
              /* decode PE_DKZ09 using complexType decoder */
              auszugResponse_v1.PE_DKZ09_A_Typ __tmp__PE_DKZ09;
              __tmp__PE_DKZ09 = new auszugResponse_v1.PE_DKZ09_A_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              /* use specialized decoder */
              __tmp__PE_DKZ09.decode(reader, xbContext, /*isNilled*/false, /*hasDefault*/false);
              pE_DKZ09.Add(__tmp__PE_DKZ09);
              _count++;
              /* Advance within a delegating decoder until the following 
                content element is next. */
              res = XMLStreamHelper.moveToContentElement(reader);
              if (res)
              {
                name = reader.LocalName;
                ns = reader.NamespaceURI;
              }
              else
                break;
            }
          _count = 0;
          /* decode RECHTSTATSACHE list */
          rECHTSTATSACHE = new System.Collections.Generic.List<auszugResponse_v1.RECHTSTATSACHE_Typ>();
          if (res)
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name))
            {
              /* decode RECHTSTATSACHE using complexType decoder */
              auszugResponse_v1.RECHTSTATSACHE_Typ __tmp__RECHTSTATSACHE;
              __tmp__RECHTSTATSACHE = new auszugResponse_v1.RECHTSTATSACHE_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              /* use specialized decoder */
              __tmp__RECHTSTATSACHE.decode(reader, xbContext, /*isNilled*/false, /*hasDefault*/false);
              rECHTSTATSACHE.Add(__tmp__RECHTSTATSACHE);
              _count++;
              /* Advance within a delegating decoder until the following 
                content element is next. */
              res = XMLStreamHelper.moveToContentElement(reader);
              if (res)
              {
                name = reader.LocalName;
                ns = reader.NamespaceURI;
              }
              else
                break;
            }
          // Any element left after the last group is either out of order or unknown. When
          // decodeAllContent is false, the element is left for the caller and true is returned.
          if (decodeAllContent && res)
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                 reader.LocalName);
        }
        return res;
      }
      catch (XmlException e)
      {
        // Reader errors are rewrapped so callers handle a single exception type, and the original
        // stays as the inner exception.
        throw new XBException(e.ToString(), e);
      }
    }
    /// <summary>
    /// Writes the lists in the same order decodeContent expects. Each item goes inside its own
    /// start and end element in the response namespace and prefix, and each child is passed null as
    /// its declared type. Null and empty lists write nothing.
    /// </summary>
    protected virtual void encodeContent(
      XBXmlEncoder encoder
      , XBContext xbContext
    ) {
      if (pE_DKZ02 != null)
      {
        foreach (auszugResponse_v1.PE_DKZ02_A_Typ _tmp_PE_DKZ02 in pE_DKZ02)
        {
          encoder.encodeStartElement("PE_DKZ02", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          /* call specialized encoder */
          _tmp_PE_DKZ02.encode(encoder, xbContext, null, /*ignoreContent*/false);
          encoder.encodeEndElement();
        }
      }
      if (pE_DKZ03 != null)
      {
        foreach (auszugResponse_v1.PE_DKZ03_A_Typ _tmp_PE_DKZ03 in pE_DKZ03)
        {
          encoder.encodeStartElement("PE_DKZ03", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          /* call specialized encoder */
          _tmp_PE_DKZ03.encode(encoder, xbContext, null, /*ignoreContent*/false);
          encoder.encodeEndElement();
        }
      }
      if (pE_DKZ06 != null)
      {
        foreach (auszugResponse_v1.PE_DKZ06_A_Typ _tmp_PE_DKZ06 in pE_DKZ06)
        {
          encoder.encodeStartElement("PE_DKZ06", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          /* call specialized encoder */
          _tmp_PE_DKZ06.encode(encoder, xbContext, null, /*ignoreContent*/false);
          encoder.encodeEndElement();
        }
      }
      if (pE_DKZ09 != null)
      {
        foreach (auszugResponse_v1.PE_DKZ09_A_Typ _tmp_PE_DKZ09 in pE_DKZ09)
        {
          encoder.encodeStartElement("PE_DKZ09", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          /* call specialized encoder */
          _tmp_PE_DKZ09.encode(encoder, xbContext, null, /*ignoreContent*/false);
          encoder.encodeEndElement();
        }
      }
      if (rECHTSTATSACHE != null)
      {
        foreach (auszugResponse_v1.RECHTSTATSACHE_Typ _tmp_RECHTSTATSACHE in rECHTSTATSACHE)
        {
          encoder.encodeStartElement("RECHTSTATSACHE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          /* call specialized encoder */
          _tmp_RECHTSTATSACHE.encode(encoder, xbContext, null, /*ignoreContent*/false);
          encoder.encodeEndElement();
        }
      }
    }
    /// <summary>
    /// Expects the reader on the element's start tag. The namespaces and the empty check are read
    /// there, before the attribute loop moves the reader onto the attributes. A nilled element
    /// keeps its attributes but must be empty, and decodeContent is skipped, so the child lists
    /// keep their earlier state.
    /// </summary>
    public virtual void decode(
                   XmlTextReader reader,
                   XBContext xbContext,
                   bool isNilled,
                   bool hasDefault
                 ) {
      base.decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      /* iterate over element attributes */
      for (bool moreAttributes = reader.MoveToFirstAttribute(); moreAttributes; moreAttributes=reader.MoveToNextAttribute())
      {
        string value = reader.Value;
        string uri           = reader.NamespaceURI;
        string attrLocalName = reader.LocalName;
        string prefix        = reader.Prefix;
        /* do not decode xsi:type and xmlns attributes */
        if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance")==0 ||
            uri.CompareTo("http://www.w3.org/2000/xmlns/")==0)
          /* ignored */;
        else
          decodeAttr(attrLocalName, uri, prefix, value,
                           null/*attrPresent*/, xbContext);
      } /* end for attrs*/
      validateAttrs(null /*attrPresent*/);
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      // Passing true makes any child beyond the five groups an error, rather than leaving it for a
      // caller.
      decodeContent(reader, xbContext, /*decodeAllContent*/true);
    }
    /// <summary>
    /// The caller writes the start element first. This method then writes the namespaces, then
    /// xsi:type when a declared element type is given and differs, then the attributes, and finally
    /// either xsi:nil or the content. Example: with elemDeclType null and ignoreContent true, the
    /// output is PNR if set plus xsi:nil="true", with no xsi:type and no children.
    /// </summary>
    public virtual void encode(
                    XBXmlEncoder encoder,
                    XBContext xbContext,
                    XBQualifiedName elemDeclType,
                    bool ignoreContent
                  ) {
      base.encodeNamespaces(encoder);
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType(XSD_TYPE);
      encodeAttrs(encoder, xbContext);
      if (ignoreContent)
      {
        // Nothing follows the nil marker, so the lists are not written even when they hold items.
        encoder.encodeAttr("nil",
                           "http://www.w3.org/2001/XMLSchema-instance",
                           "xsi",
                           "true");
      }
      else
        encodeContent(encoder, xbContext);
    }
  
  }
  /// <summary>
  /// Maps an element with four required single children (VNR, VOLLZUGSDATUM, HG, AZ). They are
  /// followed by ANTRAGSTEXT, which needs at least one entry, and then an optional EINGELANGTAM.
  /// The type has no attributes, so its attribute hooks do nothing.
  /// </summary>
  public class VOLLZ_Typ : XBComplexType
  {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","VOLLZ_Typ");
    protected bool elementEmpty;
    protected string /*string*/                           vNR;
    /// <summary>
    /// Dates stay in string form. decodeContent only collapses their whitespace, and nothing here
    /// parses them.
    /// </summary>
    protected string /*com.objsys.xbinder.runtime.XBXsdDate*/ vOLLZUGSDATUM;
    /// <summary>
    /// HG is the only nested complex child. Null means unset, which both its getter and
    /// encodeContent treat as an error.
    /// </summary>
    protected CODE_TEXT_Typ                            hG;
    protected string /*string*/                           aZ;
    protected IList<string> /*string*/                                aNTRAGSTEXT;
    protected string /*com.objsys.xbinder.runtime.XBXsdDate*/ eINGELANGTAM;
    /// <summary>
    /// EINGELANGTAM is the only optional single child, so it alone has a set flag. VNR,
    /// VOLLZUGSDATUM and AZ return null when never assigned instead of throwing.
    /// </summary>
    protected bool   _set_eINGELANGTAM;
    
    public string getVNR()
    {
      return vNR;
    }
    public void setVNR(string value)
    {
      vNR = value;
    }
    /**
     * This property is a wrapper for the corresponding field.
     */
    public string VNR { get { return vNR; } set { vNR = value; } }
    
    public string getVOLLZUGSDATUM()
    {
      return vOLLZUGSDATUM;
    }
    public void setVOLLZUGSDATUM(string value)
    {
      vOLLZUGSDATUM = value;
    }
    /**
     * This property is a wrapper for the corresponding field.
     */
    public string VOLLZUGSDATUM { get { return vOLLZUGSDATUM; } set { vOLLZUGSDATUM = value; } }
    
    /// <summary>
    /// The object cast forces a reference null test that bypasses any == operator the type might
    /// define.
    /// </summary>
    public CODE_TEXT_Typ getHG()
    {
      if ((object)hG == null)
        throw new XBException("field hG not set");
      return hG;
    }
    public bool isSetHG()
    {
      return (object)hG != null;
    }
    public void setHG(CODE_TEXT_Typ value)
    {
      hG = value;
    }
    /**
     * This property is a wrapper for the corresponding field.
     */
    public CODE_TEXT_Typ HG { get { if ((object)hG == null)
            throw new XBException("field hG not set");
        return hG; } set { hG = value; } }
    
    public string getAZ()
    {
      return aZ;
    }
    public void setAZ(string value)
    {
      aZ = value;
    }
    /**
     * This property is a wrapper for the corresponding field.
     */
    public string AZ { get { return aZ; } set { aZ = value; } }
    
    /// <summary>
    /// Creates the list lazily, like the PER_Typ lists. Here, though, encodeContent throws for a
    /// null or empty list, because at least one entry is required.
    /// </summary>
    public IList<string> getANTRAGSTEXT()
    {
      if (aNTRAGSTEXT == null)
        aNTRAGSTEXT = new System.Collections.Generic.List<string>();
      return aNTRAGSTEXT;
    }
    public bool isSetANTRAGSTEXT()
    {
      return aNTRAGSTEXT != null;
    }
    public void unsetANTRAGSTEXT()
    {
      aNTRAGSTEXT = null;
    }
    /**
     * This property is a wrapper for the corresponding field.
     */
    public IList<string> ANTRAGSTEXT { get { if (aNTRAGSTEXT == null)
            aNTRAGSTEXT = new System.Collections.Generic.List<string>();
        return aNTRAGSTEXT; } }
    
    public string getEINGELANGTAM()
    {
      if (! _set_eINGELANGTAM)
        throw new XBException("field eINGELANGTAM not set");
      return eINGELANGTAM;
    }
    public bool isSetEINGELANGTAM()
    {
      return _set_eINGELANGTAM;
    }
    public void setEINGELANGTAM(string value)
    {
      eINGELANGTAM = value;
      _set_eINGELANGTAM = true;
    }
    /// <summary>
    /// Clears only the flag. The old string stays but is no longer returned or encoded.
    /// </summary>
    public void setEINGELANGTAM()
    {
      _set_eINGELANGTAM = false;
    }
    /**
     * This property is a wrapper for the corresponding field.
     */
    public string EINGELANGTAM { get { if (! _set_eINGELANGTAM)
            throw new XBException("field eINGELANGTAM not set");
        return eINGELANGTAM; } set { eINGELANGTAM = value;
        _set_eINGELANGTAM = true; } }
    
    /// <summary>
    /// decodeContent indexes these 0 to 5 in schema order. ANTRAGSTEXT at index 4 is the only
    /// repeating entry.
    /// </summary>
    protected static object[] particleInfo = new object[]{
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","VNR"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","VOLLZUGSDATUM"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","HG"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","AZ"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","ANTRAGSTEXT"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse","EINGELANGTAM")
    };
    protected virtual void validateAttrs( bool[] _attrPresenceFlags
                      ) {
    }
    /// <summary>
    /// With no attributes defined, decode reads and drops every attribute outside the xsi and xmlns
    /// namespaces.
    /// </summary>
    protected virtual bool decodeAttr( 
      string name,
      string ns,
      string prefix,
      string text,
      bool[] _attrPresenceFlags,
      XBContext xbContext
    ) {
      return false;
    }
    protected virtual void encodeAttrs(
      XBXmlEncoder encoder
      , XBContext xbContext
    ) {
    }
    /// <summary>
    /// Each required child follows the same test: if the current element matches, read it and
    /// advance. Otherwise throw XBUnexpectedElementException when some other element sits there, or
    /// XBOccurrencesException with count 0 when the content has run out. Example: children VNR,
    /// VOLLZUGSDATUM, AZ fail at HG with an unexpected-element error naming AZ. Children VNR,
    /// VOLLZUGSDATUM alone fail with an occurrences error for hG.
    /// </summary>
    protected virtual bool decodeContent(
      XmlTextReader reader,
      XBContext xbContext,
      bool decodeAllContent
    ) {
      try {
        bool res;
        // A self-closing element has no children, so res is false and the final else branch
        // reports the missing required content.
        if (elementEmpty)
          res = false;
        else
          res = XMLStreamHelper.moveToContentElement(reader);
        if (res) {
          string name = null, ns = null;
          name = reader.LocalName;
          ns = reader.NamespaceURI;
          int _count;
          if (res && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name))
          {
            /* decode VNR using simpleType String decoder */
            xbContext.decodeSchemaLocationAttrs(reader);
            // The text is stored without the whitespace collapse that the date fields below
            // receive.
            string __tmp__vNR = reader.ReadString();
            vNR = __tmp__vNR;
            res = XMLStreamHelper.moveToContentElement(reader);
            if (res)
            {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          else
          {
            /* Error: minOccurs=1 */
            if (res)
              throw new XBUnexpectedElementException(ns, name);
            throw new XBOccurrencesException(0, "vNR");
          }
          if (res && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name))
          {
            /* decode VOLLZUGSDATUM using simpleType Date decoder */
            xbContext.decodeSchemaLocationAttrs(reader);
            string __tmpStr = reader.ReadString();
            // Only whitespace is normalised here. The date format itself is not checked.
            __tmpStr = XBSimpleType.whitespaceCollapse(__tmpStr);
            vOLLZUGSDATUM = __tmpStr;
            res = XMLStreamHelper.moveToContentElement(reader);
            if (res)
            {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          else
          {
            /* Error: minOccurs=1 */
            if (res)
              throw new XBUnexpectedElementException(ns, name);
            throw new XBOccurrencesException(0, "vOLLZUGSDATUM");
          }
          if (res && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name))
          {
            /* decode HG using complexType decoder */
            hG = new CODE_TEXT_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            /* use specialized decoder */
            hG.decode(reader, xbContext, /*isNilled*/false, /*hasDefault*/false);
            res = XMLStreamHelper.moveToContentElement(reader);
            if (res)
            {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          else
          {
            /* Error: minOccurs=1 */
            if (res)
              throw new XBUnexpectedElementException(ns, name);
            throw new XBOccurrencesException(0, "hG");
          }
          if (res && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name))
          {
            /* decode AZ using simpleType String decoder */
            xbContext.decodeSchemaLocationAttrs(reader);
            string __tmp__aZ = reader.ReadString();
            aZ = __tmp__aZ;
            res = XMLStreamHelper.moveToContentElement(reader);
            if (res)
            {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          else
          {
            /* Error: minOccurs=1 */
            if (res)
              throw new XBUnexpectedElementException(ns, name);
            throw new XBOccurrencesException(0, "aZ");
          }
          // Counts the ANTRAGSTEXT entries read, for the minimum-occurrence checks after the loop.
          _count = 0;
          /* decode ANTRAGSTEXT list */
          aNTRAGSTEXT = new System.Collections.Generic.List<string>();
          if (res)
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name))
            {
              /* decode ANTRAGSTEXT using simpleType String decoder */
              xbContext.decodeSchemaLocationAttrs(reader);
              string __tmp__ANTRAGSTEXT = reader.ReadString();
              aNTRAGSTEXT.Add(__tmp__ANTRAGSTEXT);
              _count++;
              /* Advance within a delegating decoder until the following 
                content element is next. */
              res = XMLStreamHelper.moveToContentElement(reader);
              if (res)
              {
                name = reader.LocalName;
                ns = reader.NamespaceURI;
              }
              else
                break;
            }
          // With no entries and no further content, the list is reported missing with count 0.
          // Example: content that ends right after AZ lands here.
          if (_count < 1 && ! res)
          {
            throw new XBOccurrencesException(_count, "aNTRAGSTEXT");
          }
          // With no entries but another element present, that element stands where ANTRAGSTEXT was
          // required. Example: AZ followed directly by EINGELANGTAM throws an error naming
          // EINGELANGTAM.
          if (_count == 0 && res)
          {
            throw new XBUnexpectedElementException(ns, name);
          }
          // Optional: when the element is absent there is no error, and the set flag and value
          // keep what they held before this decode.
          if (res && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name))
          {
            /* decode EINGELANGTAM using simpleType Date decoder */
            xbContext.decodeSchemaLocationAttrs(reader);
            string __tmpStr = reader.ReadString();
            __tmpStr = XBSimpleType.whitespaceCollapse(__tmpStr);
            eINGELANGTAM = __tmpStr;
            _set_eINGELANGTAM = true;
            // The name and namespace are not refreshed here, because the check below reads the
            // reader directly.
            res = XMLStreamHelper.moveToContentElement(reader);
          }
          // Anything after the optional element, or an out-of-order element at this point, fails
          // when all content must be consumed.
          if (decodeAllContent && res)
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                 reader.LocalName);
        }
        else
          /* Missing Required element */
          throw new XBOccurrencesException(0);
        return res;
      }
      catch (XmlException e)
      {
        throw new XBException(e.ToString(), e);
      }
    }
    /// <summary>
    /// Writes the six children in schema order. HG and ANTRAGSTEXT are checked just before their
    /// turn, so a failure can come after VNR, VOLLZUGSDATUM and AZ have already gone to the
    /// encoder. One temporary string is reused for every simple value.
    /// </summary>
    protected virtual void encodeContent(
      XBXmlEncoder encoder
      , XBContext xbContext
    ) {
      encoder.encodeStartElement("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
      /* encode value using simple encoder */
      string _tmp_vNR = vNR;
      encoder.encodeChars(_tmp_vNR);
      encoder.encodeEndElement();
      encoder.encodeStartElement("VOLLZUGSDATUM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
      /* encode value using simple encoder */
      _tmp_vNR = vOLLZUGSDATUM;
      encoder.encodeChars(_tmp_vNR);
      encoder.encodeEndElement();
      // Fails with XBException here instead of with a null reference on hG.encode.
      if ((object)hG == null)
        throw new XBException("field hG not set");
      encoder.encodeStartElement("HG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
      /* call specialized encoder */
      hG.encode(encoder, xbContext, null, /*ignoreContent*/false);
      encoder.encodeEndElement();
      encoder.encodeStartElement("AZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
      /* encode value using simple encoder */
      _tmp_vNR = aZ;
      encoder.encodeChars(_tmp_vNR);
      encoder.encodeEndElement();
      // Enforces at least one ANTRAGSTEXT. Both a null list and an empty list report a count of 0.
      if (aNTRAGSTEXT == null || aNTRAGSTEXT.Count < 1)
        throw new XBOccurrencesException(aNTRAGSTEXT == null ? 0 : aNTRAGSTEXT.Count);
      if (aNTRAGSTEXT != null)
      {
        foreach (string _tmp_ANTRAGSTEXT in aNTRAGSTEXT)
        {
          encoder.encodeStartElement("ANTRAGSTEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
          /* encode value using simple encoder */
          _tmp_vNR = _tmp_ANTRAGSTEXT;
          encoder.encodeChars(_tmp_vNR);
          encoder.encodeEndElement();
        }
      }
      // EINGELANGTAM is written only when flagged as set, whatever the stored string holds.
      if (_set_eINGELANGTAM)
      {
        encoder.encodeStartElement("EINGELANGTAM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
        /* encode value using simple encoder */
        _tmp_vNR = eINGELANGTAM;
        encoder.encodeChars(_tmp_vNR);
        encoder.encodeEndElement();
      }
    }
    /// <summary>
    /// Follows the same sequence as PER_Typ.decode. Because decodeAttr accepts nothing, the
    /// attribute loop only skips or discards attributes.
    /// </summary>
    public virtual void decode(
                   XmlTextReader reader,
                   XBContext xbContext,
                   bool isNilled,
                   bool hasDefault
                 ) {
      base.decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      /* iterate over element attributes */
      for (bool moreAttributes = reader.MoveToFirstAttribute(); moreAttributes; moreAttributes=reader.MoveToNextAttribute())
      {
        string value = reader.Value;
        string uri           = reader.NamespaceURI;
        string attrLocalName = reader.LocalName;
        string prefix        = reader.Prefix;
        /* do not decode xsi:type and xmlns attributes */
        if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance")==0 ||
            uri.CompareTo("http://www.w3.org/2000/xmlns/")==0)
          /* ignored */;
        else
          decodeAttr(attrLocalName, uri, prefix, value,
                           null/*attrPresent*/, xbContext);
      } /* end for attrs*/
      validateAttrs(null /*attrPresent*/);
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      decodeContent(reader, xbContext, /*decodeAllContent*/true);
    }
    /// <summary>
    /// With ignoreContent true, only xsi:nil is written, so the required children are neither
    /// checked nor written.
    /// </summary>
    public virtual void encode(
                    XBXmlEncoder encoder,
                    XBContext xbContext,
                    XBQualifiedName elemDeclType,
                    bool ignoreContent
                  ) {
      base.encodeNamespaces(encoder);
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType(XSD_TYPE);
      encodeAttrs(encoder, xbContext);
      if (ignoreContent)
      {
        encoder.encodeAttr("nil",
                           "http://www.w3.org/2001/XMLSchema-instance",
                           "xsi",
                           "true");
      }
      else
        encodeContent(encoder, xbContext);
    }
  
  }
}
