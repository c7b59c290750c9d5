/*
 * Maps one XML complex type to objects and back: a required KEY element, then an optional nested
 * group handled by FUN_ZW_Typ_2, then any number of RECHTSTATSACHE elements, in that order. decode
 * skips XML Schema instance and xmlns attributes, records whether the element is empty, and passes
 * the children to decodeContent, which reads them in schema order using the names in particleInfo.
 * encode writes the same sequence through encodeContent. decode must set elementEmpty before
 * decodeContent runs, because an empty element goes straight to the missing-KEY error. The getters
 * for single fields throw when a field is unset, while the list is created on first access.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
  using System;
  using System.Collections.Generic;
  using System.Xml;
  using com.objsys.xbinder.runtime;
  public class FUN_ZW_Typ : XBComplexType
  {
    /// <summary>
    /// Set by decode from checkEmptyElement. When it is true, decodeContent does not advance the
    /// reader, so the content counts as absent and the missing-KEY occurrence error is raised.
    /// </summary>
    protected bool elementEmpty;
    protected KEY_FUN_Typ kEY;
    protected FUN_ZW_Typ_2 fUN_ZW_Typ_2;
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
    /// <summary>
    /// Throws XBException instead of returning null when KEY was never set, so callers should test
    /// isSetKEY first. The KEY property behaves the same way.
    /// </summary>
    public KEY_FUN_Typ getKEY()
    {
      if (kEY == null) throw new XBException("field kEY not set");
      return kEY;
    }
    public bool isSetKEY()
    {
      return kEY != null;
    }
    public void setKEY(KEY_FUN_Typ value)
    {
      kEY = value;
    }
    public KEY_FUN_Typ KEY
    {
      get
      {
        if (kEY == null) throw new XBException("field kEY not set");
        return kEY;
      }
      set
      {
        this.kEY = value;
      }
    }
    public FUN_ZW_Typ_2 getFUN_ZW_Typ_2()
    {
      if (fUN_ZW_Typ_2 == null) throw new XBException("field fUN_ZW_Typ_2 not set");
      return fUN_ZW_Typ_2;
    }
    public bool isSetFUN_ZW_Typ_2()
    {
      return fUN_ZW_Typ_2 != null;
    }
    public void setFUN_ZW_Typ_2(FUN_ZW_Typ_2 value)
    {
      fUN_ZW_Typ_2 = value;
    }
    public FUN_ZW_Typ_2 FUN_ZW_Typ_2
    {
      get
      {
        if (fUN_ZW_Typ_2 == null) throw new XBException("field fUN_ZW_Typ_2 not set");
        return fUN_ZW_Typ_2;
      }
      set
      {
        this.fUN_ZW_Typ_2 = value;
      }
    }
    /// <summary>
    /// Creates an empty list on first call so callers can add items directly. After that call,
    /// isSetRECHTSTATSACHE returns true even if nothing is added.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
    {
      if (rECHTSTATSACHE == null)
      {
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
      }
      return rECHTSTATSACHE;
    }
    public bool isSetRECHTSTATSACHE()
    {
      return rECHTSTATSACHE != null;
    }
    /// <summary>
    /// With the list set to null, encodeContent writes no RECHTSTATSACHE elements. A later getter
    /// call creates a new empty list.
    /// </summary>
    public void unsetRECHTSTATSACHE()
    {
      rECHTSTATSACHE = null;
    }
    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
    {
      get
      {
        if (rECHTSTATSACHE == null)
        {
          rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        }
        return rECHTSTATSACHE;
      }
    }
    /// <summary>
    /// The type has no attributes of its own. These hooks do nothing, decodeAttr reports every
    /// attribute as not handled, and decode ignores that result.
    /// </summary>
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
    /// Reads the child elements in schema order. Returns whether the reader still sits on an unread
    /// child element; when decodeAllContent is true, such a leftover element raises
    /// XBUnexpectedElementException instead.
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
          // moveToContentElement returns false when no child element follows, and the code below
          // reports that as a missing KEY.
          flag = XMLStreamHelper.moveToContentElement(reader);
        }
        if (flag)
        {
          string localName = null;
          string namespaceURI = null;
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
          // KEY must be the first child. A child with any other name raises
          // XBUnexpectedElementException.
          if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
            this.kEY = new KEY_FUN_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            this.kEY.decode(reader, xbContext, false, false);
            // After KEY, moves on and caches the next child's name for the checks on the optional
            // group and the list.
            flag = XMLStreamHelper.moveToContentElement(reader);
            if (flag)
            {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          } else
          {
            if (flag)
            {
              throw new XBUnexpectedElementException(namespaceURI, localName);
            } else
            {
              throw new XBOccurrencesException(0, "kEY");
            }
          }
          // The optional group is decoded only when FUN_ZW_Typ_2 accepts the current element. Its
          // decoder positions the reader itself, so isEndContent, not moveToContentElement,
          // decides whether more children follow.
          if (flag && FUN_ZW_Typ_2.acceptsElem(namespaceURI, localName))
          {
            this.fUN_ZW_Typ_2 = new FUN_ZW_Typ_2();
            this.fUN_ZW_Typ_2.decode(reader, xbContext);
            flag = !XMLStreamHelper.isEndContent(reader);
            if (flag)
            {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          int iter = 0;
          // The list is reset before reading. A decode with no RECHTSTATSACHE children therefore
          // leaves an empty list rather than null, and isSetRECHTSTATSACHE returns true.
          this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
          if (flag)
          {
            // Consumes consecutive RECHTSTATSACHE elements and stops at the first child with
            // another name or when no child remains. For example, KEY, RECHTSTATSACHE,
            // RECHTSTATSACHE and then the end gives a list of two with flag false.
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
            {
              RECHTSTATSACHE_Typ subVal = new RECHTSTATSACHE_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              subVal.decode(reader, xbContext, false, false);
              this.rECHTSTATSACHE.Add(subVal);
                            iter++;
              flag = XMLStreamHelper.moveToContentElement(reader);
              if (!flag) break;
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
          // A child still pending here did not fit the expected sequence, for example a second KEY
          // placed after the list.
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
    /// KEY is required on output as well. The group and the list are written only when set, and
    /// each list item gets its own RECHTSTATSACHE element, matching the order decodeContent
    /// expects.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      if (kEY == null) throw new XBException("field kEY not set");
      encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      kEY.encode(encoder, xbContext, (XBQualifiedName)null, false);
      encoder.encodeEndElement();
      if (fUN_ZW_Typ_2 != null)
      {
        fUN_ZW_Typ_2.encode(encoder, xbContext);
      }
      if (rECHTSTATSACHE != null) {
        foreach (RECHTSTATSACHE_Typ subVal in rECHTSTATSACHE) {
          encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          subVal.encode(encoder, xbContext, (XBQualifiedName)null, false);
          encoder.encodeEndElement();
        }
      }
    }
    /// <summary>
    /// A nilled element must be empty, and decoding it leaves all fields as they were. Otherwise
    /// the content must match completely, since decodeAllContent is passed as true.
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
    /// Writes xsi:type only when a declared type is given and it differs from XSD_TYPE. With
    /// ignoreContent, the element is marked xsi:nil and no children are written, so KEY does not
    /// need to be set.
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
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_ZW_Typ");
    /// <summary>
    /// decodeContent uses index 0 for KEY and index 1 for RECHTSTATSACHE, so the order of these
    /// entries matters.
    /// </summary>
    protected static object[] particleInfo = new object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE"),
    };
  }
}
