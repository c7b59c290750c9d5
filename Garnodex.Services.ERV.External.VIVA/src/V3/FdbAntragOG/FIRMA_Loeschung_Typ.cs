/*
 * Holds a FIRMA_Loeschung_Typ element of the FBAntragOG namespace, whose only content is a
 * sequence of RECHTSTATSACHE children, and converts it between XML and objects. decode skips xmlns
 * and xsi attributes and passes the rest to decodeAttr, which accepts none of them; decodeContent
 * then fills the list, handing each child to RECHTSTATSACHE_Loeschung_Typ.decode. At least one
 * child is required in both directions: decoding an element without one throws, and so does
 * encoding a null or empty list.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG {
using System;
using System.Collections;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

public class FIRMA_Loeschung_Typ : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE =
      new XBQualifiedName(
        "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG",
        "FIRMA_Loeschung_Typ");

    protected bool elementEmpty;
    /// <summary>
    /// Null until it is read or decoded; the getter creates an empty list on first access, which
    /// makes isSetRECHTSTATSACHE true, but encoding an empty list still throws.
    /// </summary>
    protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> rECHTSTATSACHE = null;
    protected static object[] particleInfo = new object[] {
    new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG",
      "RECHTSTATSACHE"),
    };

    public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE() {
       if (rECHTSTATSACHE == null)
          rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
       return rECHTSTATSACHE;
    }

    public bool   isSetRECHTSTATSACHE() {
       return rECHTSTATSACHE != null;
    }

    public void   unsetRECHTSTATSACHE() {
       rECHTSTATSACHE = null;
    }

    public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE { get {
       if (rECHTSTATSACHE == null)
          rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
       return rECHTSTATSACHE;
    }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// No attribute is accepted; decode ignores the false result, so any attribute on this element
    /// is dropped.
    /// </summary>
    protected virtual bool decodeAttr(String name,
     String      ns,
     String      prefix,
     String      text,
     bool[]      _attrPresenceFlags,
     XBContext   xbContext) {
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Reads consecutive RECHTSTATSACHE children into a freshly created list and returns whether an
    /// unconsumed element follows them.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader,
     XBContext     xbContext,
     bool          decodeAllContent) {

       try {
          bool   haveContent;

          if (elementEmpty)
             haveContent = false;
          else
             haveContent = XMLStreamHelper.moveToContentElement(reader);

          if (haveContent) {
             String elementName;
             String nsName;

             elementName = reader.LocalName;
             nsName = reader.NamespaceURI;
             int _count_for_rECHTSTATSACHE = 0;

             // Replacing the list here discards any items held from before whenever a non-empty
             // element is decoded.
             rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
            if (haveContent) {
             // The break at the end of the content is needed because the stale element name would
             // otherwise match again.
             while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
              nsName, elementName)) {
              { // local scope for temporary varaibles
               RECHTSTATSACHE_Loeschung_Typ _lv_RECHTSTATSACHE = new RECHTSTATSACHE_Loeschung_Typ();
               xbContext.decodeSchemaLocationAttrs(reader);
               _lv_RECHTSTATSACHE.decode(reader, xbContext, false, false);
               rECHTSTATSACHE.Add(_lv_RECHTSTATSACHE);
               _count_for_rECHTSTATSACHE++;
               haveContent = XMLStreamHelper.moveToContentElement(reader);
               if (!haveContent) {
                  break;
               }
               elementName = reader.LocalName;
               nsName = reader.NamespaceURI;
              } // local scope for temporary varaibles
             }
            }
             if (_count_for_rECHTSTATSACHE < 1 && !haveContent) {
                throw new XBOccurrencesException(_count_for_rECHTSTATSACHE,
                 "rECHTSTATSACHE");
             }
             // Example: if the first child is some other element, the loop never runs, the count
             // stays 0, and that element is named in the exception.
             if (_count_for_rECHTSTATSACHE == 0 && haveContent)
                throw new XBUnexpectedElementException(nsName, elementName);

             // After at least one RECHTSTATSACHE, any trailing element of another name is rejected
             // when decodeAllContent is set.
             if ( decodeAllContent && haveContent )
                throw new XBUnexpectedElementException(reader.NamespaceURI,
                 reader.LocalName);
          } else {
             // Reached for a self-closing element or one without a child element, reporting zero
             // occurrences.
             throw new XBOccurrencesException(0);
          }

          return haveContent;
       }
       catch (XmlException ex) {
          throw new XBException(ex.ToString(), ex);
       }
    }

    /// <summary>
    /// The count is checked before any child is written; by then encode has already written the
    /// namespaces and attributes.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
       if (this.rECHTSTATSACHE == null || this.rECHTSTATSACHE.Count < 1) {
          throw new XBOccurrencesException(rECHTSTATSACHE == null ? 0 : this.rECHTSTATSACHE.Count);
       }
       if (rECHTSTATSACHE != null) {
          foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Loeschung_Typ _tmpELEM in rECHTSTATSACHE) {
             encoder.encodeStartElement("RECHTSTATSACHE",
              _FdbAntragOG.NS_URI,
              _FdbAntragOG.NS_PREFIX);
             _tmpELEM.encode(encoder, xbContext, null, false);
             encoder.encodeEndElement();
          }
       }
    }

    /// <summary>
    /// With isNilled set, decodeContent is skipped, so the one-child minimum is not checked and the
    /// list keeps its previous value.
    /// </summary>
    public virtual void decode(XmlTextReader reader,
                               XBContext     xbContext,
                               bool          isNilled,
                               bool          hasDefault) {
       decodeNamespaces(reader);

       elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

       for (bool _atMore = reader.MoveToFirstAttribute(); _atMore; _atMore = reader.MoveToNextAttribute()) {
          String text = reader.Value;
          String ns = reader.NamespaceURI;
          String name = reader.LocalName;
          String prefix = reader.Prefix;
          if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
           (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
              decodeAttr(name, ns, prefix, text, null, xbContext);
          }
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
    /// With ignoreContent, encodeContent is never called, so a nilled element with a null or empty
    /// list encodes without the occurrence error.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder,
                               XBContext    xbContext,
                               XBQualifiedName elemDeclType,
                               bool          ignoreContent) {
       encodeNamespaces(encoder);

       if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
           encoder.encodeXsiType(XSD_TYPE);

       encodeAttrs(encoder, xbContext);

       if (ignoreContent) {
          encoder.encodeAttr("nil",
          "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
          return;
       }

       encodeContent(encoder, xbContext);
    }
}
}
