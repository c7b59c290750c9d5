/*
 * Binds one XML complex type to objects: a required KEY element, then an optional nested group
 * handled by FUN_GF_Typ_2, then zero or more RECHTSTATSACHE elements, in that order. decode reads
 * the start tag's namespaces and attributes and hands the children to decodeContent. decodeContent
 * walks the children strictly in that sequence and rejects a missing KEY or any element left over.
 * encode mirrors this: it writes an xsi:type or xsi:nil marker when asked, then encodeContent
 * emits the children in the same order. elementEmpty is set by decode and read by decodeContent,
 * so decodeContent relies on decode having run first on the same start tag.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V1;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
  public class FUN_GF_Typ : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GF_Typ");

    /// <summary>
    /// Qualified names matched while decoding: index 0 is KEY and index 1 is RECHTSTATSACHE. The
    /// nested group matches its own names through acceptsElem.
    /// </summary>
    protected static Object[] particleInfo = {
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
      new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"),
    };

    /// <summary>
    /// Set by decode from the start tag; when true, decodeContent looks at no children and throws
    /// because KEY is missing.
    /// </summary>
    protected bool elementEmpty;

    protected KEY_FUN_Typ kEY/* required */;
    protected FUN_GF_Typ_2 fUN_GF_Typ_2;
    /// <summary>
    /// Null until it is decoded or first read through getRECHTSTATSACHE or the RECHTSTATSACHE
    /// property. Either of those creates an empty list, after which isSetRECHTSTATSACHE reports
    /// true even with no items.
    /// </summary>
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE/* 0...Unbounded */;

    /// <summary>
    /// Throws XBException instead of returning null, so call isSetKEY first when the element may be
    /// absent; the KEY property behaves the same way.
    /// </summary>
    public KEY_FUN_Typ getKEY() {
      if (kEY == null) {
        throw new XBException ("field kEY not set");
      }
      return kEY;
    }

    public bool isSetKEY() {
      return kEY != null;
    }

    public void setKEY (KEY_FUN_Typ value) {
      kEY = value;
    }

    public KEY_FUN_Typ KEY {
      get {
        if (kEY == null) {
          throw new XBException ("field kEY not set");
        }
        return kEY;
      }
      set {
        kEY = value;
      }
     }

    public FUN_GF_Typ_2 getFUN_GF_Typ_2() {
      if (fUN_GF_Typ_2 == null) {
        throw new XBException ("field fUN_GF_Typ_2 not set");
      }
      return fUN_GF_Typ_2;
    }

    public bool isSetFUN_GF_Typ_2() {
      return fUN_GF_Typ_2 != null;
    }

    public void setFUN_GF_Typ_2 (FUN_GF_Typ_2 value) {
      fUN_GF_Typ_2 = value;
    }

    public FUN_GF_Typ_2 FUN_GF_Typ_2 {
      get {
        if (fUN_GF_Typ_2 == null) {
          throw new XBException ("field fUN_GF_Typ_2 not set");
        }
        return fUN_GF_Typ_2;
      }
      set {
        fUN_GF_Typ_2 = value;
      }
     }

    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
      if (rECHTSTATSACHE == null) {
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
      }
      return rECHTSTATSACHE;
    }  

    public bool isSetRECHTSTATSACHE() {
      return rECHTSTATSACHE != null;
    }

    /// <summary>
    /// Setting the field back to null is the only way to make isSetRECHTSTATSACHE false again;
    /// encodeContent writes nothing for either null or an empty list.
    /// </summary>
    public void unsetRECHTSTATSACHE() {
      rECHTSTATSACHE = null;
    }

    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
      get {
        if (rECHTSTATSACHE == null) {
          rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        }
        return rECHTSTATSACHE;
      }
    }

    /// <summary>
    /// This type has no attributes of its own. These hooks accept nothing, and decode still passes
    /// every non-xsi, non-xmlns attribute to decodeAttr while ignoring its false result.
    /// </summary>
    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
      return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Returns whether the reader still rests on an unread element after the last RECHTSTATSACHE.
    /// With decodeAllContent true that case throws instead, so a true return is possible only when
    /// decodeAllContent is false.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
      bool decodeAllContent) {
      try {
        bool haveElement;

        if (elementEmpty) {
          haveElement = false;
        }
        else {
          // Moves to the first child element and returns false when the element has no child
          // elements.
          haveElement = XMLStreamHelper.moveToContentElement(reader);
        }

        if (haveElement) {
        string localName = null;
        string nsURI = null;
        localName = reader.LocalName;
        nsURI = reader.NamespaceURI;

        if (haveElement && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsURI, localName)) {
          kEY = new KEY_FUN_Typ ();
          xbContext.decodeSchemaLocationAttrs (reader);
          kEY.decode (reader, xbContext, false, false);
          haveElement = XMLStreamHelper.moveToContentElement (reader);
          if (haveElement) { 
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        else {
          // A first child other than KEY is rejected by its own name before any later element is
          // looked at.
          if (haveElement) throw new XBUnexpectedElementException (nsURI, localName);
          throw new XBOccurrencesException (0, "kEY");
        }

        // The nested group is decoded only when the next element's name belongs to it. Otherwise
        // the field stays null, and the same element is offered to the RECHTSTATSACHE loop.
        if (haveElement && FUN_GF_Typ_2.acceptsElem(nsURI, localName)) {
          fUN_GF_Typ_2 = new FUN_GF_Typ_2 ();
          fUN_GF_Typ_2.decode (reader, xbContext);
          // haveElement is taken from isEndContent at wherever the group's decode left the reader,
          // without advancing the reader again.
          haveElement = !XMLStreamHelper.isEndContent(reader);
          if (haveElement) {
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
        }
        int occurs_rECHTSTATSACHE = 0;
        // The list is replaced on every decode, so items from an earlier decode never survive, and
        // the list exists even with zero occurrences.
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        if (haveElement) {
          // Consumes consecutive RECHTSTATSACHE elements. For example, children KEY,
          // RECHTSTATSACHE, RECHTSTATSACHE, X end with two items and the reader on X, which the
          // check below then rejects.
          while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], nsURI, localName)) {
            RECHTSTATSACHE_Typ newRECHTSTATSACHE = new RECHTSTATSACHE_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            newRECHTSTATSACHE.decode (reader, xbContext, false, false);
            rECHTSTATSACHE.Add (newRECHTSTATSACHE);
            occurs_rECHTSTATSACHE++;
            haveElement = XMLStreamHelper.moveToContentElement (reader);
            if (!haveElement) {
              break;
            }
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
          }
}
        // Any element still unread at this point is out of order or unknown for this type.
        if (decodeAllContent && haveElement) {
          throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
        }}
        else {
          // Reached when the element has no child elements at all, which means the required KEY is
          // missing.
          throw new XBOccurrencesException (0);
        }
        return haveElement;
      }
      catch (XmlException e) {
        // XmlException from the reader is wrapped, so callers only need to handle XBException.
        throw new XBException (e.ToString(), e);
      }
    }

    protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
      // KEY is required, so encoding fails before any child is written if KEY was never set.
      if (kEY == null) {
        throw new XBException ("field kEY not set");
      }
      encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      kEY.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();

      if (fUN_GF_Typ_2 != null) {
        fUN_GF_Typ_2.encode (encoder, xbContext);
      }

      // Items are written in list order, each inside its own RECHTSTATSACHE start and end element.
      if (rECHTSTATSACHE != null) {
      foreach (RECHTSTATSACHE_Typ value in rECHTSTATSACHE) {
        encoder.encodeStartElement ("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        value.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
}

    /// <exception cref="XBException">Thrown when error occurred during decoding</exception>
    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      // Namespace declarations on the start tag are recorded before the attributes and content are
      // read.
      base.decodeNamespaces (reader);
      // Must be checked while the reader is still on the start tag, before the attribute loop
      // moves it onto the attribute nodes.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      /* attributes */
      for (bool have_attr = reader.MoveToFirstAttribute (); have_attr; have_attr = reader.MoveToNextAttribute ()) {
      string value = reader.Value;
      string attrNsURI = reader.NamespaceURI;
      string name = reader.LocalName;
      string prefix = reader.Prefix;

      // skip built-in xml and xsi attributes
      if (attrNsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
      {
        decodeAttr(name, attrNsURI, prefix, value, null, xbContext);
      }
      }
      validateAttrs (null);

      // content

      if (isNilled) {
        // A nilled element must be empty, and all its fields, including the required KEY, stay
        // unset.
        XMLStreamHelper.assertEmptyElement(reader);
      } else {
        decodeContent(reader, xbContext, true);
      }
    }

    /// <exception cref="XBException">Thrown when error occurred during encoding</exception>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces (encoder);
      // xsi:type is written only when the caller passes a declared type and that type differs from
      // this one.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType (XSD_TYPE);
      }
      encodeAttrs (encoder, xbContext);
      // With ignoreContent set, the element is marked nil and encodeContent is skipped, so a
      // missing KEY does not throw here.
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      } else {
        encodeContent (encoder, xbContext);
      }
    }
  }
}
