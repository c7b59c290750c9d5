/*
 * Binds one XML element type to three members and converts between them and XML: a required KEY, a
 * required FUN_FUNKTIONSDATEN and a list of RECHTSTATSACHE entries. decode handles the start tag
 * and its attributes. decodeContent then walks the child elements in that fixed order, hands each
 * child to its own type's decode and moves the reader past it. encodeContent writes the same
 * children in the same order and throws when either required member is null. The elementEmpty
 * flag, set by decode, is read by decodeContent so that an empty tag counts as having no children.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
public class FUN_EV_Gruendung_Typ : XBComplexType {

    /// <summary>
    /// Schema type name of this class; encode compares it with the declared element type to decide
    /// whether to write an xsi:type attribute.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EV_Gruendung_Typ");

    /// <summary>
    /// Expected child names in sequence order, read by index in decodeContent: 0 is KEY, 1 is
    /// FUN_FUNKTIONSDATEN and 2 is RECHTSTATSACHE. Reordering the array changes which branch
    /// matches which element.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY")
        ,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN")
        ,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
    };

    /// <summary>
    /// Set by decode before decodeContent runs. When true, decodeContent reads no children and ends
    /// in an occurrences error, because KEY is required.
    /// </summary>
    protected bool elementEmpty;

    protected KEY_FUN_Gruendung_Typ kEY;
    /// <summary>
    /// Throws instead of returning null, so callers that may see an unset key should test isSetKEY
    /// first.
    /// </summary>
    public KEY_FUN_Gruendung_Typ getKEY() {
      if (kEY == null) throw new XBException("field kEY not set");
      return kEY;
    }
    public bool isSetKEY() { return (kEY != null); }
    public void setKEY(KEY_FUN_Gruendung_Typ value) { kEY = value; }
    /// <summary>
    /// Property form of getKEY and setKEY with the same throw on unset. Assigning null makes the
    /// key unset again, and encodeContent will then throw.
    /// </summary>
    public KEY_FUN_Gruendung_Typ KEY {
      get {
        if (kEY == null) throw new XBException("field kEY not set");
        return kEY;
      }
      set { kEY = value; }
    }

    protected FU_DKZ10_EV_Typ fUN_FUNKTIONSDATEN;
    public FU_DKZ10_EV_Typ getFUN_FUNKTIONSDATEN() {
      if (fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
      return fUN_FUNKTIONSDATEN;
    }
    public bool isSetFUN_FUNKTIONSDATEN() { return (fUN_FUNKTIONSDATEN != null); }
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_EV_Typ value) { fUN_FUNKTIONSDATEN = value; }
    public FU_DKZ10_EV_Typ FUN_FUNKTIONSDATEN {
      get {
        if (fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
        return fUN_FUNKTIONSDATEN;
      }
      set { fUN_FUNKTIONSDATEN = value; }
    }

    protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
    /// <summary>
    /// Creates an empty list on first access, so calling this getter makes isSetRECHTSTATSACHE
    /// return true even if nothing is added.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
      if (rECHTSTATSACHE == null) rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
      return rECHTSTATSACHE;
    }
    public bool isSetRECHTSTATSACHE() { return (rECHTSTATSACHE != null); }
    /// <summary>
    /// After this call encodeContent writes no RECHTSTATSACHE elements; the next getter call
    /// creates a fresh empty list.
    /// </summary>
    public void unsetRECHTSTATSACHE() { rECHTSTATSACHE = null; }
    /// <summary>
    /// Read-only property that returns the stored list itself, so callers add or remove entries
    /// through it.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
      get {
        if (rECHTSTATSACHE == null) rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        return rECHTSTATSACHE;
      }
    }

    /// <summary>
    /// This type declares no attributes, so these three hooks do nothing. decodeAttr returns false,
    /// and decode does not act on that result.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}

    protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix,
          System.String text, bool[] _attrPresenceFlags, XBContext xbContext) { return false; }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

    /// <summary>
    /// Reads the children in schema order and returns whether another sibling follows the last one
    /// consumed. Example with children KEY, FUN_FUNKTIONSDATEN, X: the first two match, X fails the
    /// RECHTSTATSACHE match and hasNextSibling stays true. With decodeAllContent true, the call
    /// then throws an unexpected-element error for X.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool hasNextSibling;
        // An empty tag has no child to move to, so the reader is not advanced.
        if (elementEmpty) hasNextSibling = false;
        else hasNextSibling = XMLStreamHelper.moveToContentElement(reader);
        if (hasNextSibling) {
          System.String elemName = null;
          System.String elemNs = null;
          elemName = reader.LocalName;
          elemNs = reader.NamespaceURI;
          // KEY must come first. Any other element raises an unexpected-element error naming it;
          // no element at all raises an occurrences error naming the field.
          if ((hasNextSibling) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemName)) {
            kEY = new KEY_FUN_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kEY.decode(reader, xbContext, false, false);
            // The name and namespace are refreshed only when a next element exists. When none
            // exists, the following checks short-circuit on hasNextSibling and never see the stale
            // values.
            hasNextSibling = XMLStreamHelper.moveToContentElement(reader);
            if (hasNextSibling) {
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          }
          else {
            if (hasNextSibling) throw new XBUnexpectedElementException(elemNs, elemName);
            else throw new XBOccurrencesException(0, "kEY");
          }
          if ((hasNextSibling) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemName)) {
            fUN_FUNKTIONSDATEN = new FU_DKZ10_EV_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
            hasNextSibling = XMLStreamHelper.moveToContentElement(reader);
            if (hasNextSibling) {
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          }
          else {
            if (hasNextSibling) throw new XBUnexpectedElementException(elemNs, elemName);
            else throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
          }
          var rECHTSTATSACHEx0 = 0;
          // The list is replaced on every decode. Entries from an earlier decode are dropped, and
          // an element with no RECHTSTATSACHE children leaves an empty list that still counts as
          // set.
          rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
          if (hasNextSibling) {
            // Accepts zero or more entries and stops at the first non-matching element or when no
            // sibling remains.
            while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemName)) {
              RECHTSTATSACHE_Gruendung_Typ tmpRECHTSTATSACHE;
              tmpRECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              tmpRECHTSTATSACHE.decode(reader, xbContext, false, false);
              rECHTSTATSACHE.Add(tmpRECHTSTATSACHE);
              rECHTSTATSACHEx0++;
              hasNextSibling = XMLStreamHelper.moveToContentElement(reader);
              if (!hasNextSibling) break;
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          }

          // Only a full-content decode rejects trailing elements. With false, the caller gets true
          // back and continues from the current element.
          if (decodeAllContent & hasNextSibling) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        else throw new XBOccurrencesException(0);
        return hasNextSibling;
      }
      catch (System.Xml.XmlException xmle) {
        // XML parser errors are rewrapped, so callers only need to catch XBException; the original
        // exception is kept as the inner exception.
        throw new XBException(xmle.ToString(), xmle);
      }
    }

    /// <summary>
    /// Writes the children in the order decodeContent expects. Each required member is checked just
    /// before it is written, so a missing FUN_FUNKTIONSDATEN throws after the KEY element has
    /// already gone to the encoder.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      if (kEY == null) throw new XBException("field kEY not set");
      encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      kEY.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
      if (fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
      encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
      // A null list and an empty list both produce no RECHTSTATSACHE elements.
      if (rECHTSTATSACHE != null) {
        foreach (var rECHTSTATSACHEjava in rECHTSTATSACHE) {
          encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          rECHTSTATSACHEjava.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }

    /// <summary>
    /// Called with the reader on this element's start tag. It takes namespace declarations first,
    /// then records the empty-tag flag before the attribute loop. Attributes outside the
    /// schema-instance and xmlns namespaces are then offered to decodeAttr.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext,
                               bool isNilled, bool hasDefault) {
      decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool hasMoreAttributes = reader.MoveToFirstAttribute();
      while (hasMoreAttributes) {
        System.String attrText = reader.Value;
        System.String attrNamespace = reader.NamespaceURI;
        System.String attrName = reader.LocalName;
        System.String prefix = reader.Prefix;
        if ((attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
            (attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
          decodeAttr(attrName, attrNamespace, prefix, attrText, null, xbContext);
        }
        hasMoreAttributes = reader.MoveToNextAttribute();
      }
      validateAttrs(null);

      // A nilled element must be empty; no children are read and the members keep whatever they
      // held.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        decodeContent(reader, xbContext, true);
      }
    }
      
    /// <summary>
    /// When ignoreContent is true, writes xsi:nil="true" in place of the children. xsi:type is
    /// added only when a declared type is passed and its name differs from XSD_TYPE.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      encodeNamespaces(encoder);
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) encoder.encodeXsiType(XSD_TYPE);
      encodeAttrs(encoder, xbContext);
      if (ignoreContent) encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      else encodeContent(encoder, xbContext);
    }
}
}
