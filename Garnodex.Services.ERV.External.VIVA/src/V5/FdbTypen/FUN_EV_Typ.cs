/*
 * Binds one XML complex type to objects: a required KEY element, an optional choice group held in
 * a FUN_EV_Typ_2, and zero or more RECHTSTATSACHE elements, in that order. decode skips xsi and
 * xmlns attributes, hands the rest to decodeAttr, then either asserts an empty element when nilled
 * or runs decodeContent, which walks the children in schema order and rejects leftovers. encode
 * writes namespaces, an xsi:type when the declared type differs, the attributes, then either an
 * xsi:nil marker or encodeContent in the same element order. Getters throw XBException for an
 * unset KEY or choice, while the list accessors create an empty list on demand.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbTypen {
  public class FUN_EV_Typ : XBComplexType {
    /// <summary>
    /// encode compares this name against the declared element type to decide whether to write
    /// xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "FUN_EV_Typ");
    /// <summary>
    /// Expected child names by position: index 0 is KEY and index 1 is RECHTSTATSACHE.
    /// decodeContent matches the reader's current element against these.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBTypen", "RECHTSTATSACHE"),
		};
    /// <summary>
    /// decode sets this from checkEmptyElement. When it is true, decodeContent does not move the
    /// reader and sees no child, so it throws XBOccurrencesException because KEY is required.
    /// </summary>
    protected bool elementEmpty = false;
    protected KEY_FUN_Typ kEY;
    protected FUN_EV_Typ_2 fUN_EV_Typ_2;
    /// <summary>
    /// Stays null until a getter reads it or decodeContent replaces it. encodeContent writes
    /// nothing for a null or empty list.
    /// </summary>
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    public KEY_FUN_Typ getKEY() {
      if (kEY == null) throw new XBException("field kEY not set");
      return kEY;
    }

    public bool isSetKEY() {
      return kEY != null;
    }

    public void setKEY(KEY_FUN_Typ value) {
      kEY = value;
    }

    /// <summary>
    /// Shares getKEY's check. Assigning null makes isSetKEY false and makes encodeContent throw.
    /// </summary>
    public KEY_FUN_Typ KEY {
      get {
        if (kEY == null) throw new XBException("field kEY not set");
        return kEY;
      }
      set {
        kEY = value;
      }
    }

    public FUN_EV_Typ_2 getFUN_EV_Typ_2() {
      if (fUN_EV_Typ_2 == null) throw new XBException("field fUN_EV_Typ_2 not set");
      return fUN_EV_Typ_2;
    }

    public bool isSetFUN_EV_Typ_2() {
      return fUN_EV_Typ_2 != null;
    }

    public void setFUN_EV_Typ_2(FUN_EV_Typ_2 value) {
      fUN_EV_Typ_2 = value;
    }

    public FUN_EV_Typ_2 FUN_EV_Typ_2 {
      get {
        if (fUN_EV_Typ_2 == null) throw new XBException("field fUN_EV_Typ_2 not set");
        return fUN_EV_Typ_2;
      }
      set {
        fUN_EV_Typ_2 = value;
      }
    }

    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
      // Creates the list lazily so callers can add items directly. After this call,
      // isSetRECHTSTATSACHE reports true even when the list has no items.
      if (rECHTSTATSACHE == null) rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
      return rECHTSTATSACHE;
    }

    public bool isSetRECHTSTATSACHE() {
      return rECHTSTATSACHE != null;
    }

    /// <summary>
    /// Back to null, so the next getter call creates a fresh empty list.
    /// </summary>
    public void unsetRECHTSTATSACHE() {
      rECHTSTATSACHE = null;
    }

    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
      get {
        if (rECHTSTATSACHE == null) rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        return rECHTSTATSACHE;
      }
    }

    protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
    }

    /// <summary>
    /// The type declares no attributes. Every attribute is reported as unrecognised by returning
    /// false, and decode ignores that result.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext) {
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Returns whether the reader still sits on an unconsumed child element. When decodeAllContent
    /// is true, such an element throws instead.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool endOfContent;
        if (!elementEmpty) {
          // A true result is used below to mean the reader is on a child element whose name can be
          // read.
          endOfContent = XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          endOfContent = false;
        }
        if (endOfContent) {
          String locName = null;
          String @namespace = null;
          locName = reader.LocalName;
          @namespace = reader.NamespaceURI;
          // KEY must be the first child. Any other element in this position throws
          // XBUnexpectedElementException.
          if (endOfContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],@namespace,locName)) {
            kEY = new KEY_FUN_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kEY.decode(reader,xbContext,false,false);
            endOfContent = XMLStreamHelper.moveToContentElement(reader);
            if (endOfContent) {
              locName = reader.LocalName;
              @namespace = reader.NamespaceURI;
            }
          }
          else {
            if (endOfContent) throw new XBUnexpectedElementException(@namespace,locName);
            throw new XBOccurrencesException(0,"kEY");
          }
          // The choice group is optional. It is decoded only when the next element is
          // FUN_FUNKTIONSDATEN or FUN_LOESCHUNG; otherwise the field is left as it was.
          if (endOfContent && FUN_EV_Typ_2.acceptsElem(@namespace, locName)) {
            fUN_EV_Typ_2 = new FUN_EV_Typ_2();
            fUN_EV_Typ_2.decode(reader,xbContext);
            // The choice decoder already moves past its element, so only an end-of-content check
            // is needed here. True means another child follows.
            endOfContent = !XMLStreamHelper.isEndContent(reader);
            if (endOfContent) {
              locName = reader.LocalName;
              @namespace = reader.NamespaceURI;
            }
          }
          int _count_rECHTSTATSACHE = 0;
          // Replaced on every decode, so a decoded object has a non-null list even with zero
          // RECHTSTATSACHE children.
          rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
          if (endOfContent) {
            // Consumes consecutive RECHTSTATSACHE elements. For children KEY, RECHTSTATSACHE,
            // RECHTSTATSACHE, the loop runs twice and ends when moveToContentElement reports no
            // further element.
            while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],@namespace,locName)) {
              RECHTSTATSACHE_Typ newItem = new RECHTSTATSACHE_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              newItem.decode(reader,xbContext,false,false);
              rECHTSTATSACHE.Add(newItem);
              _count_rECHTSTATSACHE++;
              endOfContent = XMLStreamHelper.moveToContentElement(reader);
              if (!endOfContent) break;
              locName = reader.LocalName;
              @namespace = reader.NamespaceURI;
            }
          }
          // A child left over after the RECHTSTATSACHE run, such as a second KEY or an element out
          // of order, fails the whole decode when all content must be consumed.
          if (decodeAllContent && endOfContent) {
            throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
          }
        }
        else {
          // An element with no children at all lacks the required KEY.
          throw new XBOccurrencesException(0);
        }
        return endOfContent;
      }
      catch (XmlException xml_exception) {
        // Wraps parser errors so callers only need to handle XBException.
        throw new XBException(xml_exception.ToString(),xml_exception);
      }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      // KEY is required on output just as on input. A null key throws before anything is written.
      if (kEY == null) throw new XBException("field kEY not set");
      encoder.encodeStartElement("KEY",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
      kEY.encode(encoder,xbContext,null,false);
      encoder.encodeEndElement();
      // The choice writes its own start and end tags, so it is not wrapped here.
      if (fUN_EV_Typ_2 != null) {
        fUN_EV_Typ_2.encode(encoder,xbContext);
      }
      if (rECHTSTATSACHE != null) {
        for(int _i_rECHTSTATSACHE=0;_i_rECHTSTATSACHE<rECHTSTATSACHE.Count;_i_rECHTSTATSACHE++) {
          RECHTSTATSACHE_Typ encItem = rECHTSTATSACHE[_i_rECHTSTATSACHE];
          encoder.encodeStartElement("RECHTSTATSACHE",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
          encItem.encode(encoder,xbContext,null,false);
          encoder.encodeEndElement();
        }
      }
    }

    // decode method for complexType FUN_EV_Typ
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      base.decodeNamespaces(reader);
      // Runs while the reader is still on the element itself, before MoveToFirstAttribute moves it
      // onto an attribute node.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      {
        bool attrMore = reader.MoveToFirstAttribute();
        while(attrMore) {
          String attrText = reader.Value;
          String attrNamespace = reader.NamespaceURI;
          String locName = reader.LocalName;
          String attrPrefix = reader.Prefix;
          // Schema-instance attributes such as xsi:type or xsi:nil are skipped, and so are
          // namespace declarations. Nil status arrives through isNilled instead.
          if (attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
          {
            attrMore = reader.MoveToNextAttribute();
            continue;
          }
          if (attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
          {
            attrMore = reader.MoveToNextAttribute();
            continue;
          }
          decodeAttr(locName, attrNamespace, attrPrefix, attrText, null, xbContext);
          attrMore = reader.MoveToNextAttribute();
        }
        validateAttrs(null);
      }
      // A nilled element must have no content, so decodeContent is not run.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        decodeContent(reader,xbContext, true);
      }
    }

    // encode method complexType FUN_EV_Typ
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);
      // xsi:type is written only when a declared type is given and differs from this one, so
      // passing null suppresses it.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      // With ignoreContent, only xsi:nil="true" is written and no content follows, so the required
      // KEY is not checked.
      if (ignoreContent) {
        encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
        return;
      }
      encodeContent(encoder, xbContext);
    }
  }
}
