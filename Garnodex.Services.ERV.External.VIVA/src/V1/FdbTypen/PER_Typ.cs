/*
 * Maps a person record element to and from objects. Its children are a required KEY, then optional
 * PER_NAME, PER_ADRESSE, PER_AUSLAENDISCHESREGISTER and PER_JURISTISCH, then any number of
 * RECHTSTATSACHE, all in that order. decode handles the element's namespaces and attributes and
 * then calls decodeContent. decodeContent walks the children once, matches each against
 * particleInfo by position and passes the reader to a new child object's decode. encode writes
 * namespaces, an optional xsi:type and either xsi:nil or encodeContent, which wraps each present
 * child in its own start and end tag. The single-value getters throw when a child is absent, while
 * the RECHTSTATSACHE list is created on demand.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {

public class PER_Typ : XBComplexType {

  // Static data members 

  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_Typ");
  /// <summary>
  /// Expected child names in sequence order, from particleInfo[0] for KEY to particleInfo[5] for
  /// RECHTSTATSACHE. decodeContent indexes them by position, so the entries must not be reordered.
  /// </summary>
  protected static object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_NAME"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_ADRESSE"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_AUSLAENDISCHESREGISTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_JURISTISCH"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
  };

  protected Boolean elementEmpty;

  // Element: KEY
  protected KEY_PER_Typ kEY;

  public KEY_PER_Typ getKEY() {
    if (kEY == null) {
      throw new XBException("field kEY not set");
    }
    return kEY;
  }

  public Boolean isSetKEY() {
    return (kEY != null);
  }

  public void setKEY(KEY_PER_Typ value) {
    kEY = value;
  }

  // Accessor property for element KEY
  public KEY_PER_Typ KEY { get { if (kEY == null) { throw new XBException("field kEY not set"); } return kEY; } set { kEY = value;} }

  // Element: PER_NAME
  protected PE_DKZ02_E_Typ pER_NAME;

  public PE_DKZ02_E_Typ getPER_NAME() {
    if (pER_NAME == null) {
      throw new XBException("field pER_NAME not set");
    }
    return pER_NAME;
  }

  public Boolean isSetPER_NAME() {
    return (pER_NAME != null);
  }

  public void setPER_NAME(PE_DKZ02_E_Typ value) {
    pER_NAME = value;
  }

  // Accessor property for element PER_NAME
  public PE_DKZ02_E_Typ PER_NAME { get { if (pER_NAME == null) { throw new XBException("field pER_NAME not set"); } return pER_NAME; } set { pER_NAME = value;} }

  // Element: PER_ADRESSE
  protected DKZ03_E_Typ pER_ADRESSE;

  public DKZ03_E_Typ getPER_ADRESSE() {
    if (pER_ADRESSE == null) {
      throw new XBException("field pER_ADRESSE not set");
    }
    return pER_ADRESSE;
  }

  public Boolean isSetPER_ADRESSE() {
    return (pER_ADRESSE != null);
  }

  public void setPER_ADRESSE(DKZ03_E_Typ value) {
    pER_ADRESSE = value;
  }

  // Accessor property for element PER_ADRESSE
  public DKZ03_E_Typ PER_ADRESSE { get { if (pER_ADRESSE == null) { throw new XBException("field pER_ADRESSE not set"); } return pER_ADRESSE; } set { pER_ADRESSE = value;} }

  // Element: PER_AUSLAENDISCHESREGISTER
  protected PE_DKZ06_E_Typ pER_AUSLAENDISCHESREGISTER;

  public PE_DKZ06_E_Typ getPER_AUSLAENDISCHESREGISTER() {
    if (pER_AUSLAENDISCHESREGISTER == null) {
      throw new XBException("field pER_AUSLAENDISCHESREGISTER not set");
    }
    return pER_AUSLAENDISCHESREGISTER;
  }

  public Boolean isSetPER_AUSLAENDISCHESREGISTER() {
    return (pER_AUSLAENDISCHESREGISTER != null);
  }

  public void setPER_AUSLAENDISCHESREGISTER(PE_DKZ06_E_Typ value) {
    pER_AUSLAENDISCHESREGISTER = value;
  }

  // Accessor property for element PER_AUSLAENDISCHESREGISTER
  public PE_DKZ06_E_Typ PER_AUSLAENDISCHESREGISTER { get { if (pER_AUSLAENDISCHESREGISTER == null) { throw new XBException("field pER_AUSLAENDISCHESREGISTER not set"); } return pER_AUSLAENDISCHESREGISTER; } set { pER_AUSLAENDISCHESREGISTER = value;} }

  // Element: PER_JURISTISCH
  protected PE_DKZ09_E_Typ pER_JURISTISCH;

  public PE_DKZ09_E_Typ getPER_JURISTISCH() {
    if (pER_JURISTISCH == null) {
      throw new XBException("field pER_JURISTISCH not set");
    }
    return pER_JURISTISCH;
  }

  public Boolean isSetPER_JURISTISCH() {
    return (pER_JURISTISCH != null);
  }

  public void setPER_JURISTISCH(PE_DKZ09_E_Typ value) {
    pER_JURISTISCH = value;
  }

  // Accessor property for element PER_JURISTISCH
  public PE_DKZ09_E_Typ PER_JURISTISCH { get { if (pER_JURISTISCH == null) { throw new XBException("field pER_JURISTISCH not set"); } return pER_JURISTISCH; } set { pER_JURISTISCH = value;} }

  // Element: RECHTSTATSACHE
  protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

  /// <summary>
  /// Unlike the single-value getters, this never throws: a missing list is created empty on first
  /// access. After that, isSetRECHTSTATSACHE returns true. There is no setter, so callers add items
  /// to the returned list directly.
  /// </summary>
  public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
    if (rECHTSTATSACHE == null) {
      rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
    }
    return rECHTSTATSACHE;
  }

  public Boolean isSetRECHTSTATSACHE() {
    return (rECHTSTATSACHE != null);
  }

  /// <summary>
  /// After unsetting, encodeContent writes no RECHTSTATSACHE elements, the same result as an empty
  /// list.
  /// </summary>
  public void unsetRECHTSTATSACHE() {
    rECHTSTATSACHE = null;
  }

  // Accessor property for element RECHTSTATSACHE
  public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE { get { if (rECHTSTATSACHE == null) { rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>(); } return rECHTSTATSACHE; } }

  protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
  }

  protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext) {
    return false;
  }

  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
  }

  protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
    try {
      Boolean beforeContent;
      // A self-closing person element cannot hold the required KEY, so empty input ends in
      // XBOccurrencesException with count 0 at the final else.
      if (elementEmpty) beforeContent = false; else beforeContent = XMLStreamHelper.moveToContentElement(reader);
      if (beforeContent) {
        String localName = null;
        String ns = null;
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        // decodeParticle_1
        if (beforeContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)0], ns, localName)) {
          kEY = new KEY_PER_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          kEY.decode(reader, xbContext, false, false);
          // After each child, the reader moves to the next content element and the name is
          // refreshed. Once the parent ends, beforeContent turns false and every later particle
          // test is skipped.
          beforeContent = XMLStreamHelper.moveToContentElement(reader);
          if (beforeContent) {
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        else {
          if (beforeContent) throw new XBUnexpectedElementException(ns, localName); else throw new XBOccurrencesException((Int64)0, "kEY");
        }
        // decodeParticle_2
        if (beforeContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)1], ns, localName)) {
          pER_NAME = new PE_DKZ02_E_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          pER_NAME.decode(reader, xbContext, false, false);
          beforeContent = XMLStreamHelper.moveToContentElement(reader);
          if (beforeContent) {
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        // decodeParticle_3
        if (beforeContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)2], ns, localName)) {
          // Creation of subclass of abstract class
          pER_ADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
          // The object is chosen from the xsi:type read off the element before its content is
          // consumed. encodeContent passes DKZ03_E_Typ.XSD_TYPE as the declared type when writing
          // it back.
          xbContext.decodeSchemaLocationAttrs(reader);
          pER_ADRESSE.decode(reader, xbContext, false, false);
          beforeContent = XMLStreamHelper.moveToContentElement(reader);
          if (beforeContent) {
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        // decodeParticle_4
        if (beforeContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)3], ns, localName)) {
          pER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          pER_AUSLAENDISCHESREGISTER.decode(reader, xbContext, false, false);
          beforeContent = XMLStreamHelper.moveToContentElement(reader);
          if (beforeContent) {
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        // decodeParticle_5
        if (beforeContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)4], ns, localName)) {
          pER_JURISTISCH = new PE_DKZ09_E_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          pER_JURISTISCH.decode(reader, xbContext, false, false);
          beforeContent = XMLStreamHelper.moveToContentElement(reader);
          if (beforeContent) {
            localName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        // decodeParticle_6
        Int32 rECHTSTATSACHE_count = 0;
        // The list is replaced on every decode, even when no RECHTSTATSACHE follows. Earlier items
        // are discarded, and isSetRECHTSTATSACHE is true after a successful decode.
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        if (beforeContent) {
          // Loops while the current element is RECHTSTATSACHE, and the update clause refreshes the
          // name from the reader. The break ends the loop once the parent's content is exhausted:
          // three siblings give a list of three, with beforeContent false afterwards.
          for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[(int)5], ns, localName); localName = reader.LocalName, ns = reader.NamespaceURI) {
            RECHTSTATSACHE_Typ rECHTSTATSACHE_elem = new RECHTSTATSACHE_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            rECHTSTATSACHE_elem.decode(reader, xbContext, false, false);
            rECHTSTATSACHE.Add(rECHTSTATSACHE_elem);
            rECHTSTATSACHE_count++;
            beforeContent = XMLStreamHelper.moveToContentElement(reader);
            if (!beforeContent) {
              break;
            }
          }
        }
        // Leftover content is an out-of-order child, an unknown name or a duplicate such as a
        // second KEY. decode always passes true here, so leftover content always throws.
        if (decodeAllContent && beforeContent) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      } else throw new XBOccurrencesException((Int64)0);
      return beforeContent;
    }
    catch (XmlException e) {
      throw new XBException(e.ToString(), e);
    }
  }

  /// <summary>
  /// Writes children in the order decodeContent expects them. KEY is mandatory and throws when
  /// missing; null optional children are skipped.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    if (kEY == null) {
      throw new XBException("field kEY not set");
    }
    // Encode Element: KEY
    encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
    // The KEY start and end tags are written here; kEY.encode adds namespaces and the inner PNR or
    // PNRneu child. Passing null as elemDeclType keeps it from adding xsi:type.
    kEY.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement(  );
    if (pER_NAME != null) {
      // Encode Element: PER_NAME
      encoder.encodeStartElement("PER_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      pER_NAME.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement(  );
    }
    if (pER_ADRESSE != null) {
      // Encode Element: PER_ADRESSE
      encoder.encodeStartElement("PER_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      // Only PER_ADRESSE receives a declared type, matching the xsi:type-based object creation in
      // decodeContent.
      pER_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
      encoder.encodeEndElement(  );
    }
    if (pER_AUSLAENDISCHESREGISTER != null) {
      // Encode Element: PER_AUSLAENDISCHESREGISTER
      encoder.encodeStartElement("PER_AUSLAENDISCHESREGISTER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      pER_AUSLAENDISCHESREGISTER.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement(  );
    }
    if (pER_JURISTISCH != null) {
      // Encode Element: PER_JURISTISCH
      encoder.encodeStartElement("PER_JURISTISCH", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      pER_JURISTISCH.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement(  );
    }
    // A null list and an empty list both write nothing. Each item gets its own RECHTSTATSACHE
    // element.
    if (rECHTSTATSACHE != null) {
      // Encode Element: RECHTSTATSACHE
      foreach (RECHTSTATSACHE_Typ rECHTSTATSACHE_elem in rECHTSTATSACHE) {
        encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        rECHTSTATSACHE_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement(  );
      }
    }
  }

  /// <summary>
  /// The reader must be on the person element's start tag, and emptiness is recorded before the
  /// attribute loop moves it. A nilled element stops after the emptiness check, leaving every child
  /// unset, including KEY.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
    decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (Boolean moreAttrs = reader.MoveToFirstAttribute() ; moreAttrs ; moreAttrs = reader.MoveToNextAttribute()) {
      String text = reader.Value;
      String ns = reader.NamespaceURI;
      String name = reader.LocalName;
      String prefix = reader.Prefix;
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
      decodeAttr(name, ns, prefix, text, null, xbContext);
    }
    validateAttrs(null);
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
      return;
    }
    decodeContent(reader, xbContext, true);
  }

  /// <summary>
  /// A non-null declared type that differs from PER_Typ adds xsi:type. ignoreContent writes
  /// xsi:nil="true" in place of all children.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
    encodeNamespaces(encoder);
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    }
    else {
      encodeContent(encoder, xbContext);
    }
  }
}
} // End Namespace FdbTypen
