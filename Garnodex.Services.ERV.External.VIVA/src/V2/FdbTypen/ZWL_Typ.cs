/*
 * Reads and writes one XML element of schema type ZWL_Typ in the FBTypen namespace. Its children
 * are a required KEY, then an optional ZWL_Typ_2 choice group, then any number of RECHTSTATSACHE
 * elements, in that order. On reading, decode skips xsi and xmlns attributes and handles xsi:nil,
 * then calls decodeContent, which reads the children in schema order and passes the choice group
 * to ZWL_Typ_2.decode. On writing, encode adds xsi:type or xsi:nil where needed, then calls
 * encodeContent, which writes the children back in the same order. Any XmlException raised while
 * reading is rethrown as XBException.
 */
using System;
using System.Xml;

using System.Collections.Generic;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {

  public class ZWL_Typ : XBComplexType {

    /// <summary>
    /// Qualified schema type name; encode compares it with the declared element type to decide
    /// whether an xsi:type attribute must be written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_Typ");

    /// <summary>
    /// Expected child names by index: 0 is KEY and 1 is RECHTSTATSACHE; decodeContent matches the
    /// reader's current namespace and local name against them.
    /// </summary>
    protected static object[] particleInfo =
      new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") } ;

    /// <summary>
    /// Set by decode from the start tag; when true, decodeContent does not look for children, so
    /// the required KEY counts as missing and XBOccurrencesException is thrown.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// Required child; while it is null, getKEY, the KEY getter and encodeContent all throw
    /// XBException.
    /// </summary>
    protected KEY_ZWL_Typ kEY;
    /// <summary>
    /// Optional choice group; null means no group element followed KEY, and encodeContent then
    /// writes nothing for it.
    /// </summary>
    protected ZWL_Typ_2 zWL_Typ_2;
    /// <summary>
    /// A null list and an empty list both encode as no RECHTSTATSACHE elements; decodeContent
    /// assigns a new list even when none are read, so isSetRECHTSTATSACHE is true after any
    /// successful decode.
    /// </summary>
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    public KEY_ZWL_Typ getKEY() {
      if (kEY == null) {
        throw new XBException("field kEY not set");
      }
      return kEY;
    }

    public bool isSetKEY() {
      return kEY != null;
    }

    public void setKEY(KEY_ZWL_Typ value) {
      kEY = value;
    }

    public KEY_ZWL_Typ KEY {
      get {
        if (kEY == null) {
          throw new XBException("field kEY not set");
        }
        return kEY;
      }
      
      set {
        kEY = value;
      }
    }

    public ZWL_Typ_2 getZWL_Typ_2() {
      if (zWL_Typ_2 == null) {
        throw new XBException("field zWL_Typ_2 not set");
      }
      return zWL_Typ_2;
    }

    public bool isSetZWL_Typ_2() {
      return zWL_Typ_2 != null;
    }

    public void setZWL_Typ_2(ZWL_Typ_2 value) {
      zWL_Typ_2 = value;
    }

    public ZWL_Typ_2 ZWL_Typ_2 {
      get {
        if (zWL_Typ_2 == null) {
          throw new XBException("field zWL_Typ_2 not set");
        }
        return zWL_Typ_2;
      }
      
      set {
        zWL_Typ_2 = value;
      }
    }

    /// <summary>
    /// Creates the list on first access so callers can add items directly; from then on
    /// isSetRECHTSTATSACHE returns true.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
      if (rECHTSTATSACHE == null)
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
      return rECHTSTATSACHE;
    }

    public bool isSetRECHTSTATSACHE() {
      return rECHTSTATSACHE != null;
    }

    /// <summary>
    /// Puts the list back to null; encoding then writes no RECHTSTATSACHE elements, just as it does
    /// for an empty list.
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
          rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        return rECHTSTATSACHE;
      }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }
    
    /// <summary>
    /// Returns false for every attribute, and decode ignores the result, so any attribute other
    /// than xsi and xmlns ones is passed over without error.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
                                       bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }
    
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
    {
    }

    /// <summary>
    /// Returns whether the reader still sits on an element after the last one recognized. Example:
    /// the children KEY, ZWL_NAME, ZWL_SITZ, RECHTSTATSACHE, RECHTSTATSACHE give kEY set, zWL_Typ_2
    /// holding a ZWL_Typ_3 with those two fields, and a list of two items.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
    {
      try {
        bool havePeeked;
        if (elementEmpty) {
          havePeeked = false;
        }
        else {
          havePeeked = XMLStreamHelper.moveToContentElement(reader);
        }
        if (havePeeked) {
          String localName = null, nsUri = null;
          localName = reader.LocalName;
          nsUri = reader.NamespaceURI;
          if (havePeeked && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
            // KEY must come first; any other first child leads to XBUnexpectedElementException in
            // the else branch.
            kEY = new KEY_ZWL_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kEY.decode(reader, xbContext, false, false);
            havePeeked = XMLStreamHelper.moveToContentElement(reader);
            if (havePeeked) {
              localName = reader.LocalName;
              nsUri = reader.NamespaceURI;
            }
          }
          else {
            if (havePeeked) {
              throw new XBUnexpectedElementException(nsUri, localName);
            }
            throw new XBOccurrencesException(0, "kEY");
          }
          // acceptsElem admits the six ZWL_Typ_3 names and ZW_LOESCHUNG, so the group is entered
          // only when one of them follows KEY.
          if (havePeeked && Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.ZWL_Typ_2.acceptsElem(nsUri, localName)) {
            zWL_Typ_2 = new ZWL_Typ_2();
            zWL_Typ_2.decode(reader, xbContext);
            // The group's decode has already moved past its last element, so the code checks only
            // for the end of the parent's content instead of moving again.
            havePeeked = ! XMLStreamHelper.isEndContent(reader);
            if (havePeeked) {
              localName = reader.LocalName;
              nsUri = reader.NamespaceURI;
            }
          }
          int count = 0;
          // A new list on each decode, so items left from an earlier decode on the same object are
          // dropped.
          rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
          if (havePeeked) {
            // Collects consecutive RECHTSTATSACHE siblings until another name appears or the
            // content ends.
            while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)) {
              RECHTSTATSACHE_Typ obj = new RECHTSTATSACHE_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              obj.decode(reader, xbContext, false, false);
              rECHTSTATSACHE.Add(obj);
              count++;
              havePeeked = XMLStreamHelper.moveToContentElement(reader);
              if (!havePeeked) {
                break;
              }
              localName = reader.LocalName;
              nsUri = reader.NamespaceURI;
            }
          }
          // decode passes true, so a leftover element is rejected here. For example, a second
          // ZWL_NAME after ZWL_SITZ matches neither the group's later steps nor RECHTSTATSACHE.
          if (decodeAllContent && havePeeked) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        else {
          throw new XBOccurrencesException(0);
        }
        return havePeeked;
      }
      catch(XmlException e) {
        throw new XBException(e.ToString(), e);
      }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
    {
      // Throws before any child is written when KEY is missing.
      if (kEY == null) {
        throw new XBException("field kEY not set");
      }
      // Children are written in the order decodeContent expects, so an encoded object decodes back
      // to the same fields.
      encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      kEY.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
      if (zWL_Typ_2 != null) {
        zWL_Typ_2.encode(encoder, xbContext);
      }
      if (rECHTSTATSACHE != null) {
        foreach (RECHTSTATSACHE_Typ value in rECHTSTATSACHE) {
          encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          value.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }

    /// <summary>
    /// Every attribute except xsi and xmlns ones goes to decodeAttr. With isNilled, the element
    /// must be empty; otherwise its content is decoded with decodeAllContent set to true.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
    {
      decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool ret;
      String tmpStr, ns, local, prefix;
      for (ret = reader.MoveToFirstAttribute(); ret == true; ret = reader.MoveToNextAttribute()) {
          tmpStr = reader.Value;
          ns = reader.NamespaceURI;
          local = reader.LocalName;
          prefix = reader.Prefix;
          if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) {
              continue;
          }
          if (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
          decodeAttr(local, ns, prefix, tmpStr, null, xbContext);
      }
      validateAttrs(null);
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// Writes namespace declarations first. It then writes xsi:type when elemDeclType is given and
    /// differs from XSD_TYPE, and then the attributes. With ignoreContent it writes xsi:nil="true"
    /// and no children; with a null elemDeclType no xsi:type is written.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
    {
      encodeNamespaces(encoder);
      if (elemDeclType != null 
        && ! XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }
      encodeContent(encoder, xbContext);
    }
  } // ZWL_Typ
} // Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
